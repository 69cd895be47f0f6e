/*
 * Serves MVC actions that list, register, filter by employee, edit and delete Entrada records,
 * each delegating to the single Entrada model held in a field. Every action that renders a view
 * sets ViewBag.alerta and ViewBag.res together, pairing an alert level ("info", "success" or
 * "danger") with a message. POST actions pick that pair from the boolean returned by the model
 * call, then re-render with a fresh listing or the single record.
 */
using Prueba10.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Prueba10.Controllers
{
    public class EntradaController : Controller
    {
        Entrada ent = new Entrada();
        [HttpGet]
        public ActionResult Index1()
        {
            ViewBag.alerta = "info";
            ViewBag.res = "Registrar nueva Entrada";
            return View(ent.listar());
        }

        [HttpPost]
        public ActionResult Index1(DateTime dia, DateTime hora , int tipo, int id_emp)
        {
            if (ent.Insertar(dia, hora, tipo, id_emp)) { 
             ViewBag.alerta = "success";
                ViewBag.res = "Entrada Registrada";
            }
            else
            {
                ViewBag.alerta = "danger";
                ViewBag.res = "Entrada no Registrada";
            }
            return View(ent.listar());
        }

        public ActionResult Index2(int id)
        {
            ViewBag.alerta = "info";
            ViewBag.res = "Registrar nueva Entrada";
            // Loads the full listing and filters it in memory, so with id 3 only rows whose id_emp
            // is 3 reach the view.
            return View(ent.listar().Where(w => w.id_emp == id).ToList());
        }

       public ActionResult Editar1(int id)
        {
            ViewBag.alerta = "info";
            ViewBag.res = "Actualizar Entrada";
            return View(ent.un_registro(id));
        }
        [HttpPost]
        public ActionResult Editar1(int id,DateTime dia, DateTime hora, int tipo, int id_emp)
        {
            if (ent.Actualizar(id, dia, hora, tipo, id_emp))
            {
               ViewBag.alerta = "success";
                ViewBag.res = "Datos de Entrada Actualizada";
            }
            else { 
                ViewBag.alerta = "danger";
                ViewBag.res = "Ocurrio un Error :(";
            }
            // Reloads the record by id after the update attempt, so the view shows what is stored
            // rather than the posted values.
            return View(ent.un_registro(id));
        }
      

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Eliminar(int id)
        {
            // On success redirects to Empleado's Index instead of rendering this record; on
            // failure it shows the record again with a danger alert.
            if (ent.Eliminar(id))
            {
                return RedirectToAction("Index", "Empleado");
            }
            else
            {
                ViewBag.alerta = "danger";
                ViewBag.res = "El Registro no pudo ser Eliminado";
                return View(ent.un_registro(id));
            }
        }

                
    }
}
