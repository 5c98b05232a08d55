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
  /// Aplikační datový reader pro tabulku typů dat (Gincdat).
  /// Naplňuje stavový hostitelský objekt <see cref="Telvovio.Adm.Interface.GGincdatDto">GincdatDto</see>.
  /// </summary>
  /// <remarks>
  /// Přístup k DB zajišťuje objekt vytvořený uživatelským procesem, dostupný přes vlastnost <see cref="Telvovio.Adm.Client.GReaderGincdat.Reader">Reader</see>.
  /// </remarks>
  [DataSource(typeof(IGReaderGincdat), typeof(GGincdatDto), typeof(GFilterReaderGincdat))]
  [Field("dat_typ", IsKey=true)]
  [Field("dat_typ_txt")]
  [Filter("dat_typ")]
  [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
  public class GReaderGincdat : GDataReader, ELDENIAClientGenerator482
  {

    //------------------------------------------------------------------------
    //private & protected props & attributes & services

    /// <summary>
    /// Reader, který provádí přístup k DB.
    /// </summary>
    private IGReaderGincdat m_Reader = null;
    /// <summary>
    /// Vlastnost Reader.
    /// </summary>
    protected virtual IGReaderGincdat Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGReaderGincdat) UserProcess.CreateObject(typeof(IGReaderGincdat));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    /// <summary>
    /// Objekt, který nese data.
    /// </summary>
    public GGincdatDto Data = new GGincdatDto();

    /// <summary>
    /// Lokální filtr pro vlastnost <see cref="DatTyp"/>.
    /// </summary>
    private GBaseFilter<GInt16> m_FilterDatTyp = new GBaseFilter<GInt16>();
    /// <summary>
    /// Konstruktor readeru.
    /// </summary>
    /// <param name="userProcess">Uživatelský proces.</param>
    public GReaderGincdat(GUserProcess userProcess)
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
    public GInt16 DatTyp
    {
      get { return GInt16.Parse(Data.dat_typ, true); }
    }

    /// <returns>Vrací výsledek jako <see cref="Telvovio.General.GString">GString</see>.</returns>
    [Field]
    public GString DatTypTxt
    {
      get { return GString.Parse(Data.dat_typ_txt, 50, true); }
    }

    //------------------------------------------------------------------------
    //private & protected methods

    /// <summary>
    /// Metoda zruší data readeru.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GGincdatDto();
    }

    //------------------------------------------------------------------------
    //public methods

    /// <summary>
    /// Filtr pro vlastnost <see cref="DatTyp"/>, je určena pro nastavování filtru parametru čtecí metody.
    /// </summary> 
    [Filter(FilterColumn="dat_typ")]
    public GBaseFilter<GInt16> FilterDatTyp
    {
      get { return m_FilterDatTyp; }
      set 
      { 
        m_FilterDatTyp = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Metoda vrací aktuálně nastavené instance filterů jako pole.
    /// </summary>
    /// <returns>Pole-filtrů používané pro čtecí metody.</returns>
    protected virtual GFilter<GFilterReaderGincdat>[] GetFilters()
    {
      return new GFilter<GFilterReaderGincdat>[]
      {
        new GFilter<GFilterReaderGincdat, GInt16>(GFilterReaderGincdat.dat_typ, this.FilterDatTyp)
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
      return new GAppLogicDataRequest<GFilter<GFilterReaderGincdat>> { Filters = GetFilters() };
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
    public DataTable ReadData(params GFilter<GFilterReaderGincdat>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGincdat>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// Metoda čte data z DB.
    /// </summary>
    /// <param name="filters">Pole - filtry čtecí metody.</param>
    /// <returns>Data jako kolekce DTO.</returns>
    protected virtual IEnumerable<GGincdatDto> ReadDbDataFiltered(params GFilter<GFilterReaderGincdat>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGincdat>>)c);
    }

    /// <summary>
    /// Metoda provádí filtrované čtení dat a vytváří transportní instanci typu <see cref="GAppLogicData{GFilter}">GAppLogicData</see>.
    /// Je určena k voláním z generických metod.
    /// </summary>
    /// <param name="c">Datový kontejner poskytnut metodou <see cref="GReaderGincdat.CreateRequest">CreateRequest</see>.</param>
    /// <returns>Instance GAppLogicData vedena jako instance rozhraní <see cref="Telvovio.General.ApplicationInterface.IGAppLogicData">IGAppLogicData</see>.</returns>
    public virtual GAppLogicData<GGincdatDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGincdat>> c)
    {
      return new GAppLogicData<GGincdatDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// Metoda převede řádek na dto objekt a transportuje jeho data do dat readeru.
    /// </summary>
    /// <param name="row">DataRow.</param>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GGincdatDto>(row));
    }

    /// <summary>Metoda transportuje data z dto objektu do dat readeru.</summary>
    /// <param name="dto">Dto objekt.</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GGincdatDto)dto);
    }

    /// <summary>
    /// Metoda transportuje data z instance Dto objektu do instance objektu dat.
    /// </summary>
    /// <param name="dto">Instance DTO.</param>
    protected virtual void InternalSetData(GGincdatDto dto)
    {
      Data.dat_typ = dto.dat_typ;
      Data.dat_typ_txt = dto.dat_typ_txt.Trimmed;
    }

    /// <summary>
    /// Metoda kopíruje data rozhraní z jedné instance readeru do druhé.
    /// </summary>
    /// <param name="from">Reader, ze kterého se kopíruje.</param>
    public void CopyFrom(GReaderGincdat from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Metoda nastavuje data readeru na základě specifikovaných parametrů
    /// </summary>
    /// <param name="dat_typ">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGincdat.DatTyp">klíče DatTyp</see>.</param>
    /// <param name="dat_typ_txt">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGincdat.DatTypTxt">vlastnosti DatTypTxt</see>.</param>
    /// <returns>True pokud IsValidData jsou nyní platná.</returns>
    public bool SetValidData(GInt16 dat_typ, GString dat_typ_txt)
    {
      if (dat_typ == null || dat_typ.IsNull)
      {
        Clear();
        return false;
      }
      Data.dat_typ = dat_typ;
      Data.dat_typ_txt = dat_typ_txt;
      
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Metoda nastavuje data readeru na základě specifikovaných parametrů
    /// </summary>
    /// <param name="dat_typ">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGincdat.DatTyp">klíče DatTyp</see>.</param>
    /// <returns>True pokud IsValidData jsou nyní platná.</returns>
    public bool SetValidData(GInt16 dat_typ)
    {
      if (dat_typ == null || dat_typ.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && dat_typ.Equals(Data.dat_typ))
        return true;

      IEnumerable<GGincdatDto> data = ReadDbDataFiltered(new GFilter<GFilterReaderGincdat>(GFilterReaderGincdat.dat_typ, dat_typ));
      return SetValidData(data.FirstOrDefault());
    }

    /// <summary>
    /// Metoda nastavuje data na základě klíčů (parm).
    /// </summary>
    /// <param name="keys">Pole klíčů platných pro tento reader: 0 - DatTyp.</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>
    /// Metoda verifikuje data readeru na základě specifikovaných instancí dto a pokusí se o nastavení IsValidData.
    /// </summary>
    /// <param name="o">Datový objekt, instancován jako <see cref="Telvovio.Adm.Interface.GGincdatDto">GGincdatDto</see>.</param>
    /// <returns>Data na základě requestovaných dat (DTO objekt), jako <see cref="Telvovio.Adm.Interface.GGincdatDto">GGincdatDto</see>.</returns>
    public override object Verify(object o)
    {
      return Verify((GGincdatDto) o);
    }

    /// <summary>
    /// Metoda verifikuje data readeru na základě specifikované vazební instance DTO a pokusí se o nastavení IsValidData.
    /// </summary> 
    /// <param name="o">Datový objekt - <see cref="Telvovio.Adm.Interface.GGincdatDto">GGincdatDto</see>.</param>
    /// <returns>Data na základě requestovaných dat (DTO objekt), jako <see cref="Telvovio.Adm.Interface.GGincdatDto">GGincdatDto</see>.</returns>
    public virtual GGincdatDto Verify(GGincdatDto o)
    {
      SetValidData(o.dat_typ);

      return Data;
    }
  }
}
