using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;

namespace Telvovio.Gin.Server
{
    using General;
    using General.ApplicationServer;
    using Interface;

    /// <summary>
    /// Metody pro manipulaci s COOKIE
    /// </summary>
    public class GGintcoo : GAppLogic, IGGintcoo
    {
        #region GWflzsp

        private GWflLog wflLog = new GWflLog();

        #endregion GWflzsp

        #region Cookie DS

        /// <summary>
        /// Metoda nacte CookieDS a ulozi do DS
        /// </summary>
        /// <param name="typ">0 = WS ISDS 1 = CDS</param>
        /// <param name="mailbox">MailBox pro CDS</param>
        /// <returns>cookie</returns>
        public string NactiCookieIsds(int typ, GString mailbox)
        {
            // With parameter value "1" (the default when unset), no cookie is read and an empty
            // string is returned.
            if (Configuration.GetDatabaseParameter("gin_isds_verze", "1") == "1")
            {
                wflLog.Log(this, "Start/End (načtení cookie se neprovádí - typ přihlášení = BASIC) typ: " + typ);
                return "";
            }

            wflLog.Log(this, "Start" + " typ: " + typ);
            string result = null;
            using (MemoryStream ms = new MemoryStream())
            {
                this.NactiCookieIsdsInternal(typ, mailbox, ms, true);
                // The cookie text is stored as Windows-1250 bytes, so it must be decoded with the
                // same code page used by UlozCookieIsds.
                result = (new StreamReader(ms, System.Text.Encoding.GetEncoding(1250))).ReadToEnd();
            }
            wflLog.Log(this, "End");
            return result;
        }

        /// <summary>
        /// Metoda nacte CookieDS a ulozi do DS
        /// </summary>
        /// <param name="typ">0 = WS ISDS 1 = CDS</param>
        /// <param name="mailbox">MailBox pro CDS</param>
        /// <returns>cookie</returns>
        public byte[] NactiCookieIsdsInternal(int typ, GString mailbox, System.IO.Stream obsah, bool newTransaction)
        {
            wflLog.Log(this, "Start");
            if (newTransaction) { this.ReinitServerContext(); }
            try
            {
                string podminkaMailbox = "";
                List<IGDbType> parametry = new List<IGDbType> { SessionInfo.LogPorCislo };
                // The mailbox condition needs the mailbox column, so it is added only when the
                // database passes this version test and a mailbox is given.
                if (this.ServerContext.TestMinDbVersion(360, 7, 27, 360, 8, 11))
                {
                    if (mailbox != null && !mailbox.IsNullOrEmpty)
                    {
                        podminkaMailbox = " AND mailbox = ? ";
                        parametry.Add(mailbox);
                    }
                }

                // typ is put into the SQL as an integer literal; the user number and mailbox go in
                // as parameters.
                string soql = "SELECT s.cookieisds, s.dat_zmena FROM vas.gintcoo s " +
                    "WHERE s.log_por_cislo = ? AND s.typ_cookie=" + typ + podminkaMailbox;
                byte[] data = Database.SQL.SelectBlob(soql, parametry.ToArray());
                // If there is no row or no blob, the stream is left empty and null is returned.
                if (data != null)
                {
                    obsah.Write(data, 0, data.Length);
                    // The stream is rewound so the caller can read from the start.
                    obsah.Seek(0, System.IO.SeekOrigin.Begin);
                }
                wflLog.Log(this, "End");
                return data;
            }
            catch (Exception ex)
            {
                throw new GException(23200400, 23230012, ex, new object[] { SessionInfo.LogPorCislo, typ });
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
            }
        }

        /// <summary>
        /// Metoda~pro ulozeni  Cookie DS do DB
        /// </summary>
        /// <param name="typ">0 = WS ISDS 1 = CDS</param>
        /// <param name="mailbox">MailBox pro CDS</param>
        /// <param name="cookie">Data ktree budou ulozena</param>
        /// <returns>Vraci true, pokud data byla ulozena. V opacnem pripade false</returns>
        public bool UlozCookieIsds(int typ, GString mailbox, string cookie)
        {
            // With version "1" (basic login), saving is skipped and still reported as done.
            if (Configuration.GetDatabaseParameter("gin_isds_verze", "1") == "1")
            {
                wflLog.Log(this, "Start/End (uložení cookie se neprovádí - typ přihlášení = BASIC) typ: " + typ);
                return true;
            }

            wflLog.Log(this, "Start" + " typ: " + typ);

            // Pokud přicházejí jako parametr data, je třeba CookieDS
            // zmenit v blob ready
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // Uses Windows-1250, the same code page NactiCookieIsds reads with.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(ms, System.Text.Encoding.GetEncoding(1250));
                sw.Write(cookie);
                sw.Flush();
                // Rewound so the internal save reads the blob from its first byte.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                wflLog.Log(this, "End");
                return this.UlozCookieIsdsInternal(typ, mailbox, ms);
            }
        }

        /// <summary>
        /// Metoda pro ulozeni  Cookie DS do DB
        /// </summary>
        /// <param name="typ">0 = WS ISDS 1 = CDS</param>
        /// <param name="mailbox">MailBox pro CDS</param>
        /// <param name="cookie">Data ktree budou ulozena</param>
        /// <returns>Vraci true, pokud data byla ulozena. V opacnem pripade false</returns>
        public bool UlozCookieIsdsInternal(int typ, GString mailbox, System.IO.Stream cookie)
        {
            return this.UlozCookieIsdsInternal(typ, mailbox, cookie, true);
        }

        /// <summary>
        /// Metoda pro ulozeni  Cookie DS do DB
        /// </summary>
        /// <param name="typ">0 = WS ISDS 1 = CDS</param>
        /// <param name="mailbox">MailBox pro CDS</param>
        /// <param name="cookie">Data ktree budou ulozena</param>
        /// <returns>Vraci true, pokud data byla ulozena. V opacnem pripade false</returns>
        public bool UlozCookieIsdsInternal(int typ, GString mailbox, System.IO.Stream cookie, bool newTransaction)
        {
            wflLog.Log(this, "Start");
            if (newTransaction) { this.ReinitServerContext(); }
            // A null mailbox is stored as an empty string instead.
            if (mailbox == GString.Null)
            {
                mailbox = new GString("", true);
            }
            // Existence is checked without a new transaction, inside the context already opened
            // here, and before any write, to choose INSERT or UPDATE.
            bool existujeCookie = ExistujeCookieIsds(typ, false) > 0; // nutné zjistit před uložením COOKIE
            try
            {
                // A null or empty stream means delete the cookie row for this user and type.
                if (cookie != null && cookie.Length > 0)
                {
                    if (!existujeCookie)
                    {
                        string sOql;
                        if (this.ServerContext.TestMinDbVersion(360, 7, 27, 360, 8, 11))
                        {
                                // The mailbox column is written only on databases that pass the
                                // version test.
                                sOql = @"INSERT INTO vas.gintcoo (log_por_cislo,typ_cookie, mailbox, dat_zmena, zmenu_prov) 
                                            VALUES(?,?,?," + Database.DBConst.Sysdate + @",?)";
                                Database.SQL.Execute(sOql, SessionInfo.LogPorCislo, new GInt16(typ), mailbox, SessionInfo.IxsZmp);
                        }
                        else
                        { 
                            sOql = @"INSERT INTO vas.gintcoo (log_por_cislo,typ_cookie,dat_zmena, zmenu_prov) 
                                            VALUES(?,?," + Database.DBConst.Sysdate + @",?)";
                            Database.SQL.Execute(sOql, SessionInfo.LogPorCislo, new GInt16(typ), SessionInfo.IxsZmp);
                        }
                    }
                    else  // provedeme update
                    {
                        string sPodminkaMailbox = "";
                        List<IGDbType> parametry = new List<IGDbType>();
                        // The mailbox is set only on databases that pass the version test; the
                        // parameter order must match the placeholders in the statement below.
                        if (this.ServerContext.TestMinDbVersion(360, 7, 27, 360, 8, 11))
                        {
                            sPodminkaMailbox = " mailbox = ?, ";
                            parametry.Add(mailbox);
                        }
                        parametry.Add(SessionInfo.IxsZmp);
                        parametry.Add(SessionInfo.LogPorCislo);
                        parametry.Add(new GInt16(typ));

                        string sOql = "UPDATE vas.gintcoo" +
                                        " SET "+ sPodminkaMailbox + "dat_zmena = " + Database.DBConst.Sysdate + " " +
                                        " ,zmenu_prov = ? " +
                                        " WHERE log_por_cislo = ? AND typ_cookie = ? ";
                        Database.SQL.Execute(sOql, parametry.ToArray());
                    }
                    // ulozime cookie jako blob v ready
                    string ssOql = "UPDATE vas.gintcoo SET cookieisds = ? WHERE log_por_cislo = ? AND typ_cookie = ?";
                    Database.SQL.UpdateBlob(
                        ssOql,
                        cookie,
                        SessionInfo.LogPorCislo, new GInt16(typ)
                        );
                }
                else // to znaci ze chceme smazat cookie pro daneho uzivatele 
                {
                    if (existujeCookie)
                    {
                        string delOql = "DELETE FROM vas.gintcoo WHERE log_por_cislo = ? AND typ_cookie = ?";
                        Database.SQL.Execute(delOql, SessionInfo.LogPorCislo, new GInt16(typ));
                    }
                }
                // provedu commit, pokud je to pozadovano
                if (newTransaction)
                {
                    Database.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure rolls back the whole insert or update and blob write, including when
                // the caller owns the transaction.
                Database.Rollback();
                throw new GException(23200402, 23230013, ex, new object[] { SessionInfo.LogPorCislo, typ });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
                wflLog.Log(this, "End");
            }
        }

        /// <summary>
        /// Metoda pro overeni, zda existuje cookies pro daneho uzivatele a mailbox
        /// </summary>
        /// <param name="typ">0 = WS ISDS 1 = CDS</param>
        /// <param name="mailbox">MailBox pro CDS</param>
        /// <returns>pocet nalezenych polozek v DB</returns>
        public int ExistujeCookieIsds(int typ, GString mailbox)
        {
            // The mailbox argument is not used; the count covers the user and type only.
            return ExistujeCookieIsds(typ, true);
        }

        /// <summary>
        /// Metoda pro overeni, zda existuje cookies pro daneho uzivatele a mailbox
        /// </summary>
        /// <param name="typ">0 = WS ISDS 1 = CDS</param>
        /// <returns>pocet nalezenych polozek v DB</returns>
        public int ExistujeCookieIsds(int typ, bool newTransaction)
        {
            wflLog.Log(this, "Start");
            if (newTransaction) { this.ReinitServerContext(); }
            try
            {
                // The count ignores the mailbox, so one row per user and type is assumed.
                string soql = "SELECT Count(*) FROM vas.gintcoo s WHERE s.log_por_cislo = ? AND s.typ_cookie=" + typ;
                int vysledek = Database.SQL.SelectCount(soql, SessionInfo.LogPorCislo);
                return vysledek;
            }
            catch (Exception ex)
            {
                throw new GException(23200401, 23230012, ex, new object[] { SessionInfo.LogPorCislo, typ });
            }
            finally
            {
                if (newTransaction) { this.CondDbDisconnect(); }
                wflLog.Log(this, "End");
            }
        }
        #endregion Cookie DS
    }
}
