using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Data;

namespace Telvovio.Adm.Client
{
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderAdeEkoctyg), typeof(Telvovio.Adm.Interface.GEkoctygDto), typeof(Telvovio.Adm.Interface.FilterGAdeEkoctyg ))]
[Telvovio.General.ApplicationClient.GDataReader.Field("typ_ose", IsKey = true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("typ_ose_txt")]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_s")]
[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("typ_ose")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue = 100)]
public class GReaderAdeEkoctyg : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    #region -----------------------------    Construct & Destruct -------------------------------------

    private Telvovio.Adm.Interface.IGReaderAdeEkoctyg m_Reader;
    /// <summary>
    /// ISL-ové rozhraní, které je zapouzdřeno. Pokud není nastaveno, vytvoří se při prvním použití z UserProcess.
    /// </summary>
    protected virtual Telvovio.Adm.Interface.IGReaderAdeEkoctyg Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (Telvovio.Adm.Interface.IGReaderAdeEkoctyg)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdeEkoctyg));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

		/// <summary>
		/// Data Readeru - je zapozdřeno jako reference na strukturu v rámci objektu DataRows
		/// </summary>
    public Telvovio.Adm.Interface.GEkoctygDto Data = new Telvovio.Adm.Interface.GEkoctygDto();

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public GReaderAdeEkoctyg(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) {}
		
    /// <summary>
    /// Cast (Box) Data do object
    /// </summary>
    public override object GetDto()
    {
        return Data;
    }


    #endregion

    #region -----------------------------    Datové složky    -------------------------

	/// <summary>
	/// Datová složka - typ_ose
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]  
    public Telvovio.General.GInt16 TypOse { get { return Telvovio.General.GInt16.Parse(Data.typ_ose, true); } }

	/// <summary>
	/// Datová složka - typ_ose_txt
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field]  
    public Telvovio.General.GString TypOseTxt { get { return Telvovio.General.GString.Parse(Data.typ_ose_txt, 50, true); } }

	/// <summary>
	/// Datová složka - k_v
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field]  
    public Telvovio.General.GInt16 KV { get { return Telvovio.General.GInt16.Parse(Data.k_v, true); } }

	/// <summary>
	/// Datová složka - k_s
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field]  
    public Telvovio.General.GString KS { get { return Telvovio.General.GString.Parse(Data.k_s, 15, true); } }

	/// <summary>
	/// Datová složka - aktivita
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field]  
    public Telvovio.General.GInt16 Aktivita { get { return Telvovio.General.GInt16.Parse(Data.aktivita, true); } }

    #endregion

		/// <summary>
		/// Vymaže všechny datové prvky přímé součásti Readeru, podřazené včetně všech filtrů!
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Telvovio.Adm.Interface.GEkoctygDto();
		}


    #region -----------------------------    Filtry    -------------------------

	/// <summary>
	/// Filtr pro datovou složku - typ_ose
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "typ_ose")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterTypOse { get { return m_FilterTypOse; } set { m_FilterTypOse = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); } }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterTypOse = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
		
	/// <summary>
	/// Filtr pro datovou složku - aktivita
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "aktivita")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita { get { return m_FilterAktivita; } set { m_FilterAktivita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); } }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>(
    (Telvovio.General.GInt16)(short)100);

    #endregion

    /// <summary>
		/// Získá pole filtrů ze všech filtrovacích prvků.
		/// V případě kdyby byly filtry použity jako parametry metod, je nutno tuto metodu přetížit a zavolat ovladani.DbRead(ovladani.GetFilters(nejaky_filtr,...))
		/// </summary>
    protected virtual Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>[] GetFilters()
    {
        return(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>[]
		    {
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg, Telvovio.General.GInt16>(Telvovio.Adm.Interface.FilterGAdeEkoctyg.typ_ose, this.m_FilterTypOse),
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg, Telvovio.General.GInt16>(Telvovio.Adm.Interface.FilterGAdeEkoctyg.aktivita, this.m_FilterAktivita),
            });
    }

    /// <summary>
    /// Request čtení z Databáze
    /// </summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
    {
        return (new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>>() { Filters = GetFilters() });
    }

    /// <summary>
    /// Čtení z Databáze
    /// </summary>
    protected override System.Data.DataTable ReadDbData()
    {
		    return (Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters())));
    }
		
    /// <summary>
    /// Čtení z Databáze s filtroavcími prvky
    /// </summary>
    public System.Data.DataTable ReadData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>[] filters)
    {
		    return (Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>.JoinFilters(GetFilters(), filters))));
    }

    /// <summary>
    /// Čtení z Databáze s filtrovacíru prvky
    /// </summary>
    protected virtual IEnumerable<Telvovio.Adm.Interface.GEkoctygDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>[] filters)
    {
        try
        {
            OnDbReadStart();
            return (Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters)));			
        }
        finally
        {
            OnDbReadEnd();
        }
    }
    /// <summary>
    /// Čtení z Databáze v ISL-pohledu. Pro spoustu funkcí musí být setřiděno a linkováno z ISL podle zadaného dotazu
    /// </summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
    {
        return (ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>>)c));
    }

    /// <summary>
    /// Čtení z Databáze s použitím obecného requestu.
    /// </summary>
    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.Adm.Interface.GEkoctygDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>> c)
    {
        return (new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.Adm.Interface.GEkoctygDto>(c, ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected override void InternalSetData(System.Data.DataRow row) 
    {
        InternalSetData(Telvovio.General.GDtoConverter.ToDto<Telvovio.Adm.Interface.GEkoctygDto>(row));
    }
    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected override void InternalSetData(Telvovio.General.IGDto dto)
    {
        InternalSetData((Telvovio.Adm.Interface.GEkoctygDto)dto);
    }
    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected virtual void InternalSetData(Telvovio.Adm.Interface.GEkoctygDto dto)
    {
	 	    this.Data.typ_ose           = dto.typ_ose          ;
	 	    this.Data.typ_ose_txt       = dto.typ_ose_txt.Trimmed      ;
	 	    this.Data.k_v               = dto.k_v              ;
	 	    this.Data.k_s               = dto.k_s.Trimmed              ;
	 	    this.Data.aktivita          = dto.aktivita         ;
    }

		/// <summary>
		/// Převezme data z jiného readeru
		/// </summary>
    public void CopyFrom(GReaderAdeEkoctyg from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// nastaví data readeru podle kontroly parametrů metody. 
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 typ_ose, Telvovio.General.GString typ_ose_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s, Telvovio.General.GInt16 aktivita)
    {
        if((typ_ose == null) || (typ_ose.IsNull)) { this.Clear(); return false; }
        this.Data.typ_ose = typ_ose;
        this.Data.typ_ose_txt = typ_ose_txt;
        this.Data.k_v = k_v;
        this.Data.k_s = k_s;
        this.Data.aktivita = aktivita;
        this.m_bDataValid = true;
        return (true);
    }

		/// <summary>
		/// nastaví data readeru podle dodané struktury načítání, je přidán validační test.
		/// </summary>
    public bool SetValidData(Telvovio.General.GInt16 typ_ose)
    {
		    if((typ_ose == null) || (typ_ose.IsNull)) { this.Clear(); return false; }
		    if(this.DataValid)
		    {
		      if(typ_ose.Equals(this.Data.typ_ose))
		      {
            return true;
          }
		    }
        Telvovio.General.GBaseFilter<Telvovio.General.IGDbType> keyFilter = (Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)typ_ose;
        return base.SetValidData(this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkoctyg>(Telvovio.Adm.Interface.FilterGAdeEkoctyg.typ_ose, keyFilter)).FirstOrDefault());
    }

	  /// <summary>
	  /// Metoda načte validní data
	  /// </summary>
    public override void SetValidDataFromKeys(String[] keys)
    {
		    SetValidData(Telvovio.General.GInt16.Parse(keys[0]));
    }

	  /// <summary>
	  /// Obalovací metoda pro rozhraní IGVerify
	  /// </summary>
    public override object Verify(object o)
    {
        return(Verify((Telvovio.Adm.Interface.GEkoctygDto)o));
    }

	  /// <summary>
	  /// Obalovací metoda pro rozhraní IGVerify
	  /// </summary>
    public virtual Telvovio.Adm.Interface.GEkoctygDto Verify(Telvovio.Adm.Interface.GEkoctygDto o)
    {
        SetValidData(o.typ_ose);
        return(Data);
    }
    
  }

} // NAMESPACE
