// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// One change to a budget.
	/// </summary>
	public class BudgetOperation
	{
		public Operator @operator { get; set; }
		public Budget operand { get; set; }
	}
}
