/*
 * Serves GET api/Cc by reading the Cc records through a repository built on the injected database
 * context, and returns them with a 200 response. GetById returns a fixed string, and Post, Put and
 * Delete have empty bodies.
 */
using AdWordsApi.Data;
using Microsoft.AspNetCore.Mvc;

namespace AdWordsApi.Controllers.GadAutoMngmnt
{
	[Route("api/[controller]")]
	public class CcController : Controller
	{
		private readonly Models.GadAutoMngmnt.ICcRepository _ccRepository;
		public GadAutoMngmntContext _gadAutoMngmntContext { get; set; }

		public CcController([FromServices] GadAutoMngmntContext context)
		{
			// The repository gets the same context instance that the container injected.
			_ccRepository = new Models.GadAutoMngmnt.CcRepository(context);
		}

		// GET api/values/5
		[HttpGet("{id}")]
		public object GetById(int id)
		{
			return "value";
		}

		[HttpGet]
		public object Get()
		{
			var campaigns = _ccRepository.Get();

			return Ok(campaigns);
		}

		// POST api/values
		[HttpPost]
		public void Post([FromBody]string value)
		{
		}

		// PUT api/values/5
		[HttpPut("{id}")]
		public void Put(int id, [FromBody]string value)
		{
		}

		// DELETE api/values/5
		[HttpDelete("{id}")]
		public void Delete(int id)
		{
		}
	}
}
