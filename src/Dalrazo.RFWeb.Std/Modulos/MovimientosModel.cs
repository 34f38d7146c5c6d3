/*
 * Model for a stock movement from an origin to a destination: movement type, article, and the
 * warehouse, location and lot on each side, plus a quantity. Each origin/destination pair uses the
 * same label resource, so a view can tell the two apart only by where it places them.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.RFWeb.Std.Modulos;

public class MovimientosModel
{
    [Display(Name = "label_movTip", ResourceType = typeof(Resources.Resource))]
    public string? GAMOVTIP_COD { get; set; }
    /// <summary>
    /// The description fields have no Display attribute, so their label falls back to the property
    /// name.
    /// </summary>
    public string? GAMOVTIP_DESCRIP { get; set; }
    [Display(Name = "label_articulo", ResourceType = typeof(Resources.Resource))]
    public string? GAART_COD { get; set; }
    [Display(Name = "label_almacen", ResourceType = typeof(Resources.Resource))]
    public string? GAALMNOM_COD_ORI { get; set; }
    public string? v_almacen_origen_descrip { get; set; }
    [Display(Name = "label_almacen", ResourceType = typeof(Resources.Resource))]
    public string? GAALMNOM_COD_DES { get; set; }
    public string? v_almacen_destino_descrip { get; set; }
    [Display(Name = "label_ubicacion", ResourceType = typeof(Resources.Resource))]
    public string? GAUBIC_COD_ORI { get; set; }
    [Display(Name = "label_ubicacion", ResourceType = typeof(Resources.Resource))]
    public string? GAUBIC_COD_DES { get; set; }
    [Display(Name = "label_lote", ResourceType = typeof(Resources.Resource))]
    public string? LOTE_ORI { get; set; }
    [Display(Name = "label_lote", ResourceType = typeof(Resources.Resource))]
    public string? LOTE_DES { get; set; }
    /// <summary>
    /// The quantity is held as a string; whatever code reads it must parse it.
    /// </summary>
    [Display(Name = "label_quantity", ResourceType = typeof(Resources.Resource))]
    public string? C_UNID1 { get; set; }
}
