/*
 * Serves GET api/CcParameters/{id} by fetching the parameters for that id through a repository
 * over the injected context, and returns them with a 200 response. The other actions return a
 * fixed string or have empty bodies.
 */
using AdWordsApi.Data;
using Microsoft.AspNetCore.Mvc;

namespace AdWordsApi.Controllers.GadAutoMngmnt
{
	[Route("api/[controller]")]
	public class CcParametersController : Controller
	{
		public GadAutoMngmntContext _gadAutoMngmntContext { get; set; }
		private readonly Models.GadAutoMngmnt.ICcParametersRepository _ccParametersRepository;

		public CcParametersController([FromServices] GadAutoMngmntContext context)
		{
			_ccParametersRepository = new Models.GadAutoMngmnt.CcParametersRepository(context);
		}

		// GET api/values/5
		[HttpGet("{id}")]
		public object GetById(int id)
		{
			var parameters = _ccParametersRepository.GetById(id);
			return Ok(parameters);
		}

		/// <summary>
		/// The route template has no {id}, so id here binds from the query string, as in
		/// api/CcParameters?id=3.
		/// </summary>
		[HttpGet]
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
