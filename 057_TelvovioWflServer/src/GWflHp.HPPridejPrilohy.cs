/*
 * Builds the list of files to send for a dispatch and handles the records of those dispatches and
 * their HP replies. HPPridejElPrilohy reads the attachment rows of one mail, opens each eligible
 * e-document stream, shortens long names and passes each stream to HPPridejSoubor, which copies
 * the bytes through GetBytes into a GOdesSoubor list. HPVyprav turns an HP return code into a
 * success flag and a text from GetTextChybyHPVypraveni. The Trans_Commit_* methods join
 * vas.wfllmai with vas.wfldprj to find a dispatch by HP order id or by a parent key, and
 * UlozeniHPDoruc and UlozeniZmenHP write receipt, fee and order-id data back. Methods with a
 * newTransaction flag reinit or commit around their own work and disconnect in finally; otherwise
 * they run inside the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
// using Telvovio.General.UserInformation; (a namespace no part holds)
using Telvovio.Ginis.DbModel;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Mail;
using Telvovio.Diagnostics;
using Telvovio.Support.Database;
// using Telvovio.Report.Server; (a namespace no part holds)
using Telvovio.Report.Interface;
using Telvovio.Tools.DopisOnline.Proxy;
using Telvovio.Esu.Interface;
using Telvovio.Wfl.Interface;
using NsesssTrp = Telvovio.Wfl.Interface.NsesssTrp;
using Telvovio.Ele.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.DocConv.Common;
using Telvovio.Support.Sign;
using System.Diagnostics.CodeAnalysis;
using Telvovio.ControlsLogic.Server;

namespace Telvovio.Wfl.Server
{
  public partial class GWflHp : GWflServerBase, IGWflHp
  {
    /// <summary>
    /// Delegates to the string-returning overload; success is exactly the code "OK", in which case
    /// hlaska stays empty, otherwise hlaska gets the readable reason and false is returned, while
    /// returnCode always carries the raw code.
    /// </summary>
    public bool HPVyprav(string ixp, string lic, int porCislo, out string returnCode, out string hlaska)
    {
      hlaska = string.Empty;
      returnCode = this.HPVyprav(ixp, lic, porCislo);
      // The comparison is ordinal and case-sensitive, so "ok", an empty string or null all take
      // the error branch.
      if (returnCode == "OK")
        return true;
      else
      {
        hlaska = GWflHp.GetTextChybyHPVypraveni(returnCode);
        return false;
      }
    }

    /// <summary>
    /// Starts from a fixed rejection prefix and appends a reason per code; for example "1214"
    /// yields the prefix followed by the format message, while an unknown code, or null (which a
    /// string switch also routes to default), yields the prefix plus "reason not given".
    /// </summary>
    public static string GetTextChybyHPVypraveni(string returnCode)
    {
      // The prefix ends with a period and no space, so appended reasons follow it directly.
      string duvod = "HP odmítla tuto zásilku.";

      switch (returnCode)
      {
        case "1200":
          duvod += "Byl překročen velikostní limit. Zkontrolujte prosím velikost odesílaných příloh.";
          break;
        case "9200":
          // Plain assignment, not append: for 9200 the message is only the parameter-limit text,
          // without the HP prefix.
          duvod = "Nelze odeslat tuto zprávu, velikost příloh přesahuje povolený limit definovaný parametrem.";
          break;
        case "1202":
          duvod += "Datová schránka se zadaným ID neexistuje.";
          break;
        case "1214":
          duvod += "Soubor přiložený k datové zprávě není v přípustném formátu.";
          break;
        case "1300":
          duvod += "Nebyl vybrán žádný soubor pro odeslání.";
          break;
        case "1310":
          duvod += "Nebyl nalezen předpis pro odeslání.";
          break;
        // Codes 1202 and 2011 produce the same text.
        case "2011":
          duvod += "Datová schránka se zadaným ID neexistuje.";
          break;
        default:
          duvod += "Důvod není uveden.";
          break;
      }

      return duvod;
    }

    /// <summary>
    /// Reads the attachment rows of the mail given by licMail and porCisloMail, and for each row
    /// whose e-document qualifies opens its stream, fits the name to 40 characters and adds the
    /// bytes to l_oFileList. For e-documents with PRIZ_ELP 1 it also adds their linked documents of
    /// kind 2 or 3 that are themselves in the mail's attachment list. With newTransaction it
    /// commits on success and rolls back on error; every failure is rethrown as GWflServerException
    /// carrying ixp.
    /// </summary>
    public void HPPridejElPrilohy(ref List<GOdesSoubor> l_oFileList, GString ixp, GString licMail, GInt32 porCisloMail, bool pridatElObraz, bool newTransaction = false)
    {
      GWflEle l_oWflele = new GWflEle();
      GWfllmai l_oWfllmai = new GWfllmai();
      GWflspri l_oWflspri = new GWflspri();
      string ixb;
      string ixs_ulo = "";
      GString _filename;
      // Created with the length argument 40, the same limit the name shortening below enforces.
      GString _filename_trimmed = new GString(40, true);
      GInt16 prizelp;
      NsesssTrp.tFilesArrayDmFileDmFileMetaType meta;

      bool mainElPrilohaPridana = false;

      try
      {
        base.Log.Debug("[HPPridejElPrilohy] HPPridejElPrilohy-start");
        SeznamPrilohEMailuDataSet l_oSeznamPrilohEMailuDataSet;
        l_oSeznamPrilohEMailuDataSet = l_oWfllmai.SeznamPrilohEMailu(licMail, porCisloMail, false);

        SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable l_oSeznamPrilohEMailuTable = l_oSeznamPrilohEMailuDataSet.SeznamPrilohEMailu;
        // The copy is what the linked-document step searches, so that inner lookup runs over a
        // separate table from the one the outer loop enumerates.
        SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable l_oSeznamPrilohEMailuTable_Copy = (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable)l_oSeznamPrilohEMailuTable.Copy();

        bool blMainElementPresent = false;
        // First pass: stops at the first attachment whose type is missing or 0; the flag is only
        // read by the later row loop.
        foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow l_oRow in l_oSeznamPrilohEMailuTable)
        {
          ixb = l_oRow["ixb"].ToString();

          prizelp = l_oWflele.GetTypElpDleIxb(ixp, ixb);

          if (prizelp == null || prizelp.IsNull || prizelp == 0)
          {
            blMainElementPresent = true;
            break;
          }
        } // foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow l_oRow in l_oSeznamPrilohEMailuTable)

        // Second pass does the actual work, one row at a time in table order.
        foreach (DataRow l_oRow in l_oSeznamPrilohEMailuTable.Rows)
        {
          ixb = l_oRow["ixb"].ToString();
          base.Log.Debug("HPPridejElPrilohy-ixb:{0}", ixb);

          GFileIXBGorDatasetDataSet.WFL_IXBRow dataszaznam = l_oWflele.DetailEDokumentu2(ixb, GInt32.Null);

          // A missing type is normalised to 0 below, so every later comparison treats "no type"
          // and type 0 alike.
          prizelp = l_oWflele.GetTypElpDleIxb(ixp, ixb, false);

          if (prizelp == null || prizelp.IsNull)
          {
            prizelp = 0;
          }

          base.Log.Debug("HPPridejElPrilohy-priz_elp, typ_elp:{0},{1}", dataszaznam.PRIZ_ELP == null || dataszaznam.PRIZ_ELP.IsNull ? "" : dataszaznam.PRIZ_ELP.ToString(), prizelp == null || prizelp.IsNull ? "" : prizelp.ToString());

          // A row is opened when its document kind is 0 or 1 or its type is 0 or 20; for example
          // kind 2 with type 10 is skipped here and, not being kind 1, adds nothing in the linked
          // step either.
          if ((dataszaznam.PRIZ_ELP == 0) || (dataszaznam.PRIZ_ELP == 1) || (prizelp == 0) || (prizelp == 20))
          {
            base.Log.Debug("[HPPridejElPrilohy] HPPridejElPrilohy - po if");
            // Starting from Stream.Null means the finally block has a stream to close even if
            // opening the document throws.
            Stream l_oStreamSoubor = Stream.Null;
            try
            {
              ixs_ulo = l_oRow["ixs_ulo"].ToString();

              // Without a storage id the current version is opened through the overload that
              // reports the storage id, and that id is taken over so the naming below can use it.
              if ((ixs_ulo == null) || (ixs_ulo == ""))
              {
                base.Log.Debug("[HPPridejElPrilohy] HPPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-start");
                GString l_sIxsUlo;
                GInt16 l_iPriznakUlozeni;
                GString l_sParamU_API;
                l_oStreamSoubor = l_oWflele.OtevriEDokument(ixb, GInt32.Null, out _filename, out l_sParamU_API, out l_iPriznakUlozeni, out l_sIxsUlo, false);

                base.Log.Debug("[HPPridejElPrilohy] HPPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-stop");
                ixs_ulo = l_sIxsUlo.Value;
              }
              else
              {
                GInt32 verze = GInt32.Null;

                // With a storage id, the version belonging to it is looked up first so exactly
                // that version is opened.
                verze = l_oWflele.GetVerzeDleIxsUlo(ixb, ixs_ulo);
                base.Log.Debug("HPPridejElPrilohy-ixb, verze:{0} {1}", ixb, verze);
                l_oStreamSoubor = l_oWflele.OtevriEDokument(new GString(ixb), verze, out _filename, false);
              }
              base.Log.Debug("HPPridejElPrilohy-l_oStreamSoubor.Length: {0}", l_oStreamSoubor != null ? l_oStreamSoubor.Length.ToString() : "");

              // Names over 40 characters keep their extension; with no storage id the base name is
              // cut to 39 minus the extension length, e.g. a 60-character "x….pdf" becomes 35
              // characters plus ".pdf" = 39, otherwise the name becomes the storage id plus the
              // extension.
              if (_filename.Value.Length > 40)
              {
                string extension = System.IO.Path.GetExtension(_filename.Value);
                string fileName = System.IO.Path.GetFileNameWithoutExtension(_filename.Value);
                if (ixs_ulo == null || ixs_ulo == "")
                {
                  _filename_trimmed = new GString(fileName.Substring(0, 39 - extension.Length) + extension);
                }
                else
                {
                  _filename_trimmed = new GString(ixs_ulo + extension);
                }
              }
              else
              {
                _filename_trimmed = _filename;
              }

              meta = 0;

              if ((prizelp != 0) && blMainElementPresent)
              {
                meta = NsesssTrp.tFilesArrayDmFileDmFileMetaType.enclosure;
              }

              // Types 30 and 50 abort the whole call; this exception is caught just below, wrapped
              // as 23100122 and then wrapped again by the outer handler with ixp.
              if ((prizelp == 30) || (prizelp == 50))
              {
                throw new GException(23100131, 23100003, ixb);
              }

              // Type 0 documents are added only when pridatElObraz is set, while any non-zero type
              // is always added; a skipped row still has its stream closed in finally.
              if (((pridatElObraz) && (prizelp == 0)) || (prizelp != 0))
              {
                if (meta == 0)
                {
                  if (mainElPrilohaPridana)
                  {
                    meta = NsesssTrp.tFilesArrayDmFileDmFileMetaType.enclosure;
                  }
                  else
                  {
                    foreach (DataRow l_orow in l_oSeznamPrilohEMailuTable.Rows)
                    {
                      if ((l_orow["ixb"].ToString() == ixb) && (l_orow["ixs_ulo"].ToString() != ixs_ulo) && Convert.ToInt32(l_orow["pri_cislo"]) < Convert.ToInt32(l_oRow["pri_cislo"]))
                      {
                        meta = NsesssTrp.tFilesArrayDmFileDmFileMetaType.enclosure;
                      }
                    }
                  }

                }

                if (meta == 0)
                {
                  mainElPrilohaPridana = true;
                }

                short typ_konverze, typ_tisku;
                // The (short) cast unboxes, so it succeeds only for an Int16 value; a missing
                // column, DBNull or an Int32 value all fall back to 1.
                try { typ_konverze = (short)l_oRow["typ_konverze"]; } catch { typ_konverze = 1; }
                try { typ_tisku = (short)l_oRow["typ_tisku"]; } catch { typ_tisku = 1; }

                // The stream is copied to bytes here, before the finally block closes it.
                HPPridejSoubor(ref l_oFileList, l_oStreamSoubor, _filename_trimmed.Value, typ_konverze, typ_tisku);
              }
            }
            catch (Exception ex)
            {
              // Any failure while opening, naming or copying one attachment is rewrapped with
              // these codes and stops the remaining rows.
              throw new GException(23100122, 23100005, ex);
            }
            finally
            {
              // The stream is closed after every qualifying row, whether or not it was added.
              if (l_oStreamSoubor != null)
                l_oStreamSoubor.Close();
            }
          }

          if (dataszaznam.PRIZ_ELP == 1) // pokud se jedná o e-dokument, přidat navázané soubory
          {
            string ixb_elp;
            // Kind is compared as text, so only values whose string form is exactly "2" or "3"
            // qualify.
            foreach (DataRow l_oElpRow in l_oWflele.SeznamNavazanychEDokumentu(ixb).SeznamNavazanychEDokumentu.Rows)
            {
              if (l_oElpRow["priz_elp"].ToString().Equals("2") || l_oElpRow["priz_elp"].ToString().Equals("3"))
              {
                ixb_elp = l_oElpRow["ixb_elp"].ToString();
                // A linked document is added once for every row in the copied list with its ixb,
                // so it is added only if the mail lists it and repeated if listed more than once.
                foreach (DataRow l_oRowIXBELP in l_oSeznamPrilohEMailuTable_Copy.Rows)
                {
                  if (l_oRowIXBELP["ixb"].ToString() == ixb_elp)
                  {
                    GString l_sNazevSoubor = new GString(254, true);
                    GString l_sNazevSouborTrim = new GString(40, true);
                    GInt16 l_iPriznakUlozeni;
                    GString l_sParamU_API;
                    // The last out argument overwrites _filename_trimmed with the linked
                    // document's storage id, which the naming below uses; the using block disposes
                    // the stream after its bytes are copied.
                    using (Stream l_oStreamSoubor = l_oWflele.OtevriEDokument(ixb_elp, GInt32.Null, out l_sNazevSoubor, out l_sParamU_API, out l_iPriznakUlozeni, out _filename_trimmed))
                    {
                      // Same 40-character rule as for the main rows, with the storage id from the
                      // open call standing in for ixs_ulo.
                      if (l_sNazevSoubor.Value.Length > 40)
                      {
                        string extension = System.IO.Path.GetExtension(l_sNazevSoubor.Value);
                        string fileName = System.IO.Path.GetFileNameWithoutExtension(l_sNazevSoubor.Value);
                        if (_filename_trimmed == null || _filename_trimmed == "")
                        {
                          l_sNazevSouborTrim = new GString(fileName.Substring(0, 39 - extension.Length) + extension);
                        }
                        else
                        {
                          l_sNazevSouborTrim = new GString(_filename_trimmed + extension);
                        }
                      }
                      else
                      {
                        l_sNazevSouborTrim = l_sNazevSoubor;
                      }

                      short typ_konverze, typ_tisku;
                      try { typ_konverze = (short)l_oRowIXBELP["typ_konverze"]; } catch { typ_konverze = 1; }
                      try { typ_tisku = (short)l_oRowIXBELP["typ_tisku"]; } catch { typ_tisku = 1; }

                      HPPridejSoubor(ref l_oFileList, l_oStreamSoubor, l_sNazevSouborTrim.Value, typ_konverze, typ_tisku);
                    }
                  }
                }
              }
            }
          }
        }

        // Commits only a transaction this call owns; with newTransaction false the caller decides.
        if (newTransaction) Commit();
      }
      catch (Exception ex)
      {
        if (newTransaction)
          Rollback();

        // All errors, including already wrapped GExceptions, surface as one server exception tied
        // to the dispatch ixp.
        throw new GWflServerException(23100132, 23421368, ex, ixp);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    /// <summary>
    /// Wraps the whole content of l_oStream with its name, conversion type and print type into a
    /// GOdesSoubor and appends it; the stream is neither closed nor disposed here, that stays with
    /// the caller.
    /// </summary>
    public void HPPridejSoubor(ref List<GOdesSoubor> l_oFileList, Stream l_oStream, string l_sFileName, short l_iTypKonverze, short l_iTypTisku)
    {
      GOdesSoubor l_oSoubor = new GOdesSoubor(
                l_iTypKonverze,
                l_iTypTisku,
                GetBytes(l_oStream),
                l_sFileName,
                "");
      l_oFileList.Add(l_oSoubor);
    }

    /// <summary>
    /// Sizes the buffer from source.Length and rewinds to the start, so the stream must support
    /// Length and Seek; because Read may return fewer bytes than asked, it loops until full or
    /// until Read returns 0.
    /// </summary>
    public static byte[] GetBytes(Stream source)
    {
      byte[] bytes = new byte[source.Length];
      source.Seek(0, System.IO.SeekOrigin.Begin);
      int offset = 0;
      // Example: for a 10000-byte stream reads of 4096, 4096 and 1808 bytes end with offset 10000;
      // an early 0 leaves the remaining bytes zero; Stream.Null gives an empty array.
      while (offset < bytes.Length)
      {
        int read = source.Read(bytes, offset, bytes.Length - offset);
        if (read <= 0)
          break;
        offset += read;
      }
      return bytes;
    }

    [GTransactionException(23100270, 23100123, typeof(GException))]
    public bool Trans_Commit_VratZasDleId(ref GZasilkaDto _zasilkaDto, out int _pocet)
    {
      // An HP order id is required; without it nothing is queried.
      if (_zasilkaDto.Wfllmai.id_zak_hp == null || _zasilkaDto.Wfllmai.id_zak_hp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100271);
      }

      _pocet = 0;

      int l_iPocet = 0;
      string SQL_Select;
      SQL_Select = "SELECT COUNT(*) FROM vas.wfllmai a, vas.wfldprj b " +
                    "WHERE a.id_zak_hp = ? " +
                    "AND a.lic = b.lic_mail " +
                    "AND a.por_cislo = b.por_cislo_mail ";

      // Counts wfllmai rows with this order id that have a linked wfldprj row.
      l_iPocet = Database.SQL.SelectCount(SQL_Select, _zasilkaDto.Wfllmai.id_zak_hp);

      // Zero matches: returns false with _pocet 0 and the DTO untouched.
      if (l_iPocet == 0)
      {
        return false;
      }

      _pocet = l_iPocet;

      // Only an unambiguous single match loads data; with several matches the method returns true
      // and the count, leaving the DTO as passed, so callers must check _pocet.
      if (_pocet == 1)
      {
        // Fresh objects serve as output holders that SelectImmediate fills from the b.ixp, b.lic
        // and b.por_cislo columns.
        _zasilkaDto.ixp = new GString();
        _zasilkaDto.lic = new GString();
        _zasilkaDto.por_cislo = new GInt32();
        Database.SQL.SelectImmediate("SELECT b.ixp, b.lic, b.por_cislo FROM vas.wfllmai a, vas.wfldprj b " +
                                                              "WHERE a.id_zak_hp = ? " +
                                                              "AND a.lic = b.lic_mail " +
                                                              "AND a.por_cislo = b.por_cislo_mail ",
                                                              new IGDbType[] { _zasilkaDto.Wfllmai.id_zak_hp },
                                                              new IGDbType[] { _zasilkaDto.ixp, _zasilkaDto.lic, _zasilkaDto.por_cislo });
        GZasilkaService _zasilkaService = new GZasilkaService();
        // The key is ixp, lic and the number's text joined directly; for example "ABC", "L1" and
        // 42 give "ABCL142".
        GSxs sxs = new GSxs(_zasilkaDto.ixp + _zasilkaDto.lic + new GString(_zasilkaDto.por_cislo.ToString()));
        // The caller's DTO reference is replaced by the full dispatch data loaded for that key.
        _zasilkaDto = _zasilkaService.GetDataZasilky(sxs, TypDatZasilky.Vse);
      }

      return true;
    }

    [GTransactionException(23100315, 23100137, typeof(GException))]
    public bool Trans_Commit_GetZasDleSXSNAD(GString _ixp, GString _lic, GInt32 _por_cislo, ref GZasilkaDto _zasilkaDto, out int _pocet)
    {
      // All three parts of the parent key are required; a number of 0 or -1 counts as missing just
      // like null.
      if (_ixp == null || _ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100316);
      }
      if (_lic == null || _lic.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100317);
      }
      if (_por_cislo == null || _por_cislo.IsNull || _por_cislo == 0 || _por_cislo == -1)
      {
        throw new GArgumentNullException(23100318);
      }

      _pocet = 0;

      int l_iPocet = 0;
      string SQL_Select;
      // Built in the same concatenated form that the service uses for keys, and compared with the
      // stored sxs_obal_nad.
      GString sxs_obal_nad = new GString((string)(_ixp + _lic + new GString(_por_cislo.ToString())));
      SQL_Select = "SELECT COUNT(*) FROM vas.wfldprj b " +
                    "WHERE b.sxs_obal_nad = ?";

      // Counts dispatches whose parent key equals the given one.
      l_iPocet = Database.SQL.SelectCount(SQL_Select, sxs_obal_nad);

      if (l_iPocet == 0)
      {
        return false;
      }

      _pocet = l_iPocet;

      // As in the order-id lookup, only a single match replaces the DTO; several matches return
      // true with the count and no data.
      if (_pocet == 1)
      {
        _zasilkaDto.ixp = new GString();
        _zasilkaDto.lic = new GString();
        _zasilkaDto.por_cislo = new GInt32();
        Database.SQL.SelectImmediate("SELECT b.ixp, b.lic, b.por_cislo FROM vas.wfldprj b " +
                                                              "WHERE b.sxs_obal_nad = ?",
                                                              new IGDbType[] { sxs_obal_nad },
                                                              new IGDbType[] { _zasilkaDto.ixp, _zasilkaDto.lic, _zasilkaDto.por_cislo });
        GZasilkaService _zasilkaService = new GZasilkaService();
        GSxs sxs = new GSxs(_zasilkaDto.ixp + _zasilkaDto.lic + new GString(_zasilkaDto.por_cislo.ToString()));
        _zasilkaDto = _zasilkaService.GetDataZasilky(sxs, TypDatZasilky.Vse);
      }

      return true;
    }

    /// <summary>
    /// Resolves a dispatch either from its key (ixp, lic, por_cislo), from its HP order id, or from
    /// both, filling the missing identifiers, the mail key and the receipt ixb on a single match.
    /// Returns false when nothing matches; with more than one match it returns true and the count
    /// without filling anything.
    /// </summary>
    [GTransactionException(23100304, 23100129, typeof(GException))]
    public bool Trans_Commit_VratZasDleIdZakHP(ref GString _id_zak_hp, ref GString _ixp, ref GString _lic, ref GInt32 _por_cislo, out int _pocet, out GString _lic_mail, out GInt32 _por_cislo_mail, out GString _ixb_dorucenka)
    {
      int l_iPocet = 0;
      // The outputs are created before validation, so on false or on multiple matches they hold
      // fresh empty values rather than stale data.
      _lic_mail = new GString(4, true);
      _por_cislo_mail = new GInt32();
      _ixb_dorucenka = new GString(12, true);


      // The key counts as given only when all three parts are present and the number is neither 0
      // nor -1; without it the order id is mandatory.
      if (_ixp == null || _ixp.IsNullOrEmpty ||
        _lic == null || _lic.IsNullOrEmpty ||
        _por_cislo == null || _por_cislo.IsNull || _por_cislo == -1 || _por_cislo == 0)
      {
        if (_id_zak_hp == null || _id_zak_hp.IsNullOrEmpty)
        {
          throw new GArgumentNullException(23100302); // Zadejte id_zak_hp nebo nadřazený sxs pokud není id_zak_hp zadáno.
        }
      }
      // This is the exact opposite of the key test above, so when it fails the order id is known
      // to be present.
      if (_ixp != null && !_ixp.IsNullOrEmpty &&
          _lic != null && !_lic.IsNullOrEmpty &&
          _por_cislo != null && !_por_cislo.IsNull && _por_cislo != -1 && _por_cislo != 0)
      {
        // Key only: a single match also fills in the order id from wfllmai.
        if (_id_zak_hp == null || _id_zak_hp.IsNullOrEmpty)
        {
          _pocet = 0;
          string SQL_Select = "SELECT COUNT(*) FROM vas.wfllmai a, vas.wfldprj b " +
                      "WHERE b.ixp = ? " +
                      "AND b.lic = ? " +
                      "AND b.por_cislo = ? " +
                      "AND a.lic = b.lic_mail " +
                      "AND a.por_cislo = b.por_cislo_mail ";

          l_iPocet = Database.SQL.SelectCount(SQL_Select, _ixp, _lic, _por_cislo);
          if (l_iPocet == 0)
          {
            return false;
          }
          _pocet = l_iPocet;
          if (_pocet == 1)
          {
            Database.SQL.SelectImmediate("SELECT a.id_zak_hp, a.lic, a.por_cislo, b.ixb_dorucenka FROM vas.wfllmai a, vas.wfldprj b " +
                                                                  "WHERE b.ixp = ? " +
                                                                  "AND b.lic = ? " +
                                                                  "AND b.por_cislo = ? " +
                                                                  "AND a.lic = b.lic_mail " +
                                                                  "AND a.por_cislo = b.por_cislo_mail ",
                                                                  new IGDbType[] { _ixp, _lic, _por_cislo },
                                                                  new IGDbType[] { _id_zak_hp, _lic_mail, _por_cislo_mail, _ixb_dorucenka });
          }
        }
        else
        {
          _pocet = 0;
          // Key and order id: a mail with no order id yet still counts as a match, so an
          // unassigned dispatch is found too.
          string SQL_Select = "SELECT COUNT(*) FROM vas.wfllmai a, vas.wfldprj b " +
                      "WHERE b.ixp = ? " +
                      "AND b.lic = ? " +
                      "AND b.por_cislo = ? " +
                      "AND (a.id_zak_hp = ? or a.id_zak_hp is null) " +
                      "AND a.lic = b.lic_mail " +
                      "AND a.por_cislo = b.por_cislo_mail ";

          l_iPocet = Database.SQL.SelectCount(SQL_Select, _ixp, _lic, _por_cislo, _id_zak_hp);
          if (l_iPocet == 0)
          {
            return false;
          }
          _pocet = l_iPocet;
          if (_pocet == 1)
          {
            // Here the order id is already known, so only the mail key and receipt are read.
            Database.SQL.SelectImmediate("SELECT a.lic, a.por_cislo, b.ixb_dorucenka FROM vas.wfllmai a, vas.wfldprj b " +
                                                                  "WHERE b.ixp = ? " +
                                                                  "AND b.lic = ? " +
                                                                  "AND b.por_cislo = ? " +
                                                                  "AND a.lic = b.lic_mail " +
                                                                  "AND a.por_cislo = b.por_cislo_mail ",
                                                                  new IGDbType[] { _ixp, _lic, _por_cislo },
                                                                  new IGDbType[] { _lic_mail, _por_cislo_mail, _ixb_dorucenka });
          }
        }
      }
      else
      {
        // Order id only: a single match fills the key, the mail key and the receipt.
        _pocet = 0;
        string SQL_Select = "SELECT COUNT(*) FROM vas.wfllmai a, vas.wfldprj b " +
                      "WHERE a.id_zak_hp = ? " +
                      "AND a.lic = b.lic_mail " +
                      "AND a.por_cislo = b.por_cislo_mail ";

        l_iPocet = Database.SQL.SelectCount(SQL_Select, _id_zak_hp);
        if (l_iPocet == 0)
        {
          return false;
        }
        _pocet = l_iPocet;
        if (_pocet == 1)
        {
          Database.SQL.SelectImmediate("SELECT b.ixp, b.lic, b.por_cislo, a.lic, a.por_cislo, b.ixb_dorucenka FROM vas.wfllmai a, vas.wfldprj b " +
                                                                "WHERE a.id_zak_hp = ? " +
                                                                "AND a.lic = b.lic_mail " +
                                                                "AND a.por_cislo = b.por_cislo_mail ",
                                                                new IGDbType[] { _id_zak_hp },
                                                                new IGDbType[] { _ixp, _lic, _por_cislo, _lic_mail, _por_cislo_mail, _ixb_dorucenka });
        }
      }

      return true;
    }

    /// <summary>
    /// Convenience overload that always runs in its own transaction.
    /// </summary>
    public void UlozeniHPDoruc(GString lic, GInt32 por_cislo, GString ixb_dz_doruc, GString id_dz_doruc, GInt16 priz_el_doruc)
    {
      UlozeniHPDoruc(lic, por_cislo, ixb_dz_doruc, id_dz_doruc, priz_el_doruc, true);
    }
    /// <summary>
    /// Stores the receipt document reference, its id and flag on the mail row given by lic and
    /// por_cislo; lic and por_cislo are required, the other values are written as given.
    /// </summary>
    public void UlozeniHPDoruc(GString lic, GInt32 por_cislo, GString ixb_dz_doruc, GString id_dz_doruc, GInt16 priz_el_doruc, bool newTransaction)
    {
      // kontrola vstupů
      if (lic.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100138);
      }
      if (por_cislo.IsNull)
      {
        throw new GArgumentNullException(23100139);
      }

      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        // Under standard SQL the right side of ixb_dz_orig reads the row's value before this
        // update, so the previous receipt reference moves to ixb_dz_orig while the new one takes
        // its place.
        Database.SQL.Execute("UPDATE vas.wfllmai " +
              "SET ixb_el_doruc = ?, id_dz_doruc = ?, ixb_dz_orig = ixb_el_doruc, priz_el_doruc = ? " +
              "WHERE lic = ? AND por_cislo = ?", ixb_dz_doruc, id_dz_doruc, priz_el_doruc, lic, por_cislo);

        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (Exception ex)
      {
        // Rollback runs even when newTransaction is false, so a failure here also rolls back work
        // of a caller that supplied its own transaction.
        Database.Rollback();
        throw new GException(23100140, 23421390, ex);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Metoda vracející dataset s datovými zásilkami (lmai + prj), které lze označit jako doručené na HP.
    /// </summary>
    /// <returns>
    /// DataTable s následujícími sloupci:
    ///   ixp, lic, por_cislo, lic_mail, por_cislo_mail, ixs_esu, lic_zast, por_zast, typ_esu, esu_txt, zast_txt, id_dorucenky,
    ///   dat_odes, druh_zas, druh_zas_txt, komb_sluzeb, komb_sluzeb_txt, priz_obal, priz_doruc, pod_cislo, poplatek,
    ///   s_dor, s_dor_txt, dat_potvrz, stav_dz, stav_dz_txt, id_zak_hp, dat_zmena
    /// </returns>
    public GDoruceniHPDataSet.SeznamDataTable SeznamZasilekPouzeVypravenych(bool newTransaction)
    {
      // Constraints are switched off so the joined rows load into the typed table without dataset
      // constraint checks.
      GDoruceniHPDataSet ret = new GDoruceniHPDataSet();
      ret.EnforceConstraints = false;

      string sSqlSelect = "";
      // In this query a is wfldprj and b is wfllmai, the reverse of the aliases used by the lookup
      // methods above.
      sSqlSelect = "SELECT a.ixp, a.lic, a.por_cislo, a.lic_mail, a.por_cislo_mail, a.ixs_esu, a.lic_zast, a.por_zast, " +
                  "(SELECT e.typ_esu FROM vas.ginsesu e WHERE e.ixs_esu = a.ixs_esu) typ_esu," +
                  "(SELECT e.esu_txt FROM vas.ginsesu e WHERE e.ixs_esu = a.ixs_esu) esu_txt," +
                  "(SELECT z.zast_txt FROM vas.gindesu z WHERE z.ixs_esu = a.ixs_esu AND z.lic = a.lic_zast AND z.por_zast = a.por_zast) zast_txt," +
                  "a.id_dorucenky, a.dat_odes, a.druh_zas, c.druh_zas_txt," +
                  "a.komb_sluzeb, a.komb_sluzeb_txt, a.priz_obal, a.priz_doruc, a.pod_cislo, a.poplatek, " +
                  "a.s_dor, d.s_dor_txt, a.dat_potvrz, b.stav_dz, s.stav_dz_txt, b.id_zak_hp, a.dat_zmena " +
                  " FROM vas.wfldprj a, vas.wfllmai b, vas.wflcdrz c, vas.wflcsdo d, vas.wflcsdz s";

      // When the database passes the version test, the delivery method is matched through its
      // category 305 in wflczpd; otherwise the code 305 is compared with zpusob_dor directly.
      if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
      {
        sSqlSelect += " , vas.wflczpd wflczpd WHERE a.zpusob_dor = wflczpd.zpusob_dor AND wflczpd.ktg_zp_dor = 305 AND ";
      }
      else
      {
        sSqlSelect += " WHERE a.zpusob_dor = 305 AND ";
      }

      // A dispatch qualifies through any one of the five state branches and must also pass every
      // join and mail condition; for example s_dor 20, priz_doruc 2 with outcome type 4 qualifies
      // only through the last branch, when its receipt reference is null or equal to the fixed
      // value in the query.
      sSqlSelect +=
                  // připravené, ostatní pouze doručené
                  " ( (a.s_dor in (10, 15)) " +
                  // nebo původní metoda doručení (online vs offline) a původní stav zásilky v GIN (předáno)
                  " OR (a.s_dor = 20 AND a.priz_doruc in (0, 1)) " +
                  // nebo výsledek doručení je doručeno nebo dodáno
                  "OR  (a.s_dor = 20 AND a.priz_doruc = 2 AND b.typ_vyh_dor in (1, 2, 3)) " +
                  // nebo výsledek doručení je drživo ale zásilka nebyla ještě označena jako doručená
                  "OR  (a.s_dor = 20 AND a.priz_doruc = 2 AND b.typ_vyh_dor in (0, 1, 2, 3) AND b.stav_dz in (100, 101)) " +
                // nebo zásilka vrácena odesílateli
                "OR  (b.typ_vyh_dor in (2,3,4,5) AND a.priz_doruc = 2 AND (a.ixb_dorucenka is null or a.ixb_dorucenka = '0000AWX00007')) " +
                  " ) AND " +
                  // nepropojovat
                  " a.priz_dor <> 2 AND " +
                  // spojeno s lmai
                  " a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo AND " +
                  // lmai konkretni
                  " b.stav_om = 10 AND b.priz_mail_dz = 3 AND b.stav_dz in (100,101,102) AND " +
                  // omezení čísel na druh zpráv
                  "a.druh_zas = c.druh_zas AND " +
                  // omezení čísel na způsob doručení
                  "a.s_dor = d.s_dor AND " +
                  // omezení čísel na stavy doručení
                  "b.stav_dz = s.stav_dz";

      try
      {
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        // The returned table belongs to the dataset created above and carries the columns listed
        // in the summary.
        Database.SQL.FillDataTable(ret.Seznam, sSqlSelect);

        return ret.Seznam;
      }
      catch (Exception ex)
      {
        // Any database error is rewrapped; the finally block still disconnects a connection this
        // call opened.
        throw new GException(23100130, 23100025, ex);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Metoda ukládající do databáze změny dat z HP.
    /// </summary>
    /// <param name="lic">Licence kontextového spisového materiálu.</param>
    /// <param name="por_cislo">Pořadové číslo kontextového spisového materiálu.</param>
    /// <param name="id_zak_hp">Identifikátor zásilky evidovaný HP.</param>
    public void UlozeniZmenHP(GString ixp, GString lic, GInt32 por_cislo, GString lic_mail, GInt32 por_cislo_mail, GString id_zak_hp,
      GString podaci_cislo, GString cena, bool newTransaction)
    {
      // Stays GDecimal.Null when no price is given, so the fee column is then written as null.
      GDecimal poplatek = new GDecimal();

      // kontrola vstupů
      if (ixp.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100114);
      }
      if (lic.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100115);
      }
      if (por_cislo.IsNull)
      {
        throw new GArgumentNullException(23100116);
      }
      if (lic_mail.IsNullOrEmpty)
      {
        throw new GArgumentNullException(23100112);
      }
      if (por_cislo_mail.IsNull)
      {
        throw new GArgumentNullException(23100113);
      }

      // vyčištění resp. konverze ceny na decimal
      if (cena.IsNullOrEmpty)
      {
        poplatek = GDecimal.Null;
      }
      else
      {
        // převedení na převoditelný tvar
        string ref_mena = cena.ToString().Replace("Kč", "");
        // Strips every case variant of the currency mark, spaces and turns points into commas,
        // e.g. "1 234.50 Kč" becomes "1234,50"; the parse uses the current culture, so the comma
        // is read as a decimal separator only where that culture uses one.
        ref_mena = ref_mena.Replace("kč", "");
        ref_mena = ref_mena.Replace("KČ", "");
        ref_mena = ref_mena.Replace("kČ", "");
        ref_mena = ref_mena.Replace(" ", "");
        ref_mena = ref_mena.Replace(".", ",");
        try
        {
          poplatek = new GDecimal(Convert.ToDecimal(ref_mena));
        }
        catch (Exception ex)
        {
          // The offending input appears only in the debug log; the thrown exception carries codes
          // and the inner parse error.
          string message = GResources.GetResourceText(23100093) + " [" + cena.ToString() + "]";
          base.Log.Debug(message);

          throw new GException(23100162, 23100094, ex);
        }
      }

      // Both updates run in the same transaction: the fee and posting number go on the dispatch
      // row, the HP order id and state 100 on its mail row.
      try
      {
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        // update wfldprj
        Database.SQL.Execute("UPDATE vas.wfldprj " +
                                "SET poplatek = ?, pod_cislo = ? " +
                                "WHERE ixp = ? and lic = ? AND por_cislo = ?",
                                poplatek, podaci_cislo, ixp, lic, por_cislo);

        //update wfllmai
        Database.SQL.Execute("UPDATE vas.wfllmai " +
                                "SET id_zak_hp = ?, stav_dz = 100 " +
                                "WHERE lic = ? AND por_cislo = ?",
                                id_zak_hp, lic_mail, por_cislo_mail);

        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (Exception ex)
      {
        // As in UlozeniHPDoruc, the rollback runs even for a caller-owned transaction.
        Database.Rollback();
        throw new GException(23100117, 23100089, ex);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }
  }
}
