/*
 * Admin pages for education entries. Index lists all rows through Class1 after the session check,
 * and NewEducation shows and posts a form. Delete, GetEducation and Update act on one row found by
 * primary key, and each write commits with SaveChanges and then redirects to Index.
 */
using MVCCV.Models.Class;
using MVCCV.Models.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MVCCV.Controllers
{
    public class EducationController : Controller
    {
        DBMVCCVEntities db = new DBMVCCVEntities();
        public ActionResult Index()
        {
            if (Session["USERNAME"] == null)
            {
                Response.Redirect("~/Login.Aspx");

            }
            Class1 cs = new Class1();
            cs.VarEducation=db.TBL_EDUCATION.ToList();
            return View(cs);
        }

        [HttpGet]
        public ActionResult NewEducation()
        {
            return View();
        }
        [HttpPost, Admin]
        public ActionResult NewEducation(TBL_EDUCATION parameter)
        {
            // Add queues the posted entity; SaveChanges inserts it.
            db.TBL_EDUCATION.Add(parameter);
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        [Admin]
        public ActionResult Delete(int ID)
        {
            var edu = db.TBL_EDUCATION.Find(ID);
            db.TBL_EDUCATION.Remove(edu);
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        public ActionResult GetEducation(int ID)
        {
            // Find gives null when no row has this ID.
            var edu=db.TBL_EDUCATION.Find(ID);
            return View("GetEducation",edu);
        }

        [Admin]
        public ActionResult Update(TBL_EDUCATION parameter)
        {
            // Five fields are copied onto the tracked entity, and SaveChanges writes only the
            // columns whose values changed.
            var gt=db.TBL_EDUCATION.Find(parameter.ID);
            gt.TITLE = parameter.TITLE;
            gt.SUBTITLE = parameter.SUBTITLE;
            gt.DEPARTMENT = parameter.DEPARTMENT;
            gt.GPA = parameter.GPA;
            gt.Date = parameter.Date;
            db.SaveChanges();
            return RedirectToAction("Index");
        }

    }
}
