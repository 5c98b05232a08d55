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
  ///Popis - Kategorie zvýraznění
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [GDataReaderAttribute.DataSourceAttribute(typeof(IGReaderAdmWflczve), typeof(GWflczveDto), typeof(GFilterReaderAdmWflczve))]
  [GDataReaderAttribute.FieldAttribute("ktg_zve", IsKey = true)]
  [GDataReaderAttribute.FieldAttribute("ktg_zve_txt")]
  [GDataReaderAttribute.FieldAttribute("k_v")]
  [GDataReaderAttribute.FieldAttribute("k_s")]
  [GDataReaderAttribute.FieldAttribute("aktivita")]

  [GDataReaderAttribute.FilterAttribute("ktg_zve")]
  [GDataReaderAttribute.FilterAttribute("aktivita", DefaultValue = 100)]
  public class GReaderAdmWflczve: GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
  {
    protected virtual IGReaderAdmWflczve Reader
    {
      get
      {
        if(m_Reader==null)
          m_Reader=(IGReaderAdmWflczve)UserProcess.CreateObject(typeof(IGReaderAdmWflczve));
        return m_Reader;
      }

      set { m_Reader=value; }
    }

    private IGReaderAdmWflczve m_Reader=null;

    public GWflczveDto Data=new GWflczveDto();

    GBaseFilter<GInt16> m_FilterKtgZve=new GBaseFilter<GInt16>();
    GBaseFilter<GInt16> m_FilterAktivita=new GBaseFilter<GInt16>((GInt16)(short)100);

    //--------------------------------------------------------------------------
    public GReaderAdmWflczve(GUserProcess userProcess):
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
    public GInt16 KtgZve
    {
      get
      {return GInt16.Parse(Data.ktg_zve);}
    }

    [GDataReaderAttribute.FieldAttribute()]
    public GString KtgZveTxt
    {
      get
      {return GString.Parse(Data.ktg_zve_txt, 50);}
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
      Data=new GWflczveDto();
    }

    [GDataReaderAttribute.FilterAttribute(FilterColumn = "ktg_zve")]
    public GBaseFilter<GInt16> FilterKtgZve
    {
      get { return m_FilterKtgZve; }
      set {m_FilterKtgZve=GAppLogicClient.CheckNullFilter(value); }
    }

    [GDataReaderAttribute.FilterAttribute(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set {m_FilterAktivita=GAppLogicClient.CheckNullFilter(value); }
    }

    //--------------------------------------------------------------------------
    protected virtual GFilter<GFilterReaderAdmWflczve>[] GetFilters()
    {
      return new GFilter<GFilterReaderAdmWflczve>[]
             {
               new GFilter<GFilterReaderAdmWflczve, GInt16>(GFilterReaderAdmWflczve.ktg_zve, FilterKtgZve),
               new GFilter<GFilterReaderAdmWflczve, GInt16>(GFilterReaderAdmWflczve.aktivita, FilterAktivita)
             };
    }

    //--------------------------------------------------------------------------
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflczve>>()
             {
               Filters=GetFilters()
             };
    }

    //--------------------------------------------------------------------------
    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public System.Data.DataTable ReadData(params GFilter<GFilterReaderAdmWflczve>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmWflczve>.JoinFilters(GetFilters(), filters)));
    }

    //--------------------------------------------------------------------------
    protected virtual System.Collections.Generic.IEnumerable<GWflczveDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflczve>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflczve>>)c);
    }

    public virtual GAppLogicData<GWflczveDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflczve>> c)
    {
      return new GAppLogicData<GWflczveDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GWflczveDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GWflczveDto)dto);
    }

    protected virtual void InternalSetData(GWflczveDto dto)
    {
      Data.ktg_zve =dto.ktg_zve;
      Data.ktg_zve_txt =dto.ktg_zve_txt.Trimmed;
      Data.k_v =dto.k_v;
      Data.k_s =dto.k_s.Trimmed;
      Data.aktivita =dto.aktivita;
    }

    public void CopyFrom(GReaderAdmWflczve from)
    {
      Data=GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 ktg_zve, GString ktg_zve_txt, GInt16 k_v, GString k_s, GInt16 aktivita)
    {
      if(ktg_zve==null||ktg_zve.IsNull)
      {
        Clear();
        return false;
      }

      Data.ktg_zve=ktg_zve;
      Data.ktg_zve_txt=ktg_zve_txt;
      Data.k_v=k_v;
      Data.k_s=k_s;
      Data.aktivita=aktivita;
      m_bDataValid=true;
      return true;
    }

    public bool SetValidData(GInt16 ktg_zve)
    {
      if(ktg_zve==null||ktg_zve.IsNull)
      {
        Clear();
        return false;
      }

      if(DataValid&&(ktg_zve.Equals(Data.ktg_zve)))
      {
        return true;
      }

      return SetValidData(ReadDbDataFiltered(
        new GFilter<GFilterReaderAdmWflczve>(GFilterReaderAdmWflczve.ktg_zve, ktg_zve)).FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((GWflczveDto)o);
    }

    public virtual GWflczveDto Verify(GWflczveDto o)
    {
      SetValidData(o.ktg_zve);
      return Data;
    }
  }
}
