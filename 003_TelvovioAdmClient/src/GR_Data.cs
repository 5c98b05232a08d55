using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
//using Telvovio.General.ApplicationCommon; // namespace declared by no part
//using Telvovio.General.ApplicationCommon.Podsystem; // namespace declared by no part
//using Telvovio.General.ApplicationCommon.Security; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Attr=Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.Adm.Interface;
using Telvovio.ControlsLogic.Client;

namespace Telvovio.Adm.Client
{

  [Attr.DataSource(typeof(IGReaderSrvspla), typeof(GSrvPlaExtDto), typeof(FilterGSrvspla))]
  [Attr.Field("ixs_pla", IsKey = true)]
  [Attr.Field("nazev", 23920045, 250)]
  [Attr.Field("aktivita")]
  [Attr.Field("rok", 33000001, 100)]
  [Attr.Field("ico", 33000002, 100)]
  [Attr.Field("zkratka")]
  [Attr.Field("nazev_ico")]
  [Attr.Filter("aktivita")]
  [Attr.Filter("ico")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "490.5.0.0")]
  public class GReaderAdmSrvspla : GDataReader, ELDENIAClientGenerator482
  {

    IGReaderSrvspla m_Reader;
    protected virtual IGReaderSrvspla Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGReaderSrvspla) UserProcess.CreateObject(typeof (IGReaderSrvspla));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public GSrvPlaExtDto Data = new GSrvPlaExtDto();

    GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
    GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();

    public GReaderAdmSrvspla(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
      base(userProcess)
    {}

    public override object GetDto()
    {
      return Data;
    }

    [Attr.Field(IsKey = true)]
    public GString IxsPla
    {
      get { return GString.Parse(Data.ixs_pla, 12, true); }
    }

    [Attr.Field]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 50, true); }
    }

    [Attr.Field]
    public GInt16 Aktivita
    {
      get { return GInt16.Parse(Data.aktivita, true); }
    }

    [Attr.Field]
    public GInt16 Rok
    {
      get { return GInt16.Parse(Data.rok, true); }
    }

    [Attr.Field]
    public GString Ico
    {
      get { return GString.Parse(Data.ico, 10, true); }
    }

    [Attr.Field]
    public GString Zkratka
    {
      get { return GString.Parse(Data.zkratka, 16, true); }
    }

    [Attr.Field]
    public GString NazevIco
    {
      get { return GString.Parse(Data.nazev_ico, 65535, true); }
    }

    protected override void InternalClear()
    {
      Data = new GSrvPlaExtDto();
    }

    [Attr.Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
    }

    [Attr.Filter(FilterColumn = "ico")]
    public GBaseFilter<GString> FilterIco
    {
      get { return m_FilterIco; }
      set { m_FilterIco = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterGSrvspla>[] GetFilters()
    {
      return new GFilter<FilterGSrvspla>[]{
    new GFilter<FilterGSrvspla,GInt16>(FilterGSrvspla.aktivita, FilterAktivita),
new GFilter<FilterGSrvspla,GString>(FilterGSrvspla.ico, FilterIco)};
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterGSrvspla>>(){
    Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<FilterGSrvspla>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<FilterGSrvspla>.JoinFilters(GetFilters(),filters)));
    }

    protected virtual IEnumerable<GSrvPlaExtDto> ReadDbDataFiltered(params GFilter<FilterGSrvspla>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterGSrvspla>>)c);
    }

    public virtual GAppLogicData<GSrvPlaExtDto> ReadData(GAppLogicDataRequest<GFilter<FilterGSrvspla>> c)
    {
      return new GAppLogicData<GSrvPlaExtDto>(c,ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GSrvPlaExtDto>(row, null));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GSrvPlaExtDto)dto);
    }

    protected virtual void InternalSetData(GSrvPlaExtDto dto)
    {
      Data.ixs_pla = dto.ixs_pla.Trimmed;
Data.nazev = dto.nazev.Trimmed;
Data.aktivita = dto.aktivita;
Data.rok = dto.rok;
Data.ico = dto.ico.Trimmed;
Data.zkratka = dto.zkratka.Trimmed;
Data.nazev_ico = dto.nazev_ico.Trimmed;
    }

    public void CopyFrom(GReaderAdmSrvspla from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString ixs_pla, GString nazev, GInt16 aktivita, GInt16 rok, GString ico, GString zkratka, GString nazev_ico)
    {
      if (ixs_pla==null || ixs_pla.IsNull)
      {
        Clear();
        return false;
      }
      Data.ixs_pla = ixs_pla;
Data.nazev = nazev;
Data.aktivita = aktivita;
Data.rok = rok;
Data.ico = ico;
Data.zkratka = zkratka;
Data.nazev_ico = nazev_ico;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString ixs_pla)
    {
      if (ixs_pla==null || ixs_pla.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && ixs_pla.Equals(Data.ixs_pla))
        return true;
      var dto = ReadDbDataFiltered(new GFilter<FilterGSrvspla>(FilterGSrvspla.ixs_pla,ixs_pla)).FirstOrDefault();
      return SetValidData(dto);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GSrvPlaExtDto)o);
    }

    public virtual GSrvPlaExtDto Verify(GSrvPlaExtDto o)
    {
      SetValidData(o.ixs_pla);
      return Data;
    }
  }

  [Attr.DataSource(typeof(IGReaderSslsump), typeof(GSslsumpDto), typeof(GFilterReaderSslsump))]
  [Attr.Field("umisteni", IsKey = true)]
  [Attr.Field("umisteni_txt")]
  [Attr.Filter("umisteni")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderSslsump : GDataReader, ELDENIAClientGenerator482
  {

    IGReaderSslsump m_Reader;
    protected virtual IGReaderSslsump Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGReaderSslsump) UserProcess.CreateObject(typeof (IGReaderSslsump));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public GSslsumpDto Data = new GSslsumpDto();

    GBaseFilter<GString> m_FilterUmisteni = new GBaseFilter<GString>();

    public GReaderSslsump(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
      base(userProcess)
    {}

    public override object GetDto()
    {
      return Data;
    }

    [Attr.Field(IsKey = true)]
    public GString Umisteni
    {
      get { return GString.Parse(Data.umisteni, 20, true); }
    }

    [Attr.Field]
    public GString UmisteniTxt
    {
      get { return GString.Parse(Data.umisteni_txt, 50, true); }
    }

    protected override void InternalClear()
    {
      Data = new GSslsumpDto();
    }

    [Attr.Filter(FilterColumn = "umisteni")]
    public GBaseFilter<GString> FilterUmisteni
    {
      get { return m_FilterUmisteni; }
      set { m_FilterUmisteni = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<GFilterReaderSslsump>[] GetFilters()
    {
      return new GFilter<GFilterReaderSslsump>[]{
    new GFilter<GFilterReaderSslsump,GString>(GFilterReaderSslsump.umisteni, FilterUmisteni)};
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderSslsump>>(){
    Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<GFilterReaderSslsump>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderSslsump>.JoinFilters(GetFilters(),filters)));
    }

    protected virtual IEnumerable<GSslsumpDto> ReadDbDataFiltered(params GFilter<GFilterReaderSslsump>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderSslsump>>)c);
    }

    public virtual GAppLogicData<GSslsumpDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderSslsump>> c)
    {
      return new GAppLogicData<GSslsumpDto>(c,ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GSslsumpDto>(row, null));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GSslsumpDto)dto);
    }

    protected virtual void InternalSetData(GSslsumpDto dto)
    {
      Data.umisteni = dto.umisteni.Trimmed;
Data.umisteni_txt = dto.umisteni_txt.Trimmed;
    }

    public void CopyFrom(GReaderSslsump from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GString umisteni, GString umisteni_txt)
    {
      if (umisteni==null || umisteni.IsNull)
      {
        Clear();
        return false;
      }
      Data.umisteni = umisteni;
Data.umisteni_txt = umisteni_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GString umisteni)
    {
      if (umisteni==null || umisteni.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && umisteni.Equals(Data.umisteni))
        return true;
      var dto = ReadDbDataFiltered(new GFilter<GFilterReaderSslsump>(GFilterReaderSslsump.umisteni,umisteni)).FirstOrDefault();
      return SetValidData(dto);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GSslsumpDto)o);
    }

    public virtual GSslsumpDto Verify(GSslsumpDto o)
    {
      SetValidData(o.umisteni);
      return Data;
    }
  }

  [Attr.DataSource(typeof(IGReaderSslcpco), typeof(GSslcpcoDto), typeof(GFilterReaderSslcpco))]
  [Attr.Field("priz_cj_only", IsKey = true)]
  [Attr.Field("priz_cj_only_txt")]
  [Attr.Filter("priz_cj_only")]
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderSslcpco : GDataReader, ELDENIAClientGenerator482
  {

    IGReaderSslcpco m_Reader;
    protected virtual IGReaderSslcpco Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGReaderSslcpco) UserProcess.CreateObject(typeof (IGReaderSslcpco));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    public GSslcpcoDto Data = new GSslcpcoDto();

    GBaseFilter<GInt16> m_FilterPrizCjOnly = new GBaseFilter<GInt16>();

    public GReaderSslcpco(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
      base(userProcess)
    {}

    public override object GetDto()
    {
      return Data;
    }

    [Attr.Field(IsKey = true)]
    public GInt16 PrizCjOnly
    {
      get { return GInt16.Parse(Data.priz_cj_only, true); }
    }

    [Attr.Field]
    public GString PrizCjOnlyTxt
    {
      get { return GString.Parse(Data.priz_cj_only_txt, 50, true); }
    }

    protected override void InternalClear()
    {
      Data = new GSslcpcoDto();
    }

    [Attr.Filter(FilterColumn = "priz_cj_only")]
    public GBaseFilter<GInt16> FilterPrizCjOnly
    {
      get { return m_FilterPrizCjOnly; }
      set { m_FilterPrizCjOnly = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<GFilterReaderSslcpco>[] GetFilters()
    {
      return new GFilter<GFilterReaderSslcpco>[]{
    new GFilter<GFilterReaderSslcpco,GInt16>(GFilterReaderSslcpco.priz_cj_only, FilterPrizCjOnly)};
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderSslcpco>>(){
    Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public DataTable ReadData(params GFilter<GFilterReaderSslcpco>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderSslcpco>.JoinFilters(GetFilters(),filters)));
    }

    protected virtual IEnumerable<GSslcpcoDto> ReadDbDataFiltered(params GFilter<GFilterReaderSslcpco>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderSslcpco>>)c);
    }

    public virtual GAppLogicData<GSslcpcoDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderSslcpco>> c)
    {
      return new GAppLogicData<GSslcpcoDto>(c,ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GSslcpcoDto>(row, null));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GSslcpcoDto)dto);
    }

    protected virtual void InternalSetData(GSslcpcoDto dto)
    {
      Data.priz_cj_only = dto.priz_cj_only;
Data.priz_cj_only_txt = dto.priz_cj_only_txt.Trimmed;
    }

    public void CopyFrom(GReaderSslcpco from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 priz_cj_only, GString priz_cj_only_txt)
    {
      if (priz_cj_only==null || priz_cj_only.IsNull)
      {
        Clear();
        return false;
      }
      Data.priz_cj_only = priz_cj_only;
Data.priz_cj_only_txt = priz_cj_only_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 priz_cj_only)
    {
      if (priz_cj_only==null || priz_cj_only.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && priz_cj_only.Equals(Data.priz_cj_only))
        return true;
      var dto = ReadDbDataFiltered(new GFilter<GFilterReaderSslcpco>(GFilterReaderSslcpco.priz_cj_only,priz_cj_only)).FirstOrDefault();
      return SetValidData(dto);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GSslcpcoDto)o);
    }

    public virtual GSslcpcoDto Verify(GSslcpcoDto o)
    {
      SetValidData(o.priz_cj_only);
      return Data;
    }
  }
}
