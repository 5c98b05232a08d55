using System;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;
using System.Linq;
#pragma warning disable 1591
#pragma warning disable 1573


namespace Telvovio.ControlsLogic.Client
{
  /// <summary>
  /// Načte přílohu k záznamu
  /// </summary>
  [GeneratedCode("ELDENIAClientGenerator482", "488.3.0.0")]
  [DataSource(typeof(IGWflcprt), typeof(GWflcprtDataSet.SeznamDataTable), typeof(FilterWflcprt))]
  [GDataReader.Field("typ_prilohy", IsKey = true)]
  [GDataReader.Field("typ_prilohy_txt", 23350036, 100)]
  [GDataReader.Field("k_v")]
  [GDataReader.Filter("typ_prilohy")]
  [GDataReader.Filter("typ_prilohy_txt")]
  [GDataReader.Filter("k_v")]
  public class GReaderWflcprt : GDataReader
    , GeneratedBy.ELDENIAClientGenerator482
  {
    #region data
    private IGWflcprt m_Reader = null;
    /// <summary>
    /// Underlaying object by which the anchestor manages access to database table(s).
    /// </summary>
    protected virtual IGWflcprt Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGWflcprt)(UserProcess.CreateObject(typeof(IGWflcprt)));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    /// <summary>
    /// Current data
    /// </summary>
    public Dto Data = new Dto();


    private GBaseFilter<GInt16> m_FilterTypPrilohy = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterTypPrilohyTxt = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
    #endregion

    public class Dto : IGDto
    {
      #region FIELDS

      [GKey]
      public GInt16 typ_prilohy;
      public GString typ_prilohy_txt;
      public GInt16 k_v;
      #endregion
    }

    /// <summary>
    /// inherits base constructor
    /// </summary>
    /// <param name="userProcess">user process which resulted in creation of this object</param>
    public GReaderWflcprt(GUserProcess userProcess)
      : base(userProcess)
    {

    }

    /// <summary>
    /// Returns current object as Dto.
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }


    #region properties
    /// <summary>
    /// Typ přílohy
    /// </summary>
    [GDataReader.Field(IsKey = true)]
    public GInt16 TypPrilohy
    {
      get
      {
        return GInt16.Parse(Data.typ_prilohy, true);
      }
    }

    /// <summary>
    /// Text typu přílohy dle config, tabulka 10025451 Tabulka.
    /// </summary>
    [GDataReader.Field]
    public GString TypPrilohyTxt
    {
      get
      {
        return GString.Parse(Data.typ_prilohy_txt, 50, true);
      }
    }

    /// <summary>
    /// Hodnota typprilohy z tabulky 10025451 Tabulka
    /// </summary>
    [GDataReader.Field]
    public GInt16 KV
    {
      get
      {
        return GInt16.Parse(Data.k_v, true);
      }
    }
    #endregion
    /// <summary>
    /// Making all data invalid.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new Dto();
    }
    #region Filters

    [GDataReader.Filter(FilterColumn = "typ_prilohy")]
    public GBaseFilter<GInt16> FilterTypPrilohy
    {
      get
      {
        return m_FilterTypPrilohy;
      }
      set
      {
        m_FilterTypPrilohy = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }
    }


    /// <summary>
    /// Je-li filtr empty, filtrují se všechny záznamy, kde je sloupec typprilohytxt empty.
    /// </summary>
    [GDataReader.Filter(FilterColumn = "typ_prilohy_txt")]
    public GBaseFilter<GString> FilterTypPrilohyTxt
    {
      get
      {
        return m_FilterTypPrilohyTxt;
      }
      set
      {
        m_FilterTypPrilohyTxt = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }

    /// <summary>
    /// Je-li filtr empty, filtrují se všechny záznamy, kde je sloupec kv empty.
    /// </summary>
    [GDataReader.Filter(FilterColumn = "k_v")]
    public GBaseFilter<GInt16> FilterKV
    {
      get
      {
        return m_FilterKV;
      }
      set
      {
        m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }
    }
    #endregion

    #region filtering


    /// <summary>
    /// Gets array of filters passed to Reader. It never returns NULL.
    /// It is common solution for all methods using filters.
    /// </summary>
    /// <returns>Array of filters.</returns>
    protected virtual GFilter<FilterWflcprt>[]
      GetFilters()
    {
      return new GFilter<FilterWflcprt>[]
      {

    
                new GFilter<FilterWflcprt, GInt16>( FilterWflcprt.typ_prilohy, FilterTypPrilohy),

    
                new GFilter<FilterWflcprt, GString>( FilterWflcprt.typ_prilohy_txt, FilterTypPrilohyTxt),

    
                new GFilter<FilterWflcprt, GInt16>( FilterWflcprt.k_v, FilterKV)

      };
    }

    /// <summary>
    /// Creates filters and full filtering info structure for passing to remote methods.
    /// </summary>
    /// <returns>Created request.</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflcprt>>()
      {
        Filters = GetFilters()
      };
    }
    #endregion

    #region DB interface
    /// <summary>
    /// Reads data using filters.
    /// </summary>
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    /// <summary>
    /// Reads data using external filters.
    /// </summary>
    public GWflcprtDataSet.SeznamDataTable ReadData(params GFilter<FilterWflcprt>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterWflcprt>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    ///  Reads data using filters.
    /// </summary>
    protected virtual GWflcprtDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcprt>[] filters)
    {
      try
      {
        OnDbReadStart();
        var sf_filters = filters.Shrink();
        return Reader.GetData(sf_filters);
      }
      finally
      {
        OnDbReadEnd();
      }

    }

    #endregion



    /// <summary>
    /// Reads data using passed filter.
    /// </summary>
    /// <param name="c">request</param>
    public override IGAppLogicData
      ReadData(IGAppLogicDataRequest c)
    {
      return
        ReadData((GAppLogicDataRequest<GFilter<FilterWflcprt>>)c);
    }

    /// <summary>
    /// Reads data using passed filter.
    /// </summary>
    /// <param name="c">request</param>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcprt>> c)
    {
      return new GAppLogicData<Dto>(c, ((DataTable)ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
    }

    #region public access to data
    /// <param name="row">DataRow</param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      GWflcprtDataSet.SeznamRow r = (GWflcprtDataSet.SeznamRow)row;
      Data.typ_prilohy = r.typ_prilohy;
      Data.typ_prilohy_txt = r.typ_prilohy_txt.Trimmed;
      Data.k_v = r.k_v;
    }


    /// <summary>
    ///  just copies GReaderWflcprt to this instance
    /// </summary>
    /// <param name="from">GReaderWflcprt to be copied</param>
    public void CopyFrom(GReaderWflcprt from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 typ_prilohy, GString typ_prilohy_txt, GInt16 k_v)
    {
      if (typ_prilohy == null ||
          typ_prilohy.IsNull)
      {
        Clear();
        return false;
      }
      Data.typ_prilohy = typ_prilohy;
      Data.typ_prilohy_txt = typ_prilohy_txt;
      Data.k_v = k_v;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 typ_prilohy)
    {
      if (typ_prilohy == null ||
          typ_prilohy.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid &&
          typ_prilohy.Equals(Data.typ_prilohy))
      {
        return true;
      }
      GWflcprtDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterWflcprt>(FilterWflcprt.typ_prilohy, typ_prilohy));
      return
          SetValidData((DataTable)dt);
    }

    /// <summary>
    /// Set data from key strings
    /// </summary>
    /// <param name="keys">array of strings representing keys</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(
          GInt16.Parse(keys[0])
        );
    }

    /// <summary>
    /// Verifies input object given set of filters
    /// </summary>
    /// <param name="o">input object</param>
    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }


    /// <summary>
    /// Verifies input object set of filters
    /// </summary>
    /// <param name="o">input object</param>
    public virtual Dto Verify(Dto o)
    {
      SetValidData(
        o.typ_prilohy
      );
      return Data;
    }
    #endregion

  }
}
