namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// The summary state of a control record.
	/// </summary>
	public class CcSummaryStates
	{
		public int Id { get; set; }
		public int CcId { get; set; }
		public string State { get; set; }
	}
}
