/*
 * Carries a single string Id and no other data.
 */
using System;
namespace AdWordsApi.Models.AdWords
{
	public class CampaignCriteria
	{
		public String Id { get; set; }
	}
}
