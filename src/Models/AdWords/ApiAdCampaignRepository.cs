/*
 * Creates, updates and reads search campaigns through the AdWords v201609 API, on behalf of the
 * AdWordsUser carried by the request object. Add first creates a budget, then creates a paused
 * campaign that refers to the budget id returned by the server, and copies the server's values
 * back onto the item. GetById pages through the campaigns that match the item's Id and fills the
 * item from them, Set changes only a campaign's status, and Get returns one page of campaigns. Add
 * and GetById record the item in a process-wide dictionary and return the whole dictionary, not
 * just the item.
 */
using System;
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201609;
using System.Collections.Concurrent;

namespace AdWordsApi.Models.AdWords
{
	public class ApiAdCampaignRepository : IApiAdCampaignRepository
	{
		/// <summary>
		/// The dictionary is static, so all repository instances share it for the life of the
		/// process; ConcurrentDictionary lets concurrent requests write to it without extra
		/// locking.
		/// </summary>
		private static readonly ConcurrentDictionary<string, ApiAdCampaign> Camps = new ConcurrentDictionary<string, ApiAdCampaign>();

		public ConcurrentDictionary<string, ApiAdCampaign> Add(ApiAdCampaign item)
		{
			// item.User and item.Budget must be set before the call, because both are
			// dereferenced.
			var budgetService = (BudgetService)item.User.GetService(AdWordsService.v201609.BudgetService);
			var campaignService = (CampaignService)item.User.GetService(AdWordsService.v201609.CampaignService);

			// Create the budget.
			var budget = new Budget()
			{

				name = item.Budget.Name,
				deliveryMethod = BudgetBudgetDeliveryMethod.STANDARD,
				amount = new Money() { microAmount = Convert.ToInt64(item.Budget.Amount) }
			};

			// Budget.Amount goes straight into microAmount, where one currency unit is 1,000,000
			// micros, so 5000000 means a budget of 5 units.
			var budgetOperation = new BudgetOperation()
			{
				@operator = Operator.ADD,
				operand = budget
			};

			// Add the budget
			try
			{
				// The response carries the budgetId assigned by the server, which the campaign
				// below needs. If this call throws, the wrapped exception ends Add before any
				// campaign is sent.
				budget = budgetService.mutate(new BudgetOperation[] { budgetOperation }).value[0];
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("Failed to add shared budget.", e);
			}

			// Create operations.
			var operations = new System.Collections.Generic.List<CampaignOperation>();

			// Create the campaign.
			var campaign = new Campaign()
			{
				name = item.Name,
				advertisingChannelType = AdvertisingChannelType.SEARCH,

				// Set the campaign status as PAUSED, since it's not ready for
				// serving at the moment.
				status = CampaignStatus.PAUSED,

				// Set the bidding strategy and budget.
				biddingStrategyConfiguration = new BiddingStrategyConfiguration() { biddingStrategyType = BiddingStrategyType.MANUAL_CPC },

				budget = new Budget()
				{
					budgetId = budget.budgetId
				},

				// Set the network setting.
				networkSetting = new Google.Api.Ads.AdWords.v201609.NetworkSetting()
				{
					targetGoogleSearch = true,
					targetSearchNetwork = true,
					targetContentNetwork = false,
					targetPartnerSearchNetwork = false
				},

				// Optional: Set the start and end dates.
				startDate = DateTime.Now.AddDays(1).ToString("yyyyMMdd"),
				endDate = DateTime.Now.AddYears(1).ToString("yyyyMMdd"),

				// Optional: Set frequency capping.
				frequencyCap = new FrequencyCap()
				{
					impressions = 5,
					level = Level.ADGROUP,
					timeUnit = TimeUnit.DAY
				},

				// Set the geo target type setting.
				settings = new Setting[] {
				new GeoTargetTypeSetting() {
				positiveGeoTargetType = GeoTargetTypeSettingPositiveGeoTargetType.DONT_CARE,
				negativeGeoTargetType = GeoTargetTypeSettingNegativeGeoTargetType.DONT_CARE
				}
				},

				adServingOptimizationStatus = AdServingOptimizationStatus.ROTATE
			};

			var operation = new CampaignOperation()
			{
				@operator = Operator.ADD,
				operand = campaign
			};

			operations.Add(operation);

			// Add the campaign.
			try
			{
				// Only one operation is sent, so one campaign is expected back; the loop copies
				// its fields onto item.
				var result = campaignService.mutate(operations.ToArray());

				if (result?.value != null && result.value.Length > 0)
				{
					foreach (var addedCampaign in result.value)
					{
						item.Name = addedCampaign.name;
						item.Id = addedCampaign.id;
						item.Budget.Amount = addedCampaign.budget.amount.microAmount;
						item.Budget.Id = addedCampaign.budget.budgetId;
						item.Budget.Name = addedCampaign.budget.name;
						item.Budget.DeliveryMethod = addedCampaign.budget.deliveryMethod;
					}
				}
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("Failed to add campaigns.", e);
			}

			// The key is built from the id, so id 123 becomes "Campaign_123"; a repeated id
			// overwrites the earlier entry.
			Camps[$"Campaign_{item.Id}"] = item;
			return Camps;
		}

		/// <summary>
		/// Sends only the id and status, so the API leaves the campaign's other fields as they are.
		/// Returns the updated Campaign, or null when the response has no entries.
		/// </summary>
		public object Set(long id, ApiAdCampaign item)
		{
			var service = (CampaignService)item.User.GetService(AdWordsService.v201609.CampaignService);

			// Create campaign with updated status.
			var campaign = new Campaign()
			{
				id = id,
				status = item.Status
			};

			// Create operation.
			var operation = new CampaignOperation()
			{
				@operator = Operator.SET,
				operand = campaign
			};
			Campaign updated = null;
			// Update the campaign.
			try
			{
				var result = service.mutate(new CampaignOperation[] { operation });

				if (result?.value != null && result.value.Length > 0)
				{
					updated = result.value[0];
				}
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("Failed to update campaign.", e);
			}
			return updated;
		}

		public ConcurrentDictionary<string, ApiAdCampaign> GetById(ApiAdCampaign item)
		{
			var service = (CampaignService)item.User.GetService(AdWordsService.v201609.CampaignService);

			var selector = new Selector()
			{
				fields = new string[] { Campaign.Fields.Id, Campaign.Fields.Name, Campaign.Fields.Status },
				predicates = new Predicate[] { Predicate.Equals(Campaign.Fields.Id, item.Id) },
				paging = Paging.Default
			};

			try
			{
				// The predicate matches a single Id, so normally one page holds every result; the
				// loop still follows paging until startIndex reaches totalNumEntries.
				var page = new CampaignPage();

				do
				{
					page = service.get(selector);
					if (page?.entries != null)
					{
						foreach (var campaign in page.entries)
						{
							item.Name = campaign.name;
							item.Id = campaign.id;
							item.Status = campaign.status;
						}
					}

					// IncreaseOffset moves startIndex forward by the page size. With one matching
					// entry, startIndex is then at least 1, so the condition fails and the loop
					// ends.
					selector.paging.IncreaseOffset();
				} while (page != null && (selector.paging.startIndex < page.totalNumEntries));
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("Failed to retrieve campaigns by label", e);
			}

			// If nothing matched, item keeps the Id it came with and is still stored.
			Camps[$"Campaign_{item.Id}"] = item;
			return Camps;
		}

		/// <summary>
		/// Fetches a single page with no loop, so only the first Paging.Default page of campaigns
		/// comes back, as the raw CampaignPage.
		/// </summary>
		public object Get(AdWordsUser user)
		{
			var service = (CampaignService)user.GetService(AdWordsService.v201609.CampaignService);

			// Create the selector.
			var selector = new Selector()
			{
				fields = new string[] { Campaign.Fields.Id, Campaign.Fields.Name, Campaign.Fields.Status },
				paging = Paging.Default
			};
			CampaignPage page = new CampaignPage();
			// Get all the campaigns.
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
