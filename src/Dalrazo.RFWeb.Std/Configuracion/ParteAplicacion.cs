/*
 * Represents a unit of the application that can adjust static file serving, ordered by its
 * Prioridad attribute. The standard part serves files from the host's web root first, then from
 * the wwwroot embedded in its own assembly, then from any provider set by earlier parts.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Reflection;

namespace Dalrazo.RFWeb.Std.Configuracion
{   
    [InheritedExport]
    public class ParteAplicacion
    {
        #region Public
        /// <summary>
        /// Does nothing by default; the same options object passes through every part in turn, so
        /// later parts see earlier changes.
        /// </summary>
        public virtual void ConfiguraOpcionesFicherosEstaticos(IConfiguration         p_configuracion,
                                                               IWebHostEnvironment    p_entorno,
                                                               StaticFileOptions      p_opciones)
        {}

        /// <summary>
        /// Unmarked types get int.MaxValue and sort after parts with lower values; [Prioridad(0)]
        /// gives 0.
        /// </summary>
        internal int Orden()
        {
            var v_tipo      = GetType();
            var v_atributo  = v_tipo.GetCustomAttribute<PrioridadAttribute>();
            var v_prioridad = v_atributo?.Orden ?? int.MaxValue;
            return v_prioridad;
        }
        #endregion
    }

    [Prioridad(0)]
    class ParteStdAplicacion : ParteAplicacion
    {
        #region Public
        public override void ConfiguraOpcionesFicherosEstaticos(IConfiguration       p_configuracion,
                                                                IWebHostEnvironment  p_entorno,
                                                                StaticFileOptions    p_opciones)
        {
            var v_directorioWebRoot          = new PhysicalFileProvider(p_entorno.WebRootPath);
            var v_ensambladoBase             = Assembly.GetAssembly       (typeof(ParteStdAplicacion));
            // The assembly has to carry an embedded file manifest; "wwwroot" selects that folder
            // within it.
            var v_directorioWebRootProyecto  = new ManifestEmbeddedFileProvider(v_ensambladoBase!, 
                                                                                "wwwroot");
            var v_lista                      = new List<IFileProvider>()
                                               {
                                                   v_directorioWebRoot,
                                                   v_directorioWebRootProyecto
                                               };
            // An existing provider is kept but placed last, because CompositeFileProvider serves
            // the first provider that has the file.
            if(p_opciones.FileProvider != null)
                v_lista.AddRange([p_opciones.FileProvider]);
            p_opciones   .FileProvider = new CompositeFileProvider(v_lista);
        }
        #endregion
    }
}
