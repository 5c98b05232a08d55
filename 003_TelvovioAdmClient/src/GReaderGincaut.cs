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
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [GDataReader.DataSource(typeof(IGReaderGincaut), typeof(GReaderGincautDto), typeof(GFilterReaderGincaut))]
  [GDataReader.Field("typ_aute", IsKey = true)]
  [GDataReader.Field("typ_aute_txt")]
  [GDataReader.Filter("typ_aute")]
  public class GReaderGincaut : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
  {
    private IGReaderGincaut m_Reader;
    protected virtual IGReaderGincaut Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGReaderGincaut)UserProcess.CreateObject(typeof(IGReaderGincaut));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public GReaderGincautDto Data = new GReaderGincautDto();
    
    public GReaderGincaut(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }
    
    [GDataReader.Field(IsKey = true)]
    public GInt16 TypAute
    {
      get { return GInt16.Parse(Data.typ_aute); }
    }
    [GDataReader.Field]
    public GString TypAuteTxt
    {
      get { return GString.Parse(Data.typ_aute_txt, 100); }
    }
    
    
    protected override void InternalClear()
    {
      Data = new GReaderGincautDto();
    }

    private GBaseFilter<GInt16> m_FilterTypAute = new GBaseFilter<GInt16>();
    [GDataReader.Filter(FilterColumn = "typ_aute")]
    public GBaseFilter<GInt16> FilterTypAute
    {
      get { return m_FilterTypAute; }
      set { m_FilterTypAute = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<GFilterReaderGincaut>[] GetFilters()
    {
      return new GFilter<GFilterReaderGincaut>[] {
                new GFilter<GFilterReaderGincaut, GInt16>(GFilterReaderGincaut.typ_aute, FilterTypAute)
                };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderGincaut>>() { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<GFilterReaderGincaut>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGincaut>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GReaderGincautDto> ReadDbDataFiltered(params GFilter<GFilterReaderGincaut>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGincaut>>)c);
    }

    public virtual GAppLogicData<GReaderGincautDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGincaut>> c)
    {
      return new GAppLogicData<GReaderGincautDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GReaderGincautDto>(row));
    }
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GReaderGincautDto)dto);
    }
    protected virtual void InternalSetData(GReaderGincautDto dto)
    {
      Data.typ_aute = dto.typ_aute;
      Data.typ_aute_txt = dto.typ_aute_txt.Trimmed;    }

    public void CopyFrom(GReaderGincaut from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 typ_aute, GString typ_aute_txt)
    {
      if (typ_aute == null || typ_aute.IsNull)
      {
        Clear();
        return false;
      }
      Data.typ_aute = typ_aute;
      Data.typ_aute_txt = typ_aute_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 typ_aute)
    {
      if (typ_aute == null || typ_aute.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && typ_aute.Equals(Data.typ_aute)) return true;

      var res = ReadDbDataFiltered(
        new GFilter<GFilterReaderGincaut>(GFilterReaderGincaut.typ_aute, (GBaseFilter<IGDbType>)typ_aute));

      return SetValidData(res.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }
    public override object Verify(object o)
    {
      return Verify((GReaderGincautDto)o);
    }
    public virtual GReaderGincautDto Verify(GReaderGincautDto o)
    {
      SetValidData(o.typ_aute);
      return Data;
    }
  }
}
