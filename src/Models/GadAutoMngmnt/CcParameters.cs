namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// One named parameter of a control record.
	/// </summary>
	public class CcParameters
	{
		public int Id { get; set; }
		public int CcId { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
	}
}
