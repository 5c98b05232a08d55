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


  [GDataReader.DataSourceAttribute(typeof(IGEkoctst), typeof(GEkoctstDataSet.SeznamDataTable), typeof(FilterEkoctst))]
  [GDataReader.FieldAttribute("typ_ste", IsKey = true)]
  [GDataReader.FieldAttribute("typ_ste_txt", 31850190, 100)]
  [GDataReader.FilterAttribute("typ_ste")]
  [GDataReader.FilterAttribute("typ_ste_txt")]
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderEkoctst : GDataReader, ELDENIAClientGenerator482
  {
    #region "Serverové služby (Reader)"

    private IGEkoctst m_Reader;
    protected virtual IGEkoctst Reader
    {
      get
      {
        if (m_Reader == null)
        {
          m_Reader = (IGEkoctst)UserProcess.CreateObject(typeof(IGEkoctst));
        }

        return m_Reader;
      }

      set { m_Reader = value; }
    }

    #endregion

    public Dto Data = new Dto();

    public GReaderEkoctst(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    #region "DTO"

    public class Dto : IGDto
    {
      #region "Key"

      [GKey()]
      public GInt16 typ_ste;

      #endregion

      #region "Non-Key"

      public GString typ_ste_txt;

      #endregion
    }

    #endregion

    public override object GetDto()
    {
      return Data;
    }

    #region "Fields for attributes"


    [FieldAttribute(IsKey = true)]
    public GInt16 TypSte
    {
      get { return GInt16.Parse(Data.typ_ste, true); }
    }

    [FieldAttribute()]
    public GString TypSteTxt
    {
      get { return GString.Parse(Data.typ_ste_txt, 50, true); }
    }

    #endregion

    protected override void InternalClear()
    {
      Data = new Dto();
    }

    #region "Filtry"

    private GBaseFilter<GInt16> m_FilterTypSte = new GBaseFilter<GInt16>();

    [FilterAttribute(FilterColumn = "typ_ste")]
    public GBaseFilter<GInt16> FilterTypSte
    {
      get { return m_FilterTypSte; }
      set { m_FilterTypSte = GAppLogicClient.CheckNullFilter(value); }
    }

    private GBaseFilter<GString> m_FilterTypSteTxt = new GBaseFilter<GString>();

    [FilterAttribute(FilterColumn = "typ_ste_txt")]
    public GBaseFilter<GString> FilterTypSteTxt
    {
      get { return m_FilterTypSteTxt; }
      set { m_FilterTypSteTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    #endregion

    #region "Metody pro práci s daty"

    protected virtual GFilter<FilterEkoctst>[] GetFilters()
    {
      return new GFilter<FilterEkoctst>[]
      {
        new GFilter<FilterEkoctst, GInt16>(FilterEkoctst.typ_ste, FilterTypSte),
        new GFilter<FilterEkoctst, GString>(FilterEkoctst.typ_ste_txt, FilterTypSteTxt),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEkoctst>> { Filters = GetFilters() };
    }

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters());
    }

    public GEkoctstDataSet.SeznamDataTable ReadData(params GFilter<FilterEkoctst>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEkoctst>.JoinFilters(GetFilters(), filters));
    }
    
    protected virtual GEkoctstDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoctst>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<FilterEkoctst>>)c);
    }

    public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoctst>> c)
    {
      return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
    }

    protected override void InternalSetData(DataRow row)
    {
      GEkoctstDataSet.SeznamRow rowTemp = (GEkoctstDataSet.SeznamRow)row;
      Data.typ_ste = rowTemp.typ_ste;
      Data.typ_ste_txt = rowTemp.typ_ste_txt.Trimmed;
    }

    protected override void InternalSetData(IGDto dto)
    {
      throw new NotImplementedException();
    }

    public void CopyFrom(GReaderEkoctst from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    public bool SetValidData(GInt16 typ_ste, GString typ_ste_txt)
    {
      if (typ_ste == null || typ_ste.IsNull)
      {
        Clear();
        return false;
      }

      Data.typ_ste = typ_ste;
      Data.typ_ste_txt = typ_ste_txt;

      m_bDataValid = true;
      return true;
    }

    public bool SetValidData(GInt16 typ_ste)
    {
      if (typ_ste == null || typ_ste.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && typ_ste.Equals(Data.typ_ste))
      {
        return true;
      }

      var tblData = ReadDbDataFiltered(new GFilter<FilterEkoctst>(FilterEkoctst.typ_ste, typ_ste));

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
      SetValidData(o.typ_ste);
      return this.Data;
    }

    #endregion
  }
}
