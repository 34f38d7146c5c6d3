/*
 * Renders a modal dialog with one text input (id codRefAlbaran) and an accept button (id
 * envioAceptar). The assembly attribute below registers Modulos_Recepcion__ReferenciaAlbaran as
 * the mvc.1.0.view for /Modulos/Recepcion/_ReferenciaAlbaran.cshtml, so that view path resolves to
 * this class. ExecuteAsync writes the markup as a fixed sequence of literal fragments and three
 * Resource strings, and it reads no model or injected helper. Warning 1591, for public members
 * without XML docs, is silenced for the whole file.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_Recepcion__ReferenciaAlbaran), @"mvc.1.0.view", @"/Modulos/Recepcion/_ReferenciaAlbaran.cshtml")]

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    #line 1 "/Modulos/Recepcion/_ReferenciaAlbaran.cshtml"
    using Dalrazo.RFWeb.Std

    #line default
    #line hidden
    ;
    #line 2 "/Modulos/Recepcion/_ReferenciaAlbaran.cshtml"
    using Dalrazo.RFWeb.Std.Resources

    #line default
    #line hidden
    ;
    #line 4 "/Modulos/Recepcion/_ReferenciaAlbaran.cshtml"
    using System.Security.Principal

    #line default
    #line hidden
    ;

    /// <summary>
    /// Records a SHA1 checksum of the .cshtml source named here, which the Razor runtime can
    /// compare with the current source file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"5682f82f6126ad8bfd9cefbc47fb647c15c9ed3a", @"/Modulos/Recepcion/_ReferenciaAlbaran.cshtml")]
    public class Modulos_Recepcion__ReferenciaAlbaran : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing here is awaited, so the method runs to the end and returns a task that is
        /// already complete; warning 1998 is disabled around it for that reason. Open tags are
        /// split across calls, so the calls cannot be reordered.
        /// </summary>
        public override async Task ExecuteAsync()
        {
WriteLiteral("\r\n<div class=\"modal-dialog\" id=\"envioTransporte\">\r\n    <div class=\"modal-content\">\r\n\r\n        <div class=\"modal-header\">\r\n            <h4 class=\"modal-title\">");
            // Write HTML-encodes the Resource string before it is emitted, while WriteLiteral
            // emits its text unchanged, so markup characters in the title show up as plain text.
            Write(Dalrazo.RFWeb.Std.Resources.Resource.title_delivery_note_ref);
            WriteLiteral("</h4>\r\n            <div class=\"modal-close\">\r\n                <div type=\"button\" class=\"rf-icon-button rf-cerrar\" data-dismiss=\"modal\"></div>\r\n            </div>\r\n        </div>\r\n\r\n        <div class=\"modal-body spy-display spy-display-table-row\">\r\n            <div id=\"envioContent\" class=\"col-xs-12 formulario\">\r\n                <fieldset class=\"transp col-xs-12 con-titulo\">\r\n                    <legend for=\"codTransportistaInput\">\r\n                        Datos de albarán\r\n                    </legend>\r\n                    <div class=\"fieldset col-xs-12\">\r\n                        <div class=\"searchField col-xs-12\">\r\n                        <label>");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_delivery_note_ref);
            WriteLiteral("</label>\r\n                            <input id=\"codRefAlbaran\" class=\"form-control form-inline input-xs\"");
            // With a value count of zero, this Begin/End pair writes only the prefix and the
            // closing quote, so the input renders as value="" and starts empty.
            BeginWriteAttribute("value", " value=\"", 1020, "\"", 1028, 0);
            EndWriteAttribute();
            WriteLiteral(" />\r\n                        </div>\r\n                    </div>\r\n                </fieldset>\r\n            </div>\r\n        </div>\r\n        <div class=\"botoneraLarga\">\r\n            <div class=\"botoneraInf\">\r\n                <button class=\"boton boton-default pull-right\" style=\"width:100%\" id=\"envioAceptar\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.button_accept);
            // Closes with a nested modal (id dialogDatosEnvio) that is written with no content
            // inside the outer modal-content.
            WriteLiteral("</button>\r\n            </div>\r\n        </div>\r\n        <div class=\"modal fade\" id=\"dialogDatosEnvio\" role=\"dialog\">\r\n        </div>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The page activator fills this because of RazorInjectAttribute; the private setter and
        /// the null initializer leave it null until activation.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = null;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = null;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = null;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = null;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = null;
    }
}
#pragma warning restore 1591
