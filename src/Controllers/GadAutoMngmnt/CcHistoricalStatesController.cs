/*
 * Serves GET api/CcHistoricalStates/{id} by looking up the historical states for that id through a
 * repository over the injected context, and returns them with a 200 response. The parameterless
 * GET returns two fixed strings, and Post, Put and Delete have empty bodies.
 */
using System.Collections.Generic;
using AdWordsApi.Data;
using Microsoft.AspNetCore.Mvc;

namespace AdWordsApi.Controllers.GadAutoMngmnt
{
	[Route("api/[controller]")]
	public class CcHistoricalStatesController : Controller
	{
		public GadAutoMngmntContext _gadAutoMngmntContext { get; set; }
		private readonly Models.GadAutoMngmnt.ICcHistoricalStatesRepository _ccHistoricalStatesRepository;

		public CcHistoricalStatesController([FromServices] GadAutoMngmntContext context)
		{
			_ccHistoricalStatesRepository = new Models.GadAutoMngmnt.CcHistoricalStatesRepository(context);
		}

		// GET api/values
		[HttpGet]
		public IEnumerable<string> Get()
		{
			return new string[] { "value1", "value2" };
		}

		// GET api/values/5
		[HttpGet("{id}")]
		public object GetById(int id)
		{
			// Whatever the repository returns is wrapped by Ok without any check.
			var states = _ccHistoricalStatesRepository.GetById(id);
			return Ok(states);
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
