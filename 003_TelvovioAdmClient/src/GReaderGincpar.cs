#region Hlavicky souboru
namespace Telvovio.Adm.Client {
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Client;
using GReaderGincparDto = Telvovio.Adm.Interface.GReaderGincparDto;
using IGReaderGincpar = Telvovio.Adm.Interface.IGReaderGincpar;
using GFilterReaderGincpar = Telvovio.Adm.Interface.GFilterReaderGincpar;
using GFilter_GFilterReaderGincpar_GBaseFilter1 = Telvovio.General.GFilter<Telvovio.Adm.Interface.GFilterReaderGincpar>;
#endregion // Hlavicky souboru

// <summary>
// Razeni sloupcu v SELECT klauzili:
//  param - param
//  param_txt - param_txt
//  popis - popis
//  config_txt - config_txt
//  typ_par - typ_par
//  priz_num - priz_num
//  priz_passwd - priz_passwd
//  povol_null - povol_null
//  priz_multi - priz_multi
//  priz_long - priz_long
//  ixs_cis - ixs_cis
// </summary>
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
[DataSourceAttribute(typeof(IGReaderGincpar),
		typeof(GReaderGincparDto),
		typeof(GFilterReaderGincpar))]
[FieldAttribute("param", 23920029, 80, IsKey = true)]
[FieldAttribute("param_txt", 23920030, 150)]
[FieldAttribute("popis")]
[FieldAttribute("config_txt")]
[FieldAttribute("typ_par")]
[FieldAttribute("priz_num")]
[FieldAttribute("priz_passwd")]
[FieldAttribute("povol_null")]
[FieldAttribute("priz_multi")]
[FieldAttribute("priz_long")]
[FieldAttribute("ixs_cis")]
[FilterAttribute("param")]
[FilterAttribute("aktivita")]
[FilterAttribute("uroven_cfg", IsValueFilter=false, FilterType=typeof(GInt16))]
[FilterAttribute("faze", IsValueFilter=false, FilterType=typeof(GString))]
public class GReaderGincpar
  : GDataReader
  , General.GeneratedBy.ELDENIAClientGenerator482
  {
  /***************************************************************************/
  #region Read-Only data

  /// <summary>
  /// Reader pro cteni dat
  /// </summary>
  protected virtual IGReaderGincpar Reader
    {
    get
      {
      if (m_Reader == null)
        m_Reader = (IGReaderGincpar)UserProcess.CreateObject(
            typeof(IGReaderGincpar));

      return m_Reader;
      }
    set
      {
      m_Reader = value;
      }
    }
  private IGReaderGincpar m_Reader = null;

  /// <summary>
  /// Data - prave nactena data
  /// </summary>
  public GReaderGincparDto Data = new GReaderGincparDto();

  #endregion // Read-Only data 
  /***************************************************************************/
  #region Konstruktory

  /// <summary>
  /// Konstruktor
  /// </summary>
  /// <param name='userProcess'>User proces</param>
  public GReaderGincpar(GUserProcess userProcess)
    : base(userProcess)
    {
    }

  /// <summary>
  /// GetDto
  /// </summary>
  /// <returns>Datovy objekt</returns>
  public override object GetDto ()
    {
    return Data;
    }
  #endregion // Konstruktory

  /***************************************************************************/
  #region Data
  /// <summary>
  /// Podle HFPrg 3626:
  /// Parametr
  /// </summary>
  [FieldAttribute(IsKey = true)]
  public GString Param
    {
    get
      {
      return GString.Parse(Data.param, 15, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3694:
  /// Text parametru
  /// </summary>
  [FieldAttribute]
  public GString ParamTxt
    {
    get
      {
      return GString.Parse(Data.param_txt, 100, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3698:
  /// Doplňující informace o nastaveném prvku
  /// </summary>
  [FieldAttribute]
  public GString Popis
    {
    get
      {
      return GString.Parse(Data.popis, 254, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3702:
  /// Text konfigurace
  /// </summary>
  [FieldAttribute]
  public GString ConfigTxt
    {
    get
      {
      return GString.Parse(Data.config_txt, 200, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3723:
  /// Typ parametru
  /// </summary>
  [FieldAttribute]
  public GInt16 TypPar
    {
    get
      {
      return GInt16.Parse(Data.typ_par, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3758:
  /// Priznak hodnoty PARAM_NUM: ANO=1, NE=0
  /// </summary>
  [FieldAttribute]
  public GInt16 PrizNum
    {
    get
      {
      return GInt16.Parse(Data.priz_num, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3762:
  /// Priznak hodnoty PARAM_PASSWD: ANO=1, NE=0
  /// </summary>
  [FieldAttribute]
  public GInt16 PrizPasswd
    {
    get
      {
      return GInt16.Parse(Data.priz_passwd, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3766:
  /// Povoleny nulovy vstup: ANO=1, NE=0
  /// </summary>
  [FieldAttribute]
  public GInt16 PovolNull
    {
    get
      {
      return GInt16.Parse(Data.povol_null, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3774:
  /// Priznak hodnoty PARAM_MULTI: ANO=1, NE=0
  /// </summary>
  [FieldAttribute]
  public GInt16 PrizMulti
    {
    get
      {
      return GInt16.Parse(Data.priz_multi, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3782:
  /// Priznak dlouheho rozsahu LONG_PAR: ANO=1, NE=0
  /// </summary>
  [FieldAttribute]
  public GInt16 PrizLong
    {
    get
      {
      return GInt16.Parse(Data.priz_long, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3786:
  /// Ciselnik
  /// </summary>
  [FieldAttribute]
  public GString IxsCis
    {
    get
      {
      return GString.Parse(Data.ixs_cis, 12, true);
      }
    }
  #endregion // Data
  /***************************************************************************/


  #region Read-Write data

  /// <summary>
  /// InternalClear
  /// </summary>
  protected override void InternalClear ()
    {
    Data = new GReaderGincparDto();
    }

  #endregion // Read-Write data
  
  /***************************************************************************/
  #region Filters

  /// <summary>
  /// Nastaveni filtru pro hodnotu ‚param’.
  /// </summary>
  [FilterAttribute(FilterColumn = "param")]
  public GBaseFilter<GString> FilterParam
      {
      get
        {
        return m_FilterParam;
        }
      set
        {
        m_FilterParam = GAppLogicClient.CheckNullFilter(value);
        }
      }
  private GBaseFilter<GString> m_FilterParam = new GBaseFilter<GString>();


  /// <summary>
  /// Nastaveni filtru pro hodnotu ‚aktivita’.
  /// </summary>
  [FilterAttribute(FilterColumn = "aktivita")]
  public GBaseFilter<GInt16> FilterAktivita
      {
      get
        {
        return m_FilterAktivita;
        }
      set
        {
        m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
        }
      }
  private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();


  /// <summary>
  /// Nastaveni filtru pro hodnotu ‚uroven_cfg’.
  /// </summary>
  [FilterAttribute(FilterColumn = "uroven_cfg")]
  public GBaseFilter<GInt16> FilterUrovenCfg
      {
      get
        {
        return m_FilterUrovenCfg;
        }
      set
        {
        m_FilterUrovenCfg = GAppLogicClient.CheckNullFilter(value);
        }
      }
  private GBaseFilter<GInt16> m_FilterUrovenCfg = new GBaseFilter<GInt16>();


  /// <summary>
  /// Nastaveni filtru pro hodnotu ‚faze’.
  /// </summary>
  [FilterAttribute(FilterColumn = "faze")]
  public GBaseFilter<GString> FilterFaze
      {
      get
        {
        return m_FilterFaze;
        }
      set
        {
        m_FilterFaze = GAppLogicClient.CheckNullFilter(value);
        }
      }
  private GBaseFilter<GString> m_FilterFaze = new GBaseFilter<GString>();


  /// <summary>
  /// Zjisti seznam nactenych filtru. Lze pretezovat, pokud je treba.
  /// </summary>
  /// <returns>Seznam filtru</returns>
  /// <remarks>
  /// Podle tohoto seznamu se vytvari <see cref="GAppLogicDataRequest"/>.
  /// </remarks>
  protected virtual GFilter_GFilterReaderGincpar_GBaseFilter1 [] GetFilters ()
    {
    return new GFilter_GFilterReaderGincpar_GBaseFilter1[]
      {
      new GFilter<GFilterReaderGincpar, GString>(GFilterReaderGincpar.param,
          FilterParam),
      new GFilter<GFilterReaderGincpar, GInt16>(GFilterReaderGincpar.aktivita,
          FilterAktivita),
      new GFilter<GFilterReaderGincpar, GInt16>(GFilterReaderGincpar.uroven_cfg,
          FilterUrovenCfg),
      new GFilter<GFilterReaderGincpar, GString>(GFilterReaderGincpar.faze,
          FilterFaze),
      };
    }

  #endregion // Filters

  /*************************************************************************/
  #region CreateRequest

  /// <summary>
  /// Vytvori novy request pro reader nacitajici data.
  /// </summary>
  /// <returns>Novy request</returns>
  public override IGAppLogicDataRequest CreateRequest ()
    {
    return new GAppLogicDataRequest<GFilter<GFilterReaderGincpar>>()
      {
      Filters = GetFilters(),
      };
    }

  #endregion // CreateRequest

  /***************************************************************************/
  #region ReadData

  /// <summary>
  /// Nacte nefiltrovana data.
  /// </summary>
  /// <returns>Datova tabulka</returns>
  protected override DataTable ReadDbData ()
    {
    return ReadDbDataFiltered (GetFilters()).ToDataTable();
    }

  /// <summary>
  /// Nacte FILTROVANA data.
  /// </summary>
  /// <param name='filters'>Filtry, ktere budou zapracovany do WHERE klauzule</param>
  /// <returns>Datova tabulka</returns>
  public DataTable ReadData (params GFilter_GFilterReaderGincpar_GBaseFilter1 [] filters)
    {
    return ReadDbDataFiltered (GFilter_GFilterReaderGincpar_GBaseFilter1.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

  /// <summary>
  /// Nacte data.
  /// </summary>
  /// <param name='filters'>Filtry, ktere budou zapracovany do WHERE klauzule</param>
  /// <returns>Nactene datove objekty</returns>
  protected virtual IEnumerable<GReaderGincparDto> ReadDbDataFiltered(params GFilter_GFilterReaderGincpar_GBaseFilter1[] filters)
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

  #endregion // ReadData

  /***************************************************************************/
  #region Data reader methods
  
  /// <summary>
  /// <see cref="IGDataReader.ReadData"/>
  /// </summary>
  public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
    return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGincpar>>)c);
    }

  /// <summary>
  /// <see cref="IGDataReader.ReadData"/>
  /// </summary>
  public virtual GAppLogicData<GReaderGincparDto> ReadData(
        GAppLogicDataRequest<GFilter<GFilterReaderGincpar>> c)
    {
    return new GAppLogicData<GReaderGincparDto>(c, 
        ReadDbDataFiltered(c.Filters));
    }

  /// <summary>
  /// Nastavi platna data podle radku z databaze.
  /// </summary>
  /// <param name='row'>Datovy radek</param>
  protected override void InternalSetData (DataRow row)
    {
    InternalSetData(row.ToDto<GReaderGincparDto>());
    }
  /// <summary>
  /// Nastavi platna data podle datoveho objektu.
  /// </summary>
  /// <param name='dto'>Datovy objekt</param>
  protected override void InternalSetData (IGDto dto)
    {
    InternalSetData((GReaderGincparDto)dto);
    }
  /// <summary>
  /// Nastavi platna data podle datoveho objektu.
  /// </summary>
  /// <param name='dto'>Datovy objekt</param>
  protected virtual void InternalSetData (GReaderGincparDto dto)
    {
    Data.param = dto.param.Trimmed;
    Data.param_txt = dto.param_txt.Trimmed;
    Data.popis = dto.popis.Trimmed;
    Data.config_txt = dto.config_txt.Trimmed;
    Data.typ_par = dto.typ_par;
    Data.priz_num = dto.priz_num;
    Data.priz_passwd = dto.priz_passwd;
    Data.povol_null = dto.povol_null;
    Data.priz_multi = dto.priz_multi;
    Data.priz_long = dto.priz_long;
    Data.ixs_cis = dto.ixs_cis.Trimmed;
    }
  /// <summary>
  /// Zkopiruje data z jineho readeru.
  /// </summary>
  /// <param name='from'>Ten, ze ktereho se zapisuji hodnoty</param>
  public void CopyFrom (GReaderGincpar from)
    {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
    }

  /// <summary>
  /// Nastavi platna data podle zadaneho parametru.
  /// Pocita s tim, ze z databaaze vznikne maximalne jeden radek.
  /// </summary>
  /// <param name='param'>Hodnota prvku klice</param>
  /// <returns>True pokud se podaril rekord najit, jinak false</returns>
  public bool SetValidData(GString param)
    {
    if (param == null || param.IsNull)
      {
      Clear();
      return false;
      }
    
    if (DataValid && param.Equals(Data.param))
      return true;
    GReaderGincpar reader = this;
    IEnumerable<GReaderGincparDto> dtos = reader.ReadDbDataFiltered(new GFilter_GFilterReaderGincpar_GBaseFilter1(GFilterReaderGincpar.param, param));
    return base.SetValidData(dtos.FirstOrDefault());
    }

  /// <summary>
  /// Nastavi platna data podle zadanych hodnot.
  /// </summary>
  public bool SetValidData(GString param, GString param_txt, GString popis, GString config_txt, GInt16 typ_par, GInt16 priz_num, GInt16 priz_passwd, GInt16 povol_null, GInt16 priz_multi, GInt16 priz_long, GString ixs_cis)
    {
    if (param == null || param.IsNull)
      {
      Clear();
      return false;
      }

    Data.param = param;
    Data.param_txt = param_txt;
    Data.popis = popis;
    Data.config_txt = config_txt;
    Data.typ_par = typ_par;
    Data.priz_num = priz_num;
    Data.priz_passwd = priz_passwd;
    Data.povol_null = povol_null;
    Data.priz_multi = priz_multi;
    Data.priz_long = priz_long;
    Data.ixs_cis = ixs_cis;

    m_bDataValid = true;
    return true;
    }
  /// <summary>
  /// SetValidData
  /// </summary>
  public override void SetValidDataFromKeys(string[] keys)
    {
    SetValidData(GString.Parse(keys[0]));
    }

  /// <summary>
  /// Overi neulozenou hodnotu teto radiciho.
  /// </summary>
  /// <param name='o'>Hodnota</param>
  /// <returns><see cref="Interface.GReaderGincparDto"/></returns>
  public override object Verify (object o)
    {
    return Verify((GReaderGincparDto) o);
    }
  /// <summary>
  /// Overi neulozenou hodnotu teto radiciho.
  /// </summary>
  /// <param name='o'>Hodnota</param>
  public virtual GReaderGincparDto Verify (GReaderGincparDto o)
    {
    SetValidData (o.param);
    return Data;
    }
  #endregion // Data reader methods
  }
}
