/*
 * Stores documents as database rows. VirtualConnect turns Remote.Site into a GDatabase connection.
 * Upload, download and delete then work on table vas.wflsblo, whose obsah column holds the file
 * bytes, and on vas.wfldblo, which holds name/value metadata rows. Every row is keyed by
 * Remote.Disk and the first 12 characters of Remote.File, so those two values must match between
 * upload, download and delete. Upload and delete run their statements in one transaction,
 * committed at the end or rolled back on any error. Each operation first checks that Database
 * exists and is connected, so VirtualConnect must run first; VirtualDisconnect releases the
 * connection.
 */
using System;
using System.IO;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Support.Dms
{
  // **********************************************************
  // **********************************************************
  // **********************************************************
    public class GDmsBlob : GDmsMain, IGObject
    {

        /// <summary>
        /// Created by VirtualConnect and set back to null by VirtualDisconnect. While it is null or
        /// disconnected, every upload, download and delete throws before touching the database.
        /// </summary>
        GDatabase Database = null;

        private const string C_TABLE_WFLSBLO = "vas.wflsblo";
        private const string C_TABLE_WFLDBLO = "vas.wfldblo";

        public GDmsBlob(IGLogEngine LogEngine) : base(LogEngine)
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - constructor");
        }


        /// <summary>
        /// parse DB connection string like this :
        /// 
        ///   DB_TYPE=ORACLE;DB_PROVIDER=OLEDB;DB_SERVER=server;DB_NAME=database
        /// 
        /// </summary>
        private void ParseConnectStr(string ConnectStr, out GDBCommon.DatabaseType DBType, out GDBCommon.ProviderType Provider
                                        , out string aDatabase, out string aServer)
        {
            // Defaults used when the string omits a key: Oracle over OLEDB, with empty database
            // and server names.
            DBType = GDBCommon.DatabaseType.Oracle;
            Provider = GDBCommon.ProviderType.OleDb;
            aDatabase = "";
            aServer = "";

            if ((ConnectStr == null) || (ConnectStr.Trim().Length == 0))
            {
                throw new Exception("Connect string is empty");
            }

            // Entries are split on ';' and blank entries are skipped. Each entry is split on '='
            // with empty parts dropped, and only a two-part entry is read. So 'DB_SERVER=' (one
            // part) or a value that itself contains '=' (three parts) is silently ignored. Keys
            // and the type and provider values are compared trimmed and upper-cased; server and
            // database values are kept as written. A repeated key overrides the earlier one:
            // 'DB_TYPE=ORACLE;DB_TYPE=mssql' gives MSSQL.
            string[] cmds = ConnectStr.Split(';');
            foreach (string cmd in cmds)
            {
                if ((cmd != null) && (cmd.Trim().Length > 0))
                {
                    string[] t = cmd.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if (t.Length == 2)
                    {
                        if (t[0].Trim().ToUpper() == "DB_TYPE")
                        {
                            if (t[1].Trim().ToUpper() == "ORACLE")
                            {
                                DBType = GDBCommon.DatabaseType.Oracle;
                            }
                            else if (t[1].Trim().ToUpper() == "MSSQL")
                            {
                                DBType = GDBCommon.DatabaseType.MSSQL;
                            }
                            else if (t[1].Trim().ToUpper() == "INFORMIX")
                            {
                                DBType = GDBCommon.DatabaseType.Informix;
                            }
                            else
                            {
                                throw new Exception("Unsupported database type [" + t[1] + "] (expected : ORACLE, MSSQL, INFORMIX)");
                            }
                        }
                        else if (t[0].Trim().ToUpper() == "DB_PROVIDER")
                        {
                            if (t[1].Trim().ToUpper() == "OLEDB")
                            {
                                Provider = GDBCommon.ProviderType.OleDb;
                            }
                            else if (t[1].Trim().ToUpper() == "NATIVE")
                            {
                                Provider = GDBCommon.ProviderType.Native;
                            }
                            else
                            {
                                throw new Exception("Unsupported database provider [" + t[1] + "] (expected : OLEDB, NATIVE)");
                            }
                        }
                        else if (t[0].Trim().ToUpper() == "DB_SERVER")
                        {
                            aServer = t[1];
                        }
                        else if (t[0].Trim().ToUpper() == "DB_NAME")
                        {
                            aDatabase = t[1];
                        }
                        else
                        {
                            // Any other key, including a misspelled one, aborts parsing with an
                            // exception, which VirtualConnect wraps.
                            throw new Exception("Unsupported command [" + t[0] + "] (expected : DB_TYPE, DB_PROVIDER, DB_SERVER, DB_NAME)");
                        }
                    }
                }
            }
        }
        // ----------------------------------------------

        private void InsertMetadata(string sDisk, string sIxsUlo)
        {
            // Writes one vas.wfldblo row for each non-blank property, under the meta_name given in
            // that call; null or whitespace-only values get no row. VirtualUpload calls this
            // before Commit, so it runs inside that transaction and a failed insert here also
            // rolls back the blob row.
            string sql = "Insert into vas.wfldblo (disk_name, ixs_ulo, meta_name, meta_value) values (?, ?, ?, ?) ";

            if ((Local.DMSOriginalFileName != null) && (Local.DMSOriginalFileName.Trim().Length > 0))
            {
                Database.SQL.Execute(sql, new GString(sDisk), new GString(sIxsUlo), new GString("OriginalFileName"), new GString(Local.DMSOriginalFileName));
            }

            if ((Remote.DMSIxsUlo != null) && (Remote.DMSIxsUlo.Trim().Length > 0))
            {
                Database.SQL.Execute(sql, new GString(sDisk), new GString(sIxsUlo), new GString("IxsUlo"), new GString(Remote.DMSIxsUlo));
            }

            if ((Remote.Title != null) && (Remote.Title.Trim().Length > 0))
            {
                Database.SQL.Execute(sql, new GString(sDisk), new GString(sIxsUlo), new GString("Title"), new GString(Remote.Title));
            }

            if ((Remote.Description != null) && (Remote.Description.Trim().Length > 0))
            {
                Database.SQL.Execute(sql, new GString(sDisk), new GString(sIxsUlo), new GString("Description"), new GString(Remote.Description));
            }

            if ((Remote.DMSSite != null) && (Remote.DMSSite.Trim().Length > 0))
            {
                Database.SQL.Execute(sql, new GString(sDisk), new GString(sIxsUlo), new GString("Site"), new GString(Remote.DMSSite));
            }

            if ((Remote.Path != null) && (Remote.Path.Trim().Length > 0))
            {
                Database.SQL.Execute(sql, new GString(sDisk), new GString(sIxsUlo), new GString("Path"), new GString(Remote.Path));
            }

        }
        // ----------------------------------------------

        protected override void VirtualConnect()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - VirtualConnect");

            // The secret is checked before any existing connection is dropped, so a missing secret
            // leaves the current connection as it was.
            if (!Remote.PasswordSecret.Exists)
            {
                throw new GException(24400005, 24450006, Remote.PasswordSecret.ToString());
            }

            // Any existing connection is closed and discarded, so each call starts from a fresh
            // GDatabase.
            if (Database != null)
            {
                if (Database.Connected) Database.Disconnect(false);
                Database = null;
            }

            Database = new GDatabase();

            try
            {
                // Remote.Site carries the DB_TYPE/DB_PROVIDER/DB_SERVER/DB_NAME string, not a host
                // name. Parse and setup errors get one GException code pair and connect failures
                // another, so the caller can tell a bad configuration from a failed connection.
                ParseConnectStr( Remote.Site
                               , out GDBCommon.DatabaseType aDBType
                               , out GDBCommon.ProviderType aProvider
                               , out string aDatabase
                               , out string aServer);

                Database.Setup.ReadParams(aDBType, aProvider,
                                    false, false,
                                    Remote.User, Remote.PasswordSecret,
                                    aDatabase, aServer, true, 70, 30, "", "", 3600);
            }
            catch (Exception e)
            {
                GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - Connection prepare error : " + e.Message);
                throw new GException(24400006, 24450007, e);
            }

            try
            {
                Database.Connect();
            }
            catch (Exception e)
            {
                GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - DB connection error : " + e.Message);
                throw new GException(24400007, 24450008, e);
            }


        }
    // ----------------------------------------------

    protected override void VirtualDisconnect()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - VirtualDisconnect");

      // With no connection this does nothing. Afterwards, every operation throws the '(null)'
      // error until VirtualConnect runs again.
      if (Database != null)
      {
        if (Database.Connected) Database.Disconnect(false);

        Database = null;
      }


    }
    // ----------------------------------------------

    protected override void VirtualUpload()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - VirtualUpload");

      if (Database != null)
      {
        if (Database.Connected)
        {
          try
          {
            // The row is inserted first with the descriptive columns, because the UPDATE below
            // fills the blob column and needs this row to exist. Remote.File must be at least 12
            // characters, otherwise Substring throws and the transaction is rolled back. The hash
            // and user columns come from the base-class fields msSrcDocSHA256InHexa and
            // msZmenuProv. alg_h gets a fixed identifier string, and dat_zmena takes the local
            // clock.
            string sql = "Insert into vas.wflsblo (disk_name, ixs_ulo, soubor, soubor_pri, soubor_h, alg_h, velikost, dat_zmena, zmenu_prov) values (?, ?, ?, ?, ?, ?, ?, ?, ?) ";

            Database.SQL.Execute(sql, new GString(Remote.Disk)
                                    , new GString(Remote.File.Substring(0, 12))
                                    , new GString(Local.DMSOriginalFileName)
                                    , new GString(Remote.FileExtension)
                                    , new GString(msSrcDocSHA256InHexa)
                                    , new GString("2.16.840.1.101.3.4.2.1")
                                    , new GDecimal((decimal)Local.FileSize)
                                    , new GDateTime(DateTime.Now)
                                    , new GString(msZmenuProv));

            sql = "Update vas.wflsblo set obsah=? where disk_name=? AND ixs_ulo=?";
            // UpdateBlob fills obsah of the row just inserted from the file named by
            // Local.LocalFileName.
            Database.SQL.UpdateBlob(sql, Local.LocalFileName, new GString(Remote.Disk), new GString(Remote.File.Substring(0, 12)));

            InsertMetadata(Remote.Disk, Remote.File.Substring(0, 12));

            // The main row, blob and metadata are committed together. An exception in any step
            // reaches the catch, which rolls all three back and rethrows with the original as
            // inner exception.
            Database.Commit();
          }
          catch (Exception e)
          {
            Database.Rollback();
            throw new Exception("Error updating database : " + e.Message, e);
          }
        }
        else
        {
          throw new Exception("Database is not connected");
        }
      }
      else
      {
        throw new Exception("Database is not connected (null)");
      }

    }
    // ----------------------------------------------

    protected override void VirtualDownload()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - VirtualDownload");

      if (Database != null)
      {
        if (Database.Connected)
        {
          try
          {
            string sql = "Select obsah from vas.wflsblo where disk_name=? AND ixs_ulo=?";
            // SelectBlob writes the obsah value of the matching row to Local.LocalFileName, and
            // the existence check below turns a missing output file into an error. This path only
            // reads, so the catch has no rollback; errors are rethrown with the original as inner
            // exception.
            Database.SQL.SelectBlob(sql, Local.LocalFileName, new GString(Remote.Disk), new GString(Remote.File.Substring(0, 12)));

            if (!File.Exists(Local.LocalFileName))
            {
              throw new Exception("Error loading file from DB (downloaded file not exists)");
            }

          }
          catch (Exception e)
          {
            throw new Exception("Error felecting blob from database : " + e.Message, e);
          }
        }
        else
        {
          throw new Exception("Database is not connected");
        }
      }
      else
      {
        throw new Exception("Database is not connected (null)");
      }
    }
    // ----------------------------------------------

    protected override void VirtualDelete()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - VirtualDelete");

      if (Database != null)
      {
        if (Database.Connected)
        {
          try
          {
            // Metadata rows are deleted first and the main row second, in one transaction, so
            // after a rollback a failure in either statement leaves both tables unchanged.
            string sql = "Delete from vas.wfldblo where disk_name=? AND ixs_ulo=?";
            Database.SQL.Execute(sql, new GString(Remote.Disk), new GString(Remote.File.Substring(0, 12)));

            sql = "Delete from vas.wflsblo where disk_name=? AND ixs_ulo=?";
            Database.SQL.Execute(sql, new GString(Remote.Disk), new GString(Remote.File.Substring(0, 12)));

            Database.Commit();
          }
          catch (Exception e)
          {
            Database.Rollback();
            throw new Exception("Error deleting blob from database : " + e.Message, e);
          }
        }
        else
        {
          throw new Exception("Database is not connected");
        }
      }
      else
      {
        throw new Exception("Database is not connected (null)");
      }
    }
    // ----------------------------------------------

    protected override void VirtualSearch()
    {
      GDmsCommon.TraceOutLn(moLogEngine, "GDmsBlob - VirtualSearch");
    }

  }
  // **********************************************************
  // **********************************************************
  // **********************************************************


}
