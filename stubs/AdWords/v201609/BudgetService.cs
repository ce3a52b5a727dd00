// Stand-in for the AdWords API client library and service, which no registry serves here.
using System;
using System.Linq;
using Google.Api.Ads.AdWords.Lib;

namespace Google.Api.Ads.AdWords.v201609
{
	/// <summary>
	/// Adds shared budgets to the user's account.
	/// </summary>
	public class BudgetService
	{
		private readonly AdWordsUser _user;

		internal BudgetService(AdWordsUser user)
		{
			_user = user;
		}

		/// <summary>
		/// Gives each added budget a new id and keeps it.
		/// </summary>
		public BudgetReturnValue mutate(BudgetOperation[] operations)
		{
			return new BudgetReturnValue() { value = operations.Select(Apply).ToArray() };
		}

		private Budget Apply(BudgetOperation operation)
		{
			if (operation.@operator != Operator.ADD)
			{
				throw new NotSupportedException("Budgets can only be added.");
			}
			operation.operand.budgetId = AdWordsUser.NextId();
			_user.Budgets.Add(operation.operand);
			return operation.operand;
		}
	}
}
