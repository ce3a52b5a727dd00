// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.Common.Lib
{
	/// <summary>
	/// An advertiser's account, which hands out its services.
	/// </summary>
	public class AdsUser
	{
		/// <summary>
		/// Creates the service that the signature names, over this account.
		/// </summary>
		public object GetService(ServiceSignature signature)
		{
			return signature.Create(this);
		}
	}
}
