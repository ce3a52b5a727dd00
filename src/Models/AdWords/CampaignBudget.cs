/*
 * Budget settings for a campaign; Amount is in micros, because Add passes it straight to
 * microAmount.
 */
using Google.Api.Ads.AdWords.v201609;

namespace AdWordsApi.Models.AdWords
{
	public class CampaignBudget
	{
		public long Id { get; set; }
		public string Name { get; set; }
		public long Amount { get; set; }
		public BudgetBudgetDeliveryMethod DeliveryMethod { get; set; }
	}
}
