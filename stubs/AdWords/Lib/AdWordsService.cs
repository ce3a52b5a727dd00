// Stand-in for the AdWords API client library and service, which no registry serves here.
using Google.Api.Ads.Common.Lib;

namespace Google.Api.Ads.AdWords.Lib
{
	/// <summary>
	/// The signatures of the AdWords services, by API version.
	/// </summary>
	public class AdWordsService
	{
		/// <summary>
		/// Services of API version v201609.
		/// </summary>
		public static class v201609
		{
			public static readonly ServiceSignature BudgetService = new ServiceSignature(user => new global::Google.Api.Ads.AdWords.v201609.BudgetService((AdWordsUser)user));
			public static readonly ServiceSignature CampaignService = new ServiceSignature(user => new global::Google.Api.Ads.AdWords.v201609.CampaignService((AdWordsUser)user));
			public static readonly ServiceSignature AdGroupService = new ServiceSignature(user => new global::Google.Api.Ads.AdWords.v201609.AdGroupService((AdWordsUser)user));
		}
	}
}
