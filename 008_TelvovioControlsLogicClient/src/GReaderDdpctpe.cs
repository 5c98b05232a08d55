/*
 * Reads records of one table through a service object that is created on first use, and holds one
 * record at a time in the Data DTO. The typed properties parse their values from Data each time
 * they are read. The four column filters and the boolean value filter are wrapped by GetFilters,
 * whose array is used by ReadDbData, CreateRequest and the params ReadData. Every database read
 * goes through ReadDbDataFiltered, which brackets the call with OnDbReadStart and OnDbReadEnd.
 * SetValidData either fills Data from given values or looks the record up by key, and Verify and
 * SetValidDataFromKeys both use that key lookup. When a column changes, the class attributes, the
 * Dto fields, InternalSetData and the properties must all change together.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using static Telvovio.ControlsLogic.Interface.GDdpctpeDataSet;

namespace Telvovio.ControlsLogic.Client
{
  [ DataSource( typeof( Telvovio.ControlsLogic.Interface.IGDdpctpe ), typeof( DdpctpeDataTable ), typeof(Telvovio.ControlsLogic.Interface.FilterDdpctpe))] 
  [ Field( "typ_pen", 31850048, 100, IsKey = true) ] 
  [ Field( "typ_pen_txt", 31850172, 100) ] 
  [ Field( "k_xml") ] 
  [ Field( "typ_nazev") ] 
  [ Field( "e_rok_saz") ] 
  [ Field( "e_den_saz") ] 
  [ Field( "e_saz") ] 
  [ Field( "e_min_c") ] 
  [ Field( "e_pen_c") ] 
  [ Filter( "typ_pen") ] 
  [ Filter( "typ_pen_txt") ] 
  [ Filter( "k_xml") ] 
  [ Filter( "typ_nazev") ] 
  [ Filter( "bez_nepenalizace", FilterType = typeof( GBoolean ), IsValueFilter = true, DefaultValue= false ) ] 
  [ GeneratedCode( "ELDENIAClientGenerator482", "524.20.0.0" ) ]
  public class GReaderDdpctpe : GDataReader
                                       , ELDENIAClientGenerator482
  {

    /// <summary>
    /// The first get creates the service through UserProcess.CreateObject and caches it in
    /// m_Reader. The setter replaces the cached instance, and setting it to null makes the next get
    /// create a new one.
    /// </summary>
    protected virtual Telvovio.ControlsLogic.Interface.IGDdpctpe Reader
    {
      get
      {
        if( m_Reader == null )
          m_Reader = ( Telvovio.ControlsLogic.Interface.IGDdpctpe )UserProcess.CreateObject( typeof( Telvovio.ControlsLogic.Interface.IGDdpctpe ) );
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    private Telvovio.ControlsLogic.Interface.IGDdpctpe m_Reader;

    /// <summary>
    /// This is the current record. InternalClear and CopyFrom replace the whole object, so any
    /// reference kept to an earlier Dto does not see later loads.
    /// </summary>
    public GReaderDdpctpe.Dto Data = new GReaderDdpctpe.Dto();
    public GReaderDdpctpe( GUserProcess userProcess ) : base( userProcess ) { }

    public override object GetDto()
    {
      return Data;
    }

    /// <summary>
    /// The properties parse from Data on every read instead of caching, so they always reflect the
    /// Dto that is current at that moment.
    /// </summary>
    [ Field( IsKey= true ) ] 
    public GInt16 TypPen
    {
      get
      {
        return GInt16.Parse(Data.typ_pen,true);
      }
    }

    [ Field() ] 
    public GString TypPenTxt
    {
      get
      {
        return GString.Parse(Data.typ_pen_txt,65535,true);
      }
    }

    [ Field() ] 
    public GString KXml
    {
      get
      {
        return GString.Parse(Data.k_xml,65535,true);
      }
    }

    [ Field() ] 
    public GString TypNazev
    {
      get
      {
        return GString.Parse(Data.typ_nazev,270,true);	
      }
    }

    [ Field() ] 
    public GInt16 ERokSaz
    {
      get
      {
        return GInt16.Parse(Data.e_rok_saz,true);
      }
    }

    [ Field() ] 
    public GInt16 EDenSaz
    {
      get
      {
        return GInt16.Parse(Data.e_den_saz,true);
      }
    }

    [ Field() ] 
    public GInt16 ESaz
    {
      get
      {
        return GInt16.Parse(Data.e_saz,true);
      }
    }

    [ Field() ] 
    public GInt16 EMinC
    {
      get
      {
        return GInt16.Parse(Data.e_min_c,true);
      }
    }

    [ Field() ] 
    public GInt16 EPenC
    {
      get
      {
        return GInt16.Parse(Data.e_pen_c,true);
      }
    }

    /// <summary>
    /// After this call every Data field is unset, so each property then parses from an empty field.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GReaderDdpctpe.Dto();
    }

      
    /// <summary>
    /// Each getter returns the stored filter object, so changes made to it apply to later reads.
    /// The field initializers ensure that no filter starts out null.
    /// </summary>
    [ Filter( FilterColumn = "typ_pen") ] 
    public GBaseFilter<GInt16> FilterTypPen
    {
      get
      {
        return m_FilterTypPen;
      }
      set
      {
        m_FilterTypPen = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GInt16> m_FilterTypPen = new GBaseFilter<GInt16>();

    [ Filter( FilterColumn = "typ_pen_txt") ] 
    public GBaseFilter<GString> FilterTypPenTxt
    {
      get
      {
        return m_FilterTypPenTxt;
      }
      set
      {
        m_FilterTypPenTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GString> m_FilterTypPenTxt = new GBaseFilter<GString>();

    [ Filter( FilterColumn = "k_xml") ] 
    public GBaseFilter<GString> FilterKXml
    {
      get
      {
        return m_FilterKXml;
      }
      set
      {
        m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

    [ Filter( FilterColumn = "typ_nazev") ] 
    public GBaseFilter<GString> FilterTypNazev
    {
      get
      {
        return m_FilterTypNazev;
      }
      set
      {
        m_FilterTypNazev = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GString> m_FilterTypNazev = new GBaseFilter<GString>();

    [ Filter( FilterColumn = "bez_nepenalizace" ) ] 
    public GValueFilter<GBoolean> FilterBezNepenalizace 
    {
      get 
      {
        return m_FilterBezNepenalizace;
      }
      set
      {
        m_FilterBezNepenalizace = GAppLogicClient.CheckNullFilter( value );
      }
    }
    /// <summary>
    /// This starts at false, the same value as DefaultValue = false in the class attribute, so both
    /// must be changed together.
    /// </summary>
    private GValueFilter<GBoolean> m_FilterBezNepenalizace = new GValueFilter<GBoolean>(false);

    /// <summary>
    /// A fresh array of wrappers is built on each call around the current filter objects, so a
    /// filter replaced through a setter takes effect at the next read.
    /// </summary>
    protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>[] GetFilters()
    {
      return new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>[]{
        new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe,GInt16>(Telvovio.ControlsLogic.Interface.FilterDdpctpe.typ_pen, FilterTypPen),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe,GString>(Telvovio.ControlsLogic.Interface.FilterDdpctpe.typ_pen_txt, FilterTypPenTxt),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe,GString>(Telvovio.ControlsLogic.Interface.FilterDdpctpe.k_xml, FilterKXml),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe,GString>(Telvovio.ControlsLogic.Interface.FilterDdpctpe.typ_nazev, FilterTypNazev),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe,GBoolean>(Telvovio.ControlsLogic.Interface.FilterDdpctpe.bez_nepenalizace, FilterBezNepenalizace),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      // The request captures the filters as they are now. ReadData(request) later uses c.Filters
      // and does not call GetFilters again.
      return new GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>>() { Filters = GetFilters() };
    }
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public DdpctpeDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>[] filters)
    {
      // The caller's extra filters are passed together with the property filters through
      // JoinFilters, not in place of them.
      return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// The finally block makes OnDbReadEnd run even when GetData throws, so start and end calls
    /// always come in pairs.
    /// </summary>
    protected virtual DdpctpeDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink());
      }
      finally
      {
        OnDbReadEnd();
      }
    }
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      // The cast throws InvalidCastException for a request that is not built on FilterDdpctpe,
      // such as one made by another reader's CreateRequest.
      return ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>>)c);
    }
    public virtual GAppLogicData<GReaderDdpctpe.Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>> c)
    {
      return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }
    protected override void InternalSetData(System.Data.DataRow row)
    {
      // The cast assumes that the row comes from a DdpctpeDataTable. The text columns are stored
      // in their Trimmed form, and the numeric columns are copied as they are.
      DdpctpeRow xrow = (DdpctpeRow)row;
      Data.typ_pen=xrow.typ_pen;
      Data.typ_pen_txt = xrow.typ_pen_txt.Trimmed;
      Data.k_xml = xrow.k_xml.Trimmed;
      Data.typ_nazev = xrow.typ_nazev.Trimmed;
      Data.e_rok_saz=xrow.e_rok_saz;
      Data.e_den_saz=xrow.e_den_saz;
      Data.e_saz=xrow.e_saz;
      Data.e_min_c=xrow.e_min_c;
      Data.e_pen_c=xrow.e_pen_c;
    }

    public void CopyFrom( GReaderDdpctpe from )
    {
      // The deep clone keeps the two readers from sharing one Dto, and the validity flag is copied
      // along with it.
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData
    (
      GInt16 typ_pen, 
      GString typ_pen_txt, 
      GString k_xml, 
      GString typ_nazev, 
      GInt16 e_rok_saz, 
      GInt16 e_den_saz, 
      GInt16 e_saz, 
      GInt16 e_min_c, 
      GInt16 e_pen_c
    )
    {
      // Only the key is checked. The other arguments may be null and are stored as given.
      if( typ_pen == null || typ_pen.IsNull ) { Clear(); return false; }
     
      // Unlike InternalSetData, these values are stored without Trimmed and no database read is
      // made.
      Data.typ_pen = typ_pen;
      Data.typ_pen_txt = typ_pen_txt;
      Data.k_xml = k_xml;
      Data.typ_nazev = typ_nazev;
      Data.e_rok_saz = e_rok_saz;
      Data.e_den_saz = e_den_saz;
      Data.e_saz = e_saz;
      Data.e_min_c = e_min_c;
      Data.e_pen_c = e_pen_c;
      
      m_bDataValid = true;
      return true;
    }
    public bool SetValidData(GInt16 typ_pen )
    {
      if ( typ_pen == null || typ_pen.IsNull ) { Clear(); return false; }
      // If the reader is already valid for the same key, it returns without a read. For example,
      // calling SetValidData(3) twice reads the database only once.
      if(DataValid && typ_pen.Equals(Data.typ_pen)) return true;

      // This query uses only the key filter. The property filters from GetFilters are not applied
      // to the lookup.
      var xTable =ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpctpe>(Telvovio.ControlsLogic.Interface.FilterDdpctpe.typ_pen,typ_pen));
      return base.SetValidData( xTable );

    }

    public override void SetValidDataFromKeys( string[] keys )
    {
      // Only keys[0] is used, and an empty array throws IndexOutOfRangeException.
      SetValidData
       ( 
        GInt16.Parse(keys[0]) );
    }

    /// <summary>
    /// Ověří zda je s danými údaji nalezen záznam v DB a pokud ano, vrátí tento záznam jako odpověď.
    /// </summary>
    public override object Verify(object o)
    {
      return Verify( (Dto) o );
    }
    public  virtual GReaderDdpctpe.Dto Verify( GReaderDdpctpe.Dto o )
    {
      // Data is returned whether or not the lookup found a record, so the caller has to check
      // DataValid. A null o throws when o.typ_pen is read.
      SetValidData(o.typ_pen);
      return Data;
    }

    /// <summary>
    /// This is the plain field form of one record, with typ_pen marked as the key by GKey.
    /// </summary>
    public class Dto: IGDto
    {
      [GKey]
      public GInt16 typ_pen;
      public GString typ_pen_txt;
      public GString k_xml;
      public GString typ_nazev;
      public GInt16 e_rok_saz;
      public GInt16 e_den_saz;
      public GInt16 e_saz;
      public GInt16 e_min_c;
      public GInt16 e_pen_c;
    }
  }
}
