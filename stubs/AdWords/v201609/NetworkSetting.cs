// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// The networks a campaign serves on.
	/// </summary>
	public class NetworkSetting
	{
		public bool targetGoogleSearch { get; set; }
		public bool targetSearchNetwork { get; set; }
		public bool targetContentNetwork { get; set; }
		public bool targetPartnerSearchNetwork { get; set; }
	}
}
