/*
 * Holds one row of the SeznamRealizatoru table as an IGDto, one public field per column, with
 * attributes marking required columns and string length bounds.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Interface
{
    [GTable("SeznamRealizatoru")]
    public class SeznamRealizatoruDto : IGDto
    {
        [GRequired()][GLength(50, 0)] public GString nazevR;
        [GRequired()][GLength(6, 0)] public GString cis_real;
        public GInt16 aktivitaR;
        [GRequired()][GLength(12, 0)] public GString ixs_fun;
        public GInt16 priz_kom;
        public GInt16 aktivitaK;
        [GRequired()] public GDateTime dat_zmena;
        /// <summary>
        /// Unlike the other string fields, this one has neither a required nor a length attribute.
        /// </summary>
        public GString nazev_rf;
        public GInt16 aktivifaF;
        [GLength(10, 0)] public GString ico;
        public GInt16 defaultRealizator;
    }
}
