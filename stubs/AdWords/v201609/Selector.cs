// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// What a get call asks for: fields, filters and page.
	/// </summary>
	public class Selector
	{
		public string[] fields { get; set; }
		public Predicate[] predicates { get; set; }
		public Paging paging { get; set; }
	}
}
