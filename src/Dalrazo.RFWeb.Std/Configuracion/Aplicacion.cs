/*
 * Finds application parts and route-registering modules in every assembly loaded at the moment of
 * the search, through a composition container whose convention exports each type derived from the
 * requested one. Parts are found once, when the class is first used, and are sorted by their
 * Prioridad value. Their assemblies then become MVC application parts. Modules are found when
 * ConfiguraModulos runs and register their endpoints in priority order, with unmarked ones last.
 * The private helpers derive controller names from an action's declaring type and choose between
 * standard actions and those of Cus-suffixed controllers.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;
using System;
using System.Collections.Generic;
using System.Composition.Convention;
using System.Composition.Hosting;
using System.Linq;
using System.Reflection;

namespace Dalrazo.RFWeb.Std.Configuracion
{
    public static class Aplicacion
    {
        #region Internal
        /// <summary>
        /// Holds one entry per part, in Partes order, so an assembly declaring several parts
        /// appears several times; reading it forces the static Partes scan.
        /// </summary>
        internal static Assembly [] Ensamblados => Partes.Select(p_tipo => p_tipo.GetType().Assembly)
                                                         .ToArray();
        #endregion Internal

        #region Private
        internal static void ConfiguraModulos(this IApplicationBuilder p_applicationBuilder)
        {
            // BuscaComponentes runs here, but the ordering is deferred and evaluated inside the
            // UseEndpoints callback. OrderBy is stable, so ties keep export order; modules with
            // priorities 5, none and 0 register as 0, 5, then the unmarked one.
            var v_modulos = BuscaComponentes<IRegistroRuta>()
                            .OrderBy(p_modulo => PrioridadModulo(p_modulo));
            p_applicationBuilder.UseEndpoints (p_endpoints => 
                                                  {
                                                      foreach (var v_modulo in v_modulos)
                                                          v_modulo.Registra(p_endpoints);
                                                  }
                                              );
        }

        /// <summary>
        /// Initialised once, when the class is first touched, so parts in assemblies loaded
        /// afterwards are not found.
        /// </summary>
        public static readonly ParteAplicacion [] Partes = BuscaPartes();
        
        private static string ControladorExterno(MethodInfo p_accion)
        {
            // El controlador se extrae del nombre de la clase del método de la acción quitándole al nombre de ésta la terminación "Controller" o "CusController"
            var    v_nombre       = p_accion.DeclaringType!.Name;
            // HomeCusController yields Home and HomeController yields Home; the name is cut by the
            // suffix length, so it has to end in Controller.
            string v_terminacion  = v_nombre.EndsWith("CusController") ? "CusController" : "Controller";
            return v_nombre[..^v_terminacion.Length];
        }

        private static string ControladorInterno(MethodInfo p_accion)
        {
            var v_controladorExterno = ControladorExterno(p_accion);
            return $"{v_controladorExterno}Controller";
        }

        // Sólo se incluyen o las acciones de los controladores estándar o las que sobreescriben las de éstos pero no ambas cosas
        private static IEnumerable<MethodInfo> SeleccionaAcciones(IEnumerable<MethodInfo> p_acciones)
        {
            // Materialised once so the check below does not refilter for every standard action.
            var v_accionesCus = p_acciones.Where(p_accion => p_accion.DeclaringType!.Name.EndsWith("CusController"))
                                          .ToArray();
            var v_accionesStd = p_acciones.Where(p_accion => !p_accion.DeclaringType!.Name.EndsWith("CusController"));
            var v_accionesSobreescritas = v_accionesStd.Where(p_accion => v_accionesCus.Any(p_accionCus => MismoControlador(p_accion, p_accionCus)));
            // Given HomeController.Index, HomeCusController.Index and HomeController.About, only
            // HomeController.Index is dropped; Except also removes duplicate entries.
            return p_acciones.Except(v_accionesSobreescritas);
        }

        private static bool MismoControlador(MethodInfo p_accionStd,
                                             MethodInfo p_accionCus)
        {
            var v_std = p_accionStd.DeclaringType!.Name;
            var v_cus = p_accionCus.DeclaringType!.Name;
            // Both names are cut by fixed suffix lengths, so HomeController and HomeCusController
            // both become Home; method names are compared without parameters, so overloads match
            // each other.
            var v_nombreControladorStd = v_std[..^"Controller".Length];
            var v_nombreControladorCus = v_cus[..^"CusController".Length];
            return v_nombreControladorStd == v_nombreControladorCus && p_accionStd.Name == p_accionCus.Name;
        }

        // Una acción es un método que retorna un 'IActionResult' y además no puede ser un método de la clase 'Controller' (que son los que, aunque cumplan
        // la condición anterior, se añaden con la etiqueta '[NonAction]')
        private static bool EsAccion(MethodInfo p_metodo) => typeof(IActionResult).IsAssignableFrom(p_metodo.ReturnType) && p_metodo.GetCustomAttribute<NonActionAttribute>() is null;
        #endregion Private

        #region Private Methods
        private static IEnumerable<T> BuscaComponentes<T>()
        {
            var v_convencion = new ConventionBuilder();
            // Shared gives one instance per export within this container, but each call builds a
            // new container, so separate calls get separate instances.
            v_convencion.ForTypesDerivedFrom<T>()
                        .Export<T>()
                        .Shared();
            var      v_todosLosAssemlies   = AppDomain.CurrentDomain.GetAssemblies();
            var      v_configuracion       = new ContainerConfiguration()
                                                  .WithAssemblies(v_todosLosAssemlies, v_convencion);
            var      v_compositionHost     = v_configuracion.CreateContainer();
            return                           v_compositionHost.GetExports<T>();
        }

        private static IEnumerable<Type> BuscaTipos<T>()
        {
            var      v_todosLosAssemlies = AppDomain.CurrentDomain.GetAssemblies();
            // Keeps concrete types assignable to T, including T itself when it is not abstract; a
            // type-load failure in any assembly propagates from GetTypes.
            Type []  v_tipos             = (from p_ensamblado in v_todosLosAssemlies
                                            from p_tipo       in p_ensamblado.GetTypes()
                                            where typeof(T).IsAssignableFrom(p_tipo) && !p_tipo.IsAbstract
                                            select p_tipo).ToArray();
            return                     v_tipos;
        }

        private static ParteAplicacion [] BuscaPartes() => Aplicacion.BuscaComponentes<ParteAplicacion>()
                                                                     .OrderBy(p_parte => p_parte.Orden())
                                                                     .ToArray();

        private static int PrioridadModulo(IRegistroRuta p_modulo)
        {
            var v_tipo = p_modulo.GetType();
            var v_atributo = v_tipo.GetCustomAttribute<PrioridadAttribute>();
            // A module without the attribute gets int.MaxValue and registers after those with
            // lower values.
            var v_prioridad = v_atributo?.Orden ?? int.MaxValue;
            return v_prioridad;
        }
        #endregion Private Methods
    }
}
