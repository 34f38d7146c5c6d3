/*
 * Builds JavaScript source that exposes .resx strings as a nested object. ObtenerLineasRecursos
 * merges the base culture's entries with those of the requested culture, where the requested
 * culture wins. It turns each dotted key into assignment lines and adds them to a caller-owned
 * list, which can collect several resource managers. JavascriptResources then wraps the
 * accumulated lines in an immediately invoked function and assigns its result to a global
 * variable.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using Microsoft.AspNetCore.Mvc;
using Dalrazo.RFWeb.Std.Configuracion;

namespace Dalrazo.RFWeb.Std.Utils;

public static class ResourceHelper
{
    public static ContentResult JavascriptResources(string resourceObjectName, List<string> p_lineasRecursos)
    {
        StringBuilder sb = new StringBuilder();
        // Output shape: "var NAME=function(){ let r=new Object(); …lines… return r; }();", with
        // NAME inserted verbatim.
        sb.AppendLine($"var {resourceObjectName}=function(){{");
        sb.AppendLine("let r=new Object();");
        foreach (var linea in p_lineasRecursos)
        {
            sb.AppendLine(linea);
        }
        sb.AppendLine("return r;");
        sb.AppendLine("}();");

        return new ContentResult()
        {
            Content = sb.ToString()
        };
    }

    public static void ObtenerLineasRecursos(ResourceManager manager, string NombreRecurso, CultureInfo culture, CultureInfo p_culturaBase, ref List<string> v_lineas)
    {
        // A base-culture entry is kept only when the requested culture's set has no entry with the
        // same key.
        var resourceSet = manager.GetResourceSet(p_culturaBase, true, true);
        var resourceEntries = from r in resourceSet.Cast<DictionaryEntry>()
                              where !manager.GetResourceSet(culture, true, true)
                                                .Cast<DictionaryEntry>()
                                                .Any(c => c.Key.Equals(r.Key))
                              select r;

        // Sorting by key keeps keys with a shared prefix next to each other in the output.
        resourceEntries = resourceEntries.Concat(manager.GetResourceSet(culture, true, true).Cast<DictionaryEntry>()).OrderBy(p => p.Key);

        foreach (var (k, v) in resourceEntries)
        {
            object key = k;
            object propertyValue = v;

            // Keys from any resource other than Resources.Resource are prefixed: NombreRecurso
            // "Stock" with key "title" gives "Stock.title".
            if (!string.IsNullOrEmpty(NombreRecurso) && NombreRecurso != nameof(Resources.Resource))
            {
                key = $"{NombreRecurso}.{key}";
            }

            // Example: "menu.0.label" splits into menu(text), 0(number), label(text). The loop
            // emits "r.menu=[];" and "r.menu[0]={};", and the leaf becomes "r.menu[0].label='…';".
            var keyParts = ((string)key).Split(".").Select(p_parte => (p_parte, int.TryParse(p_parte, out int x))).ToArray();

            var (v_lastKey, isInteger) = keyParts.Last();
            string clave = "r";
            for (int i = 0; i < keyParts.Length - 1; i++)
            {
                var (key_i, _) = keyParts[i];
                if (int.TryParse(key_i, out int x))
                {
                    clave += "[" + key_i + "]";
                }
                else
                {
                    clave += "." + key_i;
                }

                string linea;

                // The container's type follows the next part's kind: an array when it is indexed
                // by a number, an object otherwise.
                if (keyParts[i + 1].Item2)
                {
                    linea = clave + "=[];";
                }
                else
                {
                    linea = clave + "={};";
                }

                // Skipping repeated container lines makes a shared prefix get created only once,
                // before the first leaf beneath it.
                if (!v_lineas.Contains(linea))
                {
                    v_lineas.Add(linea);
                }
            }

            bool existeClave = false;
            string vClave = "";
            if (isInteger)
            {
                vClave = clave + "[" + v_lastKey + "]";
            }
            else
            {
                vClave = clave + "." + v_lastKey;
            }

            // A path counts as existing when any line merely contains its text, so the first value
            // written for a path is kept and later ones are dropped.
            if (v_lineas.Where(s => s.Contains(vClave)).Any())
            {
                existeClave = true;
            }

            if (!existeClave)
            {
                // The value is JavaScript-escaped, including quotes, before it is wrapped in
                // single quotes; a non-string resource uses its ToString.
                string linea = vClave + "='" + System.Web.HttpUtility.JavaScriptStringEncode(propertyValue.ToString()) + "';";
                v_lineas.Add(linea);
            }
        }
    }
}
