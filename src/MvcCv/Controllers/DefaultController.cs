/*
 * Builds the public CV page by loading every row of the six content tables into one Class1 model
 * for a single view, with no session check.
 */
using MVCCV.Models.Class;
using MVCCV.Models.Entity;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MVCCV.Controllers
{
    public class DefaultController : Controller
    {
        DBMVCCVEntities db = new DBMVCCVEntities();
        public ActionResult Index()
        {
            Class1 cs = new Class1();
            cs.VarAbout=db.TBL_ABOUT.ToList();
            cs.VarExperience=db.TBL_EXPERIENCE.ToList();
            cs.VarEducation=db.TBL_EDUCATION.ToList();
            cs.VarInterests=db.TBL_INTERESTS.ToList();
            cs.VarSkills=db.TBL_SKILLS.ToList();
            cs.VarCourses=db.TBL_COURSES.ToList();
            return View(cs);
        }
    }
}
