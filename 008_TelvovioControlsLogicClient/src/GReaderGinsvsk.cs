using System;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Telvovio.ControlsLogic.Client
{
/// <summary>
/// Generovaný reader vrací data z formuláře <b>Výskartační sady</b> <i>systému Ginis</i>.
/// <para>Tabule <i>GINSVSK (GINIS)</i>.</para>
/// </summary>
[DataSource(typeof(IGGinsvsk), typeof(GGinsvskDto), typeof(FilterGinsvsk))]
[FieldAttribute("ixs_vsk", IsKey=true)]
[FieldAttribute("ico")]
[FieldAttribute("dat_od")]
[FieldAttribute("dat_do")]
[FieldAttribute("spis_znak")]
[FieldAttribute("spis_znak_short")]
[FieldAttribute("aktivita")]
[FieldAttribute("dat_zmena")]
[FieldAttribute("nazev")]
[FieldAttribute("poznamka")]
[FieldAttribute("ixs_skr")]
[FieldAttribute("skar_znak")]
[FieldAttribute("skar_lhuta")]
[FieldAttribute("nazev_spu")]
[FieldAttribute("urceni_spis_z")]
[FieldAttribute("obd_vsk")]
[FieldAttribute("pocet_obd_vsk")]
[FieldAttribute("priz_poz_skar")]
[FieldAttribute("zmenu_prov")]
[FieldAttribute("VskUserPermission")]
[FilterAttribute("ixs_vsk")]
[FilterAttribute("ico")]
[FilterAttribute("dat_od")]
[FilterAttribute("dat_do")]
[FilterAttribute("spis_znak")]
[FilterAttribute("spis_znak_short")]
[FilterAttribute("nazev")]
[FilterAttribute("aktivita", DefaultValue=100)]
[FilterAttribute("urceni_spis_z")]
[FilterAttribute("JenKoncove", FilterType=typeof(GBoolean), IsValueFilter=true, DefaultValue=false)]
[GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
public class GReaderGinsvsk : GDataReader, ELDENIAClientGenerator482
{
  #region Constructors

  /// <summary>
  /// Initializes a new instance of the <see cref="GReaderGinsvsk"/> class.
  /// </summary>
  /// <param name="userProcess">A reference to client-side user process.</param>
  public GReaderGinsvsk(GUserProcess userProcess) : base(userProcess)
  {
  }
  #endregion

  #region Reader

  private IGGinsvsk m_Reader;

  protected virtual IGGinsvsk Reader
  {
    get
    {
      if (m_Reader == null) m_Reader = (IGGinsvsk)UserProcess.CreateObject(typeof(IGGinsvsk));
      return (m_Reader);
    }
    set { m_Reader = value; }
  }
  #endregion

  #region Data

  public GGinsvskDto Data = new GGinsvskDto();

  public override object GetDto()
  {
    return Data;
  }

  #endregion

  #region DataProperties

  /// <summary>
  /// Property for the database column <b>GINSVSK.IXS_VSK</b> (GINIS).
  /// <para>Full alias - <b>Výskartační sada / IXS_VSK</b>, short alias - <i>IxsVsk</i>.</para>
  /// </summary>
  [FieldAttribute(IsKey=true)]
  public GString IxsVsk => GString.Parse(Data.ixs_vsk,12);

  /// <summary>
  /// Property for the database column <b>GINSVSK.ICO</b> (GINIS).
  /// <para>Full alias - <b>Spis zn. / ICO</b>, short alias - <i>Ico</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString Ico => GString.Parse(Data.ico,10);

  /// <summary>
  /// Property for the database column <b>GINSVSK.DAT_OD</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada platná od / DAT_OD</b>, short alias - <i>DatOd</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GDateTime DatOd => GDateTime.Parse(Data.dat_od);

  /// <summary>
  /// Property for the database column <b>GINSVSK.DAT_DO</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada platná do / DAT_DO</b>, short alias - <i>DatDo</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GDateTime DatDo => GDateTime.Parse(Data.dat_do);

  /// <summary>
  /// Property for the database column <b>GINSVSK.SPIS_ZNAK</b> (GINIS).
  /// <para>Full alias - <b>Spisový znak / SPIS_ZNAK</b>, short alias - <i>SpisZnak</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString SpisZnak => GString.Parse(Data.spis_znak,254);

  /// <summary>
  /// Property for the database column <b>GINSVSK.SPIS_ZNAK_SHORT</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada řadící znak / SPIS_ZNAK_SHORT</b>, short alias - <i>SpisZnakShort</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString SpisZnakShort => GString.Parse(Data.spis_znak_short,50);

  /// <summary>
  /// Property for the database column <b>GINSVSK.AKTIVITA</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada aktivita / AKTIVITA</b>, short alias - <i>Aktivita</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GInt16 Aktivita => GInt16.Parse(Data.aktivita);

  /// <summary>
  /// Property for the database column <b>GINSVSK.DAT_ZMENA</b> (GINIS).
  /// <para>Full alias - <b>Výskartační sada změněna / DAT_ZMENA</b>, short alias - <i>DatZmena</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GDateTime DatZmena => GDateTime.Parse(Data.dat_zmena);

  /// <summary>
  /// Property for the database column <b>GINSVSK.NAZEV</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada název / NAZEV</b>, short alias - <i>Nazev</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString Nazev => GString.Parse(Data.nazev,100);

  /// <summary>
  /// Property for the database column <b>GINSVSK.POZNAMKA</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada poznámka / POZNAMKA</b>, short alias - <i>Poznamka</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString Poznamka => GString.Parse(Data.poznamka,254);

  /// <summary>
  /// Property for the database column <b>GINSVSK.IXS_SKR</b> (GINIS).
  /// <para>Full alias - <b>IXS skartačního rozhodnutí / IXS_SKR</b>, short alias - <i>IxsSkr</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString IxsSkr => GString.Parse(Data.ixs_skr,12);

  /// <summary>
  /// Property for the database column <b>GINSVSK.SKAR_ZNAK</b> (GINIS).
  /// <para>Full alias - <b>Skartační znak / SKAR_ZNAK</b>, short alias - <i>SkarZnak</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString SkarZnak => GString.Parse(Data.skar_znak,2);

  /// <summary>
  /// Property for the database column <b>GINSVSK.SKAR_LHUTA</b> (GINIS).
  /// <para>Full alias - <b>Skartační lhůta / SKAR_LHUTA</b>, short alias - <i>SkarLhuta</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GInt16 SkarLhuta => GInt16.Parse(Data.skar_lhuta);

  /// <summary>
  /// Property for the database column <b>GINSVSK.NAZEV_SPU</b> (GINIS).
  /// <para>Full alias - <b>Název skartačního plánu / NAZEV_SPU</b>, short alias - <i>NazevSpu</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString NazevSpu => GString.Parse(Data.nazev_spu,100);

  /// <summary>
  /// Property for the database column <b>GINSVSK.URCENI_SPIS_Z</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada určena pro spisového původce / URCENI_SPIS_Z</b>, short alias - <i>UrceniSpisZ</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GInt16 UrceniSpisZ => GInt16.Parse(Data.urceni_spis_z);

  /// <summary>
  /// Property for the database column <b>GINSVSK.OBD_VSK</b> (GINIS).
  /// <para>Full alias - <b>Období označení jednotek z činnosti / OBD_VSK</b>, short alias - <i>ObdVsk</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GInt16 ObdVsk => GInt16.Parse(Data.obd_vsk);

  /// <summary>
  /// Property for the database column <b>GINSVSK.POCET_OBD_VSK</b> (GINIS).
  /// <para>Full alias - <b>Počet období pro výskartační sadu / POCET_OBD_VSK</b>, short alias - <i>PocetObdVsk</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GInt16 PocetObdVsk => GInt16.Parse(Data.pocet_obd_vsk);

  /// <summary>
  /// Property for the database column <b>GINSVSK.PRIZ_POZ_SKAR</b> (GINIS).
  /// <para>Full alias - <b>Příznak poznámky o skartování / PRIZ_POZ_SKAR</b>, short alias - <i>PrizPozSkar</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GInt16 PrizPozSkar => GInt16.Parse(Data.priz_poz_skar);

  /// <summary>
  /// Property for the database column <b>GINSVSK.ZMENU_PROV</b> (GINIS).
  /// <para>Full alias - <b>Výskartační sada změněna provedl(a) / ZMENU_PROV</b>, short alias - <i>ZmenuProv</i>.</para>
  /// </summary>
  [FieldAttribute]
  public GString ZmenuProv => GString.Parse(Data.zmenu_prov,12);

  /// <summary>
  /// Property for the database column <b>GINSVSK.VskUserPermission</b> (GINIS).
  /// <para>Full alias - <b>VskUserPermission</b>, short alias - <i>VskUserPermission</i>.</para>
  /// </summary>
  [FieldAttribute(FieldName="VskUserPermission")]
  public GInt16 VskUserPermission => GInt16.Parse(Data.VskUserPermission);
  #endregion

  #region Clear

  protected override void InternalClear()
  {
    Data = new GGinsvskDto();
  }
  #endregion

  #region Filters

  private GBaseFilter<GString> m_FilterIxsVsk = new GBaseFilter<GString>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.IXS_VSK</b> (GINIS).
  /// <para>Full alias - <b>Výskartační sada / IXS_VSK</b>, short alias - <i>FilterIxsVsk</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="ixs_vsk")]
  public GBaseFilter<GString> FilterIxsVsk
  {
    get { return (m_FilterIxsVsk); }
    set { m_FilterIxsVsk = GAppLogicClient.CheckNullFilter<GString>(value); }
  }

  private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.ICO</b> (GINIS).
  /// <para>Full alias - <b>Spis zn. / ICO</b>, short alias - <i>FilterIco</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="ico")]
  public GBaseFilter<GString> FilterIco
  {
    get { return (m_FilterIco); }
    set { m_FilterIco = GAppLogicClient.CheckNullFilter<GString>(value); }
  }

  private GBaseFilter<GDateTime> m_FilterDatOd = new GBaseFilter<GDateTime>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.DAT_OD</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada platná od / DAT_OD</b>, short alias - <i>FilterDatOd</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="dat_od")]
  public GBaseFilter<GDateTime> FilterDatOd
  {
    get { return (m_FilterDatOd); }
    set { m_FilterDatOd = GAppLogicClient.CheckNullFilter<GDateTime>(value); }
  }

  private GBaseFilter<GDateTime> m_FilterDatDo = new GBaseFilter<GDateTime>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.DAT_DO</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada platná do / DAT_DO</b>, short alias - <i>FilterDatDo</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="dat_do")]
  public GBaseFilter<GDateTime> FilterDatDo
  {
    get { return (m_FilterDatDo); }
    set { m_FilterDatDo = GAppLogicClient.CheckNullFilter<GDateTime>(value); }
  }

  private GBaseFilter<GString> m_FilterSpisZnak = new GBaseFilter<GString>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.SPIS_ZNAK</b> (GINIS).
  /// <para>Full alias - <b>Spisový znak / SPIS_ZNAK</b>, short alias - <i>FilterSpisZnak</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="spis_znak")]
  public GBaseFilter<GString> FilterSpisZnak
  {
    get { return (m_FilterSpisZnak); }
    set { m_FilterSpisZnak = GAppLogicClient.CheckNullFilter<GString>(value); }
  }

  private GBaseFilter<GString> m_FilterSpisZnakShort = new GBaseFilter<GString>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.SPIS_ZNAK_SHORT</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada řadící znak / SPIS_ZNAK_SHORT</b>, short alias - <i>FilterSpisZnakShort</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="spis_znak_short")]
  public GBaseFilter<GString> FilterSpisZnakShort
  {
    get { return (m_FilterSpisZnakShort); }
    set { m_FilterSpisZnakShort = GAppLogicClient.CheckNullFilter<GString>(value); }
  }

  private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.NAZEV</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada název / NAZEV</b>, short alias - <i>FilterNazev</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="nazev")]
  public GBaseFilter<GString> FilterNazev
  {
    get { return (m_FilterNazev); }
    set { m_FilterNazev = GAppLogicClient.CheckNullFilter<GString>(value); }
  }

  private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
  /// <summary>
  /// Filter for the database column <b>GINSVSK.AKTIVITA</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada aktivita / AKTIVITA</b>, short alias - <i>FilterAktivita</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="aktivita")]
  public GBaseFilter<GInt16> FilterAktivita
  {
    get { return (m_FilterAktivita); }
    set { m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value); }
  }

  private GBaseFilter<GInt16> m_FilterUrceniSpisZ = new GBaseFilter<GInt16>();
  /// <summary>
  /// Filter for the database column <b>GINSVSK.URCENI_SPIS_Z</b> (GINIS).
  /// <para>Full alias - <b>Skartační sada určena pro spisového původce / URCENI_SPIS_Z</b>, short alias - <i>FilterUrceniSpisZ</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="urceni_spis_z")]
  public GBaseFilter<GInt16> FilterUrceniSpisZ
  {
    get { return (m_FilterUrceniSpisZ); }
    set { m_FilterUrceniSpisZ = GAppLogicClient.CheckNullFilter<GInt16>(value); }
  }

  private GValueFilter<GBoolean> m_FilterJenKoncove = new GValueFilter<GBoolean>(false);
  /// <summary>
  /// Filter for the database column <b>GINSVSK.JenKoncove</b> (GINIS).
  /// <para>Full alias - <b>JenKoncove</b>, short alias - <i>FilterJenKoncove</i>.</para>
  /// </summary>
  [FilterAttribute(FilterColumn="JenKoncove")]
  public GValueFilter<GBoolean> FilterJenKoncove
  {
    get { return (m_FilterJenKoncove); }
    set { m_FilterJenKoncove = GAppLogicClient.CheckNullFilter<GBoolean>(value); }
  }
  #endregion

  #region Filter

  protected virtual GFilter<FilterGinsvsk>[] GetFilters()
  {
    return new GFilter<FilterGinsvsk>[] {
      new GFilter<FilterGinsvsk, GString>(FilterGinsvsk.ixs_vsk, FilterIxsVsk),
      new GFilter<FilterGinsvsk, GString>(FilterGinsvsk.ico, FilterIco),
      new GFilter<FilterGinsvsk, GDateTime>(FilterGinsvsk.dat_od, FilterDatOd),
      new GFilter<FilterGinsvsk, GDateTime>(FilterGinsvsk.dat_do, FilterDatDo),
      new GFilter<FilterGinsvsk, GString>(FilterGinsvsk.spis_znak, FilterSpisZnak),
      new GFilter<FilterGinsvsk, GString>(FilterGinsvsk.spis_znak_short, FilterSpisZnakShort),
      new GFilter<FilterGinsvsk, GString>(FilterGinsvsk.nazev, FilterNazev),
      new GFilter<FilterGinsvsk, GInt16>(FilterGinsvsk.aktivita, FilterAktivita),
      new GFilter<FilterGinsvsk, GInt16>(FilterGinsvsk.urceni_spis_z, FilterUrceniSpisZ),
      new GFilter<FilterGinsvsk, GBoolean>(FilterGinsvsk.JenKoncove, FilterJenKoncove),
    };
  }
  #endregion

  #region CreateRequest

  public override IGAppLogicDataRequest CreateRequest()
  {
    return new GAppLogicDataRequest<GFilter<FilterGinsvsk>>()
    {
      Filters = GetFilters(),
    };
  }
  #endregion

  #region ReadDbData

  protected override DataTable ReadDbData()
  {
    return (GDtoConverter.ToDataTable<GGinsvskDto>(ReadDbDataFiltered(GetFilters())));
  }

  public DataTable ReadData(params GFilter<FilterGinsvsk>[] filters)
  {
    return (GDtoConverter.ToDataTable<GGinsvskDto>(ReadDbDataFiltered(GFilter<FilterGinsvsk>.JoinFilters(GetFilters(), filters))));
  }

  protected virtual IEnumerable<GGinsvskDto> ReadDbDataFiltered(params GFilter<FilterGinsvsk>[] filters)
  {
    try
    {
      OnDbReadStart();
      return(Reader.GetData(filters.Shrink()));
    }
    finally
    {
      OnDbReadEnd();
    }
  }

  public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
  {
    return (ReadData((GAppLogicDataRequest<GFilter<FilterGinsvsk>>)c));
  }

  public virtual GAppLogicData<GGinsvskDto> ReadData(GAppLogicDataRequest<GFilter<FilterGinsvsk>> c)
  {
    return (new GAppLogicData<GGinsvskDto>(c, ReadDbDataFiltered(c.Filters)));
  }
  #endregion

  #region InternalSetData

  protected override void InternalSetData(DataRow row)
  {
    InternalSetData(GDtoConverter.ToDto<GGinsvskDto>(row));
  }

  protected override void InternalSetData(IGDto dto)
  {
    InternalSetData((GGinsvskDto)dto);
  }

  protected virtual void InternalSetData(GGinsvskDto dto)
  {
    Data.ixs_vsk = dto.ixs_vsk.Trimmed;
    Data.ico = dto.ico.Trimmed;
    Data.dat_od = dto.dat_od;
    Data.dat_do = dto.dat_do;
    Data.spis_znak = dto.spis_znak.Trimmed;
    Data.spis_znak_short = dto.spis_znak_short.Trimmed;
    Data.aktivita = dto.aktivita;
    Data.dat_zmena = dto.dat_zmena;
    Data.nazev = dto.nazev.Trimmed;
    Data.poznamka = dto.poznamka.Trimmed;
    Data.ixs_skr = dto.ixs_skr.Trimmed;
    Data.skar_znak = dto.skar_znak.Trimmed;
    Data.skar_lhuta = dto.skar_lhuta;
    Data.nazev_spu = dto.nazev_spu.Trimmed;
    Data.urceni_spis_z = dto.urceni_spis_z;
    Data.obd_vsk = dto.obd_vsk;
    Data.pocet_obd_vsk = dto.pocet_obd_vsk;
    Data.priz_poz_skar = dto.priz_poz_skar;
    Data.zmenu_prov = dto.zmenu_prov.Trimmed;
    Data.VskUserPermission = dto.VskUserPermission;
  }

  public void CopyFrom(GReaderGinsvsk from)
  {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
  }

  public bool SetValidData(GString ixs_vsk, GString ico, GDateTime dat_od, GDateTime dat_do, GString spis_znak, GString spis_znak_short, GInt16 aktivita, GDateTime dat_zmena, GString nazev, GString poznamka, GString ixs_skr, GString skar_znak, GInt16 skar_lhuta, GString nazev_spu, GInt16 urceni_spis_z, GInt16 obd_vsk, GInt16 pocet_obd_vsk, GInt16 priz_poz_skar, GString zmenu_prov, GInt16 VskUserPermission)
  {
    if ((ixs_vsk == null) || (ixs_vsk.IsNull))
    {
      Clear();
      return false;
    }
    Data.ixs_vsk = ixs_vsk;
    Data.ico = ico;
    Data.dat_od = dat_od;
    Data.dat_do = dat_do;
    Data.spis_znak = spis_znak;
    Data.spis_znak_short = spis_znak_short;
    Data.aktivita = aktivita;
    Data.dat_zmena = dat_zmena;
    Data.nazev = nazev;
    Data.poznamka = poznamka;
    Data.ixs_skr = ixs_skr;
    Data.skar_znak = skar_znak;
    Data.skar_lhuta = skar_lhuta;
    Data.nazev_spu = nazev_spu;
    Data.urceni_spis_z = urceni_spis_z;
    Data.obd_vsk = obd_vsk;
    Data.pocet_obd_vsk = pocet_obd_vsk;
    Data.priz_poz_skar = priz_poz_skar;
    Data.zmenu_prov = zmenu_prov;
    Data.VskUserPermission = VskUserPermission;
    m_bDataValid = true;
    return true;
  }

  public bool SetValidData(GString ixs_vsk)
  {
    if ((ixs_vsk == null) || (ixs_vsk.IsNull))
    {
      Clear();
      return false;
    }
    if (DataValid && ixs_vsk.Equals(Data.ixs_vsk)) return true;
    var data = ReadDbDataFiltered(new GFilter<FilterGinsvsk>(FilterGinsvsk.ixs_vsk, ixs_vsk));
    return(SetValidData((IGDto)data.FirstOrDefault()));
  }

  public override void SetValidDataFromKeys(string[] keys)
  {
    SetValidData(GString.Parse(keys[0]));
  }
  #endregion

  #region Verify

  public override object Verify(object o)
  {
    return (Verify((GGinsvskDto)o));
  }

  public virtual GGinsvskDto Verify(GGinsvskDto o)
  {
    SetValidData(o.ixs_vsk);
    return (Data);
  }
  #endregion
} //class GReaderGinsvsk
} //namespace Telvovio.ControlsLogic.Client
