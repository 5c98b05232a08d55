using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Collections.Generic;
using System.Linq;
using GT=Telvovio.General;
using System.Data;
using System.CodeDom.Compiler;
namespace Telvovio.ControlsLogic.Client {
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  [GDataReader.DataSource(typeof(IGEkocktd), typeof(GEkocktdDto), typeof(FilterEkocktd))]
  [Field("ktg_den", IsKey = true)]
  [Field("ktg_den_txt", 31850361, 100)]
  [Field("typ_ag")]
  [Field("k_v")]
  [Filter("ktg_den")]
  [Filter("ktg_den_txt")]
  public class GReaderEkocktd : GDataReader, GeneratedBy.ELDENIAClientGenerator482
  {
    
    private IGEkocktd m_Reader;
    protected virtual IGEkocktd Reader { get { return m_Reader ?? (m_Reader = (IGEkocktd)UserProcess.CreateObject(typeof(IGEkocktd))); } set { m_Reader = value; } }
    public GEkocktdDto Data = new GEkocktdDto();
    
    public GReaderEkocktd(GUserProcess userProcess) : base(userProcess)
    {
    }

    public override object GetDto()
    {
      return Data;
    }

    #region Accessors

    [Field(IsKey = true)]
    public GInt16 KtgDen
    {
      get
      {
        return GInt16.Parse(Data.ktg_den, true);
      }
    }
    
    [Field]
    public GString KtgDenTxt
    {
      get
      {
        return GString.Parse(Data.ktg_den_txt, 65535, true);
      }
    }
    
    [Field]
    public GInt16 TypAg
    {
      get
      {
        return GInt16.Parse(Data.typ_ag, true);
      }
    }
    
    [Field]
    public GInt16 KV
    {
      get
      {
        return GInt16.Parse(Data.k_v, true);
      }
    }
    
    protected override void InternalClear()
    {
      Data = new GEkocktdDto();
    }

    #endregion

    #region Filters
    private GBaseFilter<GInt16> m_FilterKtgDen = new GBaseFilter<GInt16>();
    [Filter(FilterColumn="ktg_den")]
    public GBaseFilter<GInt16> FilterKtgDen
    {
      get{ return m_FilterKtgDen; }
      set{ m_FilterKtgDen = GAppLogicClient.CheckNullFilter(value); }
    }
    

    private GBaseFilter<GString> m_FilterKtgDenTxt = new GBaseFilter<GString>();
    [Filter(FilterColumn="ktg_den_txt")]
    public GBaseFilter<GString> FilterKtgDenTxt
    {
      get{ return m_FilterKtgDenTxt; }
      set{ m_FilterKtgDenTxt = GAppLogicClient.CheckNullFilter(value); }
    }

    protected virtual GFilter<FilterEkocktd>[] GetFilters()
    {
      return new GFilter<FilterEkocktd>[]
      { 
        new GFilter<FilterEkocktd, GInt16>(FilterEkocktd.ktg_den, FilterKtgDen),
        new GFilter<FilterEkocktd, GString>(FilterEkocktd.ktg_den_txt, FilterKtgDenTxt),
      };
    }

    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<FilterEkocktd>>()
      {
        Filters = GetFilters(),
      };
    }
    #endregion

    #region Reading

    protected override DataTable ReadDbData()
    {
      return ReadDbDataFiltered(GetFilters()).ToDataTable();
    }
    
    /// <summary>
    /// Načte data z datového zdroje.
    /// </summary>
    public DataTable ReadData(params GFilter<FilterEkocktd>[] filters)
    {
      return ReadDbDataFiltered(GFilter<FilterEkocktd>.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

    /// <summary>
    /// Načte data z datového zdroje.
    /// </summary>
    protected virtual IEnumerable<GEkocktdDto> ReadDbDataFiltered(params GT.GFilter<FilterEkocktd>[] filters)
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
    #endregion

    #region IGAppLogicDataResult Members

    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) { return ReadData((GAppLogicDataRequest<GFilter<FilterEkocktd>>)c); }
    public virtual GAppLogicData<GEkocktdDto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocktd>> c)
    {
      return new GAppLogicData<GEkocktdDto>(c, ReadDbDataFiltered(c.Filters));
    }

    #endregion

    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(row.ToDto<GEkocktdDto>());
    }
    protected override void InternalSetData(GT.IGDto dto)
    {
      InternalSetData((GEkocktdDto)dto);
    }
    protected virtual void InternalSetData(GEkocktdDto dto)
    {
      Data.ktg_den = dto.ktg_den;
      Data.ktg_den_txt = dto.ktg_den_txt.Trimmed;
      Data.typ_ag = dto.typ_ag;
      Data.k_v = dto.k_v;
    }

    /// <summary>
    /// Zkopíruje hodnoty ze vstupní datové třídy.
    /// </summary>
    /// <param name="from">objekt odkud se načtou hodnoty</param>
    public void CopyFrom(GReaderEkocktd from)
    {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }
    
    /// <summary>
    /// Nastaví platná data. Vrací true, pokud data platná jsou.
    /// </summary>
    public bool SetValidData( GInt16 ktg_den,GString ktg_den_txt,GInt16 typ_ag,GInt16 k_v)
    {
      if (ktg_den == null || ktg_den.IsNull)
      {
        Clear();
        return false;
      }
      this.Data.ktg_den = ktg_den;
      this.Data.ktg_den_txt = ktg_den_txt;
      this.Data.typ_ag = typ_ag;
      this.Data.k_v = k_v;
      this.m_bDataValid = true;
      return true;
    }
    
    /// <summary>
    /// Načte a nastaví data podle klíče. Nebo vrací true, pokud data platná jsou.
    /// </summary>
    public bool SetValidData( GInt16 ktg_den)
    {
      if (ktg_den == null || ktg_den.IsNull)
      {
        Clear();
        return false;
      }
      // pokud je touz data, nemusime to znovu cist
      if (DataValid && ktg_den.Equals(Data.ktg_den))
        return true;
      var data = ReadDbDataFiltered(new GFilter<FilterEkocktd>(FilterEkocktd.ktg_den, ktg_den));
      return SetValidData(data.FirstOrDefault());
    }
    

    /// <summary>
    /// Inicializuje data žádající o verifikaci ze zadaného pole klíčů.
    /// </summary>
    /// <param name="keys">pole klíčů</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(
        GInt16.Parse(keys[0]) );
    }

    /// <summary>
    /// Verifikuje objekt.
    /// </summary>
    /// <param name="o">objekt pro verifikaci</param>
    /// <returns>ověřený objekt</returns>
    public override object Verify(object o)
    {
      return Verify((GEkocktdDto)o);
    }

    /// <summary>
    /// Verifikuje objekt (silně typováno).
    /// </summary>
    /// <param name="o">objekt pro verifikaci</param>
    /// <returns>ověřený objekt</returns>
    public virtual GEkocktdDto Verify(GEkocktdDto o)
    {
      SetValidData(o.ktg_den);
      return Data;
    }
  }
}
