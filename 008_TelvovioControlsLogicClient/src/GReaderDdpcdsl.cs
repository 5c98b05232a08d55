#region GUI Generated File
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;
using System.Data;
using System.CodeDom.Compiler;
#pragma warning disable 1591
#pragma warning disable 0108
namespace Telvovio.ControlsLogic.Client
{
  [GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
  [DataSourceAttribute(typeof(IGDdpcdsl), typeof(GDdpcdslDataSet.DdpcdslDataTable), typeof(FilterDdpcdsl))]
  [FieldAttribute("druh_slv", IsKey = true)]
  [FieldAttribute("druh_slv_txt", 31850176, 100)]
  [FilterAttribute("druh_slv")]
  [FilterAttribute("druh_slv_txt")]
  public class GReaderDdpcdsl : GDataReader, GeneratedBy.ELDENIAClientGenerator482
  {
    private IGDdpcdsl m_Reader = null;
    protected virtual IGDdpcdsl Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGDdpcdsl)UserProcess.CreateObject(typeof(IGDdpcdsl));
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    public Dto Data = new Dto();
    #region Dto definition
    public class Dto : IGDto
    {
      [GKeyAttribute]
      public GInt16 druh_slv;
      public GString druh_slv_txt;
      //Generated explicit constructor
      public Dto()
      {
      }
    }
    #endregion
    public GReaderDdpcdsl(GUserProcess userProcess) : base(userProcess) { }
    private GBaseFilter<GInt16> m_FilterDruhSlv = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterDruhSlvTxt = new GBaseFilter<GString>();
    #region Generated reader properties
    public override object GetDto()
    {
      return Data;
    }
    [FieldAttribute(IsKey = true)]
    public GInt16 DruhSlv
    {
      get
      {
        return GInt16.Parse(Data.druh_slv, true);
      }
    }
    [FieldAttribute()]
    public GString DruhSlvTxt
    {
      get
      {
        return GString.Parse(Data.druh_slv_txt, 65535, true);
      }
    }
    protected override void InternalClear()
    {
      Data = new Dto();
    }
    #endregion
    #region Filters
    [FilterAttribute(FilterColumn = "druh_slv")]
    public GBaseFilter<GInt16> FilterDruhSlv
    {
      get { return m_FilterDruhSlv; }
      set { m_FilterDruhSlv = GAppLogicClient.CheckNullFilter(value); }
    }
    [FilterAttribute(FilterColumn = "druh_slv_txt")]
    public GBaseFilter<GString> FilterDruhSlvTxt
    {
      get { return m_FilterDruhSlvTxt; }
      set { m_FilterDruhSlvTxt = GAppLogicClient.CheckNullFilter(value); }
    }
    protected virtual GFilter<FilterDdpcdsl>[] GetFilters()
    {
      return new GFilter<FilterDdpcdsl>[]
      {
        new GFilter<FilterDdpcdsl, GInt16>(FilterDdpcdsl.druh_slv, FilterDruhSlv),
        new GFilter<FilterDdpcdsl, GString>(FilterDdpcdsl.druh_slv_txt, FilterDruhSlvTxt),
      };
    }
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterDdpcdsl>>()
      {
        Filters = GetFilters()
      };
    }
    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }
    public GDdpcdslDataSet.DdpcdslDataTable ReadData(params GFilter<FilterDdpcdsl>[] filters)
    {
      return this.ReadDbDataFiltered(GFilter<FilterDdpcdsl>.JoinFilters(GetFilters(), filters));
    }
    protected virtual GDdpcdslDataSet.DdpcdslDataTable ReadDbDataFiltered(params GFilter<FilterDdpcdsl>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterDdpcdsl>>)c);
    }
    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpcdsl>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }
    #endregion
    #region Generated reader methods
    protected override void InternalSetData(DataRow row)
    {
      GDdpcdslDataSet.DdpcdslRow r = (GDdpcdslDataSet.DdpcdslRow)row;
      Data.druh_slv = r.druh_slv;
      Data.druh_slv_txt = r.druh_slv_txt.Trimmed;
    }
    public void CopyFrom(GReaderDdpcdsl from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }
    //fill all exported fields
    public bool SetValidData(GInt16 druh_slv, GString druh_slv_txt)
    {
      if (druh_slv == null || druh_slv.IsNull)
      {
        this.Clear();
        return false;
      }
      Data.druh_slv = druh_slv;
      Data.druh_slv_txt = druh_slv_txt;
      m_bDataValid = true;
      return true;
    }
    //method for fetching first record
    public bool SetValidData(GInt16 druh_slv)
    {
      if (druh_slv == null || druh_slv.IsNull)
      {
        this.Clear();
        return false;
      }
      if (DataValid && druh_slv.Equals(Data.druh_slv)) return true;
      GDdpcdslDataSet.DdpcdslDataTable check = ReadDbDataFiltered(
      new GFilter<FilterDdpcdsl>(FilterDdpcdsl.druh_slv, druh_slv));
      return base.SetValidData(check);
    }
    public override void SetValidDataFromKeys(String[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }
    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }
    //verify data against database
    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.druh_slv);
      return Data;
    }
    #endregion
  }
}
#pragma warning restore 1591
#pragma warning restore 0108
#endregion
