using System.Data;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using System.CodeDom.Compiler;

namespace Telvovio.ControlsLogic.Client
{  
   /// <summary>
/// Class definition REaderUctddde
/// </summary>
[DataSource(typeof(IGUctddde), typeof(GRozUctSubradyDataSet.SeznamDataTable), typeof(FilterUctddde))]

[Field("rok", IsKey = true)]
[Field("ico", IsKey = true)]
[Field("subrada", 31850130, 50, IsKey = true)]
[Field("zkratka", 31850003, 50)]
[Field("nazev", 31850131, 200)]
[Field("ac_cislo_od", 31850132, 50)]
[Field("ac_cislo_do", 31850129, 50)]
[Field("aktivita")]
[Field("typ")]

  [Filter("rok")]
  [Filter("ico")]
  [Filter("subrada")]
  [Filter("nazev")]
  [Filter("zkratka")]
  [Filter("aktivita", DefaultValue = 100)]
  [Filter("typ", IsValueFilter = true)]
  [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
public class GReaderUctddde : GDataReader, GeneratedBy.ELDENIAClientGenerator482
  {
    #region Specificka cast readeru - funkce, ktere je potreba doplnit rucne

    private IGUctddde m_Reader;

    protected virtual IGUctddde Reader
    { 
      get 
      {   
        if (m_Reader == null) m_Reader = (IGUctddde)UserProcess.CreateObject(typeof(IGUctddde));
        return m_Reader;
      }
      set
      { 
        m_Reader = value; 
      }
    }

    public Dto Data = new Dto();

    #endregion

    #region Filtry
    private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
    private GBaseFilter<GInt32> m_FilterSubrada = new GBaseFilter<GInt32>();
    private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((short)100);
    private GValueFilter<GInt16> m_FilterTyp = new GValueFilter<GInt16>();
    #endregion
    #region Konstruktory

    /// <summary>
    /// Inicializace
    /// </summary>
    /// <param name="userProcess">User process, na kterem bezi</param>
    public GReaderUctddde(GUserProcess userProcess) : base(userProcess) { }

    #endregion

    #region Override funkci

    /// <inheritdoc />
    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// Element dat rok
    /// </summary>    
    [Field(IsKey = true)]
    public GInt16 Rok => GInt16.Parse(Data.rok, true);
    /// <summary>
    /// Element dat ico
    /// </summary>    
    [Field(IsKey = true)]
    public GString Ico => GString.Parse(Data.ico, 10, true);
    /// <summary>
    /// Element dat subrada - zkratka_subrady
    /// </summary>    
    [Field(IsKey = true)]
    public GInt32 Subrada => GInt32.Parse(Data.subrada, true);
    /// <summary>
    /// Element dat zkratka
    /// </summary>    
    [Field]
    public GString Zkratka => GString.Parse(Data.zkratka, 16, true);
    /// <summary>
    /// Element dat nazev - uct_subrady_nazev
    /// </summary>    
    [Field]
    public GString Nazev => GString.Parse(Data.nazev, 50, true);
    /// <summary>
    /// Element dat ac_cislo_od
    /// </summary>    
    [Field]
    public GInt32 AcCisloOd => GInt32.Parse(Data.ac_cislo_od, true);
    /// <summary>
    /// Element dat ac_cislo_do
    /// </summary>    
    [Field]
    public GInt32 AcCisloDo => GInt32.Parse(Data.ac_cislo_do, true);
    /// <summary>
    /// Element dat aktivita
    /// </summary>    
    [Field]
    public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);
    /// <summary>
    /// Element dat typ
    /// </summary>    
    [Field]
    public GInt16 Typ => GInt16.Parse(Data.typ, true);

    /// <inheritdoc />
    protected override void InternalClear()
    {
      Data = new Dto();
    }
    /// <summary>
    /// Filtr dat rok
    /// </summary>    
    [Filter(FilterColumn = "rok")]
    public GBaseFilter<GInt16> FilterRok
    {
      get { return m_FilterRok; }
      set { m_FilterRok = GAppLogicClient.CheckNullFilter(value); }
    }
    /// <summary>
    /// Filtr dat ico
    /// </summary>    
    [Filter(FilterColumn = "ico")]
    public GBaseFilter<GString> FilterIco
    {
      get { return m_FilterIco; }
      set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
    }
    /// <summary>
    /// Filtr dat subrada
    /// </summary>    
    [Filter(FilterColumn = "subrada")]
    public GBaseFilter<GInt32> FilterSubrada
    {
      get { return m_FilterSubrada; }
      set { m_FilterSubrada = GAppLogicClient.CheckNullFilter(value); }
    }
    /// <summary>
    /// Filtr dat nazev
    /// </summary>    
    [Filter(FilterColumn = "nazev")]
    public GBaseFilter<GString> FilterNazev
    {
      get { return m_FilterNazev; }
      set { m_FilterNazev = GAppLogicClient.CheckNullFilter(value); }
    }
    /// <summary>
    /// Filtr dat zkratka
    /// </summary>    
    [Filter(FilterColumn = "zkratka")]
    public GBaseFilter<GString> FilterZkratka
    {
      get { return m_FilterZkratka; }
      set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value); }
    }
    /// <summary>
    /// Filtr dat aktivita
    /// </summary>    
    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }
    /// <summary>
    /// Filtr dat typ
    /// </summary>    
    [Filter(FilterColumn = "typ")]
    public GValueFilter<GInt16> FilterTyp
    {
      get { return m_FilterTyp; }
      set { m_FilterTyp = GAppLogicClient.CheckNullFilter(value); }
    }

    /// <summary>
    /// Vrati filtry readeru
    /// </summary>
    protected virtual GFilter<FilterUctddde>[] GetFilters()
    {
      return new GFilter<FilterUctddde>[]{
        new GFilter<FilterUctddde, GInt16>(FilterUctddde.rok,FilterRok),
        new GFilter<FilterUctddde, GString>(FilterUctddde.ico,FilterIco),
        new GFilter<FilterUctddde, GInt32>(FilterUctddde.subrada,FilterSubrada),
        new GFilter<FilterUctddde, GString>(FilterUctddde.nazev,FilterNazev),
        new GFilter<FilterUctddde, GString>(FilterUctddde.zkratka,FilterZkratka),
        new GFilter<FilterUctddde, GInt16>(FilterUctddde.aktivita,FilterAktivita),
        new GFilter<FilterUctddde, GInt16>(FilterUctddde.typ,FilterTyp)};
    }

    /// <inheritdoc />
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterUctddde>> { Filters = GetFilters() };
    }

    /// <inheritdoc />
    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }
    /// <summary>
    /// Funkce pro cteni dat s filtrem filters.
    /// </summary>
    /// <param name="filters">Filtr dat</param>
    /// <returns>Nactena data z databaze</returns>
    public GRozUctSubradyDataSet.SeznamDataTable ReadData(params GFilter<FilterUctddde>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterUctddde>.JoinFilters(GetFilters(), filters));
    }
    /// <summary>
    /// Funkce pro cteni dat z databaze na pozadavek a filtr dat.
    /// </summary>
    /// <param name="filters">Filtry pro data</param>
    /// <returns>Data z databaze</returns>
    protected virtual GRozUctSubradyDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterUctddde>[] filters)
    { 
      try
      { 
        OnDbReadStart();  
        return Reader.GetData(filters.Shrink()); 
      } 
		  finally 
      { 
        OnDbReadEnd();
		  }
    }

    /// <inheritdoc />
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterUctddde>>)c);
    }
    /// <summary>
    /// Funkce pro cteni readeru
    /// </summary>
    /// <param name="c">Request dat</param>
    /// <returns>Data z databaze</returns>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterUctddde>> c)
    {
      return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }   

    /// <inheritdoc />
    protected override void InternalSetData(DataRow row)
    {
      GRozUctSubradyDataSet.SeznamRow r = (GRozUctSubradyDataSet.SeznamRow)row;
      Data.rok = r.rok;
      Data.ico = r.ico.Trimmed;
      Data.subrada = r.subrada;
      Data.zkratka = r.zkratka.Trimmed;
      Data.nazev = r.nazev.Trimmed;
      Data.ac_cislo_od = r.ac_cislo_od;
      Data.ac_cislo_do = r.ac_cislo_do;
      Data.aktivita = r.aktivita;
      Data.typ = r.typ;
    }


    /// <summary>
    /// Prevezme data z jineho readeru
    /// </summary>
    public void CopyFrom(GReaderUctddde from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }
    #endregion


    /// <summary>
    /// Nastavi platna data z predanych hodnot.
    /// </summary>
		public bool SetValidData(GInt16 rok,GString ico,GInt32 subrada,GString zkratka,GString nazev,GInt32 ac_cislo_od,GInt32 ac_cislo_do,GInt16 aktivita,GInt16 typ)
    {
      if (rok == null || rok.IsNull)
      {
        base.Clear();
        return false;
      }
      if (ico == null || ico.IsNull)
      {
        base.Clear();
        return false;
      }
      if (subrada == null || subrada.IsNull)
      {
        base.Clear();
        return false;
      }
      Data.rok = rok;
      Data.ico = ico;
      Data.subrada = subrada;

      Data.zkratka = zkratka;
      Data.nazev = nazev;
      Data.ac_cislo_od = ac_cislo_od;
      Data.ac_cislo_do = ac_cislo_do;
      Data.aktivita = aktivita;
      Data.typ = typ;

      m_bDataValid = true;
      return true;
		}
    /// <summary>
    /// Nastavi platna data a nacte data dle Natch. Pokud data jsou platna a
    /// shodna s Natch, nenacita znova data z db.
    /// </summary>
		public bool SetValidData(GInt16 rok,GString ico,GInt32 subrada)
    {
      if (rok == null || rok.IsNull)
      {
        base.Clear();
        return false;
      }
      if (ico == null || ico.IsNull)
      {
        base.Clear();
        return false;
      }
      if (subrada == null || subrada.IsNull)
      {
        base.Clear();
        return false;
      }
      if (DataValid && rok.Equals(Data.rok) && ico.Equals(Data.ico) && subrada.Equals(Data.subrada)) return true;
			return SetValidData(ReadDbDataFiltered(
        new GFilter<FilterUctddde>(FilterUctddde.rok,rok),
        new GFilter<FilterUctddde>(FilterUctddde.ico,ico),
        new GFilter<FilterUctddde>(FilterUctddde.subrada,subrada)));
    }
    /// <summary>
    /// Nastavi platna data podle klicu
    /// </summary>
		public override void SetValidDataFromKeys(string[] keys)
    {
			SetValidData(GInt16.Parse(keys[0]),GString.Parse(keys[1]),GInt32.Parse(keys[2]));
    }
    /// <summary>
    ///  Verify data
    /// </summary>
    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }
    #region Metody pro verify data

    /// <summary>
    /// Verify data
    /// </summary>
    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.rok, o.ico, o.subrada);
      return Data;		
    }   

    #endregion
    #region Implementation of class DTO

    public class Dto : IGDtoWithCompositeKey
    {
      [GKey]
      public GInt16 rok;
      [GKey(Order = 1)]
      public GString ico;
      [GKey(Order = 2)]
      public GInt32 subrada;
      public GString zkratka;
      public GString nazev;
      public GInt32 ac_cislo_od;
      public GInt32 ac_cislo_do;
      public GInt16 aktivita;
      public GInt16 typ;

      public Dto() 
      {
      }

    }
    #endregion
  }

}
