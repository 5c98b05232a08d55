/*
 * Loads rows of a table keyed by ixs_ste, always narrowed to one typ_ag value, and keeps one
 * selected row in Data. Every read goes through ReadDbDataFiltered, which calls the lazily created
 * IGBplsste gateway between OnDbReadStart and OnDbReadEnd and appends a typ_ag filter taken from
 * TypAg. GetFilters turns the four filter properties into the filter array used by ReadDbData,
 * CreateRequest and ReadData, while GetKeyFilters keeps only the typ_ag one. SetValidData looks up
 * a row by ixs_ste and reuses Data when it already holds that key; Verify and SetValidDataFromKeys
 * both go through it.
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
using Newtonsoft.Json;

namespace Telvovio.ControlsLogic.Client
{
  [DataSource(typeof(IGBplsste), typeof(GBplssteDto), typeof(FilterBplsste))]
  [Field("ixs_ste", IsKey = true )]
  [Field("nazev")]
  [Filter("ixs_ste")]
  [Filter("aktivita")]
  [Filter("typ_ste")]
  [Filter("typ_ag", FilterType = typeof( GInt16), IsKeyFilter = true )]
  [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  public class GReaderBplsste : global::Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
  {
    #region Public Members
    private GInt16 m_iTypAg;
    private IGBplsste m_Reader;

    [JsonProperty]
    [Propagate]
    public  GInt16 TypAg
    {
      // While no value has been stored, the getter reads the session's TypAg on every call, so
      // later reads follow the session; once a non-null value is stored, the session value is no
      // longer used.
      get { return m_iTypAg == null ? GDbType.Clone(UserProcess.SessionInfo.TypAg) : GDbType.Clone(m_iTypAg); }
      set { m_iTypAg = GDbType.Clone(value); }
    }

    /// <summary>
    /// Every query from this reader passes through here, so callers cannot leave out the typ_ag
    /// restriction: the given filters are joined with a TYP_AG filter built from TypAg. The finally
    /// block runs OnDbReadEnd even when the gateway throws, so start and end calls stay paired.
    /// </summary>
    protected virtual GServiceListResponse<GBplssteDto> ReadDbDataFiltered(params GFilter<FilterBplsste>[] filters)
    {
      try
      {
        OnDbReadStart();
        var filtersFinal = GFilter<FilterBplsste>.JoinFilters(filters, new GFilter<FilterBplsste>(FilterBplsste.TYP_AG, TypAg));
        return Reader.List(filtersFinal.Shrink());
      }
      finally
      {
        OnDbReadEnd();
      }
    }
    #endregion

    /// <summary>
    /// Instanciate or retrieves gateway to data layer
    /// </summary>
    protected virtual IGBplsste Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGBplsste) UserProcess.CreateObject(typeof (IGBplsste));
        }
        return m_Reader;
      }
      // Assigning null makes the next get create a new gateway through the user process.
      set { m_Reader = value; }
    }
    #region Data
    /// <summary>
    /// Data
    /// </summary>
    public GBplssteDto Data = new GBplssteDto();
    /// <summary>
    /// The filter fields start as empty instances, so GetFilters can wrap them before any setter
    /// has run.
    /// </summary>
    private GBaseFilter<GString> m_FilterIxsSte = new GBaseFilter<GString>();
    private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
    private GBaseFilter<GInt16> m_FilterTypSte = new GBaseFilter<GInt16>();
    private GBaseFilter<GInt16> m_FilterTypAg = new GBaseFilter<GInt16>();


    public GReaderBplsste(GUserProcess userProcess )
      :
        base(userProcess)
    {
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.GetDto" /></summary>
    public override object GetDto()
    {
      return Data;
    }

    #region Data Properties
    /// <summary>
    /// Property IxsSte => ixs_ste
    /// </summary>
    [Field( IsKey = true )]
    public GString IxsSte
    {
      get { return GString.Parse(Data.ixs_ste, 12, true); }
    }

    /// <summary>
    /// Property Nazev => nazev
    /// </summary>
    [Field]
    public GString Nazev
    {
      get { return GString.Parse(Data.nazev, 50, true); }
    }

    #endregion

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.InternalClear" /></summary>
    protected override void InternalClear()
    {
      Data = new GBplssteDto();
    }
    #endregion

    #region Filter properties
    #region "Filter properties for normal filters"
    /// <summary>
    /// Section filter for ixs_ste
    /// </summary>
    [Filter( FilterColumn = "ixs_ste" )]
    public GBaseFilter<GString> FilterIxsSte
    {
      get { return m_FilterIxsSte; }
      set
      {
        m_FilterIxsSte = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Section filter for aktivita
    /// </summary>
    [Filter( FilterColumn = "aktivita" )]
    public GBaseFilter<GInt16> FilterAktivita
    {
      get { return m_FilterAktivita; }
      set
      {
        m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Section filter for typ_ste
    /// </summary>
    [Filter( FilterColumn = "typ_ste" )]
    public GBaseFilter<GInt16> FilterTypSte
    {
      get { return m_FilterTypSte; }
      set
      {
        m_FilterTypSte = GAppLogicClient.CheckNullFilter(value);
      }
    }

    #endregion

    #region "Filter properties for key filters"
    /// <summary>
    /// Section filter for typ_ag
    /// </summary>
    [Filter( FilterColumn = "typ_ag" )]
    public GBaseFilter<GInt16> FilterTypAg
    {
      get { return m_FilterTypAg; }
      set
      {
        m_FilterTypAg = GAppLogicClient.CheckNullFilter(value);
      }
    }
    #endregion
    #endregion

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.GetFilters" /></summary>
    protected virtual GFilter<FilterBplsste>[] GetFilters()
    {
      GFilter<FilterBplsste>[] filters = new GFilter<FilterBplsste>[4];
      filters[0] = new GFilter<FilterBplsste, GString>(FilterBplsste.IXS_STE, FilterIxsSte);
      filters[1] = new GFilter<FilterBplsste, GInt16>(FilterBplsste.AKTIVITA, FilterAktivita);
      filters[2] = new GFilter<FilterBplsste, GInt16>(FilterBplsste.TYP_STE, FilterTypSte);
      filters[3] = new GFilter<FilterBplsste, GInt16>(FilterBplsste.TYP_AG, FilterTypAg);
      return filters;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.GetKeyFilters" /></summary>
    protected virtual GFilter<FilterBplsste>[] GetKeyFilters()
    {
      // Only typ_ag counts as a key filter, so a lookup by ixs_ste ignores the aktivita and
      // typ_ste filter settings.
      GFilter<FilterBplsste>[] filters = new GFilter<FilterBplsste>[1];
      filters[0] = new GFilter<FilterBplsste, GInt16>(FilterBplsste.TYP_AG, FilterTypAg);
      return filters;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.CreateRequest" /></summary>
    public override IGAppLogicDataRequest CreateRequest()
    {
      // ReadData(request) later reads with the request's filters and does not call GetFilters
      // again.
      return new GAppLogicDataRequest<GFilter<FilterBplsste>>(){
      Filters = GetFilters()};
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.ReadDbData" /></summary>
    protected override System.Data.DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.ReadData" /></summary>
    public System.Data.DataTable ReadData(params GFilter<FilterBplsste>[] filters)
    {
      // The caller's filters go to JoinFilters together with the ones built from the filter
      // properties, not in place of them.
      return ReadDbDataFiltered(GFilter<FilterBplsste>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.ReadData" /></summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      // The explicit cast throws InvalidCastException if the request was built for another filter
      // type, such as one from another reader's CreateRequest.
      return ReadData((GAppLogicDataRequest<GFilter<FilterBplsste>>) c);
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.ReadData" /></summary>
    public virtual GAppLogicData<GBplssteDto> ReadData(GAppLogicDataRequest<GFilter<FilterBplsste>> c)
    {
      return new GAppLogicData<GBplssteDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.InternalSetData(System.Data.DataRow)" /></summary>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(row.ToDto<GBplssteDto>());
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.InternalSetData(Telvovio.General.IGDto)" /></summary>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GBplssteDto) dto);
    }

    protected virtual void InternalSetData( GBplssteDto dto )
    {
      // String fields are stored trimmed here, whereas the two-argument SetValidData stores them
      // as given; a null field in the incoming DTO makes .Trimmed throw.
      Data.ixs_ste = dto.ixs_ste.Trimmed;
      Data.nazev = dto.nazev.Trimmed;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.CopyFrom(GGeneralDataReaderGenerator_DCTBplsste)" /></summary>
    public void CopyFrom(GReaderBplsste from)
    {
      // Only the row and its validity flag are copied; the filter properties, TypAg and the
      // gateway of this reader stay as they were.
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.SetValidData(GString,GString)" /></summary>
    public bool SetValidData(GString ixs_ste, GString nazev)
    {
      // A missing key clears the reader and returns false instead of storing a row without a key.
      if ( ixs_ste==null || ixs_ste.IsNull )
      {
        Clear();
        return false;
      }

      Data.ixs_ste = ixs_ste;
      Data.nazev = nazev;

      m_bDataValid = true;
      return true;
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.SetValidData(GString)" /></summary>
    public bool SetValidData(GString ixs_ste)
    {
      if (ixs_ste == null || ixs_ste.IsNull)
      {
        Clear();
        return false;
      }

      // Skips the database round trip when the requested key is already the valid current row; for
      // example, calling SetValidData twice with the same ixs_ste reads only once.
      if (DataValid && (ixs_ste).Equals(Data.ixs_ste))
      {
        return true;
      }

      // The lookup joins the typ_ag key filter from FilterTypAg with an ixs_ste filter, and
      // ReadDbDataFiltered adds TypAg on top; the response then goes to the SetValidData overload
      // that takes a list response.
      GServiceListResponse<GBplssteDto> response = ReadDbDataFiltered(GFilter<FilterBplsste>.JoinFilters(GetKeyFilters(), new GFilter<FilterBplsste>(FilterBplsste.IXS_STE, ixs_ste)));
      return SetValidData(response);
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.SetValidDataFromKeys(System.String[])" /></summary>
    public override void SetValidDataFromKeys(string[] keys)
    {
      // Only the first key is used; an empty array throws IndexOutOfRangeException.
      SetValidData(GString.Parse(keys[0]));
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.Verify(System.Object)" /></summary>
    public override object Verify(object o)
    {
      return Verify((GBplssteDto)o);
    }

    /// <summary><see cref="M:GGeneralDataReaderGenerator_DCTBplsste.Verify(GGeneralDataReaderGenerator_DCTBplsste)" /></summary>
    public virtual GBplssteDto Verify(GBplssteDto o)
    {
      // The success flag from SetValidData is dropped and Data is returned either way, so
      // DataValid is what tells whether Data holds the row for o.ixs_ste.
      SetValidData(o.ixs_ste);
      return Data;
    }
  }
}
