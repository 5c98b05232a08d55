/*
 * Carries the parameters of a report: a theme, a print flag, ten free string slots Par0 to Par9,
 * and optional caption, validity, server method names, restriction, IXP, report DTO, report file
 * and favourites flag. The single constructor requires only the theme and fills all other
 * properties from optional arguments whose defaults equal the DefaultValue attributes.
 */
using Telvovio.General;
using Telvovio.Report.Interface;
using System;
using System.ComponentModel;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GReportParam : IGDto
    {
        #region Public Properties

        /// <summary>
        /// DefaultValue only records metadata for serializers and designers and does not initialise
        /// the property, so the actual values come from the constructor.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public String Thema { get; set; }

        [DefaultValue(true)]
        public bool Print { get; set; }

        [DefaultValue(false)]
        public bool UseFavorits { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Platnost { get; set; }

        /// <summary>
        /// Par0 to Par9 are positional slots that this class gives no meaning to; each defaults to
        /// the empty string.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public String Par0 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par1 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par2 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par3 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par4 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par5 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par6 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par7 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par8 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Par9 { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String Caption { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String ServerParameterMethod { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String ServerRestrictionAlvMethod { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String RestrictionALV { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public String IXP { get; set; }
        /// <summary>
        /// Stays null unless a GReportDto is passed to the constructor or set later.
        /// </summary>
        [DefaultValue(null), GTypeScript(Type = "any")]
        public GReportDto? ReportDTO { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ReportFile { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Only thema is required, and a null theme is stored as given. Because platnost follows
        /// par9 in the parameter list, a positional caller must pass all ten Par values before it,
        /// whereas named arguments avoid this. The parameter useFavorites feeds the property
        /// spelled UseFavorits.
        /// </summary>
        public GReportParam(String thema, bool print = true, String par0 = "", String par1 = "", String par2 = "", String par3 = "",
            String par4 = "", String par5 = "", String par6 = "", String par7 = "", String par8 = "", String par9 = "", String platnost = "",
            String caption = "", string serverParameterMethod = "", string serverRestrictionAlvMethod = "", string restrictionALV = "",
            string ixp = "", GReportDto? reportDTO = null, string reportFile = "", bool useFavorites = false)
        {
            Thema = thema;
            Print = print;
            Par0 = par0;
            Par1 = par1;
            Par2 = par2;
            Par3 = par3;
            Par4 = par4;
            Par5 = par5;
            Par6 = par6;
            Par7 = par7;
            Par8 = par8;
            Par9 = par9;
            Platnost = platnost;
            Caption = caption;
            ServerRestrictionAlvMethod = serverRestrictionAlvMethod;
            RestrictionALV = restrictionALV;
            ServerParameterMethod = serverParameterMethod;
            IXP = ixp;
            ReportDTO = reportDTO;
            ReportFile = reportFile;
            UseFavorits = useFavorites;
        }
        #endregion


    }


}
