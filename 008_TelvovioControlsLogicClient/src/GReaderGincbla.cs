namespace Telvovio.ControlsLogic.Client
{
  using System;
  using System.CodeDom.Compiler;
  using System.Linq;
  using Telvovio.General;
  using Telvovio.General.ApplicationClient;
  using static Telvovio.General.ApplicationClient.GDataReader;
  //using Telvovio.General.ApplicationClient.GExtenders; // namespace declared by no part
  using Telvovio.General.ApplicationInterface;
  //using Telvovio.General.EntitiesAspect; // namespace declared by no part
  using Telvovio.General.GeneratedBy;

  [GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  [DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGReaderGincbla), typeof(Telvovio.ControlsLogic.Interface.GReaderGincblaDto), typeof(Telvovio.ControlsLogic.Interface.GReaderFilterGincbla))]
  [FieldAttribute("priz_blg_all", IsKey = true)]
  [FieldAttribute("priz_blg_all_txt")]
  [FieldAttribute("k_v")]
  [FieldAttribute("k_s")]
  [FieldAttribute("k_xml")]
  [FieldAttribute("priz_blg_all_rsx")]
  [FilterAttribute("priz_blg_all")]
  public class GReaderGincbla : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private Telvovio.ControlsLogic.Interface.IGReaderGincbla m_Reader;
    protected virtual Telvovio.ControlsLogic.Interface.IGReaderGincbla Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (Telvovio.ControlsLogic.Interface.IGReaderGincbla) this.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGReaderGincbla));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public Telvovio.ControlsLogic.Interface.GReaderGincblaDto Data = new Telvovio.ControlsLogic.Interface.GReaderGincblaDto();

    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterPrizBlgAll = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();

    public GReaderGincbla(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto()
    {
      return Data;
    }

    [FieldAttribute(IsKey = true)]
    public Telvovio.General.GInt16 PrizBlgAll
    {
      get { return Telvovio.General.GInt16.Parse(Data.priz_blg_all, true); }
    }
    [FieldAttribute]
    public Telvovio.General.GString PrizBlgAllTxt
    {
      get { return Telvovio.General.GString.Parse(Data.priz_blg_all_txt, 100, true); }
    }
    [FieldAttribute]
    public Telvovio.General.GInt16 KV
    {
      get { return Telvovio.General.GInt16.Parse(Data.k_v, true); }
    }
    [FieldAttribute]
    public Telvovio.General.GString KS
    {
      get { return Telvovio.General.GString.Parse(Data.k_s, 15, true); }
    }
    [FieldAttribute]
    public Telvovio.General.GString KXml
    {
      get { return Telvovio.General.GString.Parse(Data.k_xml, 254, true); }
    }
    [FieldAttribute]
    public Telvovio.General.GInt32 PrizBlgAllRsx
    {
      get { return Telvovio.General.GInt32.Parse(Data.priz_blg_all_rsx, true); }
    }

    protected override void InternalClear()
    {
      Data = new Telvovio.ControlsLogic.Interface.GReaderGincblaDto();
    }

    [FilterAttribute(FilterColumn="priz_blg_all")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterPrizBlgAll
    {
      get { return m_FilterPrizBlgAll; }
      set { m_FilterPrizBlgAll = GAppLogicClient.CheckNullFilter<Telvovio.General.GInt16>(value); }
    }

    protected virtual GFilter<Telvovio.ControlsLogic.Interface.GReaderFilterGincbla>[] GetFilters()
    {
      return new GFilter<ControlsLogic.Interface.GReaderFilterGincbla>[] { new GFilter<ControlsLogic.Interface.GReaderFilterGincbla, Telvovio.General.GInt16>(ControlsLogic.Interface.GReaderFilterGincbla.priz_blg_all, FilterPrizBlgAll)
};
    }

    #region ApplogicData

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<ControlsLogic.Interface.GReaderFilterGincbla>>() { Filters = GetFilters() };
    }

    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable<ControlsLogic.Interface.GReaderGincblaDto>(ReadDbDataFiltered(GetFilters()));
    }

    public System.Data.DataTable ReadData(params GFilter<ControlsLogic.Interface.GReaderFilterGincbla>[] filters)
    {
      return GDtoConverter.ToDataTable<ControlsLogic.Interface.GReaderGincblaDto>(ReadDbDataFiltered(GFilter<ControlsLogic.Interface.GReaderFilterGincbla>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual System.Collections.Generic.IEnumerable<ControlsLogic.Interface.GReaderGincblaDto> ReadDbDataFiltered(params GFilter<ControlsLogic.Interface.GReaderFilterGincbla>[] filters)
    {
      try
      {
        OnDbReadStart();
        return Reader.GetData(filters.Shrink<ControlsLogic.Interface.GReaderFilterGincbla>());
      }
      finally
      {
        OnDbReadEnd();
      }
    }

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<ControlsLogic.Interface.GReaderFilterGincbla>>) c);
    }

    public virtual GAppLogicData<ControlsLogic.Interface.GReaderGincblaDto> ReadData(GAppLogicDataRequest<GFilter<ControlsLogic.Interface.GReaderFilterGincbla>> c)
    {
      return new GAppLogicData<ControlsLogic.Interface.GReaderGincblaDto>(c, ReadDbDataFiltered(c.Filters));
    }

    #endregion

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<ControlsLogic.Interface.GReaderGincblaDto>(row));
    }

    protected override void InternalSetData(Telvovio.General.IGDto dto)
    {
      InternalSetData((ControlsLogic.Interface.GReaderGincblaDto) dto);
    }

    protected virtual void InternalSetData(ControlsLogic.Interface.GReaderGincblaDto dto)
    {
      Data.priz_blg_all = dto.priz_blg_all;
      Data.priz_blg_all_txt = dto.priz_blg_all_txt.Trimmed;
      Data.k_v = dto.k_v;
      Data.k_s = dto.k_s.Trimmed;
      Data.k_xml = dto.k_xml.Trimmed;
      Data.priz_blg_all_rsx = dto.priz_blg_all_rsx;
    }

    public void CopyFrom(GReaderGincbla from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(Telvovio.General.GInt16 priz_blg_all, Telvovio.General.GString priz_blg_all_txt, Telvovio.General.GInt16 k_v, Telvovio.General.GString k_s, Telvovio.General.GString k_xml, Telvovio.General.GInt32 priz_blg_all_rsx)
    {
      if (priz_blg_all == null || priz_blg_all.IsNull)
      {
        Clear();
        return false;
      }
      Data.priz_blg_all = priz_blg_all;
      Data.priz_blg_all_txt = priz_blg_all_txt;
      Data.k_v = k_v;
      Data.k_s = k_s;
      Data.k_xml = k_xml;
      Data.priz_blg_all_rsx = priz_blg_all_rsx;
      m_bDataValid = true;
      return true;
    }
    public bool SetValidData(Telvovio.General.GInt16 priz_blg_all)
    {
      if (priz_blg_all == null || priz_blg_all.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && priz_blg_all.Equals(Data.priz_blg_all)) return true;

      var list = ReadDbDataFiltered(new GFilter<ControlsLogic.Interface.GReaderFilterGincbla>(ControlsLogic.Interface.GReaderFilterGincbla.priz_blg_all, priz_blg_all));

      return SetValidData(list.FirstOrDefault<ControlsLogic.Interface.GReaderGincblaDto>());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }
  
    public override object Verify(object o)
    {
      return Verify((ControlsLogic.Interface.GReaderGincblaDto) o);
    }

    public virtual ControlsLogic.Interface.GReaderGincblaDto Verify(ControlsLogic.Interface.GReaderGincblaDto o)
    {
      SetValidData(o.priz_blg_all);
      return Data;
    }
}
} // Telvovio.ControlsLogic.Client
