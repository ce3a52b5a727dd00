/*
 * Declares an empty class with no members or behaviour.
 */
namespace AdWordsApi.Models.AdWords
{
	public class Criteria
	{
	}
}
