/*
 * Field-only DTO for ginvtvl that implements IGDtoWithCompositeKey, with a three-part key:
 * ixs_typ, ixs and ico.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginvtvl", DbRefresh = false, DbFromVersion = "388.03.63.")]
    public class GGinvtvlDto : IGDtoWithCompositeKey
    {
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_typ;

        [GKey(Order = 1), GRequired, GLength(12, 0)]
        public GString ixs;

        [GRequired]
        public GInt16 typ_vps;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

        /// <summary>
        /// ico is declared last, but its GKey Order of 2 makes it the third key field, after
        /// ixs_typ and ixs.
        /// </summary>
        [GKey(Order = 2), GRequired, GLength(10, 0)]
        public GString ico;

    }
}
