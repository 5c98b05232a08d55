using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;



namespace Telvovio.ControlsLogic.Client
{
  /// <summary>
  /// Načte záznam rodičů osoby
  /// </summary>
  [GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
  [DataSource(typeof(IGReaderWflcpro), typeof(GReaderWflcproDto), typeof(GReaderFilterWflcpro))]
  [GDataReader.Field("priz_ro", 30025603, 150, IsKey = true)]
  [GDataReader.Field("priz_ro_txt", 30025605, 300)]
  [GDataReader.Filter("priz_ro")]
  [GDataReader.Filter("priz_ro_txt")]
  public class GReaderWflcpro : GDataReader
    , GeneratedBy.ELDENIAClientGenerator482
  {
    #region data
    private IGReaderWflcpro m_Reader = null;
    /// <summary>
    /// Underlaying object by which the anchestor manages access to database table(s).
    /// </summary>
    protected virtual IGReaderWflcpro Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGReaderWflcpro)(UserProcess.CreateObject(typeof(IGReaderWflcpro)));
        }
        return m_Reader;
      }
      set
      {
        m_Reader = value;
      }
    }
    /// <summary>
    /// Current data
    /// </summary>
    public GReaderWflcproDto Data = new GReaderWflcproDto();


    private GBaseFilter<GInt16> m_FilterPrizRo = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterPrizRoTxt = new GBaseFilter<GString>();
    #endregion

    /// <summary>
    /// inherits base constructor
    /// </summary>
    /// <param name="userProcess">user process which resulted in creation of this object</param>
    public GReaderWflcpro(GUserProcess userProcess)
      : base(userProcess)
    {

    }

    /// <summary>
    /// Returns current object as Dto.
    /// </summary>
    public override object GetDto()
    {
      return Data;
    }


    #region properties
    /// <summary>
    /// Knod priznaky
    /// </summary>
    [GDataReader.Field(IsKey = true)]
    public GInt16 PrizRo
    {
      get
      {
        return GInt16.Parse(Data.priz_ro, true);
      }
    }

    [GDataReader.Field]
    public GString PrizRoTxt
    {
      get
      {
        return GString.Parse(Data.priz_ro_txt, 50, true);
      }
    }
    #endregion
    /// <summary>
    /// Making all data invalid.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GReaderWflcproDto();
    }
    #region Filters

    [GDataReader.Filter(FilterColumn = "priz_ro")]
    public GBaseFilter<GInt16> FilterPrizRo
    {
      get
      {
        return m_FilterPrizRo;
      }
      set
      {
        m_FilterPrizRo = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }
    }


    [GDataReader.Filter(FilterColumn = "priz_ro_txt")]
    public GBaseFilter<GString> FilterPrizRoTxt
    {
      get
      {
        return m_FilterPrizRoTxt;
      }
      set
      {
        m_FilterPrizRoTxt = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }
    #endregion

    #region filtering


    /// <summary>
    /// Gets array of filters passed to Reader. It never returns NULL.
    /// It is common solution for all methods using filters.
    /// </summary>
    /// <returns>Array of filters.</returns>
    protected virtual GFilter<GReaderFilterWflcpro>[]
      GetFilters()
    {
      return new GFilter<GReaderFilterWflcpro>[]
      {

    
                new GFilter<GReaderFilterWflcpro, GInt16>( GReaderFilterWflcpro.priz_ro, FilterPrizRo),

    
                new GFilter<GReaderFilterWflcpro, GString>( GReaderFilterWflcpro.priz_ro_txt, FilterPrizRoTxt)

      };
    }

    /// <summary>
    /// Creates filters and full filtering info structure for passing to remote methods.
    /// </summary>
    /// <returns>Created request.</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GReaderFilterWflcpro>>()
      {
        Filters = GetFilters()
      };
    }
    #endregion

    #region DB interface
    /// <summary>
    /// Reads data using filters.
    /// </summary>
    protected override System.Data.DataTable ReadDbData()
    {
      return
        ReadDbDataFiltered(GetFilters()).ToDataTable();
    }

    /// <summary>
    /// Reads data using external filters.
    /// </summary>
    public System.Data.DataTable ReadData(params GFilter<GReaderFilterWflcpro>[] filters)
    {
      return
        ReadDbDataFiltered(GFilter<GReaderFilterWflcpro>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    /// <summary>
    ///  Reads data using filters.
    /// </summary>
    protected virtual IEnumerable<GReaderWflcproDto> ReadDbDataFiltered(params GFilter<GReaderFilterWflcpro>[] filters)
    {
      try
      {
        OnDbReadStart();
        var sf_filters = filters.Shrink();
        return Reader.GetData(sf_filters);
      }
      finally
      {
        OnDbReadEnd();
      }

    }

    #endregion



    /// <summary>
    /// Reads data using passed filter.
    /// </summary>
    /// <param name="c">request</param>
    public override IGAppLogicData
      ReadData(IGAppLogicDataRequest c)
    {
      return
        ReadData((GAppLogicDataRequest<GFilter<GReaderFilterWflcpro>>)c);
    }

    /// <summary>
    /// Reads data using passed filter.
    /// </summary>
    /// <param name="c">request</param>
    public virtual GAppLogicData<GReaderWflcproDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterWflcpro>> c)
    {
      return new GAppLogicData<GReaderWflcproDto>(c, ReadDbDataFiltered(c.Filters));
    }

    #region public access to data
    /// <param name="row">DataRow</param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(row.ToDto<GReaderWflcproDto>());
    }

    /// <param name="dto">IGDto</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GReaderWflcproDto)dto);
    }

    /// <summary>
    /// sets row data
    /// </summary>
    protected virtual void InternalSetData(GReaderWflcproDto dto)
    {
      Data.priz_ro = dto.priz_ro;
      Data.priz_ro_txt = dto.priz_ro_txt.Trimmed;
    }

    /// <summary>
    ///  just copies GReaderWflcpro to this instance
    /// </summary>
    /// <param name="from">GReaderWflcpro to be copied</param>
    public void CopyFrom(GReaderWflcpro from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 priz_ro, GString priz_ro_txt)
    {
      if (priz_ro == null ||
          priz_ro.IsNull)
      {
        Clear();
        return false;
      }
      Data.priz_ro = priz_ro;
      Data.priz_ro_txt = priz_ro_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 priz_ro)
    {
      if (priz_ro == null ||
          priz_ro.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid &&
          priz_ro.Equals(Data.priz_ro))
      {
        return true;
      }
      GReaderWflcproDto dto = ReadDbDataFiltered(new GFilter<GReaderFilterWflcpro>(GReaderFilterWflcpro.priz_ro, priz_ro)).FirstOrDefault();
      return
          SetValidData(dto);
    }
    /// <summary>
    /// Set data from key strings
    /// </summary>
    /// <param name="keys">array of strings representing keys</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(
          GInt16.Parse(keys[0])
        );
    }

    /// <summary>
    /// Verifies input object given set of filters
    /// </summary>
    /// <param name="o">input object</param>
    public override object Verify(object o)
    {
      return Verify((GReaderWflcproDto)o);
    }


    /// <summary>
    /// Verifies input object set of filters
    /// </summary>
    /// <param name="o">input object</param>
    public virtual GReaderWflcproDto Verify(GReaderWflcproDto o)
    {
      SetValidData(
        o.priz_ro
      );
      return Data;
    }
    #endregion

  }
}
