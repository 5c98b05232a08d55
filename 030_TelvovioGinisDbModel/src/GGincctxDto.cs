/*
 * Describes one row of the gincctx table, with attributes that mark glob_prom as the key, flag the
 * required columns and cap string lengths. The class only holds data and has no behaviour of its
 * own.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.General;

namespace Telvovio.Ginis.DbModel {
    [GTable("gincctx", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GGincctxDto : IGDto {
        [GKey] [GRequired] [GLength(18)] public GString   glob_prom;
        [GRequired] public GInt16     DataType;
        [GLength(7)] public GString   tabname_tgpr;
        [GLength(254)] public GString   popis;
        [GRequired] [GLength(4)] public GString   garant_orj;
        [GLength(254)] public GString   Note;
        [GRequired] public GInt16     priz_obsolete;
        [GRequired] public GInt16     aktivita;
        public GInt16     uroven_cfg;
        [GRequired] [GLength(254)] public GString   k_xml;
        
        /// <summary>
        /// Unlike the fields above, these two carry no length or required attribute.
        /// </summary>
        public GString   dl_name;
        public GString   sl_name;

        public GGincctxDto() {} 
    }

 }
