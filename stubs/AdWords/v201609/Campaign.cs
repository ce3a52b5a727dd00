// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// A campaign of the account.
	/// </summary>
	public class Campaign
	{
		public long id { get; set; }
		public string name { get; set; }
		public CampaignStatus status { get; set; }
		public AdvertisingChannelType advertisingChannelType { get; set; }
		public BiddingStrategyConfiguration biddingStrategyConfiguration { get; set; }
		public Budget budget { get; set; }
		public NetworkSetting networkSetting { get; set; }
		public string startDate { get; set; }
		public string endDate { get; set; }
		public FrequencyCap frequencyCap { get; set; }
		public Setting[] settings { get; set; }
		public AdServingOptimizationStatus adServingOptimizationStatus { get; set; }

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
