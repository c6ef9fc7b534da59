/*
 * Manages EVENTOS rows with the same find, validate, save and redirect flow as the other
 * controllers, plus dropdown data for two related tables. Each form action fills ViewBag.Advogado
 * from ADVOGADOS (value ID, text Nome) and ViewBag.NumProcesso from PROCESSOS (value NumProcesso,
 * text Assunto). It has to do this again whenever a form is shown again, because ViewBag does not
 * carry over between requests.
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
    public class EventosController : Controller
    {
        private sql418210Entities db = new sql418210Entities();

        //
        // GET: /Eventos/

        public ViewResult Index()
        {
            // Include eager-loads the ADVOGADOS and PROCESSOS navigation properties in the same
            // query, so the list can show related data without one extra query per event.
            var eventos = db.EVENTOS.Include(e => e.ADVOGADOS).Include(e => e.PROCESSOS);
            return View(eventos.ToList());
        }

        //
        // GET: /Eventos/Details/5

        public ViewResult Details(int id)
        {
            EVENTOS eventos = db.EVENTOS.Find(id);
            return View(eventos);
        }

        //
        // GET: /Eventos/Create

        public ActionResult Create()
        {
            // No selected value is given, so a new form opens with neither dropdown preselected.
            ViewBag.Advogado = new SelectList(db.ADVOGADOS, "ID", "Nome");
            ViewBag.NumProcesso = new SelectList(db.PROCESSOS, "NumProcesso", "Assunto");
            return View();
        } 

        //
        // POST: /Eventos/Create

        [HttpPost]
        public ActionResult Create(EVENTOS eventos)
        {
            if (ModelState.IsValid)
            {
                db.EVENTOS.Add(eventos);
                db.SaveChanges();
                return RedirectToAction("Index");  
            }

            // Rebuilt after a failed post with the posted foreign keys as the selected values, so
            // the redisplayed dropdowns keep the user's choices; for example, eventos.Advogado = 3
            // preselects the ADVOGADOS entry whose ID is 3.
            ViewBag.Advogado = new SelectList(db.ADVOGADOS, "ID", "Nome", eventos.Advogado);
            ViewBag.NumProcesso = new SelectList(db.PROCESSOS, "NumProcesso", "Assunto", eventos.NumProcesso);
            return View(eventos);
        }
        
        //
        // GET: /Eventos/Edit/5
 
        public ActionResult Edit(int id)
        {
            EVENTOS eventos = db.EVENTOS.Find(id);
            // A missing key returns 404 before the dropdowns are built, because reading
            // eventos.Advogado from a null result would throw.
            if (eventos == null) return HttpNotFound();
            ViewBag.Advogado = new SelectList(db.ADVOGADOS, "ID", "Nome", eventos.Advogado);
            ViewBag.NumProcesso = new SelectList(db.PROCESSOS, "NumProcesso", "Assunto", eventos.NumProcesso);
            return View(eventos);
        }

        //
        // POST: /Eventos/Edit/5

        [HttpPost]
        public ActionResult Edit(EVENTOS eventos)
        {
            if (ModelState.IsValid)
            {
                // Attaches the detached posted object and flags all of its columns, so SaveChanges
                // writes them back in one UPDATE.
                db.Entry(eventos).State = System.Data.Entity.EntityState.Modified;
                db.SaveChanges();
                return RedirectToAction("Index");
            }
            ViewBag.Advogado = new SelectList(db.ADVOGADOS, "ID", "Nome", eventos.Advogado);
            ViewBag.NumProcesso = new SelectList(db.PROCESSOS, "NumProcesso", "Assunto", eventos.NumProcesso);
            return View(eventos);
        }

        //
        // GET: /Eventos/Delete/5
 
        public ActionResult Delete(int id)
        {
            EVENTOS eventos = db.EVENTOS.Find(id);
            return View(eventos);
        }

        //
        // POST: /Eventos/Delete/5

        [HttpPost, ActionName("Delete")]
        public ActionResult DeleteConfirmed(int id)
        {            
            EVENTOS eventos = db.EVENTOS.Find(id);
            // A key that no longer exists redirects to Index instead of passing null to Remove.
            if (eventos == null) return RedirectToAction("Index");
            db.EVENTOS.Remove(eventos);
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
