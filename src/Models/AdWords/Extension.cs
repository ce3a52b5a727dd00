/*
 * Carries a single string Id and no other data.
 */
using System;
namespace AdWordsApi.Models.AdWords
{
	public class Extension
	{
		public String Id { get; set; }
	}
}
