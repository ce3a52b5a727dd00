// Stand-in for the AdWords API client library and service, which no registry serves here.
namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// A filter of a Selector: the field must hold the value.
	/// </summary>
	public class Predicate
	{
		internal string Field { get; set; }
		internal string Value { get; set; }

		/// <summary>
		/// Keeps the entries whose field equals value.
		/// </summary>
		public static Predicate Equals(string field, long value)
		{
			return new Predicate() { Field = field, Value = value.ToString() };
		}
	}
}
