/*
 * Plain settings holder: movimientosViejos decides between the old location-change screens and
 * redirects, and Uids maps price-query keys to identifiers.
 */
using System.Collections.Generic;

namespace Dalrazo.RFWeb.Std.Configuracion
{
    public class AppSettings
    {
        public string traza { get; set; }
        public string clientRoute { get; set; }
        public string apiRoute { get; set; }
        public string VersionJS { get; set; }
        public bool movimientosViejos { get; set; }
        public Dictionary<string, string> Uids { get; set; }
    }
}
