// Stand-in for the AdWords API client library and service, which no registry serves here.
using System.Collections.Generic;
using System.Threading;
using Google.Api.Ads.AdWords.v201609;
using Google.Api.Ads.Common.Lib;

namespace Google.Api.Ads.AdWords.Lib
{
	/// <summary>
	/// One AdWords account, holding its budgets, campaigns and ad groups in memory.
	/// </summary>
	public class AdWordsUser : AdsUser
	{
		private static long _lastId;

		internal List<Budget> Budgets { get; } = new List<Budget>();
		internal List<Campaign> Campaigns { get; } = new List<Campaign>();
		internal List<AdGroup> AdGroups { get; } = new List<AdGroup>();

		/// <summary>
		/// A new id, never given before in any account.
		/// </summary>
		internal static long NextId()
		{
			return Interlocked.Increment(ref _lastId);
		}
	}
}
