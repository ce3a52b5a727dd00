// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// Which locations of a user count for targeting.
	/// </summary>
	public class GeoTargetTypeSetting : Setting
	{
		public GeoTargetTypeSettingPositiveGeoTargetType positiveGeoTargetType { get; set; }
		public GeoTargetTypeSettingNegativeGeoTargetType negativeGeoTargetType { get; set; }
	}
}
