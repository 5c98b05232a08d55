/*
 * Describes a wflsumi table record keyed by the 12-character ixs_umi. It holds GInt16 values from
 * sirka through strana_sirka, followed by string and date fields, and no field is marked
 * GRequired.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
   [GTable("wflsumi", DbRefresh = false, DbFromVersion = "384.0.0")]
   public class GWflsumiDto : IGDto
   {
        [GKey, GLength(12)] public GString ixs_umi;
        public GInt16 sirka;
        public GInt16 vyska;
        public GInt16 pozice_x;
        public GInt16 pozice_y;
        public GInt16 strana;
        public GInt16 strana_vyska;
        public GInt16 strana_sirka;
        [GLength(254)] public GString text_podp;
        [GLength(254)]public GString poznamka;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        [GLength(12)]public GString zmenu_prov;
    }
}
