/*
 * Carries a location and its description as text, with labels looked up by key on
 * Resources.Resource, as in the article lookup model.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.RFWeb.Std.Modulos.ConsultaUbicacion
{
    public class ModeloPantallaConsultaUbicacion
    {
        [Display(Name = "label_ubicacion", ResourceType = typeof(Resources.Resource))]
        public string ubicacion { get; set; }

        [Display(Name = "label_description", ResourceType = typeof(Resources.Resource))]
        public string descripcion { get; set; }
    }
}
