/*
 * Renders a modal (id dialogEnviosEtiquetas) that holds inputs for shipper and vehicle codes,
 * packages, weight, labels, document type and copies, plus a checkbox switch and confirm, print
 * and accept buttons. The assembly attribute maps this class to
 * /Modulos/Shared/AlbaranPendiente/_ResumenBultos.cshtml as an mvc.1.0.view. ExecuteAsync writes
 * the dialog as a chain of literal fragments, some of them verbatim multi-line strings, with
 * HTML-encoded Resource strings for each label and most captions in between. No model or injected
 * helper is read. Each code field pairs an editable input with a disabled one, and some blocks
 * render empty or hidden.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_Shared_AlbaranPendiente__ResumenBultos), @"mvc.1.0.view", @"/Modulos/Shared/AlbaranPendiente/_ResumenBultos.cshtml")]

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;
    #line 1 "/Modulos/Shared/AlbaranPendiente/_ResumenBultos.cshtml"
    using Dalrazo.RFWeb.Std

    #line default
    #line hidden
    ;
    #line 2 "/Modulos/Shared/AlbaranPendiente/_ResumenBultos.cshtml"
    using Dalrazo.RFWeb.Std.Resources

    #line default
    #line hidden
    ;

    /// <summary>
    /// Records a SHA1 checksum of the named .cshtml source, which the Razor runtime can compare
    /// with the current file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"bf72b0df60199829e6fc9cc63d337809834279ae", @"/Modulos/Shared/AlbaranPendiente/_ResumenBultos.cshtml")]
    public class Modulos_Shared_AlbaranPendiente__ResumenBultos : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Nothing is awaited, so the method completes synchronously and returns a finished task,
        /// hence the 1998 suppression. The tags are split across calls, so the call order has to
        /// stay as it is.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The outermost div is the modal itself, with class "modal fade", and the modal-dialog
            // (id envioTransporte) sits inside it. The reference dialog view, by contrast, starts
            // directly at modal-dialog.
            WriteLiteral("\r\n<div class=\"modal fade\" id=\"dialogEnviosEtiquetas\" role=\"dialog\">\r\n    <div class=\"modal-dialog\" id=\"envioTransporte\">\r\n        <div class=\"modal-content\">\r\n                <div class=\"modal-header\">\r\n                    <h4 class=\"modal-title\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.title_shipping_data);
            // The close control is a real button with data-dismiss="modal". The &times; entity is
            // emitted through WriteLiteral unchanged, so it reaches the browser as an entity
            // rather than being encoded again.
            WriteLiteral("</h4>\r\n                    <div class=\"modal-close\">\r\n                        <button type=\"button\" class=\"close\" data-dismiss=\"modal\">&times;</button>\r\n                    </div>\r\n                </div>\r\n                <div class=\"modal-body\" style=\"display:block !important; overflow:auto;\">\r\n                    <div id=\"envioContent\" class=\"modal-bodyContainer spy-display spy-display-table\">\r\n                        <div class=\"botoneraLarga datosEtiquetas\">\r\n                            <div class=\"botoneraInf\">\r\n                                <button class=\"boton boton-gray pull-left\" id=\"ContinuarExped\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.button_confirm);
            // This button takes its caption from button_print, and the button before it
            // (ContinuarExped) takes button_confirm. Both sit above the form inside envioContent.
            WriteLiteral("</button>\r\n                                <button class=\"boton boton-default pull-right\" id=\"ImprimirExped\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.button_print);
            // The legend text is fixed in this literal and is not looked up in Resource, so it
            // stays the same whatever the Resource strings hold.
            WriteLiteral("</button>\r\n                            </div>\r\n                        </div>\r\n\r\n                        <div class=\"formulario\">\r\n                            <fieldset class=\"transp con-titulo\">\r\n                                <legend for=\"codTransportistaInput\">\r\n                                    Datos de transporte\r\n                                </legend>\r\n                                <div class=\"fieldset col-xs-12\">\r\n                                    <div class=\"field fieldContainer\" style=\"padding-right:0; margin-bottom:0;\">\r\n                                        <label class=\"col-xs-12\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_shipper);
            // In a verbatim string, doubled quotes emit one quote and line breaks and indentation
            // are written exactly as typed, so changing the indentation here changes the output.
            // The editable code input is followed by a search icon (id transporterSearch) and a
            // disabled name input.
            WriteLiteral(@":</label>
                                        <div class=""col-xs-4"">
                                            <input id=""codTransportistaInput"" class=""form-control form-inline input-xs code focusable"" />
                                        </div>
                                        <div class=""rf-icon-button rf-buscador pull-right"" id=""transporterSearch""></div>
                                        <div class=""fillAvailable"">
                                            <input id=""nombreTransportistaInput"" class=""form-control form-inline input-xs"" disabled />
                                        </div>
                                    </div>

                                    <div class=""field fieldContainer"" style=""padding-right:0; margin-bottom:0;"">
                                        <label class=""col-xs-12"">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_vehicle);
            // This block has the same layout as the shipper block: an editable codVehiculoInput, a
            // search icon with id vehicleSearch, and a disabled descrVehiculoInput.
            WriteLiteral(@":</label>
                                        <div class=""col-xs-4"">
                                            <input id=""codVehiculoInput"" class=""form-control form-inline input-xs code focusable"" />
                                        </div>
                                        <div class=""rf-icon-button rf-buscador pull-right"" id=""vehicleSearch""></div>
                                        <div class=""fillAvailable"">
                                            <input id=""descrVehiculoInput"" class=""form-control form-inline input-xs"" disabled />
                                        </div>
                                    </div>
                                </div>
                            </fieldset>

                            <fieldset class=""col-xs-12 enviosForm datosEtiquetas no-title"">
                                <div style=""overflow:hidden"">
                                    <label class=""col-xs-4 control-label"" for=""bultosInput"">
                                        ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_packages);
            // bultosInput, and pesoInput below it, are right-aligned and marked focusable. Each
            // label's for value matches its input id.
            WriteLiteral(":\r\n                                    </label>\r\n                                    <div class=\"col-xs-8\">\r\n                                        <input id=\"bultosInput\" class=\"form-control form-inline text-right input-xs focusable\" />\r\n                                    </div>\r\n                                </div>\r\n                                <div style=\"overflow:hidden\">\r\n                                    <label class=\"col-xs-4 control-label\" for=\"pesoInput\">\r\n                                        ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_weight);
            WriteLiteral(":\r\n                                    </label>\r\n                                    <div class=\"col-xs-8\">\r\n                                        <input id=\"pesoInput\" class=\"form-control form-inline text-right input-xs focusable\" />\r\n                                    </div>\r\n                                </div>\r\n                                <div style=\"overflow:hidden\">\r\n                                    <label class=\"col-xs-4 control-label\" for=\"etiquetasInput\">\r\n                                        ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_labels);
            // etiquetasInput has the focusable class but is rendered disabled, so it is not
            // editable on first render.
            WriteLiteral(@":
                                    </label>
                                    <div class=""col-xs-8"">
                                        <input id=""etiquetasInput"" class=""form-control form-inline text-right input-xs focusable"" disabled />
                                    </div>
                                </div>


                                <div style=""overflow:hidden"">
                                    <label class=""col-xs-4 control-label"" for=""selectType"">
                                        ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.document_type);
            // The select (id selectType) is written with no option elements, so it is empty until
            // options are added. CopiasInput, which follows, has no focusable class.
            WriteLiteral(":\r\n                                    </label>\r\n                                    <div class=\"col-xs-8\">\r\n                                        <select id=\"selectType\" class=\"form-control form-inline text-right input-xs\"></select>\r\n                                    </div>\r\n                                </div>\r\n                            </fieldset>\r\n\r\n                            <div class=\"col-xs-5 datosEtiquetas copiasField\">\r\n                                <div style=\"overflow:hidden; padding:5px 0;\">\r\n                                    <label class=\"col-xs-5 control-label\" for=\"CopiasInput\">\r\n                                        ");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.label_copies);
            // AlbValContainer carries an inline display:none, so the chkAlbaranVal switch is
            // hidden on first render.
            WriteLiteral(@":
                                    </label>
                                    <div class=""col-xs-7"">
                                        <input id=""CopiasInput"" class=""form-control form-inline text-right input-xs"" />
                                    </div>
                                </div>
                            </div>

                            <div id=""AlbValContainer"" class=""col-xs-7"" style=""display:none;"">
                                <div class=""checkboxes col-xs-12"" style=""overflow:hidden; padding:5px 0;"">
                                    <div class=""col-xs-12"">
                                        <label class=""switch pull-right"" for=""chkAlbaranVal"">
                                            <input type=""checkbox"" id=""chkAlbaranVal"" />
                                            <div class=""slider round""></div>
                                        </label>
                                        <label for=""chkAlbaranVal"" class=""pull-right"" style=""fo");
            // The split between the previous literal and this one falls inside the style attribute
            // ("fo" plus "nt-size:100%"), so nothing may be written between these two calls
            // without breaking that attribute. The "Alb. val.:" caption is fixed text.
            WriteLiteral("nt-size:100%\">Alb. val.:</label>\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n\r\n                        </div>\r\n                        <div class=\"botoneraLarga datosEnvio\">\r\n                            <div class=\"botoneraInf\">\r\n                                <button class=\"boton boton-default pull-right\" style=\"width:100%\" id=\"envioAceptarBultos\">");
            Write(Dalrazo.RFWeb.Std.Resources.Resource.button_accept);
            // The dialogDatosEnvio modal is nested, with no content, inside the row that holds the
            // envioAceptarBultos button.
            WriteLiteral("</button>\r\n                            </div>\r\n                            <div class=\"modal fade\" id=\"dialogDatosEnvio\" role=\"dialog\">\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The page activator fills this because of RazorInjectAttribute; the private setter and
        /// the null initializer leave it null until then.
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
