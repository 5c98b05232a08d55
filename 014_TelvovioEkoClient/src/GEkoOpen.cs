using System.Collections.Generic;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Provádění servisních procedur pro otevření nového roku v EKO
  /// </summary>
  public class GEkoOpen : GAppLogicClient
  {
    #region Declarations

    private IGEkoOpen m_oAppLogic;

    #endregion Declarations

    #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="GEkoOpen"/> class.
    /// </summary>
    public GEkoOpen(GUserProcess userProcess):base(userProcess)
    {
      m_oAppLogic = (IGEkoOpen)UserProcess.CreateObject(typeof(IGEkoOpen));
    }
    #endregion Constructors

    #region Methods
    public ControlsLogic.Interface.GEkosicoDataSet.SeznamDataTable IcaKOtevreni(bool pouzeAktivni)
    {
      return m_oAppLogic.IcaKOtevreni(pouzeAktivni);
    }

    public IEnumerable<GEkosicoDto> IcaKOtevreniLK(bool pouzeAktivni, GInt16 rokPrev)
    {
      return m_oAppLogic.IcaKOtevreniLK(pouzeAktivni, rokPrev);
    }

    public DataTable Pokus()
    {
      // The server method is called twice and only the second result is returned.
      m_oAppLogic.Pokus();
      return m_oAppLogic.Pokus(); 
    }

    /// <summary>
    /// Určuje, zda jsou již založeny soubory ekoscfu a ekobplvtza. Přičemž se jedná o rozvrhovací konfigurační soubory otevřeného roku.
    /// </summary>
    public int Pocetccfu()
    {
      return m_oAppLogic.Pocetccfu();
    }
    /// <summary>
    /// Určuje, zda jsou již založeny soubory ekoscfu a ekobplvtza. Přičemž se jedná o rozvrhovací konfigurační soubory
    /// konkretního roku, tak když by byla navazující verze, tak může být pro nový rok již záloženo a proto se provádějí
    /// obsahové operace by atributum 'rok' nebylo nastavené na 0.
    /// </summary>
    public int Pocetscfu(GInt16 rok)
    {
      return m_oAppLogic.Pocetscfu(rok);
    }

    public void UpdateCfuDataset(GEkoscfuDataSet.SeznamDataTable dt, bool standard)
    {
      m_oAppLogic.UpdateCfuDataset(dt, standard);
    }

    public void UpdateEkodcfuDataset(Interface.GEkodcfuDataSet.SeznamDataTable dt, bool standard)
    {
      m_oAppLogic.UpdateEkodcfuDataset(dt, standard);
    }

    /// <summary>
    /// Smazání jednoho záznamu v ekodcfu, DataSetem v rámci rozšíření o Delete
    /// </summary>
    public void DeleteEkodcfuDatasetRow(Interface.GEkodcfuDataSet.SeznamRow r, bool standard)
    {
      m_oAppLogic.DeleteEkodcfuDatasetRow(r, standard);
    }

    public GEkodcfuDataSet.SeznamDataTable EkodcfuDataset(GEkoscfuDataSet.SeznamRow r, bool standard)
    {
      return m_oAppLogic.EkodcfuDataset(r, standard);
    }
    
    public GEkoscfuDataSet.SeznamDataTable CfuDataset(GString cfu, GInt16 rok, bool standard)
    {
      return m_oAppLogic.CfuDataset(cfu, rok, standard);
    }

    public GEkoscfuDataSet.SeznamDataTable CfuDatasetAll(GString cfu, GInt16 rok, bool standard)
    {
      return m_oAppLogic.CfuDatasetAll(cfu, rok, standard);
    }
    /// <summary>
    /// Zjišťuje počet záznamů v konfiguracích EKODCFU pro rozvrhy.
    /// </summary>
    public int Pocetdcfu(GInt16 rok)
    {
      return m_oAppLogic.Pocetdcfu(rok);
    }


    /// <summary>
    /// Zjišťuje počet záznamů v konfiguracích EKODCFU pro rozvrhy pro IČO.
    /// </summary>
    public int Pocetdico(GInt16 rok, GString ico)
    {
      return m_oAppLogic.Pocetdico(rok, ico);
    }

    public bool CfsExists(GString ixsSax)
    {
      return m_oAppLogic.CfsExists(ixsSax);
    }

    /// <summary>
    /// The rok parameter is a GInt32, unlike the GInt16 years used elsewhere in this class.
    /// </summary>
    public GString Vrat_cfu(GString ico, GInt32 rok)
    {
      return m_oAppLogic.Vrat_cfu(ico, rok);
    }

    public GEkocktsDataSet.SeznamDataTable SeznamEkockts(GString cfu)
    {
      // The code is converted to string before the call, unlike the overload that takes a year and
      // IČO.
      return m_oAppLogic.SeznamEkockts((string)cfu);
    }

    public GBplvtzaDataSet.SeznamDataTable SeznamBplvtza(GInt16 rok, bool standard)
    {
      return m_oAppLogic.SeznamBplvtza(rok, standard);
    }

    /// <summary>
    /// Seznam přihlášených rozpracovaných účetních knih pro daný rok a IČO.
    /// </summary>
    public GEkosdrrDataSet.SeznamDataTable SeznamEkosdrr(GInt16 rok, GString ico)
    {
      return m_oAppLogic.SeznamEkosdrr(rok, ico);
    }

    public GEkocktsDataSet.SeznamDataTable SeznamEkockts(GInt16 rok, GString ico)
    {
      return m_oAppLogic.SeznamEkockts(rok, ico);
    }

    /// <summary>
    /// do ekosdsr
    /// Zjišťuje počet záznamů v souboru Rozpracované svazky pro EKO
    /// </summary>
    public int Pocetsdsr(GInt16 rok, GString ico)
    {
      return m_oAppLogic.Pocetsdsr(rok, ico);
    }

    /// <summary>
    /// Zjišťuje počet záznamů v číselníku měn pro EKO
    /// </summary>
    public int Pocetsmsr(GInt16 rok, GString ico)
    {
      return m_oAppLogic.Pocetsmsr(rok, ico);
    }

    public int Pocetbplvtza(GInt16 rok)
    {
      return m_oAppLogic.Pocetbplvtza(rok);
    }

    /// <summary>
    /// Zjišťuje počet tabulek EkovaGO.
    /// </summary>
    public int Pocetekovago(GInt16 rok, GString ico)
    {
      return m_oAppLogic.Pocetekovago(rok, ico);
    }


    /// <summary>
    /// Forwards the delete for the whole year to the server without any checks.
    /// </summary>
    public void DeleteEkodscfu(GInt16 rok)
    {
      m_oAppLogic.DeleteEkodscfu(rok);
    }

    /// <summary>
    /// Vytvoření souboru tmp_ekoscfu, této tabulky se pak nahrají data z Binary tabulky ze standardní sady.
    /// </summary>
    /// <param name="rok">Rok v rámci kterého je převedené EKO přihlášeno.</param>
    public void Tmpekoscfu(GInt16 rok, bool standard)
    {
      m_oAppLogic.Tmpekoscfu(rok, standard);
    }

    /// <summary>
    /// Vytvoření souboru tmp_ekodcfu, této tabulky se pak nahrají data z Binary tabulky ze standardní sady.
    /// </summary>
    public void Tmpekodcfu(GInt16 rok, bool standard)
    {
      m_oAppLogic.Tmpekodcfu(rok, standard);
    }

    /// <summary>
    /// Inserts the configuration for the given code into ekodcfu for the year.
    /// </summary>
    public void InsertEkodcfu(GString cfu, GInt16 rok)
    {
      m_oAppLogic.InsertEkodcfu(cfu, rok);
    }

    /// <summary>
    /// Vytvoření souboru tmp_bplvtza, této tabulky se pak nahrají data z Binary tabulky ze standardní sady.
    /// </summary>
    public void Tmpbplvtza(GInt16 rok, bool standard)
    {
      m_oAppLogic.Tmpbplvtza(rok, standard);
    }

    /// <summary>
    /// Zjišťuje počet záznamů v souboru s uloženými rozscreenování SvazkŮ
    /// </summary>
    public int Pocetsdrr(GInt16 rok, GString ico)
    {
      return m_oAppLogic.Pocetsdrr(rok, ico);
    }

    /// <summary>
    /// Vytvoření souboru tmp_ekosdrr, po skopírování se pak tento atuální rok naplní daty z Binary tabulky ze standardní sady.
    /// </summary>
    public void Tmpekosdrr(GInt16 rok, GString ico)
    {
       m_oAppLogic.Tmpekosdrr(rok, ico);
    }

    public int Pocetekosobd(GInt16 rok)
    {
      return m_oAppLogic.Pocetekosobd(rok);
    }

    /// <summary>
    /// Forwards the call for the given year to the server.
    /// </summary>
    public void EkosObd(GInt16 rok)
    {
      m_oAppLogic.EkosObd(rok);
    }

    /// <summary>
    /// Aktualizuje soubor EKODICO, u souborů, které se prováděj ze staré verze.
    /// </summary>
    public void InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu)
    {
      m_oAppLogic.InsertIxsSaxDoEkodico(ico, rok, ixs_sax, cfu);
    }

    /// <summary>
    /// Zjištuje Max Roku(GROK) ze souboru EKODICO.
    /// </summary>
    public GInt16 MaxOtevrenyRok()
    {
      return m_oAppLogic.MaxOtevrenyRok();
    }

    /// <summary>
    /// U vůli IČO na adresách a náhradu.
    /// </summary>
    public void UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax)
    {
      m_oAppLogic.UpdateEkodico(ico, rok, cfu, ixsSax);
    }

    /// <summary>
    /// U vůli IČO na adresách a náhradu.
    /// </summary>
    public void UpdateEkosico(GString ico)
    {
      m_oAppLogic.UpdateEkosico(ico);
    }

    /// <summary>
    /// Aktualizuje soubor EKOSSGX - důležité pro účetnictví více komor a obcí s rozpočtovými a přenesenými okruhy. Důležité pro
    /// ixs_sax, a je to spolu navázané se souborama EKOSICO, EKODICO, EKOCFS.
    /// </summary>
    public void CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDataSet.SeznamRow ekossgxRow)
    {
      m_oAppLogic.CopyCFS(ixsSax, ixsSaxPrev, ekossgxRow);
    }

    /// <summary>
    /// Aktualizuje soubor EKOVUCL.
    /// </summary>
    public void CopyEkovucl(GString ico, GInt16 rok)
    {
      m_oAppLogic.CopyEkovucl(ico, rok);
    }

    /// <summary>
    /// Aktualizuje soubor EKOVAGO.
    /// </summary>
    public void CopyEkovago(GString ico, GInt16 rok)
    {
      m_oAppLogic.CopyEkovago(ico, rok);
    }


    /// <summary>
    /// Založení přihlášeného svazku a EkosmsrCopy
    /// </summary>
    public void InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu)
    {
      m_oAppLogic.InsertEkosdsrEkosmsr(ico, rok, cfu);
    }

    /// <summary>
    /// Kopíruje dataset i pokud je soubor prázdný
    /// </summary>
    public void CopyEkosdsrEkosmsr(GString ico, GInt16 rok)
    {
      m_oAppLogic.CopyEkosdsrEkosmsr(ico, rok);
    }

    /// <summary>
    /// Při otevření nového faktického roku vytvoří a naplní soubor ekodscfu standardními konfiguracemi.
    /// Hodnoty jsou navázány na standardní konfigurace znaků vyplývajících z vyhlášky.
    /// </summary>
    public void CopyRozvrh(GString ixsSaxOld, GString ixsSaxNew)
    {
      m_oAppLogic.CopyRozvrh(ixsSaxOld, ixsSaxNew);
    }

    #endregion Methods
  }
}
