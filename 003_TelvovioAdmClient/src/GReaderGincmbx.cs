using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Client
{
  /// <summary>
  /// Aplikační datový reader pro tabulku typů schránek (Gincmbx).
  /// Naplňuje stavový hostitelský objekt <see cref="Telvovio.Adm.Interface.GGincmbxDto">GincmbxDto</see>.
  /// </summary>
  /// <remarks>
  /// Přístup k DB zajišťuje objekt vytvořený uživatelským procesem, dostupný přes vlastnost <see cref="Telvovio.Adm.Client.GReaderGincmbx.Reader">Reader</see>.
  /// </remarks>
  [DataSource(typeof(IGReaderGincmbx), typeof(GGincmbxDto), typeof(GFilterReaderGincmbx))]
  [Field("typ_mbx", IsKey=true)]
  [Field("typ_mbx_txt")]
  [Filter("typ_mbx")]
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderGincmbx : GDataReader, ELDENIAClientGenerator482
  {

    //------------------------------------------------------------------------
    //private & protected props & attributes & services

    /// <summary>
    /// Reader, který provádí přístup k DB.
    /// </summary>
    private IGReaderGincmbx m_Reader = null;
    /// <summary>
    /// Vlastnost Reader.
    /// </summary>
    protected virtual IGReaderGincmbx Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGReaderGincmbx) UserProcess.CreateObject(typeof(IGReaderGincmbx));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    /// <summary>
    /// Objekt, který nese data.
    /// </summary>
    public GGincmbxDto Data = new GGincmbxDto();

    /// <summary>
    /// Lokální filtr pro vlastnost <see cref="TypMbx"/>.
    /// </summary>
    private GBaseFilter<GInt16> m_FilterTypMbx = new GBaseFilter<GInt16>();
    /// <summary>
    /// Konstruktor readeru.
    /// </summary>
    /// <param name="userProcess">Uživatelský proces.</param>
    public GReaderGincmbx(GUserProcess userProcess)
      : base(userProcess)
    {
    }

    /// <summary>
    /// Metoda vrací data.
    /// </summary>
    /// <returns>Data - typicky DTO readeru.</returns>
    public override object GetDto()
    {
      return Data;
    }

    //------------------------------------------------------------------------
    //public props

    /// <summary>
    /// jednoznačný klíč, přímo odpovídající DB
    /// </summary>
    /// <returns>Vrací výsledek jako <see cref="Telvovio.General.GInt16">GInt16</see>.</returns>
    [Field(IsKey=true)]
    public GInt16 TypMbx
    {
      get { return GInt16.Parse(Data.typ_mbx, true); }
    }

    /// <returns>Vrací výsledek jako <see cref="Telvovio.General.GString">GString</see>.</returns>
    [Field]
    public GString TypMbxTxt
    {
      get { return GString.Parse(Data.typ_mbx_txt, 50, true); }
    }

    //------------------------------------------------------------------------
    //private & protected methods

    /// <summary>
    /// Metoda zruší data readeru.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GGincmbxDto();
    }

    //------------------------------------------------------------------------
    //public methods

    /// <summary>
    /// Filtr pro vlastnost <see cref="TypMbx"/>, je určena pro nastavování filtru parametru čtecí metody.
    /// </summary> 
    [Filter(FilterColumn="typ_mbx")]
    public GBaseFilter<GInt16> FilterTypMbx
    {
      get { return m_FilterTypMbx; }
      set 
      { 
        m_FilterTypMbx = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Metoda vrací aktuálně nastavené instance filterů jako pole.
    /// </summary>
    /// <returns>Pole-filtrů používané pro čtecí metody.</returns>
    protected virtual GFilter<GFilterReaderGincmbx>[] GetFilters()
    {
      return new GFilter<GFilterReaderGincmbx>[]
      {
        new GFilter<GFilterReaderGincmbx, GInt16>(GFilterReaderGincmbx.typ_mbx, this.FilterTypMbx)
      };
    }

    /// <summary>
    /// Metoda vytvoří instanci IGAppLogicDataRequest s aktuálně nastavenými filtry.
    /// </summary>
    /// <remarks>Použití: předpokládá se, že se vyzvedne instance <see cref="Telvovio.General.ApplicationInterface.IGAppLogicDataRequest">IGAppLogicDataRequest</see>,
    /// která se poté předá metodě ReadData.</remarks>
    /// <returns>Pole filterů jako instance <see cref="Telvovio.General.ApplicationInterface.IGAppLogicDataRequest">IGAppLogicDataRequest</see>.</returns>
    public override IGAppLogicDataRequest CreateRequest()
    {
      return new GAppLogicDataRequest<GFilter<GFilterReaderGincmbx>> { Filters = GetFilters() };
    }

    /// <summary>
    /// Metoda přečte data z DB podle aktuálně nastavených filtrů.
    /// </summary>
    /// <returns>Data v podobě DataTable.</returns> 
    protected override DataTable ReadDbData()
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>
    /// Metoda čte pomocí pole filterů.
    /// </summary>
    /// <param name="filters">Pole - filtry čtecí metody.</param>
    /// <returns>Data v podobě DataTable.</returns> 
    public DataTable ReadData(params GFilter<GFilterReaderGincmbx>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGincmbx>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// Metoda čte data z DB.
    /// </summary>
    /// <param name="filters">Pole - filtry čtecí metody.</param>
    /// <returns>Data jako kolekce DTO.</returns>
    protected virtual IEnumerable<GGincmbxDto> ReadDbDataFiltered(params GFilter<GFilterReaderGincmbx>[] filters)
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

    /// <summary>
    /// Please see <see cref="Telvovio.General.ApplicationInterface.IGAppLogicData.ReadData">ReadData</see>.
    /// </summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
    {
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGincmbx>>)c);
    }

    /// <summary>
    /// Metoda provádí filtrované čtení dat a vytváří transportní instanci typu <see cref="GAppLogicData{GFilter}">GAppLogicData</see>.
    /// Je určena k voláním z generických metod.
    /// </summary>
    /// <param name="c">Datový kontejner poskytnut metodou <see cref="GReaderGincmbx.CreateRequest">CreateRequest</see>.</param>
    /// <returns>Instance GAppLogicData vedena jako instance rozhraní <see cref="Telvovio.General.ApplicationInterface.IGAppLogicData">IGAppLogicData</see>.</returns>
    public virtual GAppLogicData<GGincmbxDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGincmbx>> c)
    {
      return new GAppLogicData<GGincmbxDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// Metoda převede řádek na dto objekt a transportuje jeho data do dat readeru.
    /// </summary>
    /// <param name="row">DataRow.</param>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GGincmbxDto>(row));
    }

    /// <summary>Metoda transportuje data z dto objektu do dat readeru.</summary>
    /// <param name="dto">Dto objekt.</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GGincmbxDto)dto);
    }

    /// <summary>
    /// Metoda transportuje data z instance Dto objektu do instance objektu dat.
    /// </summary>
    /// <param name="dto">Instance DTO.</param>
    protected virtual void InternalSetData(GGincmbxDto dto)
    {
      Data.typ_mbx = dto.typ_mbx;
      Data.typ_mbx_txt = dto.typ_mbx_txt.Trimmed;
    }

    /// <summary>
    /// Metoda kopíruje data rozhraní z jedné instance readeru do druhé.
    /// </summary>
    /// <param name="from">Reader, ze kterého se kopíruje.</param>
    public void CopyFrom(GReaderGincmbx from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Metoda nastavuje data readeru na základě specifikovaných parametrů
    /// </summary>
    /// <param name="typ_mbx">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGincmbx.TypMbx">klíče TypMbx</see>.</param>
    /// <param name="typ_mbx_txt">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGincmbx.TypMbxTxt">vlastnosti TypMbxTxt</see>.</param>
    /// <returns>True pokud IsValidData jsou nyní platná.</returns>
    public bool SetValidData(GInt16 typ_mbx, GString typ_mbx_txt)
    {
      if (typ_mbx == null || typ_mbx.IsNull)
      {
        Clear();
        return false;
      }
      Data.typ_mbx = typ_mbx;
      Data.typ_mbx_txt = typ_mbx_txt;
      
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Metoda nastavuje data readeru na základě specifikovaných parametrů
    /// </summary>
    /// <param name="typ_mbx">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGincmbx.TypMbx">klíče TypMbx</see>.</param>
    /// <returns>True pokud IsValidData jsou nyní platná.</returns>
    public bool SetValidData(GInt16 typ_mbx)
    {
      if (typ_mbx == null || typ_mbx.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && typ_mbx.Equals(Data.typ_mbx))
        return true;

      IEnumerable<GGincmbxDto> data = ReadDbDataFiltered(new GFilter<GFilterReaderGincmbx>(GFilterReaderGincmbx.typ_mbx, typ_mbx));
      return SetValidData(data.FirstOrDefault());
    }

    /// <summary>
    /// Metoda nastavuje data na základě klíčů (parm).
    /// </summary>
    /// <param name="keys">Pole klíčů platných pro tento reader: 0 - TypMbx.</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>
    /// Metoda verifikuje data readeru na základě specifikovaných instancí dto a pokusí se o nastavení IsValidData.
    /// </summary>
    /// <param name="o">Datový objekt, instancován jako <see cref="Telvovio.Adm.Interface.GGincmbxDto">GGincmbxDto</see>.</param>
    /// <returns>Data na základě requestovaných dat (DTO objekt), jako <see cref="Telvovio.Adm.Interface.GGincmbxDto">GGincmbxDto</see>.</returns>
    public override object Verify(object o)
    {
      return Verify((GGincmbxDto) o);
    }

    /// <summary>
    /// Metoda verifikuje data readeru na základě specifikované vazební instance DTO a pokusí se o nastavení IsValidData.
    /// </summary> 
    /// <param name="o">Datový objekt - <see cref="Telvovio.Adm.Interface.GGincmbxDto">GGincmbxDto</see>.</param>
    /// <returns>Data na základě requestovaných dat (DTO objekt), jako <see cref="Telvovio.Adm.Interface.GGincmbxDto">GGincmbxDto</see>.</returns>
    public virtual GGincmbxDto Verify(GGincmbxDto o)
    {
      SetValidData(o.typ_mbx);

      return Data;
    }
  }
}
