// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.Lib
{
	/// <summary>
	/// Settings of an AdWords user; the in-memory account needs none.
	/// </summary>
	public class AdWordsAppConfig
	{
	}
}
