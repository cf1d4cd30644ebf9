/*
 * Admin pages for skills. Index shows skills ten per page after the session check, and the
 * NewSkill pair shows and saves a form. Delete, GetSkill and Update remove, load and edit one row
 * by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using PagedList;
using PagedList.Mvc;
using MVCCV.Models.Entity;
using MVCCV.Models.Class;

namespace MVCCV.Controllers
{
    public class SkillsController : Controller
    {
        DBMVCCVEntities db = new DBMVCCVEntities();
        /// <summary>
        /// page defaults to 1 when the query string leaves it out.
        /// </summary>
        public ActionResult Index(int page=1)
        {
            if (Session["USERNAME"] == null)
            {
                Response.Redirect("~/Login.Aspx");
            }

            // ToList loads every skill before paging in memory, so with 25 skills, page 3 holds
            // items 21 to 25.
            var values = db.TBL_SKILLS.ToList().ToPagedList(page, 10);
            return View(values);
        }

        [HttpPost, Admin]
        public ActionResult NewSkill(TBL_SKILLS parameter)
        {
            db.TBL_SKILLS.Add(parameter);
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        [HttpGet]
        public ActionResult NewSkill()
        {
            return View();
        }
        [Admin]
        public ActionResult Delete(int id)
        {
            var dlt = db.TBL_SKILLS.Find(id);
            db.TBL_SKILLS.Remove(dlt);
            db.SaveChanges();
            return RedirectToAction("Index");
        }
        public ActionResult GetSkill(int ID)
        {
            var getSkill = db.TBL_SKILLS.Find(ID);
            return View("GetSkill",getSkill);
        }

        [Admin]
        public ActionResult Update(TBL_SKILLS parameter)
        {
            var update=db.TBL_SKILLS.Find(parameter.ID);
            // Only SKILLS changes; SaveChanges updates the tracked row.
            update.SKILLS = parameter.SKILLS;
            db.SaveChanges();
            return RedirectToAction("Index");
        }

    }
}
