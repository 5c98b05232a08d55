using System;
using System.Data;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute( "ELDENIAClientGenerator482",
    "482.47.0.0" )]
  // Declares data source interface, data table and filter enumeration
  [DataSourceAttribute( typeof( IGGinszmp ), typeof( GGinszmpDataSet.SeznamDataTable ),
    typeof( FilterGinszmp ) )]
  // Lists data columns from query result
  [FieldAttribute( "ixs_zmp", IsKey = true )]
  [FieldAttribute( "ixs_ref" )]
  [FieldAttribute( "ixs_fun" )]
  [FieldAttribute( "ixs_su" )]
  [FieldAttribute( "nazev_ref", 31850067, 160 )]
  [FieldAttribute( "nazev_fun", 31850064, 160 )]
  [FieldAttribute( "nazev_su", 31850125, 160 )]
  [FieldAttribute( "nazev_rf" )]
  [FieldAttribute( "aktivita" )]
  // Lists filterable columns
  [FilterAttribute( "ixs_zmp" )]
  [FilterAttribute( "ixs_ref" )]
  [FilterAttribute( "ixs_fun" )]
  [FilterAttribute( "ixs_su" )]
  [FilterAttribute( "nazev_ref" )]
  [FilterAttribute( "nazev_fun" )]
  [FilterAttribute( "nazev_su" )]
  [FilterAttribute( "aktivita" )]

  /// <summary>
  /// <B>DataReader in Client</B><br></br>
  /// Reads database data
  /// </summary>
  public class GReaderGinszmp
    : GDataReader, ELDENIAClientGenerator482
  {
    private IGGinszmp m_Reader;

    /// <summary>
    /// Inner reader object
    /// </summary>
    protected virtual IGGinszmp Reader
    {
      get
      {
        if( m_Reader == null )
        {
          m_Reader = (IGGinszmp) UserProcess.CreateObject( typeof( IGGinszmp ) );
        }
        return m_Reader;
      }

      set
      {
        m_Reader = value;
      }
    }


    /// <summary>
    /// DTO class
    /// </summary>
    public class Dto
      : IGDto
    {
      [GKeyAttribute]
      public GString ixs_zmp;
      public GString ixs_ref;
      public GString ixs_fun;
      public GString ixs_su;
      public GString nazev_ref;
      public GString nazev_fun;
      public GString nazev_su;
      public GString nazev_rf;
      public GInt16 aktivita;
    }

    /// <summary>
    /// Gets or sets data as DTO
    /// </summary>
    public Dto Data = new Dto();


    /// <summary>
    /// Constructor
    /// </summary>
    public GReaderGinszmp( GUserProcess userProcess )
      : base( userProcess )
    {
    }


    /// <summary>
    /// Gets data as DTO
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }


    [FieldAttribute( IsKey = true )]
    public GString IxsZmp
    {
      get
      {
        return GString.Parse( Data.ixs_zmp, 12, true );
      }
    }

    [FieldAttribute]
    public GString IxsRef
    {
      get
      {
        return GString.Parse( Data.ixs_ref, 12, true );
      }
    }

    [FieldAttribute]
    public GString IxsFun
    {
      get
      {
        return GString.Parse( Data.ixs_fun, 12, true );
      }
    }

    [FieldAttribute]
    public GString IxsSu
    {
      get
      {
        return GString.Parse( Data.ixs_su, 12, true );
      }
    }

    [FieldAttribute]
    public GString NazevRef
    {
      get
      {
        return GString.Parse( Data.nazev_ref, 200, true );
      }
    }

    [FieldAttribute]
    public GString NazevFun
    {
      get
      {
        return GString.Parse( Data.nazev_fun, 25, true );
      }
    }

    [FieldAttribute]
    public GString NazevSu
    {
      get
      {
        return GString.Parse( Data.nazev_su, 25, true );
      }
    }

    [FieldAttribute]
    public GString NazevRf
    {
      get
      {
        return GString.Parse( Data.nazev_rf, 200, true );
      }
    }

    [FieldAttribute]
    public GInt16 Aktivita
    {
      get
      {
        return GInt16.Parse( Data.aktivita, true );
      }
    }


    /// <summary>
    /// Clears data
    /// </summary>
    protected override void InternalClear()
    {
      Data = new Dto();
    }


    private GBaseFilter<GString> m_FilterIxsZmp = new GBaseFilter<GString>();
    [FilterAttribute( FilterColumn = "ixs_zmp" )]
    public GBaseFilter<GString> FilterIxsZmp
    {
      get
      {
        return m_FilterIxsZmp;
      }
      set
      {
        m_FilterIxsZmp = GAppLogicClient.CheckNullFilter( value );
      }
    }

    private GBaseFilter<GString> m_FilterIxsRef = new GBaseFilter<GString>();
    [FilterAttribute( FilterColumn = "ixs_ref" )]
    public GBaseFilter<GString> FilterIxsRef
    {
      get
      {
        return m_FilterIxsRef;
      }
      set
      {
        m_FilterIxsRef = GAppLogicClient.CheckNullFilter( value );
      }
    }

    private GBaseFilter<GString> m_FilterIxsFun = new GBaseFilter<GString>();
    [FilterAttribute( FilterColumn = "ixs_fun" )]
    public GBaseFilter<GString> FilterIxsFun
    {
      get
      {
        return m_FilterIxsFun;
      }
      set
      {
        m_FilterIxsFun = GAppLogicClient.CheckNullFilter( value );
      }
    }

    private GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();
    [FilterAttribute( FilterColumn = "ixs_su" )]
    public GBaseFilter<GString> FilterIxsSu
    {
      get
      {
        return m_FilterIxsSu;
      }
      set
      {
        m_FilterIxsSu = GAppLogicClient.CheckNullFilter( value );
      }
    }

    private GBaseFilter<GString> m_FilterNazevRef = new GBaseFilter<GString>();
    [FilterAttribute( FilterColumn = "nazev_ref" )]
    public GBaseFilter<GString> FilterNazevRef
    {
      get
      {
        return m_FilterNazevRef;
      }
      set
      {
        m_FilterNazevRef = GAppLogicClient.CheckNullFilter( value );
      }
    }

    private GBaseFilter<GString> m_FilterNazevFun = new GBaseFilter<GString>();
    [FilterAttribute( FilterColumn = "nazev_fun" )]
    public GBaseFilter<GString> FilterNazevFun
    {
      get
      {
        return m_FilterNazevFun;
      }
      set
      {
        m_FilterNazevFun = GAppLogicClient.CheckNullFilter( value );
      }
    }

    private GBaseFilter<GString> m_FilterNazevSu = new GBaseFilter<GString>();
    [FilterAttribute( FilterColumn = "nazev_su" )]
    public GBaseFilter<GString> FilterNazevSu
    {
      get
      {
        return m_FilterNazevSu;
      }
      set
      {
        m_FilterNazevSu = GAppLogicClient.CheckNullFilter( value );
      }
    }

    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
    [FilterAttribute( FilterColumn = "aktivita" )]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get
      {
        return m_FilterAktivita;
      }
      set
      {
        m_FilterAktivita = GAppLogicClient.CheckNullFilter( value );
      }
    }

    protected virtual GFilter<FilterGinszmp>[] GetFilters()
    {
      return new GFilter<FilterGinszmp>[]
      {
        new GFilter<FilterGinszmp,GString>( FilterGinszmp.ixs_zmp, FilterIxsZmp ),
                new GFilter<FilterGinszmp,GString>( FilterGinszmp.ixs_ref, FilterIxsRef ),
                new GFilter<FilterGinszmp,GString>( FilterGinszmp.ixs_fun, FilterIxsFun ),
                new GFilter<FilterGinszmp,GString>( FilterGinszmp.ixs_su, FilterIxsSu ),
                new GFilter<FilterGinszmp,GString>( FilterGinszmp.nazev_ref, FilterNazevRef ),
                new GFilter<FilterGinszmp,GString>( FilterGinszmp.nazev_fun, FilterNazevFun ),
                new GFilter<FilterGinszmp,GString>( FilterGinszmp.nazev_su, FilterNazevSu ),
                new GFilter<FilterGinszmp,GInt16>( FilterGinszmp.aktivita, FilterAktivita )
      };
    }

    /// <summary>
    /// Creates a request for app logic server
    /// </summary>
    /// <returns></returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterGinszmp>>
      {
        Filters = GetFilters()
      };
    }

    /// <summary>
    /// Reads filtered data from database inner reader and reopens data set
    /// </summary>
    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered( GetFilters() );
    }

    /// <summary>
    /// Reads data from database with new filter. Starts only database query.
    /// Data has to be refetched locally.
    /// </summary>
    /// <param name="filters"></param>
    public GGinszmpDataSet.SeznamDataTable ReadData( params GFilter<FilterGinszmp>[] filters )
    {
      return ReadDbDataFiltered( GFilter<FilterGinszmp>.JoinFilters( GetFilters(), filters ) );
    }

    protected virtual GGinszmpDataSet.SeznamDataTable ReadDbDataFiltered( params GFilter<FilterGinszmp>[] filters )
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


    public override IGAppLogicData ReadData( IGAppLogicDataRequest c )
    {
      return ReadData( (GAppLogicDataRequest<GFilter<FilterGinszmp>>) c );
    }

    public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterGinszmp>> c )
    {
      return new GAppLogicData<Dto>( c, ( (DataTable) ReadDbDataFiltered( c.Filters ) ).ToDtoList<Dto>() );
    }


    protected override void InternalSetData( DataRow row )
    {
      //refresh logic object
      GGinszmpDataSet.SeznamRow r = (GGinszmpDataSet.SeznamRow) row;

      Data.ixs_zmp = r.ixs_zmp.Trimmed;
      Data.ixs_ref = r.ixs_ref.Trimmed;
      Data.ixs_fun = r.ixs_fun.Trimmed;
      Data.ixs_su = r.ixs_su.Trimmed;
      Data.nazev_ref = r.nazev_ref.Trimmed;
      Data.nazev_fun = r.nazev_fun.Trimmed;
      Data.nazev_su = r.nazev_su.Trimmed;
      Data.nazev_rf = r.nazev_rf.Trimmed;
      Data.aktivita = r.aktivita;
    }


    /// <summary>
    /// copy data from other logic object
    /// </summary>
    public void CopyFrom( GReaderGinszmp from )
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }


    /// <summary>
    /// sets validated data from given values
    /// </summary>
    /// <returns>
    /// true if input data was valid
    /// </returns>

    public bool SetValidData(
      GString ixs_zmp,
      GString ixs_ref,
      GString ixs_fun,
      GString ixs_su,
      GString nazev_ref,
      GString nazev_fun,
      GString nazev_su,
      GString nazev_rf,
      GInt16 aktivita )
    {

      // if key is empty, get out
      if( ixs_zmp == null || ixs_zmp.IsNull )
      {
        // database fields are invalid
        Clear();
        return false;
      }
      Data.ixs_zmp = ixs_zmp;
      Data.ixs_ref = ixs_ref;
      Data.ixs_fun = ixs_fun;
      Data.ixs_su = ixs_su;
      Data.nazev_ref = nazev_ref;
      Data.nazev_fun = nazev_fun;
      Data.nazev_su = nazev_su;
      Data.nazev_rf = nazev_rf;
      Data.aktivita = aktivita;

      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// checks input data and reads data object from database
    /// </summary>
    public bool SetValidData(
      GString ixs_zmp
    )
    {
      // if key is empty, get out
      if( ixs_zmp == null || ixs_zmp.IsNull )
      {
        // database fields are invalid
        Clear();
        return false;
      }

      //reload only if key differs
      if( DataValid && ixs_zmp.Equals( Data.ixs_zmp ))
        return true;

      GGinszmpDataSet.SeznamDataTable tmpTable = ReadDbDataFiltered( FilterGinszmp.ixs_zmp & ixs_zmp );
      return SetValidData( tmpTable );

    }

    public override void SetValidDataFromKeys( string[] keys )
    {
      SetValidData(
        GString.Parse( keys[0] )
        );
    }

    public override object Verify( object o )
    {
      return Verify( (Dto) o );
    }

    public virtual Dto Verify( Dto o )
    {
      SetValidData( o.ixs_zmp );
      return Data;
    }

  }
}
