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
  [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.Adm.Interface.IGReaderAdeEkocprk), typeof(Telvovio.Adm.Interface.GEkocprkDto), typeof(Telvovio.Adm.Interface.FilterGAdeEkocprk ))]
[Telvovio.General.ApplicationClient.GDataReader.Field("priz_kom", IsKey = true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("priz_kom_txt")]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
[Telvovio.General.ApplicationClient.GDataReader.Field("k_s")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("priz_kom")]
public class GReaderAdeEkocprk : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
{
    #region -----------------------------    Construct & Destruct -------------------------------------

    private Telvovio.Adm.Interface.IGReaderAdeEkocprk m_Reader;
    /// <summary>
    /// ISL-ové rozhraní, které je zapouzdřeno. Pokud není nastaveno, vytvoří se při prvním použití z UserProcess.
    /// </summary>
    protected virtual Telvovio.Adm.Interface.IGReaderAdeEkocprk Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (Telvovio.Adm.Interface.IGReaderAdeEkocprk)UserProcess.CreateObject(typeof(Telvovio.Adm.Interface.IGReaderAdeEkocprk));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

		/// <summary>
		/// Data Readeru - je zapozdřeno jako reference na strukturu v rámci objektu DataRows
		/// </summary>
    public Telvovio.Adm.Interface.GEkocprkDto Data = new Telvovio.Adm.Interface.GEkocprkDto();

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public GReaderAdeEkocprk(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) {}
		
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
	/// Datová složka - priz_kom
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]  
    public Telvovio.General.GInt16 PrizKom { get { return Telvovio.General.GInt16.Parse(Data.priz_kom, true); } }

	/// <summary>
	/// Datová složka - priz_kom_txt
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Field]  
    public Telvovio.General.GString PrizKomTxt { get { return Telvovio.General.GString.Parse(Data.priz_kom_txt, 50, true); } }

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
			Data = new Telvovio.Adm.Interface.GEkocprkDto();
		}


    #region -----------------------------    Filtry    -------------------------

	/// <summary>
	/// Filtr pro datovou složku - priz_kom
	/// </summary> 
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "priz_kom")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterPrizKom { get { return m_FilterPrizKom; } set { m_FilterPrizKom = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); } }
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterPrizKom = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();

    #endregion

    /// <summary>
		/// Získá pole filtrů ze všech filtrovacích prvků.
		/// V případě kdyby byly filtry použity jako parametry metod, je nutno tuto metodu přetížit a zavolat ovladani.DbRead(ovladani.GetFilters(nejaky_filtr,...))
		/// </summary>
    protected virtual Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>[] GetFilters()
    {
        return(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>[]
		    {
            new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk, Telvovio.General.GInt16>(Telvovio.Adm.Interface.FilterGAdeEkocprk.priz_kom, this.m_FilterPrizKom),
            });
    }

    /// <summary>
    /// Request čtení z Databáze
    /// </summary>
    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
    {
        return (new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>>() { Filters = GetFilters() });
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
    public System.Data.DataTable ReadData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>[] filters)
    {
		    return (Telvovio.General.GDtoConverter.ToDataTable(ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>.JoinFilters(GetFilters(), filters))));
    }

    /// <summary>
    /// Čtení z Databáze s filtrovacíru prvky
    /// </summary>
    protected virtual IEnumerable<Telvovio.Adm.Interface.GEkocprkDto> ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>[] filters)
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
        return (ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>>)c));
    }

    /// <summary>
    /// Čtení z Databáze s použitím obecného requestu.
    /// </summary>
    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.Adm.Interface.GEkocprkDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>> c)
    {
        return (new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.Adm.Interface.GEkocprkDto>(c, ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected override void InternalSetData(System.Data.DataRow row) 
    {
        InternalSetData(Telvovio.General.GDtoConverter.ToDto<Telvovio.Adm.Interface.GEkocprkDto>(row));
    }
    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected override void InternalSetData(Telvovio.General.IGDto dto)
    {
        InternalSetData((Telvovio.Adm.Interface.GEkocprkDto)dto);
    }
    /// <summary>
    /// uložení načtených dat do readeru
    /// </summary>
    protected virtual void InternalSetData(Telvovio.Adm.Interface.GEkocprkDto dto)
    {
	 	    this.Data.priz_kom          = dto.priz_kom         ;
	 	    this.Data.priz_kom_txt      = dto.priz_kom_txt.Trimmed     ;
	 	    this.Data.k_v               = dto.k_v              ;
	 	    this.Data.k_s               = dto.k_s.Trimmed              ;
    }

		/// <summary>
		/// Převezme data z jiného readeru
		/// </summary>
    public void CopyFrom(GReaderAdeEkocprk from)
    {
        this.Data = GDtoConverter.DeepClone(from.Data);
        this.m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// nastaví data readeru podle kontroly parametrů metody. 
    /// </summary>
    public bool SetValidData(Telvovio.General.GInt16 priz_kom, Telvovio.General.GString priz_kom_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s)
    {
        if((priz_kom == null) || (priz_kom.IsNull)) { this.Clear(); return false; }
        this.Data.priz_kom = priz_kom;
        this.Data.priz_kom_txt = priz_kom_txt;
        this.Data.k_v = k_v;
        this.Data.k_s = k_s;
        this.m_bDataValid = true;
        return (true);
    }

		/// <summary>
		/// nastaví data readeru podle dodané struktury načítání, je přidán validační test.
		/// </summary>
    public bool SetValidData(Telvovio.General.GInt16 priz_kom)
    {
		    if((priz_kom == null) || (priz_kom.IsNull)) { this.Clear(); return false; }
		    if(this.DataValid)
		    {
		      if(priz_kom.Equals(this.Data.priz_kom))
		      {
            return true;
          }
		    }
        Telvovio.General.GBaseFilter<Telvovio.General.IGDbType> keyFilter = (Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)priz_kom;
        return base.SetValidData(this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGAdeEkocprk>(Telvovio.Adm.Interface.FilterGAdeEkocprk.priz_kom, keyFilter)).FirstOrDefault());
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
        return(Verify((Telvovio.Adm.Interface.GEkocprkDto)o));
    }

	  /// <summary>
	  /// Obalovací metoda pro rozhraní IGVerify
	  /// </summary>
    public virtual Telvovio.Adm.Interface.GEkocprkDto Verify(Telvovio.Adm.Interface.GEkocprkDto o)
    {
        SetValidData(o.priz_kom);
        return(Data);
    }
    
  }

} // NAMESPACE
