/*
 * Serves list, edit, add and delete pages for TblSehrim rows through a GenericRepository created
 * with each controller instance. Editing is a GET/POST pair on SehrimGetir, matched by ID. Each
 * write action carries the Admin attribute and then redirects to Index, so the refreshed list is
 * shown.
 */
using MvcCv.Models.Entity;
using MvcCv.Repositories;
using MVCCV;
using System.Collections.Generic;
using System.Web.Mvc;

namespace MvcCv.Controllers
{
    public class SehrimController : Controller
    {
        GenericRepository<TblSehrim> repo = new GenericRepository<TblSehrim>();
        public ActionResult Index()
        {
            List<TblSehrim> p = repo.List();
            return View(p);
        }
        [HttpGet]
        public ActionResult SehrimGetir(int id)
        {
            var tblYer = repo.Find(x => x.ID == id);
            // The requested id also goes to the view through ViewBag.d.
            ViewBag.d = id;
            return View(tblYer);
        }
        [HttpPost, Admin]
        public ActionResult SehrimGetir(TblSehrim t)
        {
            var bulunan = repo.Find(x => x.ID == t.ID);
            // Only Aciklama and İlce are copied from the posted form onto the reloaded row before
            // it is saved.
            bulunan.Aciklama = t.Aciklama;
            bulunan.İlce = t.İlce;
            repo.TUpdate(bulunan);
            return RedirectToAction("Index");
        }
        [HttpGet] // Sayfa İlk Açıldığında Ekrana Yeni Yer Ekleme Sayfasının Gelmesi
        public ActionResult YeniYer()
        {
            return View();
        }
        [HttpPost, Admin] // Yeni Bir Yer Eklemek
        public ActionResult YeniYer(TblSehrim p)
        {
            repo.TAdd(p);
            return RedirectToAction("Index");
        }
        [Admin]
        public ActionResult YerSil(int id)
        {
            var sil = repo.Find(x => x.ID == id);
            repo.Tdelete(sil);
            return RedirectToAction("Index");
        }
    }
}
