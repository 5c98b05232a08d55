using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.GeneratedBy;

using Telvovio.ControlsLogic.Interface;


namespace Telvovio.ControlsLogic.Client
{
  [DataSource(typeof(IGEvscvyp), typeof(GEvscvypDataSet.SeznamDataTable), typeof(FilterEvscvyp)  )]
  [Field("vyber_otz", IsKey = true)]
  [Field("vyber_otz_txt")]
  [Filter("vyber_otz")]
  [Filter("vyber_otz_txt")]
  [FilterNeurceno("vyber_otz")]
  [GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
  public class GReaderEvscvyp :
    GDataReader,
    ELDENIAClientGenerator482
  {
    IGEvscvyp m_Reader;
    protected virtual IGEvscvyp Reader
    {
      get
      {
        if( m_Reader == null )
          m_Reader = (IGEvscvyp)UserProcess.CreateObject( typeof( IGEvscvyp ) );
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    public Dto Data = new Dto();

    public GReaderEvscvyp( GUserProcess userProcess ) : base( userProcess )
    {
    }

    public override object GetDto()
    {
        return Data;
    }

    #region *** Data access methods ***

    [Field( IsKey = true )]
    public GInt16 VyberOtz
    {
      get { return GInt16.Parse( Data.vyber_otz, true ); }
    }

    [Field]
    public GString VyberOtzTxt
    {
      get { return GString.Parse( Data.vyber_otz_txt, ushort.MaxValue, true ); }
    }

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    #endregion

    #region *** Filtering ***

    GBaseFilter<GInt16> m_FilterVyberOtz = new GBaseFilter<GInt16>();
    [Filter( FilterColumn="vyber_otz" )]
    public GBaseFilter<GInt16> FilterVyberOtz
    {
      get{ return m_FilterVyberOtz; }
      set{ m_FilterVyberOtz = GAppLogicClient.CheckNullFilter(value); }
    }

    GBaseFilter<GString> m_FilterVyberOtzTxt = new GBaseFilter<GString>();
    [Filter( FilterColumn="vyber_otz_txt" )]
    public GBaseFilter<GString> FilterVyberOtzTxt
    {
      get{ return m_FilterVyberOtzTxt; }
      set{ m_FilterVyberOtzTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    bool m_FilterNeurceno;
    [Filter]
    public bool FilterNeurceno
    {
        get { return m_FilterNeurceno; }
        set { m_FilterNeurceno = value; }
    }

    protected virtual GFilter<FilterEvscvyp>[] GetFilters()
    {
      return new GFilter<FilterEvscvyp>[]
        {
          new GFilter<FilterEvscvyp,GInt16>(FilterEvscvyp.vyber_otz, FilterVyberOtz),
          new GFilter<FilterEvscvyp,GString>(FilterEvscvyp.vyber_otz_txt, FilterVyberOtzTxt),
          FilterNeurceno
            ? new GFilter<FilterEvscvyp,GInt16>(FilterEvscvyp.vyber_otz, OperatorEnum.GreaterThan, new GInt16(0))
            : new GFilter<FilterEvscvyp,GInt16>(FilterEvscvyp.vyber_otz),
            
        };
    }
    #endregion

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvscvyp>> { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered( GetFilters() );
    }

    public GEvscvypDataSet.SeznamDataTable ReadData( params GFilter<FilterEvscvyp>[] filters )
    {
      return ReadDbDataFiltered( GFilter<FilterEvscvyp>.JoinFilters( GetFilters(), filters ) );
    }

    protected virtual GEvscvypDataSet.SeznamDataTable ReadDbDataFiltered( params GFilter<FilterEvscvyp>[] filters )
    {
        try
        {
            OnDbReadStart();
            return Reader.GetData( filters.Shrink() );
        }
        finally
        {
            OnDbReadEnd();
        }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
        return ReadData((GAppLogicDataRequest<GFilter<FilterEvscvyp>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterEvscvyp>> c )
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)) );
    }

    protected override void InternalSetData( DataRow row )
    {
      var dr = (GEvscvypDataSet.SeznamRow)row;
      Data.vyber_otz = dr.vyber_otz;
      Data.vyber_otz_txt = dr.vyber_otz_txt.Trimmed;
    }

    public void CopyFrom( GReaderEvscvyp from )
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData( GInt16 vyber_otz, GString vyber_otz_txt )
    {
      if( vyber_otz == null || vyber_otz.IsNull )
      {
        Clear();
        return false;
      }

      Data.vyber_otz = vyber_otz;
      Data.vyber_otz_txt = vyber_otz_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData( GInt16 vyber_otz )
    {
      if( vyber_otz == null || vyber_otz.IsNull )
      {
        Clear();
        return false;
      }
      if( DataValid && vyber_otz.Equals( Data.vyber_otz ) )
        return true;
      var dt = ReadDbDataFiltered( new GFilter<FilterEvscvyp>( FilterEvscvyp.vyber_otz, (GBaseFilter<IGDbType>)vyber_otz ) );
      return SetValidData( dt );
    }

    public override void SetValidDataFromKeys( string[] keys )
    {
      SetValidData(GInt16.Parse( keys[0] ));
    }

    public override object Verify(object o)
    {
        return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o)
    {
        SetValidData(o.vyber_otz);
        return Data;
    }

    #region *** DTO ***
    public class Dto : Telvovio.General.IGDto
    {
      [GKey] 
      public GInt16 vyber_otz;
      public GString vyber_otz_txt;
    }
    #endregion
  }
}
