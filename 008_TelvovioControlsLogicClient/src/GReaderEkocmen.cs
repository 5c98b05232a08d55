using System;
using System.Data;
using System.Linq;

//begin additional using !

using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;

//end additional using 

namespace Telvovio.ControlsLogic.Client
{
  ///<summary>Třída pro čtení a filtraci záznamu z tabulky Devizy - neplatne</summary>
  //begin additional attributes !
  [GDataReader.DataSource(typeof(IGEkocmen),
    typeof(GEkocmenDataSet.SeznamDataTable),
    typeof(FilterEkocmen))]
  [GDataReader.Field("mena", IsKey = true)]
  [GDataReader.Field("mena_sis_aaa", 31850080, 80)]
  [GDataReader.Field("mena_txt", 31850079, 150)]
  [GDataReader.Field("mena_zkr", 31850078, 80)]
  [GDataReader.Field("k_v")]
  [GDataReader.Field("mena_sis_aa")]
  [GDataReader.Field("mena_sis_nnn")]
  [GDataReader.Field("aktivita")]
  [GDataReader.Field("dat_zmena")]
  [GDataReader.Field("zmenu_prov")]
  [GDataReader.Field("cmp")]
  [GDataReader.Filter("mena")]
  [GDataReader.Filter("mena_txt")]
  [GDataReader.Filter("mena_zkr")]
  [GDataReader.Filter("k_v")]
  [GDataReader.Filter("mena_sis_aa")]
  [GDataReader.Filter("mena_sis_aaa")]
  [GDataReader.Filter("mena_sis_nnn")]
  [GDataReader.Filter("aktivita", DefaultValue = 100)]
  [GDataReader.Filter("dat_zmena")]
  [GDataReader.Filter("zmenu_prov")]
  [GDataReader.Filter("cmp")]
  [GDataReader.FilterNeurceno("mena")]
  //end additional attributes 
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkocmen : GDataReader, ELDENIAClientGenerator482
  {//begin additional code !
	 bool m_FilterNeurceno;
   //end additional code 
    #region Reader Helpers


    ///<summary>Vrací komponent pro čtení dad ze serveru</summary>
    protected virtual IGEkocmen Reader
    {

      get { return m_Reader ?? (m_Reader = (IGEkocmen)UserProcess.CreateObject(typeof(IGEkocmen))); }
      set { m_Reader = value; }

    }
    IGEkocmen m_Reader;
    #endregion

    
    public GReaderEkocmen(GUserProcess userProcess)
      : base(userProcess) { }

    ///<summary>Vrací defaultní DTO</summary>
    public override object GetDto()
    {
      return Data;
    }

    #region Data

    ///<summary>DTO</summary>
    public class Dto : IGDto{

      [GKey]
      public GInt16 mena;
      public GString mena_sis_aaa;
      public GString mena_txt;
      public GString mena_zkr;
      public GInt16 k_v;
      public GString mena_sis_aa;
      public GInt16 mena_sis_nnn;
      public GInt16 aktivita;
      public GDate dat_zmena;
      public GString zmenu_prov;
      public GDecimal cmp;
    }

    ///<summary>DTO nalezené záznamu</summary>
    public Dto Data = new Dto();

    #endregion //Data

    #region Properties

    [Field(IsKey=true)]
    public GInt16 Mena
    {
      get { return GInt16.Parse(Data.mena, true); }
    }
    [Field]
    public GString MenaSisAaa
    {
      get { return GString.Parse(Data.mena_sis_aaa, 3, true); }
    }
    [Field]
    public GString MenaTxt
    {
      get { return GString.Parse(Data.mena_txt, 50, true); }
    }
    [Field]
    public GString MenaZkr
    {
      get { return GString.Parse(Data.mena_zkr, 16, true); }
    }
    [Field]
    public GInt16 KV
    {
      get { return GInt16.Parse(Data.k_v, true); }
    }
    [Field]
    public GString MenaSisAa
    {
      get { return GString.Parse(Data.mena_sis_aa, 2, true); }
    }
    [Field]
    public GInt16 MenaSisNnn
    {
      get { return GInt16.Parse(Data.mena_sis_nnn, true); }
    }
    [Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }
    [Field]
    public GDate DatZmena
    {
      get { return GDate.Parse(Data.dat_zmena, true); }
    }
    [Field]
    public GString ZmenuProv
    {
      get { return GString.Parse(Data.zmenu_prov, 12, true); }
    }
    [Field]
    public GDecimal Cmp
    {
      get { return GDecimal.Parse(Data.cmp, true); }
    }


    #endregion //Properties

    #region DataRelated
    protected override void InternalClear()
    {
      Data = new Dto();
    }
    #endregion //DataRelated

    #region Filter

    #region Filter Properties

    [Filter(FilterColumn = "mena")]
    public GBaseFilter<GInt16> FilterMena
    {
      get { return m_FilterMena; }
      set { m_FilterMena = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "mena_txt")]
    public GBaseFilter<GString> FilterMenaTxt
    {
      get { return m_FilterMenaTxt; }
      set { m_FilterMenaTxt = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "mena_zkr")]
    public GBaseFilter<GString> FilterMenaZkr
    {
      get { return m_FilterMenaZkr; }
      set { m_FilterMenaZkr = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "k_v")]
    public GBaseFilter<GInt16> FilterKV
    {
      get { return m_FilterKV; }
      set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "mena_sis_aa")]
    public GBaseFilter<GString> FilterMenaSisAa
    {
      get { return m_FilterMenaSisAa; }
      set { m_FilterMenaSisAa = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "mena_sis_aaa")]
    public GBaseFilter<GString> FilterMenaSisAaa
    {
      get { return m_FilterMenaSisAaa; }
      set { m_FilterMenaSisAaa = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "mena_sis_nnn")]
    public GBaseFilter<GInt16> FilterMenaSisNnn
    {
      get { return m_FilterMenaSisNnn; }
      set { m_FilterMenaSisNnn = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "dat_zmena")]
    public GBaseFilter<GDate> FilterDatZmena
    {
      get { return m_FilterDatZmena; }
      set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "zmenu_prov")]
    public GBaseFilter<GString> FilterZmenuProv
    {
      get { return m_FilterZmenuProv; }
      set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
    }
    [Filter(FilterColumn = "cmp")]
    public GBaseFilter<GDecimal> FilterCmp
    {
      get { return m_FilterCmp; }
      set { m_FilterCmp = GAppLogicClient.CheckNullFilter(value); }
    }
    //begin additional code !
    ///<summary>Vybe jen s Mena &gt; 0</summary>
    [Filter]
    public bool FilterNeurceno
    {
      get { return m_FilterNeurceno; }
      set
      {
        m_FilterNeurceno = value;
      }
    }
    //end additional code 
    #endregion //Filter properties

    #region Filter ctrl

    #region Filter variables

    GBaseFilter<GInt16> m_FilterMena = new GBaseFilter<GInt16>();
    GBaseFilter<GString> m_FilterMenaTxt = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterMenaZkr = new GBaseFilter<GString>();
    GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
    GBaseFilter<GString> m_FilterMenaSisAa = new GBaseFilter<GString>();
    GBaseFilter<GString> m_FilterMenaSisAaa = new GBaseFilter<GString>();
    GBaseFilter<GInt16> m_FilterMenaSisNnn = new GBaseFilter<GInt16>();
    GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });
    GBaseFilter<GDate> m_FilterDatZmena = new GBaseFilter<GDate>();
    GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
    GBaseFilter<GDecimal> m_FilterCmp = new GBaseFilter<GDecimal>();

    #endregion //Filter variables


    /// <summary>Získá pole definice filtrů tak jak jej používá reader pro čtení dat</summary>
    protected virtual GFilter<FilterEkocmen>[] GetFilters() {
      return new GFilter<FilterEkocmen>[]{
		      new GFilter<FilterEkocmen,GInt16>(FilterEkocmen.mena, FilterMena), 
		      new GFilter<FilterEkocmen,GString>(FilterEkocmen.mena_txt, FilterMenaTxt), 
		      new GFilter<FilterEkocmen,GString>(FilterEkocmen.mena_zkr, FilterMenaZkr), 
		      new GFilter<FilterEkocmen,GInt16>(FilterEkocmen.k_v, FilterKV), 
		      new GFilter<FilterEkocmen,GString>(FilterEkocmen.mena_sis_aa, FilterMenaSisAa), 
		      new GFilter<FilterEkocmen,GString>(FilterEkocmen.mena_sis_aaa, FilterMenaSisAaa), 
		      new GFilter<FilterEkocmen,GInt16>(FilterEkocmen.mena_sis_nnn, FilterMenaSisNnn), 
		      new GFilter<FilterEkocmen,GInt16>(FilterEkocmen.aktivita, FilterAktivita), 
		      new GFilter<FilterEkocmen,GDate>(FilterEkocmen.dat_zmena, FilterDatZmena), 
		      new GFilter<FilterEkocmen,GString>(FilterEkocmen.zmenu_prov, FilterZmenuProv), 
		      new GFilter<FilterEkocmen,GDecimal>(FilterEkocmen.cmp, FilterCmp), 
		//begin additional code !
    FilterNeurceno ? new GFilter<FilterEkocmen, GInt16>(FilterEkocmen.mena, OperatorEnum.GreaterThan, new GInt16(0)) : new GFilter<FilterEkocmen, GInt16>(FilterEkocmen.mena)
      //end additional code 
      };
    }


    /// <summary>Vytvoří request pro čtení dat z aplikační vrstvy.</summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
    {
      return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterEkocmen>>() {
        Filters= GetFilters()
      };
    }

    /// <summary>Do komponentu reader zadá filtrační parametry podle zadaných filtrů
    ///          a pak zavolá GetData.</summary>
    protected override System.Data.DataTable ReadDbData() {
       return ReadDbDataFiltered(GetFilters());
    }

    ///<summary>Do komponentu pro čtení dat z DB zadá potřebné filtrační parametry,
    /// provede načtení, připraví reader na čtení prvního záznamu</summary>
    public GEkocmenDataSet.SeznamDataTable ReadData(params GFilter<FilterEkocmen>[]  filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEkocmen>.JoinFilters(GetFilters(), filters));
    }

    
    /// <summary>Do komponentu pro čtení dat z DB zadá potřebné filtrační parametry,
    /// provede načtení, připraví reader na čtení prvního záznamu</summary>
    protected virtual GEkocmenDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkocmen>[] filters)
    {
      try {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink<FilterEkocmen>());
      } finally {
        OnDbReadEnd();
      }
    }
        
    //begin additional code !
    ///<summary>Volá očekávanou metodu v aplikační vrstvě</summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
    {
     return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterEkocmen>>)c);
    }
    
    ///<summary>Volá metodu ReadData v aplikační vrstvě a výsledek převede do odpovídajícího DTO.
    ///Nezmění stav readeru.</summary>
    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<FilterEkocmen>> c)
    {
      return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(
        c, 
        GDtoConverter.ToDtoList<Dto>(
          ReadDbDataFiltered(c.Filters)));
    }
    //end additional code 
    #endregion
    #endregion //Filter

    #region Data Handling

    #region Internal

    /// <summary>Nastaví hodnoty do datové části aktuální třídy podle zadaného controlleru</summary>
    protected override void InternalSetData(DataRow row)
    {
      GEkocmenDataSet.SeznamRow r = (GEkocmenDataSet.SeznamRow)row;
			
      Data.mena = r.mena;
      Data.mena_sis_aaa = r.mena_sis_aaa.Trimmed;
      Data.mena_txt = r.mena_txt.Trimmed;
      Data.mena_zkr = r.mena_zkr.Trimmed;
      Data.k_v = r.k_v;
      Data.mena_sis_aa = r.mena_sis_aa.Trimmed;
      Data.mena_sis_nnn = r.mena_sis_nnn;
      Data.aktivita = r.aktivita;
      Data.dat_zmena = r.dat_zmena;
      Data.zmenu_prov = r.zmenu_prov.Trimmed;
      Data.cmp = r.cmp;
    }

    #endregion //Internal

    #region External

    /// <summary>Metoda slouží k sesynchronizování hodnot reader proti jiné instanci.</summary>
    public void CopyFrom(GReaderEkocmen from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }
    
    /// <summary>Přímý zápis platných dat do reader.</summary>
    public bool SetValidData(GInt16 mena, GString mena_sis_aaa, GString mena_txt, GString mena_zkr, GInt16 k_v, GString mena_sis_aa, GInt16 mena_sis_nnn, GInt16 aktivita, GDate dat_zmena, GString zmenu_prov, GDecimal cmp)
    {
      if (mena == null || mena.IsNull) {
        Clear();
        return false;
      }

      Data.mena = mena;
      Data.mena_sis_aaa = mena_sis_aaa;
      Data.mena_txt = mena_txt;
      Data.mena_zkr = mena_zkr;
      Data.k_v = k_v;
      Data.mena_sis_aa = mena_sis_aa;
      Data.mena_sis_nnn = mena_sis_nnn;
      Data.aktivita = aktivita;
      Data.dat_zmena = dat_zmena;
      Data.zmenu_prov = zmenu_prov;
      Data.cmp = cmp;
					
      m_bDataValid = true;
      return true;
    }

		/// <summary>Přímý zápis platných dat do reader. Pokud již je zadaný PK naplněn v DTO, tak nic nedělá.</summary>
		public bool SetValidData(GInt16 mena)
		{
			if (mena == null || mena.IsNull) {
        Clear();
        return false;
			}
			
			if (DataValid && mena.Equals(Data.mena))
				return true;

			DataTable t = ReadDbDataFiltered(new GFilter<FilterEkocmen>(FilterEkocmen.mena, mena)); 
				
			return SetValidData(t);
		}
		
		/// <summary>Nastaví data podle předaných klíčů</summary>
    public override void SetValidDataFromKeys(string[] keys) {
      SetValidData(GInt16.Parse(keys[0]));
	  }

		/// <summary>Provede aplikační kontrolu pro předané data.</summary>
		/// <param name="o">Hodnota pro kontrolu</param>
		/// <returns>Předaná nebo jinak zadaná hodnota, která je u této třídy vždy Dto.</returns>
		public override object Verify(object o) {
			return Verify((Dto)o);
		}

		/// <summary>Provede aplikační kontrolu pro předané dato.</summary>
		/// <param name="o">Hodnota pro kontrolu</param>
		/// <returns>Předaná nebo jinak zadaná hodnota, která je u této třídy vždy Dto.</returns>
		public virtual Dto Verify(Dto o) {
      SetValidData(o.mena);
			return Data;
		}

		#endregion External
		#endregion //Data Handling
	}
}
