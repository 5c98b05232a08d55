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
  [DataSource(typeof(IGReaderAdmSslsspz), typeof(GReaderAdmSslsspzDto), typeof(GReaderFilterAdmSslsspz))]

  [Field("spis_pl",30011365,300, IsKey = true)]
  [Field("spis_znak",30011416,300, IsKey = true)]
  [Field("aktivita",30011390,150)]
  [Field("nazev",30011402,300)]
  [Field("spis_znak_pod_next",30011418,300)]
  [Field("ixs_skr")]

  [Filter("spis_pl")]
  [Filter("spis_znak")]
  [Filter("aktivita")]
  [Filter("ComputeNextChildSpisZnak", FilterType=typeof(GBoolean), IsValueFilter = false)]
  public class GReaderSslsspz : GDataReader, ELDENIAClientGenerator482
  {
    protected virtual IGReaderAdmSslsspz Reader
    {
      get
      {
        if (m_Reader == null) m_Reader = (IGReaderAdmSslsspz)UserProcess.CreateObject(typeof(IGReaderAdmSslsspz));
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    private IGReaderAdmSslsspz m_Reader;

    public GReaderAdmSslsspzDto Data = new GReaderAdmSslsspzDto();

    public GReaderSslsspz(GUserProcess userProcess) : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    [Field(IsKey = true)]
    public GString SpisPl =>
      GString.Parse(Data.spis_pl, 5, true);

    [Field(IsKey = true)]
    public GString SpisZnak =>
      GString.Parse(Data.spis_znak, 50, true);

    [Field]
    public GInt16 Aktivita =>
      GInt16.Parse(Data.aktivita, true);

    [Field]
    public GString Nazev =>
      GString.Parse(Data.nazev, 100, true);

    [Field]
    public GString SpisZnakPodNext =>
      GString.Parse(Data.spis_znak_pod_next, 50, true);

    [Field]
    public GString IxsSkr =>
      GString.Parse(Data.ixs_skr, 12, true);

    protected override void InternalClear()
    {
      Data = new GReaderAdmSslsspzDto();
    }

    [Filter(FilterColumn = "spis_pl")]
    public GBaseFilter<GString> FilterSpisPl
    {
      get { return m_FilterSpisPl; }
      set { m_FilterSpisPl = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterSpisPl = new GBaseFilter<GString>();

    [Filter(FilterColumn = "spis_znak")]
    public GBaseFilter<GString> FilterSpisZnak
    {
      get { return m_FilterSpisZnak; }
      set { m_FilterSpisZnak = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GString> m_FilterSpisZnak = new GBaseFilter<GString>();

    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

    [Filter(FilterColumn = "ComputeNextChildSpisZnak")]
    public GBaseFilter<GBoolean> FilterComputeNextChildSpisZnak
    {
      get { return m_FilterComputeNextChildSpisZnak; }
      set { m_FilterComputeNextChildSpisZnak = GAppLogicClient.CheckNullFilter(value); }
    }
    private GBaseFilter<GBoolean> m_FilterComputeNextChildSpisZnak = new GBaseFilter<GBoolean>();

    protected virtual GFilter<GReaderFilterAdmSslsspz>[] GetFilters()
    {
      return new GFilter<GReaderFilterAdmSslsspz>[]
      {
        new GFilter<GReaderFilterAdmSslsspz, GString>(GReaderFilterAdmSslsspz.spis_pl, FilterSpisPl),
        new GFilter<GReaderFilterAdmSslsspz, GString>(GReaderFilterAdmSslsspz.spis_znak, FilterSpisZnak),
        new GFilter<GReaderFilterAdmSslsspz, GInt16>(GReaderFilterAdmSslsspz.aktivita, FilterAktivita),
        new GFilter<GReaderFilterAdmSslsspz, GBoolean>(GReaderFilterAdmSslsspz.ComputeNextChildSpisZnak, FilterComputeNextChildSpisZnak)
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GReaderFilterAdmSslsspz>>()
      {
        Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<GReaderFilterAdmSslsspz>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GReaderFilterAdmSslsspz>.JoinFilters(GetFilters(), filters)));
    }

    protected virtual IEnumerable<GReaderAdmSslsspzDto> ReadDbDataFiltered(params GFilter<GReaderFilterAdmSslsspz>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GReaderFilterAdmSslsspz>>)c);
    }

    public virtual GAppLogicData<GReaderAdmSslsspzDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterAdmSslsspz>> c)
    {
      return new GAppLogicData<GReaderAdmSslsspzDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GReaderAdmSslsspzDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GReaderAdmSslsspzDto)dto);
    }

    protected virtual void InternalSetData(GReaderAdmSslsspzDto dto)
    {
      Data.spis_pl = dto.spis_pl.Trimmed;
      Data.spis_znak = dto.spis_znak.Trimmed;
      Data.aktivita = dto.aktivita;
      Data.nazev = dto.nazev.Trimmed;
      Data.spis_znak_pod_next = (dto.spis_znak_pod_next ?? "").Trimmed;
      Data.ixs_skr = (dto.ixs_skr ?? "").Trimmed;
    }

    public void CopyFrom(GReaderSslsspz from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString spis_pl, GString spis_znak, GInt16 aktivita, GString nazev, GString spis_znak_pod_next, GString ixs_skr)
    {
      if (spis_pl == null || spis_pl.IsNull)
      {
        Clear();
        return false;
      }
      if (spis_znak == null || spis_znak.IsNull)
      {
        Clear();
        return false;
      }
      Data.spis_pl = spis_pl;
      Data.spis_znak = spis_znak;
      Data.aktivita = aktivita;
      Data.nazev = nazev;
      Data.spis_znak_pod_next = spis_znak_pod_next;
      Data.ixs_skr = ixs_skr;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString spis_pl, GString spis_znak)
    {
      if (spis_pl == null || spis_pl.IsNull)
      {
        Clear();
        return false;
      }
      if (spis_znak == null || spis_znak.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && spis_pl.Equals(Data.spis_pl) && spis_znak.Equals(Data.spis_znak))
        return true;

      var iEnumerator = ReadDbDataFiltered(
        new GFilter<GReaderFilterAdmSslsspz>(GReaderFilterAdmSslsspz.spis_pl, spis_pl),
        new GFilter<GReaderFilterAdmSslsspz>(GReaderFilterAdmSslsspz.spis_znak, spis_znak)
      );

      var dto = iEnumerator.FirstOrDefault();
      return SetValidData(dto);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0])
        ,GString.Parse(keys[1]));
    }

    public override object Verify(object o)
    {
      return Verify((GReaderAdmSslsspzDto)o);
    }

    public virtual GReaderAdmSslsspzDto Verify(GReaderAdmSslsspzDto o)
    {
      SetValidData(o.spis_pl, o.spis_znak);
      return Data;
    }
  }
}
