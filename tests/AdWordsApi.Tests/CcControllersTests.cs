/*
 * Runs the app's real start against a SQLite file unique to each test, seeds two rows per table,
 * then calls the Cc endpoints over HTTP and checks the JSON. The connection string setting points
 * the store at that file, and the file is removed once the test ends.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using AdWordsApi.Data;
using AdWordsApi.Models.GadAutoMngmnt;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace AdWordsApi.Tests
{
	/// <summary>
	/// The four Cc endpoints, through the real start on a temporary SQLite store with two rows a table.
	/// </summary>
	public class CcControllersTests : IDisposable
	{
		private readonly string _path = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.db");
		private readonly WebApplicationFactory<Program> _factory;
		private readonly HttpClient _client;

		public CcControllersTests()
		{
			// The Guid file name keeps each test's store apart; the setting replaces the
			// configured connection string.
			_factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder.UseSetting("ConnectionStrings:GadAutoMngmnt", $"Data Source={_path}"));
			// Creating the client starts the host, whose start makes the tables, so seeding must
			// come after this line.
			_client = _factory.CreateClient();
			using (var scope = _factory.Services.CreateScope())
			{
				var context = scope.ServiceProvider.GetRequiredService<GadAutoMngmntContext>();
				context.Cc.AddRange(new Cc() { CampaignId = 101, Name = "Spring" }, new Cc() { CampaignId = 102, Name = "Winter" });
				// A new SQLite table numbers rows from 1, so CcId 1 and 2 point at Spring and
				// Winter.
				context.CcParameters.AddRange(new CcParameters() { CcId = 1, Name = "MaxCpc", Value = "0.50" }, new CcParameters() { CcId = 2, Name = "DailyBudget", Value = "20" });
				context.CcHistoricalStates.AddRange(new CcHistoricalStates() { CcId = 1, Date = new DateTime(2026, 12, 1), State = "PAUSED" }, new CcHistoricalStates() { CcId = 2, Date = new DateTime(2026, 12, 2), State = "ENABLED" });
				context.CcSummaryStates.AddRange(new CcSummaryStates() { CcId = 1, State = "OK" }, new CcSummaryStates() { CcId = 2, State = "OVER_BUDGET" });
				context.SaveChanges();
			}
		}

		public void Dispose()
		{
			_factory.Dispose();
			// Pooled connections can keep the file open, so the pools are cleared before deleting
			// it.
			SqliteConnection.ClearAllPools();
			File.Delete(_path);
		}

		[Fact]
		public async Task CcListsEveryControlRecord()
		{
			var rows = await _client.GetFromJsonAsync<Cc[]>("api/Cc");

			Assert.Equal(new[] { "Spring", "Winter" }, Array.ConvertAll(rows, row => row.Name));
			Assert.Equal(102, rows[1].CampaignId);
		}

		[Fact]
		public async Task CcParametersGivesTheRowWithThatId()
		{
			// Id 2 is the second row added to the parameters table.
			var row = await _client.GetFromJsonAsync<CcParameters>("api/CcParameters/2");

			Assert.Equal("DailyBudget", row.Name);
			Assert.Equal("20", row.Value);
		}

		[Fact]
		public async Task CcHistoricalStatesGivesTheRowWithThatId()
		{
			var row = await _client.GetFromJsonAsync<CcHistoricalStates>("api/CcHistoricalStates/1");

			Assert.Equal(new DateTime(2026, 12, 1), row.Date);
			Assert.Equal("PAUSED", row.State);
		}

		[Fact]
		public async Task CcSummaryStatesListsEveryState()
		{
			var rows = await _client.GetFromJsonAsync<CcSummaryStates[]>("api/CcSummaryStates");

			Assert.Equal(new[] { "OK", "OVER_BUDGET" }, Array.ConvertAll(rows, row => row.State));
		}

		[Fact]
		public async Task AnUnknownIdAnswersNoContent()
		{
			// No row has id 999, so Find gives null, which the test expects to come back as 204 No
			// Content.
			var response = await _client.GetAsync("api/CcParameters/999");

			Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
		}
	}
}
