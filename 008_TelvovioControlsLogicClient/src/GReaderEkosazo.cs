using System;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

using Telvovio.ControlsLogic.Interface;
//using Telvovio.ControlsLogic.Interface.Data; // namespace declared by no part
using static Telvovio.General.ApplicationClient.GDataReader;
namespace Telvovio.ControlsLogic.Client
{
  [DataSource(typeof(IGEkosazo), typeof(Telvovio.ControlsLogic.Interface.GEkosazoDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterEkosazo))]
  [Field("ico", IsKey = true)]
  [Field("rok", IsKey = true)]
  [Field("mesic", IsKey = true)]
  [Field("dat_priz_max")]
  [Field("dat_priz_dph")]
  [Field("dat_zjist_dod")]
  [Field("typ_priz_dph")]
  [Field("s_dph")]
  [Field("s_prep_dph")]
  [Field("aktivita")]
  [Field("dat_zmena")]
  [Field("zmenu_prov")]
  [Field("platce_dph")]
  [Field("koef_zal")]
  [Field("koef_vyp")]
  [Filter("ico")]
  [Filter("rok")]
  [Filter("mesic")]
  [Filter("aktivita", DefaultValue = 100)]
  [Filter("typ_priz_dph")]
  [Filter("s_dph")]
  [Filter("s_prep_dph")]
  [Filter("platce_dph")]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class  GReaderEkosazo : GDataReader, ELDENIAClientGenerator482
  {
	/// <summary> 
	/// Datová třída (Data Transfer Object) pro ukládání dat ve čtečce záznamu pro příchozí a odchozí data
	/// </summary>
	public class Dto: IGDtoWithCompositeKey
	{
		[GKey]
		public GString ico;
		[GKey(Order = 1)]
		public GInt16 rok;
		[GKey(Order = 2)]
		public GInt16 mesic;
		public GDate dat_priz_max;
		public GDate dat_priz_dph;
		public GDate dat_zjist_dod;
		public GInt16 typ_priz_dph;
		public GInt16 s_dph;
		public GInt16 s_prep_dph;
		public GInt16 aktivita;
		public GDateTime dat_zmena;
		public GString zmenu_prov;
		public GInt16 platce_dph;
		public GDecimal koef_zal;
		public GDecimal koef_vyp;
	}

	IGEkosazo m_Reader;
	protected virtual IGEkosazo Reader
	{
	  get
	  {
		if (m_Reader == null)
		  m_Reader = (IGEkosazo)UserProcess.CreateObject(typeof(IGEkosazo));
		return m_Reader;
	  }
	  set { m_Reader = value; }
	}

  public GReaderEkosazo(GUserProcess userProcess) : base(userProcess)
  {
  }

  public override object GetDto()
  {
    return(Data);
  }

  #region Properties
  /// <summary> 
  /// Datová struktura čtečky obsahující načtená data pro jeden záznamovou buňku. Hodnota dat v této 
  /// struktuře je nezávislá na hodnotě ve filtrovacích prvcích a nemusí jí odpovídat pokud nebyla
  /// proto aktualizována operací Match
  /// </summary> 
  public Dto Data = new Dto();

  GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
  [Filter(FilterColumn="ico")]
  public GBaseFilter<GString> FilterIco
  {
    get{return(m_FilterIco);}
    set{m_FilterIco = GAppLogicClient.CheckNullFilter(value);}
  }

  GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
  [Filter(FilterColumn="rok")]
  public GBaseFilter<GInt16> FilterRok
  {
    get{return(m_FilterRok);}
    set{m_FilterRok = GAppLogicClient.CheckNullFilter(value);}
  }

  GBaseFilter<GInt16> m_FilterMesic = new GBaseFilter<GInt16>();
  [Filter(FilterColumn="mesic")]
  public GBaseFilter<GInt16> FilterMesic
  {
    get{return(m_FilterMesic);}
    set{m_FilterMesic = GAppLogicClient.CheckNullFilter(value);}
  }

  GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
  [Filter(FilterColumn="aktivita")]
  public GBaseFilter<GInt16> FilterAktivita
  {
    get{return(m_FilterAktivita);}
    set{m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);}
  }

  GBaseFilter<GInt16> m_FilterTypPrizDph = new GBaseFilter<GInt16>();
  [Filter(FilterColumn="typ_priz_dph")]
  public GBaseFilter<GInt16> FilterTypPrizDph
  {
    get{return(m_FilterTypPrizDph);}
    set{m_FilterTypPrizDph = GAppLogicClient.CheckNullFilter(value);}
  }

  GBaseFilter<GInt16> m_FilterSDph = new GBaseFilter<GInt16>();
  [Filter(FilterColumn="s_dph")]
  public GBaseFilter<GInt16> FilterSDph
  {
    get{return(m_FilterSDph);}
    set{m_FilterSDph = GAppLogicClient.CheckNullFilter(value);}
  }

  GBaseFilter<GInt16> m_FilterSPrepDph = new GBaseFilter<GInt16>();
  [Filter(FilterColumn="s_prep_dph")]
  public GBaseFilter<GInt16> FilterSPrepDph
  {
    get{return(m_FilterSPrepDph);}
    set{m_FilterSPrepDph = GAppLogicClient.CheckNullFilter(value);}
  }

  GBaseFilter<GInt16> m_FilterPlatceDph = new GBaseFilter<GInt16>();
  [Filter(FilterColumn="platce_dph")]
  public GBaseFilter<GInt16> FilterPlatceDph
  {
    get{return(m_FilterPlatceDph);}
    set{m_FilterPlatceDph = GAppLogicClient.CheckNullFilter(value);}
  }
  /// <summary> 
  ///  Identifikační číslo organizace
  /// </summary> 
  [Field(IsKey=true)]
  public GString Ico 
	{ get {return(GString.Parse(Data.ico, 10, true));} }

  /// <summary> 
  ///  Rok
  /// </summary> 
  [Field(IsKey=true)]
  public GInt16 Rok 
	{ get {return(GInt16.Parse(Data.rok, true));} }

  /// <summary> 
  ///  Měsíc
  /// </summary> 
  [Field(IsKey=true)]
  public GInt16 Mesic 
	{ get {return(GInt16.Parse(Data.mesic, true));} }

  /// <summary> 
  ///  Datum přiznání nadměrného odpočtu
  /// </summary> 
  [Field()]
  public GDate DatPrizMax 
	{ get {return(GDate.Parse(Data.dat_priz_max, true));} }

  /// <summary> 
  ///  Datum přiznání daně
  /// </summary> 
  [Field()]
  public GDate DatPrizDph 
	{ get {return(GDate.Parse(Data.dat_priz_dph, true));} }

  /// <summary> 
  ///  Datum zjištění dodatečnou kontrolou
  /// </summary> 
  [Field()]
  public GDate DatZjistDod 
	{ get {return(GDate.Parse(Data.dat_zjist_dod, true));} }

  /// <summary> 
  ///  Typ přiznání o daň z přidané hodnoty
  /// </summary> 
  [Field()]
  public GInt16 TypPrizDph 
	{ get {return(GInt16.Parse(Data.typ_priz_dph, true));} }

  [Field()]
  public GInt16 SDph 
	{ get {return(GInt16.Parse(Data.s_dph, true));} }

  [Field()]
  public GInt16 SPrepDph 
	{ get {return(GInt16.Parse(Data.s_prep_dph, true));} }

  /// <summary> 
  ///  Stav záznamu
  /// </summary> 
  [Field()]
  public GInt16 Aktivita 
	{ get {return(GInt16.Parse(Data.aktivita, true));} }

  /// <summary> 
  ///  Datum a čas změny záznamu
  /// </summary> 
  [Field()]
  public GDateTime DatZmena 
	{ get {return(GDateTime.Parse(Data.dat_zmena, true));} }

  /// <summary> 
  ///  ID osoby který změnil záznam
  /// </summary> 
  [Field()]
  public GString ZmenuProv 
	{ get {return(GString.Parse(Data.zmenu_prov, 12, true));} }

  /// <summary> 
  ///  Identifikátor plátce DPH
  /// </summary> 
  [Field()]
  public GInt16 PlatceDph 
	{ get {return(GInt16.Parse(Data.platce_dph, true));} }

  /// <summary> 
  ///  Koeficient zálohy
  /// </summary> 
  [Field()]
  public GDecimal KoefZal 
	{ get {return(GDecimal.Parse(Data.koef_zal, true));} }

  [Field()]
  public GDecimal KoefVyp 
	{ get {return(GDecimal.Parse(Data.koef_vyp, true));} }
  #endregion

  protected override void InternalClear()
  {
    Data = new Dto();
  }

  protected virtual GFilter<FilterEkosazo>[] GetFilters()
  {
    return(
    new GFilter<FilterEkosazo>[] {
		new GFilter<FilterEkosazo, GString>(FilterEkosazo.ico, FilterIco),
		new GFilter<FilterEkosazo, GInt16>(FilterEkosazo.rok, FilterRok),
		new GFilter<FilterEkosazo, GInt16>(FilterEkosazo.mesic, FilterMesic),
		new GFilter<FilterEkosazo, GInt16>(FilterEkosazo.aktivita, FilterAktivita),
		new GFilter<FilterEkosazo, GInt16>(FilterEkosazo.typ_priz_dph, FilterTypPrizDph),
		new GFilter<FilterEkosazo, GInt16>(FilterEkosazo.s_dph, FilterSDph),
		new GFilter<FilterEkosazo, GInt16>(FilterEkosazo.s_prep_dph, FilterSPrepDph),
		new GFilter<FilterEkosazo, GInt16>(FilterEkosazo.platce_dph, FilterPlatceDph)});
  }

  public override IGAppLogicDataRequest CreateRequest()
  {
    return(
      new GAppLogicDataRequest<GFilter<FilterEkosazo>>
      {
        Filters = GetFilters()
      });
  }

  protected override DataTable ReadDbData()
  {
    return(ReadDbDataFiltered(GetFilters()));
  }

  public GEkosazoDataSet.SeznamDataTable ReadData(params GFilter<FilterEkosazo>[] filters)
  {
    return(ReadDbDataFiltered(GFilter<FilterEkosazo>.JoinFilters(GetFilters(), filters)));
  }

  protected virtual GEkosazoDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosazo>[] filters)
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
    return(ReadData((GAppLogicDataRequest<GFilter<FilterEkosazo>>)c));
  }

  public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosazo>> c)
  {
    return (new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters))));
  }

  protected override void InternalSetData(DataRow row)
  {
    var dataRow = (GEkosazoDataSet.SeznamRow)row;

	Data.ico = dataRow.ico.Trimmed;
	Data.rok = dataRow.rok;
	Data.mesic = dataRow.mesic;
	Data.dat_priz_max = dataRow.dat_priz_max;
	Data.dat_priz_dph = dataRow.dat_priz_dph;
	Data.dat_zjist_dod = dataRow.dat_zjist_dod;
	Data.typ_priz_dph = dataRow.typ_priz_dph;
	Data.s_dph = dataRow.s_dph;
	Data.s_prep_dph = dataRow.s_prep_dph;
	Data.aktivita = dataRow.aktivita;
	Data.dat_zmena = dataRow.dat_zmena;
	Data.zmenu_prov = dataRow.zmenu_prov.Trimmed;
	Data.platce_dph = dataRow.platce_dph;
	Data.koef_zal = dataRow.koef_zal;
	Data.koef_vyp = dataRow.koef_vyp;
  }

  public void CopyFrom(GReaderEkosazo from)
  {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
  }

  public bool SetValidData(
GString ico,
GInt16 rok,
GInt16 mesic,
GDate dat_priz_max,
GDate dat_priz_dph,
GDate dat_zjist_dod,
GInt16 typ_priz_dph,
GInt16 s_dph,
GInt16 s_prep_dph,
GInt16 aktivita,
GDateTime dat_zmena,
GString zmenu_prov,
GInt16 platce_dph,
GDecimal koef_zal,
GDecimal koef_vyp)
  {
  if(ico == null || ico.IsNull)
  {
    Clear();
    return false;
  }

  if(rok == null || rok.IsNull)
  {
    Clear();
    return false;
  }

  if(mesic == null || mesic.IsNull)
  {
    Clear();
    return false;
  }

		Data.ico = ico;
		Data.rok = rok;
		Data.mesic = mesic;
		Data.dat_priz_max = dat_priz_max;
		Data.dat_priz_dph = dat_priz_dph;
		Data.dat_zjist_dod = dat_zjist_dod;
		Data.typ_priz_dph = typ_priz_dph;
		Data.s_dph = s_dph;
		Data.s_prep_dph = s_prep_dph;
		Data.aktivita = aktivita;
		Data.dat_zmena = dat_zmena;
		Data.zmenu_prov = zmenu_prov;
		Data.platce_dph = platce_dph;
		Data.koef_zal = koef_zal;
		Data.koef_vyp = koef_vyp;

	m_bDataValid = true;
	return(true);  
  }

  public bool SetValidData(GString ico, GInt16 rok, GInt16 mesic)
  {
  if(ico == null || ico.IsNull)
  {
    Clear();
    return false;
  }

  if(rok == null || rok.IsNull)
  {
    Clear();
    return false;
  }

  if(mesic == null || mesic.IsNull)
  {
    Clear();
    return false;
  }
	
	if(DataValid && ico.Equals (Data.ico) && rok.Equals (Data.rok) && mesic.Equals (Data.mesic))
	  return (true);

	GEkosazoDataSet.SeznamDataTable dbData = ReadDbDataFiltered(
		new GFilter<FilterEkosazo>(FilterEkosazo.ico, ico),
		new GFilter<FilterEkosazo>(FilterEkosazo.rok, rok),
		new GFilter<FilterEkosazo>(FilterEkosazo.mesic, mesic));

	return (SetValidData (dbData));
  }

  public override void SetValidDataFromKeys(string[] keys)
  {
    SetValidData(
      GString.Parse(keys[0]),
      GInt16.Parse(keys[1]),
      GInt16.Parse(keys[2]));
  }

  public override object Verify(object o)
  {
    return(Verify((Dto)o));
  }

  public virtual Dto Verify(Dto o)
  {
    SetValidData(o.ico, o.rok, o.mesic);
    return(Data);
  }
}

}
