/*
 * Configures the web host's services and request pipeline. Services cover Razor and MVC with
 * runtime compilation, in-memory session, cookie authentication, a custom endpoint selector, and
 * view lookup under /Modulos. Each discovered part's assembly is added as an MVC application part.
 * Static file options are built by letting every part adjust them, with the standard part applied
 * last. The pipeline runs routing, authentication, authorization, static files and session, then
 * conventional routes, and finally the routes that discovered modules register.
 */
using Asp.Versioning;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Routing.Matching;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Dalrazo.RFWeb.Std.Utils;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dalrazo.RFWeb.Std.Configuracion
{   
    public class Arranque {

        private readonly IWebHostEnvironment entorno;

        public Arranque(IConfiguration    configuration,
                        IWebHostEnvironment p_entorno)
        {
            Configuration = configuration;
            entorno = p_entorno;
        }

        public IConfiguration Configuration { get; }

        // Este método se llama durante la configuración de los servicios
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddRazorPages()
                    .AddRazorRuntimeCompilation();
            // AddRazorPages has already registered routing's default selector; resolving a single
            // service takes the last registration, so SelectorAccion is the selector used.
            services.AddSingleton<EndpointSelector, SelectorAccion>();
            // Session state needs a distributed cache; this one lives in process memory, so
            // sessions are lost on restart and are not shared between instances.
            services.AddDistributedMemoryCache();
            services.AddSession        (options => { 
                                                       options.IdleTimeout = System.TimeSpan.FromDays(1);
                                                   }
                                       );
            services.AddMvc()
                    .AddRazorRuntimeCompilation()
                    .AddViewLocalization(LanguageViewLocationExpanderFormat.Suffix);
            services.AddOptions();
            services.Configure<AppSettings> (Configuration.GetSection("appSettings"));
            services.AddAuthentication("Cookies")
                    .AddCookie        (options => {
                                                     options.LoginPath         = new PathString("/Login");
                                                     options.AccessDeniedPath  = new PathString("/Login/asd");
                                                     options.LogoutPath        = new PathString("/Login/Logout");
                                                     // With sliding expiration, the one-day cookie is
                                                     // reissued when a request arrives after more than
                                                     // half of its lifetime has passed.
                                                     options.SlidingExpiration = true;
                                                     options.ExpireTimeSpan    = System.TimeSpan.FromDays(1);
                                                 }
                                      );
            services.AddAuthorization                    ();
            services.AddSingleton<IActionContextAccessor, 
                                  ActionContextAccessor>();
            // Setting the JSON naming policy to null keeps property names as declared instead of
            // converting them to camel case.
            IMvcBuilder mvcBuilder = services.AddMvc     (options => { options.Conventions
                                                                             .Add(new FeatureConvention());
                                                                  }
                                                         )
                                             .AddRazorOptions(options =>
                                                              {
                                                                  // Clearing drops the default /Views locations. {1}
                                                                  // is the controller and {0} the view, so view Index
                                                                  // of HomeController is sought in
                                                                  // /Modulos/Home/Index.cshtml, then in
                                                                  // /Modulos/Shared/Index.cshtml. The Suffix expander
                                                                  // also tries culture-suffixed names such as
                                                                  // Index.es.cshtml.
                                                                  options.ViewLocationFormats.Clear();
                                                                  options.ViewLocationFormats.Add("/Modulos/{1}/{0}.cshtml");
                                                                  options.ViewLocationFormats.Add("/Modulos/Shared/{0}.cshtml");
                                                              }
                                                             )
                                             .AddJsonOptions(options => { options.JsonSerializerOptions.PropertyNamingPolicy = null;
                                                                        });
            // Lets MVC find controllers and compiled views in each part's assembly; if Aplicacion
            // has not been used yet, the scan of loaded assemblies happens here.
            foreach(var v_ensamblado in Aplicacion.Ensamblados)
                mvcBuilder = mvcBuilder.AddApplicationPart(v_ensamblado);
            services.Configure<StaticFileOptions>(options =>
                                                     {
                                                         // Runs when StaticFileOptions is first resolved. The
                                                         // key puts ParteStdAplicacion after every other
                                                         // part, whatever its priority, then sorts by Orden:
                                                         // A[Prioridad(3)], the standard part and unmarked B
                                                         // run as A, B, standard. Because the standard part
                                                         // runs last and appends the existing provider to the
                                                         // end of its composite, web root and embedded
                                                         // wwwroot take precedence over providers set by
                                                         // earlier parts.
                                                         var  v_partesOrdenadas = from p_parte in Aplicacion.Partes orderby p_parte.GetType() == typeof(ParteStdAplicacion) ? 1 : 0, 
                                                                                                                            p_parte.Orden() 
                                                                                  select p_parte;
                                                         foreach(var v_parte in v_partesOrdenadas)
                                                             v_parte.ConfiguraOpcionesFicherosEstaticos(Configuration,
                                                                                                        entorno,
                                                                                                        options);
                                                     }
                                                 )
                    .AddSession();
        }

        // Este método se llama durante la configuración de la canalización de peticiones
        public void Configure(IApplicationBuilder app,
                              IWebHostEnvironment env)
        {
            if(env.IsDevelopment())
                app.UseDeveloperExceptionPage();
            // UseRouting has to precede UseAuthorization so authorization can read the matched
            // endpoint's metadata.
            app.UseRouting           ();
            app.UseAuthentication    ();
            app.UseAuthorization     ();
            app.UseStaticFiles       ();
            // Paths whose first segment ends in .axd, such as /file.axd or /file.axd/more, branch
            // into an empty pipeline and never reach session or endpoint execution.
            app.MapWhen              (p_contexto => Regex.IsMatch(p_contexto.Request.Path.Value ?? "", @"^/[^/]+\.axd(/|$)"), a => {});
            app.UseSession           ();
            app.UseEndpoints         (endpoints =>
                                            {
                                                endpoints.MapControllers();
                                                endpoints.MapControllerRoute       ("Resources",
                                                                                    "getresources",
                                                                                    new {controller = "Resources", action = "Index"}
                                                                                   );
                                                // A single segment names the controller and the
                                                // action defaults to Index, so /Home runs Home's
                                                // Index.
                                                endpoints.MapControllerRoute       ("Controller",
                                                                                    "{controller}",
                                                                                    new { controller = "Error", action = "Index" }
                                                                                   );
                                                // Two segments name controller and action, so
                                                // /Home/About runs Home's About.
                                                endpoints.MapControllerRoute       ("Default",
                                                                                    "{controller}/{action}",
                                                                                    new { controller = "Error", action = "Error" }
                                                                                   );
                                            } 
                                     );
            // Calls UseEndpoints again; it reuses the route builder set up by UseRouting, so
            // module endpoints are matched alongside those above.
            app.ConfiguraModulos     (); 
        }
    }
}
