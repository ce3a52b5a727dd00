// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// A shared budget that campaigns refer to by budgetId.
	/// </summary>
	public class Budget
	{
		public long budgetId { get; set; }
		public string name { get; set; }
		public Money amount { get; set; }
		public BudgetBudgetDeliveryMethod deliveryMethod { get; set; }
	}
}
