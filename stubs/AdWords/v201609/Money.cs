// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// An amount in micros of the account currency.
	/// </summary>
	public class Money
	{
		public long microAmount { get; set; }
	}
}
