namespace Telvovio.ControlsLogic.Client
{
  using Telvovio.ControlsLogic.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationClient;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.General.GeneratedBy;
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Linq;


  [GDataReader.DataSourceAttribute(typeof(IGEkocakr), typeof(GEkocakrDataSet.EkocakrDataTable), typeof(FilterEkocakr))]
  [GDataReader.FieldAttribute("akt_subrady", IsKey = true)]
  [GDataReader.FieldAttribute("akt_subrady_txt")]
  [GDataReader.FilterAttribute("akt_subrady")]
  [GDataReader.FilterAttribute("akt_subrady_txt")]
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkocakr : GDataReader, ELDENIAClientGenerator482
  {
    #region "Serverové služby (Reader)"

    private IGEkocakr m_Reader;
    protected virtual IGEkocakr Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGEkocakr)UserProcess.CreateObject(typeof(IGEkocakr));
        }

        return m_Reader;
      }

      set { m_Reader = value; }
    }

    #endregion

    public Dto Data = new Dto();

    public GReaderEkocakr(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    #region "DTO"

    public class Dto : IGDto
    {
      #region "Key"

      [GKey()]
      public GInt16 akt_subrady;

      #endregion

      #region "Non-Key"

      public GString akt_subrady_txt;

      #endregion
    }

    #endregion

    public override object GetDto()
    {
      return Data;
    }

    #region "Fields for attributes"


    [FieldAttribute(IsKey = true)]
    public GInt16 AktSubrady
    {
      get { return GInt16.Parse(Data.akt_subrady, true); }
    }

    [FieldAttribute()]
    public GString AktSubradyTxt
    {
      get { return GString.Parse(Data.akt_subrady_txt, 50, true); }
    }

    #endregion

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    #region "Filtry"

    private GBaseFilter<GInt16> m_FilterAktSubrady = new GBaseFilter<GInt16>();

    [FilterAttribute(FilterColumn = "akt_subrady")]
    public GBaseFilter<GInt16> FilterAktSubrady
    {
      get { return m_FilterAktSubrady; }
      set { m_FilterAktSubrady = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterAktSubradyTxt = new GBaseFilter<GString>();

    [FilterAttribute(FilterColumn = "akt_subrady_txt")]
    public GBaseFilter<GString> FilterAktSubradyTxt
    {
      get { return m_FilterAktSubradyTxt; }
      set { m_FilterAktSubradyTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    #endregion

    #region "Metody pro práci s daty"

    protected virtual GFilter<FilterEkocakr>[] GetFilters()
    {
      return new GFilter<FilterEkocakr>[]
      {
        new GFilter<FilterEkocakr, GInt16>(FilterEkocakr.akt_subrady, FilterAktSubrady),
        new GFilter<FilterEkocakr, GString>(FilterEkocakr.akt_subrady_txt, FilterAktSubradyTxt),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEkocakr>> { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GEkocakrDataSet.EkocakrDataTable ReadData(params GFilter<FilterEkocakr>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEkocakr>.JoinFilters(GetFilters(), filters));
    }
    
    protected virtual GEkocakrDataSet.EkocakrDataTable ReadDbDataFiltered(params GFilter<FilterEkocakr>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterEkocakr>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocakr>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    protected override void InternalSetData(DataRow row)
    {
      GEkocakrDataSet.EkocakrRow rowTemp = (GEkocakrDataSet.EkocakrRow)row;
      Data.akt_subrady = rowTemp.akt_subrady;
      Data.akt_subrady_txt = rowTemp.akt_subrady_txt.Trimmed;
    }

    protected override void InternalSetData(IGDto dto)
    {
      throw new NotImplementedException();
    }

    public void CopyFrom(GReaderEkocakr from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 akt_subrady, GString akt_subrady_txt)
    {
      if (akt_subrady == null || akt_subrady.IsNull)
      {
        Clear();
        return false;
      }

      Data.akt_subrady = akt_subrady;
      Data.akt_subrady_txt = akt_subrady_txt;

      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 akt_subrady)
    {
      if (akt_subrady == null || akt_subrady.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && akt_subrady.Equals(Data.akt_subrady))
      {
        return true;
      }

      var tblData = ReadDbDataFiltered(new GFilter<FilterEkocakr>(FilterEkocakr.akt_subrady, akt_subrady));

      return SetValidData(tblData);
    }

    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    public override object Verify(object o)
    {
      return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o)
    {
      SetValidData(o.akt_subrady);
      return this.Data;
    }

    #endregion
  }
}
