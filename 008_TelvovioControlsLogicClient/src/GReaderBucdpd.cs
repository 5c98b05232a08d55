/*
 * Loads rows of a table keyed by the numeric s_dpb and keeps one selected row in Data. Reads go
 * through ReadDbDataFiltered, which calls the lazily created IGBuccdpd gateway between
 * OnDbReadStart and OnDbReadEnd and adds no filter of its own. GetFilters builds the filter array
 * from the three filter properties for ReadDbData, CreateRequest and ReadData. SetValidData
 * resolves a key to a row and reuses Data when the key already matches; Verify and
 * SetValidDataFromKeys are built on it.
 */
using System;
using System.Data;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationInterface;
using GDataReader = Telvovio.General.ApplicationClient.GDataReader;
using static Telvovio.General.ApplicationClient.GDataReader;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.ControlsLogic.Client
{
  [DataSource(typeof(IGBuccdpd), typeof(GBuccdpdDto), typeof(FilterBuccdpd))]
  [Field("s_dpb", IsKey = true )]
  [Field("s_dpb_txt", 33165003, 100)]
  [Field("s_dpb_zkr", 33165004, 100)]
  [Filter("s_dpb")]
  [Filter("s_dpb_txt")]
  [Filter("s_dpb_zkr")]
  [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderBucdpd : global::Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
  {
    #region Public Members
    private IGBuccdpd m_Reader;

    /// <summary>
    /// Created through the user process on first get and reused afterwards; assigning null makes
    /// the next get create a new one.
    /// </summary>
    protected virtual IGBuccdpd Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGBuccdpd) UserProcess.CreateObject(typeof (IGBuccdpd));
        }
        return m_Reader;
      }
      set { m_Reader = value; }
    }
    #endregion
    #region Data
    /// <summary>
    /// Data
    /// </summary>
    public GBuccdpdDto Data = new GBuccdpdDto();
    /// <summary>
    /// Each filter starts as an empty instance, so GetFilters has an object to wrap before any
    /// setter has run.
    /// </summary>
    private GBaseFilter<GInt16> m_FilterSDpb = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterSDpbTxt = new GBaseFilter<GString>();
    private GBaseFilter<GString> m_FilterSDpbZkr = new GBaseFilter<GString>();


    public GReaderBucdpd(GUserProcess userProcess )
      :
        base(userProcess)
    {
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.GetDto" /></summary>
    public override object GetDto()
    {
      return Data;
    }

    #region Data Properties
    /// <summary>
    /// Property SDpb => s_dpb
    /// </summary>
    [Field( IsKey = true )]
    public GInt16 SDpb
    {
      // There is no setter: the value is parsed from Data on each access, so it follows whatever
      // Data currently holds.
      get { return GInt16.Parse(Data.s_dpb, true); }
    }

    /// <summary>
    /// Property SDpbTxt => s_dpb_txt
    /// </summary>
    [Field]
    public GString SDpbTxt
    {
      get { return GString.Parse(Data.s_dpb_txt, 50, true); }
    }

    /// <summary>
    /// Property SDpbZkr => s_dpb_zkr
    /// </summary>
    [Field]
    public GString SDpbZkr
    {
      get { return GString.Parse(Data.s_dpb_zkr, 16, true); }
    }

    #endregion

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.InternalClear" /></summary>
    protected override void InternalClear()
    {
      Data = new GBuccdpdDto();
    }
    #endregion

    #region Filter properties
    #region "Filter properties for normal filters"
    /// <summary>
    /// Section filter for s_dpb
    /// </summary>
    [Filter( FilterColumn = "s_dpb" )]
    public GBaseFilter<GInt16> FilterSDpb
    {
      get { return m_FilterSDpb; }
      set
      {
        m_FilterSDpb = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Section filter for s_dpb_txt
    /// </summary>
    [Filter( FilterColumn = "s_dpb_txt" )]
    public GBaseFilter<GString> FilterSDpbTxt
    {
      get { return m_FilterSDpbTxt; }
      set
      {
        m_FilterSDpbTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Section filter for s_dpb_zkr
    /// </summary>
    [Filter( FilterColumn = "s_dpb_zkr" )]
    public GBaseFilter<GString> FilterSDpbZkr
    {
      get { return m_FilterSDpbZkr; }
      set
      {
        m_FilterSDpbZkr = GAppLogicClient.CheckNullFilter(value);
      }
    }

    #endregion
    #endregion

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.GetFilters" /></summary>
    protected virtual GFilter<FilterBuccdpd>[] GetFilters()
    {
      // All three filters are normal filters and none is a key filter, so SetValidData(s_dpb) does
      // not use them and queries by s_dpb alone.
      GFilter<FilterBuccdpd>[] filters = new GFilter<FilterBuccdpd>[3];
      filters[0] = new GFilter<FilterBuccdpd, GInt16>(FilterBuccdpd.S_DPB, FilterSDpb);
      filters[1] = new GFilter<FilterBuccdpd, GString>(FilterBuccdpd.S_DPB_TXT, FilterSDpbTxt);
      filters[2] = new GFilter<FilterBuccdpd, GString>(FilterBuccdpd.S_DPB_ZKR, FilterSDpbZkr);
      return filters;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.CreateRequest" /></summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      // ReadData(request) later reads with the request's filters and does not call GetFilters
      // again.
      return new GAppLogicDataRequest<GFilter<FilterBuccdpd>>(){
      Filters = GetFilters()};
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.ReadDbData" /></summary>
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.ReadData" /></summary>
    public System.Data.DataTable ReadData(params GFilter<FilterBuccdpd>[] filters)
    {
      // The caller's filters go to JoinFilters together with the ones built from the filter
      // properties, not in place of them.
      return ReadDbDataFiltered(GFilter<FilterBuccdpd>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    /// <summary>
    /// The result is a plain sequence of DTOs, so SetValidData(s_dpb) takes its row with
    /// FirstOrDefault. The finally block runs OnDbReadEnd even when the gateway throws, keeping it
    /// paired with OnDbReadStart.
    /// </summary>
    protected virtual IEnumerable<GBuccdpdDto> ReadDbDataFiltered( params GFilter<FilterBuccdpd>[] filters)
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


    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.ReadData" /></summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      // The explicit cast throws InvalidCastException if the request was built for another filter
      // type, such as one from another reader's CreateRequest.
      return ReadData((GAppLogicDataRequest<GFilter<FilterBuccdpd>>) c);
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.ReadData" /></summary>
    public virtual GAppLogicData<GBuccdpdDto> ReadData(GAppLogicDataRequest<GFilter<FilterBuccdpd>> c)
    {
      return new GAppLogicData<GBuccdpdDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.InternalSetData(System.Data.DataRow)" /></summary>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(row.ToDto<GBuccdpdDto>());
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.InternalSetData(Telvovio.General.IGDto)" /></summary>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GBuccdpdDto) dto);
    }

    protected virtual void InternalSetData( GBuccdpdDto dto )
    {
      // The numeric key is copied as is while both text fields are trimmed; a null text field in
      // the DTO makes .Trimmed throw.
      Data.s_dpb = dto.s_dpb;
      Data.s_dpb_txt = dto.s_dpb_txt.Trimmed;
      Data.s_dpb_zkr = dto.s_dpb_zkr.Trimmed;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.CopyFrom(GGeneralDataReaderGenerator_DCTBuccdpd)" /></summary>
    public void CopyFrom(GReaderBucdpd from)
    {
      // Only the row and its validity flag are copied; the filter properties and the gateway of
      // this reader stay as they were.
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.SetValidData(GInt16,GString,GString)" /></summary>
    public bool SetValidData(GInt16 s_dpb, GString s_dpb_txt, GString s_dpb_zkr)
    {
      // A missing key clears the reader and returns false rather than storing a keyless row; the
      // two text values are stored untrimmed, unlike in InternalSetData.
      if ( s_dpb==null || s_dpb.IsNull )
      {
        Clear();
        return false;
      }

      Data.s_dpb = s_dpb;
      Data.s_dpb_txt = s_dpb_txt;
      Data.s_dpb_zkr = s_dpb_zkr;

      m_bDataValid = true;
      return true;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.SetValidData(GInt16)" /></summary>
    public bool SetValidData(GInt16 s_dpb)
    {
      if (s_dpb == null || s_dpb.IsNull)
      {
        Clear();
        return false;
      }

      // Skips the read when the key already matches a valid row; for example, after
      // SetValidData(5) succeeds, a second SetValidData(5) returns true without querying.
      if (DataValid && (s_dpb).Equals(Data.s_dpb))
      {
        return true;
      }

      // Filters by s_dpb only and takes the first returned row, or the default when none comes
      // back; that value goes to the SetValidData overload that takes a DTO.
      IEnumerable<GBuccdpdDto> response = ReadDbDataFiltered(new GFilter<FilterBuccdpd>(FilterBuccdpd.S_DPB, s_dpb));
      return SetValidData(response.FirstOrDefault());
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.SetValidDataFromKeys(System.String[])" /></summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
      // Only the first key is used and parsed as GInt16; an empty array throws
      // IndexOutOfRangeException.
      SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.Verify(System.Object)" /></summary>
    public override object Verify(object o)
    {
      return Verify((GBuccdpdDto)o);
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBuccdpd.Verify(GGeneralDataReaderGenerator_DCTBuccdpd)" /></summary>
    public virtual GBuccdpdDto Verify(GBuccdpdDto o)
    {
      // The success flag is dropped and Data is returned either way, so DataValid tells whether
      // Data holds the row for o.s_dpb.
      SetValidData(o.s_dpb);
      return Data;
    }
  }
}
