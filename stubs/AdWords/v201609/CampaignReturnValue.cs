// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// The campaigns that a mutate call changed, in the order of its operations.
	/// </summary>
	public class CampaignReturnValue
	{
		public Campaign[] value { get; set; }
	}
}
