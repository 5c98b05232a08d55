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
using GGincsveDto = Telvovio.Adm.Interface.GGincsveDto;
using IGReaderGincsve = Telvovio.Adm.Interface.IGReaderGincsve;
using GFilterGincsve = Telvovio.Adm.Interface.GFilterGincsve;
using GFilter_GFilterGincsve_GBaseFilter1 = Telvovio.General.GFilter<Telvovio.Adm.Interface.GFilterGincsve>;
#endregion // Hlavicky souboru

// <summary>
// Razeni sloupcu v SELECT klauzili:
//  svetadil - svetadil
//  svetadil_txt - svetadil_txt
// </summary>
[GeneratedCode("ELDENIAClientGenerator482", "482.68.0.0")]
[DataSourceAttribute(typeof(IGReaderGincsve),
		typeof(GGincsveDto),
		typeof(GFilterGincsve))]
[FieldAttribute("svetadil", IsKey = true)]
[FieldAttribute("svetadil_txt")]
[FilterAttribute("svetadil")]
public class GReaderGincsve
  : GDataReader
  , General.GeneratedBy.ELDENIAClientGenerator482
  {
  /***************************************************************************/
  #region Read-Only data

  /// <summary>
  /// Reader pro cteni dat
  /// </summary>
  protected virtual IGReaderGincsve Reader
    {
    get
      {
      if (m_Reader == null)
        m_Reader = (IGReaderGincsve)UserProcess.CreateObject(
            typeof(IGReaderGincsve));

      return m_Reader;
      }
    set
      {
      m_Reader = value;
      }
    }
  private IGReaderGincsve m_Reader = null;

  /// <summary>
  /// Data - prave nactena data
  /// </summary>
  public GGincsveDto Data = new GGincsveDto();

  #endregion // Read-Only data 
  /***************************************************************************/
  #region Konstruktory

  /// <summary>
  /// Konstruktor
  /// </summary>
  /// <param name='userProcess'>User proces</param>
  public GReaderGincsve(GUserProcess userProcess)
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
  /// Podle HFPrg 3088:
  /// Svetadil
  /// </summary>
  [FieldAttribute(IsKey = true)]
  public GInt16 Svetadil
    {
    get
      {
      return GInt16.Parse(Data.svetadil, true);
      }
    }
  /// <summary>
  /// Podle HFPrg 3092:
  /// Nazev svetadla
  /// </summary>
  [FieldAttribute]
  public GString SvetadilTxt
    {
    get
      {
      return GString.Parse(Data.svetadil_txt, 50, true);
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
    Data = new GGincsveDto();
    }

  #endregion // Read-Write data
  
  /***************************************************************************/
  #region Filters

  /// <summary>
  /// Nastaveni filtru pro hodnotu ‚svetadil’.
  /// </summary>
  [FilterAttribute(FilterColumn = "svetadil")]
  public GBaseFilter<GInt16> FilterSvetadil
      {
      get
        {
        return m_FilterSvetadil;
        }
      set
        {
        m_FilterSvetadil = GAppLogicClient.CheckNullFilter(value);
        }
      }
  private GBaseFilter<GInt16> m_FilterSvetadil = new GBaseFilter<GInt16>();


  /// <summary>
  /// Zjisti seznam nactenych filtru. Lze pretezovat, pokud je treba.
  /// </summary>
  /// <returns>Seznam filtru</returns>
  /// <remarks>
  /// Podle tohoto seznamu se vytvari <see cref="GAppLogicDataRequest"/>.
  /// </remarks>
  protected virtual GFilter_GFilterGincsve_GBaseFilter1 [] GetFilters ()
    {
    return new GFilter_GFilterGincsve_GBaseFilter1[]
      {
      new GFilter<GFilterGincsve, GInt16>(GFilterGincsve.svetadil,
          FilterSvetadil),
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
    return new GAppLogicDataRequest<GFilter<GFilterGincsve>>()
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
  public DataTable ReadData (params GFilter_GFilterGincsve_GBaseFilter1 [] filters)
    {
    return ReadDbDataFiltered (GFilter_GFilterGincsve_GBaseFilter1.JoinFilters(GetFilters(), filters)).ToDataTable();
    }

  /// <summary>
  /// Nacte data.
  /// </summary>
  /// <param name='filters'>Filtry, ktere budou zapracovany do WHERE klauzule</param>
  /// <returns>Nactene datove objekty</returns>
  protected virtual IEnumerable<GGincsveDto> ReadDbDataFiltered(params GFilter_GFilterGincsve_GBaseFilter1[] filters)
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
    return ReadData((GAppLogicDataRequest<GFilter<GFilterGincsve>>)c);
    }

  /// <summary>
  /// <see cref="IGDataReader.ReadData"/>
  /// </summary>
  public virtual GAppLogicData<GGincsveDto> ReadData(
        GAppLogicDataRequest<GFilter<GFilterGincsve>> c)
    {
    return new GAppLogicData<GGincsveDto>(c, 
        ReadDbDataFiltered(c.Filters));
    }

  /// <summary>
  /// Nastavi platna data podle radku z databaze.
  /// </summary>
  /// <param name='row'>Datovy radek</param>
  protected override void InternalSetData (DataRow row)
    {
    InternalSetData(row.ToDto<GGincsveDto>());
    }
  /// <summary>
  /// Nastavi platna data podle datoveho objektu.
  /// </summary>
  /// <param name='dto'>Datovy objekt</param>
  protected override void InternalSetData (IGDto dto)
    {
    InternalSetData((GGincsveDto)dto);
    }
  /// <summary>
  /// Nastavi platna data podle datoveho objektu.
  /// </summary>
  /// <param name='dto'>Datovy objekt</param>
  protected virtual void InternalSetData (GGincsveDto dto)
    {
    Data.svetadil = dto.svetadil;
    Data.svetadil_txt = dto.svetadil_txt.Trimmed;
    }
  /// <summary>
  /// Zkopiruje data z jineho readeru.
  /// </summary>
  /// <param name='from'>Ten, ze ktereho se zapisuji hodnoty</param>
  public void CopyFrom (GReaderGincsve from)
    {
    Data = GDtoConverter.DeepClone(from.Data);
    m_bDataValid = from.DataValid;
    }

  /// <summary>
  /// Nastavi platna data podle zadaneho parametru.
  /// Pocita s tim, ze z databaaze vznikne maximalne jeden radek.
  /// </summary>
  /// <param name='svetadil'>Hodnota prvku klice</param>
  /// <returns>True pokud se podaril rekord najit, jinak false</returns>
  public bool SetValidData(GInt16 svetadil)
    {
    if (svetadil == null || svetadil.IsNull)
      {
      Clear();
      return false;
      }
    
    if (DataValid && svetadil.Equals(Data.svetadil))
      return true;
    GReaderGincsve reader = this;
    IEnumerable<GGincsveDto> dtos = reader.ReadDbDataFiltered(new GFilter_GFilterGincsve_GBaseFilter1(GFilterGincsve.svetadil, svetadil));
    return base.SetValidData(dtos.FirstOrDefault());
    }

  /// <summary>
  /// Nastavi platna data podle zadanych hodnot.
  /// </summary>
  public bool SetValidData(GInt16 svetadil, GString svetadil_txt)
    {
    if (svetadil == null || svetadil.IsNull)
      {
      Clear();
      return false;
      }

    Data.svetadil = svetadil;
    Data.svetadil_txt = svetadil_txt;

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
  /// <returns><see cref="Interface.GGincsveDto"/></returns>
  public override object Verify (object o)
    {
    return Verify((GGincsveDto) o);
    }
  /// <summary>
  /// Overi neulozenou hodnotu teto radiciho.
  /// </summary>
  /// <param name='o'>Hodnota</param>
  public virtual GGincsveDto Verify (GGincsveDto o)
    {
    SetValidData (o.svetadil);
    return Data;
    }
  #endregion // Data reader methods
  }
}
