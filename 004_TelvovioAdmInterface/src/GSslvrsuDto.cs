using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Per-unit registry day row; the key is unit, day code and sub-series in that order.
    /// </summary>
    [GTable("sslvrsu", DbRefresh=false, DbFromVersion="390.02.29.")]
    public class GSslvrsuDto : IGDtoWithCompositeKey
    {
        #region KEY
        [GKey, GRequired, GLength(12)              ] public  GString ixs_su;              // KEY ixs_su
        /// <summary>
        /// Seven characters, the same as gsslsden.sslden, so day codes copy between the tables
        /// unchanged.
        /// </summary>
        [GKey(Order = 1), GRequired, GLength(7)    ] public  GString sslden;              // KEY dne spisove sluzby
        [GKey(Order = 2), GRequired                ] public  GInt32  subrada;             // KEY sub-rada
        #endregion
        [GRequired                                  ] public  GInt16  aktivita ;        // aktivita
                                                      public  GDate   dat_od;           // datum od
                                                      public  GDate   dat_do;           // datum do
        [GRequired                                  ] public  GDateTime dat_zmena  ;    // datum zmeny zaznamu
        [GRequired, GLength(12)                     ] public  GString zmenu_prov;       // provedeno (zmenu zapsal uzivatel: XXXXXXXXXXXX)
    }
}
