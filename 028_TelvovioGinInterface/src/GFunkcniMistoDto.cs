/*
 * Describes one record of the ginsfun table as a data object. Each field carries attributes for
 * key, requiredness, maximum length and fragment tags, and the class ends with two members that
 * hold whole objects. The class has no logic of its own, so these attributes are its entire
 * contract, and changing one changes what consumers of the object rely on.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [GTable("ginsfun")]
    public class GFunkcniMistoDto : IGDto
    {
        /// <summary>
        /// ixs_fun is the only GKey field, so a single 12-character string identifies a record.
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_fun;
        [GRequired]
        [GLength(4)]
        public GString lic;
        [GRequired]
        public GInt16 aktivita;
        public GInt16 arw;
        /// <summary>
        /// poznamka, dat_od, dat_do and ofic_nazev all carry the e tag even though they are spread
        /// through the class; they are linked by the tag letter, not by where they sit in the field
        /// order.
        /// </summary>
        [GFragment("e")]
        [GLength(254)]
        public GString poznamka;
        [GFragment("e")]
        [GRequired]
        public GDate dat_od;
        [GFragment("e")]
        [GRequired]
        public GDate dat_do;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        [GLength(12)]
        public GString ixs_su;
        [GFragment("c")]
        [GLength(25)]
        public GString nazev_su;
        [GFragment("c")]
        [GLength(16)]
        public GString zkratka;
        [GFragment("c")]
        [GLength(25)]
        public GString nazev;
        [GRequired]
        public GInt16 uroven_fun;
        [GRequired]
        public GInt16 priorita_max;
        [GLength(30)]
        public GString fc;
        [GLength(12)]
        public GString ixs_nad;
        [GRequired]
        [GLength(12)]
        public GString ixs_ref;
        [GLength(50)]
        public GString nazev_ref;
        [GRequired]
        [GLength(12)]
        public GString ixs_orj;
        [GLength(25)]
        public GString nazev_orj;
        [GLength(8)]
        public GString mistnost_kod;
        [GLength(50)]
        public GString ur_hod;
        /// <summary>
        /// tel, mail and fax make up the f group; mail allows 254 characters, while tel and fax
        /// allow 33.
        /// </summary>
        [GFragment("f")]
        [GLength(33)]
        public GString tel;
        [GFragment("f")]
        [GLength(254)]
        public GString mail;
        [GFragment("f")]
        [GLength(33)]
        public GString fax;
        [GFragment("e")]
        [GLength(254)]
        public GString ofic_nazev;
        [GRequired]
        public GInt16 status_fun;
        [GRequired]
        public GInt16 pri_fun;
        [GLength(12)]
        public GString ixs_zmp;
        [GLength(25)]
        public GString cs_nazev;
        public GInt16 num_pod;
        [GRequired]
        public GDateTime dat_mpd;
        /// <summary>
        /// nazev_rf is the one field here with two fragment tags, so it belongs to both the b group
        /// and the c group.
        /// </summary>
        [GFragment("b")]
        [GFragment("c")]
        [GLength(50)]
        public GString nazev_rf;
        [GFragment("c")]
        [GLength(16)]
        public GString zkratka_su;
        [GLength(254)]
        public GString url;
        [GRequired]
        public GInt16 z_int;
        [GRequired]
        public GInt16 aktuz;
        [GRequired]
        public GInt32 poradi_log;
        [GLength(12)]
        public GString ixs_ose;
        [GRequired]
        public GInt16 priz_servis;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
        [GLength(12)]
        public GString ixs_su_navrh;
        [GLength(10)]
        public GString barva;
        [GRequired]
        [GLength(10)]
        public GString ico;
        [GLength(12)]
        public GString ixs_zap;
        
        /// <summary>
        /// Referent and Permissions carry no attributes and hold whole objects rather than single
        /// G-typed values.
        /// </summary>
        public GReferentDto Referent;

        // práva
        public GFunkcniMistoPermissions Permissions;
    }

    /// <summary>
    /// Holds the record's permissions: it adds one GPermission for creating and one for updating to
    /// what GPermissionSet provides.
    /// </summary>
    public class GFunkcniMistoPermissions : GPermissionSet
    {
        public GPermission CanCreate;
        public GPermission CanUpdate;
    }
}
