// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// One change to a campaign.
	/// </summary>
	public class CampaignOperation
	{
		public Operator @operator { get; set; }
		public Campaign operand { get; set; }
	}
}
