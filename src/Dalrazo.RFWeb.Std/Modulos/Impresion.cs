/*
 * Form model for a print screen: order and delivery-note types, article reference, number of
 * copies, and article details (description, stock, group, location). Each Display attribute names
 * a property of Resources.Resource, and that property's value in the current UI culture becomes
 * the field's label.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.RFWeb.Std.Modulos;

public class Impresion
{
    [Display(Name = "label_order", ResourceType = typeof(Resources.Resource))]
    public string? v_tipoPedido { get; set; }
    [Display(Name = "label_delivery_note", ResourceType = typeof(Resources.Resource))]
    public string? v_tipoAlbaran { get; set; }
    [Display(Name = "label_article", ResourceType = typeof(Resources.Resource))]
    public string? v_refArt { get; set; }
    [Display(Name = "label_print_copy_number", ResourceType = typeof(Resources.Resource))]
    public int? v_copias { get; set; }
    /// <summary>
    /// v_art uses the same label_article resource as v_refArt, so both fields show the same
    /// caption.
    /// </summary>
    [Display(Name = "label_article", ResourceType = typeof(Resources.Resource))]
    public string? v_art { get; set; }
    [Display(Name = "label_description", ResourceType = typeof(Resources.Resource))]
    public string? v_desc { get; set; }
    [Display(Name = "label_stock", ResourceType = typeof(Resources.Resource))]
    public string? v_existencias { get; set; }
    [Display(Name = "label_group", ResourceType = typeof(Resources.Resource))]
    public string? v_agrupacion { get; set; }
    [Display(Name = "label_ubicacion", ResourceType = typeof(Resources.Resource))]
    public string? v_ubi { get; set; }
}
