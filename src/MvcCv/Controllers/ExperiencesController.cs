/*
 * Admin pages for work experience. Index lists all TBL_EXPERIENCE rows in Class1 after the session
 * check, and the NewExperiece pair shows and saves a form. DeleteExperience, GetExperience and
 * Update act on one row found by ID, and every write saves and then redirects to Index.
 */
using MVCCV.Models.Class;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using MVCCV.Models.Entity;

namespace MVCCV.Controllers
{
    public class ExperiencesController : Controller
    {
        DBMVCCVEntities db = new DBMVCCVEntities();
        public ActionResult Index()
        {
            if (Session["USERNAME"] == null)
            {
                Response.Redirect("~/Login.Aspx");

            }
            Class1 cs = new Class1();
            cs.VarExperience=db.TBL_EXPERIENCE.ToList();
            return View(cs);
        }

        [HttpGet]
        public ActionResult NewExperiece()
        {
            return View();
        }
        [HttpPost, Admin]
        public ActionResult NewExperiece(TBL_EXPERIENCE parameter)
        { 
            // Add only queues the insert; SaveChanges executes it.
            db.TBL_EXPERIENCE.Add(parameter);
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        [Admin]
        public ActionResult DeleteExperience(int id)
        {
            var ex = db.TBL_EXPERIENCE.Find(id);
            db.TBL_EXPERIENCE.Remove(ex);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        public ActionResult GetExperience(int ID)
        {
            var e=db.TBL_EXPERIENCE.Find(ID);
            return View("GetExperience", e);
        }
        [Admin]
        public ActionResult Update(TBL_EXPERIENCE parameter)
        {
            // The entity from Find is tracked, so copying TITLE, SUBTITLE, DATE and DETAILS and
            // then saving issues an UPDATE, while other columns keep their stored values.
            var ups=db.TBL_EXPERIENCE.Find(parameter.ID);
            ups.TITLE = parameter.TITLE;
            ups.SUBTITLE = parameter.SUBTITLE;
            ups.DATE = parameter.DATE;
            ups.DETAILS = parameter.DETAILS;
            db.SaveChanges();
            return RedirectToAction("Index");
        }

    }
}
