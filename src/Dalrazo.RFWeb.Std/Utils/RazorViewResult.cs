/*
 * Renders a Razor view to a string and answers with JSON instead of HTML. ExecuteResultAsync takes
 * the view engine, temp-data provider and metadata provider from request services. It renders the
 * named view into a StringWriter, then writes a Tuple whose Item1 is true, Item2 the HTML and
 * Item3 the optional objeto string. The item names are serialized under the app's JSON settings.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewEngines;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using System.IO;
using System.Threading.Tasks;

namespace Dalrazo.RFWeb.Std.Utils;

public class RazorViewResult : ActionResult
{
    private string viewName;
    private ViewDataDictionary data;
    /// <summary>
    /// Passed through untouched as Item3; it stays null when a constructor without p_objeto is
    /// used.
    /// </summary>
    private string? objeto;

    public RazorViewResult(string p_viewName, ViewDataDictionary p_data)
    {
        this.viewName = p_viewName;
        this.data = p_data;
    }

    public RazorViewResult(string p_viewName, string p_objeto)
    {
        this.viewName = p_viewName;
        this.objeto = p_objeto;
    }

    public RazorViewResult(string p_viewName)
    {
        this.viewName = p_viewName;
    }

    public RazorViewResult(string p_viewName, ViewDataDictionary p_data, string? p_objeto)
    {
        this.viewName = p_viewName;
        this.data = p_data;
        this.objeto = p_objeto;
    }

    private string view { get; set; }

    public override async Task ExecuteResultAsync(ActionContext context)
    {
        ITempDataDictionary tempData = null;
        HttpRequest request = context.HttpContext.Request;
        ICompositeViewEngine engine = context.HttpContext.RequestServices.GetService(typeof(ICompositeViewEngine)) as ICompositeViewEngine;
        ITempDataProvider tempDataProvider = context.HttpContext.RequestServices.GetService(typeof(ITempDataProvider)) as ITempDataProvider;
        IModelMetadataProvider modelMetadataProvider = context.HttpContext.RequestServices.GetService(typeof(IModelMetadataProvider)) as IModelMetadataProvider;
        tempData = new TempDataDictionary(context.HttpContext, tempDataProvider);
        // A ViewDataDictionary passed to a constructor is kept; otherwise the view only sees
        // ModelState.
        this.data ??= new ViewDataDictionary(modelMetadataProvider, context.ModelState);
        using (var stringWriter = new StringWriter())
        {
            // isMainPage is false only when X-Requested-With equals XMLHttpRequest, so _ViewStart
            // files, and any layout they set, apply to ordinary requests but not to AJAX ones.
            ViewEngineResult viewResult = engine.FindView(context, this.viewName, !request.Headers["X-Requested-With"].Equals("XMLHttpRequest"));
            ViewContext viewContext = new ViewContext(context, viewResult.View, this.data, tempData, stringWriter, new HtmlHelperOptions());
            // Rendering must finish before the writer's buffer is read on the next line.
            viewResult.View.RenderAsync(viewContext).Wait();
            view = stringWriter.GetStringBuilder().ToString();
        }

        // The status is always 200 and Item1 always true, so the client learns of success only
        // from this envelope.
        var response = new Tuple<bool, string, string?>(true, view, this.objeto);
        var jsonResult = new JsonResult(response);

        jsonResult.ContentType = "application/json";
        jsonResult.StatusCode = 200;
        await jsonResult.ExecuteResultAsync(context);
    }
}
