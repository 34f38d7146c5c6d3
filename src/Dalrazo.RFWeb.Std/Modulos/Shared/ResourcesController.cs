/*
 * Returns the strings of every loaded resource type for one culture as the ContentResult from
 * JavascriptResources. The culture comes from lang, else the first Accept-Language tag, else the
 * current UI culture, which also replaces any unknown tag. Resource DLLs not yet loaded are loaded
 * first, then each type in a namespace ending in Resources with a ResourceManager property is read
 * in a fixed order.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Resources;
using static Dalrazo.RFWeb.Std.Utils.ResourceHelper;

namespace Dalrazo.RFWeb.Std.Modulos.Shared;

public class ResourcesController : Controller
{
    public ContentResult Index(string lang)
    {
        CultureInfo cultura;

        try
        {
            if (string.IsNullOrEmpty(lang))
            {
                // First tag of the header, so "en-US,en;q=0.8" gives "en-US".
                if (Request.Headers["Accept-Language"].ToString().Split(";").FirstOrDefault()?.Split(",").FirstOrDefault() is
                    {} leng)
                    cultura = new CultureInfo(leng);
                else
                    cultura = CultureInfo.CurrentUICulture;
            }
            else
            {
                cultura = new CultureInfo(lang);
            }
        }
        catch (CultureNotFoundException)
        {
            // A wildcard or unknown tag falls back to the current culture.
            cultura = CultureInfo.CurrentUICulture;
        }

        // Must run before the scan so resource assemblies not yet loaded contribute their types.
        CargarEnsambladosRecursos();

        var tipos = AppDomain.CurrentDomain.GetAssemblies().SelectMany(ass => ass.GetTypes()
            .Where(t => !string.IsNullOrEmpty(t.Namespace) && t.Namespace.EndsWith("Resources")));
        var tiposConResource = tipos.Where(t => t.GetRuntimeProperty("ResourceManager") != null);
        // False sorts before true: types not named Resource come first, and within each group
        // those outside a .STD. namespace precede those inside, so the Std Resource type is read
        // last.
        var typesRecursos = tiposConResource.OrderBy(t => t.Name == typeof(Resource).Name)
            .ThenBy(t => t.Namespace.ToUpper().Contains(".STD."));

        List<string> lineasRecurso = new List<string>();

        foreach (var typeRecurso in typesRecursos)
        {
            ResourceManager resourceManager =
                (ResourceManager)typeRecurso.GetRuntimeProperty("ResourceManager").GetValue(typeRecurso);
            // Each type appends to the shared list, with es-ES passed as the fallback culture.
            ObtenerLineasRecursos(resourceManager, typeRecurso.Name, cultura, new CultureInfo("es-ES"),
                ref lineasRecurso);
        }

        return JavascriptResources("Resources", lineasRecurso);
    }

    private static void CargarEnsambladosRecursos()
    {
        var vEnsambladosCargados = AppDomain.CurrentDomain.GetAssemblies()
            .Where(ass => ass.GetName().FullName.Contains(AppDomain.CurrentDomain.FriendlyName)).ToList();
        var vRutasEnsambladosCargados = (vEnsambladosCargados.Select(a => a.Location)).ToArray();
        var ensambladosEnCarpetaAplicacion = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll");
        // Candidates are DLLs in the base folder whose path contains Resource, case-insensitively,
        // and that are not already loaded from the same path.
        var ensambladosAComprobar = ensambladosEnCarpetaAplicacion.Where(r => !vRutasEnsambladosCargados.Contains(r, StringComparer.InvariantCultureIgnoreCase) && r.Contains("Resource", StringComparison.InvariantCultureIgnoreCase)).ToList();

        ensambladosAComprobar.ForEach((path) =>
        {
            Console.WriteLine($"Ensamblado a procesar  > {path}");
            try
            {
                // A failing load is logged and skipped so the remaining candidates still load.
                vEnsambladosCargados.Add(AppDomain.CurrentDomain.Load(AssemblyName.GetAssemblyName(path)));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        });
    }
}
