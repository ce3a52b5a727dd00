// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// An ad group under a campaign.
	/// </summary>
	public class AdGroup
	{
		public long id { get; set; }
		public string name { get; set; }
		public AdGroupStatus status { get; set; }
		public long campaignId { get; set; }
		public BiddingStrategyConfiguration biddingStrategyConfiguration { get; set; }

		/// <summary>
		/// Field names for a Selector.
		/// </summary>
		public static class Fields
		{
			public const string Id = "Id";
			public const string Name = "Name";
			public const string Status = "Status";
		}
	}
}
