#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_Movimientos_Shared__Botonera), @"mvc.1.0.view", @"/Modulos/Movimientos/Shared/_Botonera.cshtml")]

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
    /// The SHA1 checksum binds this class to the content of _Botonera.cshtml at the path named in
    /// the assembly-level attribute.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"a25c11e2ba919eed2a34f1e88ff06315fc210ab0", @"/Modulos/Movimientos/Shared/_Botonera.cshtml")]
    public class Modulos_Movimientos_Shared__Botonera : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Set by the framework during view activation, before ExecuteAsync runs.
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
            // The opening div spans three literals: it opens here and closes only in the final
            // WriteLiteral, so each literal must stay paired with the one that closes its tags.
            WriteLiteral("\r\n<div class=\"opciones varias-opciones arriba\">\r\n    <button id=\"btnNuevo\" class=\"boton boton-gray\">");
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Boton_Nuevo);
            WriteLiteral(@"</button>
    <button id=""btnGuardar"" class=""boton boton-default focusable"" disabled>");
            // btnGuardar is written with the disabled attribute, so it cannot be clicked or
            // focused until that attribute is removed; Write HTML-encodes its caption.
            Write(Dalrazo.RFWeb.Std.Resources.PantallaMovimientos.Boton_Guardar);
            WriteLiteral("</button>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
