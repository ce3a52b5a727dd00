/*
 * Fetches campaign performance data for an AdWords user, returned untyped as object.
 */
using Google.Api.Ads.AdWords.Lib;

namespace AdWordsApi.Models.AdWords
{
    public interface IAdCampaignPerformanceRepository
    {
        object Get(AdWordsUser user);
    }

}
