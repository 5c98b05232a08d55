/*
 * Declares the wflssez record, keyed on server_name, and matches GWflsserDto without priorita and
 * typ_eps. server_name_fyz and ixs_lpc are required, while nazev, poznamka, ldb, pdb and the GBlob
 * srv_cert are not.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflssez", DbFromVersion = "384.02.12.")]
    public class GWflssezDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(30)]
        public GString server_name;
        [GLength(50)]
        public GString nazev;
        [GLength(50)]
        public GString poznamka;
        [GRequired]
        public GInt16 typ_srv;
        [GLength(254)]
        public GString ldb;
        [GLength(254)]
        public GString pdb;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        [GLength(254)]
        public GString server_name_fyz;
        public GBlob srv_cert;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
    }
}
