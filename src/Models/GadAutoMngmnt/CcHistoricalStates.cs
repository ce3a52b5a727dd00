using System;

namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// A state a control record had on a date.
	/// </summary>
	public class CcHistoricalStates
	{
		public int Id { get; set; }
		public int CcId { get; set; }
		public DateTime Date { get; set; }
		public string State { get; set; }
	}
}
