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


  [GDataReader.DataSourceAttribute(typeof(IGEkocsop), typeof(GEkocsopDataSet.SeznamDataTable), typeof(FilterEkocsop))]
  [GDataReader.FieldAttribute("s_opak", IsKey = true)]
  [GDataReader.FieldAttribute("s_opak_txt", 31850186, 100)]
  [GDataReader.FilterAttribute("s_opak")]
  [GDataReader.FilterAttribute("s_opak_txt")]
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkocsop : GDataReader, ELDENIAClientGenerator482
  {
    #region "Serverové služby (Reader)"

    private IGEkocsop m_Reader;
    protected virtual IGEkocsop Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGEkocsop)UserProcess.CreateObject(typeof(IGEkocsop));
        }

        return m_Reader;
      }

      set { m_Reader = value; }
    }

    #endregion

    public Dto Data = new Dto();

    public GReaderEkocsop(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    #region "DTO"

    public class Dto : IGDto
    {
      #region "Key"

      [GKey()]
      public GInt16 s_opak;

      #endregion

      #region "Non-Key"

      public GString s_opak_txt;

      #endregion
    }

    #endregion

    public override object GetDto()
    {
      return Data;
    }

    #region "Fields for attributes"


    [FieldAttribute(IsKey = true)]
    public GInt16 SOpak
    {
      get { return GInt16.Parse(Data.s_opak, true); }
    }

    [FieldAttribute()]
    public GString SOpakTxt
    {
      get { return GString.Parse(Data.s_opak_txt, 50, true); }
    }

    #endregion

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    #region "Filtry"

    private GBaseFilter<GInt16> m_FilterSOpak = new GBaseFilter<GInt16>();

    [FilterAttribute(FilterColumn = "s_opak")]
    public GBaseFilter<GInt16> FilterSOpak
    {
      get { return m_FilterSOpak; }
      set { m_FilterSOpak = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterSOpakTxt = new GBaseFilter<GString>();

    [FilterAttribute(FilterColumn = "s_opak_txt")]
    public GBaseFilter<GString> FilterSOpakTxt
    {
      get { return m_FilterSOpakTxt; }
      set { m_FilterSOpakTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    #endregion

    #region "Metody pro práci s daty"

    protected virtual GFilter<FilterEkocsop>[] GetFilters()
    {
      return new GFilter<FilterEkocsop>[]
      {
        new GFilter<FilterEkocsop, GInt16>(FilterEkocsop.s_opak, FilterSOpak),
        new GFilter<FilterEkocsop, GString>(FilterEkocsop.s_opak_txt, FilterSOpakTxt),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEkocsop>> { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GEkocsopDataSet.SeznamDataTable ReadData(params GFilter<FilterEkocsop>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEkocsop>.JoinFilters(GetFilters(), filters));
    }
    
    protected virtual GEkocsopDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkocsop>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterEkocsop>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocsop>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    protected override void InternalSetData(DataRow row)
    {
      GEkocsopDataSet.SeznamRow rowTemp = (GEkocsopDataSet.SeznamRow)row;
      Data.s_opak = rowTemp.s_opak;
      Data.s_opak_txt = rowTemp.s_opak_txt.Trimmed;
    }

    protected override void InternalSetData(IGDto dto)
    {
      throw new NotImplementedException();
    }

    public void CopyFrom(GReaderEkocsop from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 s_opak, GString s_opak_txt)
    {
      if (s_opak == null || s_opak.IsNull)
      {
        Clear();
        return false;
      }

      Data.s_opak = s_opak;
      Data.s_opak_txt = s_opak_txt;

      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 s_opak)
    {
      if (s_opak == null || s_opak.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && s_opak.Equals(Data.s_opak))
      {
        return true;
      }

      var tblData = ReadDbDataFiltered(new GFilter<FilterEkocsop>(FilterEkocsop.s_opak, s_opak));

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
      SetValidData(o.s_opak);
      return this.Data;
    }

    #endregion
  }
}
