using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Adm.Client 
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.30.0.0")]
  [DataSource(typeof(IGReaderAdmGinsspn), typeof(GGinsspnDto), typeof(GFilterReaderAdmGinsspn))]
  [Field("ixs_spn", IsKey = true)]
  [Field("nazev")]
  [Field("poznamka")]
  [Field("dat_od")]
  [Field("dat_do")]
  [Field("aktivita")]
  [Field("ixs_spn_prev")]
  [Field("ixs_spn_next")]
  [Filter("ixs_spn")]
  [Filter("aktivita")]
  public class GReaderAdmGinsspn : GDataReader, ELDENIAClientGenerator482
  {
    #region properties and implementation

    private IGReaderAdmGinsspn m_Reader;

    protected virtual IGReaderAdmGinsspn Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGReaderAdmGinsspn)UserProcess.CreateObject(typeof(IGReaderAdmGinsspn));
        }
        return m_Reader;
      }
      set => m_Reader = value;
    }

    public GGinsspnDto Data = new GGinsspnDto();

   public GReaderAdmGinsspn(GUserProcess userProcess) : base(userProcess)
   {
   }
    
    public override object GetDto() => Data;

    [Field(IsKey = true)]
    public GString IxsSpn => GString.Parse(Data.ixs_spn, 12, true);

    [Field]
    public GString Nazev => GString.Parse(Data.nazev, 100, true);

    [Field]
    public GString Poznamka => GString.Parse(Data.poznamka, 254, true);

    [Field]
    public GDateTime DatOd => GDateTime.Parse(Data.dat_od, true);

    [Field]
    public GDateTime DatDo => GDateTime.Parse(Data.dat_do, true);

    [Field]
    public GInt16 Aktivita => GInt16.Parse(Data.aktivita, true);

    [Field]
    public GString IxsSpnPrev => GString.Parse(Data.ixs_spn_prev, 12, true);

    [Field]
    public GString IxsSpnNext => GString.Parse(Data.ixs_spn_next, 12, true);

    protected override void  InternalClear()
    {
      Data = new GGinsspnDto();
    }
    #endregion

    #region filtering

      private GBaseFilter<GString> m_FilterIxsSpn = new GBaseFilter<GString>();

      private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();

    /// <summary> typed interface implementation of filtering</summary>
    [Filter(FilterColumn = "ixs_spn")]
    public GBaseFilter<GString> FilterIxsSpn 
    {
      get => m_FilterIxsSpn;
      set => m_FilterIxsSpn = GAppLogicClient.CheckNullFilter(value);
    }

    /// <summary> typed interface implementation of filtering</summary>
    [Filter(FilterColumn = "aktivita")]
    public GBaseFilter<GInt16> FilterAktivita 
    {
      get => m_FilterAktivita;
      set => m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
    }

    protected virtual GFilter<GFilterReaderAdmGinsspn>[] GetFilters()
    {
      return new GFilter<GFilterReaderAdmGinsspn>[] {
        new GFilter<GFilterReaderAdmGinsspn, GString>(GFilterReaderAdmGinsspn.ixs_spn, FilterIxsSpn),
        new GFilter<GFilterReaderAdmGinsspn, GInt16>(GFilterReaderAdmGinsspn.aktivita, FilterAktivita)};
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsspn>>()
      {
        Filters = GetFilters()
      };
    }

    protected override DataTable ReadDbData()
    {
        return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    public DataTable ReadData(params GFilter<GFilterReaderAdmGinsspn>[] filters)
    {
        return ReadDbDataFiltered(GFilter<GFilterReaderAdmGinsspn>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    protected virtual IEnumerable<GGinsspnDto> ReadDbDataFiltered(params GFilter<GFilterReaderAdmGinsspn>[] filters)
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

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) =>
      ReadData((GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsspn>>)c);

    public virtual GAppLogicData<GGinsspnDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderAdmGinsspn>> c)
    {
      return new GAppLogicData<GGinsspnDto>(c, ReadDbDataFiltered(c.Filters));
    }
    #endregion

    #region SetData

    protected override void InternalSetData(DataRow row) => InternalSetData(row.ToDto<GGinsspnDto>());

    protected override void InternalSetData(IGDto dto) => InternalSetData((GGinsspnDto)dto);

    protected virtual void InternalSetData(GGinsspnDto dto)
    {
      Data.ixs_spn = dto.ixs_spn.Trimmed;
      Data.nazev = dto.nazev.Trimmed;
      Data.poznamka = dto.poznamka.Trimmed;
      Data.dat_od = dto.dat_od;
      Data.dat_do = dto.dat_do;
      Data.aktivita = dto.aktivita;
      Data.ixs_spn_prev = dto.ixs_spn_prev.Trimmed;
      Data.ixs_spn_next = dto.ixs_spn_next.Trimmed;
    }

    /// copy from argument database data object
    public void CopyFrom(GReaderAdmGinsspn from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// complete setting of valid data
    /// <returns> false if no valid data loaded </returns>
    public  bool SetValidData(GString ixs_spn, GString nazev, GString poznamka, GDateTime dat_od, GDateTime dat_do, GInt16 aktivita, GString ixs_spn_prev, GString ixs_spn_next)
    {    
      if (ixs_spn == null || ixs_spn.IsNull)
      {
        Clear();
        return false;
      }

      Data.ixs_spn = ixs_spn;
      Data.nazev = nazev;
      Data.poznamka = poznamka;
      Data.dat_od = dat_od;
      Data.dat_do = dat_do;
      Data.aktivita = aktivita;
      Data.ixs_spn_prev = ixs_spn_prev;
      Data.ixs_spn_next = ixs_spn_next;
      m_bDataValid = true;
      return true;
    }

    /// default setting of valid data
    public  bool SetValidData(GString ixs_spn)
    {
      if (ixs_spn == null || ixs_spn.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid && ixs_spn.Equals(Data.ixs_spn))
        return true;

      var res = ReadDbDataFiltered(new GFilter<GFilterReaderAdmGinsspn>(GFilterReaderAdmGinsspn.ixs_spn, ixs_spn));
      return base.SetValidData(res.FirstOrDefault());
    }


    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GString.Parse(keys[0]));
    }
    #endregion

    #region IVerify implementation
        
    public override object Verify(object o) => Verify((GGinsspnDto) o);
        
    public virtual GGinsspnDto Verify(GGinsspnDto o)
    {    
      SetValidData(o.ixs_spn);
      return Data;
    }

    #endregion

  }
}
