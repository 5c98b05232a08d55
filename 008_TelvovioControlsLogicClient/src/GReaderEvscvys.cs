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
  [DataSource(typeof(IGEvscvys), typeof(GEvscvysDataSet.SeznamDataTable), typeof(FilterEvscvys)  )]
  [Field("vysledek", IsKey = true)]
  [Field("vysledek_txt")]
  [Filter("vysledek")]
  [Filter("vysledek_txt")]
  [FilterNeurceno("vysledek")]
  [GeneratedCode("ELDENIAClientGenerator482","524.20.0.0")]
  public class GReaderEvscvys :
    GDataReader,
    ELDENIAClientGenerator482
  {
    IGEvscvys m_Reader;
    protected virtual IGEvscvys Reader
    {
      get
      {
        if( m_Reader == null )
          m_Reader = (IGEvscvys)UserProcess.CreateObject( typeof( IGEvscvys ) );
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    public Dto Data = new Dto();

    public GReaderEvscvys( GUserProcess userProcess ) : base( userProcess )
    {
    }

    public override object GetDto()
    {
        return Data;
    }

    #region *** Data access methods ***

    [Field( IsKey = true )]
    public GInt16 Vysledek
    {
      get { return GInt16.Parse( Data.vysledek, true ); }
    }

    [Field]
    public GString VysledekTxt
    {
      get { return GString.Parse( Data.vysledek_txt, ushort.MaxValue, true ); }
    }

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    #endregion

    #region *** Filtering ***

    GBaseFilter<GInt16> m_FilterVysledek = new GBaseFilter<GInt16>();
    [Filter( FilterColumn="vysledek" )]
    public GBaseFilter<GInt16> FilterVysledek
    {
      get{ return m_FilterVysledek; }
      set{ m_FilterVysledek = GAppLogicClient.CheckNullFilter(value); }
    }

    GBaseFilter<GString> m_FilterVysledekTxt = new GBaseFilter<GString>();
    [Filter( FilterColumn="vysledek_txt" )]
    public GBaseFilter<GString> FilterVysledekTxt
    {
      get{ return m_FilterVysledekTxt; }
      set{ m_FilterVysledekTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    bool m_FilterNeurceno;
    [Filter]
    public bool FilterNeurceno
    {
        get { return m_FilterNeurceno; }
        set { m_FilterNeurceno = value; }
    }

    protected virtual GFilter<FilterEvscvys>[] GetFilters()
    {
      return new GFilter<FilterEvscvys>[]
        {
          new GFilter<FilterEvscvys,GInt16>(FilterEvscvys.vysledek, FilterVysledek),
          new GFilter<FilterEvscvys,GString>(FilterEvscvys.vysledek_txt, FilterVysledekTxt),
          FilterNeurceno
            ? new GFilter<FilterEvscvys,GInt16>(FilterEvscvys.vysledek, OperatorEnum.GreaterThan, new GInt16(0))
            : new GFilter<FilterEvscvys,GInt16>(FilterEvscvys.vysledek),
            
        };
    }
    #endregion

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEvscvys>> { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered( GetFilters() );
    }

    public GEvscvysDataSet.SeznamDataTable ReadData( params GFilter<FilterEvscvys>[] filters )
    {
      return ReadDbDataFiltered( GFilter<FilterEvscvys>.JoinFilters( GetFilters(), filters ) );
    }

    protected virtual GEvscvysDataSet.SeznamDataTable ReadDbDataFiltered( params GFilter<FilterEvscvys>[] filters )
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
        return ReadData((GAppLogicDataRequest<GFilter<FilterEvscvys>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterEvscvys>> c )
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)) );
    }

    protected override void InternalSetData( DataRow row )
    {
      var dr = (GEvscvysDataSet.SeznamRow)row;
      Data.vysledek = dr.vysledek;
      Data.vysledek_txt = dr.vysledek_txt.Trimmed;
    }

    public void CopyFrom( GReaderEvscvys from )
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData( GInt16 vysledek, GString vysledek_txt )
    {
      if( vysledek == null || vysledek.IsNull )
      {
        Clear();
        return false;
      }

      Data.vysledek = vysledek;
      Data.vysledek_txt = vysledek_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData( GInt16 vysledek )
    {
      if( vysledek == null || vysledek.IsNull )
      {
        Clear();
        return false;
      }
      if( DataValid && vysledek.Equals( Data.vysledek ) )
        return true;
      var dt = ReadDbDataFiltered( new GFilter<FilterEvscvys>( FilterEvscvys.vysledek, (GBaseFilter<IGDbType>)vysledek ) );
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
        SetValidData(o.vysledek);
        return Data;
    }

    #region *** DTO ***
    public class Dto : Telvovio.General.IGDto
    {
      [GKey] 
      public GInt16 vysledek;
      public GString vysledek_txt;
    }
    #endregion
  }
}
