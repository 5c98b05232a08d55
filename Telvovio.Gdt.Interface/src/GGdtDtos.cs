/*
 * Carries licence packages, column and table descriptions, transaction-log events, system
 * parameters, and the request and result shapes for customer phases, revisions and price-list
 * items, all as DataContractSerializer contracts. Every member is a [DataMember] without an
 * explicit Name, so its wire name is the property name exactly as written, and renaming one, even
 * only in case, changes the contract for both sides. Parents hold their children in arrays, which
 * stay null until a sender fills them. Nullable members may travel empty, while non-nullable ones
 * are always serialized and read as their default (0, false) when the sender leaves them unset.
 */
using System;
using System.Runtime.Serialization;

namespace Telvovio.Gdt.Interface
{
    /// <summary>
    /// A licence package (vas.gdeslip with its certificate version, vas.gdeslcb): its items, the databases
    /// and licences it covers, and the item list; the members as the package's SQL and XML name them.
    /// </summary>
    [DataContract]
    public class GLicencniBalikDto
    {
        /// <summary>
        /// GLicencniBalikPolozkaDto, GLicencniBalikDatabaseDto and GLicencniBalikLicenceDto each
        /// declare an ixs_lip of the same name and type, so a row taken out of its parent array
        /// still carries this value.
        /// </summary>
        [DataMember] public string ixs_lip { get; set; }
        [DataMember] public string nazev { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a missing date stays null instead of turning into
        /// DateTime.MinValue; every dat_* member of this file follows the same pattern.
        /// </summary>
        [DataMember] public DateTime? dat_od { get; set; }
        [DataMember] public DateTime? dat_do { get; set; }
        [DataMember] public DateTime? dat_gen_cert { get; set; }
        [DataMember] public string poznamka { get; set; }
        [DataMember] public short? aktivita { get; set; }
        [DataMember] public DateTime? dat_zmena { get; set; }
        [DataMember] public string zmenu_prov { get; set; }
        [DataMember] public string ico_fakt { get; set; }
        [DataMember] public string nazev_fakt { get; set; }
        [DataMember] public string ixp { get; set; }
        /// <summary>
        /// verze is the only non-nullable scalar of the package, so it is always written and reads
        /// as 0 when the sender does not set it.
        /// </summary>
        [DataMember] public int verze { get; set; }
        /// <summary>
        /// The four child arrays are null rather than empty when nothing was filled, so a reader
        /// has to check before iterating. Unless Order is given, DataContractSerializer writes
        /// members in alphabetical order, not in declaration order.
        /// </summary>
        [DataMember] public GLicencniBalikPolozkaDto[] Polozky { get; set; }
        [DataMember] public GLicencniBalikDatabaseDto[] Database { get; set; }
        [DataMember] public GLicencniBalikLicenceDto[] Licence { get; set; }
        [DataMember] public GLicencniBalikCiselnikPolozkaDto[] CiselnikPolozek { get; set; }
    }

    /// <summary>An item of a licence package (vas.gdedlip with its product texts, vas.gdecpro).</summary>
    [DataContract]
    public class GLicencniBalikPolozkaDto
    {
        [DataMember] public string ixs_lip { get; set; }
        /// <summary>
        /// radek_lip and pocet are nullable ints, so an item can travel without a row number or a
        /// count, and a reader cannot assume a value.
        /// </summary>
        [DataMember] public int? radek_lip { get; set; }
        [DataMember] public string pol { get; set; }
        [DataMember] public string ppol { get; set; }
        [DataMember] public int? pocet { get; set; }
        [DataMember] public short? rezim_lic { get; set; }
        [DataMember] public DateTime? dat_od { get; set; }
        [DataMember] public DateTime? dat_do { get; set; }
        [DataMember] public string poznamka { get; set; }
        /// <summary>
        /// pol, popis, popis_eng and zkratka have the same names and types as the four members of
        /// GLicencniBalikCiselnikPolozkaDto, so an item's texts can be copied from a product-list
        /// entry member by member.
        /// </summary>
        [DataMember] public string popis { get; set; }
        [DataMember] public string popis_eng { get; set; }
        [DataMember] public string zkratka { get; set; }
        [DataMember] public string lic { get; set; }
    }

    /// <summary>A database a licence package covers (vas.ginvlif).</summary>
    [DataContract]
    public class GLicencniBalikDatabaseDto
    {
        [DataMember] public string ixs_lip { get; set; }
        /// <summary>
        /// db_guid is a string, not a Guid, so its text form passes through unchanged, and any
        /// comparison with another db_guid has to agree on case and formatting.
        /// </summary>
        [DataMember] public string db_guid { get; set; }
        [DataMember] public DateTime? dat_od { get; set; }
        [DataMember] public DateTime? dat_do { get; set; }
        [DataMember] public string poznamka { get; set; }
    }

    /// <summary>A licence of a package (vas.gdevlid with the licence's physical licence and name) and its organisations.</summary>
    [DataContract]
    public class GLicencniBalikLicenceDto
    {
        [DataMember] public string ixs_lip { get; set; }
        [DataMember] public string lic { get; set; }
        [DataMember] public DateTime? dat_od { get; set; }
        [DataMember] public DateTime? dat_do { get; set; }
        [DataMember] public string poznamka { get; set; }
        /// <summary>
        /// lic_fyz and lic also appear on every element of Ica, so an organisation row still
        /// carries both licence values when it is read on its own.
        /// </summary>
        [DataMember] public string lic_fyz { get; set; }
        [DataMember] public string nazev { get; set; }
        [DataMember] public GLicencniBalikLicenceIcoDto[] Ica { get; set; }
    }

    /// <summary>An organisation (IČO) of a licence (vas.gdevico with its subject, vas.ginsesu).</summary>
    [DataContract]
    public class GLicencniBalikLicenceIcoDto
    {
        [DataMember] public string ico_adm { get; set; }
        [DataMember] public string lic_fyz { get; set; }
        [DataMember] public string lic { get; set; }
        [DataMember] public DateTime? dat_od { get; set; }
        [DataMember] public DateTime? dat_do { get; set; }
        [DataMember] public string poznamka { get; set; }
        [DataMember] public string ixs_esu { get; set; }
        [DataMember] public string nazev { get; set; }
        [DataMember] public string zkratka { get; set; }
        [DataMember] public string ob_jmeno { get; set; }
        /// <summary>
        /// typ_esu, stat and typ_org are coded shorts that nothing in these types interprets; they
        /// are nullable, so each must be checked before .Value is read.
        /// </summary>
        [DataMember] public short? typ_esu { get; set; }
        [DataMember] public short? stat { get; set; }
        [DataMember] public string psc { get; set; }
        [DataMember] public string obec { get; set; }
        [DataMember] public string cast_obce { get; set; }
        [DataMember] public string ulice { get; set; }
        [DataMember] public string cor { get; set; }
        [DataMember] public string cpop { get; set; }
        [DataMember] public short? typ_org { get; set; }
    }

    /// <summary>An item of the product list a package names (vas.gdecnpo).</summary>
    [DataContract]
    public class GLicencniBalikCiselnikPolozkaDto
    {
        [DataMember] public string pol { get; set; }
        [DataMember] public string popis { get; set; }
        [DataMember] public string popis_eng { get; set; }
        [DataMember] public string zkratka { get; set; }
    }

    /// <summary>
    /// One phase of a result list, holding the code and its text; it has the same members as
    /// GGdtZakaznikDoporucenaFaze.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikPovolenaFaze
    {
        [DataMember] public string faze { get; set; }
        [DataMember] public string faze_txt { get; set; }
    }

    /// <summary>
    /// dat_revoke is nullable, so a revision without that date travels empty instead of with a
    /// default date.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikZakazanaRevize
    {
        [DataMember] public string revize { get; set; }
        [DataMember] public DateTime? dat_revoke { get; set; }
    }

    /// <summary>
    /// verze_db is a non-nullable short, so it is always sent and is 0 if the caller forgets it.
    /// GDbInfoDto holds verze_db as an int, so copying from there needs a narrowing cast.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikPovoleneFazeRequest
    {
        [DataMember] public string lic { get; set; }
        [DataMember] public short verze_db { get; set; }
    }

    /// <summary>A description of a table column (vas.gdedslo) in one format, culture and kind.</summary>
    [DataContract]
    public class GGdedsloDto
    {
        [DataMember] public string tabulka { get; set; }
        [DataMember] public string sloupec { get; set; }
        /// <summary>
        /// popis is raw bytes. Turning them into text depends on popis_format, which these types
        /// leave to whoever reads them.
        /// </summary>
        [DataMember] public short popis_format { get; set; }
        [DataMember] public short kultura { get; set; }
        [DataMember] public short typ_popisu { get; set; }
        [DataMember] public byte[] popis { get; set; }
    }

    /// <summary>An event of the transaction log (vas.ginsevn) with its detail items (vas.gindevn); the SQL binds the members by name.</summary>
    [DataContract]
    public class GTransakcniProtokolUdalostDto
    {
        /// <summary>
        /// An event may travel without evn_por_cislo or the iud_por_od/iud_por_do range.
        /// log_por_cislo, ktg_evn, typ_evn and res_evn are non-nullable, so they are always written
        /// and read as 0 when absent.
        /// </summary>
        [DataMember] public int? evn_por_cislo { get; set; }
        [DataMember] public int log_por_cislo { get; set; }
        [DataMember] public int? iud_por_od { get; set; }
        [DataMember] public int? iud_por_do { get; set; }
        [DataMember] public DateTime? dat_evn { get; set; }
        [DataMember] public int ktg_evn { get; set; }
        [DataMember] public short typ_evn { get; set; }
        [DataMember] public short res_evn { get; set; }
        [DataMember] public string proces_id { get; set; }
        [DataMember] public string proces_txt { get; set; }
        [DataMember] public short? typ_subj { get; set; }
        [DataMember] public string sxs_subj { get; set; }
        [DataMember] public string tab_name { get; set; }
        /// <summary>
        /// Data is null, not empty, when the event's detail items were not loaded.
        /// </summary>
        [DataMember] public GTransakcniProtokolUdalostDataDto[] Data { get; set; }
    }

    /// <summary>One detail item of a transaction-log event (vas.gindevn): the value and its display text.</summary>
    [DataContract]
    public class GTransakcniProtokolUdalostDataDto
    {
        [DataMember] public string var_name { get; set; }
        [DataMember] public string var_name_txt { get; set; }
        /// <summary>
        /// var_value is a string whatever its kind, so numbers and dates must be parsed according
        /// to dat_typ.
        /// </summary>
        [DataMember] public string var_value { get; set; }
        [DataMember] public string var_value_txt { get; set; }
        /// <summary>
        /// dat_typ is a short while GTransakcniProtokolTypDatEnum is int-based, so it needs an
        /// explicit cast. For example, (GTransakcniProtokolTypDatEnum)2 gives cislo_cele.
        /// </summary>
        [DataMember] public short dat_typ { get; set; }
    }

    /// <summary>A system parameter (vas.gincpar) with its long description, phases, values and configuration levels.</summary>
    [DataContract]
    public class GParametrDto
    {
        [DataMember] public string param_txt { get; set; }
        [DataMember] public string k_v { get; set; }
        /// <summary>
        /// Every priz_* flag here is a nullable short, so a flag the source leaves null stays null
        /// and needs a check before .Value is read.
        /// </summary>
        [DataMember] public short? priz_num { get; set; }
        [DataMember] public short? priz_zobr { get; set; }
        [DataMember] public string popis { get; set; }
        [DataMember] public short? aktivita { get; set; }
        [DataMember] public short? priz_cen { get; set; }
        [DataMember] public short? priz_tem { get; set; }
        [DataMember] public string k_s { get; set; }
        [DataMember] public string submodel { get; set; }
        [DataMember] public DateTime? dat_zmena { get; set; }
        [DataMember] public string login_uziv { get; set; }
        [DataMember] public short? priz_rp { get; set; }
        [DataMember] public short? typ_par { get; set; }
        [DataMember] public string ixs_cis { get; set; }
        [DataMember] public short? priz_glob { get; set; }
        [DataMember] public DateTime? dat_mpd { get; set; }
        [DataMember] public short? form_pop { get; set; }
        [DataMember] public string param_sgrp { get; set; }
        [DataMember] public string spl_1 { get; set; }
        [DataMember] public string spl_2 { get; set; }
        [DataMember] public string spl_3 { get; set; }
        [DataMember] public short? priz_hrom { get; set; }
        /// <summary>
        /// config and config_txt appear again on each GHodnotaParametru under the same names.
        /// </summary>
        [DataMember] public string config { get; set; }
        [DataMember] public string config_txt { get; set; }
        [DataMember] public short? priz_multi { get; set; }
        [DataMember] public short? priz_passwd { get; set; }
        [DataMember] public short? povol_null { get; set; }
        [DataMember] public short? priz_crypt { get; set; }
        [DataMember] public short? priz_hash { get; set; }
        [DataMember] public string param_rsx { get; set; }
        [DataMember] public short? priz_long { get; set; }
        [DataMember] public short? priz_zobr_adm { get; set; }
        [DataMember] public string popis_long { get; set; }
        /// <summary>
        /// Faze, Hodnoty and Urovne stay null until filled. Each child type declares a param member
        /// of its own, which GParametrDto itself lacks.
        /// </summary>
        [DataMember] public GFazeParametru[] Faze { get; set; }
        [DataMember] public GHodnotaParametru[] Hodnoty { get; set; }
        [DataMember] public GUrovenParametru[] Urovne { get; set; }
    }

    /// <summary>A phase in which a parameter applies (vas.gincpaf with the phase text).</summary>
    [DataContract]
    public class GFazeParametru
    {
        [DataMember] public string faze { get; set; }
        [DataMember] public string param { get; set; }
        /// <summary>
        /// aktivita and aktivita_usr are separate nullable shorts, so either one can be set without
        /// the other.
        /// </summary>
        [DataMember] public short? aktivita { get; set; }
        [DataMember] public short? aktivita_usr { get; set; }
        [DataMember] public string faze_txt { get; set; }
    }

    /// <summary>A value of a parameter (vas.ginchop) with its long description.</summary>
    [DataContract]
    public class GHodnotaParametru
    {
        [DataMember] public string param { get; set; }
        [DataMember] public string config { get; set; }
        [DataMember] public string config_txt { get; set; }
        [DataMember] public string k_s { get; set; }
        [DataMember] public string popis { get; set; }
        [DataMember] public short? aktivita { get; set; }
        [DataMember] public DateTime? dat_zmena { get; set; }
        [DataMember] public short? form_pop { get; set; }
        [DataMember] public DateTime? dat_mpd { get; set; }
        [DataMember] public string param_rsx { get; set; }
        [DataMember] public string popis_long { get; set; }
    }

    /// <summary>A configuration level at which a parameter may be set (vas.gincpau with the level text).</summary>
    [DataContract]
    public class GUrovenParametru
    {
        /// <summary>
        /// uroven_cfg is a nullable short paired with its text, so a level can arrive with the text
        /// only.
        /// </summary>
        [DataMember] public short? uroven_cfg { get; set; }
        [DataMember] public string param { get; set; }
        [DataMember] public short? aktivita_usr { get; set; }
        [DataMember] public string uroven_cfg_txt { get; set; }
    }

    /// <summary>
    /// Has the same shape as GGdtZakaznikPovoleneFazeRequest: lic plus a non-nullable short
    /// verze_db that defaults to 0.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikZakazaneRevizeProLicenciRequest
    {
        [DataMember] public string lic { get; set; }
        [DataMember] public short verze_db { get; set; }
    }

    /// <summary>
    /// Takes faze where the other revision request takes lic; verze_db again defaults to 0 when
    /// unset.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikZakazaneRevizeProFaziRequest
    {
        [DataMember] public string faze { get; set; }
        [DataMember] public short verze_db { get; set; }
    }

    /// <summary>
    /// Sends lic and verze_db, with the same shape and defaults as the other licence requests.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikPolozkyCenikuRequest
    {
        [DataMember] public string lic { get; set; }
        [DataMember] public short verze_db { get; set; }
    }

    /// <summary>
    /// pol, ppol and pocet match GLicencniBalikPolozkaDto in name and type, so a result row maps
    /// onto a package item member by member.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikPolozkaCeniku
    {
        [DataMember] public string pol { get; set; }
        [DataMember] public string ppol { get; set; }
        [DataMember] public int? pocet { get; set; }
    }

    /// <summary>
    /// Mixes required and optional members. doporucene is a non-nullable bool, so it is false
    /// unless set. sub_verze_db and revize_adz are nullable, so a caller can leave them out.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikDoporuceneRevizeRequest
    {
        [DataMember] public string lic { get; set; }
        [DataMember] public string db_guid { get; set; }
        [DataMember] public bool doporucene { get; set; }
        [DataMember] public short verze_db { get; set; }
        [DataMember] public short? sub_verze_db { get; set; }
        [DataMember] public int? revize_adz { get; set; }
        /// <summary>
        /// cfu and typRevize are arrays that stay null when not set, and a null has to be told
        /// apart from an empty array.
        /// </summary>
        [DataMember] public char[] cfu { get; set; }
        [DataMember] public string faze { get; set; }
        [DataMember] public string nadFaze { get; set; }
        [DataMember] public string[] typRevize { get; set; }
        [DataMember] public string revizeLike { get; set; }
    }

    /// <summary>
    /// Has the same shape and defaults as the other licence requests.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikDoporuceneFazeRequest
    {
        [DataMember] public string lic { get; set; }
        [DataMember] public short verze_db { get; set; }
    }

    /// <summary>
    /// Has the same members as GGdtZakaznikPovolenaFaze.
    /// </summary>
    [DataContract]
    public class GGdtZakaznikDoporucenaFaze
    {
        [DataMember] public string faze { get; set; }
        [DataMember] public string faze_txt { get; set; }
    }

    /// <summary>A description of a table (vas.gdedtab) in one format, culture and kind.</summary>
    [DataContract]
    public class GGdedtabDto
    {
        /// <summary>
        /// Has the same layout as GGdedsloDto without sloupec, so the same popis_format rule
        /// applies to popis.
        /// </summary>
        [DataMember] public string tabulka { get; set; }
        [DataMember] public short popis_format { get; set; }
        [DataMember] public short kultura { get; set; }
        [DataMember] public short typ_popisu { get; set; }
        [DataMember] public byte[] popis { get; set; }
    }

    /// <summary>The kind of a detail value of a transaction-log event (gindevn.dat_typ).</summary>
    public enum GTransakcniProtokolTypDatEnum
    {
        /// <summary>
        /// The explicit numbers are the stored dat_typ codes, so renumbering or reordering members
        /// would change what existing values mean.
        /// </summary>
        text = 1,
        cislo_cele = 2,
        datum = 3,
        datum_cas = 4,
        /// <summary>Modified data of an object (no code in the source names its number; the next free one).</summary>
        ModifovanaDataObjektu = 5
    }
}
