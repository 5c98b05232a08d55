#pragma warning disable CS8019,CS8669

using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Linq;
using Telvovio.Gin.Interface;
using IGGinsmis = Telvovio.ControlsLogic.Interface.IGGinsmis;


namespace Telvovio.ControlsLogic.Client
{
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGinsmis), typeof(Telvovio.ControlsLogic.Interface.GGinsmisDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGinsmis))]
  [Telvovio.General.ApplicationClient.GDataReader.Field("ico", IsKey=true)]
  [Telvovio.General.ApplicationClient.GDataReader.Field("budova_naz", 31850020, 80, NullValue=" ")]
  [Telvovio.General.ApplicationClient.GDataReader.Field("segment_naz", 31850021, 80, NullValue=" ")]
  [Telvovio.General.ApplicationClient.GDataReader.Field("budova_kod", IsKey=true, NullValue=" ")]
  [Telvovio.General.ApplicationClient.GDataReader.Field("segment_kod", IsKey=true, NullValue=" ")]
  [Telvovio.General.ApplicationClient.GDataReader.Field("mistnost_kod", IsKey=true, NullValue=" ")]
  [Telvovio.General.ApplicationClient.GDataReader.Field("mistnost_naz", 31850024, 150)]
  [Telvovio.General.ApplicationClient.GDataReader.Field("patro", 31850049, 30)]
  [Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("ico")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("budova_kod")]
  [Telvovio.General.ApplicationClient.GDataReader.Dependancy("budova_kod", typeof(GReaderGinsbud), ExtField="budova_kod", MyFilter="budova_kod")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("segment_kod")]
  [Telvovio.General.ApplicationClient.GDataReader.Dependancy("segment_kod", typeof(GReaderGinssbu), ExtField="segment_kod", MyFilter="segment_kod")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("mistnost_kod")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("mistnost_naz")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("patro")]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue=100)]
  [Telvovio.General.ApplicationClient.GDataReader.Filter("ixs_spi", FilterType=typeof(Telvovio.General.GString), IsValueFilter=true)]
  public class GReaderGinsmis: GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private IGGinsmis m_Reader;
    protected virtual IGGinsmis Reader
    {
      get
      {
        if( m_Reader == null )
        {
          m_Reader = (IGGinsmis) UserProcess.CreateObject( typeof(IGGinsmis) );
        }

        return m_Reader;
      }

      set 
      {
        m_Reader = value;
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Dependancy(ExtField="budova_kod", MyFilter="budova_kod")]
    public GReaderGinsbud DependancyBudovaKod;

    [Telvovio.General.ApplicationClient.GDataReader.Dependancy(ExtField="segment_kod", MyFilter="segment_kod")]
    public GReaderGinssbu DependancySegmentKod;

    public Dto Data = new Dto();

    private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterBudovaKod = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterSegmentKod = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterMistnostKod = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterMistnostNaz = new GBaseFilter<GString>();

    private GBaseFilter<GString> m_FilterPatro = new GBaseFilter<GString>();

    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>( (GInt16) (short) 100 );

    private GValueFilter<GString> m_FilterIxsSpi = new GValueFilter<GString>();

    public GReaderGinsmis( GUserProcess userProcess ): base( userProcess )
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
    public GString Ico
    {
      get
      {
        return GString.Parse( Data.ico, 10, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(NullValue=" ")]
    public GString BudovaNaz
    {
      get
      {
        return GString.Parse( Data.budova_naz, 50, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(NullValue=" ")]
    public GString SegmentNaz
    {
      get
      {
        return GString.Parse( Data.segment_naz, 50, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true, NullValue=" ")]
    public GString BudovaKod
    {
      get
      {
        return GString.Parse( Data.budova_kod, 8, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true, NullValue=" ")]
    public GString SegmentKod
    {
      get
      {
        return GString.Parse( Data.segment_kod, 8, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true, NullValue=" ")]
    public GString MistnostKod
    {
      get
      {
        return GString.Parse( Data.mistnost_kod, 8, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public GString MistnostNaz
    {
      get
      {
        return GString.Parse( Data.mistnost_naz, 50, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public GString Patro
    {
      get
      {
        return GString.Parse( Data.patro, 10, true );
      }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field]
    public GInt16 Aktivita
    {
      get
      {
        return GInt16.Parse( Data.aktivita, true );
      }
    }

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="ico")]
    public GBaseFilter<GString> FilterIco
    {
      get 
      {
        return m_FilterIco;
      }

      set 
      {
        m_FilterIco = GAppLogicClient.CheckNullFilter<GString>( value );
      }
    } 

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="budova_kod")]
    public GBaseFilter<GString> FilterBudovaKod
    {
      get 
      {
        return m_FilterBudovaKod;
      }

      set 
      {
        m_FilterBudovaKod = GAppLogicClient.CheckNullFilter<GString>( value );
      }
    } 

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="segment_kod")]
    public GBaseFilter<GString> FilterSegmentKod
    {
      get 
      {
        return m_FilterSegmentKod;
      }

      set 
      {
        m_FilterSegmentKod = GAppLogicClient.CheckNullFilter<GString>( value );
      }
    } 

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="mistnost_kod")]
    public GBaseFilter<GString> FilterMistnostKod
    {
      get 
      {
        return m_FilterMistnostKod;
      }

      set 
      {
        m_FilterMistnostKod = GAppLogicClient.CheckNullFilter<GString>( value );
      }
    } 

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="mistnost_naz")]
    public GBaseFilter<GString> FilterMistnostNaz
    {
      get 
      {
        return m_FilterMistnostNaz;
      }

      set 
      {
        m_FilterMistnostNaz = GAppLogicClient.CheckNullFilter<GString>( value );
      }
    } 

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="patro")]
    public GBaseFilter<GString> FilterPatro
    {
      get 
      {
        return m_FilterPatro;
      }

      set 
      {
        m_FilterPatro = GAppLogicClient.CheckNullFilter<GString>( value );
      }
    } 

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get 
      {
        return m_FilterAktivita;
      }

      set 
      {
        m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>( value );
      }
    } 

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="ixs_spi")]
    public GValueFilter<GString> FilterIxsSpi
    {
      get 
      {
        return m_FilterIxsSpi;
      }

      set 
      {
        m_FilterIxsSpi = GAppLogicClient.CheckNullFilter<GString>( value );
      }
    } 

    protected virtual GFilter<FilterGinsmis>[] GetFilters()
    {
      return new GFilter<FilterGinsmis>[] {  new GFilter<FilterGinsmis, GString>( FilterGinsmis.ico, FilterIco), new GFilter<FilterGinsmis, GString>( FilterGinsmis.budova_kod, FilterBudovaKod), new GFilter<FilterGinsmis, GString>( FilterGinsmis.segment_kod, FilterSegmentKod), new GFilter<FilterGinsmis, GString>( FilterGinsmis.mistnost_kod, FilterMistnostKod), new GFilter<FilterGinsmis, GString>( FilterGinsmis.mistnost_naz, FilterMistnostNaz), new GFilter<FilterGinsmis, GString>( FilterGinsmis.patro, FilterPatro), new GFilter<FilterGinsmis, GInt16>( FilterGinsmis.aktivita, FilterAktivita), new GFilter<FilterGinsmis, GString>( FilterGinsmis.ixs_spi, FilterIxsSpi), new GFilter<FilterGinsmis, GString>( FilterGinsmis.budova_kod, DependancyBudovaKod != null && DependancyBudovaKod.DataValid ? new GBaseFilter<GString>( DependancyBudovaKod.BudovaKod ) : new GBaseFilter<GString>()), new GFilter<FilterGinsmis, GString>( FilterGinsmis.segment_kod, DependancySegmentKod != null && DependancySegmentKod.DataValid ? new GBaseFilter<GString>( DependancySegmentKod.SegmentKod ) : new GBaseFilter<GString>())
       };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterGinsmis>>() { Filters=GetFilters()
       };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered( GetFilters()
       );
    }

    public GGinsmisDataSet.SeznamDataTable ReadData( params GFilter<FilterGinsmis>[] filters )
    {
      return ReadDbDataFiltered( GFilter<FilterGinsmis>.JoinFilters( GetFilters(),filters )
       );
    }

    protected virtual GGinsmisDataSet.SeznamDataTable ReadDbDataFiltered( params GFilter<FilterGinsmis>[] filters )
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
      return ReadData( (GAppLogicDataRequest<GFilter<FilterGinsmis>>) c );
    }
    public virtual GAppLogicData<Dto> ReadData( GAppLogicDataRequest<GFilter<FilterGinsmis>> c )
    {
      return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>( ReadDbDataFiltered( c.Filters ) ) );
    }

    protected override void InternalSetData( DataRow row )
    {
      GGinsmisDataSet.SeznamRow dr = (GGinsmisDataSet.SeznamRow) (object)row;
      Data.ico = dr.ico.Trimmed;
      Data.budova_naz = dr.budova_naz.Trimmed;
      if( Data.budova_naz.IsNullOrEmpty )
      {
        Data.budova_naz = (GString) " ";
      }
      Data.segment_naz = dr.segment_naz.Trimmed;
      if( Data.segment_naz.IsNullOrEmpty )
      {
        Data.segment_naz = (GString) " ";
      }
      Data.budova_kod = dr.budova_kod.Trimmed;
      if( Data.budova_kod.IsNullOrEmpty )
      {
        Data.budova_kod = (GString) " ";
      }
      Data.segment_kod = dr.segment_kod.Trimmed;
      if( Data.segment_kod.IsNullOrEmpty )
      {
        Data.segment_kod = (GString) " ";
      }
      Data.mistnost_kod = dr.mistnost_kod.Trimmed;
      if( Data.mistnost_kod.IsNullOrEmpty )
      {
        Data.mistnost_kod = (GString) " ";
      }
      Data.mistnost_naz = dr.mistnost_naz.Trimmed;
      Data.patro = dr.patro.Trimmed;
      Data.aktivita = dr.aktivita;
    }

    public void CopyFrom( GReaderGinsmis from )
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData( GString ico,GString budova_naz,GString segment_naz,GString budova_kod,GString segment_kod,GString mistnost_kod,GString mistnost_naz,GString patro,GInt16 aktivita )
    {
      if( ico == null || ico.IsNull )
      {
        Clear();
        return false;
      }
      if( budova_kod == null || budova_kod.IsNull )
      {
        Clear();
        return false;
      }
      if( segment_kod == null || segment_kod.IsNull )
      {
        Clear();
        return false;
      }
      if( mistnost_kod == null || mistnost_kod.IsNull )
      {
        Clear();
        return false;
      }
      Data.ico = ico;
      Data.budova_naz = budova_naz;
      Data.segment_naz = segment_naz;
      Data.budova_kod = budova_kod;
      Data.segment_kod = segment_kod;
      Data.mistnost_kod = mistnost_kod;
      Data.mistnost_naz = mistnost_naz;
      Data.patro = patro;
      Data.aktivita = aktivita;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData( GString ico,GString budova_kod,GString segment_kod,GString mistnost_kod )
    {
      if( ico == null || ico.IsNull )
      {
        Clear();
        return false;
      }
      if( budova_kod == null || budova_kod.IsNull )
      {
        Clear();
        return false;
      }
      if( segment_kod == null || segment_kod.IsNull )
      {
        Clear();
        return false;
      }
      if( mistnost_kod == null || mistnost_kod.IsNull )
      {
        Clear();
        return false;
      }
      if( DataValid && ico.Equals( Data.ico ) && budova_kod.Equals( Data.budova_kod ) && segment_kod.Equals( Data.segment_kod ) && mistnost_kod.Equals( Data.mistnost_kod ) )
        return true;
      GGinsmisDataSet.SeznamDataTable result = ReadDbDataFiltered( new GFilter<FilterGinsmis>( FilterGinsmis.ico, ico), new GFilter<FilterGinsmis>( FilterGinsmis.budova_kod, budova_kod), new GFilter<FilterGinsmis>( FilterGinsmis.segment_kod, segment_kod), new GFilter<FilterGinsmis>( FilterGinsmis.mistnost_kod, mistnost_kod) );
      return base.SetValidData( result );
    }

    public override void SetValidDataFromKeys( string[] keys )
    {
      SetValidData( GString.Parse( keys[0] ), GString.Parse( keys[1] ), GString.Parse( keys[2] ), GString.Parse( keys[3] ) );
    }

    public override object Verify( object o )
    {
      return Verify( (Dto) o );
    }

    public virtual Dto Verify( Dto o )
    {
      SetValidData( o.ico, o.budova_kod, o.segment_kod, o.mistnost_kod );
      return Data;
    }

    public class Dto: IGDtoWithCompositeKey, IGDto
    {
      [GKey]
      public GString ico;

      public GString budova_naz;

      public GString segment_naz;

      [GKey(Order=1)]
      public GString budova_kod;

      [GKey(Order=2)]
      public GString segment_kod;

      [GKey(Order=3)]
      public GString mistnost_kod;

      public GString mistnost_naz;

      public GString patro;

      public GInt16 aktivita;
    }
  }
}
