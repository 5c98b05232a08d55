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
  [GDataReader.DataSource(typeof(IGReaderGincevn), typeof(GReaderGincevnDto), typeof(GFilterReaderGincevn))]
  [GDataReader.Field("ktg_evn", IsKey = true)]
  [GDataReader.Field("ktg_evn_txt")]
  [GDataReader.Filter("ktg_evn")]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderGincevn : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private IGReaderGincevn m_Reader;
    protected virtual IGReaderGincevn Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGReaderGincevn)UserProcess.CreateObject(typeof(IGReaderGincevn));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public GReaderGincevnDto Data = new GReaderGincevnDto();
    
    public GReaderGincevn(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }
    
    [GDataReader.Field(IsKey = true)]
    public GInt16 KtgEvn
    {
      get { return GInt16.Parse(Data.ktg_evn); }
    }
    [GDataReader.Field]
    public GString KtgEvnTxt
    {
      get { return GString.Parse(Data.ktg_evn_txt, 50); }
    }
    
    
    protected override void InternalClear()
    {
      Data = new GReaderGincevnDto();
    }

    private GBaseFilter<GInt16> m_FilterKtgEvn = new GBaseFilter<GInt16>();
    [GDataReader.Filter(FilterColumn = "ktg_evn")]
    public GBaseFilter<GInt16> FilterKtgEvn
    {
      get { return m_FilterKtgEvn; }
      set { m_FilterKtgEvn = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<GFilterReaderGincevn>[] GetFilters()
    {
      return new GFilter<GFilterReaderGincevn>[] {
                new GFilter<GFilterReaderGincevn, GInt16>(GFilterReaderGincevn.ktg_evn, FilterKtgEvn)
                };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderGincevn>>() { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<GFilterReaderGincevn>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGincevn>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GReaderGincevnDto> ReadDbDataFiltered(params GFilter<GFilterReaderGincevn>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGincevn>>)c);
    }

    public virtual GAppLogicData<GReaderGincevnDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGincevn>> c)
    {
      return new GAppLogicData<GReaderGincevnDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GReaderGincevnDto>(row));
    }
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GReaderGincevnDto)dto);
    }
    protected virtual void InternalSetData(GReaderGincevnDto dto)
    {
      Data.ktg_evn = dto.ktg_evn;
      Data.ktg_evn_txt = dto.ktg_evn_txt.Trimmed;    }

    public void CopyFrom(GReaderGincevn from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 ktg_evn, GString ktg_evn_txt)
    {
      if (ktg_evn == null || ktg_evn.IsNull)
      {
        Clear();
        return false;
      }
      Data.ktg_evn = ktg_evn;
      Data.ktg_evn_txt = ktg_evn_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 ktg_evn)
    {
      if (ktg_evn == null || ktg_evn.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && ktg_evn.Equals(Data.ktg_evn)) return true;

      var res = ReadDbDataFiltered(
        new GFilter<GFilterReaderGincevn>(GFilterReaderGincevn.ktg_evn, (GBaseFilter<IGDbType>)ktg_evn));

      return SetValidData(res.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }
    public override object Verify(object o)
    {
      return Verify((GReaderGincevnDto)o);
    }
    public virtual GReaderGincevnDto Verify(GReaderGincevnDto o)
    {
      SetValidData(o.ktg_evn);
      return Data;
    }
  }
}
