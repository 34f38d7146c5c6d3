/*
 * Renders a page with two buttons (btnLimpiar and btnActivar), a fieldset of three labelled text
 * inputs, and a table (id tablaDatosAlbaran) with no rows. The assembly attribute maps this class
 * to /Modulos/Shared/AlbaranPendiente/AlbaranPendiente.cshtml as an mvc.1.0.view. ExecuteAsync
 * emits the markup in one fixed order of literals and HTML-encoded Resource strings, and it reads
 * no model. Of the three inputs, only txtAlbaran is editable; the date and client inputs are
 * rendered disabled.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_Shared_AlbaranPendiente_AlbaranPendiente), @"mvc.1.0.view", @"/Modulos/Shared/AlbaranPendiente/AlbaranPendiente.cshtml")]

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    #line 1 "/Modulos/Shared/AlbaranPendiente/AlbaranPendiente.cshtml"
    using Dalrazo.RFWeb.Std

    #line default
    #line hidden
    ;
    #line 2 "/Modulos/Shared/AlbaranPendiente/AlbaranPendiente.cshtml"
    using Dalrazo.RFWeb.Std.Resources

    #line default
    #line hidden
    ;

    /// <summary>
    /// Records a SHA1 checksum of the named .cshtml source, which lets the Razor runtime compare it
    /// with the current file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"19e33c9af853cbb9f8bf695673238a224ed1a4a0", @"/Modulos/Shared/AlbaranPendiente/AlbaranPendiente.cshtml")]
    public class Modulos_Shared_AlbaranPendiente_AlbaranPendiente : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing is awaited, so the method finishes synchronously and returns a completed task,
        /// which is why warning 1998 is disabled around it. The output order is exactly the call
        /// order.
        /// </summary>
        public override async Task ExecuteAsync()
        {
// The button row is written first, before the container div, so it sits outside that container in
// the page.
WriteLiteral("\r\n<div class=\"botonera\">\r\n    <div class=\"col-xs-12 botoneraInf\">\r\n        <button id=\"btnLimpiar\" class=\"boton boton-gray pull-left\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.button_new);
            WriteLiteral("</button>\r\n        <button id=\"btnActivar\" class=\"boton boton-default pull-right\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.button_activate);
            // The label's for="txtAlbaran" points at the input written in the next literal, so the
            // for value and the input id must change together.
            WriteLiteral("</button>\r\n    </div>\r\n</div>\r\n<div class=\"container\">\r\n    <div class=\"spy-display spy-display-table-row\">\r\n        <div class=\"tabla spy-display spy-display-table\" style=\"padding-top:0;\">\r\n            <div>\r\n                <fieldset class=\"col-xs-12 no-title\" id=\"articuloFieldset\">\r\n                    <div id=\"albaranField\" class=\"col-xs-12\">\r\n                        <div class=\"field fieldContainer\" style=\"padding-right:0; margin-bottom:0;\">\r\n                            <label class=\"pull-left col-xs-3\" for=\"txtAlbaran\">\r\n                                ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_delivery_note);
            // txtAlbaran is the only input with the focusable class and without disabled. Under
            // HTML form rules, disabled inputs are left out of a submission, so the Fecha and
            // Cliente fields would not be posted by name.
            WriteLiteral("\r\n                            </label>\r\n                            <div class=\"fillAvailable\" style=\"padding-right: 0\">\r\n                                <input type=\"text\" name=\"Albaran\" id=\"txtAlbaran\" class=\"form-control input-sm input-xs code focusable\" style=\"padding-right: 0;\" />\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                    <div id=\"articuloField\" class=\"col-xs-12\">\r\n                        <div class=\"field fieldContainer\" style=\"padding-right:0; margin-bottom:0;\">\r\n                            <label class=\"pull-left col-xs-3\" for=\"txtFecha\">\r\n                                ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_date);
            WriteLiteral("\r\n                            </label>\r\n                            <div class=\"fillAvailable\" style=\"padding-right: 0\">\r\n                                <input type=\"text\" name=\"Fecha\" id=\"txtFecha\" class=\"form-control input-sm input-xs code\" disabled />\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                    <div id=\"articuloField\" class=\"col-xs-12\">\r\n                        <div class=\"field fieldContainer\" style=\"padding-right:0; margin-bottom:0;\">\r\n                            <label class=\"pull-left col-xs-3\" for=\"txtCliente\">\r\n                                ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_client);
            // The table is written with an empty thead and tbody, so headers and rows appear only
            // if they are inserted after the page is served. No newline follows the final closing
            // div.
            WriteLiteral("\r\n                            </label>\r\n                            <div class=\"fillAvailable\" style=\"padding-right: 0\">\r\n                                <input type=\"text\" name=\"Cliente\" id=\"txtCliente\" class=\"form-control input-sm input-xs code\" disabled />\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </fieldset>\r\n            </div>\r\n\r\n            <div class=\"col-xs-12 tabla spy-display spy-display-table spy-inline\">\r\n                <table class=\"table table-striped table-hover table-condensed\" style=\"width:100%\" id=\"tablaDatosAlbaran\">\r\n                    <thead>\r\n                    </thead>\r\n                    <tbody></tbody>\r\n                </table>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The page activator fills this because of RazorInjectAttribute; the private setter and
        /// the null initializer keep it null until then.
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
