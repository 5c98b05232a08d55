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
  [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderAdeEkocpov), typeof(Telvovio.Adm.Interface.GEkocpovDto), typeof(Telvovio.Adm.Interface.FilterGAdeEkocpov ))]
[Telvovio.General.ApplicationClient.GDataReader.Field("priz_osv", IsKey = true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("priz_osv_txt")]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_s")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("priz_osv")]
public class GReaderAdeEkocpov : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    #region -----------------------------    Construct & Destruct -------------------------------------

    private Telvovio.Adm.Interface.IGReaderAdeEkocpov m_Reader;
    /// <summary>
    /// ISL-ové rozhraní, které je zapouzdřeno. Pokud není nastaveno, vytvoří se při prvním použití z UserProcess.
    /// </summary>
    protected virtual Telvovio.Adm.Interface.IGReaderAdeEkocpov Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (Telvovio.Adm.Interface.IGReaderAdeEkocpov)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdeEkocpov));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

		/// <summary>
		/// Data Readeru - je zapozdřeno jako reference na strukturu v rámci objektu DataRows
		/// </summary>
    public Telvovio.Adm.Interface.GEkocpovDto Data = new Telvovio.Adm.Interface.GEkocpovDto();

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public GReaderAdeEkocpov(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) {}
		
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
	/// Datová složka - priz_osv
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]  
    public Telvovio.General.GInt16 PrizOsv { get { return Telvovio.General.GInt16.Parse(Data.priz_osv, true); } }

	/// <summary>
	/// Datová složka - priz_osv_txt
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field]  
    public Telvovio.General.GString PrizOsvTxt { get { return Telvovio.General.GString.Parse(Data.priz_osv_txt, 50, true); } }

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

    #endregion

		/// <summary>
		/// Vymaže všechny datové prvky přímé součásti Readeru, podřazené včetně všech filtrů!
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Telvovio.Adm.Interface.GEkocpovDto();
		}


    #region -----------------------------    Filtry    -------------------------

	/// <summary>
	/// Filtr pro datovou složku - priz_osv
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "priz_osv")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterPrizOsv { get { return m_FilterPrizOsv; } set { m_FilterPrizOsv = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); } }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterPrizOsv = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();

    #endregion

    /// <summary>
		/// Získá pole filtrů ze všech filtrovacích prvků.
		/// V případě kdyby byly filtry použity jako parametry metod, je nutno tuto metodu přetížit a zavolat ovladani.DbRead(ovladani.GetFilters(nejaky_filtr,...))
		/// </summary>
    protected virtual Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>[] GetFilters()
    {
        return(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>[]
		    {
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov, Telvovio.General.GInt16>(Telvovio.Adm.Interface.FilterGAdeEkocpov.priz_osv, this.m_FilterPrizOsv),
            });
    }

    /// <summary>
    /// Request čtení z Databáze
    /// </summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
    {
        return (new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>>() { Filters = GetFilters() });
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
    public System.Data.DataTable ReadData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>[] filters)
    {
		    return (Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>.JoinFilters(GetFilters(), filters))));
    }

    /// <summary>
    /// Čtení z Databáze s filtrovacíru prvky
    /// </summary>
    protected virtual IEnumerable<Telvovio.Adm.Interface.GEkocpovDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>[] filters)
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
        return (ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>>)c));
    }

    /// <summary>
    /// Čtení z Databáze s použitím obecného requestu.
    /// </summary>
    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.Adm.Interface.GEkocpovDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>> c)
    {
        return (new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.Adm.Interface.GEkocpovDto>(c, ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected override void InternalSetData(System.Data.DataRow row) 
    {
        InternalSetData(Telvovio.General.GDtoConverter.ToDto<Telvovio.Adm.Interface.GEkocpovDto>(row));
    }
    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected override void InternalSetData(Telvovio.General.IGDto dto)
    {
        InternalSetData((Telvovio.Adm.Interface.GEkocpovDto)dto);
    }
    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected virtual void InternalSetData(Telvovio.Adm.Interface.GEkocpovDto dto)
    {
	 	    this.Data.priz_osv          = dto.priz_osv         ;
	 	    this.Data.priz_osv_txt      = dto.priz_osv_txt.Trimmed     ;
	 	    this.Data.k_v               = dto.k_v              ;
	 	    this.Data.k_s               = dto.k_s.Trimmed              ;
    }

		/// <summary>
		/// Převezme data z jiného readeru
		/// </summary>
    public void CopyFrom(GReaderAdeEkocpov from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// nastaví data readeru podle kontroly parametrů metody. 
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 priz_osv, Telvovio.General.GString priz_osv_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s)
    {
        if((priz_osv == null) || (priz_osv.IsNull)) { this.Clear(); return false; }
        this.Data.priz_osv = priz_osv;
        this.Data.priz_osv_txt = priz_osv_txt;
        this.Data.k_v = k_v;
        this.Data.k_s = k_s;
        this.m_bDataValid = true;
        return (true);
    }

		/// <summary>
		/// nastaví data readeru podle dodané struktury načítání, je přidán validační test.
		/// </summary>
    public bool SetValidData(Telvovio.General.GInt16 priz_osv)
    {
		    if((priz_osv == null) || (priz_osv.IsNull)) { this.Clear(); return false; }
		    if(this.DataValid)
		    {
		      if(priz_osv.Equals(this.Data.priz_osv))
		      {
            return true;
          }
		    }
        Telvovio.General.GBaseFilter<Telvovio.General.IGDbType> keyFilter = (Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)priz_osv;
        return base.SetValidData(this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocpov>(Telvovio.Adm.Interface.FilterGAdeEkocpov.priz_osv, keyFilter)).FirstOrDefault());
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
        return(Verify((Telvovio.Adm.Interface.GEkocpovDto)o));
    }

	  /// <summary>
	  /// Obalovací metoda pro rozhraní IGVerify
	  /// </summary>
    public virtual Telvovio.Adm.Interface.GEkocpovDto Verify(Telvovio.Adm.Interface.GEkocpovDto o)
    {
        SetValidData(o.priz_osv);
        return(Data);
    }
    
  }

} // NAMESPACE
