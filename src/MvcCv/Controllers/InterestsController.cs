/*
 * Admin pages for interests. Index lists every row through Class1 once the session holds USERNAME,
 * and NewInterest shows and saves a form. Delete, GetInterest and Update work on one row by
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
    public class InterestsController : Controller
    {
        DBMVCCVEntities db = new DBMVCCVEntities();
        public ActionResult Index()
        {
            if (Session["USERNAME"] == null)
            {
                Response.Redirect("~/Login.Aspx");

            }
            Class1 cs = new Class1();
            cs.VarInterests=db.TBL_INTERESTS.ToList();
            return View(cs);
        }

        [HttpGet]
        public ActionResult NewInterest()
        {
            return View();
        }
        [HttpPost, Admin]
        public ActionResult NewInterest(TBL_INTERESTS parameter)
        {
            // SaveChanges sends the INSERT for the entity that Add attached.
            db.TBL_INTERESTS.Add(parameter);
            db.SaveChanges();    
            return RedirectToAction("Index");
        }
        [Admin]
        public ActionResult Delete(int id)
        {
            // Find checks entities the context already tracks before it queries, and it gives null
            // for an unknown id.
            var getItembyId = db.TBL_INTERESTS.Find(id);
            db.TBL_INTERESTS.Remove(getItembyId);
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        public ActionResult GetInterest(int ID)
        {
            var interest=db.TBL_INTERESTS.Find(ID);
            return View("GetInterest",interest);
        }
        [Admin]
        public ActionResult Update(TBL_INTERESTS parameter)
        {
            // Only INTEREST is copied onto the tracked row.
            var interest=db.TBL_INTERESTS.Find(parameter.ID);
            interest.INTEREST = parameter.INTEREST;
            db.SaveChanges();
            return RedirectToAction("Index");
            
        }
    }
}
