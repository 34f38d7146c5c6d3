/*
 * Renders a card headed by PantallaMovimientos.Leyenda_Origen, with a btnOrigenConsulta button and
 * three disabled inputs for warehouse, location and lot. ExecuteAsync writes literal HTML and
 * resource texts to the output in sequence, so moving a call moves its markup.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_Movimientos_Shared__BloqueOrigen), @"mvc.1.0.view", @"/Modulos/Movimientos/Shared/_BloqueOrigen.cshtml")]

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
    /// The SHA1 checksum records the content of the .cshtml at this path, the same path the
    /// assembly-level attribute gives as the view's identifier.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d371ac0fe95e7e413dc4b4caacd6abc8067a404e", @"/Modulos/Movimientos/Shared/_BloqueOrigen.cshtml")]
    public class Modulos_Movimientos_Shared__BloqueOrigen : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Filled in by the framework when the view is activated; the private setters mean nothing
        /// in this class assigns them.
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
        /// <summary>
        /// No await runs, so the returned task is already complete when the method returns.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The id bloqueOrigen and the btn and txt ids are the hooks for CSS and script. Each
            // label's for attribute must keep matching its input id, or clicking the label no
            // longer points at that input.
            WriteLiteral(@"
<div id=""bloqueOrigen"" class=""tarjeta cuadricula arriba"">
    <div class=""tarjeta-cabecera"">
        <div class=""tarjeta-cabecera-titulo"">
            <label>");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Leyenda_Origen);
            WriteLiteral(@"</label>
        </div>
        <div class=""tarjeta-cabecera-botones"">
            <div class=""opciones varias-opciones"">
                <button id=""btnOrigenConsulta"" class=""boton boton-default right"">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Boton_Consulta);
            WriteLiteral(@"</button>
            </div>
        </div>
    </div>
    <div class=""tarjeta-contenido"">
        <div class=""cuadricula"">
            <div class=""f1 c1 l2 cuadricula"">
                <label for=""txtOrigenAlmacen"" class=""f1 c1"">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Label_Almacen);
            // Only the warehouse row has a companion button, btnOrigenAlmacen; the location and
            // lot rows are a label and a disabled input each.
            WriteLiteral(@":</label>
                <input id=""txtOrigenAlmacen"" class=""f1 c2 form-control input-sm input-xs code focusable"" disabled />
                <button class=""f1 c3 rf-icon-button rf-buscador"" id=""btnOrigenAlmacen""></button>
            </div>

            <div id=""bloqueOrigenUbicacion"" class=""f2 c1"">
                <label for=""txtOrigenUbicacion"">");
            // Write encodes the resource text, and the trailing colon comes from the next literal,
            // so a text Ubicacion renders as "Ubicacion:".
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Label_Ubicacion);
            WriteLiteral(@":</label>
                <input id=""txtOrigenUbicacion"" class=""form-control input-sm input-xs code focusable"" disabled />
            </div>
            <div id=""bloqueOrigenLote"" class=""f2 c2"">
                <label for=""txtOrigenLote"">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Label_Lote);
            // Disabled inputs cannot be edited or focused by the user and are not sent with a
            // form, so until the attribute is removed these fields only display values; the
            // literal then closes every open div.
            WriteLiteral(@":</label>
                <input id=""txtOrigenLote"" class=""form-control input-sm input-xs code focusable"" disabled />
            </div>
        </div>
    </div>
</div>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
