/*
 * Handles PROCESSOS rows: listing them with their TIPO_DE_PROCESSO loaded, showing one by key, and
 * create, edit and delete forms that write through one context held by the controller. The Create
 * and Edit pages rely on ViewBag.TipoProcesso, a SelectList over TIPO_DE_PROCESSO with Tipo as
 * value and Descricao as text. It is rebuilt on every render of those pages, including failed
 * posts. Successful writes call SaveChanges and redirect to Index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcApplicationAdvogados.Controllers
{ 
    public class ProcessosController : Controller
    {
        private sql418210Entities db = new sql418210Entities();

        //
        // GET: /Processos/

        public ViewResult Index()
        {
            // Include loads each process's TIPO_DE_PROCESSO in the same query, so the list view
            // does not trigger a separate lookup for every row.
            var processos = db.PROCESSOS.Include(p => p.TIPO_DE_PROCESSO);
            return View(processos.ToList());
        }

        //
        // GET: /Processos/Details/5

        public ViewResult Details(int id)
        {
            PROCESSOS processos = db.PROCESSOS.Find(id);
            return View(processos);
        }

        //
        // GET: /Processos/Create

        public ActionResult Create()
        {
            ViewBag.TipoProcesso = new SelectList(db.TIPO_DE_PROCESSO, "Tipo", "Descricao");
            return View();
        } 

        //
        // POST: /Processos/Create

        [HttpPost]
        public ActionResult Create(PROCESSOS processos)
        {
            if (ModelState.IsValid)
            {
                db.PROCESSOS.Add(processos);
                db.SaveChanges();
                return RedirectToAction("Index");  
            }

            // The posted TipoProcesso becomes the selected value, so a form shown again after a
            // validation error keeps the type the user picked.
            ViewBag.TipoProcesso = new SelectList(db.TIPO_DE_PROCESSO, "Tipo", "Descricao", processos.TipoProcesso);
            return View(processos);
        }
        
        //
        // GET: /Processos/Edit/5
 
        public ActionResult Edit(int id)
        {
            PROCESSOS processos = db.PROCESSOS.Find(id);
            // Checked before building the SelectList, because processos.TipoProcesso cannot be
            // read from a null result.
            if (processos == null) return HttpNotFound();
            ViewBag.TipoProcesso = new SelectList(db.TIPO_DE_PROCESSO, "Tipo", "Descricao", processos.TipoProcesso);
            return View(processos);
        }

        //
        // POST: /Processos/Edit/5

        [HttpPost]
        public ActionResult Edit(PROCESSOS processos)
        {
            if (ModelState.IsValid)
            {
                // Marking the posted, untracked object Modified attaches it, and SaveChanges
                // overwrites every mapped column with its values.
                db.Entry(processos).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            ViewBag.TipoProcesso = new SelectList(db.TIPO_DE_PROCESSO, "Tipo", "Descricao", processos.TipoProcesso);
            return View(processos);
        }

        //
        // GET: /Processos/Delete/5
 
        public ActionResult Delete(int id)
        {
            PROCESSOS processos = db.PROCESSOS.Find(id);
            return View(processos);
        }

        //
        // POST: /Processos/Delete/5

        [HttpPost, ActionName("Delete")]
        public ActionResult DeleteConfirmed(int id)
        {            
            PROCESSOS processos = db.PROCESSOS.Find(id);
            // If the row is already gone, the user returns to Index and no delete is attempted.
            if (processos == null) return RedirectToAction("Index");
            db.PROCESSOS.Remove(processos);
            db.SaveChanges();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            // The context is disposed with the controller, so entities it loaded must not be
            // lazy-loaded after this point.
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
