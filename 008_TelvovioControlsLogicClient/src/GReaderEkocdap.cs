/*
 * Reads rows of the EKOCDAP table through the IGEkocdap data interface and keeps one row at a time
 * in a Dto. Seven filter properties hold conditions per column, and GetFilters packs them into the
 * array that CreateRequest, ReadDbData and ReadData pass to ReadDbDataFiltered. ReadDbDataFiltered
 * calls Reader.GetData between OnDbReadStart and OnDbReadEnd. InternalSetData copies a returned
 * row into Data, while the SetValidData overloads and Verify load the row for a key (dan_typ,
 * rokmes_od). Data and the inherited m_bDataValid flag are the state that all these methods share.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
namespace Telvovio.ControlsLogic.Client
{
  /// <summary>
  /// čtecí objekt pro databázovou tabulku EKOCDAP
  /// </summary>
  [global::Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(global::Telvovio.ControlsLogic.Interface.IGEkocdap), typeof(global::Telvovio.ControlsLogic.Interface.GEkocdapDataSet.EkocdapDataTable), typeof(global::Telvovio.ControlsLogic.Interface.FilterEkocdap))]
  [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dan_typ", IsKey=true)]
  [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("rokmes_od", IsKey=true)]
  [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("rokmes_do")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dan_typ_txt", 31850337, 100)]
  [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dan_proc", 31850338, 100)]
  [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dan_typ_zkr")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("dan_typ_upl")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dan_typ")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("rokmes_od")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("rokmes_do")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dan_proc")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dan_typ_txt")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dan_typ_zkr")]
  [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("dan_typ_upl")]
  [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkocdap : global::Telvovio.General.ApplicationClient.GDataReader, global::Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    // Backing field for Reader. It stays null until Reader is first read.
    private global::Telvovio.ControlsLogic.Interface.IGEkocdap m_Reader;
    protected virtual global::Telvovio.ControlsLogic.Interface.IGEkocdap Reader
    {
      get
      {
        // The data interface object is created lazily from the user process. A value assigned
        // through the setter is used instead, and assigning null makes the next read create a new
        // one.
        if (m_Reader == null)
          m_Reader = (global::Telvovio.ControlsLogic.Interface.IGEkocdap) UserProcess.CreateObject (typeof (global::Telvovio.ControlsLogic.Interface.IGEkocdap));
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    // Holds the current row. InternalClear and CopyFrom replace the instance rather than editing
    // it, so a reference taken earlier from outside no longer follows the reader.
    public Dto Data = new Dto();
    // One filter per filterable column, each starting as an empty filter object so the properties
    // never return null. GetFilters reads them on every call, so a change takes effect on the next
    // read.
    private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16> m_FilterDanTyp = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GInt16>();
    private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterRokmesOd = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
    private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterRokmesDo = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
    private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDecimal> m_FilterDanProc = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GDecimal>();
    private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterDanTypTxt = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
    private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterDanTypZkr = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
    private global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString> m_FilterDanTypUpl = new global::Telvovio.General.GBaseFilter<global::Telvovio.General.GString>();
    public GReaderEkocdap (global::Telvovio.General.ApplicationClient.GUserProcess userProcess) : base (userProcess)
    {
    }
    public override object GetDto() { return Data; }
    #region Values
    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
    public global::Telvovio.General.GInt16 DanTyp
    {
      get
      {
        // Converted from the Dto field on every access rather than cached, so it always reflects
        // the current Data.
        return global::Telvovio.General.GInt16.Parse ((object) Data.dan_typ, true);
      }
    }

    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
    public global::Telvovio.General.GString RokmesOd
    {
      get
      {
        // The key and validity columns pass 6 as the length argument to GString.Parse, and the
        // text columns below pass 65535.
        return global::Telvovio.General.GString.Parse ((object) Data.rokmes_od, 6, true);
      }
    }

    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
    public global::Telvovio.General.GString RokmesDo
    {
      get
      {
        return global::Telvovio.General.GString.Parse ((object) Data.rokmes_do, 6, true);
      }
    }

    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
    public global::Telvovio.General.GString DanTypTxt
    {
      get
      {
        return global::Telvovio.General.GString.Parse ((object) Data.dan_typ_txt, 65535, true);
      }
    }

    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
    public global::Telvovio.General.GDecimal DanProc
    {
      get
      {
        return global::Telvovio.General.GDecimal.Parse ((object) Data.dan_proc, true);
      }
    }

    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
    public global::Telvovio.General.GString DanTypZkr
    {
      get
      {
        return global::Telvovio.General.GString.Parse ((object) Data.dan_typ_zkr, 65535, true);
      }
    }

    [global::Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
    public global::Telvovio.General.GString DanTypUpl
    {
      get
      {
        return global::Telvovio.General.GString.Parse ((object) Data.dan_typ_upl, 65535, true);
      }
    }
    #endregion
    #region Code
    // Gives a fresh Dto with every field null, which drops the previous row entirely.
    protected override void InternalClear()
    {
      Data = new Dto();
    }

    // The setter runs the value through CheckNullFilter before storing it. The same pattern
    // repeats for each of the seven filter properties.
    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "dan_typ")]
    public global::Telvovio.General.GBaseFilter<GInt16> FilterDanTyp 
        { get { return m_FilterDanTyp; } set { m_FilterDanTyp = GAppLogicClient.CheckNullFilter (value); } }

    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "rokmes_od")]
    public global::Telvovio.General.GBaseFilter<GString> FilterRokmesOd 
        { get { return m_FilterRokmesOd; } set { m_FilterRokmesOd = GAppLogicClient.CheckNullFilter (value); } }

    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "rokmes_do")]
    public global::Telvovio.General.GBaseFilter<GString> FilterRokmesDo 
        { get { return m_FilterRokmesDo; } set { m_FilterRokmesDo = GAppLogicClient.CheckNullFilter (value); } }

    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "dan_proc")]
    public global::Telvovio.General.GBaseFilter<GDecimal> FilterDanProc 
        { get { return m_FilterDanProc; } set { m_FilterDanProc = GAppLogicClient.CheckNullFilter (value); } }

    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "dan_typ_txt")]
    public global::Telvovio.General.GBaseFilter<GString> FilterDanTypTxt 
        { get { return m_FilterDanTypTxt; } set { m_FilterDanTypTxt = GAppLogicClient.CheckNullFilter (value); } }

    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "dan_typ_zkr")]
    public global::Telvovio.General.GBaseFilter<GString> FilterDanTypZkr 
        { get { return m_FilterDanTypZkr; } set { m_FilterDanTypZkr = GAppLogicClient.CheckNullFilter (value); } }

    [global::Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn = "dan_typ_upl")]
    public global::Telvovio.General.GBaseFilter<GString> FilterDanTypUpl 
        { get { return m_FilterDanTypUpl; } set { m_FilterDanTypUpl = GAppLogicClient.CheckNullFilter (value); } }

    // Pairs each FilterEkocdap column with its current filter property, always in the same fixed
    // order of seven entries. It is virtual, so a derived reader can change the set used by
    // CreateRequest, ReadDbData and ReadData.
    protected virtual GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap>[] GetFilters()
    {
      return new GFilter <global::Telvovio.ControlsLogic.Interface.FilterEkocdap> []
      {
        new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap, GInt16> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.dan_typ, FilterDanTyp),
        new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap, GString> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.rokmes_od, FilterRokmesOd),
        new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap, GString> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.rokmes_do, FilterRokmesDo),
        new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap, GDecimal> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.dan_proc, FilterDanProc),
        new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap, GString> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.dan_typ_txt, FilterDanTypTxt),
        new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap, GString> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.dan_typ_zkr, FilterDanTypZkr),
        new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap, GString> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.dan_typ_upl, FilterDanTypUpl),
      };
    }

#region Request
    public override global::Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
    {
      // The request carries the filters built at this moment from the filter properties.
      return new GAppLogicDataRequest<GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap>>() { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered (GetFilters());
    }

    public global::Telvovio.ControlsLogic.Interface.GEkocdapDataSet.EkocdapDataTable ReadData(params GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap>[] filters)
    {
      // The caller's extra filters are joined with the property filters by JoinFilters, and the
      // typed EkocdapDataTable is returned rather than a plain DataTable.
      return ReadDbDataFiltered (GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap>.JoinFilters(GetFilters(), filters));
    }

    protected virtual global::Telvovio.ControlsLogic.Interface.GEkocdapDataSet.EkocdapDataTable ReadDbDataFiltered(params GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap>[] filters)
    {
      // The try/finally makes OnDbReadEnd run even when GetData throws, so every start
      // notification is matched by an end.
      try
      {
        OnDbReadStart ();
        // The filter array is passed through Shrink before it reaches the interface.
        return Reader.GetData(filters.Shrink());
      }
      finally
      {
        OnDbReadEnd ();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
        // The cast throws InvalidCastException for any request not built as the typed request that
        // CreateRequest returns.
        return ReadData ((GAppLogicDataRequest<GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap>>) c);
    }
    
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap>> c)
    {
        // Only the filters carried in the request are used, not the reader's own filter
        // properties. The resulting table is converted to a list of Dto.
        return new GAppLogicData<Dto> (c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered (c.Filters)));
    }
#endregion
#region Set Data
    protected override void InternalSetData(DataRow row)
    {
      // The cast fails unless the row comes from an EkocdapDataTable. String columns are stored
      // with Trimmed, while dan_typ and dan_proc are copied unchanged.
      var r = (global::Telvovio.ControlsLogic.Interface.GEkocdapDataSet.EkocdapRow) row;
      Data.dan_typ = r.dan_typ;
      Data.rokmes_od = r.rokmes_od.Trimmed;
      Data.rokmes_do = r.rokmes_do.Trimmed;
      Data.dan_typ_txt = r.dan_typ_txt.Trimmed;
      Data.dan_proc = r.dan_proc;
      Data.dan_typ_zkr = r.dan_typ_zkr.Trimmed;
      Data.dan_typ_upl = r.dan_typ_upl.Trimmed;
    }

    // Deep-clones the other reader's Data, so later edits on either reader do not affect the
    // other. It also copies the validity flag, but not the filters or the Reader object.
    public void CopyFrom (GReaderEkocdap from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }
#endregion
#region Verify
  // Both key parts must be non-null and not IsNull. Otherwise Clear is called and false is
  // returned. The other values are stored as given, untrimmed and possibly null, with no database
  // read.
  public bool SetValidData (GInt16 dan_typ, GString rokmes_od, GString rokmes_do, GString dan_typ_txt, GDecimal dan_proc, GString dan_typ_zkr, GString dan_typ_upl)
  {
    if (dan_typ == null || dan_typ.IsNull) { Clear(); return false; }
    if (rokmes_od == null || rokmes_od.IsNull) { Clear(); return false; }
    Data.dan_typ = dan_typ;
    Data.rokmes_od = rokmes_od;
    Data.rokmes_do = rokmes_do;
    Data.dan_typ_txt = dan_typ_txt;
    Data.dan_proc = dan_proc;
    Data.dan_typ_zkr = dan_typ_zkr;
    Data.dan_typ_upl = dan_typ_upl;
    m_bDataValid = true;
    return true;
  }

  // Loads the row for one key. For example, when the reader already holds a valid row with dan_typ
  // 5 and the same rokmes_od, it returns true without reading. Otherwise it reads with just these
  // two key filters, ignoring the filter properties, and hands the table to the inherited
  // SetValidData overload.
  public bool SetValidData (GInt16 dan_typ, GString rokmes_od)
  {
    if (dan_typ == null || dan_typ.IsNull) { Clear(); return false; }
    if (rokmes_od == null || rokmes_od.IsNull) { Clear(); return false; }
    // This shortcut needs DataValid, so a Data object filled by hand without setting validity
    // still triggers a read.
    if (DataValid && dan_typ.Equals (Data.dan_typ) && rokmes_od.Equals (Data.rokmes_od)) return true;
    
    var dt = ReadDbDataFiltered (new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.dan_typ, dan_typ),
                                      new GFilter<global::Telvovio.ControlsLogic.Interface.FilterEkocdap> (global::Telvovio.ControlsLogic.Interface.FilterEkocdap.rokmes_od, rokmes_od));
    return SetValidData (dt);
  }

  public override void SetValidDataFromKeys(string[] keys)
  {
    // The keys must follow the GKey order: keys[0] is parsed as the GInt16 dan_typ and keys[1] as
    // rokmes_od. An array with fewer than two elements throws.
    SetValidData (GInt16.Parse (keys[0]), GString.Parse ((object) keys[1]));
  }
  public override object Verify(object o)
  {
    // The object must be a Dto, or the cast throws.
    return Verify ((Dto) o);
  }

    public virtual Dto Verify (Dto o)
    {
      // The boolean result is discarded and Data is returned either way, so success shows only in
      // DataValid.
      SetValidData (o.dan_typ, o.rokmes_od);
      return Data;
    }

#endregion
    // Transfer object for one EKOCDAP row. The GKey attributes make dan_typ the first key part and
    // rokmes_od the second (Order=1).
    public class Dto : IGDtoWithCompositeKey
    {
      [global::Telvovio.General.GKey] public GInt16 dan_typ; // Typ daně
      [global::Telvovio.General.GKey(Order=1)] public GString rokmes_od; // Rok a měsíc kdy nabyla daň účinnosti
      public GString rokmes_do; // Rok a měsíc kdy přestala daň platit
      public GString dan_typ_txt; // Text (název) konkrétní daně
      public GDecimal dan_proc; // Procenta konkrétní daně
      public GString dan_typ_zkr; // Zkratka konkrétní daně
      public GString dan_typ_upl; // Text - popis konkrétní daně
    }
    #endregion
  }

}
