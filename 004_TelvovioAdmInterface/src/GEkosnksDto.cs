/*
 * Fields of table ekosnks, keyed by ico then nks, and the widest shape in this document: naming
 * and validity fields, 16-bit values of which several are required, a 32-bit orgnum, and long runs
 * of short strings not marked GRequired. It shares field names, types and lengths with
 * neighbouring shapes, such as ico and the required lic of length 4 with GEkosucsDto and
 * GEkosuusDto.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "390.04.41.", Name = "ekosnks")]
    public class GEkosnksDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(10)]
        public GString ico;

        /// <summary>
        /// nks has length 12, matching the nks field of GEkoniniDto.
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(12)]
        public GString nks;

        [GRequired]
        [GLength(4)]
        public GString lic;

        [GRequired]
        public GInt16 aktivita;

        public GInt16 arw;

        [GLength(50)]
        public GString poznamka;

        /// <summary>
        /// dat_od and dat_do, like dat_od_issp and dat_do_issp further down, are GDate values, and
        /// none of the four is marked GRequired.
        /// </summary>
        public GDate dat_od;

        public GDate dat_do;

        /// <summary>
        /// nazev allows 60 here against 50 in GEkosucsDto and GEkosuusDto, and zkratka below allows
        /// 20 against 16.
        /// </summary>
        [GLength(60)]
        public GString nazev;

        [GLength(20)]
        public GString zkratka;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        [GLength(12)]
        public GString ixs_su;

        /// <summary>
        /// orgnum is the only GInt32 field among the shapes in this document.
        /// </summary>
        public GInt32 orgnum;

        [GLength(10)]
        public GString ico_p;

        /// <summary>
        /// priz_isl is required here but not in GEkoniniDto.
        /// </summary>
        [GRequired]
        public GInt16 priz_isl;

        [GRequired]
        [GLength(12)]
        public GString ued;


        [GLength(60)]
        public GString cs_nazev;
 
        [GRequired]
        [GLength(12)]
        public GString ixs_esu;

        public GInt16 rok_od;

        public GInt16 rok_do;

        [GRequired]
        public GInt16 akt_prohl;

        [GLength(12)]
        public GString acckey;

        [GLength(3)]
        public GString uea;

        [GLength(4)]
        public GString ueb;

        [GLength(12)]
        public GString uec;

        [GLength(12)]
        public GString uee;

        [GLength(3)]
        public GString uef;

        [GLength(16)]
        public GString ueg;

        [GLength(4)]
        public GString ueh;

        [GLength(4)]
        public GString uei;

        [GLength(12)]
        public GString uej;

        [GLength(16)]
        public GString te0;

        [GLength(16)]
        public GString te1;

        [GLength(16)]
        public GString te2;

        [GLength(6)]
        public GString te3;

        [GLength(12)]
        public GString te4;

        /// <summary>
        /// ico_ext keeps the length 10 of ico, and nks_ext keeps the length 12 of nks.
        /// </summary>
        [GLength(10)]
        public GString ico_ext;

        [GLength(12)]
        public GString nks_ext;

        [GRequired]
        public GInt16 priz_pam;

        [GLength(6)]
        public GString id_okres;

        [GRequired]
        public GInt16 priz_ped;

        [GLength(12)]
        public GString ixs_oce;

        [GRequired]
        public GInt16 priz_prev_nks;

        [GRequired]
        public GInt16 priz_zdrav;

        [GRequired]
        public GInt16 priz_mise;

        [GLength(3)]
        public GString drzar;

        [GLength(3)]
        public GString pcz;

        [GLength(20)]
        public GString fm_iissp;

        public GDate dat_od_issp;

        public GDate dat_do_issp;
    }
}
