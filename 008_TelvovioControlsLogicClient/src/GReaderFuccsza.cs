namespace Telvovio.ControlsLogic.Client
{
  using System;
  using System.CodeDom.Compiler;
  using Telvovio.General;
  using Telvovio.General.ApplicationClient;
  using static Telvovio.General.ApplicationClient.GDataReader;
  //using Telvovio.General.ApplicationClient.GExtenders; // namespace declared by no part
  using Telvovio.General.ApplicationInterface;
  //using Telvovio.General.EntitiesAspect; // namespace declared by no part
  using Telvovio.General.GeneratedBy;

  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGFuccsza), typeof(Telvovio.ControlsLogic.Interface.GFuccszaDataSet.FuccszaDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterFuccsza))]
  [FieldAttribute("s_zau", IsKey = true)]
  [FieldAttribute("s_zau_txt", 31850314, 100)]
  [FieldAttribute("k_xml")]
  [FilterAttribute("s_zau")]
  [FilterAttribute("s_zau_txt")]
  [FilterAttribute("k_xml")]
  public class GReaderFuccsza : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private Telvovio.ControlsLogic.Interface.IGFuccsza m_Reader;
    protected virtual Telvovio.ControlsLogic.Interface.IGFuccsza Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (Telvovio.ControlsLogic.Interface.IGFuccsza) this.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGFuccsza));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public GReaderFuccsza.Dto Data = new GReaderFuccsza.Dto();

    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterSZau = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterSZauTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterKXml = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();

    public GReaderFuccsza(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto()
    {
      return Data;
    }

    [FieldAttribute(IsKey = true)]
    public Telvovio.General.GInt16 SZau
    {
      get { return Telvovio.General.GInt16.Parse(Data.s_zau, true); }
    }
    [FieldAttribute]
    public Telvovio.General.GString SZauTxt
    {
      get { return Telvovio.General.GString.Parse(Data.s_zau_txt, 50, true); }
    }
    [FieldAttribute]
    public Telvovio.General.GString KXml
    {
      get { return Telvovio.General.GString.Parse(Data.k_xml, 254, true); }
    }

    protected override void InternalClear()
    {
      Data = new GReaderFuccsza.Dto();
    }

    [FilterAttribute(FilterColumn="s_zau")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterSZau
    {
      get { return m_FilterSZau; }
      set { m_FilterSZau = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
    }
    [FilterAttribute(FilterColumn="s_zau_txt")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterSZauTxt
    {
      get { return m_FilterSZauTxt; }
      set { m_FilterSZauTxt = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
    }
    [FilterAttribute(FilterColumn="k_xml")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterKXml
    {
      get { return m_FilterKXml; }
      set { m_FilterKXml = GAppLogicClient.CheckNullFilter<Telvovio.General.GString>(value); }
    }

    protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterFuccsza>[] GetFilters()
    {
      return new GFilter<ControlsLogic.Interface.FilterFuccsza>[] { new GFilter<ControlsLogic.Interface.FilterFuccsza, Telvovio.General.GInt16>(ControlsLogic.Interface.FilterFuccsza.s_zau, FilterSZau)
, new GFilter<ControlsLogic.Interface.FilterFuccsza, Telvovio.General.GString>(ControlsLogic.Interface.FilterFuccsza.s_zau_txt, FilterSZauTxt)
, new GFilter<ControlsLogic.Interface.FilterFuccsza, Telvovio.General.GString>(ControlsLogic.Interface.FilterFuccsza.k_xml, FilterKXml)
};
    }

    #region ApplogicData

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<ControlsLogic.Interface.FilterFuccsza>>() { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public ControlsLogic.Interface.GFuccszaDataSet.FuccszaDataTable ReadData(params GFilter<ControlsLogic.Interface.FilterFuccsza>[] filters)
    {
      return ReadDbDataFiltered(GFilter<ControlsLogic.Interface.FilterFuccsza>.JoinFilters(GetFilters(), filters));
    }

    protected virtual ControlsLogic.Interface.GFuccszaDataSet.FuccszaDataTable ReadDbDataFiltered(params GFilter<ControlsLogic.Interface.FilterFuccsza>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink<ControlsLogic.Interface.FilterFuccsza>());
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<ControlsLogic.Interface.FilterFuccsza>>) c);
    }

    public virtual GAppLogicData<GReaderFuccsza.Dto> ReadData(GAppLogicDataRequest<GFilter<ControlsLogic.Interface.FilterFuccsza>> c)
    {
      return new GAppLogicData<GReaderFuccsza.Dto>(c, GDtoConverter.ToDtoList<GReaderFuccsza.Dto>(ReadDbDataFiltered(c.Filters)));
    }

    #endregion

    protected override void InternalSetData(System.Data.DataRow row)
    {
      ControlsLogic.Interface.GFuccszaDataSet.FuccszaRow conv = (ControlsLogic.Interface.GFuccszaDataSet.FuccszaRow) row;
      Data.s_zau = conv.s_zau;
      Data.s_zau_txt = conv.s_zau_txt.Trimmed;
      Data.k_xml = conv.k_xml.Trimmed;
    }

    public void CopyFrom(GReaderFuccsza from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(Telvovio.General.GInt16 s_zau, Telvovio.General.GString s_zau_txt, Telvovio.General.GString k_xml)
    {
      if (s_zau == null || s_zau.IsNull)
      {
        Clear();
        return false;
      }
      Data.s_zau = s_zau;
      Data.s_zau_txt = s_zau_txt;
      Data.k_xml = k_xml;
      m_bDataValid = true;
      return true;
    }
    public bool SetValidData(Telvovio.General.GInt16 s_zau)
    {
      if (s_zau == null || s_zau.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && s_zau.Equals(Data.s_zau)) return true;

      var list = ReadDbDataFiltered(new GFilter<ControlsLogic.Interface.FilterFuccsza>(ControlsLogic.Interface.FilterFuccsza.s_zau, s_zau));

      return SetValidData(list);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }
  
    public override object Verify(object o)
    {
      return Verify((GReaderFuccsza.Dto) o);
    }

    public virtual GReaderFuccsza.Dto Verify(GReaderFuccsza.Dto o)
    {
      SetValidData(o.s_zau);
      return Data;
    }

    public class Dto : IGDto
    {
      [GKeyAttribute]
      public Telvovio.General.GInt16 s_zau;
      public Telvovio.General.GString s_zau_txt;
      public Telvovio.General.GString k_xml;
      public Dto() {}
    }

}
} // Telvovio.ControlsLogic.Client
