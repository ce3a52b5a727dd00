/*
 * Defines storage and reads for ApiAdCampaign items: Add and GetById return a string-keyed
 * concurrent dictionary of campaigns, Set takes a numeric id, and Get reads for an AdWords user.
 */
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201609;
using System.Collections.Concurrent;

namespace AdWordsApi.Models.AdWords
{
    public interface IApiAdCampaignRepository
    {
        ConcurrentDictionary<string, ApiAdCampaign> Add(ApiAdCampaign item);
        object Set(long id, ApiAdCampaign item);
        ConcurrentDictionary<string, ApiAdCampaign> GetById(ApiAdCampaign item);

        object Get(AdWordsUser user);
    }

}
