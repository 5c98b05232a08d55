using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.Adm.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client
{
  [GDataReader.DataSource(typeof(IGReaderAdmGinsalv), typeof(GGinsalvDto), typeof(GFilterReaderAdmGinsalv))]
  [GDataReader.Field("nazev", 29932206, 254)]
  [GDataReader.Field("id_ses", 23920046, 100)]
  [GDataReader.Field("tema", 23920047, 100)]
  [GDataReader.Field("ixs_alv", IsKey = true)]
  [GDataReader.Field("aktivita")]
  [GDataReader.Filter("ixs_alv")]
  [GDataReader.Filter("tema")]
  [GDataReader.Filter("aktivita", DefaultValue = 100)]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderAdmGinsalv : GDataReader, ELDENIAClientGenerator482
  {
    protected virtual IGReaderAdmGinsalv Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGReaderAdmGinsalv) UserProcess.CreateObject(typeof (IGReaderAdmGinsalv));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    private IGReaderAdmGinsalv m_Reader;
    
    public GGinsalvDto Data = new GGinsalvDto();

    public GReaderAdmGinsalv(GUserProcess userProcess) : base(userProcess) { }

    public override object GetDto()
    {
      return Data;
    }

    [Field]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 254, true); }
    }

    [Field]
    public GString IdSes
    {
      get { return GString.Parse(Data.id_ses, 16, true); }
    }

    [Field]
    public GString Tema
    {
      get { return GString.Parse(Data.tema, 15, true); }
    }

    [Field(IsKey = true)]
    public GString IxsAlv
    {
      get { return GString.Parse(Data.ixs_alv, 12, true); }
    }

    [Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }

    protected override void InternalClear()
    {
      Data = new GGinsalvDto();
    }

    private GBaseFilter<GString> m_FilterIxsAlv = new GBaseFilter<GString>();


    [Filter(FilterColumn = "ixs_alv")]
    public GBaseFilter<GString> FilterIxsAlv
    {
      get { return m_FilterIxsAlv; }
      set { m_FilterIxsAlv = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterTema = new GBaseFilter<GString>();



    [Filter(FilterColumn = "tema")]
    public GBaseFilter<GString> FilterTema
    {
      get { return m_FilterTema; }
      set { m_FilterTema = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);


    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }


    protected virtual GFilter<GFilterReaderAdmGinsalv>[] GetFilters()
    {
      return new GFilter<GFilterReaderAdmGinsalv>[] {
        new GFilter<GFilterReaderAdmGinsalv, GString>(GFilterReaderAdmGinsalv.ixs_alv, FilterIxsAlv), 
        new GFilter<GFilterReaderAdmGinsalv, GString>(GFilterReaderAdmGinsalv.tema, FilterTema), 
        new GFilter<GFilterReaderAdmGinsalv, GInt16>(GFilterReaderAdmGinsalv.aktivita, FilterAktivita), 
      };
    }


    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsalv>>
             {
               Filters = GetFilters()
             };
    }


    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }


    public System.Data.DataTable ReadData(params GFilter<GFilterReaderAdmGinsalv>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGinsalv>.JoinFilters(this.GetFilters(), filters)));
    }


    protected virtual IEnumerable<GGinsalvDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinsalv>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsalv>>) c);
    }

    public virtual GAppLogicData<GGinsalvDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsalv>> c)
    {
      return new GAppLogicData<GGinsalvDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GGinsalvDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GGinsalvDto) dto);
    }

    protected virtual void InternalSetData(GGinsalvDto dto)
    {
      Data.nazev = dto.nazev.Trimmed;
      Data.id_ses = dto.id_ses.Trimmed;
      Data.tema = dto.tema.Trimmed;
      Data.ixs_alv = dto.ixs_alv.Trimmed;
      Data.aktivita = dto.aktivita;
    }

    public void CopyFrom(GReaderAdmGinsalv from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString nazev, GString id_ses, GString tema, GString ixs_alv, GInt16 aktivita)
    {
      if (ixs_alv == null || ixs_alv.IsNull)
      {
        Clear();
        return false;
      }
      Data.nazev = nazev;
      Data.id_ses = id_ses;
      Data.tema = tema;
      Data.ixs_alv = ixs_alv;
      Data.aktivita = aktivita;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString ixs_alv)
    {
      if (ixs_alv == null || ixs_alv.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && ixs_alv.Equals(Data.ixs_alv))
      {
        return true;
      }

      var reader = this;
      var data = reader.ReadDbDataFiltered(
        new GFilter<GFilterReaderAdmGinsalv>(GFilterReaderAdmGinsalv.ixs_alv, ixs_alv)
      );
      return SetValidData(data.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GGinsalvDto) o);
    }

    public virtual GGinsalvDto Verify(GGinsalvDto o)
    {
      SetValidData(o.ixs_alv);
      return Data;
    }
  }
}
