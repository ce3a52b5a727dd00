// Stand-in for the AdWords API client library and service, which no registry serves here.
using System;
using System.Linq;
using Google.Api.Ads.AdWords.Lib;

namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// Adds, pauses and lists the ad groups of the user's account.
	/// </summary>
	public class AdGroupService
	{
		private readonly AdWordsUser _user;

		internal AdGroupService(AdWordsUser user)
		{
			_user = user;
		}

		/// <summary>
		/// Adds ad groups under kept campaigns, or changes the status of kept ad groups.
		/// </summary>
		public AdGroupReturnValue mutate(AdGroupOperation[] operations)
		{
			return new AdGroupReturnValue() { value = operations.Select(Apply).ToArray() };
		}

		/// <summary>
		/// Returns a page of the kept ad groups.
		/// </summary>
		public AdGroupPage get(Selector selector)
		{
			return new AdGroupPage() { entries = _user.AdGroups.Skip(selector.paging.startIndex).Take(selector.paging.numberResults).ToArray(), totalNumEntries = _user.AdGroups.Count };
		}

		private AdGroup Apply(AdGroupOperation operation)
		{
			var adGroup = operation.operand;
			if (operation.@operator == Operator.ADD)
			{
				if (!_user.Campaigns.Any(campaign => campaign.id == adGroup.campaignId))
				{
					throw new ArgumentException($"Campaign {adGroup.campaignId} is not in this account.");
				}
				adGroup.id = AdWordsUser.NextId();
				_user.AdGroups.Add(adGroup);
				return adGroup;
			}
			var kept = _user.AdGroups.FirstOrDefault(item => item.id == adGroup.id)
				?? throw new ArgumentException($"Ad group {adGroup.id} is not in this account.");
			kept.status = adGroup.status;
			return kept;
		}
	}
}
