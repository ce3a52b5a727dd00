using AdWordsApi.Data;

namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// Reads historical states from the store; an unknown id gives null.
	/// </summary>
	public class CcHistoricalStatesRepository : ICcHistoricalStatesRepository
	{
		private readonly GadAutoMngmntContext _context;

		public CcHistoricalStatesRepository(GadAutoMngmntContext context)
		{
			_context = context;
		}

		public object GetById(int id)
		{
			return _context.CcHistoricalStates.Find(id);
		}
	}
}
