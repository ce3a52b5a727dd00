using AdWordsApi.Data;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace AdWordsApi
{
	/// <summary>
	/// Starts the web API on the campaign-control store.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			var builder = WebApplication.CreateBuilder(args);
			builder.Services.AddDbContext<GadAutoMngmntContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("GadAutoMngmnt")));
			builder.Services.AddControllers();

			var app = builder.Build();

			// Makes the store's tables when the database is new.
			using (var scope = app.Services.CreateScope())
			{
				scope.ServiceProvider.GetRequiredService<GadAutoMngmntContext>().Database.EnsureCreated();
			}

			app.MapControllers();
			app.Run();
		}
	}
}
