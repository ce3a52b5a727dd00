/*
 * Request and result object for one ad group, passed to ApiAdGroupRepository for AdWords calls.
 */
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201609;

namespace AdWordsApi.Models.AdWords
{
	public class ApiAdGroup
	{
		public AdWordsAppConfig UserCfg { get; set; } = new AdWordsAppConfig();
		public long Id { get; set; }
		public string Name { get; set; }
		public long CampaignId { get; set; }
		/// <summary>
		/// Supplies the AdGroupService for Add and Set.
		/// </summary>
		public AdWordsUser User { get; set; }
		public AdGroupStatus Status { get; set; }
	}
}
