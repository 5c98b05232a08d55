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
  ///Popis - Úroveň přístupu
  ///</summary>
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  [GDataReaderAttribute.DataSourceAttribute(typeof(IGReaderAdmWflcupr), typeof(Ginis.DbModel.GWflcuprDto), typeof(GFilterReaderAdmWflcupr))]
  [GDataReaderAttribute.FieldAttribute("uroven_prist", IsKey = true)]
  [GDataReaderAttribute.FieldAttribute("uroven_prist_txt")]

  [GDataReaderAttribute.FilterAttribute("uroven_prist")]
  public class GReaderAdmWflcupr: GDataReader, General.GeneratedBy.ELDENIAClientGenerator482
  {
    protected virtual IGReaderAdmWflcupr Reader
    {
      get
      {
        if(m_Reader==null)
          m_Reader=(IGReaderAdmWflcupr)UserProcess.CreateObject(typeof(IGReaderAdmWflcupr));
        return m_Reader;
      }

      set { m_Reader=value; }
    }

    private IGReaderAdmWflcupr m_Reader=null;

    public Ginis.DbModel.GWflcuprDto Data=new Ginis.DbModel.GWflcuprDto();

    GBaseFilter<GInt16> m_FilterUrovenPrist=new GBaseFilter<GInt16>();

    //--------------------------------------------------------------------------
    public GReaderAdmWflcupr(GUserProcess userProcess):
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
    public GInt16 UrovenPrist
    {
      get
      {return GInt16.Parse(Data.uroven_prist);}
    }

    [GDataReaderAttribute.FieldAttribute()]
    public GString UrovenPristTxt
    {
      get
      {return GString.Parse(Data.uroven_prist_txt, 100);}
    }

    //--------------------------------------------------------------------------
    protected override void InternalClear()
    {
      Data=new Ginis.DbModel.GWflcuprDto();
    }

    [GDataReaderAttribute.FilterAttribute(FilterColumn = "uroven_prist")]
    public GBaseFilter<GInt16> FilterUrovenPrist
    {
      get { return m_FilterUrovenPrist; }
      set {m_FilterUrovenPrist=GAppLogicClient.CheckNullFilter(value); }
    }

    //--------------------------------------------------------------------------
    protected virtual GFilter<GFilterReaderAdmWflcupr>[] GetFilters()
    {
      return new GFilter<GFilterReaderAdmWflcupr>[]
             {
               new GFilter<GFilterReaderAdmWflcupr, GInt16>(GFilterReaderAdmWflcupr.uroven_prist, FilterUrovenPrist)
             };
    }

    //--------------------------------------------------------------------------
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcupr>>()
             {
               Filters=GetFilters()
             };
    }

    //--------------------------------------------------------------------------
    protected override System.Data.DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    public System.Data.DataTable ReadData(params GFilter<GFilterReaderAdmWflcupr>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderAdmWflcupr>.JoinFilters(GetFilters(), filters)));
    }

    //--------------------------------------------------------------------------
    protected virtual System.Collections.Generic.IEnumerable<Ginis.DbModel.GWflcuprDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmWflcupr>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcupr>>)c);
    }

    public virtual GAppLogicData<Ginis.DbModel.GWflcuprDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmWflcupr>> c)
    {
      return new GAppLogicData<Ginis.DbModel.GWflcuprDto>(c, ReadDbDataFiltered(c.Filters));
    }

    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<Ginis.DbModel.GWflcuprDto>(row));
    }

    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((Ginis.DbModel.GWflcuprDto)dto);
    }

    protected virtual void InternalSetData(Ginis.DbModel.GWflcuprDto dto)
    {
      Data.uroven_prist =dto.uroven_prist;
      Data.uroven_prist_txt =dto.uroven_prist_txt.Trimmed;
    }

    public void CopyFrom(GReaderAdmWflcupr from)
    {
      Data=GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 uroven_prist, GString uroven_prist_txt)
    {
      if(uroven_prist==null||uroven_prist.IsNull)
      {
        Clear();
        return false;
      }

      Data.uroven_prist=uroven_prist;
      Data.uroven_prist_txt=uroven_prist_txt;
      m_bDataValid=true;
      return true;
    }

    public bool SetValidData(GInt16 uroven_prist)
    {
      if(uroven_prist==null||uroven_prist.IsNull)
      {
        Clear();
        return false;
      }

      if(DataValid&&(uroven_prist.Equals(Data.uroven_prist)))
      {
        return true;
      }

      return SetValidData(ReadDbDataFiltered(
        new GFilter<GFilterReaderAdmWflcupr>(GFilterReaderAdmWflcupr.uroven_prist, uroven_prist)).FirstOrDefault());
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((Ginis.DbModel.GWflcuprDto)o);
    }

    public virtual Ginis.DbModel.GWflcuprDto Verify(Ginis.DbModel.GWflcuprDto o)
    {
      SetValidData(o.uroven_prist);
      return Data;
    }
  }
}
