/*
 * Defines ApiAdGroup storage like the campaign repository: Add returns a string-keyed concurrent
 * dictionary, Set takes a numeric id, and Get reads per AdWords user.
 */
using Google.Api.Ads.AdWords.Lib;
using System.Collections.Concurrent;

namespace AdWordsApi.Models.AdWords
{
    public interface IApiAdGroupRepository
    {
        ConcurrentDictionary<string, ApiAdGroup> Add(ApiAdGroup item);
        object Set(long id, ApiAdGroup item);
        object Get(AdWordsUser user);
    }
}
