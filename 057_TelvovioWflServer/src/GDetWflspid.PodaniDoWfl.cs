/*
 * Decides whether the current session may work with a document and submits documents into the
 * workflow by calling stored procedures over the shared database connection.
 * LzePracovatSDokumentem reads the document's status, classification level and target unit and
 * function. It then applies several database parameters, some of which can only grant access and
 * some of which can only restrict it. The submission methods validate the identifier, pass their
 * values to one procedure wrapper and return one of its outputs. Most write paths follow one
 * order: ReinitServerContext when newTransaction is set, Execute, Commit only for newTransaction,
 * Rollback and a wrapped rethrow on any failure, and CondDbDisconnect in finally. Most public
 * overloads only fill default values and forward to a fuller overload.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Diagnostics;

using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  ///  Generovano z BINARKY FILESYSTEMU GINIS_IDS_2015!
  ///<br>Generováno pro GLOLITE!
  ///<br>Verze generátoru = 1418
  ///<br>Datum a čas generování = 30.10.2015 17:30:50<br/>
  ///<br>  GENERATEDBY          ALS
  ///<br>  GENERATEDVERSION     7129
  ///<br>  DESCRIPTION          ALS Server class - Wfl - server implementation
  ///<br>  DEPENDENCIES         Ccrr,Egpl,Emgp,Encp,Tpai,Zrsi,
  ///<br>  SEEALSO              GDetWflSpidDbTable
  /// </summary>
  public partial class GDetWflspid : GWflsixp, ELDENIAServerGenerator482, IGDetWflspid
  {
     /// <summary>
     /// Určuje, jestli lze s dokumentem, který je předmětem evidence, pracovat. Pracovat s dokumentem
     /// lze, je-li mým dokumentem, je již vyřízen, případně řeším poskytování konzultace, která se na mne týká.
     /// </summary>
     /// <param name="ixp">Unikátní identifikátor dokumentu.</param>
     /// <param name="newTransaction">Flag, jestli se provede commit, popřípadě rollback na závěr metody.</param>
    /// <reference-names>TELVOVIO.General.NET,TELVOVIO.Gin.Server.NET</reference-names>
    /// <reference-guid>
    /// D5787101-959E-49B3-9F91-B5582A9E11D6,AF570CBD-1808-4E68-A30A-DF1E318D6177
    /// </reference-guid>    
    public bool LzePracovatSDokumentem(GString ixp, bool newTransaction)
    {
      //--08-08-122294 fun, které ji vyřizuje či má v působnosti
      GInt16 parStat = null;
      GInt16 parStUtaj = null;
      GString parIxsSuCil = null;
      GString parIxsFunCil = null;
      // Fills the document's target unit and function identifiers, its status and its
      // classification level through out parameters. Every check below reads only these four
      // values and the session.
      VlastnikAStupenUtajeniPisemnosti(ixp, out parIxsSuCil, out parIxsFunCil, out parStat, out parStUtaj, newTransaction);
      bool result;
      bool muzeDleSfu;

      GWflEle gWflEle = new GWflEle();
      bool epkZadost = false;
      // When ssl_epk_vyrid is 1, a document with at least one request, counted either as open or
      // as resolved, becomes workable. Otherwise epkZadost stays false and neither count is
      // queried.
      if (Configuration.GetDatabaseParameter("ssl_epk_vyrid", 0) == 1)
      {
        epkZadost = gWflEle.EpkPocetZadosti(ixp, 0, newTransaction) > 0 || gWflEle.EpkPocetZadostiVyrizenych(ixp, 0, newTransaction) > 0;
      }

      //--15-08-121614 jak to má být
      if (Configuration.GetDatabaseParameter("gin_rad_sfuview", 0) == 1)
      {
        // This check runs only when gin_rad_sfuview is 1. It compares the document's target
        // function with the session's function, and muzeDleSfu is false in every other case.
        muzeDleSfu = UzivatelMuzeEditovatNevDokDleSfu(parIxsFunCil, SessionInfo.IxsFun, newTransaction) && Configuration.GetDatabaseParameter("gin_rad_sfuview", 0) == 1;
      }
      else
      {
        muzeDleSfu = false;
      }
      //--05-09-121689
      if (Configuration.GetDatabaseParameter("gin_ndetail_fun", 0) == 1)
      {
        // Status 0 or 10 grants access on its own. Otherwise a match, the function check above or
        // an existing request grants it, because | binds tighter than || and joins those three
        // into one term. With gin_ndetail_fun set to 1, the match compares the document's target
        // function with the session function.
        result = parStat == 0 || parStat == 10 || parIxsFunCil == SessionInfo.IxsFun | muzeDleSfu | epkZadost;
      }
      else
      {
        // Without gin_ndetail_fun, the match uses the organisational unit instead of the function.
        // For example, a document with a status other than 0 or 10 whose target unit is the
        // session's unit still yields true.
        result = parStat == 0 || parStat == 10 || parIxsSuCil == SessionInfo.IxsSu | muzeDleSfu | epkZadost;//--30-11-122429

      }
      // The gin_ndetail_pov block can only turn result to true. It does so when the session's unit
      // and the document's target unit resolve through NactiIxsTre to the same non-empty value.
      if (Configuration.GetDatabaseParameter("gin_ndetail_pov", 0) == 1)
      {
        //--28-09-123079
        if (newTransaction)
          this.ReinitServerContext();
        // With newTransaction set, the context is reinitialised before these two reads and
        // disconnected after them, the same bracket the write methods use.
        GString myPovIxsTre = NactiIxsTre(SessionInfo.IxsSu);
        GString docPovIxsTre = NactiIxsTre(parIxsSuCil);
        // Null or empty results are replaced by empty text. An empty own value therefore never
        // reaches the equality test and grants nothing.
        if (myPovIxsTre.IsNullOrEmpty)
          myPovIxsTre = "";
        if (docPovIxsTre.IsNullOrEmpty)
          docPovIxsTre = "";
        if (!myPovIxsTre.IsNullOrEmpty && myPovIxsTre.Equals(docPovIxsTre))
          result = true;

        if (newTransaction)
          this.CondDbDisconnect();
      }
      //--27-11-124095 alternativni rozhodování zda lze dokument editovat podle nového parametru - spojení povinou a sfu
      if (Configuration.GetDatabaseParameter("ssl_filtr_dok_h", 0) > 0)
      {
        if (newTransaction)
          this.ReinitServerContext();
        GString myPovIxsTre = NactiIxsTre(SessionInfo.IxsSu);
        GString docPovIxsTre = NactiIxsTre(parIxsSuCil);
        if (myPovIxsTre.IsNullOrEmpty)
          myPovIxsTre = "";
        if (docPovIxsTre.IsNullOrEmpty)
          docPovIxsTre = "";
        // Both sides were normalised to empty text, so two units that both resolve to nothing
        // count as equal and keep their result.
        result = result && myPovIxsTre.Equals(docPovIxsTre);
        if (newTransaction)
          this.CondDbDisconnect();
      }

      //--28-08-123007 filtr podle daneho parametru
      string strTypy = Configuration.GetDatabaseParameter("ssl_filtrdokdet", "");
      // ssl_filtrdokdet holds a comma-separated list of classification levels. When it is blank,
      // no filter applies. When it is set, the document's level must appear in the list; a
      // document without a level passes. For example, "10, 20" becomes "10,20," and is searched
      // for ",level,".
      if (strTypy.Trim() != "")
      {
        if (!strTypy.EndsWith(","))
          strTypy = strTypy + ",";
        strTypy = strTypy.Replace(" ", "");
        // The commas on both sides make the match exact. With the list ",10,20,", level 10 finds
        // ",10,", while level 1 searches for ",1," and fails.
        result = result && (parStUtaj.IsNull || ("," + strTypy).IndexOf("," + parStUtaj.ToString() + ",", 0) >= 0);
      }
      // The checks run in a fixed order: first the grants from status, owner, function check and
      // requests, then the gin_ndetail_pov grant, then the two restricting filters, so a
      // restriction always has the final say.
      return result;
    }

    /// <summary>
    /// Convenience form that opens and closes its own transaction.
    /// </summary>
    public GDateTime ZnovuPodaniFyzPodoby(GString ixp, GDateTime datZmena)
    {
      return ZnovuPodaniFyzPodoby(ixp, datZmena, true);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ixp"></param>
    /// <reference-names>TELVOVIO.General.NET</reference-names>
    /// <reference-guid>
    /// aac0883f-46ab-4b57-9fcc-2ac612bb9255
    /// </reference-guid>    
    public GDateTime ZnovuPodaniFyzPodoby(GString ixp, GDateTime datZmena, bool newTransaction)
    {
      // These three values are sent into the procedure with the inputs; only o_dat_zmena is read
      // back.
      GString o_ori = new GString("", true);
      GString o_spZn = new GString("", true);
      GInt16 o_stat = new GInt16();
      // A null or empty identifier is rejected before any context is reinitialised, so there is
      // nothing to roll back.
      if ((ixp == null) || (ixp.IsNullOrEmpty))
        throw new GArgumentNullException(23402016);

      if (newTransaction)
        this.ReinitServerContext();

      // The wrapper is created before try so that each catch can read o_lok_err, the procedure's
      // error text, when building the exception.
      gspg_pod_fyz_01 spPodFyz01 = new gspg_pod_fyz_01(this.Database);
      try
      {
        // The procedure receives 1 or 0 according to newTransaction, together with
        // SessionInfo.LogPorCislo, the identifier and the caller's change date.
        spPodFyz01.SetInParams(SessionInfo.LogPorCislo, new GInt16((short)(newTransaction ? 1 : 0)), ixp, datZmena, o_ori, o_spZn, o_stat);
        spPodFyz01.Execute();
        // Commit happens only when this method owns the transaction; with newTransaction false,
        // committing is left to the caller.
        if (newTransaction)
          this.Database.Commit();
      }
      catch (GFatalSplException eFatalSpl)
      {
        // Rollback runs even when the caller owns the transaction, so a failure here also undoes
        // the uncommitted work on the shared connection.
        this.Database.Rollback();
        throw new GWflServerException(23402017, 23421314, new Exception((string)spPodFyz01.o_lok_err, eFatalSpl));
      }
      catch (GNonFatalSplException eNonFatalSpl)
      {
        this.Database.Rollback();
        // A non-fatal procedure error keeps its UserErrorText on the new exception, so the message
        // meant for the user survives the wrapping.
        throw new GWflServerException(23402019, 23400000, new Exception((string)spPodFyz01.o_lok_err, eNonFatalSpl), eNonFatalSpl.UserErrorText);
      }
      catch (Exception e)
      {
        this.Database.Rollback();
        // Any other exception is wrapped without procedure error text.
        throw new GWflServerException(23402020, 23421314, e);
      }
      finally
      {
        // Disconnection depends on newTransaction, so a caller-owned connection stays open after
        // both success and failure.
        if (newTransaction)
          this.CondDbDisconnect();
      }
      // Reached only after a successful Execute, since every catch rethrows.
      return spPodFyz01.o_dat_zmena;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ixp"></param>
    /// <param name="stat"></param>
    /// <param name="psc"></param>
    /// <param name="datOdes"></param>
    /// <param name="znackaOdes"></param>
    /// <param name="spZnOdes"></param>
    /// <param name="datZeDne"></param>
    /// <param name="podCis"></param>
    /// <param name="zpusobDor"></param>
    /// <param name="druhZas"></param>
    /// <param name="ixsEsu"></param>
    /// <param name="pocListu"></param>
    /// <param name="pocPriloh"></param>
    /// <param name="pocStran"></param>
    /// <param name="pocKop"></param>
    /// <param name="pocListuPriloh"></param>
    /// <param name="poznamka"></param>
    /// <param name="nazev"></param>
    /// <param name="ixsTyp"></param>
    /// <param name="ixsSuCil"></param>
    /// <param name="ixsFunCil"></param>
    /// <param name="porZast"></param>
    /// <param name="licZast"></param>
    /// <param name="zastTxt"></param>
    /// <param name="datPrijPod"></param>
    /// <param name="spisPl"></param>
    /// <param name="spisZnak"></param>
    /// <param name="puvod"></param>
    /// <param name="stUtaj"></param>
    /// <param name="umisteni"></param>
    /// <param name="idVnitrAdr"></param>
    /// <param name="utvar"></param>
    /// <param name="zakonRok"></param>
    /// <param name="zakonCislo"></param>
    /// <param name="paragraf"></param>
    /// <param name="odstavec"></param>
    /// <param name="pismeno"></param>
    /// <param name="znackaNase"></param>
    /// <param name="spZnNase"></param>
    /// <param name="datDoruc"></param>
    /// <returns></returns>
    /// <reference-names>TELVOVIO.General.NET,TELVOVIO.Wfl.NET</reference-names>
    /// <reference-guid>
    /// c6e76246-0cb0-467a-bd17-b4708c4af6ae,f3b3152f-31ee-44ec-90a2-55a033ff7a6d
    /// </reference-guid>    
    public GDateTime PodaniCiziPisemnostiDoWfl(GString ixp, GInt16 stat, GString psc, GDateTime datOdes,
      GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu,
      GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp, GString ixsSuCil, GString ixsFunCil,
      GInt16 porZast, GString licZast, GString zastTxt, GDateTime datPrijPod, GString spisPl, GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod, GInt16 stUtaj, GString umisteni, GString idVnitrAdr, GString utvar, GInt16 zakonRok, GInt16 zakonCislo, GString paragraf, GString odstavec,
      GString pismeno, GString znackaNase, GString spZnNase, GDateTime datDoruc, bool zapisHist)
    {
      // Forwards directly to the overload that calls gspg_wfl_pio_pod_06, with newTransaction true
      // and endTransaction false. This form is therefore not subject to the database version test
      // in the shorter overload.
      return PodaniCiziPisemnostiDoWfl(ixp, stat, psc, datOdes, znackaOdes, spZnOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, ixsEsu,
        pocListu, pocPriloh, pocStran, pocKop, pocListuPriloh, poznamka, nazev, ixsTyp, ixsSuCil, ixsFunCil,
        porZast, licZast, zastTxt, datPrijPod, spisPl, spisZnak, sFyz, sEle, puvod, stUtaj, umisteni, idVnitrAdr, utvar,
        zakonRok, zakonCislo, paragraf, odstavec, pismeno, znackaNase, spZnNase, datDoruc, zapisHist, true, false);
    }

    /// <summary>
    /// Metoda pro zanášení vstupní pošty (z ESŮ) do workflow systému.
    /// </summary>
    /// <reference-names>TELVOVIO.General.NET,TELVOVIO.Wfl.NET</reference-names>
    /// <reference-guid>
    /// c2138075-5ac0-4eec-9d0d-9d8a08fca82b,a113d46f-b10d-45b2-ac6b-6d2929d65c0d
    /// </reference-guid>    
    public GDateTime PodaniCiziPisemnostiDoWfl(GString ixp, GInt16 stat, GString psc, GDateTime datOdes,
      GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu,
      GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp, GString ixsSuCil, GString ixsFunCil,
      GInt16 porZast, GString licZast, GString zastTxt, GDateTime datPrijPod, GString spisPl, GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod, GInt16 stUtaj, GString umisteni, bool zapisHist)
    {
      // Forwards with newTransaction true and endTransaction false to the overload that picks the
      // procedure by database version.
      return PodaniCiziPisemnostiDoWfl(ixp, stat, psc, datOdes, znackaOdes, spZnOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, ixsEsu,
        pocListu, pocPriloh, pocStran, pocKop, pocListuPriloh, poznamka, nazev, ixsTyp, ixsSuCil, ixsFunCil,
        porZast, licZast, zastTxt, datPrijPod, spisPl, spisZnak, sFyz, sEle, puvod, stUtaj, umisteni, zapisHist, true, false);
    }

    /// <summary>
    /// Metoda pro zanášení vstupní pošty (z ESŮ) do workflow systému.
    /// </summary>
    /// <reference-names>TELVOVIO.General.NET,TELVOVIO.Wfl.NET</reference-names>
    /// <reference-guid>
    /// c2138075-5ac0-4eec-9d0d-9d8a08fca82b,a113d46f-b10d-45b2-ac6b-6d2929d65c0d
    /// </reference-guid>    
    public GDateTime PodaniCiziPisemnostiDoWfl(GString ixp, GInt16 stat, GString psc, GDateTime datOdes,
      GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu,
      GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp, GString ixsSuCil, GString ixsFunCil,
      GInt16 porZast, GString licZast, GString zastTxt, GDateTime datPrijPod, GString spisPl, GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod, GInt16 stUtaj, GString umisteni, bool zapisHist, bool newTransaction, bool endTransaction)
    {
      //--08-11-124429 pokud se uklada nove schema, pouzit correct API
      if (ServerContext.TestMinDbVersion(525, 1, 48, 525, 2, 7))
      {
        // Databases passing TestMinDbVersion use the _07 procedure. The ten fields this overload
        // lacks, from idVnitrAdr to datDoruc, are sent as nulls.
        return this.PodaniCiziPisemnostiDoWfl7(ixp, stat, psc, datOdes, znackaOdes,
        spZnOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, ixsEsu,
        pocListu, pocPriloh, pocStran, pocKop, pocListuPriloh, poznamka, nazev, ixsTyp, ixsSuCil,
        ixsFunCil, porZast, licZast, zastTxt, datPrijPod, spisPl, spisZnak, sFyz, sEle, puvod, stUtaj, umisteni,
        GString.Null, GString.Null, GInt16.Null, GInt16.Null, GString.Null, GString.Null, GString.Null, GString.Null,
        GString.Null, GDateTime.Null, zapisHist, newTransaction, endTransaction);
      }
      else
      {
        // Other databases take the _06 overload with the same null fields; its parameter list is
        // identical to the _07 one.
        return this.PodaniCiziPisemnostiDoWfl(ixp, stat, psc, datOdes, znackaOdes,
        spZnOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, ixsEsu,
        pocListu, pocPriloh, pocStran, pocKop, pocListuPriloh, poznamka, nazev, ixsTyp, ixsSuCil,
        ixsFunCil, porZast, licZast, zastTxt, datPrijPod, spisPl, spisZnak, sFyz, sEle, puvod, stUtaj, umisteni,
        GString.Null, GString.Null, GInt16.Null, GInt16.Null, GString.Null, GString.Null, GString.Null, GString.Null,
        GString.Null, GDateTime.Null, zapisHist, newTransaction, endTransaction);
      }
    }

    //--08-11-124429
    public GDateTime PodaniCiziPisemnostiDoWfl7(GString ixp, GInt16 stat, GString psc, GDateTime datOdes,
      GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu,
      GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp, GString ixsSuCil, GString ixsFunCil,
      GInt16 porZast, GString licZast, GString zastTxt, GDateTime datPrijPod, GString spisPl, GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod, GInt16 stUtaj, GString umisteni,
      GString idVnitrAdr, GString utvar, GInt16 zakonRok, GInt16 zakonCislo, GString paragraf, GString odstavec, GString pismeno, GString znackaNase, GString spZnNase, GDateTime datDoruc,
      bool zapisHist, bool newTransaction, bool endTransaction)
    {

      // Only ixp is validated; every other argument goes to the procedure as given.
      if ((ixp == null) || (ixp.IsNullOrEmpty))
        throw new GArgumentNullException(21900831, "ixp");

      if (newTransaction)
        this.ReinitServerContext();

      // Line breaks in the note are encoded before the note is handed to the procedure.
      poznamka = poznamka.EncodeEOL();

      // Logs the identifier and classification level of each submission at debug level.
      Log.Debug("PodaniCiziPisemnostiDoWfl:PodaniCiziPisemnostiDoWfl 23900486 - ixp: {0}, stUtaj: {1}", ixp, stUtaj);
      gspg_wfl_pio_pod_07 spPodWfl = new gspg_wfl_pio_pod_07(this.Database);
      try
      {
        // The procedure's flag is 1 when either newTransaction or endTransaction is set, but the
        // Commit below runs only for newTransaction. With endTransaction alone, this method itself
        // never commits.
        spPodWfl.SetInParams(SessionInfo.LogPorCislo,
          new GInt16((short)((newTransaction | endTransaction) ? 1 : 0)),
          ixp,
          stat,
          psc,
          datOdes,
          znackaOdes,
          spZnOdes,
          datZeDne,
          podCis,
          zpusobDor,
          druhZas,
          druhZasZach,
          pocListu,
          pocPriloh,
          pocStran,
          pocKop,
          pocListuPriloh,
          poznamka,
          nazev,
          ixsTyp,
          ixsSuCil,
          ixsFunCil,
          ixsEsu,
          porZast,
          licZast,
          zastTxt,
          datPrijPod,
          spisPl,
          spisZnak,
          sFyz,
          sEle,
          puvod,
          stUtaj,
          umisteni,
          idVnitrAdr,
          utvar,
          zakonRok,
          zakonCislo,
          paragraf,
          odstavec,
          pismeno,
          znackaNase,
          spZnNase,
          datDoruc,
          (zapisHist ? new GInt16(1) : new GInt16(0))
          );
        spPodWfl.Execute();
        if (newTransaction)
          this.Database.Commit();
      }
      catch (GFatalSplException eFatalSpl)
      {
        // A fatal procedure error becomes a GWflServerException that carries o_lok_err.
        this.Database.Rollback();
        throw new GWflServerException(21900832, 23420012, new Exception((string)spPodWfl.o_lok_err, eFatalSpl));
      }
      catch (GNonFatalSplException eNonFatalSpl)
      {
        // A non-fatal error becomes a GNonFatalException with the user text. This differs from
        // ZnovuPodaniFyzPodoby, which raises a GWflServerException in the same case.
        this.Database.Rollback();
        throw new GNonFatalException(21900833, 23400000, new Exception((string)spPodWfl.o_lok_err, eNonFatalSpl), eNonFatalSpl.UserErrorText);
      }
      catch (Exception e)
      {
        // Any other failure rolls back and is wrapped without procedure text.
        this.Database.Rollback();
        throw new GWflServerException(21900834, 23420012, e);
      }
      finally
      {
        // The connection is released only when this call opened the transaction.
        if (newTransaction)
          this.CondDbDisconnect();
      }
      return (spPodWfl.o_dat_zmena);
    }

    /// <summary>
    /// Metoda pro zanášení vstupní pošty (z ESŮ) do workflow systému.
    /// </summary>
    /// <reference-names>TELVOVIO.General.NET,TELVOVIO.Wfl.NET</reference-names>
    /// <reference-guid>
    /// c9871c40-6cb1-4d0c-95dd-800460352d30,
    /// </reference-guid>    
    public GDateTime PodaniCiziPisemnostiDoWfl(GString ixp, GInt16 stat, GString psc, GDateTime datOdes,
      GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu,
      GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp, GString ixsSuCil, GString ixsFunCil,
      GInt16 porZast, GString licZast, GString zastTxt, GDateTime datPrijPod, GString spisPl, GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod, GInt16 stUtaj, GString umisteni,
       GString idVnitrAdr, GString utvar, GInt16 zakonRok, GInt16 zakonCislo, GString paragraf, GString odstavec, GString pismeno, GString znackaNase, GString spZnNase, GDateTime datDoruc,
      bool zapisHist, bool newTransaction, bool endTransaction)
    {
      // Follows the same steps as PodaniCiziPisemnostiDoWfl7 but calls gspg_wfl_pio_pod_06 and
      // uses its own error numbers; both send the same arguments in the same order.
      if ((ixp == null) || (ixp.IsNullOrEmpty))
        throw new GArgumentNullException(23402373, "ixp");

      if (newTransaction)
        this.ReinitServerContext();

      poznamka = poznamka.EncodeEOL();

      Log.Debug("PodaniCiziPisemnostiDoWfl:PodaniCiziPisemnostiDoWfl 23900486 - ixp: {0}, stUtaj: {1}", ixp, stUtaj);
      gspg_wfl_pio_pod_06 spPodWfl = new gspg_wfl_pio_pod_06(this.Database);
      try
      {
        // Argument order must match the wrapper's parameter order, not this method's signature.
        // For example, ixsEsu is sent after ixsFunCil even though it is declared after
        // druhZasZach.
        spPodWfl.SetInParams(SessionInfo.LogPorCislo,
          new GInt16((short)((newTransaction | endTransaction) ? 1 : 0)),
          ixp,
          stat,
          psc,
          datOdes,
          znackaOdes,
          spZnOdes,
          datZeDne,
          podCis,
          zpusobDor,
          druhZas,
          druhZasZach,
          pocListu,
          pocPriloh,
          pocStran,
          pocKop,
          pocListuPriloh,
          poznamka,
          nazev,
          ixsTyp,
          ixsSuCil,
          ixsFunCil,
          ixsEsu,
          porZast,
          licZast,
          zastTxt,
          datPrijPod,
          spisPl,
          spisZnak,
          sFyz,
          sEle,
          puvod,
          stUtaj,
          umisteni,
          idVnitrAdr,
          utvar,
          zakonRok,
          zakonCislo,
          paragraf,
          odstavec,
          pismeno,
          znackaNase,
          spZnNase,
          datDoruc,
          (zapisHist ? new GInt16(1) : new GInt16(0))
          );
        spPodWfl.Execute();
        if (newTransaction)
          this.Database.Commit();
      }
      catch (GFatalSplException eFatalSpl)
      {
        this.Database.Rollback();
        throw new GWflServerException(23900316, 23420012, new Exception((string)spPodWfl.o_lok_err, eFatalSpl));
      }
      catch (GNonFatalSplException eNonFatalSpl)
      {
        this.Database.Rollback();
        // As in the _07 path, non-fatal errors surface as GNonFatalException with the user text,
        // and fatal ones as GWflServerException.
        throw new GNonFatalException(23900317, 23400000, new Exception((string)spPodWfl.o_lok_err, eNonFatalSpl), eNonFatalSpl.UserErrorText);
      }
      catch (Exception e)
      {
        this.Database.Rollback();
        throw new GWflServerException(23900318, 23420012, e);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
      return (spPodWfl.o_dat_zmena);
    }

    /// <summary>
    /// Metoda pro zanášení vlastní pošty do workflow systému.
    /// </summary>
    /// <param name="ixp"></param>
    /// <param name="nazev"></param>
    /// <param name="aktZnacka"></param>
    /// <param name="ixsTyp"></param>
    /// <param name="spisPl"></param>
    /// <param name="spisZnak"></param>
    /// <reference-names>
    /// TELVOVIO.General.NET,TELVOVIO.Wfl.NET
    /// </reference-names>
    /// <reference-guid>
    /// 9862b871-1dd5-4125-9960-1de1ea8d596c,a24e7ef9-a65c-4dff-9c5c-cf82e8b51bf0
    /// </reference-guid>        
    public GString PodaniVlastniPisemnostiDoWfl(GString ixp, GString nazev, GString aktZnacka, GString ixsTyp, GString spisPl, GString spisZnak)
    {
      //--07-07-123056
      return PodaniVlastniPisemnostiDoWfl(ixp, nazev, aktZnacka, ixsTyp, spisPl, spisZnak, new GInt16(0), new GInt16(10), new GString("", true), new GString("1"), new GInt32(0), GInt32.Null, new GInt32(0), GString.Null, new GInt16(0), ServerContext.GetSessionInfo().TypAg, true);
    }

    /// <summary>
    /// Metoda pro zanášení vlastní pošty do workflow systému.
    /// </summary>
    /// <param name="ixp"></param>
    /// <param name="nazev"></param>
    /// <param name="aktZnacka"></param>
    /// <param name="ixsTyp"></param>
    /// <param name="spisPl"></param>
    /// <param name="spisZnak"></param>
    /// <param name="newTransaction"></param>
    /// <reference-names>
    /// TELVOVIO.General.NET,TELVOVIO.Wfl.NET
    /// </reference-names>
    /// <reference-guid>
    /// 9862b871-1dd5-4125-9960-1de1ea8d596c,a24e7ef9-a65c-4dff-9c5c-cf82e8b51bf0
    /// </reference-guid>        
    [Obsolete("Použijte přetížení s parametry počet listů, příloh, ... možno přepsat již v 380, reálně se začnou sloupce plnit do wflspid v 382")]
    public GString PodaniVlastniPisemnostiDoWfl(GString ixp, GString nazev, GString aktZnacka, GString ixsTyp, GString spisPl, GString spisZnak, bool newTransaction)
    {
      // Obsolete form that fills origin 0, classification level 10 and an empty location. It
      // reaches the full overload through the ten- and eleven-argument forms, where the count
      // fields end up null and checkExist is 0.
      return PodaniVlastniPisemnostiDoWfl(ixp, nazev, aktZnacka, ixsTyp, spisPl, spisZnak, new GInt16(0), new GInt16(10), new GString("", true), newTransaction);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ixp"></param>
    /// <param name="nazev"></param>
    /// <param name="aktZnacka"></param>
    /// <param name="ixsTyp"></param>
    /// <param name="spisPl"></param>
    /// <param name="spisZnak"></param>
    /// <param name="puvod"></param>
    /// <param name="stUtaj"></param>
    /// <param name="umisteni"></param>
    /// <returns></returns>
    public GString PodaniVlastniPisemnostiDoWfl(GString ixp, GString nazev, GString aktZnacka, GString ixsTyp, GString spisPl, GString spisZnak, GInt16 puvod, GInt16 stUtaj, GString umisteni)
    {
      // Uses its own transaction.
      return PodaniVlastniPisemnostiDoWfl(ixp, nazev, aktZnacka, ixsTyp, spisPl, spisZnak, puvod, stUtaj, umisteni, true);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ixsTyp"></param>
    /// <returns></returns>
    public GInt16 GetStUtajIdDleIxsTypu(GString ixsTyp)
    {
      // Reads the level in its own transaction.
      return GetStUtajIdDleIxsTypu(ixsTyp, true);
    }

    public GInt16 GetStUtajIdDleIxsTypu(GString ixsTyp, bool newTransaction)
    {
      // stUtaj starts at 10. That value is returned unless SelectImmediate writes a value from
      // vas.sslstyp into it.
      GInt16 stUtaj = new GInt16(10);
      if (newTransaction)
        this.ReinitServerContext();
      try
      {
        // The type identifier is passed as a bound parameter rather than concatenated into the SQL
        // text.
        this.SelectImmediate("SELECT st_utaj_id FROM vas.sslstyp WHERE ixs_typ=?", new IGDbType[] { ixsTyp }, new IGDbType[] { stUtaj });
      }
      catch (Exception e)
      {
        // Errors are wrapped together with the type identifier. There is no rollback because this
        // method only reads.
        throw new GWflServerException(21900215, 21900042, e, (string)ixsTyp);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }

      return stUtaj;
    }


    /// <summary>
    /// 
    /// </summary>
    /// <param name="ixp"></param>
    /// <param name="nazev"></param>
    /// <param name="aktZnacka"></param>
    /// <param name="ixsTyp"></param>
    /// <param name="spisPl"></param>
    /// <param name="spisZnak"></param>
    /// <param name="puvod"></param>
    /// <param name="stUtaj"></param>
    /// <param name="umisteni"></param>
    /// <returns></returns>
    public GString PodaniVlastniPisemnostiDoWfl(GString ixp, GString nazev, GString aktZnacka, GString ixsTyp, GString spisPl, GString spisZnak, GInt16 puvod, GInt16 stUtaj, GString umisteni, GInt16 checkExist, bool newTransaction)
    {
      // Sends the five count fields as nulls and takes TypAg from the session.
      return PodaniVlastniPisemnostiDoWfl(ixp, nazev, aktZnacka, ixsTyp, spisPl, spisZnak, puvod, stUtaj, umisteni, GString.Null, GInt32.Null, GInt32.Null, GInt32.Null, GString.Null, checkExist, SessionInfo.TypAg, newTransaction);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ixp"></param>
    /// <param name="nazev"></param>
    /// <param name="aktZnacka"></param>
    /// <param name="ixsTyp"></param>
    /// <param name="spisPl"></param>
    /// <param name="spisZnak"></param>
    /// <param name="puvod"></param>
    /// <param name="stUtaj"></param>
    /// <param name="umisteni"></param>
    /// <param name="pocListu"></param>
    /// <param name="pocPriloh"></param>
    /// <param name="pocStran"></param>
    /// <param name="pocKop"></param>
    /// <param name="pocListuPriloh"></param>
    /// <param name="checkExist"></param>
    /// <param name="typAg"></param>
    /// <param name="newTransaction"></param>
    /// <returns></returns>
    public GString PodaniVlastniPisemnostiDoWfl(GString ixp, GString nazev, GString aktZnacka, GString ixsTyp, GString spisPl, GString spisZnak, GInt16 puvod, GInt16 stUtaj, GString umisteni,
      GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GInt16 checkExist, GInt16 typAg, bool newTransaction)
    {
      // Each argument must be a non-null reference. Only ixsTyp must also be non-empty, because it
      // keys the lookup below.
      if (ixp == null)
        throw new GArgumentNullException(21900570, "ixp");
      if (nazev == null)
        throw new GArgumentNullException(21900571, "nazev");
      if (aktZnacka == null)
        throw new GArgumentNullException(21900572, "aktZnacka");
      if ((ixsTyp == null) || (ixsTyp.IsNullOrEmpty))
        throw new GArgumentNullException(21900573, "ixsTyp");
      if (spisPl == null)
        throw new GArgumentNullException(21900574, "spisPl");
      if (spisZnak == null)
        throw new GArgumentNullException(21900575, "spisZnak");
      if (puvod == null)
        throw new GArgumentNullException(21900576, "puvod");
      if (stUtaj == null)
        throw new GArgumentNullException(21900577, "stUtaj");
      if (umisteni == null)
        throw new GArgumentNullException(21900578, "umisteni");

      gspg_wflinspid382 spPodWfl = new gspg_wflinspid382(this.Database);
      GInt16 ktgTyp = new GInt16();
      // The category type for ixsTyp is read on the current connection before try. An unknown type
      // therefore throws directly, without the rollback or disconnect that this method's catch and
      // finally provide.
      if (!this.Database.SQL.SelectImmediate("SELECT ktg_typ FROM vas.sslstyp WHERE ixs_typ = ?", new IGDbType[] { ixsTyp }, new IGDbType[] { ktgTyp }))
      {
        throw new GArgumentNullException(21900581, 23421214, ixsTyp.BaseValueTrimmed);
      }
      //--19-06-86185 GC
      DateTime nyni = this.GetServerDateTime();
      try
      {
        // The year comes from the server clock, not the client. The session's function and unit
        // are sent twice, several flags are fixed constants, and ComMode(newTransaction) supplies
        // the commit mode.
        spPodWfl.SetInParams(SessionInfo.LogPorCislo,
          ComMode(newTransaction),
          SessionInfo.IxsLpc,
          SessionInfo.Ico,
          ixp,
          SessionInfo.LicAdr,
          new GInt16((short)nyni.Year),
          new GInt16(0),
          SessionInfo.IxsFun,
          SessionInfo.IxsSu,
          nazev,
          aktZnacka,
          typAg,
          ktgTyp,
          ixsTyp,
          SessionInfo.IxsZmp,
          new GInt16(1),
          new GInt16(0),
          new GInt16(0),
          new GInt16(0),
          GString.Null,
          spisPl,
          spisZnak,
          SessionInfo.IxsFun,
          SessionInfo.IxsSu,
          puvod,
          umisteni,
          stUtaj,
          checkExist,
          pocListu,
          pocPriloh,
          pocStran,
          pocKop,
          pocListuPriloh
          );
        spPodWfl.Execute();
        // A negative o_err_code is raised inside try. The catch below then rolls it back and wraps
        // it a second time with ixp.
        if (spPodWfl.o_err_code < 0)
          throw new GWflServerException(21900579, 23421216, spPodWfl.o_err_code.ToString(), (string)spPodWfl.o_txt_err, spPodWfl.o_sql_err.ToString(), spPodWfl.o_isam_err.ToString());

        if (newTransaction)
          this.Database.Commit();
      }
      catch (Exception e)
      {
        // Every failure, including the error-code check, rolls back and is rethrown with the
        // trimmed identifier.
        this.Database.Rollback();
        throw new GWflServerException(21900580, 23421215, e, ixp.BaseValueTrimmed);

      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
      // Returns o_ixp as reported by the procedure, not the ixp passed in.
      return (spPodWfl.o_ixp);
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="ixp"></param>
    /// <param name="nazev"></param>
    /// <param name="aktZnacka"></param>
    /// <param name="ixsTyp"></param>
    /// <param name="spisPl"></param>
    /// <param name="spisZnak"></param>
    /// <param name="puvod"></param>
    /// <param name="stUtaj"></param>
    /// <param name="umisteni"></param>
    /// <param name="newTransaction"></param>
    /// <returns></returns>
    public GString PodaniVlastniPisemnostiDoWfl(GString ixp, GString nazev, GString aktZnacka, GString ixsTyp, GString spisPl, GString spisZnak, GInt16 puvod, GInt16 stUtaj, GString umisteni, bool newTransaction)
    {
      // Sets checkExist to 0.
      return PodaniVlastniPisemnostiDoWfl(ixp, nazev, aktZnacka, ixsTyp, spisPl, spisZnak, puvod, stUtaj, umisteni, 0, newTransaction);
    }

    /// <summary>
    /// Defaults to a new transaction.
    /// </summary>
    public bool ExistujiPrilohyDokumentu(GString ixp, TypDatabazeEnum typDb)
    {
      return ExistujiPrilohyDokumentu(ixp, typDb, true);
    }

    public bool ExistujiAktivniPrilohyDokumentu(GString ixp, TypDatabazeEnum typDb)
    {
      // Passes true in the third position, where the plain form below passes false; the two
      // variants differ only in that flag.
      return ExistujiPrilohyDokumentu(ixp, typDb, true, true);
    }

    public bool ExistujiPrilohyDokumentu(GString ixp, TypDatabazeEnum typDb, bool newTransaction)
    {
      // Passes false as the third argument and forwards newTransaction unchanged.
      return ExistujiPrilohyDokumentu(ixp, typDb, false, newTransaction);
    }

  }
}
