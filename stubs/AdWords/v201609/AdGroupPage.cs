// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// One page of a get call: its entries and the number of all matches.
	/// </summary>
	public class AdGroupPage
	{
		public AdGroup[] entries { get; set; }
		public int totalNumEntries { get; set; }
	}
}
