/*
 * Serves the employee pages. GET actions load data from the Empleado model, and POST actions pass
 * form values to its Insertar, Actualizar or Eliminar methods. The outcome goes to the view
 * through ViewBag.alerta and ViewBag.res. After a post, Index and Editar return the same view with
 * freshly loaded data.
 */
using Prueba10.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace Prueba10.Controllers
{
    public class EmpleadoController : Controller
    {
        /// <summary>
        /// One model object per controller instance, used by every action for its data calls.
        /// </summary>
        Empleado emp = new Empleado(); 

        [HttpGet]
        public ActionResult Index()
        {
            // alerta carries a style keyword (info, success or danger) and res the message text
            // shown with it.
            ViewBag.alerta = "info"; 

            ViewBag.res = "Registrar nuevo Empleado";
            return View(emp.listar());
        }
       
        [HttpPost]
        public ActionResult Index(String dni, String name, DateTime fnac_emp)
        {
            
            if (emp.Insertar(dni, name, fnac_emp))
            {
                ViewBag.alerta = "success";
                ViewBag.res = "Empleado Registrado";
            }
            else
            {
                ViewBag.alerta = "danger";
                ViewBag.res = "Empleado no Registrado"; 
            }

            return View(emp.listar());
        }

        //Para Actualizar Datos del Empleado
        public ActionResult Editar(int id)
        {
            ViewBag.alerta = "info";


            ViewBag.res = "Actualizar Empleado"; 
            return View(emp.un_registro(id));
        }
        
        [HttpPost]
        public ActionResult Editar(int id, String dni, String name, DateTime fnac_emp)
        {
            
            if (emp.Actualizar(id, dni, name, fnac_emp))
            {
                ViewBag.alerta = "success";
                
                ViewBag.res = "Datos del Empleado Actualizado"; 
            }
            else
            {
                ViewBag.alerta = "danger";
                
                ViewBag.res = "Ocurrio un Error :("; 
            }
            System.Console.WriteLine("No se puede Editar por tener un Dato Erroneo");
            return View(emp.un_registro(id));
        }

        //Eliminaciòn de Registro
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Eliminar(int id)
        {
            // On success the user goes back to the list; on failure the record is loaded again to
            // show it with the error.
            if (emp.Eliminar(id))
            {
                return RedirectToAction("Index", "Empleado");
            } else
            {
                try
                {
                    ViewBag.alerta = "danger";

                    ViewBag.res = "El Empleado no pudo ser Eliminado";
                    return View(emp.un_registro(id));
                }
                catch(Exception)
                {
                    // Any exception from loading the record is logged to the console and rethrown
                    // unchanged.
                    System.Console.WriteLine("No se puede Elimiar por tener Registro de Entradas");
                    throw;
                }
                
            }

        }

        public ActionResult Logout()
        {
            // Clears the forms-authentication ticket before leaving for the login page outside the
            // MVC routes.
            System.Web.Security.FormsAuthentication.SignOut();
            
            return Redirect("~/Login.aspx");
        }
    }
}
