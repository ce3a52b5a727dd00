namespace AdWordsApi.Models.GadAutoMngmnt
{
	/// <summary>
	/// A control record for one AdWords campaign.
	/// </summary>
	public class Cc
	{
		public int Id { get; set; }
		public long CampaignId { get; set; }
		public string Name { get; set; }
	}
}
