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
  [GeneratedCode("ELDENIAClientGenerator482", "482.49.0.0")]
  [DataSource(typeof(IGWflcpubReader), typeof(GWflcpubReaderDto), typeof(FilterWflcpubReader))]
  [GDataReader.Field("priz_pub", 30025640, 150, IsKey = true)]
  [GDataReader.Field("priz_pub_txt", 30025642, 300)]
  [GDataReader.Filter("priz_pub")]
  [GDataReader.Filter("priz_pub_txt")]
  public class GReaderWflcpub : GDataReader
    , GeneratedBy.ELDENIAClientGenerator482
  {
    #region data
    private IGWflcpubReader m_Reader = null;
    /// <summary>
    /// Underlaying object by which the anchestor manages access to database table(s).
    /// </summary>
    protected virtual IGWflcpubReader Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGWflcpubReader)(UserProcess.CreateObject(typeof(IGWflcpubReader)));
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
    public GWflcpubReaderDto Data = new GWflcpubReaderDto();


    private GBaseFilter<GInt16> m_FilterPrizPub = new GBaseFilter<GInt16>();
    private GBaseFilter<GString> m_FilterPrizPubTxt = new GBaseFilter<GString>();
    #endregion

    /// <summary>
    /// inherits base constructor
    /// </summary>
    /// <param name="userProcess">user process which resulted in creation of this object</param>
    public GReaderWflcpub(GUserProcess userProcess)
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
    public GInt16 PrizPub
    {
      get
      {
        return GInt16.Parse(Data.priz_pub, true);
      }
    }

    [GDataReader.Field]
    public GString PrizPubTxt
    {
      get
      {
        return GString.Parse(Data.priz_pub_txt, 50, true);
      }
    }
    #endregion
    /// <summary>
    /// Making all data invalid.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GWflcpubReaderDto();
    }
    #region Filters

    [GDataReader.Filter(FilterColumn = "priz_pub")]
    public GBaseFilter<GInt16> FilterPrizPub
    {
      get
      {
        return m_FilterPrizPub;
      }
      set
      {
        m_FilterPrizPub = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }
    }


    [GDataReader.Filter(FilterColumn = "priz_pub_txt")]
    public GBaseFilter<GString> FilterPrizPubTxt
    {
      get
      {
        return m_FilterPrizPubTxt;
      }
      set
      {
        m_FilterPrizPubTxt = GAppLogicClient.CheckNullFilter<GString>(value);
      }
    }
    #endregion

    #region filtering


    /// <summary>
    /// Gets array of filters passed to Reader. It never returns NULL.
    /// It is common solution for all methods using filters.
    /// </summary>
    /// <returns>Array of filters.</returns>
    protected virtual GFilter<FilterWflcpubReader>[]
      GetFilters()
    {
      return new GFilter<FilterWflcpubReader>[]
      {

    
                new GFilter<FilterWflcpubReader, GInt16>( FilterWflcpubReader.priz_pub, FilterPrizPub),

    
                new GFilter<FilterWflcpubReader, GString>( FilterWflcpubReader.priz_pub_txt, FilterPrizPubTxt)

      };
    }

    /// <summary>
    /// Creates filters and full filtering info structure for passing to remote methods.
    /// </summary>
    /// <returns>Created request.</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterWflcpubReader>>()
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
    public System.Data.DataTable ReadData(params GFilter<FilterWflcpubReader>[] filters)
    {
      return
        ReadDbDataFiltered(GFilter<FilterWflcpubReader>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    /// <summary>
    ///  Reads data using filters.
    /// </summary>
    protected virtual IEnumerable<GWflcpubReaderDto> ReadDbDataFiltered(params GFilter<FilterWflcpubReader>[] filters)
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
        ReadData((GAppLogicDataRequest<GFilter<FilterWflcpubReader>>)c);
    }

    /// <summary>
    /// Reads data using passed filter.
    /// </summary>
    /// <param name="c">request</param>
    public virtual GAppLogicData<GWflcpubReaderDto> ReadData(GAppLogicDataRequest<GFilter<FilterWflcpubReader>> c)
    {
      return new GAppLogicData<GWflcpubReaderDto>(c, ReadDbDataFiltered(c.Filters));
    }

    #region public access to data
    /// <param name="row">DataRow</param>
    protected override void InternalSetData(System.Data.DataRow row)
    {
      InternalSetData(row.ToDto<GWflcpubReaderDto>());
    }

    /// <param name="dto">IGDto</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GWflcpubReaderDto)dto);
    }

    /// <summary>
    /// sets row data
    /// </summary>
    protected virtual void InternalSetData(GWflcpubReaderDto dto)
    {
      Data.priz_pub = dto.priz_pub;
      Data.priz_pub_txt = dto.priz_pub_txt.Trimmed;
    }

    /// <summary>
    ///  just copies GReaderWflcpub to this instance
    /// </summary>
    /// <param name="from">GReaderWflcpub to be copied</param>
    public void CopyFrom(GReaderWflcpub from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 priz_pub, GString priz_pub_txt)
    {
      if (priz_pub == null ||
          priz_pub.IsNull)
      {
        Clear();
        return false;
      }
      Data.priz_pub = priz_pub;
      Data.priz_pub_txt = priz_pub_txt;
      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 priz_pub)
    {
      if (priz_pub == null ||
          priz_pub.IsNull)
      {
        Clear();
        return false;
      }
      if (DataValid &&
          priz_pub.Equals(Data.priz_pub))
      {
        return true;
      }
      GWflcpubReaderDto dto = ReadDbDataFiltered(new GFilter<FilterWflcpubReader>(FilterWflcpubReader.priz_pub, priz_pub)).FirstOrDefault();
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
      return Verify((GWflcpubReaderDto)o);
    }


    /// <summary>
    /// Verifies input object set of filters
    /// </summary>
    /// <param name="o">input object</param>
    public virtual GWflcpubReaderDto Verify(GWflcpubReaderDto o)
    {
      SetValidData(
        o.priz_pub
      );
      return Data;
    }
    #endregion

  }
}
