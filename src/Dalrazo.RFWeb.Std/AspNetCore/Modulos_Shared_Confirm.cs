/*
 * Renders a confirmation modal with an empty txtMessage div and two buttons, btnConfirm and
 * btnCancel. Its title and captions are fixed text rather than Resource lookups, and this view
 * imports no project namespaces. The assembly attribute maps the class to
 * /Modulos/Shared/Confirm.cshtml as an mvc.1.0.view.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCore.Modulos_Shared_Confirm), @"mvc.1.0.view", @"/Modulos/Shared/Confirm.cshtml")]

namespace AspNetCore
{
    #line hidden
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor.Internal;

    /// <summary>
    /// Records a SHA1 checksum of the named .cshtml source, which the Razor runtime can compare
    /// with the current file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"03abb1741ce4ff7fe5cb6122d31374525cf5f68e", @"/Modulos/Shared/Confirm.cshtml")]
    public class Modulos_Shared_Confirm : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The method is three WriteLiteral calls with no awaits and no encoded values, so it
        /// returns an already completed task; warning 1998 is suppressed for that reason.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The txtMessage div is written with only whitespace inside, so the dialog carries no
            // message text when it is rendered.
            WriteLiteral(@"
<div class=""modal-dialog Message"">
    <div class=""modal-content"">
        <div class=""modal-header"">
            <h4 class=""modal-title""><b>Confirmación</b></h4>
            <div class=""modal-close"">
                <div type=""button"" class=""rf-icon-button rf-cerrar"" data-dismiss=""modal""></div>
            </div>
        </div>
        <div class=""modal-body"">
            <div class=""modal-bodyContainer spy-display spy-display-table"">
                <div class=""txtMessage"">

                </div>
                <div class=""botonera"">
                    <div class=""botoneraInf botoneraLarga"">
");
            // The confirm button is written alone and floats left, and the cancel button in the
            // next call floats right. Both sit inside the botoneraInf row opened above.
            WriteLiteral("                        <button class=\"boton boton-default pull-left\" id=\"btnConfirm\">Confirmar</button>\r\n");
            WriteLiteral("                    <button class=\"boton boton-default pull-right\" id=\"btnCancel\">Cancelar</button>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The page activator fills this because of RazorInjectAttribute; the private setter and
        /// the null initializer keep it null until activation.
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
