/*
 * Checks ApiAdGroupRepository's add, status change and listing, each test on a fresh in-memory
 * account that already holds one campaign. Ad groups can only be added under a campaign the
 * account keeps, so the constructor makes one first.
 */
using System;
using AdWordsApi.Models.AdWords;
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201609;
using Xunit;

namespace AdWordsApi.Tests
{
	/// <summary>
	/// The ad group jobs of ApiAdGroupRepository under a campaign of a new account.
	/// </summary>
	public class ApiAdGroupRepositoryTests
	{
		private readonly AdWordsUser _user = new AdWordsUser();
		private readonly ApiAdGroupRepository _repository = new ApiAdGroupRepository();
		private readonly long _campaignId;

		/// <summary>
		/// Uses the campaign repository to add the campaign, and keeps its id for the groups.
		/// </summary>
		public ApiAdGroupRepositoryTests()
		{
			var campaign = new ApiAdCampaign() { User = _user, Name = "Spring", Budget = new CampaignBudget() { Name = "Shared", Amount = 5000000 } };
			new ApiAdCampaignRepository().Add(campaign);
			_campaignId = campaign.Id;
		}

		private ApiAdGroup AddGroup(string name, long campaignId)
		{
			var item = new ApiAdGroup() { User = _user, Name = name, CampaignId = campaignId };
			_repository.Add(item);
			return item;
		}

		[Fact]
		public void AddCreatesTheGroupUnderItsNameAndCachesIt()
		{
			var item = new ApiAdGroup() { User = _user, Name = "Shoes", CampaignId = _campaignId };

			var cache = _repository.Add(item);

			Assert.NotEqual(0, item.Id);
			Assert.Equal("Shoes", item.Name);
			Assert.Same(item, cache[$"AdGroup_{item.Id}"]);
		}

		[Fact]
		public void SetChangesTheStatus()
		{
			var item = AddGroup("Shoes", _campaignId);

			var adGroup = (AdGroup)_repository.Set(item.Id, new ApiAdGroup() { User = _user, Status = AdGroupStatus.ENABLED });

			Assert.Equal(item.Id, adGroup.id);
			// The account holds only this group, so entry 0 is the one just changed.
			Assert.Equal(AdGroupStatus.ENABLED, ((AdGroupPage)_repository.Get(_user)).entries[0].status);
		}

		[Fact]
		public void GetListsTheAccountsGroups()
		{
			AddGroup("Shoes", _campaignId);
			AddGroup("Boots", _campaignId);

			var page = (AdGroupPage)_repository.Get(_user);

			Assert.Equal(2, page.totalNumEntries);
			// Entries come back in the order they were added.
			Assert.Equal(new[] { "Shoes", "Boots" }, Array.ConvertAll(page.entries, adGroup => adGroup.name));
		}

		[Fact]
		public void AddUnderAnUnknownCampaignFails()
		{
			// -1 is never a kept campaign id, so the service refuses the add, and the test expects
			// the repository to raise this message.
			var error = Assert.Throws<ApplicationException>(() => AddGroup("Shoes", -1));

			Assert.Equal("Failed to add campaigns.", error.Message);
		}
	}
}
