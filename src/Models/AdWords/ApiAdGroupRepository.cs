/*
 * Creates ad groups, changes their status and lists them through the AdWords v201609
 * AdGroupService. Add creates a paused ad group in item.CampaignId with a fixed CPC bid, copies
 * the returned name and id onto item, records item in a static dictionary and returns that
 * dictionary. Set sends only the id and the new status. Get returns one page of ad groups.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201609;

namespace AdWordsApi.Models.AdWords
{
	public class ApiAdGroupRepository : IApiAdGroupRepository
	{
		/// <summary>
		/// The dictionary is shared by every instance for the life of the process and is keyed
		/// "AdGroup_{Id}", as in "AdGroup_42"; a repeated id overwrites the earlier entry.
		/// </summary>
		private static readonly ConcurrentDictionary<string, ApiAdGroup> Adgroups = new ConcurrentDictionary<string, ApiAdGroup>();
		public ConcurrentDictionary<string, ApiAdGroup> Add(ApiAdGroup item)
		{

			// Get the AdGroupService.
			var service = (AdGroupService)item.User.GetService(AdWordsService.v201609.AdGroupService);

			// Create operations.
			var operations = new List<AdGroupOperation>();

			// Create the text ad group.
			var adGroup = new AdGroup()
			{
				name = item.Name,
				status = AdGroupStatus.PAUSED,
				campaignId = item.CampaignId,
				biddingStrategyConfiguration = new BiddingStrategyConfiguration()
				{
					bids = new Bids[]
					{
					new CpcBid()
					{
						// 10000 micros is 0.01 of the account currency, and it is the CPC bid of
						// every ad group that Add creates.
						bid = new Money()
							{
								microAmount = 10000
							}
					}
					}
				}
			};

			var operation = new AdGroupOperation()
			{
				@operator = Operator.ADD,
				operand = adGroup
			};

			operations.Add(operation);

			// Add the ad group.
			try
			{
				// Only one operation is sent, so one ad group is expected back for the loop to
				// copy onto item.
				var result = service.mutate(operations.ToArray());

				if (result?.value != null && result.value.Length > 0)
				{
					foreach (var addedAdGroup in result.value)
					{
						item.Name = addedAdGroup.name;
						item.Id = addedAdGroup.id;
					}
				}
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("Failed to add campaigns.", e);
			}
			Adgroups[$"AdGroup_{item.Id}"] = item;
			return Adgroups;
		}
		/// <summary>
		/// Returns the updated AdGroup, or null when the response has no entries; a failure
		/// surfaces as ApplicationException.
		/// </summary>
		public object Set(long id, ApiAdGroup item)
		{
			var service = (AdGroupService)item.User.GetService(AdWordsService.v201609.AdGroupService);

			// Create ad group with updated status.
			var adGroup = new AdGroup()
			{
				id = id,
				status = item.Status
			};

			// Create operation.
			var operation = new AdGroupOperation()
			{
				@operator = Operator.SET,
				operand = adGroup
			};

			AdGroup updated = null;
			// Update the adgroup.
			try
			{
				var result = service.mutate(new AdGroupOperation[] { operation });

				if (result?.value != null && result.value.Length > 0)
				{
					updated = result.value[0];
				}
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("Failed to update adgroup.", e);
			}
			return updated;
		}

		/// <summary>
		/// Reads only the first page at Paging.Default, with no loop over later pages.
		/// </summary>
		public object Get(AdWordsUser user)
		{
			var service = (AdGroupService)user.GetService(AdWordsService.v201609.AdGroupService);

			// Create the selector.
			var selector = new Selector()
			{
				fields = new string[] { AdGroup.Fields.Id, AdGroup.Fields.Name, AdGroup.Fields.Status },
				paging = Paging.Default
			};
			AdGroupPage page = new AdGroupPage();
			// Get all the ad groups.
			try
			{
				page = service.get(selector);
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("Failed to retrieve campaigns", e);
			}
			return page;
		}
	}
}
