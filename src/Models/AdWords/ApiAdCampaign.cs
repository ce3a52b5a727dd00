using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201609;

namespace AdWordsApi.Models.AdWords
{
	/// <summary>
	/// Campaign request and result data. User supplies the credentials for the CampaignService call.
	/// </summary>
	public class ApiAdCampaign
	{
		public long Id { get; set; }
		public string Name { get; set; }
		public CampaignBudget Budget { get; set; }
		public AdWordsUser User { get; set; }
		public CampaignStatus Status { get; set; }
	}
}
