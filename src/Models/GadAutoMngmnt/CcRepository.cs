using System.Linq;
using AdWordsApi.Data;

namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// Reads control records from the store.
	/// </summary>
	public class CcRepository : ICcRepository
	{
		private readonly GadAutoMngmntContext _context;

		public CcRepository(GadAutoMngmntContext context)
		{
			_context = context;
		}

		public object Get()
		{
			return _context.Cc.ToList();
		}
	}
}
