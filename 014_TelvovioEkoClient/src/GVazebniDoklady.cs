/*
 * Client-side wrapper around the IGVazebniDoklady server object: most methods forward their
 * arguments unchanged to the object created in the constructor, while a few shape results locally.
 * GetSeznamAgendKNavazani narrows the agendas a GPovoleneVazby allows for linking, depending on
 * the session agenda type and two flags. GetVsechnyNavazaneDoklady gathers linked documents across
 * allowed agendas and folds the rows with priz_hla "0" into one summary row. The
 * category-to-agenda dictionary is cached per instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Client
{
  public class GVazebniDoklady : GAppLogicClient
  {
    /// <summary>
    /// Server object created once in the constructor; every forwarding method below uses it, while
    /// the static helpers create their own.
    /// </summary>
    private IGVazebniDoklady mDBObject;
    private GFucCiselniky mFucCiselniky;
    
    public GFucCiselniky FucCiselniky
    {
      get
      {
        // Created on first access and reused afterwards by this instance.
        if (mFucCiselniky == null)
        {
          mFucCiselniky = new GFucCiselniky(UserProcess);
        }
        return mFucCiselniky;
      }
    }

    /// <summary>
    /// Maps a category type (Ktg_typ) to the single agenda it may link to; filled lazily by
    /// PovoleneAgendyProKategorie and kept for the life of the instance.
    /// </summary>
    Dictionary<GInt16, GInt16> povoleneAgendyProKategorie = new Dictionary<GInt16, GInt16>();
    public GVazebniDoklady(GUserProcess up)
      : base(up)
    {
      mDBObject = (IGVazebniDoklady)UserProcess.CreateObject(typeof(IGVazebniDoklady));
    }

    public DataTable GetKnihy(GString ico, GString ucs, GInt16 agenda, GString nks, bool pouzeAktObdobi)
    {
      return mDBObject.GetKnihy(ico, ucs, agenda, nks, pouzeAktObdobi);
    }

    public List<GIxpTextPair> GetListKnihy(GString ico, GString ucs, GInt16 agenda, GString nks, bool pouzeAktObdobi)
    {
      DataTable dt = mDBObject.GetKnihy(ico, ucs, agenda, nks, pouzeAktObdobi);

      List<GIxpTextPair> lvals = new List<GIxpTextPair>();
      // A fixed first entry, built from GString((ushort)12) and resource text 23420038, precedes
      // the books, so the returned list is never empty even when the table has no rows.
      lvals.Add(new GIxpTextPair(new GString((ushort)12), GResources.GetResourceText(23420038)));
      foreach (DataRow row in dt.Rows)
      {
        // Each book's text is the year, a dash and the trimmed name: rok R with nazev "Name  "
        // gives "R - Name".
        lvals.Add(new GIxpTextPair((string)row["ixp_den"], GInt16.Parse(row["rok"]).ToString() + " - " + GString.Parse(row["nazev"]).Trimmed)); ;
      }
      return lvals;
    }

    public DataTable GetListNavazanychDokladu(List<GString> agendy, GString ixpHla)
    {
      DataTable table = mDBObject.GetListNavazanychDokladu(agendy, ixpHla);
      table.Columns.Add("jeHlavniDoklad", typeof(bool));
      table.Columns.Add("jePrimarniDoklad", typeof(bool));
      foreach (DataRow row in table.Rows)
      {
        string ixp = row["ixp_hla"].ToString().Trim();
        string ixpPrim = row["ixp_pri"].ToString().Trim();
        string ixpSek = row["ixp_sek"].ToString().Trim();
      }
      return table;
    }

    public string GetIxpHlavnihoDokladu(GString ixpSek)
    {
      return mDBObject.GetIxpHlavnihoDokladu(ixpSek);
    }

    public bool IsUctDokladHasEsu(GString pidDokladu)
    {
      return mDBObject.IsUctDokladHasEsu(pidDokladu);
    }

    public SortedList<GString, GString> GetNavazaneDokladyHlavnihoDokladu(GString ixpHla)
    {
      return mDBObject.GetNavazaneDokladyHlavnihoDokladu(ixpHla);
    }

    public DataTable GetNavazaneDokladyKHlavnihoDokladu(GString ixpHla)
    {
      return mDBObject.GetNavazaneDokladyKHlavnihoDokladu(ixpHla);
    }

    public void NavazaniDokladuUctvopr(GString ixpSek, GInt16 typ_ag_sek, GString ixpPri, GInt16 typ_ag_pri, bool kontrolaVazbyDanDokladuNaNedanDoklad, bool prevzitEsu = false)
    {
      mDBObject.NavazaniDokladuUctvopr(ixpSek, typ_ag_sek, ixpPri, typ_ag_pri, kontrolaVazbyDanDokladuNaNedanDoklad, prevzitEsu);
    }

    public void ZrusitVazbuDokladu(GString ixp_sek)
    {
      mDBObject.ZrusitVazbuDokladu(ixp_sek);
    }

    public DataTable GetEkocoprTable(GInt16 agenda, GInt16 drd)
    {
      return mDBObject.GetEkocoprTable(agenda, drd);
    }

    public List<GTypAgendyInfoDO> GetNazvyAgend(List<GInt16> list_agend)
    {
      return mDBObject.GetNazvyAgend(list_agend);
    }

    public GInt16 GetAgenduDokladu(GString ixp, out GString zkratka)
    {
      return mDBObject.GetAgenduDokladu(ixp, out zkratka);
    }

    public bool JeHlavnimDokladem(GString ixp, out string ixpHlavni)
    {
      return mDBObject.JeHlavnimDokladem(ixp, out ixpHlavni);
    }

    public void GetInformaceMoznostiVazby(GInt16 ktg_typ, out GInt16 vazbaA, out GInt16 vazbaB)
    {
      mDBObject.GetInformaceMoznostiVazby(ktg_typ, out vazbaA, out vazbaB);
    }

    public GString GetIxsFunAktDokladu(GString ixp)
    {
      return mDBObject.GetIxsFunAktDokladu(ixp);
    }

    public DataTable GetNavazaneDoklady(GString ixpHla, GInt16 ag)
    {
      return mDBObject.GetNavazaneDoklady(ixpHla, ag);

    }

    public GZapisyDataSet.SeznamDataTable GetRadkyVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet)
    {
      return mDBObject.GetRadkyVazeb(ixp, ixpFuc, rezervace, drd, typKumulace, out rozpocet);
    }

    public GZapisyDataSet.SeznamDataTable GetRadkyVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd, GKumulaceEnum typKumulace, out bool rozpocet)
    {
      return mDBObject.GetRadkyVazeb(ixp, ixpFuc, rezervace, drd, typKumulace, out rozpocet);
    }


    public Dictionary<GString, GInt16> GetPocetRadkuVazeb(List<GString> ixp, List<GString> ixpFuc, bool rezervace, GInt16 drd)
    {
      return mDBObject.GetPocetRadkuVazeb(ixp, ixpFuc, rezervace, drd);
    }

    public Dictionary<GString, GInt16> GetPocetRadkuVazeb(List<GInfoNavazanyDoklad> ixp, List<GInfoNavazanyDoklad> ixpFuc, bool rezervace, GInt16 drd)
    {
      return mDBObject.GetPocetRadkuVazeb(ixp, ixpFuc, rezervace, drd);
    }

    public GInt16 GetPrizUrDokladuWFLspid(GString ixp)
    {
      return mDBObject.GetPrizUrDokladuWFLspid(ixp);
    }

    public string GetNazevAgendy(GInt16 typ_ag)
    {
      return mDBObject.GetNazevAgendy(typ_ag);
    }

    /// <summary>
    /// Static so it can be called without an instance; it creates a separate server object from up
    /// for this one call.
    /// </summary>
    public static RezimKnihy GetRezimKnihy(GUserProcess up, GString agenda, GString ixpDen, GInt16 rok)
    {
      return ((IGVazebniDoklady)up.CreateObject(typeof(IGVazebniDoklady))).GetRezimKnihy(agenda, ixpDen, rok);
    }


    public DataTable GetDokladyKNavazani(GString zAgendy, GPovoleneVazby vaz, GFiltrVazebnichDokladuDO Filtr)
    {
      // The filter object is handed to the server as its IGPovoleneVazby interface.
      return mDBObject.GetDokladyKNavazani(zAgendy, (IGPovoleneVazby)vaz, Filtr);
    }

    public bool IsDokladOdlity(GString ixp)
    {
      return mDBObject.IsDokladOdlity(ixp);
    }

    public bool VazbyJsouVHistorii(GString ixp)
    {
      // Always passes true as the second argument of the server call.
      return mDBObject.VazbyJsouVHistorii(ixp, true);
    }

    public static bool TabulkaExistujeVDatabazi(GUserProcess up, string tabulka)
    {
      return ((IGVazebniDoklady)up.CreateObject(typeof(IGVazebniDoklady))).TabulkaExistujeVDatabazi(tabulka);

    }

    public GInt32 GetPrizPoro(GInt16 rok, GString ico)
    {
      return mDBObject.GetPrizPoro(rok, ico);
    }

    public GEkoParams NactiEkoInit()
    {
      return mDBObject.NactiEkoInit();
    }

    public bool MaDokladVazbu(GString ixp)
    {
      return mDBObject.MaDokladVazbu(ixp);
    }

    /// <summary>
    /// Returns null when neither branch produces a list, so callers must handle null as well as an
    /// empty list.
    /// </summary>
    public List<GTypAgendyInfoDO> GetSeznamAgendKNavazani(GPovoleneVazby povoleneVazbyAgendy,
      bool povolitVazbuDanovyDokladNaPrim, bool opravnyDanovyDokladUct)
    {
      List<GTypAgendyInfoDO> list = null;
      // A category found in the dictionary settles the result at once: one agenda with empty
      // texts, and neither filter below applies. Example: with TypAg 40 and Ktg_typ 1520, the
      // result holds only agenda 90.
      if (PovoleneAgendyProKategorie().ContainsKey(povoleneVazbyAgendy.Ktg_typ))
      {
        list = new List<GTypAgendyInfoDO>();
        list.Add(new GTypAgendyInfoDO(povoleneAgendyProKategorie[povoleneVazbyAgendy.Ktg_typ].Value, "", ""));
      }
      else
      {
        // For any other Rezim, list stays null. The filtering steps below then skip it.
        switch (povoleneVazbyAgendy.Rezim)
        {
          case GERezimPraceSVazbami.VazbaSekundaruNaPrimarni:
            list = povoleneVazbyAgendy.GetSeznamAgendProVazbuSebeNaPrimarniDoklad();
            break;
          case GERezimPraceSVazbami.VazbaPrimarnihoNaSekundar:
            list = povoleneVazbyAgendy.GetSeznamAgendProNavazaniSekundarnihoDokladuNaSebe();
            break;
          default:
            break;

        }

        // Iterating from the end keeps the remaining indices valid as entries are removed.
        if (list != null && opravnyDanovyDokladUct && SessionInfo.TypAg == 40)
        {
          for (int i = list.Count - 1; i > -1; i--)
          {
            if (list[i].TypAgendy == 260 || //vystavená faktura
              list[i].TypAgendy == 230 || //vydaný závazek
              list[i].TypAgendy == 180 || //dokl. k úpadci
              list[i].TypAgendy == 350 || //Zálohový závazekl
              list[i].TypAgendy == 430 || //daňový příjem
              list[i].TypAgendy == 330 //daňový výdej
              )
              list.Remove(list[i]);
          }
        }
        // This whitelist runs after the removals above; with both flags set and TypAg 40, agendas
        // 260 and 180 are already gone, so only 70, 80 and 90 can remain.
        if (list != null && povolitVazbuDanovyDokladNaPrim)
        {
          for (int i = list.Count - 1; i > -1; i--)
          {
            if (
                list[i].TypAgendy != 70   && //interní doklad
                list[i].TypAgendy != 80   && //pokladní doklad
                list[i].TypAgendy != 260  && //vystavená faktura
                list[i].TypAgendy != 180  && //dokl. k úpadci
                list[i].TypAgendy != 90      //účetní doklady
                )
              list.Remove(list[i]);
          }
        }
      }



      return list;
    }

    public List<GTypAgendyInfoDO> GetSeznamAgendKNavazani(GString pidDokladu, GInt16 druhDokladu, GInt16 kategorieDokladu, 
      bool lzePracovatSCizimiDoklady, GERezimPraceSVazbami rezimPrace, bool povolitVazbuDanovyDokladNaPrim,
      bool opravnyDanovyDokladUct)
    {
      // Builds the permitted-links object from the document data and the shared EkoParams, then
      // applies the same filtering as the overload above.
      GPovoleneVazby vaz = new GPovoleneVazby(UserProcess, EkoParams, pidDokladu, druhDokladu, kategorieDokladu, lzePracovatSCizimiDoklady, rezimPrace);
      return GetSeznamAgendKNavazani(vaz, povolitVazbuDanovyDokladNaPrim, opravnyDanovyDokladUct);
    }

    private Dictionary<GInt16, GInt16> PovoleneAgendyProKategorie()
    {
      // Filled only once, on a call where the session agenda type is 40; otherwise the dictionary
      // stays empty and no category matches.
      if (UserProcess.SessionInfo.TypAg == 40 && povoleneAgendyProKategorie.Count == 0)
      {
        povoleneAgendyProKategorie.Add(1306, 70);
        povoleneAgendyProKategorie.Add(1406, 80);
        povoleneAgendyProKategorie.Add(1530, 90);
        povoleneAgendyProKategorie.Add(1520, 90);
      }
      return povoleneAgendyProKategorie;
    }

    [System.Obsolete("Pouzijte metodu s jednim parametrem GPovoleneVazby")]
    public DataTable GetVsechnyNavazaneDoklady(GString ixpHla, GInt16 ag, GPovoleneVazby povoleneVazby)
    {
      // ixpHla and ag are ignored; the main document and its agenda come from povoleneVazby.
      return GetVsechnyNavazaneDoklady(povoleneVazby);
    }
    public DataTable GetVsechnyNavazaneDoklady(GPovoleneVazby povoleneVazby)
    {
      GString ixpHla = povoleneVazby.Ixp_hla;
      GInt16 ag = povoleneVazby.IxpHlaAgenda;

      // Starts with the documents linked under the main document's own agenda.
      DataTable table = mDBObject.GetNavazaneDoklady(ixpHla, ag);
      //Dohledání všech dokladů, které jsou navázáné na zadávací doklad
      List<GInt16> agendy = new List<GInt16>();
      foreach (DataRow dr in mDBObject.GetNavazaneDokladyKHlavnihoDokladu(ixpHla).Rows)
      {
        GInt16 agenda = GInt16.Parse(dr["typ_ag"]);
        // Each extra agenda is fetched once, and only if povoleneVazby allows it; the main agenda
        // is not fetched a second time, and the new rows are merged into table.
        if (!agendy.Contains(agenda) && povoleneVazby != null && povoleneVazby.GPovoleneAgendyProVazbyBezRozliseni.Contains(agenda))
        {
          agendy.Add(agenda);
          if(agenda != ag)
            table.Merge(mDBObject.GetNavazaneDoklady(ixpHla, agenda));
        }
      }
      List<GString> Kontrola = table.AsEnumerable().Select(r => new GString(r.Field<string>("ixp_sek"))).ToList();
      // Exists returns a list of GString; a row's hasKH is true when its ixp_sek appears in that
      // list.
      List<GString> Vysledek = new GDBEkospde(UserProcess).Exists(Kontrola);

      table.Columns.Add("count", typeof(Int16));
      table.Columns.Add("doklady", typeof(string));
      table.Columns.Add("hasKH", typeof(bool));
      string uhradQs = "";
      DataRow rowSlop = null;
      Int16 isUhrad = 0;
      foreach (DataRow row in table.Rows)
      {
        GString ac = (GString)row["ac"].ToString().Trim();
        // Navazany hlavni doklad
        if (row["priz_hla"].ToString() == "0")
        {          
          // Rows with priz_hla "0" are collapsed: the last such row becomes the summary row, and
          // the non-blank trimmed ac of every such row is collected, each preceded by a comma.
          rowSlop = row;
          if (!ac.IsNullOrWhiteSpace)
          {
            isUhrad++;
            uhradQs += "," + row["ac"].ToString().Trim();
          }
        }
        row["doklady"] = ac;
        // Every row first gets its own ac and a count of 1 or 0; the summary row's values are
        // overwritten after the loop.
        row["count"] = (!ac.IsNullOrWhiteSpace ? 1 : 0);
        row["hasKH"] = Vysledek.Contains((GString)row["ixp_sek"].ToString());
      }
      // Example: three priz_hla "0" rows with ac A, blank and B give "A,B" with count 2 on the
      // third row, and the first two are dropped from the result.
      if (rowSlop != null)
      {
        // Clone copies only the columns, including the three added above, so the kept rows are
        // imported one by one.
        DataTable rtnTbl = table.Clone();
        if (uhradQs != "")
        {
          // Removes the comma added before the first code.
          uhradQs = uhradQs.Substring(1);
        }
        rowSlop["doklady"] = uhradQs;
        rowSlop["count"] = isUhrad;
        
        foreach (DataRow row in table.Rows)
        {
          if (rowSlop == row || row["priz_hla"].ToString() != "0")
          {
            rtnTbl.ImportRow(row);
          }
        }
        return rtnTbl;
      }
      // With no priz_hla "0" row, the table is returned with per-row values only.
      return table;
    }


  }
}
