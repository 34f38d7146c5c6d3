/*
 * Model for an order number together with its delivery note's number, type and date and its
 * carrier and vehicle; only pedido has a resource-backed label.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.RFWeb.Std.Modulos;

public class PedidoModels
{
    [Display(Name = "label_order", ResourceType = typeof(Resources.Resource))]
    public string? pedido { get; set; }
    public string? numAlbaran { get; set; }
    public string? tipoAlbaran { get; set; }
    public string? fechaAlbaran { get; set; }
    public string? codTransporte { get; set; }
    public string? nombreTransporte { get; set; }
    public string? codVehiculo { get; set; }
    public string? descrVehiculo { get; set; }
}
