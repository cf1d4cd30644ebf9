/*
 * Runs the admin page for the about record. Index, once the session holds USERNAME, lists all
 * TBL_ABOUT rows wrapped in Class1. GetData loads one row into its view, and UPDATE copies the
 * posted fields onto that row and saves before redirecting to Index.
 */
using MVCCV.Models.Class;
using MVCCV.Models.Entity;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MVCCV.Controllers
{
    public class AboutController : Controller
    {
        DBMVCCVEntities db = new DBMVCCVEntities();
        public ActionResult Index()
        {
            // USERNAME is the session key the login page sets after a successful check.
            if (Session["USERNAME"]==null)
            {
                Response.Redirect("~/Login.Aspx");

            }
            Class1 cs = new Class1();
            cs.VarAbout = db.TBL_ABOUT.ToList();
            return View(cs);
        }
        public ActionResult GetData(int ID)
        {
            var aboutget=db.TBL_ABOUT.Find(ID);
            return View("GetData",aboutget);
        }

        [Admin]
        public ActionResult UPDATE(TBL_ABOUT parameter)
        {
            // Find returns a tracked entity, or null for an unknown ID, so SaveChanges writes the
            // six copied fields as an update.
            var getAbout = db.TBL_ABOUT.Find(parameter.ID);
            getAbout.NAME= parameter.NAME;
            getAbout.SURNAME= parameter.SURNAME;
            getAbout.PHONE= parameter.PHONE;
            getAbout.MAIL= parameter.MAIL;
            getAbout.ABOUT= parameter.ABOUT;
            getAbout.ADDRESS= parameter.ADDRESS;
            db.SaveChanges();
            return RedirectToAction("Index");

        }

    }
}
