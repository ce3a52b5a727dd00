// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// Where a page starts and how many entries it holds.
	/// </summary>
	public class Paging
	{
		public int startIndex { get; set; }
		public int numberResults { get; set; }

		/// <summary>
		/// A new first page of up to 500 entries.
		/// </summary>
		public static Paging Default => new Paging() { numberResults = 500 };

		/// <summary>
		/// Moves on to the next page.
		/// </summary>
		public void IncreaseOffset()
		{
			startIndex += numberResults;
		}
	}
}
