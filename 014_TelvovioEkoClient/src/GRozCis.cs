/*
 * Wraps a remote codebook-logic object that most public methods call straight through to. The only
 * local logic is PridejCiselnikDoVetvi. It loads a codebook's values for a year and walks the
 * schedule branches linked to it. For each branch it builds prefixed, zero-padded CFU rows and,
 * for branches marked "D", a deletion mask. When asked, it sends each schedule's accumulated rows
 * and masks as one batch to the schedule object's ImportRozvrhu2. Afterwards it resets the year's
 * value state on the remote side.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// GRozCis.
  /// </summary>
  public class GRozCis : GAppLogicClient
  {
    #region Declarations

    /// <summary>
    /// Created once in the constructor; every pass-through method on this class goes through this
    /// one instance.
    /// </summary>
    private IGRozCis m_oAL;
    /// <summary>
    /// Used only by DavkaDoRozvrhu to import finished batches into a schedule.
    /// </summary>
    GRozvrh m_oALRozvrh;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="GRozCis"/> class.
    /// </summary>
    public GRozCis(GUserProcess userProcess):base(userProcess)
    {
      m_oAL = (IGRozCis)UserProcess.CreateObject(typeof(IGRozCis));
      m_oALRozvrh = new GRozvrh(UserProcess, ""); 
    }

    #endregion
    #region "Synchronizace ciselniku"

    /// <summary>
    /// Načítání úložiště číselníků navázaných na rozvrhy.
    /// </summary>
    public GEkosrciDataSet.SeznamDataTable LoadCiselniky(GString ico, GInt16 maxDelka)
    {
      return m_oAL.LoadCiselniky(ico, maxDelka);
    }

    public GEkodrciDataSet.SeznamDataTable NactiHodnotyCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, bool vcetneZrusenych)
    {
      return m_oAL.NactiHodnotyCiselniku(ciselnik, rok, vcetneZrusenych);
    }


    public System.Data.DataTable SeznamRoku(GString ixsRci)
    {
      return m_oAL.SeznamRoku(ixsRci);
    }

    public void KopirujHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok_old)
    {
      m_oAL.KopirujHodnoty(ciselnik, rok_old);
    }

    public GEkovrcrDataSet.SeznamDataTable SeznamVetviRozvrhuProCiselnik(GString ixs_rci, GString ixs_roz)
    {
      return m_oAL.SeznamVetviRozvrhuProCiselnik(ixs_rci, ixs_roz);
    }

    public GEkovrccDataSet.SeznamDataTable SeznamNavazanychSynchCis(GString ixs_rci)
    {
      return m_oAL.SeznamNavazanychSynchCis(ixs_rci);
    }

    public void InsertUpdateEkovrcc(GEkovrccDataSet.SeznamRow vazbaSC)
    {
      m_oAL.InsertUpdateEkovrcc(vazbaSC);
    }

    public void InsertUpdateEkovrcr(GEkovrcrDataSet.SeznamRow row)
    {
      m_oAL.InsertUpdateEkovrcr(row);
    }

    public void InsertUpdateCiselnik(GEkosrciDataSet.SeznamRow ciselnik)
    {
      m_oAL.InsertUpdateCiselnik(ciselnik);
    }

    /// <summary>
    /// excelData is optional and is passed on as null when the caller omits it.
    /// </summary>
    public void SynchronizujCiselnik(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GEkodrciDataSet.SeznamDataTable excelData = null)
    {
      m_oAL.SynchronizujCiselnik(ciselnik, rok, excelData);
    }

    public void InsertUpdateHodnotyCiselniku(GEkodrciDataSet.SeznamRow radek)
    {
      m_oAL.InsertUpdateHodnotyCiselniku(radek);
    }

    public void VynulujStavHodnotCiselniku(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok)
    {
      m_oAL.VynulujStavHodnotCiselniku(ciselnik, rok);
    }

    public void AktivujVsechnyHodnoty(GEkosrciDataSet.SeznamRow ciselnik, GInt16 rok, GInt16 aktivita)
    {
      m_oAL.AktivujVsechnyHodnoty(ciselnik, rok, aktivita);
    }

    /// <summary>
    /// Překopírování definitivních hodnot číselníku do účetních knih
    /// </summary>
    /// <returns>Seznam souborů, na které se vložil aktuální rozvrh</returns>
    public Dictionary<string, string> PridejCiselnikDoVetvi(GEkosrciDataSet.SeznamRow ciselnik, GEkovrcrDataSet.SeznamDataTable seznamVetvi, GInt16 rok, bool insertDoRozvrhu, out List<string> nenaplnitelneVetve, out GUctdrozMoreDataSet.SeznamDataTable hodnotyDefinitivni)
    {
      // Masks collected for the schedule currently being built; they are cleared after each batch
      // is sent.
      List<GUctdrozMoreDataSet.SeznamDataTable> mazaciMasky = new List<GUctdrozMoreDataSet.SeznamDataTable>();
      GEkodrciDataSet.SeznamDataTable seznamHodnot = NactiHodnotyCiselniku(ciselnik, rok, false);
      Dictionary<string, string> rozvrh_seznamCfu = new Dictionary<string, string>();
      nenaplnitelneVetve = new List<string>();
      hodnotyDefinitivni = new GUctdrozMoreDataSet.SeznamDataTable();

      // Returns null, not an empty dictionary, when there is nothing to process. The out
      // parameters are already set to empty objects, and VynulujStavHodnotCiselniku is not called
      // in this case.
      if (seznamVetvi.Count == 0 || seznamHodnot.Count == 0)
        return null;

      GString radekRozvrh = "";
      // Batching relies on branches of the same schedule being adjacent in seznamVetvi. If a
      // schedule appears again later, Dictionary.Add throws for the repeated key.
      GString ixs_roz = seznamVetvi[0].ixs_roz;

      foreach (GEkovrcrDataSet.SeznamRow radekVetev in seznamVetvi)
      {
        radekRozvrh = radekVetev.ixs_roz;
        // A change of schedule flushes the previous one. For branches R1, R1, R2, the third row
        // sends the R1 batch and starts a fresh table, and R2 is sent after the loop.
        if (insertDoRozvrhu && radekRozvrh != ixs_roz)
        { 
          string cfu = DavkaDoRozvrhu(hodnotyDefinitivni, ixs_roz, ciselnik, mazaciMasky);
          mazaciMasky.Clear();
          rozvrh_seznamCfu.Add((string)ixs_roz, cfu);
          hodnotyDefinitivni = new GUctdrozMoreDataSet.SeznamDataTable();
          ixs_roz = radekRozvrh; 
        }

        // Masks and values are gathered even when insertDoRozvrhu is false. Nothing is imported
        // then, and hodnotyDefinitivni returns the values of all branches together.
        GUctdrozMoreDataSet.SeznamDataTable maskaZruseni = VratMazaciMaska(radekVetev);
        if (maskaZruseni != null)
          mazaciMasky.Add(maskaZruseni);

        string nenaplnitelneVetev = "";
        // A branch whose values would be too long adds no rows; its description is collected
        // instead.
        PridejDefinitivniHodnoty(radekVetev, seznamHodnot, ciselnik, hodnotyDefinitivni, out nenaplnitelneVetev);
        if (nenaplnitelneVetev != "")
          nenaplnitelneVetve.Add(nenaplnitelneVetev);
      }

      if (insertDoRozvrhu)
      {
        // The final flush uses the last branch's schedule, which is the one still being
        // accumulated.
        string cfu = DavkaDoRozvrhu(hodnotyDefinitivni, radekRozvrh, ciselnik, mazaciMasky);
        rozvrh_seznamCfu.Add((string)radekRozvrh, cfu);
      }

      // Resets the state of the values for the processed year given by the rok parameter.
      VynulujStavHodnotCiselniku(ciselnik, rok);

      return rozvrh_seznamCfu;
    }

    /// <summary>
    /// Vrací datatable s maskou pro maskovaní dat
    /// </summary>
    public GUctdrozMoreDataSet.SeznamDataTable VratMazaciMaska(GEkovrcrDataSet.SeznamRow vetev)
    {
      // Stays null unless the branch command is "D", so callers add a mask only for such branches.
      GUctdrozMoreDataSet.SeznamDataTable maskaZruseni = null;

      if (vetev.exp_cmd == "D")
      {
        maskaZruseni = new GUctdrozMoreDataSet.SeznamDataTable();
        GUctdrozMoreDataSet.SeznamRow rKC = maskaZruseni.NewSeznamRow();
        GUctdrozMoreDataSet.SeznamRow rOC= maskaZruseni.NewSeznamRow();
        GUctdrozMoreDataSet.SeznamRow rAktivita = maskaZruseni.NewSeznamRow();
        GEkoCfuSet ekoCfuSet = UserProcess.EkoParams.EkoCfuSet;
        string xuete_nova = "";
        // For each CFU item, rKC and rOC receive identical values, while rAktivita only carries
        // the activity fields. An empty column becomes Delka X's, and a column with '?' also
        // becomes X's and sets the level fields. When several columns contain '?', the last one
        // processed sets the level.
        foreach (GEkoCfuItem cfu in ekoCfuSet)
        {
          string sloupec = (string)cfu.DbNazev;
          int delkaCfu = (int)cfu.DelkaDb;
          // PadLeft on an empty string yields exactly Delka X characters, e.g. "XXX" for Delka 3.
          string zrusenyKC = "".PadLeft((int)cfu.Delka, 'X');
          string zrusenyOC = "";

          string hodnota = vetev[sloupec].ToString().Trim();
          if (hodnota == "")
          {
            rKC[sloupec] = zrusenyKC;
            rOC[sloupec] = zrusenyKC;
            zrusenyOC = zrusenyKC.PadRight(delkaCfu, ' ');
          }
          else if (hodnota.Contains('?'))
          {
            rKC[sloupec] = zrusenyKC;
            rOC[sloupec] = zrusenyKC;
            rKC.uroven_kon = cfu.Uroven;
            rOC.uroven_kon = cfu.Uroven;
            rKC.uroven_num = GInt16.Parse(cfu.UrovenNum);
            rOC.uroven_num = GInt16.Parse(cfu.UrovenNum);
            zrusenyOC = zrusenyKC.PadRight(delkaCfu, ' ');
          }
          else
          {
            rKC[sloupec] = hodnota;
            rOC[sloupec] = hodnota;
            zrusenyOC = hodnota.PadRight(delkaCfu, ' ');
          }

          // Each part is padded to DelkaDb, so with Delka 3 and DelkaDb 5 an empty column
          // contributes "XXX  " to xuete, in EkoCfuSet order.
          xuete_nova += zrusenyOC;
        }
        rKC.xuete = xuete_nova;
        rOC.xuete = xuete_nova;

        rKC.bupsrr = "XXXXXX";
        rOC.bupsrr = "XXXXXX";

        rAktivita.aktivita_uct = 100;
        rAktivita.aktivita_roz = 100;

        maskaZruseni.AddSeznamRow(rKC);
        maskaZruseni.AddSeznamRow(rOC);
        maskaZruseni.AddSeznamRow(rAktivita);
      }

      return maskaZruseni;
    }

    private string DavkaDoRozvrhu(GUctdrozMoreDataSet.SeznamDataTable hodnoty, GString ixsRoz, GEkosrciDataSet.SeznamRow ciselnik, List<GUctdrozMoreDataSet.SeznamDataTable> mazaciMasky)
    {
      List<GExpanderDataDO> listDO = new List<GExpanderDataDO>();

      // The mask object is placed before the value object and only when at least one mask exists.
      if (mazaciMasky.Count > 0)
        listDO.Add(new GExpanderDataDO(mazaciMasky, 23, 31, 0));

      List<GUctdrozMoreDataSet.SeznamDataTable> dataset = new List<GUctdrozMoreDataSet.SeznamDataTable>();
      dataset.Add(hodnoty);
      listDO.Add(new GExpanderDataDO(dataset, 11, -1, 0));

      // The returned string is what PridejCiselnikDoVetvi stores as the schedule's CFU entry; the
      // label combines the codebook key and name.
      return m_oALRozvrh.ImportRozvrhu2(ixsRoz, listDO, UserProcess.EkoParams, UserProcess.EkoParams.SortedEkoCfuSet, UserProcess.EkoParams.EkoCfuSet, "RC|" + ciselnik.ixs_rci + "|" + ciselnik.nazev); 
    }

    private void PridejDefinitivniHodnoty(GEkovrcrDataSet.SeznamRow radekVzor, GEkodrciDataSet.SeznamDataTable tableHodnoty, GEkosrciDataSet.SeznamRow ciselnik, GUctdrozMoreDataSet.SeznamDataTable tableMask, out string chyba)
    {
      // This text serves both as the reported error for an overlong branch and as the exception
      // message.
      string radekExpMask = "Rozvrh: " + radekVzor.ixs_roz.Trim() + " Úroveň: " + radekVzor.uroven_kon.Trim() + " xuete: " + radekVzor.xuete;
      chyba = "";

      try
      {
        GEkoCfuSet ekoCfuSet = UserProcess.EkoParams.EkoCfuSet;
        GEkoCfuItem cfuRow = null;
        // Takes the first CFU item whose level matches the branch. If none matches, cfuRow stays
        // null and the length check below throws, which the catch turns into a GException.
        foreach (GEkoCfuItem cfu in ekoCfuSet)
        {
          if (cfu.Uroven == radekVzor.uroven_kon)
          {
            cfuRow = cfu;
            break;
          }
        }

        //nastaví se délka CFU podle nejdelší definitivní hodnoty.
        int maxDelka = 0;
        // Each candidate is prefix + value + suffix, each trimmed. For prefix "1", value "25" and
        // suffix "" the length is 3.
        foreach (GEkodrciDataSet.SeznamRow hodnota in tableHodnoty)
        {
          string hodnotaCfu = (radekVzor.prefix.BaseValueTrimmed + hodnota.uete_prc.BaseValueTrimmed + radekVzor.sufix.BaseValueTrimmed);
          maxDelka = Math.Max(maxDelka, hodnotaCfu.Length);
        }

        // hodnota CFU nesmí být delší než CFU jakou má položka v datasetu z možných Úrovní
        if ((GInt32) maxDelka > cfuRow.Delka)
        {
          chyba = radekExpMask;
          return;
        }       

        foreach (GEkodrciDataSet.SeznamRow hodnota in tableHodnoty)
        {
          // The row is added first and then read back by index so that it can be filled in place.
          tableMask.AddSeznamRow(tableMask.NewSeznamRow());
          GUctdrozMoreDataSet.SeznamRow r = tableMask[tableMask.Count - 1];
          //Překopírování hodnot z řádku rozvrhu
          foreach (DataColumn column in radekVzor.Table.Columns)
          {
            string colName = column.ColumnName;
            // Only columns that exist in both tables are copied from the branch row.
            if (tableMask.Columns.Contains(colName))
              r[colName] = radekVzor[colName];
          }

          string hodn = radekVzor.prefix.BaseValueTrimmed + hodnota.uete_prc.BaseValueTrimmed + radekVzor.sufix.BaseValueTrimmed;
          string nazev = hodnota.zkratka_prc.BaseValueTrimmed;
          string popis = hodnota.nazev_prc.BaseValueTrimmed;
          // Do databáze se ukládá v délce, např. pro A - 23.  Na výstup je kratší délka, pro A     na 16 znaků.
          r[(string)cfuRow.DbNazev] = DoplnMezeryANuly(hodn, (int)cfuRow.DelkaDb, (int)cfuRow.Delka);
          r.nazev = nazev;
          r.popis = popis;
          // xuete is rebuilt from the fifteen segment columns so that it reflects the new CFU
          // value.
          r.xuete = r.uea + r.ueb + r.uec + r.ued + r.uee + r.uef + r.ueg + r.ueh + r.uei + r.uej + r.te0 + r.te1 + r.te2 + r.te3 + r.te4;
        }
      }
      catch (Exception e)
      {
        throw new GException(2680008,2680019,e, radekExpMask, ciselnik.nazev);
      }
    }

    /// <summary>
    /// Example: "12" with delka 4 and delkaDb 6 gives "0012  ". Empty input gives delkaDb spaces,
    /// and input longer than delka is left at its length.
    /// </summary>
    public string DoplnMezeryANuly(string ue, int delkaDb, int delka)
    {
      ue = ue.Trim();
      if (ue.Length > 0) //pokud je na vstupu prázdný string, CFU se dodělá (mezerované)
        ue = DoplnZlevaNuly(ue, delka); //tím se doplní nuly
      while (ue.Length < delkaDb)
        ue = ue + " ";
      return ue;
    }

    private string DoplnZlevaNuly(string hodnota, int delk)
    {
      hodnota = hodnota.Trim();
      // Only pads and never truncates, so a value already at or above delk returns trimmed but
      // unchanged.
      while (hodnota.Length < delk)
      {
        hodnota = "0" + hodnota;
      }
      return hodnota;
    }

    #endregion

    #region Práva synchronizace

    public GEkovrcpDataSet.SeznamDataTable NactiSeznamPrav(GString ixs_rci)
    {
      return m_oAL.NactiSeznamPrav(ixs_rci);
    }

    public void InsertUpdateSeznamPrav(GEkovrcpDataSet.SeznamRow radek)
    {
      m_oAL.InsertUpdateSeznamPrav(radek);
    }

    #endregion
  }
}
