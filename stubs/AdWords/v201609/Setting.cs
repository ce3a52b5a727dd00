// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// A campaign setting of some kind.
	/// </summary>
	public class Setting
	{
	}
}
