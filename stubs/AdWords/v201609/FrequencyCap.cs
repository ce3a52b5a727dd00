// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// How often an ad may be shown.
	/// </summary>
	public class FrequencyCap
	{
		public long impressions { get; set; }
		public Level level { get; set; }
		public TimeUnit timeUnit { get; set; }
	}
}
