using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Per-organisation-unit registry day row, keyed like gsslvrsu with ixs_orj in place of ixs_su.
    /// </summary>
    [GTable("sslvroj", DbRefresh=false, DbFromVersion="386.02.47.")]
    public class GSslvrojDto : IGDtoWithCompositeKey
    {
        #region KEY
        [GKey, GRequired, GLength(12)] public GString ixs_orj;
        [GKey(Order = 1), GRequired, GLength(7)] public GString sslden;        // KEY dne
        [GKey(Order = 2), GRequired  ] public GInt32 subrada;   // KEY sub-rada
        #endregion
        [GRequired                                  ] public GInt16 aktivita;   // aktivita
                                                      public GDate   dat_od;      // datum od
                                                      public GDate   dat_do;      // datum do
        [GRequired                                  ] public GDateTime dat_zmena; // datum zmeny zaznamu
        [GRequired,GLength(12)                      ] public GString zmenu_prov;  // provedeno (zmenu zapsal uzivatel: XXXXXXXXXXXX)
        /// <summary>
        /// The column names, as the table controller names them.
        /// </summary>
        public static class Column
        {
            public const string aktivita = "aktivita";
            public const string dat_do = "dat_do";
            public const string dat_od = "dat_od";
            public const string dat_zmena = "dat_zmena";
            public const string ixs_orj = "ixs_orj";
            public const string sslden = "sslden";
            public const string zmenu_prov = "zmenu_prov";
        }
    }
}
