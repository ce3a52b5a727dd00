// Stand-in for the AdWords API client library and service, which no registry serves here.
using System;

namespace Google.Api.Ads.Common.Lib
{
	/// <summary>
	/// Names a service and creates it over an account.
	/// </summary>
	public class ServiceSignature
	{
		private readonly Func<AdsUser, object> _create;

		internal ServiceSignature(Func<AdsUser, object> create)
		{
			_create = create;
		}

		internal object Create(AdsUser user)
		{
			return _create(user);
		}
	}
}
