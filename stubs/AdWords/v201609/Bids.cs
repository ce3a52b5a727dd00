// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// A bid of some kind.
	/// </summary>
	public class Bids
	{
	}
}
