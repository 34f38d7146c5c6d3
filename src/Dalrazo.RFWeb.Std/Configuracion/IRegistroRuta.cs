/*
 * Implementations add their own endpoints; ConfiguraModulos discovers them and calls Registra by
 * priority.
 */
using Microsoft.AspNetCore.Routing;
using System.ComponentModel.Composition;

namespace Dalrazo.RFWeb.Std.Configuracion
{
    [InheritedExport]
    public interface IRegistroRuta
    {
        #region Public Methods
        void Registra(IEndpointRouteBuilder p_endpoints);
        #endregion Public Methods
    }
}
