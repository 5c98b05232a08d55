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
  [GDataReader.DataSource(typeof(IGReaderAdmGinsfrm), typeof(GGinsfrmDto), typeof(GFilterReaderAdmGinsfrm))]
  [GDataReader.Field("nazev", 33000034, 200)]
  [GDataReader.Field("tema")]
  [GDataReader.Field("ixs_frm", IsKey = true, HeaderTextRes = 23920021, Width = 80)]
  [GDataReader.Field("poznamka")]
  [GDataReader.Field("rokmes_od")]
  [GDataReader.Field("rokmes_do")]
  [GDataReader.Field("aktivita")]
  [GDataReader.Filter("ixs_frm")]
  [GDataReader.Filter("aktivita")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  public class GReaderAdmGinsfrm : GDataReader, ELDENIAClientGenerator482
  {
    protected virtual IGReaderAdmGinsfrm Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGReaderAdmGinsfrm) UserProcess.CreateObject(typeof (IGReaderAdmGinsfrm));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    private IGReaderAdmGinsfrm m_Reader;
    
    public GGinsfrmDto Data = new GGinsfrmDto();

    public GReaderAdmGinsfrm(GUserProcess userProcess) : base(userProcess) { }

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
    public GString Tema
    {
      get { return GString.Parse(Data.tema, 15, true); }
    }

    [Field(IsKey = true)]
    public GString IxsFrm
    {
      get { return GString.Parse(Data.ixs_frm, 12, true); }
    }

    [Field]
    public GString Poznamka
    {
      get { return GString.Parse(Data.poznamka, 254, true); }
    }

    [Field]
    public GString RokmesOd
    {
      get { return GString.Parse(Data.rokmes_od, 6, true); }
    }

    [Field]
    public GString RokmesDo
    {
      get { return GString.Parse(Data.rokmes_do, 6, true); }
    }

    [Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }

    protected override void InternalClear()
    {
      Data = new GGinsfrmDto();
    }

    private GBaseFilter<GString> m_FilterIxsFrm = new GBaseFilter<GString>();


    [Filter(FilterColumn = "ixs_frm")]
    public GBaseFilter<GString> FilterIxsFrm
    {
      get { return m_FilterIxsFrm; }
      set { m_FilterIxsFrm = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();


    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }


    protected virtual GFilter<GFilterReaderAdmGinsfrm>[] GetFilters()
    {
      return new GFilter<GFilterReaderAdmGinsfrm>[] {
        new GFilter<GFilterReaderAdmGinsfrm, GString>(GFilterReaderAdmGinsfrm.ixs_frm, FilterIxsFrm), 
        new GFilter<GFilterReaderAdmGinsfrm, GInt16>(GFilterReaderAdmGinsfrm.aktivita, FilterAktivita), 
      };
    }


    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsfrm>>
             {
               Filters = GetFilters()
             };
    }


    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }


    public System.Data.DataTable ReadData(params GFilter<GFilterReaderAdmGinsfrm>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmGinsfrm>.JoinFilters(this.GetFilters(), filters)));
    }


    protected virtual IEnumerable<GGinsfrmDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinsfrm>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsfrm>>) c);
    }

    public virtual GAppLogicData<GGinsfrmDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsfrm>> c)
    {
      return new GAppLogicData<GGinsfrmDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GGinsfrmDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GGinsfrmDto) dto);
    }

    protected virtual void InternalSetData(GGinsfrmDto dto)
    {
      Data.nazev = dto.nazev.Trimmed;
      Data.tema = dto.tema.Trimmed;
      Data.ixs_frm = dto.ixs_frm.Trimmed;
      Data.poznamka = dto.poznamka.Trimmed;
      Data.rokmes_od = dto.rokmes_od.Trimmed;
      Data.rokmes_do = dto.rokmes_do.Trimmed;
      Data.aktivita = dto.aktivita;
    }

    public void CopyFrom(GReaderAdmGinsfrm from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString nazev, GString tema, GString ixs_frm, GString poznamka, GString rokmes_od, GString rokmes_do, GInt16 aktivita)
    {
      if (ixs_frm == null || ixs_frm.IsNull)
      {
        Clear();
        return false;
      }
      Data.nazev = nazev;
      Data.tema = tema;
      Data.ixs_frm = ixs_frm;
      Data.poznamka = poznamka;
      Data.rokmes_od = rokmes_od;
      Data.rokmes_do = rokmes_do;
      Data.aktivita = aktivita;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString ixs_frm)
    {
      if (ixs_frm == null || ixs_frm.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && ixs_frm.Equals(Data.ixs_frm))
      {
        return true;
      }

      var reader = this;
      var data = reader.ReadDbDataFiltered(
        new GFilter<GFilterReaderAdmGinsfrm>(GFilterReaderAdmGinsfrm.ixs_frm, ixs_frm)
      );
      return SetValidData(data.FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GGinsfrmDto) o);
    }

    public virtual GGinsfrmDto Verify(GGinsfrmDto o)
    {
      SetValidData(o.ixs_frm);
      return Data;
    }
  }
}
