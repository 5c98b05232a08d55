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
  /// Aplikační datový reader pro tabulku úrovní konfigurace (Gginccfg).
  /// Naplňuje stavový hostitelský objekt <see cref="Telvovio.Adm.Interface.GGinccfgDto">GginccfgDto</see>.
  /// </summary>
  /// <remarks>
  /// Přístup k DB zajišťuje objekt vytvořený uživatelským procesem, dostupný přes vlastnost <see cref="Telvovio.Adm.Client.GReaderGinccfg.Reader">Reader</see>.
  /// </remarks>
  [DataSource(typeof(IGReaderGinccfg), typeof(GGinccfgDto), typeof(GFilterReaderGinccfg))]
  [Field("uroven_cfg", IsKey=true)]
  [Field("uroven_cfg_txt")]
  [Filter("uroven_cfg")]
  [Filter("pouze_platne", FilterType = typeof(GBoolean), IsValueFilter = true)]
  [GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  public class GReaderGinccfg : GDataReader, ELDENIAClientGenerator482
  {

    //------------------------------------------------------------------------
    //private & protected props & attributes & services

    /// <summary>
    /// Reader, který provádí přístup k DB.
    /// </summary>
    private IGReaderGinccfg m_Reader = null;
    /// <summary>
    /// Vlastnost Reader.
    /// </summary>
    protected virtual IGReaderGinccfg Reader
    {
      get
      {
        if (m_Reader == null)
          m_Reader = (IGReaderGinccfg) UserProcess.CreateObject(typeof(IGReaderGinccfg));
        return m_Reader;
      }
      set { m_Reader = value; }
    }

    /// <summary>
    /// Objekt, který nese data.
    /// </summary>
    public GGinccfgDto Data = new GGinccfgDto();

    /// <summary>
    /// Lokální filtr pro vlastnost <see cref="UrovenCfg"/>.
    /// </summary>
    private GBaseFilter<GInt16> m_FilterUrovenCfg = new GBaseFilter<GInt16>();
    /// <summary>
    /// Lokální filtr pro vlastnost <see cref="FilterPouzePlatne"/>.
    /// </summary>
    private GValueFilter<GBoolean> m_FilterPouzePlatne = new GValueFilter<GBoolean>();

    /// <summary>
    /// Konstruktor readeru.
    /// </summary>
    /// <param name="userProcess">Uživatelský proces.</param>
    public GReaderGinccfg(GUserProcess userProcess)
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
    public GInt16 UrovenCfg
    {
      get { return GInt16.Parse(Data.uroven_cfg, true); }
    }

    /// <returns>Vrací výsledek jako <see cref="Telvovio.General.GString">GString</see>.</returns>
    [Field]
    public GString UrovenCfgTxt
    {
      get { return GString.Parse(Data.uroven_cfg_txt, 50, true); }
    }

    //------------------------------------------------------------------------
    //private & protected methods

    /// <summary>
    /// Metoda zruší data readeru.
    /// </summary>
    protected override void InternalClear()
    {
      Data = new GGinccfgDto();
    }

    //------------------------------------------------------------------------
    //public methods

    /// <summary>
    /// Filtr pro vlastnost <see cref="UrovenCfg"/>, je určena pro nastavování filtru parametru čtecí metody.
    /// </summary> 
    [Filter(FilterColumn="uroven_cfg")]
    public GBaseFilter<GInt16> FilterUrovenCfg
    {
      get { return m_FilterUrovenCfg; }
      set 
      { 
        m_FilterUrovenCfg = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Filtr "pouze platné", je určena pro nastavování filtru parametru čtecí metody.
    /// </summary> 
    [Filter(FilterColumn="pouze_platne")]
    public GValueFilter<GBoolean> FilterPouzePlatne
    {
      get { return m_FilterPouzePlatne; }
      set 
      { 
        m_FilterPouzePlatne = GAppLogicClient.CheckNullFilter(value);
      }
    }

    /// <summary>
    /// Metoda vrací aktuálně nastavené instance filterů jako pole.
    /// </summary>
    /// <returns>Pole-filtrů používané pro čtecí metody.</returns>
    protected virtual GFilter<GFilterReaderGinccfg>[] GetFilters()
    {
      return new GFilter<GFilterReaderGinccfg>[]
      {
        new GFilter<GFilterReaderGinccfg, GInt16>(GFilterReaderGinccfg.uroven_cfg, this.FilterUrovenCfg),
        new GFilter<GFilterReaderGinccfg, GBoolean>(GFilterReaderGinccfg.pouze_platne, this.FilterPouzePlatne)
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
      return new GAppLogicDataRequest<GFilter<GFilterReaderGinccfg>> { Filters = GetFilters() };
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
    public DataTable ReadData(params GFilter<GFilterReaderGinccfg>[] filters)
    {
      return GDtoConverter.ToDataTable(ReadDbDataFiltered(GFilter<GFilterReaderGinccfg>.JoinFilters(GetFilters(), filters)));
    }

    /// <summary>
    /// Metoda čte data z DB.
    /// </summary>
    /// <param name="filters">Pole - filtry čtecí metody.</param>
    /// <returns>Data jako kolekce DTO.</returns>
    protected virtual IEnumerable<GGinccfgDto> ReadDbDataFiltered(params GFilter<GFilterReaderGinccfg>[] filters)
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
      return ReadData((GAppLogicDataRequest<GFilter<GFilterReaderGinccfg>>)c);
    }

    /// <summary>
    /// Metoda provádí filtrované čtení dat a vytváří transportní instanci typu <see cref="GAppLogicData{GFilter}">GAppLogicData</see>.
    /// Je určena k voláním z generických metod.
    /// </summary>
    /// <param name="c">Datový kontejner poskytnut metodou <see cref="GReaderGinccfg.CreateRequest">CreateRequest</see>.</param>
    /// <returns>Instance GAppLogicData vedena jako instance rozhraní <see cref="Telvovio.General.ApplicationInterface.IGAppLogicData">IGAppLogicData</see>.</returns>
    public virtual GAppLogicData<GGinccfgDto> ReadData(GAppLogicDataRequest<GFilter<GFilterReaderGinccfg>> c)
    {
      return new GAppLogicData<GGinccfgDto>(c, ReadDbDataFiltered(c.Filters));
    }

    /// <summary>
    /// Metoda převede řádek na dto objekt a transportuje jeho data do dat readeru.
    /// </summary>
    /// <param name="row">DataRow.</param>
    protected override void InternalSetData(DataRow row)
    {
      InternalSetData(GDtoConverter.ToDto<GGinccfgDto>(row));
    }

    /// <summary>Metoda transportuje data z dto objektu do dat readeru.</summary>
    /// <param name="dto">Dto objekt.</param>
    protected override void InternalSetData(IGDto dto)
    {
      InternalSetData((GGinccfgDto)dto);
    }

    /// <summary>
    /// Metoda transportuje data z instance Dto objektu do instance objektu dat.
    /// </summary>
    /// <param name="dto">Instance DTO.</param>
    protected virtual void InternalSetData(GGinccfgDto dto)
    {
      Data.uroven_cfg = dto.uroven_cfg;
      Data.uroven_cfg_txt = dto.uroven_cfg_txt.Trimmed;
    }

    /// <summary>
    /// Metoda kopíruje data rozhraní z jedné instance readeru do druhé.
    /// </summary>
    /// <param name="from">Reader, ze kterého se kopíruje.</param>
    public void CopyFrom(GReaderGinccfg from)
    {
      Data = GDtoConverter.DeepClone(from.Data);
      m_bDataValid = from.DataValid;
    }

    /// <summary>
    /// Metoda nastavuje data readeru na základě specifikovaných parametrů
    /// </summary>
    /// <param name="uroven_cfg">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGinccfg.UrovenCfg">klíče UrovenCfg</see>.</param>
    /// <param name="uroven_cfg_txt">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGinccfg.UrovenCfgTxt">vlastnosti UrovenCfgTxt</see>.</param>
    /// <returns>True pokud IsValidData jsou nyní platná.</returns>
    public bool SetValidData(GInt16 uroven_cfg, GString uroven_cfg_txt)
    {
      if (uroven_cfg == null || uroven_cfg.IsNull)
      {
        Clear();
        return false;
      }
      Data.uroven_cfg = uroven_cfg;
      Data.uroven_cfg_txt = uroven_cfg_txt;
      
      m_bDataValid = true;
      return true;
    }

    /// <summary>
    /// Metoda nastavuje data readeru na základě specifikovaných parametrů
    /// </summary>
    /// <param name="uroven_cfg">Dodaný parametr, kterým se nastavuje hodnota <see cref="Telvovio.Adm.Client.GReaderGinccfg.UrovenCfg">klíče UrovenCfg</see>.</param>
    /// <returns>True pokud IsValidData jsou nyní platná.</returns>
    public bool SetValidData(GInt16 uroven_cfg)
    {
      if (uroven_cfg == null || uroven_cfg.IsNull)
      {
        Clear();
        return false;
      }

      if (DataValid && uroven_cfg.Equals(Data.uroven_cfg))
        return true;

      IEnumerable<GGinccfgDto> data = ReadDbDataFiltered(new GFilter<GFilterReaderGinccfg>(GFilterReaderGinccfg.uroven_cfg, uroven_cfg));
      return SetValidData(data.FirstOrDefault());
    }

    /// <summary>
    /// Metoda nastavuje data na základě klíčů (parm).
    /// </summary>
    /// <param name="keys">Pole klíčů platných pro tento reader: 0 - UrovenCfg.</param>
    public override void SetValidDataFromKeys(string[] keys)
    {
      SetValidData(GInt16.Parse(keys[0]));
    }

    /// <summary>
    /// Metoda verifikuje data readeru na základě specifikovaných instancí dto a pokusí se o nastavení IsValidData.
    /// </summary>
    /// <param name="o">Datový objekt, instancován jako <see cref="Telvovio.Adm.Interface.GGinccfgDto">GGinccfgDto</see>.</param>
    /// <returns>Data na základě requestovaných dat (DTO objekt), jako <see cref="Telvovio.Adm.Interface.GGinccfgDto">GGinccfgDto</see>.</returns>
    public override object Verify(object o)
    {
      return Verify((GGinccfgDto) o);
    }

    /// <summary>
    /// Metoda verifikuje data readeru na základě specifikované vazební instance DTO a pokusí se o nastavení IsValidData.
    /// </summary> 
    /// <param name="o">Datový objekt - <see cref="Telvovio.Adm.Interface.GGinccfgDto">GGinccfgDto</see>.</param>
    /// <returns>Data na základě requestovaných dat (DTO objekt), jako <see cref="Telvovio.Adm.Interface.GGinccfgDto">GGinccfgDto</see>.</returns>
    public virtual GGinccfgDto Verify(GGinccfgDto o)
    {
      SetValidData(o.uroven_cfg);

      return Data;
    }
  }
}
