// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// One change to an ad group.
	/// </summary>
	public class AdGroupOperation
	{
		public Operator @operator { get; set; }
		public AdGroup operand { get; set; }
	}
}
