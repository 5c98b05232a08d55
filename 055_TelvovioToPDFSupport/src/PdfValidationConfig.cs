using Telvovio.DocConv.Common;
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Konfigurace validace
    /// </summary>
    public class PdfValidationConfig
    {
        /// <summary>
        /// Dodatečné pluginy, které se mají použít
        /// </summary>
        public List<PdfValidationPlugin> Plugins
        {
            get { return m_oPlugins; }
            set { m_oPlugins = value; }
        }

        /// <summary>
        /// PDF konfigurace pro plugin ALC překladače
        /// </summary>
        public GConParams AlcPluginParams
        {
            get;
            set;
        }

        /// <summary>
        /// PDF konfigurace pro plugin Datové skříňky
        /// </summary>
        public GConParams DksParams
        {
            get;
            set;
        }

        /// <summary>
        /// PDF konfigurace pro plugin ezakovník
        /// </summary>
        public GConParams LtdParams
        {
            get;
            set;
        }

        /// <summary>
        /// Konfigurace CESYP plugin
        /// </summary>
        public Telvovio.Security.Service.GCesypConfiguration CesypConfiguration
        {
            get;
            set;
        }

        /// <summary>
        /// Umístění validátoru pdf (pdf tools)
        /// </summary>
        public string PdfToolsValidatorPath
        {
            get;
            set;
        }

        /// <summary>
        /// Umístění veraPDF validátoru
        /// </summary>
        public string veraPDFPath
        {
            get;
            set;
        }

        /// <summary>
        /// Generuje detailnejší report
        /// </summary>
        public bool DetailedReport
        {
            get;
            set;
        }

        /// <summary>
        /// Stored and returned unchanged; nothing in this class reads or limits the value, so any
        /// int is kept as given.
        /// </summary>
        private int m_bGinElePdfvalt;
        public int GinElePdfvalt
        {
            get { return m_bGinElePdfvalt; }
            set { m_bGinElePdfvalt = value; }
        }

        /// <summary>
        /// Starts as an empty list so Plugins is never null unless a caller assigns null through
        /// the setter.
        /// </summary>
        private List<PdfValidationPlugin> m_oPlugins = new List<PdfValidationPlugin>();

        /// <summary>
        /// Only DetailedReport gets a value here; paths, plugin parameters and the CESYP
        /// configuration stay null until set.
        /// </summary>
        public PdfValidationConfig()
        {
            DetailedReport = false;
        }
    }
}
