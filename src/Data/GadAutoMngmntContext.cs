/*
 * Entity Framework Core context that exposes the four Cc tables the repositories query; the
 * provider and connection come from the options passed to the constructor.
 */
using AdWordsApi.Models.GadAutoMngmnt;
using Microsoft.EntityFrameworkCore;

namespace AdWordsApi.Data
{
	public class GadAutoMngmntContext : DbContext
	{
		public GadAutoMngmntContext(DbContextOptions<GadAutoMngmntContext> options) : base(options)
		{
		}

		public DbSet<Cc> Cc { get; set; }
		public DbSet<CcParameters> CcParameters { get; set; }
		public DbSet<CcHistoricalStates> CcHistoricalStates { get; set; }
		public DbSet<CcSummaryStates> CcSummaryStates { get; set; }
	}
}
