// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// What an operation does.
	/// </summary>
	public enum Operator
	{
		ADD,
		SET
	}

	/// <summary>
	/// Whether a campaign serves.
	/// </summary>
	public enum CampaignStatus
	{
		ENABLED,
		PAUSED,
		REMOVED
	}

	/// <summary>
	/// Whether an ad group serves.
	/// </summary>
	public enum AdGroupStatus
	{
		ENABLED,
		PAUSED,
		REMOVED
	}

	/// <summary>
	/// How a budget is spent over the day.
	/// </summary>
	public enum BudgetBudgetDeliveryMethod
	{
		STANDARD
	}

	/// <summary>
	/// Where a campaign's ads appear.
	/// </summary>
	public enum AdvertisingChannelType
	{
		SEARCH
	}

	/// <summary>
	/// How bids are set.
	/// </summary>
	public enum BiddingStrategyType
	{
		MANUAL_CPC
	}

	/// <summary>
	/// What a frequency cap counts.
	/// </summary>
	public enum Level
	{
		ADGROUP
	}

	/// <summary>
	/// The period of a frequency cap.
	/// </summary>
	public enum TimeUnit
	{
		DAY
	}

	/// <summary>
	/// Which locations count for positive targeting.
	/// </summary>
	public enum GeoTargetTypeSettingPositiveGeoTargetType
	{
		DONT_CARE
	}

	/// <summary>
	/// Which locations count for negative targeting.
	/// </summary>
	public enum GeoTargetTypeSettingNegativeGeoTargetType
	{
		DONT_CARE
	}

	/// <summary>
	/// How ads of a campaign rotate.
	/// </summary>
	public enum AdServingOptimizationStatus
	{
		ROTATE
	}
}
