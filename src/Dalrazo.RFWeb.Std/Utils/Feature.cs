using System;
using System.Composition;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Razor;
namespace Dalrazo.RFWeb.Std.Utils
{
    public class FeatureViewLocationExpander : IViewLocationExpander
    {
        public System.Collections.Generic.IEnumerable<string> ExpandViewLocations(Microsoft.AspNetCore.Mvc.Razor.ViewLocationExpanderContext context, System.Collections.Generic.IEnumerable<string> viewLocations)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            if (viewLocations == null)
            {
                throw new ArgumentNullException(nameof(viewLocations));
            }

            string v_ambito = context.Values["ambito"];
            string v_modulo = context.Values["modulo"];
            string v_programa = context.Values["programa"];
            foreach (string viewLocation in viewLocations)
            {
                // Placeholders are filled before Razor applies its own {0}/{1} formatting. A null
                // tag removes its token, since string.Replace treats a null replacement as empty.
                yield return viewLocation.Replace("{4}", v_ambito).Replace("{3}", v_modulo).Replace("{2}", v_programa);
            }
        }

        public void PopulateValues(Microsoft.AspNetCore.Mvc.Razor.ViewLocationExpanderContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }
            Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor? v_controllerActionDescriptor = context.ActionContext.ActionDescriptor as Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor;
            // The indexer throws KeyNotFoundException if FeatureConvention did not add these keys.
            // Actions that are not controller actions give null for all three.
            string? v_ambito = v_controllerActionDescriptor?.Properties["ambito"] as string;
            string? v_modulo = v_controllerActionDescriptor?.Properties["modulo"] as string;
            string? v_programa = v_controllerActionDescriptor?.Properties["programa"] as string;
            // Razor also builds its view lookup cache key from these values, so each tag
            // combination is cached separately.
            context.Values["ambito"] = v_ambito!;
            context.Values["modulo"] = v_modulo!;
            context.Values["programa"] = v_programa!;
        }
}
#if FEATURE_ACTION_SELECTOR
public partial class FeatureActionSelector : Microsoft.AspNetCore.Mvc.Infrastructure.IActionSelector
{
  public FeatureActionSelector() 
  {
  }
}
#endif
public class FeatureConvention : Microsoft.AspNetCore.Mvc.ApplicationModels.IControllerModelConvention
{
  public void Apply(Microsoft.AspNetCore.Mvc.ApplicationModels.ControllerModel controller) 
  {
  (string? v_ambito, string? v_modulo, string? v_programa) = ObtenerPropiedades(controller.ControllerType);
  // Add throws if the key already exists, so this convention must run only once per controller.
  controller.Properties.Add("ambito", v_ambito);
  controller.Properties.Add("modulo", v_modulo);
  controller.Properties.Add("programa", v_programa);
  }
  /// <summary>
  /// The third item is the module area, which Apply stores as "programa". For example,
  /// X.Modulos.Ventas.PedidosController gives (scope, null, "Ventas"), and
  /// X.Modulos.Shared.HomeController gives (scope, "Shared", "Home").
  /// </summary>
  private (string? ambito, string? moduloId, string? programa) ObtenerPropiedades(System.Reflection.TypeInfo p_tipoControlador)
  {
  string v_nombreControlador = p_tipoControlador.Name;
  string? v_programa;
  if (v_nombreControlador.EndsWith("Controller", StringComparison.OrdinalIgnoreCase)) 
  {
  v_programa = v_nombreControlador.Substring(0, v_nombreControlador.Length - "Controller".Length);
  }
  else 
  {
  v_programa = null;
  }
  // The scope is STD only for controllers compiled into the same assembly as this convention.
  string v_ambito = (p_tipoControlador.Assembly == typeof(FeatureConvention).Assembly)?"STD":"CUS";
  string? v_namespaceControlador = p_tipoControlador.Namespace;
  string[] v_partesNamespace = v_namespaceControlador!.Split('.');
  // Matches the first "Modulos" segment, in any case.
  int v_indiceModulo = Array.FindIndex(v_partesNamespace, (p_parte) => p_parte.Equals("Modulos", System.StringComparison.OrdinalIgnoreCase));
        if (v_indiceModulo == -1)
        {
        return (v_ambito, null, null);
        }
        string? v_moduloId;
        string? v_moduloArea;
        // Exactly one segment must follow "Modulos"; none or more throws.
        if (v_partesNamespace.Length - v_indiceModulo == 2)
        {
            if (v_partesNamespace[v_indiceModulo+1].Equals("Shared", StringComparison.OrdinalIgnoreCase))
            {
            v_moduloId = v_partesNamespace[v_indiceModulo+1];
            v_moduloArea = v_programa;
            }
            else
            {
            v_moduloId = null;
            v_moduloArea = v_partesNamespace[v_indiceModulo+1];
            }
        }
        else
        {
         throw new NotSupportedException();
        }
        return (v_ambito, v_moduloId, v_moduloArea);      
  }
}
}
