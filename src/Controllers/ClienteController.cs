/*
 * Serves list, detail, create, edit and delete pages for CLIENTES rows. The GET actions look a row
 * up by key with Find and pass it to a view. The POST actions check model binding, write through
 * the shared context, call SaveChanges and redirect to Index, or show the posted object again when
 * validation fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcApplicationAdvogados.Controllers
{ 
    public class ClienteController : Controller
    {
        /// <summary>
        /// One context per controller instance, shared by every action and released in Dispose, so
        /// it must not be used once the controller is disposed.
        /// </summary>
        private sql418210Entities db = new sql418210Entities();

        //
        // GET: /Cliente/

        public ViewResult Index()
        {
            return View(db.CLIENTES.ToList());
        }

        //
        // GET: /Cliente/Details/5

        public ViewResult Details(int id)
        {
            CLIENTES clientes = db.CLIENTES.Find(id);
            return View(clientes);
        }

        //
        // GET: /Cliente/Create

        public ActionResult Create()
        {
            return View();
        } 

        //
        // POST: /Cliente/Create

        [HttpPost]
        public ActionResult Create(CLIENTES clientes)
        {
            if (ModelState.IsValid)
            {
                // Add only stages the insert; nothing reaches the database until SaveChanges runs.
                db.CLIENTES.Add(clientes);
                db.SaveChanges();
                return RedirectToAction("Index");  
            }

            return View(clientes);
        }
        
        //
        // GET: /Cliente/Edit/5
 
        public ActionResult Edit(int id)
        {
            CLIENTES clientes = db.CLIENTES.Find(id);
            return View(clientes);
        }

        //
        // POST: /Cliente/Edit/5

        [HttpPost]
        public ActionResult Edit(CLIENTES clientes)
        {
            if (ModelState.IsValid)
            {
                // The posted object is not tracked by this context; marking it Modified attaches
                // it so SaveChanges updates every mapped column from the bound values.
                db.Entry(clientes).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            return View(clientes);
        }

        //
        // GET: /Cliente/Delete/5
 
        public ActionResult Delete(int id)
        {
            CLIENTES clientes = db.CLIENTES.Find(id);
            return View(clientes);
        }

        //
        // POST: /Cliente/Delete/5

        [HttpPost, ActionName("Delete")]
        public ActionResult DeleteConfirmed(int id)
        {            
            CLIENTES clientes = db.CLIENTES.Find(id);
            // If no row has this key, for example because it was already removed, the user goes
            // back to Index and Remove is never called with null.
            if (clientes == null) return RedirectToAction("Index");
            db.CLIENTES.Remove(clientes);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the context with the controller releases its connection when the request's
            // controller is torn down.
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
