/*
 * Declares the wflsser record, keyed on server_name alone; it holds every GWflssezDto field with
 * the same attributes, plus the required priorita and typ_eps.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsser", DbFromVersion = "384.02.12.")]
    public class GWflsserDto : IGDto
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
        public GInt16 priorita;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        public GInt16 typ_eps;
        [GRequired]
        [GLength(254)]
        public GString server_name_fyz;
        /// <summary>
        /// srv_cert is a GBlob with neither GRequired nor GLength, while ixs_lpc after it is
        /// required with length 12.
        /// </summary>
        public GBlob srv_cert;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
    }

}
