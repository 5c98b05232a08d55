using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;

using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [DataSource(typeof(IGReaderAdmWflcgra), typeof(GWflcgraDto), typeof(GFilterReaderAdmWflcgra))]

  [Field("typ_gra", IsKey = true)]
  [Field("typ_gra_txt")]
  [Field("k_v")]
  [Field("k_s")]

  [Filter("typ_gra")]
  public class GReaderAdmWflcgra : GDataReader, ELDENIAClientGenerator482
  {
    protected virtual IGReaderAdmWflcgra Reader
    {
      get
      {
        if (m_Reader == null) m_Reader = (IGReaderAdmWflcgra)UserProcess.CreateObject(typeof(IGReaderAdmWflcgra));
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    private IGReaderAdmWflcgra m_Reader;

    public GWflcgraDto Data = new GWflcgraDto();

    public GReaderAdmWflcgra(GUserProcess userProcess) : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    [Field(IsKey = true)]
    public GInt16 TypGra =>
      GInt16.Parse(Data.typ_gra, true);

    [Field]
    public GString TypGraTxt =>
      GString.Parse(Data.typ_gra_txt, 50, true);

    [Field]
    public GInt16 KV =>
      GInt16.Parse(Data.k_v, true);

    [Field]
    public GString KS =>
      GString.Parse(Data.k_s, 15, true);

    protected override void InternalClear()
    {
      Data = new GWflcgraDto();
    }

    [Filter(FilterColumn = "typ_gra")]
    public GBaseFilter<GInt16> FilterTypGra
    {
      get { return m_FilterTypGra; }
      set { m_FilterTypGra = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterTypGra = new GBaseFilter<GInt16>();

    protected virtual GFilter<GFilterReaderAdmWflcgra>[] GetFilters()
    {
      return new GFilter<GFilterReaderAdmWflcgra>[]
      {
        new GFilter<GFilterReaderAdmWflcgra, GInt16>(GFilterReaderAdmWflcgra.typ_gra, FilterTypGra)
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcgra>>()
      {
        Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<GFilterReaderAdmWflcgra>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmWflcgra>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GWflcgraDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflcgra>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcgra>>)c);
    }

    public virtual GAppLogicData<GWflcgraDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcgra>> c)
    {
      return new GAppLogicData<GWflcgraDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GWflcgraDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GWflcgraDto)dto);
    }

    protected virtual void InternalSetData(GWflcgraDto dto)
    {
      Data.typ_gra = dto.typ_gra;
      Data.typ_gra_txt = dto.typ_gra_txt.Trimmed;
      Data.k_v = dto.k_v;
      Data.k_s = dto.k_s.Trimmed;
    }

    public void CopyFrom(GReaderAdmWflcgra from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 typ_gra, GString typ_gra_txt, GInt16 k_v, GString k_s)
    {
      if (typ_gra == null || typ_gra.IsNull)
      {
        Clear();
        return false;
      }
      Data.typ_gra = typ_gra;
      Data.typ_gra_txt = typ_gra_txt;
      Data.k_v = k_v;
      Data.k_s = k_s;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 typ_gra)
    {
      if (typ_gra == null || typ_gra.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && typ_gra.Equals(Data.typ_gra))
        return true;

      var iEnumerator = ReadDbDataFiltered(
        new GFilter<GFilterReaderAdmWflcgra>(GFilterReaderAdmWflcgra.typ_gra, typ_gra)
      );

      var dto = iEnumerator.FirstOrDefault();
      return SetValidData(dto);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GWflcgraDto)o);
    }

    public virtual GWflcgraDto Verify(GWflcgraDto o)
    {
      SetValidData(o.typ_gra);
      return Data;
    }
  }
}
