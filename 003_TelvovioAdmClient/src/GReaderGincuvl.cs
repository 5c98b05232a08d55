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
using GReaderGincuvlDto = Telvovio.Adm.Interface.GReaderGincuvlDto;
using IGReaderGincuvl = Telvovio.Adm.Interface.IGReaderGincuvl;
using GFilterReaderGincuvl = Telvovio.Adm.Interface.GFilterReaderGincuvl;
using GFilter_GFilterReaderGincuvl_GBaseFilter1 = Telvovio.General.GFilter<Telvovio.Adm.Interface.GFilterReaderGincuvl>;
#endregion // Hlavicky souboru

// <summary>
// Razeni sloupcu v SELECT klauzili:
//  uroven_vla - uroven_vla
//  uroven_vla_txt - uroven_vla_txt
// </summary>
[GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
[DataSourceAttribute(typeof(IGReaderGincuvl),
		typeof(GReaderGincuvlDto),
		typeof(GFilterReaderGincuvl))]
[FieldAttribute("uroven_vla", IsKey = true)]
[FieldAttribute("uroven_vla_txt")]
[FilterAttribute("uroven_vla")]
public class GReaderGincuvl
  : GDataReader
  , General.GeneratedBy.ELDENIAClientGenerator482
  {
  /***************************************************************************/
  #region Read-Only data

  /// <summary>
  /// Reader pro cteni dat
  /// </summary>
  protected virtual IGReaderGincuvl Reader
    {
    get
      {
      if (m_Reader == null)
        m_Reader = (IGReaderGincuvl)UserProcess.CreateObject(
            typeof(IGReaderGincuvl));

      return m_Reader;
      }
    set
      {
      m_Reader = value;
      }
    }
  private IGReaderGincuvl m_Reader = null;

  /// <summary>
  /// Data - prave nactena data
  /// </summary>
  public GReaderGincuvlDto Data = new GReaderGincuvlDto();

  #endregion // Read-Only data 
  /***************************************************************************/
  #region Konstruktory

  /// <summary>
  /// Konstruktor
  /// </summary>
  /// <param name='userProcess'>User proces</param>
  public GReaderGincuvl(GUserProcess userProcess)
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
  /// Podle HFPrg 3840:
  /// Úroveň vla
  /// </summary>
  [FieldAttribute(IsKey = true)]
  public GInt16 UrovenVla
    {
    get
      {
      return GInt16.Parse(Data.uroven_vla, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3844:
  /// Text úrovně vla
  /// </summary>
  [FieldAttribute]
  public GString UrovenVlaTxt
    {
    get
      {
      return GString.Parse(Data.uroven_vla_txt, 50, true);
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
    Data = new GReaderGincuvlDto();
    }

  #endregion // Read-Write data
  
  /***************************************************************************/
  #region Filters

  /// <summary>
  /// Nastaveni filtru pro hodnotu ‚uroven_vla’.
  /// </summary>
  [FilterAttribute(FilterColumn = "uroven_vla")]
  public GBaseFilter<GInt16> FilterUrovenVla
      {
      get
        {
        return m_FilterUrovenVla;
        }
      set
        {
        m_FilterUrovenVla = GAppLogicClient.CheckNullFilter(value);
        }
      }
  private GBaseFilter<GInt16> m_FilterUrovenVla = new GBaseFilter<GInt16>();


  /// <summary>
  /// Zjisti seznam nactenych filtru. Lze pretezovat, pokud je treba.
  /// </summary>
  /// <returns>Seznam filtru</returns>
  /// <remarks>
  /// Podle tohoto seznamu se vytvari <see cref="GAppLogicDataRequest"/>.
  /// </remarks>
  protected virtual GFilter_GFilterReaderGincuvl_GBaseFilter1 [] GetFilters ()
    {
    return new GFilter_GFilterReaderGincuvl_GBaseFilter1[]
      {
      new GFilter<GFilterReaderGincuvl, GInt16>(GFilterReaderGincuvl.uroven_vla,
          FilterUrovenVla),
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
    return new GAppLogicDataRequest<GFilter<GFilterReaderGincuvl>>()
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
  public DataTable ReadData (params GFilter_GFilterReaderGincuvl_GBaseFilter1 [] filters)
    {
    return ReadDbDataFiltered (GFilter_GFilterReaderGincuvl_GBaseFilter1.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

  /// <summary>
  /// Nacte data.
  /// </summary>
  /// <param name='filters'>Filtry, ktere budou zapracovany do WHERE klauzule</param>
  /// <returns>Nactene datove objekty</returns>
  protected virtual IEnumerable<GReaderGincuvlDto> ReadDbDataFiltered(params GFilter_GFilterReaderGincuvl_GBaseFilter1[] filters)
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
    return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGincuvl>>)c);
    }

  /// <summary>
  /// <see cref="IGDataReader.ReadData"/>
  /// </summary>
  public virtual GAppLogicData<GReaderGincuvlDto> ReadData(
        GAppLogicDataRequest<GFilter<GFilterReaderGincuvl>> c)
    {
    return new GAppLogicData<GReaderGincuvlDto>(c, 
        ReadDbDataFiltered(c.Filters));
    }

  /// <summary>
  /// Nastavi platna data podle radku z databaze.
  /// </summary>
  /// <param name='row'>Datovy radek</param>
  protected override void InternalSetData (DataRow row)
    {
    InternalSetData(row.ToDto<GReaderGincuvlDto>());
    }
  /// <summary>
  /// Nastavi platna data podle datoveho objektu.
  /// </summary>
  /// <param name='dto'>Datovy objekt</param>
  protected override void InternalSetData (IGDto dto)
    {
    InternalSetData((GReaderGincuvlDto)dto);
    }
  /// <summary>
  /// Nastavi platna data podle datoveho objektu.
  /// </summary>
  /// <param name='dto'>Datovy objekt</param>
  protected virtual void InternalSetData (GReaderGincuvlDto dto)
    {
    Data.uroven_vla = dto.uroven_vla;
    Data.uroven_vla_txt = dto.uroven_vla_txt.Trimmed;
    }
  /// <summary>
  /// Zkopiruje data z jineho readeru.
  /// </summary>
  /// <param name='from'>Ten, ze ktereho se zapisuji hodnoty</param>
  public void CopyFrom (GReaderGincuvl from)
    {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
    }

  /// <summary>
  /// Nastavi platna data podle zadaneho parametru.
  /// Pocita s tim, ze z databaaze vznikne maximalne jeden radek.
  /// </summary>
  /// <param name='uroven_vla'>Hodnota prvku klice</param>
  /// <returns>True pokud se podaril rekord najit, jinak false</returns>
  public bool SetValidData(GInt16 uroven_vla)
    {
    if (uroven_vla == null || uroven_vla.IsNull)
      {
      Clear();
      return false;
      }
    
    if (DataValid && uroven_vla.Equals(Data.uroven_vla))
      return true;
    GReaderGincuvl reader = this;
    IEnumerable<GReaderGincuvlDto> dtos = reader.ReadDbDataFiltered(new GFilter_GFilterReaderGincuvl_GBaseFilter1(GFilterReaderGincuvl.uroven_vla, uroven_vla));
    return base.SetValidData(dtos.FirstOrDefault());
    }

  /// <summary>
  /// Nastavi platna data podle zadanych hodnot.
  /// </summary>
  public bool SetValidData(GInt16 uroven_vla, GString uroven_vla_txt)
    {
    if (uroven_vla == null || uroven_vla.IsNull)
      {
      Clear();
      return false;
      }

    Data.uroven_vla = uroven_vla;
    Data.uroven_vla_txt = uroven_vla_txt;

    m_bDataValid = true;
    return true;
    }
  /// <summary>
  /// SetValidData
  /// </summary>
  public override void SetValidDataFromKeys(string[] keys)
    {
    SetValidData(GInt16.Parse(keys[0]));
    }

  /// <summary>
  /// Overi neulozenou hodnotu teto radiciho.
  /// </summary>
  /// <param name='o'>Hodnota</param>
  /// <returns><see cref="Interface.GReaderGincuvlDto"/></returns>
  public override object Verify (object o)
    {
    return Verify((GReaderGincuvlDto) o);
    }
  /// <summary>
  /// Overi neulozenou hodnotu teto radiciho.
  /// </summary>
  /// <param name='o'>Hodnota</param>
  public virtual GReaderGincuvlDto Verify (GReaderGincuvlDto o)
    {
    SetValidData (o.uroven_vla);
    return Data;
    }
  #endregion // Data reader methods
  }
}
