/*
 * Holds an ordering number: lower sorts first, unmarked types last.
 */
using System;

namespace Dalrazo.RFWeb.Std.Configuracion
{
    public class PrioridadAttribute : Attribute
    {
        public int Orden { get; }
        public PrioridadAttribute(int p_orden) => Orden = p_orden;
    }
}
