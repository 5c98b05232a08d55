/*
 * Exports one block of batch records to pipe-delimited .unl files, zips them and records the block
 * in the control table vas.intsrzo. Either Run overload sets the connection settings, connects and
 * hands the output folder to RunInternal. RunInternal reads the last control row and the age
 * limit, and works out a range of batch numbers from them. It then inserts or resets the control
 * row, exports four tables for that range and for its negated mirror, zips the four files and sets
 * the row's state to 20. The Db helper methods connect when needed and return null when the
 * database gives no value.
 */
namespace Telvovio.Install.Server
{
  using System;
  using System.Data;
  using System.IO;
  using System.Text;
  using System.Windows.Forms;
  //using Telvovio.Soap.Base;
  using Telvovio.General;
  using Telvovio.Support.Database;
  //using Telvovio.Support.Windows;

/// <summary>
/// Export dat pro TELVENIA
/// </summary>
  public class GUnlIntdrzp: GDBSupport
  {
    public GUnlIntdrzp()
    {
    }

    /// <summary>
    /// Takes the output folder from the second space-separated token of a_command_line after
    /// letting SetByCommandLine read the same string; returns false when Connect fails, otherwise
    /// the result of RunInternal.
    /// </summary>
    public bool Run( string a_command_line, ref string a_vysledek )
    { bool vrati_hotovo = false;
      string out_pth = "";

      SetByCommandLine(a_command_line);

      // rozdělit a_command_line na JEDNOTLIVÉ ARGUMENTY 
      string[] arg = (a_command_line + " ").Split(' ');

      // Kontrola povolenného počtu vstupních parametrů 
      if (arg.Length < 2) 
      { // Chybu popiš do a_vysledek -> ! Chyba tato se JIŽ nevrátí klientovi.
        throw new System.Exception("IChyba. Chybný počet vstupních argumentů.");
      }

      #region načtení jednotlivých argumentů
      // The appended space makes arg[1] exist even for a one-token command line, so a missing path
      // shows up here as an empty string; for "prof /out" arg[1] is "/out", but two spaces between
      // the tokens give an empty arg[1] and the exception below.
      out_pth = arg[1]; 
      if (out_pth.Trim() == "") 
      { throw new System.Exception("IChyba. Chybný vstupní argument: out_adr.");
      }
      #endregion

      // When Connect fails the method returns false and leaves a_vysledek unchanged.
      vrati_hotovo = Connect();
      if (vrati_hotovo) 
      { vrati_hotovo = RunInternal(out_pth, ref a_vysledek );
      }

      return vrati_hotovo;
    }

    /// <summary>
    /// Same flow as the command-line overload, but the profile, user and password are set directly
    /// before connecting.
    /// </summary>
    public bool Run( string a_profile, string a_user, string a_passwd, string a_out_adr, ref string a_vysledek )
    { bool vrati_hotovo = false;

      msProfile = a_profile;
      msUser = a_user;
      msPassword = new GSecureString(a_passwd);

      vrati_hotovo = Connect();
      if (vrati_hotovo) 
      { vrati_hotovo = RunInternal(a_out_adr, ref a_vysledek );
      }

      return vrati_hotovo;
    }

    /// <summary>
    /// Returns true when the block was exported or there was nothing to export, and false when a
    /// write to intsrzo failed, with the reason in a_vysledek; any other failure is rethrown with
    /// the step number in kde.
    /// </summary>
    bool RunInternal( string a_out_adr, ref string a_vysledek )
    { const int cnt_telvenia_por_cislo = 1000;
      bool vrati_hotovo = true;
      // Step marker updated before each stage; the outer catch puts it into the exception message,
      // so a failure while fetching the positive range of intsrza reports "Místo chyby:41".
      int kde = 0;
      int? lib_por_cis_odmaz = 0;
      int? lrzp_por_cislo_od = 0;
      int? lrzp_por_cislo_do = 0;
      int? lrzp_por_cislo_od_nove = 0;
      int? lrzp_por_cislo_do_nove = 0;
      int? lrzp_por_cislo_PredRokem = 0;
      bool lnew_record = false;
      int cnt_row = 0;
      try
      {
       #region <určení odkud a kam se bude odmazávat> 
       kde = 1;
       // Null means the table is empty or the select failed; the key then starts at 0 and becomes
       // 1 on insert.
       lib_por_cis_odmaz = DbGetLast_por_cis_odmaz();
       if (lib_por_cis_odmaz == null)
       { lib_por_cis_odmaz = 0;
         lnew_record = true;
       }
       else
       { kde = 2;
         DbLoad_intsrzo(lib_por_cis_odmaz, out lrzp_por_cislo_od, out lrzp_por_cislo_do, out int? lstav_odmaz);
         // Only state 40 starts a new control row. This method itself writes 0 and 20, so a row
         // left in either state is reused and its range is worked out again.
         if (lstav_odmaz == 40)
         { lnew_record = true;
         }
         else
         { lnew_record = false;
         }
       }
       kde = 3;
       DbLoad_telvenia_por_cislo_PredRokem(out lrzp_por_cislo_PredRokem);
       if (lnew_record)
       { if (lrzp_por_cislo_do == null) 
         { lrzp_por_cislo_od_nove = 0;
           // First block ever, with no previous upper bound: the range is 0..1000.
           lrzp_por_cislo_do_nove = cnt_telvenia_por_cislo;
         }
         else
         { lrzp_por_cislo_od_nove = lrzp_por_cislo_do;
           // A new block continues where the last one ended, e.g. a previous upper bound of 5000
           // gives 5000..6000.
           lrzp_por_cislo_do_nove = lrzp_por_cislo_do + cnt_telvenia_por_cislo;
         }
       }
       else
       { if (lrzp_por_cislo_od == null)
         { throw new System.Exception("IChyba. Poslední záznam o odmazávání má v DB chybnou hodnotu telvenia_por_cislo_od.");
         }
         // A reused row keeps its lower bound and its upper bound, unless that is null or below
         // the lower bound, in which case it becomes lower bound + 1000.
         lrzp_por_cislo_od_nove = lrzp_por_cislo_od;
         if (lrzp_por_cislo_do == null || lrzp_por_cislo_do < lrzp_por_cislo_od)
         { lrzp_por_cislo_do_nove = lrzp_por_cislo_od + cnt_telvenia_por_cislo;
         }
         else
         { lrzp_por_cislo_do_nove = lrzp_por_cislo_do;
         }
       }

       // The block never reaches past the newest batch received before the age limit. If no batch
       // is that old the limit is null and the block is closed at its lower bound.
       if (lrzp_por_cislo_PredRokem == null || lrzp_por_cislo_do_nove > lrzp_por_cislo_PredRokem)
       { lrzp_por_cislo_do_nove = lrzp_por_cislo_PredRokem ?? lrzp_por_cislo_od_nove;
       }

       // After the clamp above, a range of 5000..6000 with a limit of 5400 becomes 5000..5400 and
       // is exported; a limit of 4800 gives 5000..4800 and ends here with true, as does a null
       // limit, which sets both bounds equal.
       if (lrzp_por_cislo_od_nove >= lrzp_por_cislo_do_nove)
       { LogWriteLine("Akce skončila úspěšně. Žádnou dávku RŽP není třeba archivovat a odmazávat.");
         return true;
       }
       #endregion

       #region <vytvoření záznamu o odmazávání telvenia navenek>
       // The negated bounds drive the first query of each table: for 5000..5400 it takes numbers
       // in [-5400, -5000), the exact mirror of (5000, 5400] taken by the second query.
       int? l_drzp_od = lrzp_por_cislo_od_nove * -1;
       int? l_drzp_do = lrzp_por_cislo_do_nove * -1;

       try
       { if (lnew_record)
         { kde = 4;
           #region nový záznam
           // The new key is the previous maximum plus one.
           lib_por_cis_odmaz = lib_por_cis_odmaz + 1;
           moDatabase.SQL.Execute("INSERT INTO vas.intsrzo ( por_cis_odmaz, telvenia_por_cislo_od, telvenia_por_cislo_do, stav_odmaz, ixp, ixb_d, ixb_a, ixb_n ) VALUES ( ?,?,?,0,null,null,null,null )",
                                  (GInt32)lib_por_cis_odmaz, (GInt32)lrzp_por_cislo_od_nove, (GInt32)lrzp_por_cislo_do_nove);
           #endregion
         }
         else
         { kde = 5;
           #region stávající záznam
           // The reused row gets the new bounds, state 0 and its other four columns cleared.
           moDatabase.SQL.Execute("UPDATE vas.intsrzo SET telvenia_por_cislo_od = ?, telvenia_por_cislo_do = ?, stav_odmaz = 0, ixp = null, ixb_d = null, ixb_a = null, ixb_n = null WHERE por_cis_odmaz = ?",
                                  new GInt32(lrzp_por_cislo_od_nove.Value), new GInt32(lrzp_por_cislo_do_nove.Value), new GInt32(lib_por_cis_odmaz.Value));
           #endregion
         }

         moDatabase.Commit();
       }
       catch (System.Exception ex)
       { moDatabase.Rollback();
         // A failed control-row write does not stop the export below; the method still writes the
         // files and zip, then returns false with this message.
         vrati_hotovo = false;
         a_vysledek = string.Format("Chyba při zápisu do intsrzo: {0}", ex.Message);
       }
       #endregion

       #region <INTDRZP> 
       kde = 6;
       // FileMode.Create overwrites any earlier file, and FileShare.ReadWrite lets other processes
       // open it while it is written; the writer uses code page 1250.
       string lnazev_intdrzp = System.IO.Path.Combine(a_out_adr, "intdrzp.unl");
       FileStream lFS = new FileStream(lnazev_intdrzp, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
       // The finally block closes the stream even if the StreamWriter constructor throws;
       // disposing it again after the writer has closed it has no further effect.
       try
       { kde = 7;
         using (StreamWriter lSW = new StreamWriter(lFS, System.Text.Encoding.GetEncoding(1250)))
         {// TelveniaPorCislo
          // Radek
          // RadekNad
          // TagName
          // TagNS
          // TagType
          // TagValue
          GInt32 _TelveniaPorCislo = new GInt32(0, true);
          GInt32 _Radek = new GInt32(0, true);
          GInt32 _RadekNad = new GInt32(0, true);
          GString _TagName = new GString("", 50, true);
          GString _TagNS = new GString("", 50, true);
          GInt16 _TagType = new GInt16(0, true);
          GString _TagValue = new GString("", 254, true);

          kde = 8;
          // Negative numbers in [-upper, -lower), ordered by batch and row.
          string lsql_GetNextRecord_drzp = "SELECT telvenia_por_cislo, radek, radek_nad, tag_name, tag_ns, tag_type, tag_value FROM vas.intdrzp WHERE telvenia_por_cislo < ? AND telvenia_por_cislo >= ? ORDER BY telvenia_por_cislo, radek ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_drzp, (GInt32)l_drzp_od, (GInt32)l_drzp_do);
          kde = 9;
          // SelectOpen binds these buffers to the result columns, and each SelectFetch overwrites
          // them with the next row, so they are formatted before the next fetch.
          moDatabase.SQL.SelectOpen(_TelveniaPorCislo, _Radek, _RadekNad, _TagName, _TagNS, _TagType, _TagValue);
          kde = 10;
          while (true) 
          { kde = 11;
            if (!moDatabase.SQL.SelectFetch(true)) break;
            // cnt_row is shared by all four files and both ranges, so the progress messages and
            // the final total count every exported row.
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 12;
            // Seven fields, each followed by a pipe, including the last one.
            lSW.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|", ToUnlString(_TelveniaPorCislo), ToUnlString(_Radek), ToUnlString(_RadekNad), 
              ToUnlString(_TagName), ToUnlString(_TagNS), ToUnlString(_TagType), ToUnlString(_TagValue)));
          }

          kde = 13;
          kde = 14;
          // Positive numbers in (lower, upper], the mirror of the range above.
          lsql_GetNextRecord_drzp = "SELECT telvenia_por_cislo, radek, radek_nad, tag_name, tag_ns, tag_type, tag_value FROM vas.intdrzp WHERE telvenia_por_cislo > ? AND telvenia_por_cislo <= ? ORDER BY telvenia_por_cislo, radek ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_drzp, (GInt32)lrzp_por_cislo_od_nove, (GInt32)lrzp_por_cislo_do_nove);
          kde = 15;
          moDatabase.SQL.SelectOpen(_TelveniaPorCislo, _Radek, _RadekNad, _TagName, _TagNS, _TagType, _TagValue);
          kde = 16;
          while (true) 
          { kde = 17;
            if (!moDatabase.SQL.SelectFetch(true)) break;
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 18;
            lSW.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|", ToUnlString(_TelveniaPorCislo), ToUnlString(_Radek), ToUnlString(_RadekNad), 
              ToUnlString(_TagName), ToUnlString(_TagNS), ToUnlString(_TagType), ToUnlString(_TagValue)));
          }
          kde = 19;
          kde = 20;
         }
         kde = 21;
       }
       finally
       { lFS.Dispose();
       }
       #endregion

       #region <INTSRZA> 
       kde = 22;
       kde = 30;
       var lnazev_intsrza = System.IO.Path.Combine(a_out_adr, "intsrza.unl");
       FileStream lFS1 = new FileStream(lnazev_intsrza, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
       try
       { kde = 31;
         using (StreamWriter lSW = new StreamWriter(lFS1, System.Text.Encoding.GetEncoding(1250)))
         {// TelveniaPorCislo
          // Radek
          // AtribName
          // AtribNS
          // AtribValue
          GInt32 _TelveniaPorCislo = new GInt32(0, true);
          GInt32 _Radek = new GInt32(0, true);
          GString _AtribName = new GString("", 50, true);
          GString _AtribNS = new GString("", 50, true);
          GString _AtribValue = new GString("", 254, true);

          kde = 32;
          // Attribute rows are also ordered by name, so rows with the same batch and row number
          // come out in a stable order.
          string lsql_GetNextRecord_drza = "SELECT telvenia_por_cislo, radek, atrib_name, atrib_ns, atrib_value FROM vas.intsrza WHERE telvenia_por_cislo < ? AND telvenia_por_cislo >= ? ORDER BY telvenia_por_cislo, radek, atrib_name ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_drza, (GInt32)l_drzp_od, (GInt32)l_drzp_do);
          kde = 33;
          moDatabase.SQL.SelectOpen(_TelveniaPorCislo, _Radek, _AtribName, _AtribNS, _AtribValue);
          kde = 34;
          while (true) 
          { kde = 35;
            if (!moDatabase.SQL.SelectFetch(true)) break;
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 36;
            lSW.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}|", ToUnlString(_TelveniaPorCislo), ToUnlString(_Radek), 
              ToUnlString(_AtribName), ToUnlString(_AtribNS), ToUnlString(_AtribValue)));
          }
          kde = 37;
          kde = 38;
          lsql_GetNextRecord_drza = "SELECT telvenia_por_cislo, radek, atrib_name, atrib_ns, atrib_value FROM vas.intsrza WHERE telvenia_por_cislo > ? AND telvenia_por_cislo <= ? ORDER BY telvenia_por_cislo, radek, atrib_name ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_drza, (GInt32)lrzp_por_cislo_od_nove, (GInt32)lrzp_por_cislo_do_nove);
          kde = 39;
          moDatabase.SQL.SelectOpen(_TelveniaPorCislo, _Radek, _AtribName, _AtribNS, _AtribValue);
          kde = 40;
          while (true) 
          { kde = 41;
            if (!moDatabase.SQL.SelectFetch(true)) break;
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 42;
            lSW.WriteLine(string.Format("{0}|{1}|{2}|{3}|{4}|", ToUnlString(_TelveniaPorCislo), ToUnlString(_Radek), 
              ToUnlString(_AtribName), ToUnlString(_AtribNS), ToUnlString(_AtribValue)));
          }
          kde = 43;
          kde = 44;
         }
         kde = 45;
       }
       finally
       { lFS1.Dispose();
       }
       #endregion

       #region <INTSRZN> 
       kde = 46;
       kde = 50;
       var lnazev_intsrzn = System.IO.Path.Combine(a_out_adr, "intsrzn.unl");
       FileStream lFS2 = new FileStream(lnazev_intsrzn, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
       try
       { kde = 51;
         using (StreamWriter lSW = new StreamWriter(lFS2, System.Text.Encoding.GetEncoding(1250)))
         {// TelveniaPorCislo
          // TagNS
          // FullNS
          GInt32 _TelveniaPorCislo = new GInt32(0, true);
          GString _TagNS = new GString("", 50, true);
          GString _FullNS = new GString("", 254, true);

          kde = 52;
          // Three fields per line, ordered by batch and tag_ns.
          string lsql_GetNextRecord_srzn = "SELECT telvenia_por_cislo, tag_ns, full_ns FROM vas.intsrzn WHERE telvenia_por_cislo < ? AND telvenia_por_cislo >= ? ORDER BY telvenia_por_cislo, tag_ns ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_srzn, (GInt32)l_drzp_od, (GInt32)l_drzp_do);
          kde = 53;
          moDatabase.SQL.SelectOpen(_TelveniaPorCislo, _TagNS, _FullNS);
          kde = 54;
          while (true) 
          { kde = 55;
            if (!moDatabase.SQL.SelectFetch(true)) break;
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 56;
            lSW.WriteLine(string.Format("{0}|{1}|{2}|", ToUnlString(_TelveniaPorCislo), ToUnlString(_TagNS), ToUnlString(_FullNS)));
          }
          kde = 57;
          kde = 58;
          lsql_GetNextRecord_srzn = "SELECT telvenia_por_cislo, tag_ns, full_ns FROM vas.intsrzn WHERE telvenia_por_cislo > ? AND telvenia_por_cislo <= ? ORDER BY telvenia_por_cislo, tag_ns ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_srzn, (GInt32)lrzp_por_cislo_od_nove, (GInt32)lrzp_por_cislo_do_nove);
          kde = 59;
          moDatabase.SQL.SelectOpen(_TelveniaPorCislo, _TagNS, _FullNS);
          kde = 60;
          while (true) 
          { kde = 61;
            if (!moDatabase.SQL.SelectFetch(true)) break;
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 62;
            lSW.WriteLine(string.Format("{0}|{1}|{2}|", ToUnlString(_TelveniaPorCislo), ToUnlString(_TagNS), ToUnlString(_FullNS)));
          }
          kde = 63;
          kde = 64;
         }
         kde = 65;
       }
       finally
       { lFS2.Dispose();
       }
       #endregion

       #region <INTSRZP> 
       kde = 66;
       kde = 70;
       var lnazev_intsrzp = System.IO.Path.Combine(a_out_adr, "intsrzp.unl");
       FileStream lFS3 = new FileStream(lnazev_intsrzp, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
       try
       { kde = 71;
         using (StreamWriter lSW = new StreamWriter(lFS3, System.Text.Encoding.GetEncoding(1250)))
         {// TelveniaPorCislo
          // TypDavkyTelvenia
          // StavZpracTelvenia
          // StavZpracTxt
          // DatPrij
          // DatZprac
          // DatOdesl
          // DatZmena
          // ZmenuProv
          // IxsLPC
          // ExtPorCislo
          // DatUdaOd
          // DatUdaDo
          // TelveniaUdaOd
          // TelveniaUdaDo
          // TelveniaPorCisloO
          // IxsExt
          // VerzeEss

          kde = 72;
          string lsql_GetNextRecord_srzp = "SELECT telvenia_por_cislo, typ_davky_telvenia, stav_zprac_telvenia, stav_zprac_txt, dat_prij, dat_zprac, dat_odesl, dat_zmena, zmenu_prov, ixs_lpc, ext_por_cislo, dat_uda_od, dat_uda_do, telvenia_uda_od, telvenia_uda_do, telvenia_por_cislo_o, ixs_ext, verze_ess FROM vas.intsrzp WHERE telvenia_por_cislo < ? AND telvenia_por_cislo >= ? ORDER BY telvenia_por_cislo ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_srzp, (GInt32)l_drzp_od, (GInt32)l_drzp_do);
          kde = 73;
          // Here no buffers are bound; SelectFetchRecord returns the whole row or null at the end,
          // and ToUnlString builds the line from the record.
          moDatabase.SQL.SelectOpen();
          kde = 74;
          while (true) 
          { kde = 75;
            IDataRecord lrecord = moDatabase.SQL.SelectFetchRecord();
            if (lrecord == null) break;
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 76;
            lSW.WriteLine(ToUnlString(lrecord));
          }

          kde = 77;
          kde = 78;
          lsql_GetNextRecord_srzp = "SELECT telvenia_por_cislo, typ_davky_telvenia, stav_zprac_telvenia, stav_zprac_txt, dat_prij, dat_zprac, dat_odesl, dat_zmena, zmenu_prov, ixs_lpc, ext_por_cislo, dat_uda_od, dat_uda_do, telvenia_uda_od, telvenia_uda_do, telvenia_por_cislo_o, ixs_ext, verze_ess FROM vas.intsrzp WHERE telvenia_por_cislo > ? AND telvenia_por_cislo <= ? ORDER BY telvenia_por_cislo ";
          moDatabase.SQL.SelectPrepare(lsql_GetNextRecord_srzp, (GInt32)lrzp_por_cislo_od_nove, (GInt32)lrzp_por_cislo_do_nove);
          kde = 79;
          moDatabase.SQL.SelectOpen();
          kde = 80;
          while (true) 
          { kde = 81;
            IDataRecord lrecord = moDatabase.SQL.SelectFetchRecord();
            if (lrecord == null) break;
            cnt_row++;
            if ((cnt_row % 1000) == 0)
            { LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));
            }
            kde = 82;
            lSW.WriteLine(ToUnlString(lrecord));
          }
          kde = 83;
          kde = 84;
         }
         kde = 85;
       }
       finally
       { lFS3.Dispose();
       }

      kde = 86;
       #endregion

       // Total over all four files.
       LogWriteLine(string.Format("Exportováno řádků: {0}", cnt_row));

       #region <ZIP> 
       kde = 100;
       // The archive is named after the control row key, for example telvenia_data_7.zip, and any older
       // archive with the same name is replaced.
       string lsZipName = System.IO.Path.Combine(a_out_adr, string.Format("telvenia_data_{0}.zip", lib_por_cis_odmaz));
       // The archive is created from scratch, so a leftover file from an earlier run with the same
       // key is removed first.
       if (System.IO.File.Exists(lsZipName)) 
       { System.IO.File.Delete(lsZipName);
       }
       kde = 101;
       // The archive is created with intdrzp, and the other three files are then added in order.
       GZip.Zip(lnazev_intdrzp, lsZipName, false);
       kde = 102;
       GZip.ZipAdd(lnazev_intsrza, lsZipName, false);
       kde = 103;
       GZip.ZipAdd(lnazev_intsrzn, lsZipName, false);
       kde = 104;
       GZip.ZipAdd(lnazev_intsrzp, lsZipName, false);
       kde = 105;
       #endregion

       #region <potvrzení o exportu> 
       try
       { kde = 120;
         // State 20 is set only after the zip exists; if this update fails the files and archive
         // stay, and the method returns false.
         moDatabase.SQL.Execute("UPDATE vas.intsrzo SET stav_odmaz = 20 WHERE por_cis_odmaz = ?", new GInt32(lib_por_cis_odmaz.Value));
         moDatabase.Commit();
       }
       catch (System.Exception ex)
       { moDatabase.Rollback();
         vrati_hotovo = false;
         a_vysledek = string.Format("Chyba při zápisu do intsrzo: {0}", ex.Message);
       }
       #endregion

       LogWriteLine("Export úspěšně ukončen.");
      }
      catch (System.Exception ex)
      { throw new System.Exception("Místo chyby:" + kde.ToString(), ex);
      }
      return vrati_hotovo;

    }

    /// <summary>
    /// Returns the highest key in intsrzo, or null when the table is empty or the select fails.
    /// </summary>
    public int? DbGetLast_por_cis_odmaz()
    { if (!Connected) Connect();
      //hodnota primarniho klice, tedy jednoznacny identifikator zaznamu o odmazani
      GInt32 _Result = new GInt32();
      if (moDatabase.SQL.SelectImmediate(@"SELECT max(intsrzo.por_cis_odmaz) FROM vas.intsrzo intsrzo ", new IGDbType[0], new IGDbType[] { _Result }))
      { return _Result.IsNull ? null : (int?)_Result.Value;
      }
      else
      { return null;
      }
    }

    /// <summary>
    /// a_por_cis_odmaz must not be null, since .Value throws otherwise; when no row has that key,
    /// all three outputs are null.
    /// </summary>
    public void DbLoad_intsrzo( int? a_por_cis_odmaz, out int? a_telvenia_por_cislo_od, out int? a_telvenia_por_cislo_do, out int? a_stav_odmaz )
    { if (!Connected) Connect();
      //cislo telvenia, ktery je nejstarsi mezi vsemi uchovavanymi RZpr, cilem je tento RZpr odmazat,nikoliv jako telvenia_por_cislo v VAS.INTDRZP je kladná hodnota. Expotuje se kladná hodnota.
      GInt32 _telvenia_por_cislo_od = new GInt32();
      //cislo telvenia, po ktery se bude odmazávat, v DB se ukládá cislo záporné, negativní) telvenia_por_cislo v VAS.INTDRZP je kladná hodnota. Exportuje se kladna hodnota.
      GInt32 _telvenia_por_cislo_do = new GInt32();
      GInt16 _stav_odmaz = new GInt16();
      if (moDatabase.SQL.SelectImmediate(
          "SELECT intsrzo.telvenia_por_cislo_od, intsrzo.telvenia_por_cislo_do, intsrzo.stav_odmaz FROM vas.intsrzo intsrzo WHERE intsrzo.por_cis_odmaz  = ? ",
          new IGDbType[] { new GInt32(a_por_cis_odmaz.Value) }, new IGDbType[] { _telvenia_por_cislo_od, _telvenia_por_cislo_do, _stav_odmaz }))
      { a_telvenia_por_cislo_od = _telvenia_por_cislo_od.IsNull ? null : (int?)_telvenia_por_cislo_od.Value;
        a_telvenia_por_cislo_do = _telvenia_por_cislo_do.IsNull ? null : (int?)_telvenia_por_cislo_do.Value;
        a_stav_odmaz = _stav_odmaz.IsNull ? null : (int?)_stav_odmaz.Value;
      }
      else
      { a_telvenia_por_cislo_od = null;
        a_telvenia_por_cislo_do = null;
        a_stav_odmaz = null;
      }
    }

    /// <summary>
    /// Returns the highest batch number received on or before the limit date (database time minus a
    /// configured number of days), or null when no batch is that old.
    /// </summary>
    public void DbLoad_telvenia_por_cislo_PredRokem(out int? a_telvenia_por_cislo)
    { 
      string _sysdate = moDatabase.DBConst.Sysdate;
      //-----inicializace DB promnene nutne pro aktualni datum-cas
      GDateTime _db_sysdate = new GDateTime();
      // kvůli FB potřebuji složité přiřazení
      DateTime _acas = DateTime.Now;

      // získat poslední TELVENIA_POR_CISLO při zpracování dokladu
      GInt32 _telvenia_por_cislo = new GInt32(0, true);
      a_telvenia_por_cislo = null;

      // aktualni cas
      _acas = DateTime.Now;
      if (!Connected) Connect();
      // The database clock is used when the select succeeds; otherwise the local clock read above
      // stays.
      if (moDatabase.SQL.SelectImmediate(string.Format("SELECT {0} FROM vas.ginscas", _sysdate), new IGDbType[0], new IGDbType[] { _db_sysdate }))
      { _acas = _db_sysdate.Value;
      }

      // parametr určující o kolik max. staré RZPy se má archivovat a odmazávat
      int liMaxDny = 356;
      string lsParam = (string)moDatabase.DbSelectGString(21300026, "SELECT Max(config) FROM vas.ginspar WHERE param = :a_param", new { a_param = "telvenia_deldelayday" });

      // The configured value is used only when it is an integer from 16 to 3559; "30" gives 30
      // days, while "10" or non-numeric text leaves the 356-day default.
      if (!string.IsNullOrWhiteSpace(lsParam) && int.TryParse(lsParam, out int liParam))
      { if (liParam > 15 && liParam < 356 * 10)
        { liMaxDny = liParam;
        }
      }
      // udělat limitní datum od kterého se budou archivovat a odmazávat dávky
      GDateTime _dat_prij = new GDateTime(_acas.AddDays(-1 * liMaxDny));
      
      // A batch qualifies when its receive date is on or before the limit; max over no rows gives
      // null.
      if (moDatabase.SQL.SelectImmediate("SELECT max(telvenia_por_cislo) FROM vas.intsrzp intsrzp WHERE dat_prij <= ? ",
        new IGDbType[] { _dat_prij }, new IGDbType[] { _telvenia_por_cislo }))
      { a_telvenia_por_cislo = _telvenia_por_cislo.IsNull ? null : (int?)_telvenia_por_cislo.Value; 
      }
    }
  }
}
