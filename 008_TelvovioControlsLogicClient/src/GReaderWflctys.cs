using System;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.GAppLogicProvider; // namespace declared by no part
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;
using ISql = Telvovio.ControlsLogic.Interface.GWflctysDataSet;


namespace Telvovio.ControlsLogic.Client
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
  [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflctys), typeof(Telvovio.ControlsLogic.Interface.GWflctysDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflctys))]
  [Telvovio.General.ApplicationClient.GDataReader.Field("typ_spis", IsKey = true)]
  [Telvovio.General.ApplicationClient.GDataReader.Field("typ_spis_txt", 31850237, 100)]
  [Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("typ_spis")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("typ_spis_txt")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("k_v")]
  public class GReaderWflctys : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    #region DAO protected declaration

    // Access to the DAO object:
    private IGWflctys m_Reader = null;

    /// <summary>
    /// Access to the Global Reader (DAO) object
    /// </summary>
    protected virtual Telvovio.ControlsLogic.Interface.IGWflctys Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGWflctys)UserProcess.CreateObject(typeof(IGWflctys));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    #endregion DAO protected declaration

    #region Data declaration

    /// <summary>
    /// DTO Object
    /// </summary>
    public Dto Data = new Dto();

    #endregion Data declaration

    #region DTO declaration

    /// <summary>
    /// DTO object
    /// </summary>
    public class Dto : IGDto
    {
      [Telvovio.General.GKey()]
      public Telvovio.General.GInt16 typ_spis;
      public Telvovio.General.GString typ_spis_txt;
      public Telvovio.General.GInt16 k_v;
    }
    #endregion DTO declaration

    #region Constructor

    public GReaderWflctys(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
    {
    }


    public override object GetDto()
    {
      return Data;
    }
    #endregion Constructor

    #region Properness

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
    public GInt16 TypSpis
    {
      get { return Telvovio.General.GInt16.Parse(Data.typ_spis, true); }
    }


    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GString TypSpisTxt
    {
      get { return Telvovio.General.GString.Parse(Data.typ_spis_txt, 50, true); }
    }


    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GInt16 KV
    {
      get { return Telvovio.General.GInt16.Parse(Data.k_v, true); }
    }


    protected override void InternalClear()
    {
      Data = new Dto();
    }

    private Telvovio.General.GBaseFilter<GInt16> m_FilterTypSpis = new Telvovio.General.GBaseFilter<GInt16>();
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "typ_spis")]
    public Telvovio.General.GBaseFilter<GInt16> FilterTypSpis
    {
      get
      {
        return m_FilterTypSpis;
      }
      set
      {
        m_FilterTypSpis = GAppLogicClient.CheckNullFilter(value);
      }
    }


    private Telvovio.General.GBaseFilter<GString> m_FilterTypSpisTxt = new Telvovio.General.GBaseFilter<GString>();
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "typ_spis_txt")]
    public Telvovio.General.GBaseFilter<GString> FilterTypSpisTxt
    {
      get
      {
        return m_FilterTypSpisTxt;
      }
      set
      {
        m_FilterTypSpisTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }


    private Telvovio.General.GBaseFilter<GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<GInt16>();
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "k_v")]
    public Telvovio.General.GBaseFilter<GInt16> FilterKV
    {
      get
      {
        return m_FilterKV;
      }
      set
      {
        m_FilterKV = GAppLogicClient.CheckNullFilter(value);
      }
    }
    #endregion Properness

    #region Filtering

    /// <summary>
    /// Define filters
    /// </summary>
    protected virtual Telvovio.General.GFilter<FilterWflctys>[] GetFilters()
    {
      return new Telvovio.General.GFilter<FilterWflctys>[]
      {
        new Telvovio.General.GFilter<FilterWflctys, Telvovio.General.GInt16>(FilterWflctys.typ_spis, FilterTypSpis),
        new Telvovio.General.GFilter<FilterWflctys, Telvovio.General.GString>(FilterWflctys.typ_spis_txt, FilterTypSpisTxt),
        new Telvovio.General.GFilter<FilterWflctys, Telvovio.General.GInt16>(FilterWflctys.k_v, FilterKV),
      };
    }
    #endregion Filtering

    #region AppLogic reading

    public override IGAppLogicDataRequest CreateRequest()
    {
      GAppLogicDataRequest<GFilter<FilterWflctys>> request = new GAppLogicDataRequest<GFilter<FilterWflctys>>();
      request.Filters = GetFilters();
      return request;
    }


    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }


    public ISql.SeznamDataTable ReadData(params GFilter<FilterWflctys>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterWflctys>.JoinFilters(GetFilters(), filters));
    }

		protected virtual ISql.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflctys>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink<FilterWflctys>());
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterWflctys>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflctys>> c)
    {
      return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }
    #endregion AppLogic reading

    #region AppLogic pro čtení Dat

    protected override void InternalSetData(System.Data.DataRow row)
    {
      var real = (ISql.SeznamRow)row;
      Data.typ_spis = real.typ_spis;
      Data.typ_spis_txt = real.typ_spis_txt.Trimmed;
      Data.k_v = real.k_v;
    }


    public void CopyFrom(GReaderWflctys from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }


    public bool SetValidData(Telvovio.General.GInt16 typ_spis, Telvovio.General.GString typ_spis_txt, Telvovio.General.GInt16 k_v)
    {
      if ((typ_spis == null) || (typ_spis.IsNull))
      {
        Clear();
        return false;
      }

      Data.typ_spis = typ_spis;
      Data.typ_spis_txt = typ_spis_txt;
      Data.k_v = k_v;
      
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(Telvovio.General.GInt16 typ_spis)
    {
      if ((typ_spis == default(Telvovio.General.GInt16)) || (((Telvovio.General.GDbType)typ_spis).IsNull))
      {
        Clear();
        return false;
      }

      if ((DataValid) && (typ_spis.Equals(Data.typ_spis)))
      {
        return true;
      }

      ISql.SeznamDataTable table= ReadDbDataFiltered(new Telvovio.General.GFilter<FilterWflctys>(FilterWflctys.typ_spis, (Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)typ_spis));

      return base.SetValidData(table);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData( Telvovio.General.GInt16.Parse(keys[0]) );
    }
    
		public override object Verify(Object o)
		{
				return Verify( (Dto) o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.typ_spis);
			return Data;
		}

    #endregion AppLogic pro čtení Dat
  }
}
