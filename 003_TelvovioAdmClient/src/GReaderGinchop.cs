using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
  [GDataReader.DataSource(typeof(IGReaderGinchop), typeof(GGinchopDto), typeof(GFilterReaderGinchop))]
  [GDataReader.Field("param", IsKey = true)]
  [GDataReader.Field("config", IsKey = true)]
  [GDataReader.Field("config_txt")]
  [GDataReader.Field("popis")]
  [GDataReader.Field("aktivita")]
  [GDataReader.Filter("param")]
  [GDataReader.Filter("config")]
  [GDataReader.Filter("aktivita")]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderGinchop : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private IGReaderGinchop m_Reader;
    protected virtual IGReaderGinchop Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGReaderGinchop)UserProcess.CreateObject(typeof(IGReaderGinchop));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public GGinchopDto Data = new GGinchopDto();
    
    public GReaderGinchop(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }
    
    [GDataReader.Field(IsKey = true)]
    public GString Param
    {
      get { return GString.Parse(Data.param, 15); }
    }
    [GDataReader.Field(IsKey = true)]
    public GString Config
    {
      get { return GString.Parse(Data.config, 200); }
    }
    [GDataReader.Field]
    public GString ConfigTxt
    {
      get { return GString.Parse(Data.config_txt, 200); }
    }
    [GDataReader.Field]
    public GString Popis
    {
      get { return GString.Parse(Data.popis, 254); }
    }
    [GDataReader.Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita); }
    }
    
    
    protected override void InternalClear()
    {
      Data = new GGinchopDto();
    }

    private GBaseFilter<GString> m_FilterParam = new GBaseFilter<GString>();
    [GDataReader.Filter(FilterColumn = "param")]
    public GBaseFilter<GString> FilterParam
    {
      get { return m_FilterParam; }
      set { m_FilterParam = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterConfig = new GBaseFilter<GString>();
    [GDataReader.Filter(FilterColumn = "config")]
    public GBaseFilter<GString> FilterConfig
    {
      get { return m_FilterConfig; }
      set { m_FilterConfig = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
    [GDataReader.Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<GFilterReaderGinchop>[] GetFilters()
    {
      return new GFilter<GFilterReaderGinchop>[] {
                new GFilter<GFilterReaderGinchop, GString>(GFilterReaderGinchop.param, FilterParam),
                new GFilter<GFilterReaderGinchop, GString>(GFilterReaderGinchop.config, FilterConfig),
                new GFilter<GFilterReaderGinchop, GInt16>(GFilterReaderGinchop.aktivita, FilterAktivita)
                };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderGinchop>>() { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<GFilterReaderGinchop>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGinchop>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GGinchopDto> ReadDbDataFiltered(params GFilter<GFilterReaderGinchop>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGinchop>>)c);
    }

    public virtual GAppLogicData<GGinchopDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGinchop>> c)
    {
      return new GAppLogicData<GGinchopDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GGinchopDto>(row));
    }
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GGinchopDto)dto);
    }
    protected virtual void InternalSetData(GGinchopDto dto)
    {
      Data.param = dto.param.Trimmed;
      Data.config = dto.config.Trimmed;
      Data.config_txt = dto.config_txt.Trimmed;
      Data.popis = dto.popis.Trimmed;
      Data.aktivita = dto.aktivita;    }

    public void CopyFrom(GReaderGinchop from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString param, GString config, GString config_txt, GString popis, GInt16 aktivita)
    {
      if (param == null || param.IsNull)
      {
        Clear();
        return false;
      }
      if (config == null || config.IsNull)
      {
        Clear();
        return false;
      }
      Data.param = param;
      Data.config = config;
      Data.config_txt = config_txt;
      Data.popis = popis;
      Data.aktivita = aktivita;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString param, GString config)
    {
      if (param == null || param.IsNull)
      {
        Clear();
        return false;
      }
      if (config == null || config.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && param.Equals(Data.param) && config.Equals(Data.config)) return true;

      var res = ReadDbDataFiltered(
        new GFilter<GFilterReaderGinchop>(GFilterReaderGinchop.param, (GBaseFilter<IGDbType>)param),
        new GFilter<GFilterReaderGinchop>(GFilterReaderGinchop.config, (GBaseFilter<IGDbType>)config));

      return SetValidData(res.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
    }
    public override object Verify(object o)
    {
      return Verify((GGinchopDto)o);
    }
    public virtual GGinchopDto Verify(GGinchopDto o)
    {
      SetValidData(o.param, o.config);
      return Data;
    }
  }
}
