/*
 * Manages the course list. Index shows all courses, or only those matching optional text, and the
 * NewCourse pair shows and saves a form. Delete, GetCourse and Update remove, load and edit one
 * row by ID, and write actions carry Admin.
 */
using MVCCV.Models.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MVCCV.Controllers
{
    public class CoursesController : Controller
    {
        DBMVCCVEntities db = new DBMVCCVEntities();
        public ActionResult Index(string parameter)
        {
            if (Session["USERNAME"] == null)
            {
                Response.Redirect("~/Login.Aspx");

            }
            // This builds a query that has not run yet, so the optional filter below becomes part
            // of it.
            var q = db.TBL_COURSES.Select(data=>data);
            if (!string.IsNullOrEmpty(parameter))
            {
                // EF turns Contains into a LIKE match anywhere in COURSE, so "SQL" finds "Intro to
                // SQL"; a null or empty parameter keeps every row.
                q = q.Where(m => m.COURSE.Contains(parameter));
            }
            return View(q.ToList());
        }


        [HttpGet]
        public ActionResult NewCourse()
        {

            return View();
        }
        [HttpPost, Admin]
        public ActionResult NewCourse(TBL_COURSES parameter)
        {
            db.TBL_COURSES.Add(parameter);
            db.SaveChanges();

            return RedirectToAction("Index");
        }
        [Admin]
        public ActionResult Delete(int id)
        {
            var course = db.TBL_COURSES.Find(id);
            db.TBL_COURSES.Remove(course);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        public ActionResult GetCourse(int ID)
        {
            var data=db.TBL_COURSES.Find(ID);
            return View("GetCourse",data);
        }

        [Admin]
        public ActionResult Update(TBL_COURSES parameter)
        {
            // Only COURSE is copied; SaveChanges updates the tracked row.
            var value=db.TBL_COURSES.Find(parameter.ID);
            value.COURSE = parameter.COURSE;
            db.SaveChanges();
            return RedirectToAction("Index");
        }

    }
}
