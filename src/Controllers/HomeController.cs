/*
 * Serves the Index and About pages through their default views; only Index sets a ViewBag message.
 */
using System.Web.Mvc;

namespace MvcApplicationAdvogados.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to Advocat Project!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
