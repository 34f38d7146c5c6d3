/*
 * Holds an article lookup's four values as plain text. Each Display attribute names a key on
 * Resources.Resource, so labels come from the resources, not from the property names.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.RFWeb.Std.Modulos.ConsultaArticulo
{
    public class ModeloPantallaConsultaArticulo
    {
        [Display(Name = "label_article", ResourceType = typeof(Resources.Resource))]
        public string articulo { get; set; }

        [Display(Name = "label_description", ResourceType = typeof(Resources.Resource))]
        public string descripcion { get; set; }

        /// <summary>
        /// Kept as a string, so the stock figure is carried as text, with no numeric parsing or
        /// checks.
        /// </summary>
        [Display(Name = "label_stock", ResourceType = typeof(Resources.Resource))]
        public string existencias { get; set; }

        [Display(Name = "label_group", ResourceType = typeof(Resources.Resource))]
        public string agrupacion { get; set; }
    }
}
