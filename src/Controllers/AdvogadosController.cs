/*
 * Provides create, list, view, edit and delete pages for the ADVOGADOS records through one Entity
 * Framework context held in a field. GET actions load a row by key with Find and pass it to a
 * view. POST actions check ModelState, save, then redirect to Index. If validation fails, the form
 * is shown again with the posted values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcApplicationAdvogados.Controllers
{
    public class AdvogadosController : Controller
    {
        /// <summary>
        /// MVC builds a new controller for each request, so each request gets its own context,
        /// which Dispose closes.
        /// </summary>
        private sql418210Entities db = new sql418210Entities();

        //
        // GET: /Advogados/

        public ViewResult Index()
        {
            return View(db.ADVOGADOS.ToList());
        }

        //
        // GET: /Advogados/Details/5

        public ViewResult Details(int id)
        {
            // Find returns null when no row has this key, and the view then receives null.
            ADVOGADOS advogados = db.ADVOGADOS.Find(id);
            return View(advogados);
        }

        //
        // GET: /Advogados/Create

        public ActionResult Create()
        {
            return View();
        } 

        //
        // POST: /Advogados/Create

        [HttpPost]
        public ActionResult Create(ADVOGADOS advogados)
        {
            if (ModelState.IsValid)
            {
                db.ADVOGADOS.Add(advogados);
                db.SaveChanges();
                return RedirectToAction("Index");  
            }

            return View(advogados);
        }
        
        //
        // GET: /Advogados/Edit/5
 
        public ActionResult Edit(int id)
        {
            ADVOGADOS advogados = db.ADVOGADOS.Find(id);
            return View(advogados);
        }

        //
        // POST: /Advogados/Edit/5

        [HttpPost]
        public ActionResult Edit(ADVOGADOS advogados)
        {
            if (ModelState.IsValid)
            {
                // The object is attached without loading it first, so SaveChanges writes every
                // column of the row with the posted key.
                db.Entry(advogados).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            return View(advogados);
        }

        //
        // GET: /Advogados/Delete/5
 
        public ActionResult Delete(int id)
        {
            ADVOGADOS advogados = db.ADVOGADOS.Find(id);
            return View(advogados);
        }

        //
        // POST: /Advogados/Delete/5

        [HttpPost, ActionName("Delete")]
        public ActionResult DeleteConfirmed(int id)
        {            
            // This action is reached as a POST to Delete. If the row is already gone, it just
            // redirects to Index.
            ADVOGADOS advogados = db.ADVOGADOS.Find(id);
            if (advogados == null) return RedirectToAction("Index");
            db.ADVOGADOS.Remove(advogados);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
