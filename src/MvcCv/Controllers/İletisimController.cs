/*
 * Shows every Tblİletisim row from the repository's List call on a single Index page, with no
 * write actions.
 */
using MvcCv.Models.Entity;
using MvcCv.Repositories;
using System.Collections.Generic;
using System.Web.Mvc;

namespace MvcCv.Controllers
{
    public class İletisimController : Controller
    {
        GenericRepository<Tblİletisim> repo = new GenericRepository<Tblİletisim>();
        public ActionResult Index()
        {
            List<Tblİletisim> p = repo.List();
            return View(p);
        }
    }
}
