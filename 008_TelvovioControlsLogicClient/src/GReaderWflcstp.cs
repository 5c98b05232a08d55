using System;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationClient.GAppLogicProvider; // namespace declared by no part
using Telvovio.General.ApplicationInterface;

using Telvovio.ControlsLogic.Interface;
using ISql = Telvovio.ControlsLogic.Interface.GWflcstpDataSet;


namespace Telvovio.ControlsLogic.Client
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.45.0.0")]
  [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcstp), typeof(Telvovio.ControlsLogic.Interface.GWflcstpDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterWflcstp))]
  [Telvovio.General.ApplicationClient.GDataReader.Field("stav_pis", IsKey = true)]
  [Telvovio.General.ApplicationClient.GDataReader.Field("stav_pis_txt", 31850230, 100)]
  [Telvovio.General.ApplicationClient.GDataReader.Field("k_v")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("stav_pis")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("stav_pis_txt")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("k_v")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterNeurceno("stav_pis")]
  public class GReaderWflcstp : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    #region DAO protected declaration

    // Access to the DAO object:
    private IGWflcstp m_Reader = null;

    /// <summary>
    /// Access to the Global Reader (DAO) object
    /// </summary>
    protected virtual Telvovio.ControlsLogic.Interface.IGWflcstp Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGWflcstp)UserProcess.CreateObject(typeof(IGWflcstp));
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
      public Telvovio.General.GInt16 stav_pis;
      public Telvovio.General.GString stav_pis_txt;
      public Telvovio.General.GInt16 k_v;
    }
    #endregion DTO declaration

    #region Constructor

    public GReaderWflcstp(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess)
    {
    }


    public override object GetDto()
    {
      return Data;
    }
    #endregion Constructor

    #region Properness

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
    public GInt16 StavPis
    {
      get { return Telvovio.General.GInt16.Parse(Data.stav_pis, true); }
    }


    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public GString StavPisTxt
    {
      get { return Telvovio.General.GString.Parse(Data.stav_pis_txt, 50, true); }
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

    private Telvovio.General.GBaseFilter<GInt16> m_FilterStavPis = new Telvovio.General.GBaseFilter<GInt16>();
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "stav_pis")]
    public Telvovio.General.GBaseFilter<GInt16> FilterStavPis
    {
      get
      {
        return m_FilterStavPis;
      }
      set
      {
        m_FilterStavPis = GAppLogicClient.CheckNullFilter(value);
      }
    }


    private Telvovio.General.GBaseFilter<GString> m_FilterStavPisTxt = new Telvovio.General.GBaseFilter<GString>();
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "stav_pis_txt")]
    public Telvovio.General.GBaseFilter<GString> FilterStavPisTxt
    {
      get
      {
        return m_FilterStavPisTxt;
      }
      set
      {
        m_FilterStavPisTxt = GAppLogicClient.CheckNullFilter(value);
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

	private bool m_FilterNeurceno = false;
	[Telvovio.General.ApplicationClient.GDataReader.Filter()]
	public bool FilterNeurceno
	{
		get { return m_FilterNeurceno; }
		set { m_FilterNeurceno = value; }
	}

    /// <summary>
    /// Define filters
    /// </summary>
    protected virtual Telvovio.General.GFilter<FilterWflcstp>[] GetFilters()
    {
      return new Telvovio.General.GFilter<FilterWflcstp>[]
      {
        new Telvovio.General.GFilter<FilterWflcstp, Telvovio.General.GInt16>(FilterWflcstp.stav_pis, FilterStavPis),
        new Telvovio.General.GFilter<FilterWflcstp, Telvovio.General.GString>(FilterWflcstp.stav_pis_txt, FilterStavPisTxt),
        new Telvovio.General.GFilter<FilterWflcstp, Telvovio.General.GInt16>(FilterWflcstp.k_v, FilterKV),
        FilterNeurceno ? new Telvovio.General.GFilter<FilterWflcstp, Telvovio.General.GInt16>(FilterWflcstp.stav_pis, OperatorEnum.Different, new Telvovio.General.GInt16(0)) : new Telvovio.General.GFilter<FilterWflcstp, Telvovio.General.GInt16>(FilterWflcstp.stav_pis)
      };
    }
    #endregion Filtering

    #region AppLogic reading

    public override IGAppLogicDataRequest CreateRequest()
    {
      GAppLogicDataRequest<GFilter<FilterWflcstp>> request = new GAppLogicDataRequest<GFilter<FilterWflcstp>>();
      request.Filters = GetFilters();
      return request;
    }


    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }


    public ISql.SeznamDataTable ReadData(params GFilter<FilterWflcstp>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterWflcstp>.JoinFilters(GetFilters(), filters));
    }

		protected virtual ISql.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcstp>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink<FilterWflcstp>());
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterWflcstp>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcstp>> c)
    {
      return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
    }
    #endregion AppLogic reading

    #region AppLogic pro čtení Dat

    protected override void InternalSetData(System.Data.DataRow row)
    {
      var real = (ISql.SeznamRow)row;
      Data.stav_pis = real.stav_pis;
      Data.stav_pis_txt = real.stav_pis_txt.Trimmed;
      Data.k_v = real.k_v;
    }


    public void CopyFrom(GReaderWflcstp from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }


    public bool SetValidData(Telvovio.General.GInt16 stav_pis, Telvovio.General.GString stav_pis_txt, Telvovio.General.GInt16 k_v)
    {
      if ((stav_pis == null) || (stav_pis.IsNull))
      {
        Clear();
        return false;
      }

      Data.stav_pis = stav_pis;
      Data.stav_pis_txt = stav_pis_txt;
      Data.k_v = k_v;
      
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(Telvovio.General.GInt16 stav_pis)
    {
      if ((stav_pis == default(Telvovio.General.GInt16)) || (((Telvovio.General.GDbType)stav_pis).IsNull))
      {
        Clear();
        return false;
      }

      if ((DataValid) && (stav_pis.Equals(Data.stav_pis)))
      {
        return true;
      }

      ISql.SeznamDataTable table= ReadDbDataFiltered(new Telvovio.General.GFilter<FilterWflcstp>(FilterWflcstp.stav_pis, (Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)stav_pis));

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
			SetValidData(o.stav_pis);
			return Data;
		}

    #endregion AppLogic pro čtení Dat
  }
}
