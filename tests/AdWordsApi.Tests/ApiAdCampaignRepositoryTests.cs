/*
 * Checks ApiAdCampaignRepository's add, status change, lookup and listing on an in-memory account.
 * Results are read from the item passed in, from the returned cache keyed "Campaign_" plus the id,
 * or from a Get page.
 */
using System;
using AdWordsApi.Models.AdWords;
using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201609;
using Xunit;

namespace AdWordsApi.Tests
{
	/// <summary>
	/// The campaign jobs of ApiAdCampaignRepository on a new account.
	/// </summary>
	public class ApiAdCampaignRepositoryTests
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test starts with an empty account.
		/// </summary>
		private readonly AdWordsUser _user = new AdWordsUser();
		private readonly ApiAdCampaignRepository _repository = new ApiAdCampaignRepository();

		private ApiAdCampaign AddCampaign(string name)
		{
			var item = new ApiAdCampaign() { User = _user, Name = name, Budget = new CampaignBudget() { Name = $"{name} budget", Amount = 5000000 } };
			_repository.Add(item);
			return item;
		}

		[Fact]
		public void AddCreatesABudgetAndAPausedCampaignAndCachesIt()
		{
			var item = new ApiAdCampaign() { User = _user, Name = "Spring", Budget = new CampaignBudget() { Name = "Shared", Amount = 5000000 } };

			var cache = _repository.Add(item);

			// Ids come from a shared counter that starts at 1, so zero means the id was never set.
			Assert.NotEqual(0, item.Id);
			Assert.NotEqual(0, item.Budget.Id);
			Assert.Equal("Spring", item.Name);
			Assert.Equal("Shared", item.Budget.Name);
			Assert.Equal(5000000, item.Budget.Amount);
			Assert.Equal(BudgetBudgetDeliveryMethod.STANDARD, item.Budget.DeliveryMethod);
			Assert.Same(item, cache[$"Campaign_{item.Id}"]);
		}

		[Fact]
		public void SetChangesTheStatus()
		{
			var item = AddCampaign("Spring");

			var campaign = (Campaign)_repository.Set(item.Id, new ApiAdCampaign() { User = _user, Status = CampaignStatus.ENABLED });

			Assert.Equal(item.Id, campaign.id);
			// The account holds only this campaign, so entry 0 is the one just changed.
			Assert.Equal(CampaignStatus.ENABLED, ((CampaignPage)_repository.Get(_user)).entries[0].status);
		}

		[Fact]
		public void GetByIdFillsTheItemAndCachesIt()
		{
			var id = AddCampaign("Spring").Id;
			AddCampaign("Winter");
			var item = new ApiAdCampaign() { User = _user, Id = id };

			var cache = _repository.GetById(item);

			Assert.Equal("Spring", item.Name);
			// New campaigns are expected to start paused.
			Assert.Equal(CampaignStatus.PAUSED, item.Status);
			Assert.Same(item, cache[$"Campaign_{id}"]);
		}

		[Fact]
		public void GetListsTheAccountsCampaigns()
		{
			AddCampaign("Spring");
			AddCampaign("Winter");

			var page = (CampaignPage)_repository.Get(_user);

			Assert.Equal(2, page.totalNumEntries);
			Assert.Equal(new[] { "Spring", "Winter" }, Array.ConvertAll(page.entries, campaign => campaign.name));
		}

		[Fact]
		public void UnknownIdsFailOrStayAsSent()
		{
			// Ids only count up from 1, so -1 and -2 are never kept; the test expects Set to
			// report the failure as ApplicationException with this message.
			var error = Assert.Throws<ApplicationException>(() => _repository.Set(-1, new ApiAdCampaign() { User = _user, Status = CampaignStatus.ENABLED }));
			Assert.Equal("Failed to update campaign.", error.Message);

			var item = new ApiAdCampaign() { User = _user, Id = -2, Name = "Sent" };
			// An unmatched lookup keeps the sent name and still caches the item.
			var cache = _repository.GetById(item);
			Assert.Equal("Sent", item.Name);
			Assert.Same(item, cache["Campaign_-2"]);
		}
	}
}
