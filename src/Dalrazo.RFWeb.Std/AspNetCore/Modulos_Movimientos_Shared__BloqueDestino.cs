/*
 * Renders a card of fixed HTML titled with PantallaMovimientos.Leyenda_Destino. The card holds a
 * query button and warehouse, location and lot inputs. ExecuteAsync streams literal markup and
 * resource texts to the page output in order, so the order of its calls is the order of the HTML.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_Movimientos_Shared__BloqueDestino), @"mvc.1.0.view", @"/Modulos/Movimientos/Shared/_BloqueDestino.cshtml")]

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Html;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Dalrazo.RFWeb.Std.Resources;

    #line default
    /// <summary>
    /// The SHA1 checksum ties this class to the content of the .cshtml at this path, the same path
    /// the assembly-level attribute uses to register the class as an MVC view.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"2cbfcf7344a406659826d624abbb9d32f342b97d", @"/Modulos/Movimientos/Shared/_BloqueDestino.cshtml")]
    public class Modulos_Movimientos_Shared__BloqueDestino : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// RazorInject properties are assigned during view activation, before ExecuteAsync runs;
        /// the private setters leave that to the framework, so they stay null on an instance
        /// created directly.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral(@"
<div id=""bloqueDestino"" class=""tarjeta cuadricula arriba"">
    <div class=""tarjeta-cabecera"">
        <div class=""tarjeta-cabecera-titulo"">
            <label>");
            // Write HTML-encodes the resource text, so a value such as A&B is emitted as A&amp;B
            // and cannot add markup to the label.
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Leyenda_Destino);
            WriteLiteral(@"</label>
        </div>
        <div class=""tarjeta-cabecera-botones"">
            <div class=""opciones varias-opciones"">
                <button id=""btnDestinoConsulta"" class=""boton boton-default right"">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Boton_Consulta);
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
    <div class=""tarjeta-contenido"">
        <div class=""cuadricula"">
            <div class=""f1 c1 l2 cuadricula"">
                <label for=""txtDestinoAlmacen"" class=""f1 c1"">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Label_Almacen);
            // The colon is literal, so a resource text Almacen shows as "Almacen:" and one already
            // ending in a colon would show two; the input starts disabled, so it takes no typing
            // and is left out of any form submission until the attribute is removed.
            WriteLiteral(@":</label>
                <input id=""txtDestinoAlmacen"" class=""f1 c2 form-control input-sm input-xs code focusable"" disabled />
                <button class=""f1 c3 rf-icon-button rf-buscador"" id=""btnDestinoAlmacen""></button>

            </div>

            <div id=""bloqueDestinoUbicacion"" class=""f2 c1 cuadricula"">
                <label for=""txtDestinoUbicacion"" class=""f1 c1 l2"">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Label_Ubicacion);
            // The btnDestinoUbicacion button comes before its input in document order, which is
            // the order default keyboard focus follows.
            WriteLiteral(@":</label>
                <button class=""f1 c3 rf-icon-button rf-ubicacion derecha"" id=""btnDestinoUbicacion""></button>
                <input id=""txtDestinoUbicacion"" class=""form-control input-sm input-xs code focusable f2 c1 l3"" disabled />
            </div>
            <div id=""bloqueDestinoLote"" class=""f2 c2"">
                <label for=""txtDestinoLote"">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Label_Lote);
            // This last literal closes the lot block, the grid, the content div and the outer
            // bloqueDestino div, so anything added after it falls outside the card.
            WriteLiteral(@":</label>
                <input id=""txtDestinoLote"" class=""form-control input-sm input-xs code focusable"" disabled />
            </div>
        </div>
    </div>
</div>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
