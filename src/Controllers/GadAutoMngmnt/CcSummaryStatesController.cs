/*
 * Serves GET api/CcSummaryStates by returning what the repository's Get yields from the injected
 * context, wrapped in a 200 response. GET with an id returns a fixed string, and Post, Put and
 * Delete have empty bodies.
 */
using AdWordsApi.Data;
using Microsoft.AspNetCore.Mvc;

namespace AdWordsApi.Controllers.GadAutoMngmnt
{
	[Route("api/[controller]")]
	public class CcSummaryStatesController : Controller
	{
		public GadAutoMngmntContext _gadAutoMngmntContext { get; set; }
		private readonly Models.GadAutoMngmnt.ICcSummaryStatesRepository _ccSummaryStatesRepository;

		public CcSummaryStatesController([FromServices] GadAutoMngmntContext context)
		{
			// The repository is constructed here rather than injected, so it is tied to this
			// context instance.
			_ccSummaryStatesRepository = new Models.GadAutoMngmnt.CcSummaryStatesRepository(context);
		}

		// GET api/values
		[HttpGet]
		public object Get()
		{
			var states = _ccSummaryStatesRepository.Get();
			return Ok(states);

		}

		// GET api/values/5
		[HttpGet("{id}")]
		public string Get(int id)
		{
			return "value";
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
