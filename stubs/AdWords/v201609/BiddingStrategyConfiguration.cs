// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// How a campaign or ad group bids.
	/// </summary>
	public class BiddingStrategyConfiguration
	{
		public BiddingStrategyType biddingStrategyType { get; set; }
		public Bids[] bids { get; set; }
	}
}
