/*
 * Lists all summary state rows from the injected store context; ToList reads them at once, so an
 * empty table gives an empty list.
 */
using System.Linq;
using AdWordsApi.Data;

namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// Reads summary states from the store.
	/// </summary>
	public class CcSummaryStatesRepository : ICcSummaryStatesRepository
	{
		private readonly GadAutoMngmntContext _context;

		public CcSummaryStatesRepository(GadAutoMngmntContext context)
		{
			_context = context;
		}

		public object Get()
		{
			return _context.CcSummaryStates.ToList();
		}
	}
}
