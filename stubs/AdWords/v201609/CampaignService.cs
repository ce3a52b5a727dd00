// Stand-in for the AdWords API client library and service, which no registry serves here.
using System;
using System.Linq;
using Google.Api.Ads.AdWords.Lib;

namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// Adds, pauses and lists the campaigns of the user's account.
	/// </summary>
	public class CampaignService
	{
		private readonly AdWordsUser _user;

		internal CampaignService(AdWordsUser user)
		{
			_user = user;
		}

		/// <summary>
		/// Adds campaigns on kept budgets, or changes the status of kept campaigns.
		/// </summary>
		public CampaignReturnValue mutate(CampaignOperation[] operations)
		{
			return new CampaignReturnValue() { value = operations.Select(Apply).ToArray() };
		}

		/// <summary>
		/// Returns the page of kept campaigns that match every predicate.
		/// </summary>
		public CampaignPage get(Selector selector)
		{
			var predicates = selector.predicates ?? new Predicate[0];
			var matches = _user.Campaigns.Where(campaign => predicates.All(predicate => ValueOf(campaign, predicate.Field) == predicate.Value)).ToList();
			return new CampaignPage() { entries = matches.Skip(selector.paging.startIndex).Take(selector.paging.numberResults).ToArray(), totalNumEntries = matches.Count };
		}

		private Campaign Apply(CampaignOperation operation)
		{
			var campaign = operation.operand;
			if (operation.@operator == Operator.ADD)
			{
				campaign.budget = _user.Budgets.FirstOrDefault(budget => budget.budgetId == campaign.budget.budgetId)
					?? throw new ArgumentException($"Budget {campaign.budget.budgetId} is not in this account.");
				campaign.id = AdWordsUser.NextId();
				_user.Campaigns.Add(campaign);
				return campaign;
			}
			var kept = _user.Campaigns.FirstOrDefault(item => item.id == campaign.id)
				?? throw new ArgumentException($"Campaign {campaign.id} is not in this account.");
			kept.status = campaign.status;
			return kept;
		}

		private static string ValueOf(Campaign campaign, string field)
		{
			return field == Campaign.Fields.Name ? campaign.name : field == Campaign.Fields.Status ? campaign.status.ToString() : campaign.id.ToString();
		}
	}
}
