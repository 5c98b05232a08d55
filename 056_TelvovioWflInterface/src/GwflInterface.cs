/*
 * Declares value-carrying classes, each implementing IGDto, whose members use the G wrapper types
 * (GString, GInt16, GDateTime, GBoolean and so on). SslssplDto copies its twelve columns to and
 * from a SeznamRow. GDatovaZpravaDto is filled in one of two ways: from a tDelivery record, which
 * marks it as read from Isds, or from a GDatovaZpravaBaseInfoDto, which marks it as read from
 * Databaze. Its members are grouped into named fragments, and its permissions are nested objects.
 * The remaining classes are flat holders: paired value and flag sets for the settlement and
 * approval-step forms, a result object, request DTOs that extend one another, and small
 * Enabled/Checked switches collected by SchvalDetailDto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Telvovio.General;
using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;
using Newtonsoft.Json;
using static Telvovio.ControlsLogic.Interface.GSslssplDataSet;
using Telvovio.Support.DataMessage;
using static Telvovio.Wfl.Interface.SeznamInfoODatoveZpraveDataSet;

namespace Telvovio.Wfl.Interface
{
    #region [Cast pro CisSpl]

    [GModelProvider(typeof(GSslssplDataSet.SeznamRow))]
    public class SslssplDto : IGDto
    {
        [GLengthAttribute(254)]
        public GString spis_pl { get; set; }
        [GLengthAttribute(4)]
        public GString lic { get; set; }
        public GInt16 aktivita { get; set; }
        public GInt16 arw { get; set; }
        [GLengthAttribute(50)]
        public GString poznamka { get; set; }
        public GDate dat_od { get; set; }
        public GDate dat_do { get; set; }
        public GDateTime dat_zmena { get; set; }
        [GLengthAttribute(12)]
        public GString zmenu_prov { get; set; }
        [GLengthAttribute(50)]
        public GString nazev { get; set; }
        [GLengthAttribute(254)]
        public GString popis { get; set; }
        [GLengthAttribute(12)]
        public GString ixs_tre { get; set; }

        /// <summary>
        /// Copies each of the twelve columns from the given row into this DTO, replacing whatever
        /// it held before; the copy is one to one, with no null or length checks here.
        /// </summary>
        public void FromSeznamRow(SeznamRow from)
        {
            this.spis_pl = from.spis_pl;
            this.lic = from.lic;
            this.aktivita = from.aktivita;
            this.arw = from.arw;
            this.poznamka = from.poznamka;
            this.dat_od = from.dat_od;
            this.dat_do = from.dat_do;
            this.dat_zmena = from.dat_zmena;
            this.zmenu_prov = from.zmenu_prov;
            this.nazev = from.nazev;
            this.popis = from.popis;
            this.ixs_tre = from.ixs_tre;
        }

        /// <summary>
        /// Reverse of FromSeznamRow: writes all twelve values into a row the caller supplies, so
        /// the caller owns the row and its table. Any DTO property left null is written through as
        /// it stands.
        /// </summary>
        public void ToSeznamRow(SeznamRow to)
        {
            to.spis_pl = this.spis_pl;
            to.lic = this.lic;
            to.aktivita = this.aktivita;
            to.arw = this.arw;
            to.poznamka = this.poznamka;
            to.dat_od = this.dat_od;
            to.dat_do = this.dat_do;
            to.dat_zmena = this.dat_zmena;
            to.zmenu_prov = this.zmenu_prov;
            to.nazev = this.nazev;
            to.popis = this.popis;
            to.ixs_tre = this.ixs_tre;
        }
    }
    #endregion

    #region [Cast pro Ssspv]
    /// <summary>
    /// Unlike the other DTOs, this list row exposes public fields rather than properties, and it is
    /// mapped by the GTable name "Seznam" rather than by GModelProvider. Only ixp carries GKey and
    /// GRequired, so it is the one value that identifies a row.
    /// </summary>
    [GTable("Seznam")]
    public class DokSpisCiziListDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLengthAttribute(12)]
        public GString ixp;
        [GLengthAttribute(100)]
        public GString nazev;
        public GString vlastnik;
        [GLengthAttribute(50)]
        public GString akt_znacka;
        public GInt32 por_cislo;
        [GLengthAttribute(100)]
        public GString misto_vzniku;
        public GDateTime dat_pod;
        public GDate dat_odes;
        [GLengthAttribute(50)]
        public GString znacka_odes;
        public GDate dat_ze_dne;
        [GLengthAttribute(30)]
        public GString pod_cis;
        public GInt16 zpusob_dor;
        public GInt16 druh_zas;
        public GDate dat_predani;
        public GDateTime dat_prij_pod;
        [GLengthAttribute(12)]
        public GString ixs_esu;
        [GLengthAttribute(254)]
        public GString esu_txt;
        public GString s_pio_txt;
        public GString ixs_typ_txt;
        public GString nazev_fun_akt;
        [GLengthAttribute(50)]
        public GString poznamka;
        public GString zpusob_dor_txt;
        public GString nazev_su_do;
        public GString nazev_su;
        public GString nazev_rf;
        public GString typ_ag_txt;
        public GDateTime dat_zmena;
        public GDateTime dat_doruc;
        public GInt32 doctype_bitmap;
        public GInt32 el_bitmap;
        public GInt32 typ_entity_ico;
        public GInt32 pozice_spis_ico;
        public GInt32 technicke_vlastnosti_ico;
        public GInt32 stav_zpracovani_ico;

        /// <summary>
        /// These two fields have no length or key attributes and sit apart from the column-style
        /// fields above them.
        /// </summary>
        public GString m_err;
        public GInt16 m_vyber;
    }
    #endregion

    #region [Cast pro DokSpis/Sslzvd]

    [GModelProvider(typeof(SeznamInfoODatoveZpraveRow))]
    public class GDatovaZpravaDto : IGDto
    {
        /// <summary>
        /// The three public fragment names are built from one private prefix, so FRAGMENT_UDALOSTI
        /// is "FRAGMENT_DATOVA_ZPRAVA" + "_UDALOSTI"; renaming the prefix renames all three
        /// together.
        /// </summary>
        private const string FRAGMENT_PREFIX = "FRAGMENT_DATOVA_ZPRAVA";
        public const string FRAGMENT_DATOVA_ZPRAVA = FRAGMENT_PREFIX + "_DATA";
        public const string FRAGMENT_UDALOSTI = FRAGMENT_PREFIX + "_UDALOSTI";
        public const string FRAGMENT_PERMISSIONS = FRAGMENT_PREFIX + "_PERMISSIONS"; 

        [GKey]
        [GLengthAttribute(254)]
        public GString IdDatoveZpravy { get; set; }

        /// <summary>
        /// Both From methods set this as their last step, so it always records which of the two
        /// sources filled the object most recently.
        /// </summary>
        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        public ZpusobNacnetiInformaciODatoveZprave NactenoZ { get; set; }

        /// <summary>
        /// Has no setter and is recomputed from NactenoZ on every read, so it can never drift from
        /// the enum value.
        /// </summary>
        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        public GString NactenoZTxt
        {
            get { return IGWflCommon.ZpusobNacnetiInformaciODatoveZpraveToString(NactenoZ); }
        }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        [GLengthAttribute(12)]
        public GString Ixp { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        [GLengthAttribute(4)]
        public GString Lic { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        public GInt32 PorCislo { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        [GLengthAttribute(256)]
        public GString Odesilatel { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        [GLengthAttribute(256)]
        public GString Adresat { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        [GLengthAttribute(100)]
        public GString Vec { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        public GDateTime DatumDoruceni { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        public GDateTime DatumPrijetiDoDs { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        public GString Stav { get; set; }

        [GFragment(FRAGMENT_DATOVA_ZPRAVA)]
        public GString IxbDorucenky { get; set; }

        /// <summary>
        /// Neither From method fills Udalosti or Permissions; they stay null unless a caller
        /// assigns them. Each sits in its own fragment, apart from the data fragment.
        /// </summary>
        [GFragment(FRAGMENT_UDALOSTI)]
        public System.Collections.Generic.IList<GDatovaZpravaUdalost> Udalosti { get; set; }

        [GFragment(FRAGMENT_PERMISSIONS)]
        public GDatovaZpravaPermissionDto Permissions { get; set; }

        /// <summary>
        /// Leaves every property unset, including NactenoZ, which keeps its enum default until a
        /// From method runs.
        /// </summary>
        public GDatovaZpravaDto()
        {
        }

        /// <summary>
        /// Delegates to FromSeznamInfoODatoveZpraveRow; a null row still produces an object with
        /// NactenoZ set to Databaze.
        /// </summary>
        public GDatovaZpravaDto(GDatovaZpravaBaseInfoDto row)
        {
            FromSeznamInfoODatoveZpraveRow(row);
        }

        /// <summary>
        /// Delegates to FromTDelivery; the id is stored even when the delivery record is null.
        /// </summary>
        public GDatovaZpravaDto(GString idDatoveZpravy, tDelivery infoStavDZ)
        {
            FromTDelivery(idDatoveZpravy, infoStavDZ);
        }

        /// <summary>
        /// Overwrites only the members it finds data for. On an existing instance, anything the
        /// record lacks keeps its earlier value rather than being cleared.
        /// </summary>
        public void FromTDelivery(GString idDatoveZpravy, tDelivery infoStavDZ)
        {
            this.IdDatoveZpravy = idDatoveZpravy;
            // A null record leaves only IdDatoveZpravy and NactenoZ set.
            if (infoStavDZ != null)
            {
                // Subject, sender and recipient are taken only when the dmDm part is present;
                // otherwise these three keep their previous values.
                if (infoStavDZ.dmDm != null)
                {
                    this.Vec = (GString)infoStavDZ.dmDm.dmAnnotation;
                    this.Odesilatel = (GString)infoStavDZ.dmDm.dmSender;
                    this.Adresat = (GString)infoStavDZ.dmDm.dmRecipient;
                }
                if (infoStavDZ.dmDeliveryTime.HasValue)
                {
                    DateTime casDodani = infoStavDZ.dmDeliveryTime.Value;
                    // Subtracting the Millisecond component drops the whole milliseconds, e.g.
                    // 10:15:30.250 becomes 10:15:30.000; ticks finer than a millisecond are not
                    // removed.
                    this.DatumPrijetiDoDs = (GDateTime)casDodani.AddMilliseconds(-casDodani.Millisecond);
                }
                if (infoStavDZ.dmAcceptanceTime.HasValue)
                {
                    DateTime casDoruceni = infoStavDZ.dmAcceptanceTime.Value;
                    // Same millisecond truncation as above, applied to the acceptance time that
                    // becomes DatumDoruceni.
                    this.DatumDoruceni = (GDateTime)casDoruceni.AddMilliseconds(-casDoruceni.Millisecond);
                }
                // int.Parse throws on null or non-numeric status text, which aborts the method
                // before NactenoZ is set. The enum cast does not check range, so an undefined
                // number such as 99 reaches StavDatoveZpravyToString unchanged.
                this.Stav = IGWflCommon.StavDatoveZpravyToString((StavDatoveZpravy)int.Parse(infoStavDZ.dmMessageStatus));
            }
            this.NactenoZ = ZpusobNacnetiInformaciODatoveZprave.Isds;
        }

        /// <summary>
        /// Reads a stored record. Each date is checked both for a C# null reference and for
        /// GDbType.IsNull, so a wrapper holding a database null is skipped like a missing one.
        /// </summary>
        public void FromSeznamInfoODatoveZpraveRow(GDatovaZpravaBaseInfoDto from)
        {
            if (from != null)
            {
                this.IdDatoveZpravy = from.id_dz;
                this.Odesilatel = from.odesilatel;
                this.Adresat = from.adresat;
                this.Vec = from.vec;
                // DatumPrijetiDoDs prefers dat_ulozeni and falls back to dat_odes. For example,
                // with dat_ulozeni null and dat_odes set, dat_odes is used; with both null, the
                // property is left as it was.
                if (from.dat_ulozeni != null && !((GDbType)from.dat_ulozeni).IsNull)
                {
                    this.DatumPrijetiDoDs = from.dat_ulozeni;
                }
                else if (from.dat_odes != null && !((GDbType)from.dat_odes).IsNull)
                {
                    this.DatumPrijetiDoDs = from.dat_odes;
                }
                // DatumDoruceni has no fallback; a null dat_doruc leaves it untouched. Stav and
                // IxbDorucenky are never set by this method.
                if (from.dat_doruc != null && !((GDbType)from.dat_doruc).IsNull)
                {
                    this.DatumDoruceni = from.dat_doruc;
                }
            }
            this.NactenoZ = ZpusobNacnetiInformaciODatoveZprave.Databaze;
        }
    }

    /// <summary>
    /// Groups the action switches and the field-edit switches; both start null until assigned.
    /// </summary>
    public class GDatovaZpravaPermissionDto : IGDto
    {
        public GDatovaZpravaActionsPermissionDto Actions { get; set; }
        public GDatovaZpravaFieldsPermissionDto Fields { get; set; }
    }

    public class GDatovaZpravaActionsPermissionDto : IGDto
    {
        public GPermission LzeTiskDorucenky { get; set; }
        public GPermission LzeZobrazitDorucenku { get; set; }
    }

    /// <summary>
    /// Holds one edit switch for each of seven of the message fields, so a form can lock them
    /// individually.
    /// </summary>
    public class GDatovaZpravaFieldsPermissionDto : IGDto
    {
        public GPermission LzeEditovatIdDatoveZpravy { get; set; }
        public GPermission LzeEditovatVec { get; set; }
        public GPermission LzeEditovatOdesilatel { get; set; }
        public GPermission LzeEditovatAdresat { get; set; }
        public GPermission LzeEditovatDatumPrijetiDoDs { get; set; }
        public GPermission LzeEditovatDatumDoruceni { get; set; }
        public GPermission LzeEditovatStav { get; set; }
    }

    /// <summary>
    /// One timeline entry: an event text and its time.
    /// </summary>
    public class GDatovaZpravaUdalost : IGDto
    {
        public GString Udalost { get; set; }
        public GDateTime Cas { get; set; }
    }

    #endregion

    #region [Cast pro Vyrizeni Dok/Spis]

    /// <summary>
    /// Enable flags named after fields of GVyrizeniDokSpisDto. All start enabled except the last
    /// four (check_pozast_sk_operace, rok_do_poz_skar, pozast_sk_operace and ixs_vsk), which start
    /// disabled.
    /// </summary>
    public class GVyrizeniDokSpisEnabledDto : IGDto
    {
        public GBoolean sv_priloh = new GBoolean(true);
        public GBoolean ulozeno_listu = new GBoolean(true);
        public GBoolean odeslano_listu = new GBoolean(true);
        public GBoolean schvalovatel = new GBoolean(true);
        public GBoolean komentar = new GBoolean(true);
        public GBoolean zpracovatel = new GBoolean(true);
        public GBoolean datum_vyrizeni = new GBoolean(true);
        public GBoolean zpusob_vyrizeni = new GBoolean(true);
        public GBoolean spis_znak = new GBoolean(true);
        public GBoolean skar_znak = new GBoolean(true);
        public GBoolean skar_lhuta = new GBoolean(true);
        public GBoolean check_sp_udal = new GBoolean(true);
        public GBoolean uzavrit = new GBoolean(true);
        public GBoolean uzavreni = new GBoolean(true);
        public GBoolean datum_uzavreni = new GBoolean(true);
        public GBoolean rok_sp_udal = new GBoolean(true);
        public GBoolean popis_sp_udal = new GBoolean(true);
        public GBoolean check_pozast_sk_operace = new GBoolean(false);
        public GBoolean rok_do_poz_skar = new GBoolean(false);
        public GBoolean pozast_sk_operace = new GBoolean(false);
        public GBoolean ixs_vsk = new GBoolean(false);
    }

    /// <summary>
    /// Values for the settlement form. Every member except nazev is initialised to an empty or
    /// default wrapper, so nazev alone is null on a fresh instance.
    /// </summary>
    public class GVyrizeniDokSpisDto : IGDto
    {
        public GString nazev { get; set; }
        public GString komentar = new GString("");
        public GString zpusob_vyrizeni = new GString("");
        public GInt32 skar_rizeni = new GInt32();
        public GInt16 rok_sp_udal = new GInt16();
        public GString popis_sp_udal = new GString("");
        public GBoolean check_sp_udal = new GBoolean(false);
        public GString uzavreni = new GString("");
        public GString schvalovatel = new GString("");
        public GString zpracovatel = new GString("");
        public GDateTime datum_vyrizeni = new GDateTime();
        public GDateTime datum_uzavreni = new GDateTime();
        public GBoolean uzavrit = new GBoolean(false);
        public GString ixs_vsk = new GString("");
        public GString spis_pl = new GString("");
        public GString spis_znak = new GString("");
        public GString skar_znak = new GString("");
        public GInt16 skar_lhuta = new GInt16();
        public GInt16 odeslano_listu = new GInt16();
        public GInt16 ulozeno_listu = new GInt16();
        /// <summary>
        /// ulozeno_nelistpriloh, spis_pl and rok_kontr_spu have no matching flag in
        /// GVyrizeniDokSpisEnabledDto.
        /// </summary>
        public GString ulozeno_nelistpriloh = new GString("");
        public GString sv_priloh = new GString("");
        public GBoolean check_pozast_sk_operace = new GBoolean(false);
        public GInt32 rok_do_poz_skar = new GInt32();
        public GString pozast_sk_operace = new GString("");
        public GInt16 rok_kontr_spu = new GInt16();
    }

    /// <summary>
    /// Result object that starts as Neurceno with stav false and an empty message, so a caller that
    /// sets nothing reports neither a choice nor success.
    /// </summary>
    public class GVyrizeniDokSpisRetvalDto : IGDto
    {
        public VyrizeniDokSpisEnum vyrizeniFlag = VyrizeniDokSpisEnum.Neurceno;
        public GBoolean stav = new GBoolean(false);
        public GString message = new GString("");
    }


    /// <summary>
    /// The only constructor requires State, so an instance cannot be created without it; Message,
    /// SpPl and SpZn remain null until assigned.
    /// </summary>
    public class GVyrizSpZnDto : IGDto
    {
        public GVyrizSpZnDto(GBoolean State)
        {
            this.State = State;
        }
        public GString Message { get; set; }
        public GBoolean State { get; set; }
        public GString SpPl { get; set; }
        public GString SpZn { get; set; }
    }

    public class GVyrizeniDokSpisSaveSingleDto : IGDto
    {
        public GString message { get; set; }
        /// <summary>
        /// Starts as true through the bool-to-GBoolean conversion, while message stays null.
        /// </summary>
        public GBoolean state = true;
    }
    #endregion

    #region [Cast pro Request Architektonicky popis]
    /// <summary>
    /// The request types form a chain: each level adds one member, so GGetInfoZIsdsRequestDto
    /// carries the message id plus IdDatoveSchranky.
    /// </summary>
    public class GGetInfoZDatabazeRequestDto : IGDto
    {
        [GKey]
        public GString IdDatoveZpravy { get; set; }
    }

    public class GGetInfoZIsdsRequestDto : GGetInfoZDatabazeRequestDto, IGDto
    {
        public GString IdDatoveSchranky { get; set; }
    }

    /// <summary>
    /// Adds no members of its own; it carries exactly the two ids inherited from
    /// GGetInfoZIsdsRequestDto.
    /// </summary>
    public class GDatovaZpravaReadRequestDto : GGetInfoZIsdsRequestDto, IGDto
    {
    }
    #endregion

    #region [Schvalovaci proces / Ukon]
    /// <summary>
    /// Values for one approval step. RadekSab, AkceEpk, PrizKonv and IxsZmpVyriz have no
    /// JsonProperty attribute, unlike every other member here.
    /// </summary>
    public class GSchvalovaciProcesUkonDto : IGDto
    {
        public GInt16 RadekSab = new GInt16(0);
        /// <summary>
        /// The GInt16 zero is converted to GInt32, so AkceEpk and PrizKonv both start at zero.
        /// </summary>
        public GInt32 AkceEpk = (GInt32)new GInt16(0);
        public GInt32 PrizKonv = (GInt32)new GInt16(0);

        [JsonProperty]
        public GInt16 PrizFikceVyrizen = new GInt16(0);
        [JsonProperty]
        public GBoolean CheckDnyTermin = new GBoolean(false);
        [JsonProperty]
        public GInt16 DnuPozad = new GInt16();
        [JsonProperty]
        public GString Uzo = new GString();
        [JsonProperty]
        public GInt16 Priorita = new GInt16();
        [JsonProperty]
        public GString NazevSablony = new GString("");
        [JsonProperty]
        public GBoolean FiltrDleRole = new GBoolean(true);
        [JsonProperty]
        public GString IxsSro = new GString("");
        [JsonProperty]
        public GInt16 SchUroven = new GInt16(0);
        /// <summary>
        /// Aktivita is the only member here with a non-zero numeric default.
        /// </summary>
        [JsonProperty]
        public GInt16 Aktivita = new GInt16(600);
        [JsonProperty]
        public GString IxsFunKomu = new GString("", true);
        public GString IxsZmpVyriz = new GString("", true);
        [JsonProperty]
        public GString IxsFunOd = new GString("", true);
        [JsonProperty]
        public GString IxsSsa = new GString("", true);
        [JsonProperty]
        public GInt16 TypPozadPod = new GInt16();
        [JsonProperty]
        public GString TypPozadPodTxt = new GString("");
        [JsonProperty]
        public GString VyrizeniTxt = new GString("");
        [JsonProperty]
        public GString IxsDpo = new GString("", true);
        [JsonProperty]
        public GDateTime DatVyrizPlan = new GDateTime();
        [JsonProperty]
        public GBoolean SchvPov = new GBoolean(false);
        [JsonProperty]
        public GBoolean SPri = new GBoolean(false);
        [JsonProperty]
        public GString CharRole = new GString("");
    }

    /// <summary>
    /// Holds one boolean per named field of GSchvalovaciProcesUkonDto, sixteen in all. All start
    /// true except NazevSablony, VyrizeniTxt, IxsDpo and CharRole, which start false.
    /// </summary>
    public class SchvalUkonStatesFormClass : IGDto
    {
        [JsonProperty]
        public GBoolean NazevSablony = new GBoolean(false);
        [JsonProperty]
        public GBoolean FiltrDleRole = new GBoolean(true);
        [JsonProperty]
        public GBoolean IxsSro = new GBoolean(true);
        [JsonProperty]
        public GBoolean SchUroven = new GBoolean(true);
        [JsonProperty]
        public GBoolean Aktivita = new GBoolean(true);
        [JsonProperty]
        public GBoolean IxsFunKomu = new GBoolean(true);
        [JsonProperty]
        public GBoolean IxsFunOd = new GBoolean(true); 
        [JsonProperty]
        public GBoolean IxsSsa = new GBoolean(true);
        [JsonProperty]
        public GBoolean TypPozadPod = new GBoolean(true);
        [JsonProperty]
        public GBoolean TypPozadPodTxt = new GBoolean(true);
        [JsonProperty]
        public GBoolean VyrizeniTxt = new GBoolean(false);
        [JsonProperty]
        public GBoolean IxsDpo = new GBoolean(false);
        [JsonProperty]
        public GBoolean DatVyrizPlan = new GBoolean(true);
        [JsonProperty]
        public GBoolean SchvPov = new GBoolean(true);
        [JsonProperty]
        public GBoolean SPri = new GBoolean(true);
        [JsonProperty]
        public GBoolean CharRole = new GBoolean(false);
    }

    /// <summary>
    /// Aggregates sixteen component switches. No constructor creates them, so every one is null
    /// until a caller assigns it, and reading Enabled through a null component throws.
    /// </summary>
    public class SchvalDetailDto: IGDto
    {
        [JsonProperty]
        public PredpisDto Predpis { get; set; }
        [JsonProperty]
        public SablonaPodpisuDto SablonaPodpisu { get; set; }
        [JsonProperty]
        public PozadavekDto Pozadavek { get; set; }
        [JsonProperty]
        public PodepPrilohyDto PodepPrilohy { get; set; }
        [JsonProperty]
        public UpresneniDto Upresneni { get; set; }
        [JsonProperty]
        public SchvalRoleDto SchvalRole { get; set; }
        [JsonProperty]
        public FiltrFunkceDleRoleDto FiltrFunkceDleRole { get; set; }
        [JsonProperty]
        public CharRoleDto CharRole { get; set; }
        [JsonProperty]
        public VyrizujeDto Vyrizuje { get; set; }
        [JsonProperty]
        public AktivitaDto Aktivita { get; set; }
        [JsonProperty]
        public PlanDatVyrizDto PlanDatVyriz { get; set; }
        [JsonProperty]
        public SchUrovenDto SchUroven { get; set; }
        [JsonProperty]
        public PovVyrizProcesCelDto PovVyrizProcesCel { get; set; }
        [JsonProperty]
        public UkonVytvorilDto UkonVytvoril { get; set; }
        [JsonProperty]
        public DuvVyrizDto DuvVyriz { get; set; }
        [JsonProperty]
        public SaveButtonDto SaveButton { get; set; }
    }

    /// <summary>
    /// Each small switch class keeps its value in a private backing field whose initializer sets
    /// the default; PredpisDto starts disabled.
    /// </summary>
    public class PredpisDto: IGDto
    {
        private GBoolean m_Enabled = false;
        public GBoolean Enabled { get { return m_Enabled; } set { m_Enabled = value; } }
    }

    /// <summary>
    /// Starts disabled, like PredpisDto.
    /// </summary>
    public class SablonaPodpisuDto: IGDto
    {
        private GBoolean m_Enabled = false;
        public GBoolean Enabled { get { return m_Enabled; } set { m_Enabled = value; } }
    }

    /// <summary>
    /// Starts enabled.
    /// </summary>
    public class PozadavekDto: IGDto
    {
        private GBoolean m_Enabled = true;
        public GBoolean Enabled { get { return m_Enabled; } set { m_Enabled = value; } }
    }

    /// <summary>
    /// Starts enabled but unchecked, so the two switches begin in different states.
    /// </summary>
    public class PodepPrilohyDto: IGDto
    {
        private GBoolean m_Enabled = true;
        public GBoolean Enabled { get { return m_Enabled; } set { m_Enabled = value; } }

        private GBoolean m_Checked = false;
        public GBoolean Checked { get { return m_Checked; } set { m_Checked = value; } }
    }

    /// <summary>
    /// Starts enabled.
    /// </summary>
    public class UpresneniDto: IGDto
    {
        private GBoolean m_Enabled = true;
        public GBoolean Enabled { get { return m_Enabled; } set { m_Enabled = value; } }
    }

    /// <summary>
    /// Starts enabled.
    /// </summary>
    public class SchvalRoleDto: IGDto
    {
        private GBoolean m_Enabled = true;
        public GBoolean Enabled { get { return m_Enabled; } set { m_Enabled = value; } }
    }

    /// <summary>
    /// Starts both enabled and checked, which differs from PodepPrilohyDto, whose Checked starts
    /// false.
    /// </summary>
    public class FiltrFunkceDleRoleDto: IGDto
    {
        private GBoolean m_Enabled = true;
        public GBoolean Enabled { get { return m_Enabled; } set { m_Enabled = value; } }

        private GBoolean m_Checked= true;
        public GBoolean Checked { get { return m_Checked; } set { m_Checked = value; } }
    }
    #endregion
}
