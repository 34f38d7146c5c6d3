/*
 * Inventory row holding warehouse, article, location, batch, current stock and new stock, each a
 * string whose display label is looked up by key in Resource for the current culture.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Dalrazo.RFWeb.Std.Resources;

namespace Dalrazo.RFWeb.Std.Modulos.Inventario;

public class InventarioModels
{
    [Display(Name = "label_almacen", ResourceType = typeof(Resource))]
    public string v_almacen { get; set; }

    [Display(Name = "label_article", ResourceType = typeof(Resource))]
    public string v_art { get; set; }

    [Display(Name = "label_ubicacion_shrt", ResourceType = typeof(Resource))]
    public string v_ubic { get; set; }

    [Display(Name = "label_batch", ResourceType = typeof(Resource))]
    public string v_lote { get; set; }

    /// <summary>
    /// Stock values are kept as text, so numeric checks and parsing fall to whoever fills or reads
    /// them.
    /// </summary>
    [Display(Name = "label_stock", ResourceType = typeof(Resource))]
    public string v_exi_act_1 { get; set; }

    [Display(Name = "label_stock_new", ResourceType = typeof(Resource))]
    public string v_nuev_1 { get; set; }
}
