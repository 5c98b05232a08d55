/*
 * Reads records of a two-column table through a service object created on first use, and keeps the
 * current record in the Data DTO. Its two column filters are collected by GetFilters for
 * ReadDbData, CreateRequest and the params ReadData, and every read goes through
 * ReadDbDataFiltered between OnDbReadStart and OnDbReadEnd. SetValidData either stores given
 * values or looks the record up by the typ_vsm key, and Verify and SetValidDataFromKeys rely on
 * that key lookup.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using static Telvovio.ControlsLogic.Interface.GDdpcvsmDataSet;

namespace Telvovio.ControlsLogic.Client
{
  [ DataSource( typeof( Telvovio.ControlsLogic.Interface.IGDdpcvsm ), typeof( ddpcvsmDataTable ),typeof(Telvovio.ControlsLogic.Interface.FilterDdpcvsm))] 
  [ Field( "typ_vsm", IsKey= true) ] 
  [ Field( "typ_vsm_txt", 31850173, 100) ] 
  [ Filter( "typ_vsm" ) ] 
  [ Filter( "typ_vsm_txt" ) ] 
  [ GeneratedCode( "ELDENIAClientGenerator482", "524.20.0.0" ) ]
  public class GReaderDdpcvsm : GDataReader
                                       , ELDENIAClientGenerator482
  {

    /// <summary>
    /// The service is created on the first get and cached in m_Reader. Assigning null makes the
    /// next get create it again.
    /// </summary>
    protected virtual Telvovio.ControlsLogic.Interface.IGDdpcvsm Reader
    {
      get
      {
        if( m_Reader == null )
          m_Reader = ( Telvovio.ControlsLogic.Interface.IGDdpcvsm )UserProcess.CreateObject( typeof( Telvovio.ControlsLogic.Interface.IGDdpcvsm ) );
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    private Telvovio.ControlsLogic.Interface.IGDdpcvsm m_Reader;

    /// <summary>
    /// This holds the current record. InternalClear and CopyFrom replace the whole object, so
    /// earlier references do not see later loads.
    /// </summary>
    public GReaderDdpcvsm.Dto Data = new GReaderDdpcvsm.Dto();
    public GReaderDdpcvsm( GUserProcess userProcess ) : base( userProcess ) { }

    public override object GetDto()
    {
      return Data;
    }

    [ Field( IsKey= true ) ] 
    public GInt16 TypVsm
    {
      get
      {
        // The value is parsed from Data on each read and is never cached.
        return GInt16.Parse(Data.typ_vsm,true);
      }
    }

    [ Field() ] 
    public GString TypVsmTxt
    {
      get
      {
        return GString.Parse(Data.typ_vsm_txt,50,true);
      }
    }

    protected override void InternalClear()
    {
      Data = new GReaderDdpcvsm.Dto();
    }

      
    /// <summary>
    /// The setters pass the new filter through CheckNullFilter. The getters return the stored
    /// object, so changes to it apply at the next read.
    /// </summary>
    [ Filter( FilterColumn = "typ_vsm") ] 
    public GBaseFilter<GInt16> FilterTypVsm
    {
      get
      {
        return m_FilterTypVsm;
      }
      set
      {
        m_FilterTypVsm = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GInt16> m_FilterTypVsm = new GBaseFilter<GInt16>();

    [ Filter( FilterColumn = "typ_vsm_txt") ] 
    public GBaseFilter<GString> FilterTypVsmTxt
    {
      get
      {
        return m_FilterTypVsmTxt;
      }
      set
      {
        m_FilterTypVsmTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }
    private GBaseFilter<GString> m_FilterTypVsmTxt = new GBaseFilter<GString>();

    protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>[] GetFilters()
    {
      // The wrappers are rebuilt on every call, so they always hold the current filter objects.
      return new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>[]{
        new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm,GInt16>(Telvovio.ControlsLogic.Interface.FilterDdpcvsm.typ_vsm, FilterTypVsm),
        new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm,GString>(Telvovio.ControlsLogic.Interface.FilterDdpcvsm.typ_vsm_txt, FilterTypVsmTxt),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>>() { Filters = GetFilters() };
    }
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public ddpcvsmDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>[] filters)
    {
      // The caller's filters are joined to the property filters through JoinFilters, not used
      // instead of them.
      return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// The finally block makes OnDbReadEnd run even when GetData throws.
    /// </summary>
    protected virtual ddpcvsmDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>[] filters)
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
      // A request built for another filter enum makes this cast throw InvalidCastException.
      return ReadData((GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>>)c);
    }
    public virtual GAppLogicData<GReaderDdpcvsm.Dto> ReadData(GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>> c)
    {
      return new GAppLogicData<Dto>( c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }
    protected override void InternalSetData(System.Data.DataRow row)
    {
      // The cast assumes a row from a ddpcvsmDataTable. The text column is stored in its Trimmed
      // form.
      ddpcvsmRow xrow = (ddpcvsmRow)row;
      Data.typ_vsm=xrow.typ_vsm;
      Data.typ_vsm_txt = xrow.typ_vsm_txt.Trimmed;
    }

    public void CopyFrom( GReaderDdpcvsm from )
    {
      // The deep clone keeps this reader's Dto separate from the source's, and the validity flag
      // is copied too.
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData
    (
      GInt16 typ_vsm, 
      GString typ_vsm_txt
    )
    {
      // A null or IsNull key clears the reader and returns false. The text is stored as given,
      // without Trimmed.
      if( typ_vsm == null || typ_vsm.IsNull ) { Clear(); return false; }
     
      Data.typ_vsm = typ_vsm;
      Data.typ_vsm_txt = typ_vsm_txt;
      
      m_bDataValid = true;
      return true;
    }
    public bool SetValidData(GInt16 typ_vsm )
    {
      if ( typ_vsm == null || typ_vsm.IsNull ) { Clear(); return false; }
      // If the reader is already valid for this key, it returns true without touching the
      // database.
      if(DataValid && typ_vsm.Equals(Data.typ_vsm)) return true;

      // Only the key filter is used here. The filters from GetFilters are ignored for the lookup.
      var xTable =ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterDdpcvsm>(Telvovio.ControlsLogic.Interface.FilterDdpcvsm.typ_vsm,typ_vsm));
      return base.SetValidData( xTable );

    }

    public override void SetValidDataFromKeys( string[] keys )
    {
      // Only keys[0] is parsed as the key, and an empty array throws IndexOutOfRangeException.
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
    public  virtual GReaderDdpcvsm.Dto Verify( GReaderDdpcvsm.Dto o )
    {
      // Data is returned even when no record was found, so DataValid is what tells success apart
      // from failure.
      SetValidData(o.typ_vsm);
      return Data;
    }

    /// <summary>
    /// This is one record as plain fields, with typ_vsm marked as the key.
    /// </summary>
    public class Dto: IGDto
    {
      [GKey]
      public GInt16 typ_vsm;
      public GString typ_vsm_txt;
    }
  }
}
