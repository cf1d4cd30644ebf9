/*
 * Lists, finds, adds, updates and deletes rows of any entity set through one context per
 * repository instance, and each write saves at once.
 */
using MVCCV.Models.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MvcCv.Repositories
{
    public class GenericRepository<T> where T : class
    {
        DBMVCCVEntities db = new DBMVCCVEntities();

        public List<T> List()
        {
            return db.Set<T>().ToList();
        }

        public T Find(Expression<Func<T, bool>> where)
        {
            return db.Set<T>().FirstOrDefault(where);
        }

        public void TAdd(T p)
        {
            db.Set<T>().Add(p);
            db.SaveChanges();
        }

        public void TUpdate(T p)
        {
            // Saves only what this context already tracks; p itself is not attached, so it must
            // have been loaded through this same repository.
            db.SaveChanges();
        }

        public void Tdelete(T p)
        {
            db.Set<T>().Remove(p);
            db.SaveChanges();
        }
    }
}
