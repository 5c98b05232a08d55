/*
 * Carries what the update-support service exchanges: a database's identity, settings and contact
 * details, update packages with the objects they change, the open development zone, and foreign
 * keys of the data model with their column pairs. All types are DataContractSerializer contracts
 * whose wire names are the property names. GGdzBalikFilterDto names a package with the same four
 * members that open GGdzBalikDto, and GGdeagdzDto shares three of them, so a filter can be built
 * from either type member by member.
 */
using System;
using System.Runtime.Serialization;

namespace Telvovio.GdtSupport.Interface
{
    /// <summary>What the update-support service is told about a database (vas.ginscfd, the application revision, the machine).</summary>
    [DataContract]
    public class GDbInfoDto
    {
        /// <summary>
        /// lic, ico and the other strings may be null. The ints, by contrast, are always serialized
        /// and arrive as 0 when unset, so a receiver cannot tell "not set" from zero.
        /// </summary>
        [DataMember] public string lic { get; set; }
        [DataMember] public string ico { get; set; }
        [DataMember] public string typ_db { get; set; }
        /// <summary>
        /// verze_db is an int here but a short in the Telvovio.Gdt.Interface requests, so copying
        /// it there needs a cast that throws OverflowException in a checked context above
        /// short.MaxValue.
        /// </summary>
        [DataMember] public int verze_db { get; set; }
        [DataMember] public int sub_verze_db { get; set; }
        [DataMember] public int revize_adz { get; set; }
        [DataMember] public int typ_inst { get; set; }
        /// <summary>
        /// Every priz_* value is a plain int, so an unset flag and a flag holding 0 look the same
        /// to the receiver.
        /// </summary>
        [DataMember] public int priz_archiv { get; set; }
        [DataMember] public int priz_blob { get; set; }
        [DataMember] public int stav_db { get; set; }
        [DataMember] public int priz_adm { get; set; }
        [DataMember] public int s_eko { get; set; }
        [DataMember] public int s_ssl { get; set; }
        [DataMember] public int s_reg { get; set; }
        [DataMember] public int priz_d { get; set; }
        [DataMember] public int kultura { get; set; }
        [DataMember] public string gin_typ_inst { get; set; }
        [DataMember] public int priz_multikult { get; set; }
        [DataMember] public int priz_azure { get; set; }
        [DataMember] public int priz_unicode { get; set; }
        [DataMember] public string edi { get; set; }
        [DataMember] public int idle_ping { get; set; }
        [DataMember] public string servername { get; set; }
        [DataMember] public string db_name { get; set; }
        /// <summary>
        /// dat_test_od is the only nullable member, so it alone can show that a value was never
        /// set.
        /// </summary>
        [DataMember] public DateTime? dat_test_od { get; set; }
        [DataMember] public string mail_adl { get; set; }
        [DataMember] public string tel_adl { get; set; }
        [DataMember] public string pozn_adl { get; set; }
        [DataMember] public string mail_chyby { get; set; }
        [DataMember] public string tel_chyby { get; set; }
        [DataMember] public string pozn_chyby { get; set; }
        [DataMember] public int verze_apl { get; set; }
        [DataMember] public int sub_verze_apl { get; set; }
        /// <summary>
        /// revize is a string, while revize_apl and revize_adz are ints, so comparing them needs
        /// parsing first.
        /// </summary>
        [DataMember] public int revize_apl { get; set; }
        [DataMember] public string revize { get; set; }
        [DataMember] public string faze { get; set; }
        [DataMember] public string pc_name { get; set; }
        [DataMember] public string user_name { get; set; }
        [DataMember] public string db_guid { get; set; }
        [DataMember] public int priz_vyvoj { get; set; }
        [DataMember] public int priz_multitenant { get; set; }
        [DataMember] public int gdz_nocheckversion { get; set; }
    }

    /// <summary>An update package as the update-support service lists it.</summary>
    [DataContract]
    public class GGdtExtDto
    {
    }

    /// <summary>A run of an update package as the update-support service records it.</summary>
    [DataContract]
    public class GGinlgdvDto
    {
    }
    /// <summary>The four values that name an update package (the SQL binds them by name).</summary>
    [DataContract]
    public class GGdzBalikFilterDto
    {
        [DataMember] public int verze_db { get; set; }
        [DataMember] public int sub_verze_db { get; set; }
        [DataMember] public int revize_adz { get; set; }
        /// <summary>
        /// db_target is a string in both the filter and the package, so the match depends on the
        /// exact text.
        /// </summary>
        [DataMember] public string db_target { get; set; }
    }

    /// <summary>An update package (vas.gdesadz with vas.gdesgdz) with the objects it changes (Obsah).</summary>
    [DataContract]
    public class GGdzBalikDto
    {
        [DataMember] public int verze_db { get; set; }
        [DataMember] public int sub_verze_db { get; set; }
        [DataMember] public int revize_adz { get; set; }
        [DataMember] public string db_target { get; set; }
        [DataMember] public DateTime? dat_od { get; set; }
        [DataMember] public DateTime? dat_do { get; set; }
        /// <summary>
        /// stav_rev_adz is nullable, so a package can be listed without a state.
        /// </summary>
        [DataMember] public short? stav_rev_adz { get; set; }
        [DataMember] public string poznamka { get; set; }
        /// <summary>
        /// Obsah is null, not empty, until the package's objects are loaded.
        /// </summary>
        [DataMember] public GGdedgdzDto[] Obsah { get; set; }
    }

    /// <summary>An object changed by an update package (vas.gdedgdz).</summary>
    [DataContract]
    public class GGdedgdzDto
    {
        [DataMember] public short? typ_obj_gdz { get; set; }
        [DataMember] public string obj_gdz { get; set; }
        [DataMember] public string svn_id { get; set; }
        [DataMember] public DateTime? dat_zmena { get; set; }
        [DataMember] public string orj_autor { get; set; }
        [DataMember] public string mail_from { get; set; }
        [DataMember] public string messageid { get; set; }
        /// <summary>
        /// verze_obj and sub_verze_obj are nullable ints, while the package's own version members
        /// are not.
        /// </summary>
        [DataMember] public int? verze_obj { get; set; }
        [DataMember] public int? sub_verze_obj { get; set; }
        [DataMember] public string autor { get; set; }
        [DataMember] public string komentar { get; set; }
        [DataMember] public string archiv_file { get; set; }
    }

    /// <summary>A development zone open now (vas.gdeagdz).</summary>
    [DataContract]
    public class GGdeagdzDto
    {
        [DataMember] public int verze_db { get; set; }
        [DataMember] public int sub_verze_db { get; set; }
        [DataMember] public int revize_adz { get; set; }
        /// <summary>
        /// dat_od is nullable, so a zone can arrive without its start.
        /// </summary>
        [DataMember] public DateTime? dat_od { get; set; }
    }

    /// <summary>A foreign key of the data model (vas.gdeslfk) with its column pairs; the SQL binds the members by name.</summary>
    [DataContract]
    public class GGdeslfkDto
    {
        [DataMember] public string fk_name { get; set; }
        [DataMember] public string tab_owner_p { get; set; }
        [DataMember] public string tab_name_p { get; set; }
        [DataMember] public string tab_owner_c { get; set; }
        [DataMember] public string tab_name_c { get; set; }
        /// <summary>
        /// typ_fk, priz_obsolete and aktivita are non-nullable shorts here, unlike the nullable
        /// aktivita of the Gdt types, so they read as 0 when absent.
        /// </summary>
        [DataMember] public short typ_fk { get; set; }
        [DataMember] public string nazev_p { get; set; }
        [DataMember] public string nazev_c { get; set; }
        [DataMember] public string popis_p { get; set; }
        [DataMember] public string popis_c { get; set; }
        [DataMember] public string poznamka { get; set; }
        /// <summary>
        /// verze_db_od and verze_db_do are non-nullable, so an unset bound arrives as 0 and not as
        /// null.
        /// </summary>
        [DataMember] public int verze_db_od { get; set; }
        [DataMember] public int verze_db_do { get; set; }
        [DataMember] public string orj_autor { get; set; }
        [DataMember] public string pozn_autor { get; set; }
        [DataMember] public short priz_obsolete { get; set; }
        [DataMember] public short aktivita { get; set; }
        [DataMember] public DateTime? dat_zmena { get; set; }
        [DataMember] public string zmenu_prov { get; set; }
        [DataMember] public string nazev { get; set; }
        /// <summary>
        /// Sloupce is null until the key's column pairs are loaded.
        /// </summary>
        [DataMember] public GGdedlfkDto[] Sloupce { get; set; }
    }

    /// <summary>One column pair of a foreign key (vas.gdedlfk).</summary>
    [DataContract]
    public class GGdedlfkDto
    {
        /// <summary>
        /// fk_name has the same name and type as the parent key's fk_name.
        /// </summary>
        [DataMember] public string fk_name { get; set; }
        [DataMember] public string coll_name_c { get; set; }
        [DataMember] public string coll_name_p { get; set; }
        /// <summary>
        /// coll_position places a pair within its key. The names coll_name_c and coll_name_p of one
        /// pair sit in the same element.
        /// </summary>
        [DataMember] public int coll_position { get; set; }
    }
}
