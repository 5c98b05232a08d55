using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using GDataReaderAttribute = Telvovio.General.ApplicationClient.GDataReader;

//ADM Client modul systému AdmClient (dynamicky zapouzdřuje do .NET)
using Telvovio.Adm.Interface;

//-----------------------------------------------------------------------------
namespace Telvovio.Adm.Client
{
  /// <summary>
  ///Popis - Režimy schvalování výplatních seznamů
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.1.0.0")]
  [GDataReaderAttribute.DataSourceAttribute(typeof(IGReaderAdmWflcrsp), typeof(GWflcrspDto), typeof(GFilterReaderAdmWflcrsp))]
  [GDataReaderAttribute.FieldAttribute("rezim_sch", IsKey = true)]
  [GDataReaderAttribute.FieldAttribute("rezim_sch_zkr")]
  [GDataReaderAttribute.FieldAttribute("rezim_sch_txt")]
  [GDataReaderAttribute.FieldAttribute("k_v")]
  [GDataReaderAttribute.FieldAttribute("k_s")]
  [GDataReaderAttribute.FieldAttribute("aktivita")]

  [GDataReaderAttribute.FilterAttribute("rezim_sch")]
  [GDataReaderAttribute.FilterAttribute("aktivita", DefaultValue = 100)]
  public class GReaderAdmWflcrsp: GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
  {
    protected virtual IGReaderAdmWflcrsp Reader
    {
      get
      {
        if(m_Reader==null)
          m_Reader=(IGReaderAdmWflcrsp)UserProcess.CreateObject(typeof(IGReaderAdmWflcrsp));
        return m_Reader;
      }

      set { m_Reader=value; }
    }

    private IGReaderAdmWflcrsp m_Reader=null;

    public GWflcrspDto Data=new GWflcrspDto();

    GBaseFilter<GInt16> m_FilterRezimSch=new GBaseFilter<GInt16>();
    GBaseFilter<GInt16> m_FilterAktivita=new GBaseFilter<GInt16>((GInt16)(short)100);

    //--------------------------------------------------------------------------
    public GReaderAdmWflcrsp(GUserProcess userProcess):
      base(userProcess)
    {
    }

    //--------------------------------------------------------------------------
    public override object GetDto()
    {
      return Data;
    }

    //--------------------------------------------------------------------------
    [GDataReaderAttribute.FieldAttribute(IsKey=true)]
    public GInt16 RezimSch
    {
      get
      {return GInt16.Parse(Data.rezim_sch);}
    }

    [GDataReaderAttribute.FieldAttribute()]
    public GString RezimSchZkr
    {
      get
      {return GString.Parse(Data.rezim_sch_zkr, 3);}
    }

    [GDataReaderAttribute.FieldAttribute()]
    public GString RezimSchTxt
    {
      get
      {return GString.Parse(Data.rezim_sch_txt, 50);}
    }

    [GDataReaderAttribute.FieldAttribute()]
    public GInt16 KV
    {
      get
      {return GInt16.Parse(Data.k_v);}
    }

    [GDataReaderAttribute.FieldAttribute()]
    public GString KS
    {
      get
      {return GString.Parse(Data.k_s, 15);}
    }

    [GDataReaderAttribute.FieldAttribute()]
    public GInt16 Aktivita
    {
      get
      {return GInt16.Parse(Data.aktivita);}
    }

    //--------------------------------------------------------------------------
    protected override void InternalClear()
    {
      Data=new GWflcrspDto();
    }

    [GDataReaderAttribute.FilterAttribute(FilterColumn = "rezim_sch")]
    public GBaseFilter<GInt16> FilterRezimSch
    {
      get { return m_FilterRezimSch; }
      set {m_FilterRezimSch=GAppLogicClient.CheckNullFilter(value); }
    }

    [GDataReaderAttribute.FilterAttribute(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set {m_FilterAktivita=GAppLogicClient.CheckNullFilter(value); }
    }

    //--------------------------------------------------------------------------
    protected virtual GFilter<GFilterReaderAdmWflcrsp>[] GetFilters()
    {
      return new GFilter<GFilterReaderAdmWflcrsp>[]
             {
               new GFilter<GFilterReaderAdmWflcrsp, GInt16>(GFilterReaderAdmWflcrsp.rezim_sch, FilterRezimSch),
               new GFilter<GFilterReaderAdmWflcrsp, GInt16>(GFilterReaderAdmWflcrsp.aktivita, FilterAktivita)
             };
    }

    //--------------------------------------------------------------------------
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcrsp>>()
             {
               Filters=GetFilters()
             };
    }

    //--------------------------------------------------------------------------
    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public System.Data.DataTable ReadData(params GFilter<GFilterReaderAdmWflcrsp>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmWflcrsp>.JoinFilters(GetFilters(), filters)));
    }

    //--------------------------------------------------------------------------
    protected virtual System.Collections.Generic.IEnumerable<GWflcrspDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflcrsp>[] filters)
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

    //--------------------------------------------------------------------------
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcrsp>>)c);
    }

    public virtual GAppLogicData<GWflcrspDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcrsp>> c)
    {
      return new GAppLogicData<GWflcrspDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GWflcrspDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GWflcrspDto)dto);
    }

    protected virtual void InternalSetData(GWflcrspDto dto)
    {
      Data.rezim_sch =dto.rezim_sch;
      Data.rezim_sch_zkr =dto.rezim_sch_zkr.Trimmed;
      Data.rezim_sch_txt =dto.rezim_sch_txt.Trimmed;
      Data.k_v =dto.k_v;
      Data.k_s =dto.k_s.Trimmed;
      Data.aktivita =dto.aktivita;
    }

    public void CopyFrom(GReaderAdmWflcrsp from)
    {
      Data=GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 rezim_sch, GString rezim_sch_zkr, GString rezim_sch_txt, GInt16 k_v, GString k_s,
      GInt16 aktivita)
    {
      if(rezim_sch==null||rezim_sch.IsNull)
      {
        Clear();
        return false;
      }

      Data.rezim_sch=rezim_sch;
      Data.rezim_sch_zkr=rezim_sch_zkr;
      Data.rezim_sch_txt=rezim_sch_txt;
      Data.k_v=k_v;
      Data.k_s=k_s;
      Data.aktivita=aktivita;
      m_bDataValid=true;
      return true;
    }

    public bool SetValidData(GInt16 rezim_sch)
    {
      if(rezim_sch==null||rezim_sch.IsNull)
      {
        Clear();
        return false;
      }

      if(DataValid&&(rezim_sch.Equals(Data.rezim_sch)))
      {
        return true;
      }

      return SetValidData(ReadDbDataFiltered(
        new GFilter<GFilterReaderAdmWflcrsp>(GFilterReaderAdmWflcrsp.rezim_sch, rezim_sch)).FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GWflcrspDto)o);
    }

    public virtual GWflcrspDto Verify(GWflcrspDto o)
    {
      SetValidData(o.rezim_sch);
      return Data;
    }
  }
}
