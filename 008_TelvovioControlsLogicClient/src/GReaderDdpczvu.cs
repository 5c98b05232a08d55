using System;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.ControlsLogic.Interface;
using System.Linq;

namespace Telvovio.ControlsLogic.Client 
{
  /// <summary>
  /// The class provides reading DDPCZVU
  /// </summary>
  [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(IGDdpczvu), typeof(GDdpczvuDataSet.DdpczvuDataTable), typeof(FilterDdpczvu))]
  [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_zvu", IsKey = true)]
  [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("typ_zvu_txt")]
  [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("k_xml")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_zvu")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("typ_zvu_txt")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("k_xml")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderDdpczvu : GDataReader, ELDENIAClientGenerator482
  {
    /// <summary>
    /// Reader for this logic class
    /// </summary>      
    private  IGDdpczvu m_Reader = null;
    
    protected virtual IGDdpczvu Reader
    {
      get
      {
        // Created on first use through the user process; the setter allows a different
        // implementation to be supplied before any read.
        if (m_Reader == null)
          m_Reader = (IGDdpczvu)UserProcess.CreateObject(typeof(IGDdpczvu));

        return m_Reader;
      }

      set { m_Reader = value; }
    }

    public  Dto Data = new Dto();

    /// <summary>
    /// Constructor
    /// </summary>
    public GReaderDdpczvu(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    /// <summary>
    /// Returns DTO of the data member
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }

    [FieldAttribute(IsKey = true)]
    public GInt16 TypZvu
    {
      // Each access parses the stored value again and returns a new object; a missing value yields
      // a null-valued GInt16 rather than an exception.
      get { return GInt16.Parse(Data.typ_zvu, true); }
    }

    [FieldAttribute]
    public GString TypZvuTxt
    {
      // 65535 is the maximum length passed to the parser for this text column.
      get { return GString.Parse(Data.typ_zvu_txt, 65535, true); }
    }

    [FieldAttribute]
    public GString KXml
    {
      get { return GString.Parse(Data.k_xml, 65535, true); }
    }

    protected override void InternalClear()
    {
      // A fresh Dto is assigned instead of nulling fields, so a Dto previously returned by GetDto
      // or Verify keeps its values.
      Data = new Dto();
    }

    private GBaseFilter<GInt16> m_FilterTypZvu = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "typ_zvu")]
    public GBaseFilter<GInt16> FilterTypZvu
    {
      get { return m_FilterTypZvu; }
      // CheckNullFilter replaces a null assignment, so GetFilters never builds a GFilter around a
      // null filter.
      set { m_FilterTypZvu = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterTypZvuTxt = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "typ_zvu_txt")]
    public GBaseFilter<GString> FilterTypZvuTxt
    {
      get { return m_FilterTypZvuTxt; }
      set { m_FilterTypZvuTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "k_xml")]
    public GBaseFilter<GString> FilterKXml
    {
      get { return m_FilterKXml; }
      set { m_FilterKXml = GAppLogicClient.CheckNullFilter(value); }
    }


    protected virtual GFilter<FilterDdpczvu>[] GetFilters()
    {
      return new GFilter<FilterDdpczvu>[] 
      {
        new GFilter<FilterDdpczvu, GInt16>(FilterDdpczvu.typ_zvu, FilterTypZvu),         new GFilter<FilterDdpczvu, GString>(FilterDdpczvu.typ_zvu_txt, FilterTypZvuTxt),         new GFilter<FilterDdpczvu, GString>(FilterDdpczvu.k_xml, FilterKXml),       
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterDdpczvu>> { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GDdpczvuDataSet.DdpczvuDataTable ReadData(params GFilter<FilterDdpczvu>[] filters)
    {
      // Extra filters are joined with the property filters, so callers narrow the configured
      // filters rather than replacing them.
      return ReadDbDataFiltered(GFilter<FilterDdpczvu>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="filters">Filters for reading DDPCZVU</param>
    /// <returns></returns>
    protected virtual GDdpczvuDataSet.DdpczvuDataTable ReadDbDataFiltered(params GFilter<FilterDdpczvu>[] filters)
    {
      // OnDbReadEnd runs in finally so the start/end notifications stay paired even when the data
      // service throws; the exception still propagates to the caller.
      try
      {
        OnDbReadStart();

        // Shrink is applied to the filters before the call, so inactive entries from GetFilters
        // presumably do not reach the data service; the reader object is created lazily on first
        // use.
        return Reader.GetData(filters.Shrink());
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="c">Request</param>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      // The request must be one produced for this reader's filter type, as by CreateRequest; any
      // other request type fails the cast with InvalidCastException.
      return ReadData((GAppLogicDataRequest<GFilter<FilterDdpczvu>>)c);
    }

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="c">Request</param>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpczvu>> c   )
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// Implements setting  data internal  method.
    /// </summary>
    /// <param name="row">Data row </param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      GDdpczvuDataSet.DdpczvuRow r = (GDdpczvuDataSet.DdpczvuRow)row;
      
      Data.typ_zvu        = r.typ_zvu;
      // Text columns are stored trimmed so the exposed text carries no padding from the source;
      // the key is copied as is.
      Data.typ_zvu_txt        = r.typ_zvu_txt.Trimmed;
      Data.k_xml        = r.k_xml.Trimmed;
    }

    /// <summary>
    /// Copies data from one instance of this class to another.
    /// </summary>
    public void CopyFrom(GReaderDdpczvu from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Sets data for the data member according to parameters. Sets DataValid property. 
    /// Does not check validity against data source.
    /// </summary>
    /// <param name="typ_zvu"></param>
    /// <param name="typ_zvu_txt"></param>
    /// <param name="k_xml"></param>
    public bool SetValidData(GInt16 typ_zvu, GString typ_zvu_txt, GString k_xml)
    {
      // Without a key there is nothing to hold, so the reader is cleared rather than left with
      // partial text; the text and XML arguments may still be null and are stored as given.
      if (typ_zvu == null || typ_zvu.IsNull)
      {
        Clear();
        return false;
      }

      Data.typ_zvu = typ_zvu;
      Data.typ_zvu_txt = typ_zvu_txt;
      Data.k_xml = k_xml;

      // DataValid is set from the caller's values alone, with no read, so a later SetValidData
      // with the same key returns true from the cache even if the source has no such entry.
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Sets data for the data member according to keys. Sets DataValid property. 
    /// Checks validity against data source.
    /// </summary>
    /// <param name="typ_zvu"></param>
    public bool SetValidData(GInt16 typ_zvu)
    {
      // A null reference and a null-valued GInt16 are treated alike: the current entry is cleared
      // and the method reports failure without touching the data service.
      if (typ_zvu == null || typ_zvu.IsNull)
      {
        Clear();
        return false;
      }
      // Short-circuits the round trip to the data service when the same code is already the
      // current, valid entry. Clearing or a failed validation must reset DataValid, otherwise a
      // stale entry would be accepted here without a read.
      if (DataValid && typ_zvu.Equals(Data.typ_zvu))
      {
        return true;
      }

      // The lookup uses only the key filter; the property filters from GetFilters are not joined
      // in, so a code is validated against the whole source regardless of any filters set on the
      // reader.
      GDdpczvuDataSet.DdpczvuDataTable dt = ReadDbDataFiltered(
        new GFilter<FilterDdpczvu>(FilterDdpczvu.typ_zvu, typ_zvu)
       );

      // The keyed read returns a table that may hold zero or several rows; the base
      // SetValidData(DataTable) decides which row becomes current and what DataValid ends as, so a
      // code absent from the source is reported through its result.
      return SetValidData(dt);
    }

    //Interface subclass
    /// <summary>
    /// The same as SetValidData(GInt16 typ_zvu). Could be used for e.g. ELDENIA components
    /// </summary>
    /// <param name="keys"></param>
    public override void SetValidDataFromKeys(string [] keys)
    {
      // Only the first key is used and the string is parsed without checking the array length, so
      // an empty array throws before any validation.
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o) { return Verify((Dto)o); }
    /// <summary>
    /// Verify Dto by sourcedb
    /// </summary>
    /// <param name="o"></param>
    public virtual Dto Verify(Dto o)
    {
       // Verify returns the reader's own Data instance, not the argument; after a failed lookup
       // that is the cleared, empty Dto, so callers compare keys rather than references.
       SetValidData(o.typ_zvu);
       return Data;
    }
    
    /// <summary>
    /// Plain field holder exchanged through GetDto, ReadData and Verify; the GKey field marks the
    /// code used for validation.
    /// </summary>
    public class Dto : IGDto
    {
      //dafauit conctructor
      public Dto(){}
      
      [GKey]
      public GInt16 typ_zvu;
      public GString typ_zvu_txt;
      public GString k_xml;
    }
    
  }

   
  /// <summary>
  /// The class provides reading DDPCZUH
  /// </summary>
  [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(IGDdpczuh), typeof(GDdpczuhDataSet.DdpczuhDataTable), typeof(FilterDdpczuh))]
  [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zp_uhr", IsKey = true)]
  [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zp_uhr_txt")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zp_uhr")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zp_uhr_txt")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderDdpczuh : GDataReader, ELDENIAClientGenerator482
  {
    /// <summary>
    /// Reader for this logic class
    /// </summary>      
    private  IGDdpczuh m_Reader = null;
    
    protected virtual IGDdpczuh Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGDdpczuh)UserProcess.CreateObject(typeof(IGDdpczuh));

        return m_Reader;
      }

      set { m_Reader = value; }
    }

    public  Dto Data = new Dto();

    /// <summary>
    /// Constructor
    /// </summary>
    public GReaderDdpczuh(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    /// <summary>
    /// Returns DTO of the data member
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }

    [FieldAttribute(IsKey = true)]
    public GInt16 ZpUhr
    {
      get { return GInt16.Parse(Data.zp_uhr, true); }
    }

    [FieldAttribute]
    public GString ZpUhrTxt
    {
      get { return GString.Parse(Data.zp_uhr_txt, 65535, true); }
    }

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    private GBaseFilter<GInt16> m_FilterZpUhr = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "zp_uhr")]
    public GBaseFilter<GInt16> FilterZpUhr
    {
      get { return m_FilterZpUhr; }
      set { m_FilterZpUhr = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterZpUhrTxt = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "zp_uhr_txt")]
    public GBaseFilter<GString> FilterZpUhrTxt
    {
      get { return m_FilterZpUhrTxt; }
      set { m_FilterZpUhrTxt = GAppLogicClient.CheckNullFilter(value); }
    }


    protected virtual GFilter<FilterDdpczuh>[] GetFilters()
    {
      return new GFilter<FilterDdpczuh>[] 
      {
        new GFilter<FilterDdpczuh, GInt16>(FilterDdpczuh.zp_uhr, FilterZpUhr),         new GFilter<FilterDdpczuh, GString>(FilterDdpczuh.zp_uhr_txt, FilterZpUhrTxt),       
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterDdpczuh>> { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GDdpczuhDataSet.DdpczuhDataTable ReadData(params GFilter<FilterDdpczuh>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterDdpczuh>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="filters">Filters for reading DDPCZUH</param>
    /// <returns></returns>
    protected virtual GDdpczuhDataSet.DdpczuhDataTable ReadDbDataFiltered(params GFilter<FilterDdpczuh>[] filters)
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

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="c">Request</param>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterDdpczuh>>)c);
    }

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="c">Request</param>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpczuh>> c   )
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// Implements setting  data internal  method.
    /// </summary>
    /// <param name="row">Data row </param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      GDdpczuhDataSet.DdpczuhRow r = (GDdpczuhDataSet.DdpczuhRow)row;
      
      Data.zp_uhr        = r.zp_uhr;
      Data.zp_uhr_txt        = r.zp_uhr_txt.Trimmed;
    }

    /// <summary>
    /// Copies data from one instance of this class to another.
    /// </summary>
    public void CopyFrom(GReaderDdpczuh from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Sets data for the data member according to parameters. Sets DataValid property. 
    /// Does not check validity against data source.
    /// </summary>
    /// <param name="zp_uhr"></param>
    /// <param name="zp_uhr_txt"></param>
    public bool SetValidData(GInt16 zp_uhr, GString zp_uhr_txt)
    {
      if (zp_uhr == null || zp_uhr.IsNull)
      {
        Clear();
        return false;
      }

      Data.zp_uhr = zp_uhr;
      Data.zp_uhr_txt = zp_uhr_txt;

      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Sets data for the data member according to keys. Sets DataValid property. 
    /// Checks validity against data source.
    /// </summary>
    /// <param name="zp_uhr"></param>
    public bool SetValidData(GInt16 zp_uhr)
    {
      if (zp_uhr == null || zp_uhr.IsNull)
      {
        Clear();
        return false;
      }
      // Same cache check as the key overload above: a valid current entry with an equal code
      // returns true without a read.
      if (DataValid && zp_uhr.Equals(Data.zp_uhr))
      {
        return true;
      }

      // Validated by key alone; FilterZpUhr and FilterZpUhrTxt do not restrict this lookup.
      GDdpczuhDataSet.DdpczuhDataTable dt = ReadDbDataFiltered(
        new GFilter<FilterDdpczuh>(FilterDdpczuh.zp_uhr, zp_uhr)
       );

      return SetValidData(dt);
    }

    //Interface subclass
    /// <summary>
    /// The same as SetValidData(GInt16 zp_uhr). Could be used for e.g. ELDENIA components
    /// </summary>
    /// <param name="keys"></param>
    public override void SetValidDataFromKeys(string [] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o) { return Verify((Dto)o); }
    /// <summary>
    /// Verify Dto by sourcedb
    /// </summary>
    /// <param name="o"></param>
    public virtual Dto Verify(Dto o)
    {
       SetValidData(o.zp_uhr);
       return Data;
    }
    
    public class Dto : IGDto
    {
      //dafauit conctructor
      public Dto(){}
      
      [GKey]
      public GInt16 zp_uhr;
      public GString zp_uhr_txt;
    }
    
  }

   
  /// <summary>
  /// The class provides reading DDPCZRP
  /// </summary>
  [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(IGDdpczrp), typeof(GDdpczrpDataSet.DdpczrpDataTable), typeof(FilterDdpczrp))]
  [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zp_roz_pl", IsKey = true)]
  [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zp_roz_pl_txt")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zp_roz_pl")]
  [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("zp_roz_pl_txt")]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderDdpczrp : GDataReader, ELDENIAClientGenerator482
  {
    /// <summary>
    /// Reader for this logic class
    /// </summary>      
    private  IGDdpczrp m_Reader = null;
    
    protected virtual IGDdpczrp Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGDdpczrp)UserProcess.CreateObject(typeof(IGDdpczrp));

        return m_Reader;
      }

      set { m_Reader = value; }
    }

    public  Dto Data = new Dto();

    /// <summary>
    /// Constructor
    /// </summary>
    public GReaderDdpczrp(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    /// <summary>
    /// Returns DTO of the data member
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }

    [FieldAttribute(IsKey = true)]
    public GInt16 ZpRozPl
    {
      get { return GInt16.Parse(Data.zp_roz_pl, true); }
    }

    [FieldAttribute]
    public GString ZpRozPlTxt
    {
      get { return GString.Parse(Data.zp_roz_pl_txt, 65535, true); }
    }

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    private GBaseFilter<GInt16> m_FilterZpRozPl = new GBaseFilter<GInt16>();
    [FilterAttribute(FilterColumn = "zp_roz_pl")]
    public GBaseFilter<GInt16> FilterZpRozPl
    {
      get { return m_FilterZpRozPl; }
      set { m_FilterZpRozPl = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterZpRozPlTxt = new GBaseFilter<GString>();
    [FilterAttribute(FilterColumn = "zp_roz_pl_txt")]
    public GBaseFilter<GString> FilterZpRozPlTxt
    {
      get { return m_FilterZpRozPlTxt; }
      set { m_FilterZpRozPlTxt = GAppLogicClient.CheckNullFilter(value); }
    }


    protected virtual GFilter<FilterDdpczrp>[] GetFilters()
    {
      return new GFilter<FilterDdpczrp>[] 
      {
        new GFilter<FilterDdpczrp, GInt16>(FilterDdpczrp.zp_roz_pl, FilterZpRozPl),         new GFilter<FilterDdpczrp, GString>(FilterDdpczrp.zp_roz_pl_txt, FilterZpRozPlTxt),       
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterDdpczrp>> { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GDdpczrpDataSet.DdpczrpDataTable ReadData(params GFilter<FilterDdpczrp>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterDdpczrp>.JoinFilters(GetFilters(), filters));
    }

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="filters">Filters for reading DDPCZRP</param>
    /// <returns></returns>
    protected virtual GDdpczrpDataSet.DdpczrpDataTable ReadDbDataFiltered(params GFilter<FilterDdpczrp>[] filters)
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

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="c">Request</param>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<FilterDdpczrp>>)c);
    }

    /// <summary>
    /// Reads data from the database source.
    /// </summary>
    /// <param name="c">Request</param>
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpczrp>> c   )
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    /// <summary>
    /// Implements setting  data internal  method.
    /// </summary>
    /// <param name="row">Data row </param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      GDdpczrpDataSet.DdpczrpRow r = (GDdpczrpDataSet.DdpczrpRow)row;
      
      Data.zp_roz_pl        = r.zp_roz_pl;
      Data.zp_roz_pl_txt        = r.zp_roz_pl_txt.Trimmed;
    }

    /// <summary>
    /// Copies data from one instance of this class to another.
    /// </summary>
    public void CopyFrom(GReaderDdpczrp from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Sets data for the data member according to parameters. Sets DataValid property. 
    /// Does not check validity against data source.
    /// </summary>
    /// <param name="zp_roz_pl"></param>
    /// <param name="zp_roz_pl_txt"></param>
    public bool SetValidData(GInt16 zp_roz_pl, GString zp_roz_pl_txt)
    {
      if (zp_roz_pl == null || zp_roz_pl.IsNull)
      {
        Clear();
        return false;
      }

      Data.zp_roz_pl = zp_roz_pl;
      Data.zp_roz_pl_txt = zp_roz_pl_txt;

      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Sets data for the data member according to keys. Sets DataValid property. 
    /// Checks validity against data source.
    /// </summary>
    /// <param name="zp_roz_pl"></param>
    public bool SetValidData(GInt16 zp_roz_pl)
    {
      if (zp_roz_pl == null || zp_roz_pl.IsNull)
      {
        Clear();
        return false;
      }
      // Same cache check as the key overload above: a valid current entry with an equal code
      // returns true without a read.
      if (DataValid && zp_roz_pl.Equals(Data.zp_roz_pl))
      {
        return true;
      }

      // Validated by key alone; FilterZpRozPl and FilterZpRozPlTxt do not restrict this lookup.
      GDdpczrpDataSet.DdpczrpDataTable dt = ReadDbDataFiltered(
        new GFilter<FilterDdpczrp>(FilterDdpczrp.zp_roz_pl, zp_roz_pl)
       );

      return SetValidData(dt);
    }

    //Interface subclass
    /// <summary>
    /// The same as SetValidData(GInt16 zp_roz_pl). Could be used for e.g. ELDENIA components
    /// </summary>
    /// <param name="keys"></param>
    public override void SetValidDataFromKeys(string [] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o) { return Verify((Dto)o); }
    /// <summary>
    /// Verify Dto by sourcedb
    /// </summary>
    /// <param name="o"></param>
    public virtual Dto Verify(Dto o)
    {
       SetValidData(o.zp_roz_pl);
       return Data;
    }
    
    public class Dto : IGDto
    {
      //dafauit conctructor
      public Dto(){}
      
      [GKey]
      public GInt16 zp_roz_pl;
      public GString zp_roz_pl_txt;
    }
    
  }
}
