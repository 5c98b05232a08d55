/*
 * Builds and saves CFS data on the client. Most public members forward unchanged to an IGCfs
 * service proxy, while ImportCfs parses a file locally into a GCfsDataSet. The import reads the
 * file twice through EldeNiaCodeStream: first for its KTG and CFS header values, then line by line
 * for exception lines, level lines and account lists, filling gaps between levels from the level
 * configuration. ImportCfs stores the level sets, the dataset and a GEkossgxDataSet row in fields,
 * and UlozCFS(GInt16) reads them, so it only works after an import has run. CfsDto instead turns a
 * service DTO into per-exception word-usage flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
  public class GCfs : GAppLogicClient
  {
    /// <summary>
    /// Service proxy created in the constructor; each forwarding member calls it with its arguments
    /// unchanged.
    /// </summary>
    private IGCfs m_oAppLogic;
    /// <summary>
    /// Dataset being filled by ImportCfs; each import starts a new one, which UlozCFS(GInt16) later
    /// saves.
    /// </summary>
    private GCfsDataSet moCfsDataSet;
    /// <summary>
    /// Level configuration used to resolve a level line's level character and to correct checks
    /// before saving; set at the start of each import.
    /// </summary>
    private GEkoCfuSet m_ocfu_set;
    /// <summary>
    /// Full level configuration used for attribute letters, level order and gap filling; its count
    /// is taken as the highest order when padding an exception.
    /// </summary>
    private GEkoCfuSet m_ocfu_setAll;
    /// <summary>
    /// Header row built at the end of ImportCfs; it is null until then, and UlozCFS(GInt16) reads
    /// its version without checking.
    /// </summary>
    private GEkossgxDataSet.SeznamRow m_GekossgxRow;

    public GCfs(GUserProcess userProcess)
      : base(userProcess)
    {
      this.m_oAppLogic = (IGCfs) this.UserProcess.CreateObject(typeof (IGCfs));
    }

    /// <summary>
    /// Gets the DTO from the service and replaces detailyVyjimekDictDto with one GWordUsageDto per
    /// distinct exception number. For every exception and every configured level, it sets the flag
    /// for that level's DbNazev to true when the exception's row at that level holds non-blank text
    /// in that column. Each exception must have a row for every level in
    /// UserProcess.EkoParams.EkoCfuSet, because First throws InvalidOperationException when none
    /// matches.
    /// </summary>
    public GCfsDto CfsDto(GString ixs_sax)
    {
      GCfsDto iGCfsDto = this.m_oAppLogic.CfsDto(ixs_sax);

      IList<GEkosvaxDto> dtoSvaxList = iGCfsDto.detailyVyjimekDto;
      iGCfsDto.detailyVyjimekDictDto = new Dictionary< GInt16, GWordUsageDto >();
      foreach (GEkosvaxDto dtoSvax in dtoSvaxList)
      {
        GInt16 iVyjimka = dtoSvax.vyjimka ;
         // Several rows share an exception number, one per level, so only the first of them
         // creates an entry.
         if(!iGCfsDto.detailyVyjimekDictDto.ContainsKey( iVyjimka ))
         {
          iGCfsDto.detailyVyjimekDictDto[ iVyjimka ] = new GWordUsageDto();
         }
      }

      Dictionary<GInt16, GWordUsageDto>.KeyCollection vyjimkyKeys = iGCfsDto.detailyVyjimekDictDto.Keys;
      foreach (GInt16 vyjimka in vyjimkyKeys)
      {
       // Deferred query over all rows of this exception; it is evaluated again for each level
       // below.
       IEnumerable< GEkosvaxDto > vyjmkaDtoEnum = iGCfsDto.detailyVyjimekDto
        .Where(i => i.vyjimka == vyjimka) ;
       foreach( GEkoCfuItem cfuItem in UserProcess.EkoParams.EkoCfuSet)
       {
        // Example: a column value of " " stores false and "12" stores true, since only null, empty
        // or whitespace counts as unused.
        iGCfsDto.detailyVyjimekDictDto[vyjimka].setWordUsage(cfuItem.DbNazev, 
         string.IsNullOrWhiteSpace(
          (string) vyjmkaDtoEnum.Where( i => (GInt32)i.uroven == cfuItem.UrovenNum ).First().getDataWord( cfuItem.DbNazev ) ) == false );
       }
      }

      return iGCfsDto;
     }

    public GCfsDataSet CfsDataSet(GString ixs_sax)
    {
      return this.m_oAppLogic.CfsDataSet(ixs_sax);
    }

    public GEkossaxDataSet.SeznamDataTable SeznamCfs()
    {
      return this.m_oAppLogic.SeznamCfs();
    }

    public GEkoccfuDataSet.SeznamDataTable SeznamEkoccfu()
    {
      return this.m_oAppLogic.SeznamEkoccfu();
    }

    public GEkocktsDataSet.SeznamDataTable SeznamEkockts(GString cfu)
    {
      return this.m_oAppLogic.SeznamEkockts(cfu);
    }

    public GEkossgxDataSet.SeznamDataTable SeznamEkossgx()
    {
      return this.m_oAppLogic.SeznamEkossgx();
    }

    public GEkossgxDataSet.SeznamDataTable SeznamEkossgx(GString ktg_sax)
    {
      return this.m_oAppLogic.SeznamEkossgx(ktg_sax);
    }

    /// <summary>
    /// Full save used by UlozCFS(GInt16) after KorekceCfsSetu has adjusted the check columns.
    /// </summary>
    public void UlozCFS(GCfsDataSet cfsDataset, GEkossgxDataSet.SeznamRow ekossgxRow, GInt16 rok, bool debugRezim, string[] parametry, string[] parametrySOR)
    {
      this.m_oAppLogic.UlozCFS(cfsDataset, ekossgxRow, rok, debugRezim, parametry, parametrySOR);
    }

    public void UlozEkossax(GString ixs_sax, GString ktg_sax, GInt16 rok)
    {
      this.m_oAppLogic.UlozEkossax(ixs_sax, ktg_sax, rok);
    }

    public GString Vrat_ixs_sgx(GString verze_ktg_sax)
    {
      return this.m_oAppLogic.Vrat_ixs_sgx(verze_ktg_sax);
    }

    /// <summary>
    /// bSOR selects which parameter list the service returns; UlozCFS(GInt16) fetches both for the
    /// same version.
    /// </summary>
    public List<string> VratWinParametry(GString verze_ktg_sax, bool bSOR)
    {
      return this.m_oAppLogic.VratWinParametry(verze_ktg_sax, bSOR);
    }

    public GString Vrat_ixs_sax(GString ico, GInt32 rok)
    {
      return this.m_oAppLogic.Vrat_ixs_sax(ico, rok);
    }

    public GString GenerujIxsSax()
    {
      return this.m_oAppLogic.GenerujIxsSax();
    }

    public GString Vrat_ktg_sax(GString ixs_sax)
    {
      return this.m_oAppLogic.Vrat_ktg_sax(ixs_sax);
    }

    public GString Vrat_verze_ktg_sax(GString ktg_sax)
    {
      return this.m_oAppLogic.Vrat_verze_ktg_sax(ktg_sax);
    }

    public GString VratVerzeKtgSax(GString ixsSgx, GString ktg_sax)
    {
      return this.m_oAppLogic.VratVerzeKtgSax(ixsSgx, ktg_sax);
    }

    public GInt16 Vrat_rok(GString ixs_sax)
    {
      return this.m_oAppLogic.Vrat_rok(ixs_sax);
    }

    public GInt32[] VratRokyCFU(GString cfu)
    {
      return this.m_oAppLogic.VratRokyCFU(cfu);
    }

    /// <summary>
    /// Static, so it needs no instance: it creates its own proxy from the given user process for
    /// this one call.
    /// </summary>
    public static void UlozCfsDataSetDoUserProcesu(GUserProcess up, GString ixs_sax)
    {
      IGCfs iGcfs = (IGCfs) up.CreateObject(typeof (IGCfs));
      iGcfs.UlozCfsDataSetDoUserProcesu(ixs_sax);
    }

    public void UlozEkossgx(GEkossgxDataSet.SeznamRow ekossgxRow)
    {
      this.m_oAppLogic.UlozEkossgx(ekossgxRow);
    }

    /// <summary>
    /// Parses the file at filePath into a new GCfsDataSet, hands it out through cfsDataSet and
    /// returns the ixs_sgx value looked up for the file's CFS version. With ekoOpen the level sets
    /// come from UserProcess.EkoParams; otherwise cfuSet and cfuSetAll must both be supplied,
    /// because the level lookups use them. With save true the result is written through
    /// UlozCFS(GInt16) and UpdateEkodico; with save false it stays in the fields, so
    /// UlozCFS(GInt16) can be called later.
    /// </summary>
    public string ImportCfs(bool ekoOpen, GInt16 rok, GString ico, string filePath, out GCfsDataSet cfsDataSet, GEkoCfuSet cfuSet = null, GEkoCfuSet cfuSetAll = null, GString cfu = null, bool save = true)
    {
      if (ekoOpen)
      {
        // The sorted set goes to m_ocfu_set and the unsorted set to m_ocfu_setAll.
        this.m_ocfu_set = this.UserProcess.EkoParams.SortedEkoCfuSet;
        this.m_ocfu_setAll = this.UserProcess.EkoParams.EkoCfuSet;
      }
      else
      {
        this.m_ocfu_set = cfuSet;
        this.m_ocfu_setAll = cfuSetAll;
      }
      // vyjimka and poradi hold the current exception and level order; the Predchozi pair tracks
      // the last level row written, for the order check and gap filling.
      short vyjimka = 0;
      short vyjimkaPredchozi = 0;
      short uroven = 0;
      short poradi = 0;
      short poradiPredchozi = 0;
      List<string> hodnotyUrovni = new List<string>();
      // One slot per value column of an Ekosvax row; AddEkosvaxRow takes them in index order.
      for (int index = 0; index < 24; ++index)
        hodnotyUrovni.Add("");
      string priznak1 = "";
      short kontrola1 = 0;
      short kontrola2 = 0;
      short kontrola3 = 0;
      string priznak2 = null;
      // Set once an exception numbered 0 is read; from then on X00 lines are no longer treated as
      // exception lines.
      bool nulovaVyjimka = false;
      List<string> radkyUctu = new List<string>();
      this.moCfsDataSet = new GCfsDataSet();
      // Separate pass over the whole file; index 0 is the KTG value and index 1 the CFS version.
      string[] hlavicka = this.vrat_verze_ktg_sax(filePath);
      string verzeKtgSax = hlavicka[1];
      string ktgSax = "";
      string ixsSgx = (string) this.Vrat_ixs_sgx((GString) verzeKtgSax);
      ktgSax = hlavicka[0];
      // Both header values are required; a missing one stops the import before any line is parsed.
      if (hlavicka[0].Trim().Length == 0)
      {
        throw new GException(26800019, 2680021);
      }
      else if (hlavicka[1].Trim().Length == 0)
      {
        throw new GException(26800020, 2680022);
      }
      else
      {
        if (System.IO.File.Exists(filePath))
        {
          using (System.IO.FileStream fileStream = System.IO.File.OpenRead(filePath))
          {
            using (EldeNiaCodeStream acs = EldeNiaCodeStream.OpenExisting((System.IO.Stream) fileStream))
            {
              using (System.IO.StreamReader streamReader = new System.IO.StreamReader((System.IO.Stream) acs))
              {
                // Once the account section starts, every later line longer than four characters,
                // other than CFS or KTG headers, is collected, and no more exception or level
                // lines are parsed.
                bool sekceUctu = false;
                string radek;
                while ((radek = streamReader.ReadLine()) != null)
                {
                  bool odsazenyRadek = false;
                  // Indentation is tested before Trim removes it; three leading spaces mark a
                  // continuation of the current exception's account list.
                  if (radek.Trim().Length > 0 && radek.StartsWith("   "))
                    odsazenyRadek = true;
                  radek = radek.Trim();
                  string prvniZnak = "";
                  string prvniTriZnaky = "";
                  string prvniDvaZnaky = "";
                  // Prefixes are uppercased, so the matching below ignores case; lines too short
                  // for a prefix leave it empty.
                  if (radek.Length > 2)
                    prvniTriZnaky = radek.Substring(0, 3).ToUpper();
                  if (radek.Length > 1)
                    prvniDvaZnaky = radek.Substring(0, 2).ToUpper();
                  if (radek.Length > 0)
                    prvniZnak = radek.Substring(0, 1).ToUpper();
                  if (sekceUctu)
                  {
                    if (radek.Length > 4 && prvniTriZnaky != "CFS" && prvniTriZnaky != "KTG")
                    {
                      radkyUctu.Add(radek.Replace(" ", ""));
                    }
                  }
                  else
                  {
                    // && binds tighter than ||, so XA lines always count, while X00 lines count
                    // only until an exception 0 has been seen.
                    if (prvniDvaZnaky == "XA" || prvniTriZnaky == "X00" && !nulovaVyjimka)
                    {
                      if (radek.Length > 2)
                      {
                        // The third character is read as a base-36 digit, so "XAB..." gives 11;
                        // any character outside 0-9 and A-Z gives 0.
                        vyjimka = this.PismenaNaCislo(radek.Substring(2, 1));
                        if (vyjimka == (short) 0)
                          nulovaVyjimka = true;
                        this.UlozEkovsax(ixsSgx, vyjimka, "");
                        // An XA line lists accounts after its '=', and they are stored under the
                        // new exception; an X00 line only records the exception.
                        if (prvniTriZnaky != "X00")
                          this.UlozUctyDoEkodsax(ixsSgx, radek, vyjimka);
                      }
                    }
                    // Prefixing '=' lets UlozUctyDoEkodsax take the whole trimmed line as the
                    // account list of the current exception.
                    if (odsazenyRadek)
                      this.UlozUctyDoEkodsax(ixsSgx, "=" + radek, vyjimka);
                    // Level line layout: level character at index 1, attributes from index 4 to
                    // the first comma, flags between the first and last comma, and three
                    // single-digit checks after the last comma.
                    if (prvniDvaZnaky != "XA" && radek.Length > 10 && prvniZnak == "X")
                    {
                      uroven = (short) 0;
                      // All 24 values are reset before each level line.
                      for (int index = 0; index < 24; ++index)
                        hodnotyUrovni[index] = " ";
                      priznak1 = "";
                      kontrola1 = (short) 0;
                      kontrola2 = (short) 0;
                      kontrola3 = (short) 0;
                      priznak2 = "";
                      // The level is resolved in m_ocfu_set by level character, falling back to
                      // attribute; the result is -1 if neither matches.
                      uroven = this.Uroven_num(radek.Substring(1, 1));
                      poradi = this.VratPoradi(uroven);
                      int prvniCarka = radek.IndexOf(",");
                      int posledniCarka = radek.LastIndexOf(",");
                      string atributy = radek.Substring(4, prvniCarka - 4);
                      string cislo = "";
                      // Digits accumulate until a letter comes. The letter's level slot then gets
                      // that number, or "+" or "-" from PlusMinus when no number precedes it, and
                      // '=' is skipped. Example: attributes "12Ab" put "12" into A's slot and "-"
                      // into the slot that b resolves to. Digits after the last letter are not
                      // stored.
                      for (int index = 0; index < atributy.Length; ++index)
                      {
                        char znak = atributy[index];
                        if (znak != '=')
                        {
                          if ("0123456789".Contains(znak))
                          {
                            cislo += znak.ToString();
                          }
                          else
                          {
                            int urovenZAtributu = (int) this.Uroven_num_z_atribut(znak.ToString());
                            if (urovenZAtributu == 0)
                            {
                              cfsDataSet = this.moCfsDataSet;
                              return "";
                            }
                            if (cislo.Length > 0)
                            {
                              // The slot index is the level minus one, so levels 1 to 24 map to
                              // slots 0 to 23.
                              hodnotyUrovni[urovenZAtributu - 1] = cislo;
                              cislo = "";
                            }
                            else
                            {
                              hodnotyUrovni[urovenZAtributu - 1] = this.PlusMinus(znak.ToString());
                            }
                          }
                        }
                      }
                      // Missing flags leave priznak1 and priznak2 empty; short.Parse throws
                      // FormatException unless the three characters after the last comma are
                      // digits.
                      string priznaky = radek.Substring(prvniCarka + 1, posledniCarka - prvniCarka - 1);
                      if (priznaky.Length > 0)
                        priznak1 = priznaky.Substring(0, 1);
                      if (priznaky.Length > 1)
                        priznak2 = priznaky.Substring(1, 1);
                      kontrola1 = short.Parse(radek.Substring(posledniCarka + 1, 1));
                      kontrola2 = short.Parse(radek.Substring(posledniCarka + 2, 1));
                      kontrola3 = short.Parse(radek.Substring(posledniCarka + 3, 1));
                      // Within one exception the level order may not decrease, while an equal
                      // order passes. Example: order 4 after order 5 in the same exception aborts
                      // the import.
                      if (poradi < poradiPredchozi && vyjimka == vyjimkaPredchozi)
                      {
                        throw new GException("Pořadí úrovní v CFS neodpovídá pořadí úrovní v konfiguraci ekoscfu. \n Import CFS bude ukončen.");
                      }
                      else
                      {
                        // Padding runs before this row is added, so filler rows for skipped orders
                        // sit between the previous level row and this one.
                        this.DoplnChybejiciUrovne(vyjimka, ref vyjimkaPredchozi, poradi, ref poradiPredchozi, ixsSgx);
                        this.moCfsDataSet.Ekosvax.AddEkosvaxRow((GString) ixsSgx, (GInt16) vyjimka, (GInt16) uroven, (GString) hodnotyUrovni[0], (GString) hodnotyUrovni[1], (GString) hodnotyUrovni[2], (GString) hodnotyUrovni[3], (GString) hodnotyUrovni[4], (GString) hodnotyUrovni[5], (GString) hodnotyUrovni[6], (GString) hodnotyUrovni[7], (GString) hodnotyUrovni[8], (GString) hodnotyUrovni[9], (GString) hodnotyUrovni[10], (GString) hodnotyUrovni[11], (GString) hodnotyUrovni[12], (GString) hodnotyUrovni[13], (GString) hodnotyUrovni[14], (GString) hodnotyUrovni[15], (GString) hodnotyUrovni[16], (GString) hodnotyUrovni[17], (GString) hodnotyUrovni[18], (GString) hodnotyUrovni[19], (GString) hodnotyUrovni[20], (GString) hodnotyUrovni[21], (GString) hodnotyUrovni[22], (GString) hodnotyUrovni[23], (GString) priznak1, (GInt16) kontrola1, (GInt16) kontrola2, (GInt16) kontrola3, (GString) priznak2);
                      }
                    }
                    // The account section starts at the first line longer than four characters
                    // that is not X-prefixed, not indented, and does not start with LUX or LUM.
                    if (radek.Length > 4 && prvniZnak != "X" && !odsazenyRadek && prvniTriZnaky != "LUX" && prvniTriZnaky != "LUM")
                    {
                      sekceUctu = true;
                      radkyUctu.Add(radek.Replace(" ", ""));
                    }
                  }
                }
              }
            }
          }
        }
      }
      // 100 lies above every exception PismenaNaCislo can produce (at most 35), so padding takes
      // its other-exception branch and fills the last exception up to the highest order. Example:
      // with six configured levels and a last order of 4, rows for orders 5 and 6 are appended.
      vyjimka = 100;
      this.DoplnChybejiciUrovne(vyjimka, ref vyjimkaPredchozi, poradi, ref poradiPredchozi, ixsSgx);
      // NewSeznamRow only creates a detached row; it is never added to the table and is kept in
      // m_GekossgxRow for UlozCFS(GInt16).
      GEkossgxDataSet.SeznamDataTable seznamDataTable = new GEkossgxDataSet().Seznam;
      this.m_GekossgxRow = seznamDataTable.NewSeznamRow();
      this.m_GekossgxRow.ktg_sax = (GString) ktgSax;
      this.m_GekossgxRow.verze_ktg_sax = (GString) verzeKtgSax;
      this.m_GekossgxRow.ixs_sgx = (GString) ixsSgx;
      this.m_GekossgxRow.aktivita = new GInt16(300);
      if (save)
      {
        this.UlozCFS(rok);
        // Runs only after the save, linking ico and rok to the new ixs_sgx; cfu may be null here.
        new GEkoOpen(this.UserProcess).UpdateEkodico(ico, (GInt32) rok, cfu, (GString) this.m_GekossgxRow.ixs_sgx);
      }
      cfsDataSet = this.moCfsDataSet;
      return ixsSgx;
    }

    /// <summary>
    /// Saves the dataset and header row from the last ImportCfs call. Both parameter lists are
    /// fetched before the early returns, so those service calls happen even when nothing is saved.
    /// It returns without saving when the dataset has no Ekosvax rows or the version equals
    /// "XXXXXXXX.XXX".
    /// </summary>
    public void UlozCFS(GInt16 rok)
    {
      List<string> parametryAll = new List<string>();
      parametryAll = this.VratWinParametry(this.m_GekossgxRow.verze_ktg_sax, false);
      List<string> parametryListSOR = this.VratWinParametry(this.m_GekossgxRow.verze_ktg_sax, true);
      string[] parametry = parametryAll.ToArray();
      string[] parametrySOR = parametryListSOR.ToArray();
      if (this.moCfsDataSet.Ekosvax.Count == 0)
        return;
      if ((string) this.m_GekossgxRow.verze_ktg_sax == "XXXXXXXX.XXX")
        return;
      // The correction must come before the save because it changes the check columns in place.
      this.KorekceCfsSetu(this.moCfsDataSet, this.m_ocfu_set);
      this.UlozCFS(this.moCfsDataSet, this.m_GekossgxRow, rok, this.UserProcess.DebugMode, parametry, parametrySOR);
    }

    /// <summary>
    /// Walks every Ekosvax row and looks up its level in cfuSet; the last matching item supplies
    /// the column name. When the row's value in that column is anything other than "+" and any of
    /// its three checks is above zero, all three checks are set to 0. Example: value "-" with
    /// kontrola_ext 1 becomes 0, 0, 0, while value "+" keeps its checks. Rows whose level is not in
    /// cfuSet are left as they are.
    /// </summary>
    private void KorekceCfsSetu(GCfsDataSet cfsDataSet, GEkoCfuSet cfuSet)
    {
      string hlaseni = "";
      GInt16 vyjimka = (GInt16) (short) -1;
      GInt16 predchoziVyjimka = (GInt16) (short) -1;
      for (int i = 0; i < cfsDataSet.Ekosvax.Count; ++i)
      {
        GInt16 iUroven = cfsDataSet.Ekosvax[i].uroven;
        string dbNazev = "";
        string zkratka = "";
        for (int j = 0; j < cfuSet.Count; ++j)
        {
          if (cfuSet[j].UrovenNum == (GInt32) iUroven)
          {
            zkratka = (string) cfuSet[j].Zkratka;
            dbNazev = (string) cfuSet[j].DbNazev;
          }
        }
        if (!(dbNazev == "") && ((DataRow) cfsDataSet.Ekosvax[i])[dbNazev].ToString().Trim() != "+" && (cfsDataSet.Ekosvax[i].kontrola_ext > (GInt16) (short) 0 || cfsDataSet.Ekosvax[i].kontrola_kch > (GInt16) (short) 0 || cfsDataSet.Ekosvax[i].kontrola_poriz > (GInt16) (short) 0))
        {
          cfsDataSet.Ekosvax[i].kontrola_ext = (GInt16) (short) 0;
          cfsDataSet.Ekosvax[i].kontrola_kch = (GInt16) (short) 0;
          cfsDataSet.Ekosvax[i].kontrola_poriz = (GInt16) (short) 0;
          vyjimka = cfsDataSet.Ekosvax[i].vyjimka;
          if (vyjimka != predchoziVyjimka)
            hlaseni = hlaseni + "\n" + vyjimka.ToString() + " - " + zkratka + ", ";
          else
            hlaseni = hlaseni + zkratka + ", ";
          predchoziVyjimka = vyjimka;
        }
      }
    }

    /// <summary>
    /// Scans the whole file and keeps the text from index 4 onward of the last line starting with
    /// CFS and of the last line starting with KTG, ignoring case. Either value stays empty when no
    /// such line exists. KTG is returned first and the version second.
    /// </summary>
    private string[] vrat_verze_ktg_sax(string filestring)
    {
      string radek;
      string verzeCfs = "";
      string ktg = "";
      using (System.IO.FileStream fileStream = System.IO.File.OpenRead(filestring))
      {
        using (EldeNiaCodeStream acs = EldeNiaCodeStream.OpenExisting((System.IO.Stream) fileStream))
        {
          using (System.IO.StreamReader streamReader = new System.IO.StreamReader((System.IO.Stream) acs))
          {
            while ((radek = streamReader.ReadLine()) != null)
            {
              string str = "";
              if (radek.Length > 2)
                str = radek.Substring(0, 3).ToUpper();
              if (str == "CFS")
                verzeCfs = radek.Substring(4, radek.Length - 4);
              if (str == "KTG")
                ktg = radek.Substring(4, radek.Length - 4);
            }
          }
        }
      }
      return new string[2] { ktg, verzeCfs };
    }

    /// <summary>
    /// Converts one base-36 digit: "0" to "9" give 0 to 9, and uppercase "A" to "Z" give 10 to 35.
    /// Lowercase letters and any other string give 0, which ImportCfs treats as exception 0.
    /// </summary>
    private short PismenaNaCislo(string pismeno)
    {
      short cislo = 0;
      switch (pismeno)
      {
        case "0":
          cislo = (short) 0;
          break;
        case "1":
          cislo = (short) 1;
          break;
        case "2":
          cislo = (short) 2;
          break;
        case "3":
          cislo = (short) 3;
          break;
        case "4":
          cislo = (short) 4;
          break;
        case "5":
          cislo = (short) 5;
          break;
        case "6":
          cislo = (short) 6;
          break;
        case "7":
          cislo = (short) 7;
          break;
        case "8":
          cislo = (short) 8;
          break;
        case "9":
          cislo = (short) 9;
          break;
        case "A":
          cislo = (short) 10;
          break;
        case "B":
          cislo = (short) 11;
          break;
        case "C":
          cislo = (short) 12;
          break;
        case "D":
          cislo = (short) 13;
          break;
        case "E":
          cislo = (short) 14;
          break;
        case "F":
          cislo = (short) 15;
          break;
        case "G":
          cislo = (short) 16;
          break;
        case "H":
          cislo = (short) 17;
          break;
        case "I":
          cislo = (short) 18;
          break;
        case "J":
          cislo = (short) 19;
          break;
        case "K":
          cislo = (short) 20;
          break;
        case "L":
          cislo = (short) 21;
          break;
        case "M":
          cislo = (short) 22;
          break;
        case "N":
          cislo = (short) 23;
          break;
        case "O":
          cislo = (short) 24;
          break;
        case "P":
          cislo = (short) 25;
          break;
        case "Q":
          cislo = (short) 26;
          break;
        case "R":
          cislo = (short) 27;
          break;
        case "S":
          cislo = (short) 28;
          break;
        case "T":
          cislo = (short) 29;
          break;
        case "U":
          cislo = (short) 30;
          break;
        case "V":
          cislo = (short) 31;
          break;
        case "W":
          cislo = (short) 32;
          break;
        case "X":
          cislo = (short) 33;
          break;
        case "Y":
          cislo = (short) 34;
          break;
        case "Z":
          cislo = (short) 35;
          break;
      }
      return cislo;
    }

    private void UlozEkovsax(string ixssax, short vyjimka, string popis)
    {
      this.moCfsDataSet.Ekovsax.AddEkovsaxRow((GString) ixssax, (GInt16) vyjimka, (GString) popis);
    }

    /// <summary>
    /// Takes the text after the first '=' (text after a second '=' is dropped), trims it, removes
    /// one trailing comma and stores each comma-separated piece as an Ekodsax row with DruhUctu 0.
    /// Example: "XA3=501, 502," yields "501" and " 502", since the pieces are not trimmed. The line
    /// must contain '=' with non-empty text after it, or indexing throws.
    /// </summary>
    private void UlozUctyDoEkodsax(string l_oixs_sax, string l_oline, short l_ovyjimka)
    {
      string[] casti = l_oline.Split('=');
      string ucty = casti[1].Trim();
      if (ucty.Substring(ucty.Length - 1, 1) == ",")
      {
        ucty = ucty.Substring(0, ucty.Length - 1);
      }
      string[] seznamUctu = ucty.Split(',');
      for (int index = 0; index < seznamUctu.Length; ++index)
      {
        this.UlozEkodsax(l_oixs_sax, seznamUctu[index], l_ovyjimka, (short) 0);
      }
    }

    private void UlozEkodsax(string ixssax, string ucet, short vyjimka, short DruhUctu)
    {
      this.moCfsDataSet.Ekodsax.AddEkodsaxRow((GString) ixssax, (GString) ucet, (GInt16) vyjimka, (GInt16) DruhUctu);
    }

    /// <summary>
    /// Looks up m_ocfu_set by UrovenDos first, and by Atribut only if nothing matched; the first
    /// match wins and -1 means no match.
    /// </summary>
    private short Uroven_num(string uroven_DOS)
    {
      short urovenNum = -1;
      for (int index = 0; index < this.m_ocfu_set.Count; ++index)
      {
        if (this.m_ocfu_set[index].UrovenDos == (GString) uroven_DOS)
        {
          urovenNum = (short) (int) this.m_ocfu_set[index].UrovenNum;
          break;
        }
      }
      if (urovenNum == (short) -1)
      {
        for (int index = 0; index < this.m_ocfu_set.Count; ++index)
        {
          if (this.m_ocfu_set[index].Atribut == (GString) uroven_DOS)
          {
            urovenNum = (short) (int) this.m_ocfu_set[index].UrovenNum;
            break;
          }
        }
      }
      return urovenNum;
    }

    /// <summary>
    /// Returns the Poradi of the first item in m_ocfu_setAll with this level, or 0 when no item has
    /// it.
    /// </summary>
    private short VratPoradi(short urovenNum)
    {
      short poradi = 0;
      for (short index = 0; (int) index < this.m_ocfu_setAll.Count; ++index)
      {
        if (this.m_ocfu_setAll[(int) index].UrovenNum == (GInt32) (int) urovenNum)
        {
          poradi = (short) new GInt16((int) this.m_ocfu_setAll[(int) index].Poradi);
          break;
        }
      }
      return poradi;
    }

    /// <summary>
    /// Searches m_ocfu_setAll by Atribut. A lowercase letter with no match is retried in uppercase,
    /// and anything else unmatched throws GNonFatalException carrying the attribute. Example: if
    /// "b" is not configured but "B" is level 3, "b" resolves to 3.
    /// </summary>
    private short Uroven_num_z_atribut(string atribut)
    {
      short urovenNum = 0;
      for (int index = 0; index < this.m_ocfu_setAll.Count; ++index)
      {
        if (this.m_ocfu_setAll[index].Atribut == (GString) atribut)
        {
          urovenNum = (short) (int) this.m_ocfu_setAll[index].UrovenNum;
          break;
        }
      }
      if (urovenNum == (short) 0)
      {
        if (atribut == atribut.ToLower() && atribut != atribut.ToUpper())
        {
          urovenNum = this.Uroven_num_z_atribut(atribut.ToUpper());
        }
        else
        {
          throw new GNonFatalException(26800014, 2680023, new object[1]
          {
            (object) atribut
          });
        }
      }
      return urovenNum;
    }

    /// <summary>
    /// "p", and any string equal to its uppercase form (capitals, digits, punctuation), gives "+";
    /// any other lowercase string gives "-".
    /// </summary>
    private string PlusMinus(string pismeno)
    {
      string str = "";
      if (pismeno == "p")
        str = "+";
      else if (pismeno.ToUpper() == pismeno)
        str = "+";
      else
        str = "-";
      return str;
    }

    /// <summary>
    /// Adds filler rows with blank values, flag "0" and zero checks. For the same exception it
    /// fills the orders strictly between the previous and the current one, so previous 2 and
    /// current 5 add orders 3 and 4. For a new exception it fills the previous exception from the
    /// previous order plus one through the count of m_ocfu_setAll. Both ref values are then set to
    /// the current ones.
    /// </summary>
    private void DoplnChybejiciUrovne(short l_ovyjimka, ref short l_ovyjimka_predchozi, short l_oporadi, ref short l_oporadi_predchozi, string l_oixs_sax)
    {
      if ((int) l_ovyjimka == (int) l_ovyjimka_predchozi)
      {
        for (short index = (short) ((int) l_oporadi_predchozi + 1); (int) index < (int) l_oporadi; ++index)
        {
          this.moCfsDataSet.Ekosvax.AddEkosvaxRow((GString) l_oixs_sax, (GInt16) l_ovyjimka, this.VratUrovenNumZPoradi((GInt16) index), (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) "0", (GInt16) (short) 0, (GInt16) (short) 0, (GInt16) (short) 0, (GString) "");
        }
      }
      else
      {
        for (short index = (short) ((int) l_oporadi_predchozi + 1); (int) index <= (int) this.m_ocfu_setAll.Count; ++index)
        {
          this.moCfsDataSet.Ekosvax.AddEkosvaxRow((GString) l_oixs_sax, (GInt16) l_ovyjimka_predchozi, this.VratUrovenNumZPoradi((GInt16) index), (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) " ", (GString) "0", (GInt16) (short) 0, (GInt16) (short) 0, (GInt16) (short) 0, (GString) "");
        }
      }
      l_ovyjimka_predchozi = l_ovyjimka;
      l_oporadi_predchozi = l_oporadi;
    }

    /// <summary>
    /// Reverse of VratPoradi: returns the level number of the first item with this order, or 0 when
    /// none has it, so filler rows for unconfigured orders get level 0.
    /// </summary>
    private GInt16 VratUrovenNumZPoradi(GInt16 poradi)
    {
      GInt16 gint16 = new GInt16(0);
      for (int index = 0; index < this.m_ocfu_setAll.Count; ++index)
      {
        if (this.m_ocfu_setAll[index].Poradi == (GInt32) poradi)
        {
          gint16 = new GInt16((int) this.m_ocfu_setAll[index].UrovenNum);
          break;
        }
      }
      return gint16;
    }

  }
}
