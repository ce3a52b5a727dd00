using AdWordsApi.Data;

namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// Reads parameter sets from the store; an unknown id gives null.
	/// </summary>
	public class CcParametersRepository : ICcParametersRepository
	{
		private readonly GadAutoMngmntContext _context;

		public CcParametersRepository(GadAutoMngmntContext context)
		{
			_context = context;
		}

		public object GetById(int id)
		{
			return _context.CcParameters.Find(id);
		}
	}
}
