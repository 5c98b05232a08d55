/*
 * Reads document metadata from database tables under the vas schema. It covers the typ_elp value
 * of electronic parts, stored file hashes, the highest version number up to a date, dat_mpd
 * values, links between the ixb, ixp and ixs_ulo keys, row counts in the wflszps and wflhzps
 * tables, existence checks, a date-ranged document list, and signature tables with a short text
 * summary. Most methods share one shape: check the key argument, call ReinitServerContext when
 * newTransaction or handleConnection is set, run one parameterized SelectImmediate, SelectCount or
 * FillDataTable, wrap unexpected exceptions in a numbered exception, and call CondDbDisconnect in
 * finally under the same flag. Callers that chain lookups pass false to the inner calls so they
 * run in the context the outer call already opened. GetPosledniPodpisyTxtByIxb builds on
 * GetSignaturesByIxb, which first resolves the latest version and its ixs_ulo.
 */
using System;
//using Database.SQL;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using System.Data;


using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Gin.Interface;
//using Telvovio.Diagnostics.GAT;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using Telvovio.DocConv.Common;

//using Telvovio.Wfl.Server.Properties;
using Telvovio.Security.Service;

namespace Telvovio.Wfl.Server
{
    public partial class GWflEle : GWflCommon, IGWflEle, ELDENIAServerGenerator482
    {

        /// <summary>
        /// Vrací typ spisového/obecného dokumentu (odpovídá říd. prv. ÚSC) ke spisové části IXB pomocí
        /// ixs_ulo daného dokumentu
        /// </summary>
        /// <param name="ixp">Identifikátor spisového dokumentu</param>
        /// <param name="ixb">Identifikátor dokumentu</param>
        /// <returns>Typ spisového/obecného dokumentu</returns>
        /// <remarks>
        /// Verze 3.0.0
        /// Pro uživatele
        /// </remarks>
        public GInt16 GetTypElpDleIxb(GString ixp, GString ixb, bool newTransaction, bool endTransaction)
        {
            // Both keys are required because the query matches on the pair (ixp, ixb); either one
            // missing throws before any database work.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500098, "ixp");
            }

            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500099, "ixb");
            }

            // paTyp is passed as the output binding, so SelectImmediate fills it in place and this
            // same object is returned.
            GInt16 paTyp = new GInt16();
            try
            {
                // With newTransaction false the query runs in whatever context the caller already
                // holds, as GetTypDokumentuAIxpDleIxb does.
                if (newTransaction) ReinitServerContext();
                Database.SQL.SelectImmediate("SELECT typ_elp " +
                                             " FROM vas.wflsepx" +
                                             " WHERE ixp=? AND ixb=?", new IGDbType[] { ixp, ixb }, new IGDbType[] { paTyp });
                // endTransaction decides whether this call commits and, in finally, disconnects;
                // with false the caller keeps the open transaction.
                if (endTransaction) Database.Commit();
                return paTyp;
            }
            catch (Exception ex)
            {
                // Unlike the ixb-only overload, any failure, including a non-fatal one, rolls back
                // and is wrapped, with the trimmed ixb as message argument.
                Database.Rollback();
                throw new GWflServerException(29500100, 23421327, ex, new string[] { ixb.BaseValueTrimmed });
            }
            finally
            {
                // The disconnect follows endTransaction, not newTransaction, so a caller can join
                // an existing context and still have this call close it.
                if (endTransaction)
                    this.CondDbDisconnect();
            }
        }



        /// <summary>
        /// Vrací hash souboru daného typu uložený v databázi.
        /// </summary>
        /// <param name="ixsUlo"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nove pro verzi 4.1.5.0
        /// Pro Web
        /// </remarks>
        public GString GetHash(GString ixsUlo, string hashType)
        {
            // The public entry always manages its own connection; inner callers use the private
            // overload with false.
            return GetHash(ixsUlo, hashType, true);

        }

        /// <summary>
        /// The hash is read from a column whose name is built from hashType: for hashType "512" the
        /// select reads soubor_h512 from wflsulo for the given ixs_ulo.
        /// </summary>
        private GString GetHash(GString ixsUlo, string hashType, bool handleConnection)
        {
            // Output buffer of length 254 that SelectImmediate fills with the column value.
            GString value = new GString(254);

            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500715, "ixsUlo");
            }

            // hashType becomes part of the SQL text rather than a bound parameter, so any
            // character other than a letter or digit is rejected before the string is built; a
            // null hashType skips this check and produces the column name soubor_h.
            if (hashType != null && !hashType.All(char.IsLetterOrDigit))
            {
                throw new GArgumentException(29500715, "hashType");
            }

            try
            {
                if (handleConnection) ReinitServerContext();

                Database.SQL.SelectImmediate($"SELECT soubor_h{hashType}" +
                                            " FROM vas.wflsulo" +
                                            " WHERE ixs_ulo=?", new IGDbType[] { ixsUlo }, new IGDbType[] { value });
                return value;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // No Rollback here, unlike the transactional type lookups; cleanup is left to the
                // disconnect in finally.
                throw new GWflServerException(29500716, 29550252, ex, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (handleConnection)
                    this.CondDbDisconnect();
            }
        }


        /// <summary>
        /// Vrací typ spisového/obecného dokumentu (odpovídá říd. prv. ÚSC) pomocí IXS_ULO elektronického
        /// dokumentu, tj. přes Verzi devokumentu
        /// </summary>
        /// <param name="ixb">Identifikátor dokumentu</param>
        /// <returns>Typ spisového/obecného dokumentu</returns>
        /// <remarks>
        /// Verze 3.0.0
        /// Pro uživatele
        /// </remarks>
        public GInt16 GetTypElpDleIxb(GString ixb, bool newTransaction)
        {
            // Output binding created before the argument check; the select writes into it and it
            // is returned directly.
            GInt16 paTyp = new GInt16();
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402076, "ixb");
            }

            try
            {
                // No commit in this overload: the select runs in the current context and only the
                // connection is released in finally when newTransaction is true.
                if (newTransaction) ReinitServerContext();

                // Matches on ixb alone, without ixp, so it serves callers that know only the
                // electronic document key.
                Database.SQL.SelectImmediate("SELECT typ_elp " +
                                             " FROM vas.wflsepx" +
                                             " WHERE ixb=?", new IGDbType[] { ixb }, new IGDbType[] { paTyp });
                return paTyp;
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions keep their original type; everything else becomes
                // GWflServerException carrying the trimmed ixb.
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402101, 23421327, ex, new string[] { ixb.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        #region VT: Potreba pro RelaysDokumentu
        // Pokud newTransaction = False zůstane otevřená transakce patřící nadřízenému dokumentu
        public GInt16 GetTypElpDleIxbProNeznameIxp(GString ixb)
        {
            // The short form both opens a new context and ends it with a commit, so it is
            // self-contained.
            return GetTypElpDleIxbProNeznameIxp(
                ixb,
                true,
                true);
        }
        // endTransaction = true ukončuje commitem načtení typu elp dokumentu
        public GInt16 GetTypElpDleIxbProNeznameIxp(GString ixb, bool newTransaction, bool endTransaction)
        {
            // Same query as the ixb-only GetTypElpDleIxb, but with separate control over opening
            // and committing so it can sit inside a caller's transaction.
            GInt16 paType = new GInt16();
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500094, "ixb");
            }

            try
            {
                // Logs the key before any database work, so the log entry appears even when the
                // select then fails.
                wflLog.Log("GetTypElpDleIxbProNeznameIxp. Ixb = " + ixb);

                if (newTransaction) ReinitServerContext();

                Database.SQL.SelectImmediate("SELECT typ_elp " +
                                             " FROM vas.wflsepx" +
                                             " WHERE ixb=?", new IGDbType[] { ixb }, new IGDbType[] { paType });
                // The commit happens only after the value has been read, so with endTransaction
                // false the caller's transaction remains open afterwards.
                if (endTransaction) Database.Commit();
                return paType;
            }
            catch (Exception ex)
            {
                // Every exception rolls back the current transaction, including one that belongs
                // to a calling method when newTransaction was false.
                Database.Rollback();
                throw new GWflServerException(29500095, 23421327, ex, new string[] { ixb.BaseValueTrimmed });
            }
            finally
            {
                // Disconnect is tied to endTransaction: with newTransaction false and
                // endTransaction true this call closes a context it did not open.
                if (endTransaction) this.CondDbDisconnect();
            }
        }
        #endregion

        /// <summary>
        /// Získání typu obecného / spisového dokumentu a IXP dokumentu, pokud jde o spisovou část
        /// </summary>
        /// <param name="ixb">Unikátní identifikátor v elektronické podobě</param>
        /// <param name="ixp">Unikátní identifikátor ve spisové části</param>
        /// <returns>Typ obecného / spisového dokumentu</returns>
        /// <remarks>
        /// Verze 3.0.0
        /// Pro web
        /// </remarks>
        public GInt16 GetTypDokumentuAIxpDleIxb(GString ixb, out GString ixp)
        {
            // ixp is cleared first so the out value is defined before any lookup; if the lookup
            // throws, the wrapped exception leaves ixp null.
            try
            {
                // Počáteční nastavení parametrů
                ixp = null;

                // Kontroly vstupních parametrů
                if (ixb == null || ixb.IsNullOrEmpty)
                {
                    // This argument exception is raised inside the try, so it is caught below and
                    // rethrown wrapped in GWflServerException like any other failure.
                    throw new GArgumentNullException(29500096, "ixb");
                }

                // First resolves the ixp for this ixb; the three-argument overload used here is
                // called with true and false, so the context it sets up stays usable by the next
                // call.
                ixp = GetIxpDleIxb(ixb, true, false);
                GInt16 paType;
                // No ixp means no file-record part: the type is read by ixb alone; otherwise the
                // pair (ixp, ixb) is used. Both branches pass newTransaction false and
                // endTransaction true, so the second call reuses the context and then commits and
                // disconnects.
                if (ixp == null || ixp.IsNullOrEmpty)
                {
                    paType = GetTypElpDleIxbProNeznameIxp(ixb, false, true);
                }
                else
                {
                    paType = GetTypElpDleIxb(ixp, ixb, false, true);
                }
                return paType;
            }
            catch (Exception ex)
            {
                // The cast to string is used for the message argument here, where other methods
                // use BaseValueTrimmed.
                throw new GWflServerException(29500102, 29550042, ex, new string[] { (string)ixb });
            }
        }

        /// <summary>
        /// Funkce vrací nejvyšší verzní číslo elektronického dokumentu k datu IXB.
        /// Pokud funkce nalezne několik ser.čísel verze dokumentu pro stejné datum, pak fce
        /// vrací nejvyšší ser.číslo.
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="datZmena"></param>
        /// <returns></returns>
        /// <remarks>
        /// Verze 3.0.0
        /// Pro Web a uživatele
        /// </remarks>
        public GInt16 GetNejvyssiVerzeDleDatumu(GString ixb, GDateTime datZmena)
        {
            // Convenience overload that always opens and later releases its own context.
            return GetNejvyssiVerzeDleDatumu(ixb, datZmena, true);
        }
        /// <summary>
        /// Returns the highest ser_cislo among versions whose storage record in wflsulo has
        /// dat_zmena on or before datZmena. Example: versions 1, 2 and 3 changed on days 5, 10 and
        /// 20 with datZmena on day 15 give 2.
        /// </summary>
        public GInt16 GetNejvyssiVerzeDleDatumu(GString ixb, GDateTime datZmena, bool newTransaction)
        {
            // Starts at 0 and is filled by the MAX query through the output binding.
            GInt16 paSerCislo = new GInt16(0);
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402493, "ixb");
            }
            // The date is mandatory; it is checked for both a null reference and a null value.
            if (datZmena == null || datZmena.IsNull)
            {
                throw new GArgumentNullException(23402494, "dat_zmena");
            }

            try
            {
                if (newTransaction) ReinitServerContext();

                // The join on ixs_ulo ties each version row of wflhixb to its storage record so
                // the date filter applies to the stored file's change date.
                Database.SQL.SelectImmediate("SELECT Max(wflhixb.ser_cislo)" +
                                             " FROM vas.wflhixb wflhixb, vas.wflsulo wflsulo" +
                                             " WHERE wflhixb.ixb=?" +
                                             " AND wflhixb.ixs_ulo = wflsulo.ixs_ulo" +
                                             " AND wflsulo.dat_zmena<=? ",
                                             new IGDbType[] { ixb, datZmena },
                                             new IGDbType[] { paSerCislo });
                return paSerCislo;
            }
            catch (Exception ex)
            {
                // All failures are wrapped, non-fatal ones included, and both the ixb and the date
                // text are passed as message arguments.
                throw new GWflServerException(23402500, 23421469, ex, new string[] { ixb.BaseValueTrimmed, datZmena.ToString() });
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Funkce získá datum MPD dokumentu pomocí IXSULO
        /// </summary>
        /// <param name="ixsUlo"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nove pro verzi 4.1.5.0
        /// Pro Web
        /// </remarks>
        internal GDateTime GetDatMpd(GString ixsUlo, bool handleConnection)
        {
            // Reads the latest dat_mpd among all wflhixb rows that reference this storage key.
            GDateTime paDatMpd = new GDateTime();
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500919, "ixb");
            }

            try
            {
                if (handleConnection) ReinitServerContext();

                Database.SQL.SelectImmediate("SELECT MAX(dat_mpd) " +
                                             " FROM vas.wflhixb" +
                                             " WHERE ixs_ulo = ?", new IGDbType[] { ixsUlo }, new IGDbType[] { paDatMpd });

                // A found value is normalized through CheckDateTimeKind with DateTimeKind.Local
                // before returning; a null result is returned as the original object.
                if (paDatMpd != null && !paDatMpd.IsNull)
                {
                    return new GDateTime(GSecServiceCommon.CheckDateTimeKind(paDatMpd.BaseValue, DateTimeKind.Local));
                }
                else
                {
                    return paDatMpd;
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500918, 29550260, ex, new string[] { ixsUlo.BaseValueTrimmed });
            }
            finally
            {
                // handleConnection plays the role that newTransaction has elsewhere: it both
                // reinitializes the context and releases it.
                if (handleConnection)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Funkce získá datum MPD dokumentu pomocí IXB a verze
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nove pro verzi 4.1.5.0
        /// Pro Web
        /// </remarks>
        internal GDateTime GetDatMpd(GString ixb, GInt32 verze, bool handleConnection)
        {
            // With verze null the method reads the newest dat_mpd among active rows (aktivita =
            // 100) of the ixb; with a version it reads that exact ser_cislo row.
            GDateTime paDatMpd = new GDateTime();
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500722, "ixb");
            }

            try
            {
                // handleConnection both reinitializes at the start and disconnects in finally, so
                // inner callers pass false to stay in their context.
                if (handleConnection) ReinitServerContext();

                // verze is dereferenced without a null-reference check, so callers pass a GInt32
                // object whose value may be null rather than a null reference.
                if (verze.IsNull)
                {
                    Database.SQL.SelectImmediate("SELECT MAX(dat_mpd) " +
                                                 " FROM vas.wflhixb" +
                                                 " WHERE ixb = ? AND aktivita = 100", new IGDbType[] { ixb }, new IGDbType[] { paDatMpd });
                }
                else
                {
                    Database.SQL.SelectImmediate("SELECT dat_mpd " +
                                                 " FROM vas.wflhixb" +
                                                 " WHERE ixb = ? AND ser_cislo = ?", new IGDbType[] { ixb, verze }, new IGDbType[] { paDatMpd });
                }

                // Same normalization as the ixs_ulo overload: a non-null date gets
                // DateTimeKind.Local and a null one is returned unchanged.
                if (paDatMpd != null && !paDatMpd.IsNull)
                {
                    return new GDateTime(GSecServiceCommon.CheckDateTimeKind(paDatMpd.BaseValue, DateTimeKind.Local));
                }
                else
                {
                    return paDatMpd;
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500723, 29550260, ex, new string[] { ixb.BaseValueTrimmed });
            }
            finally
            {
                if (handleConnection)
                    this.CondDbDisconnect();
            }
        }

        #region [Funkce verzí dokumentu]

        /// <summary>
        /// Funkce získání IXB dle IXSULO
        /// </summary>
        /// <param name="ixsUlo"></param>
        /// <remarks>
        /// Nové pro verzi ?
        /// Pro uživatele
        /// </remarks>
        public GString GetIxbDleIxsUlo(GString ixsUlo, GString ixp)
        {
            // The extra outputs are discarded here; this overload always manages its own context.
            GInt16 prizElp;
            GString soubor;
            return GetIxbDleIxsUlo(ixsUlo, ixp, out prizElp, out soubor, true);
        }

        /// <summary>
        /// Funkce získání IXB dle IXSULO
        /// </summary>
        /// <param name="ixsUlo"></param>
        /// <param name="prizElp"></param>
        /// <param name="soubor"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nové pro verzi 4.1.2.0
        /// Pro Web
        /// </remarks>
        public GString GetIxbDleIxsUlo(GString ixsUlo, GString ixp, out GInt16 prizElp, out GString soubor, bool newTransaction)
        {
            // Output buffers are created before the argument check so the out parameters are
            // assigned even when the check throws.
            GString paUlo = new GString(12, true);
            soubor = new GString(254);
            prizElp = new GInt16(0);
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500862, "ixsUlo");
            }

            try
            {
                if (newTransaction) ReinitServerContext();

                // The join on sepx restricts the match to rows whose ixb belongs to the given ixp,
                // so the same ixs_ulo under another ixp is not returned.
                Database.SQL.SelectImmediate("SELECT wflhixb.ixb, wflhixb.priz_elp, wflhixb.soubor" +
                                             " FROM vas.wflhixb wflhixb, vas.wflsepx sepx" +
                                             " WHERE wflhixb.ixs_ulo = ?" +
                                             " AND sepx.ixp = ?" +
                                             " AND sepx.ixb = wflhixb.ixb ",
                                             new IGDbType[] { ixsUlo, ixp },
                                             new IGDbType[] { paUlo, prizElp, soubor });
                return paUlo;
            }
            catch (Exception ex)
            {
                // ex.Message is added to the message arguments next to the trimmed ixs_ulo, and
                // all exceptions are wrapped.
                throw new GWflServerException(29500861, 29550209, ex, new string[] { ixsUlo.BaseValueTrimmed, ex.Message });
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }


        /// <summary>
        /// Reads priz_elp for a storage key; a false result from SelectImmediate becomes an
        /// argument exception naming ixs_ulo.
        /// </summary>
        [GTransactionException(23900531, 23920002, typeof(GException))]
        private GInt16 Trans_GetPrizElpDleIxsUlo(GString _ixsUlo)
        {
            // Starts at 0 and is overwritten only by a successful select.
            GInt16 paPrizElp = new GInt16(0);

            if (Database.SQL.SelectImmediate("SELECT wflhixb.priz_elp" +
                                             " FROM vas.wflhixb wflhixb" +
                                             " WHERE wflhixb.ixs_ulo = ? ",
                                             new IGDbType[] { _ixsUlo }, new IGDbType[] { paPrizElp }) == false)
            {
                throw new GArgumentException(23900532, "ixs_ulo");
            }
            return paPrizElp;
        }

        /// <summary>
        /// Counts active rakspid rows that link the input ixp and ixb for the listed typ_ak codes;
        /// a result above zero answers the existence question the name implies.
        /// </summary>
        [GTransactionException(21900801, 23920002, typeof(GException))]
        private GInt32 Trans_ExistujeZadostRAK(GString _ixp, GString _ixb)
        {
            return (GInt32)Database.SQL.SelectCount(
@" SELECT
	Count(*) FROM
		vas.rakspid WHERE
	aktivita = 100 AND ixp_vstup = ? AND ixb = ? AND typ_ak IN ( 60, 70, 80, 90, 100 )",
                        new IGDbType[] { _ixp, _ixb });
        }

        /// <summary>
        /// Lists every version row of wflhixb for one ixb, with ser_cislo, ixb, ixs_ulo, soubor and
        /// aktivita, sorted by ser_cislo ascending or descending as vzestupne asks.
        /// </summary>
        [GTransactionException(23900546, 23920002, typeof(GException))]
        private IList<GVerzeElDokDto> Trans_GetVerzeElDokumentu(GString _ixb, bool vzestupne)
        {
            if (_ixb == null || _ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900548, "_ixb");
            }
            // The select is assembled through GSelectBuilder, with the ixb condition added as a
            // filter value, and then mapped to GVerzeElDokDto.
            GSelectBuilder<GVerzeElDokDto> sqlBuilder = new GSelectBuilder<GVerzeElDokDto>();

            string table = "wflhixb";
            sqlBuilder.Add($"{table}.ser_cislo")
                     .Add($"{table}.ixb")
                     .Add($"{table}.ixs_ulo")
                     .Add($"{table}.soubor")
                     .Add($"{table}.aktivita")
                     .From($"vas.{table} {table}")
                     .Where("ixb", OperatorEnum.Equals, _ixb);
            // Only the sort direction is chosen here; with vzestupne false the highest version
            // comes first.
            sqlBuilder.OrderBy(string.Format("ser_cislo {0}", (vzestupne ? "ASC" : "DESC")));

            // The builder runs through this server instance, so it uses the connection that is
            // current at that moment.
            return sqlBuilder.Execute<GVerzeElDokDto>(this);
        }


        /// <summary>
        /// Funkce získání IXB dle IXSULO
        /// </summary>
        /// <param name="ixsUlo"></param>
        /// <param name="prizElp"></param>
        /// <param name="soubor"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nové pro verzi 4.1.2.0
        /// Pro Web
        /// </remarks>
        internal GString GetIxbDleIxsUlo(GString ixsUlo, out GInt16 prizElp, out GString soubor, bool newTransaction)
        {
            // Same outputs as the public overload, but the match uses ixs_ulo alone without
            // restricting by ixp.
            GString paUlo = new GString(12, true);
            soubor = new GString(254);
            prizElp = new GInt16(0);
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500627, "ixsUlo");
            }

            try
            {
                if (newTransaction) ReinitServerContext();

                // Only one row is read into the buffers, so this suits keys that belong to a
                // single wflhixb row.
                Database.SQL.SelectImmediate("SELECT wflhixb.ixb, wflhixb.priz_elp, wflhixb.soubor" +
                                             " FROM vas.wflhixb wflhixb" +
                                             " WHERE wflhixb.ixs_ulo=? ",
                                             new IGDbType[] { ixsUlo }, new IGDbType[] { paUlo, prizElp, soubor });
                return paUlo;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500628, 29550209, ex, new string[] { ixsUlo.BaseValueTrimmed, ex.Message });
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }


        #endregion




        #region [Funkce pro zjištění počtu žádostí]
        //-----------------------------------------------
        //
        // Funkce pro zjištění počtu žádostí
        //
        //-----------------------------------------------

        /// <summary>
        /// Funkce získá celkový počet žádostí (vyřízených i nevyřízených)
        /// u spisové služby
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nové pro verzi ?
        /// Pro Web a uživatele
        /// </remarks>
        public int EpkPocetZadosti(GString ixp, int prizSpis)
        {
            // Short form that opens and later releases its own context.
            return EpkPocetZadosti(ixp, prizSpis, true);
        }
        /// <summary>
        /// Counts wflszps rows for ixp that are addressed to the current session's IxsFun and have
        /// zpus_vyriz 0.
        /// </summary>
        public int EpkPocetZadosti(GString ixp, int prizSpis, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402536, "ixp");
            }

            // The context is reinitialized before the try, so an exception from it propagates
            // unwrapped and skips the disconnect in finally.
            if (newTransaction) ReinitServerContext();

            try
            {
                string sqlSelect = "SELECT Count(*)" +
                                   " FROM vas.wflszps " +
                                   " WHERE ixp = ?" +
                                   " AND ixs_fun_komu = ? " +
                                   " AND zpus_vyriz =  0 ";
                // SessionInfo.IxsFun ties the count to the caller's session, so two users can get
                // different counts for the same ixp.
                return Database.SQL.SelectCount(sqlSelect, new IGDbType[] { ixp, SessionInfo.IxsFun });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402537, 23421484, ex, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Funkce získá celkový počet vyřízených žádostí u spisové služby.
        /// Tj. žádosti u kterých je způsob vyřízení různý od nuly.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nové pro verzi ?
        /// Pro Web
        /// </remarks>
        public int EpkPocetZadostiVyrizenych(GString ixp, int prizSpis)
        {
            // Short form that opens and later releases its own context.
            return EpkPocetZadostiVyrizenych(ixp, prizSpis, true);
        }
        /// <summary>
        /// The branch depends on the database parameter ssl_ver_compat and on prizSpis.
        /// </summary>
        public int EpkPocetZadostiVyrizenych(GString ixp, int prizSpis, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402540, "ixp");
            }

            // As in EpkPocetZadosti, this runs outside the try, so its failure is neither wrapped
            // nor followed by a disconnect.
            if (newTransaction) ReinitServerContext();

            try
            {
                string sqlSelect;
                int pocet;
                // If the parameter differs from "2005" (its default when unset), or prizSpis is 0,
                // only wflhzps is counted for ixp and the session's IxsFun.
                if (Configuration.GetDatabaseParameter("ssl_ver_compat", "2005") != "2005" || prizSpis == 0)
                {
                    // Fbird verze < 2.6 (h_wflszps)
                    sqlSelect = "SELECT Count(*) FROM vas.wflhzps WHERE ixp = ? AND ixs_fun_komu = ? ";
                    pocet = Database.SQL.SelectCount(sqlSelect, new IGDbType[] { ixp, SessionInfo.IxsFun });
                }
                else        // Fbird verze 2.6 (h_wflszps)
                {
                    sqlSelect = "SELECT Count(*) FROM vas.wflhzps wflhzps WHERE wflhzps.ixp = ? AND wflhzps.ixs_fun_komu = ? ";
                    pocet = Database.SQL.SelectCount(sqlSelect, new IGDbType[] { ixp, SessionInfo.IxsFun });
                    // The wider count runs only when the wflhzps count is zero.
                    if (pocet == 0)
                    {
                        // rozšířený select musí být + nebo - stejně dlouhý jako klasický select,
                        // pokud je rozdílný, je nutné alokovat více paměti v server contextu.

                        // Najde všechny pobočky spisu "ixp" a zjistí, jestli tento spis obsahuje
                        // vyřízenou žádost, která nebyla ještě předávána elektronicky
                        sqlSelect = "SELECT Count(*) FROM vas.wflszps wflszps, vas.wflspid aa, vas.wflspid bb " +
                                    "WHERE wflszps.ixp = aa.ixp AND  bb.ixp = ? AND aa.ixp_spis = bb.ixp_spis AND wflszps.ixs_fun_komu = ? " +
                                    "AND wflszps.zpus_vyriz =  0  ";
                        // The self-join of wflspid collects every ixp that shares the input's
                        // ixp_spis. Example: A and B share one ixp_spis and wflhzps has no rows
                        // for A; the result is the number of wflszps rows with zpus_vyriz 0 for
                        // the session's function under either A or B.
                        pocet = Database.SQL.SelectCount(sqlSelect, new IGDbType[] { ixp, SessionInfo.IxsFun });
                    }
                }
                return pocet;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402541, 23421487, ex, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }


        #endregion


        #region [Funkce pro spisovou část dokumentu]

        //--------------------------------------------------
        //
        // Funkce pro spisovou část dokumentu
        //
        //--------------------------------------------------

        /// <summary>
        /// Funkce získá IXP pověřeného spisového dokumentu a pořadové číslo.
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nové pro verzi 4.1.2.0
        /// Pro Web
        /// </remarks>        
        public GString GetIxpDleIxb(GString ixb, bool newTransaction, out GInt16 porCislo)
        {
            // Both outputs are filled from one wflspri row found by ixb.
            GString paIxp = new GString(12, true);

            GInt16 paPorCislo = new GInt16(0);
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401985, "ixb");
            }

            try
            {
                if (newTransaction) ReinitServerContext();

                // porCislo is only assigned after this select returns; on an exception the method
                // throws, so no value is handed back.
                Database.SQL.SelectImmediate("SELECT ixp, por_cislo FROM vas.wflspri WHERE ixb=?",
                                             new IGDbType[] { ixb }, new IGDbType[] { paIxp, paPorCislo });

                // The value is copied into a new GInt16 through a short cast rather than returning
                // the binding object itself.
                porCislo = new GInt16((short)paPorCislo);
                return paIxp;
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions keep their type; other failures are wrapped with the
                // trimmed ixb.
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23421303, 23421304, ex, new string[] { ixb.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }


        /// <summary>
        /// Metoda zjistuje pocet priloh nebo datovych obalek ke spisovemu dokumentu dokumentu
        /// </summary>
        /// <param name="ixp">Unikátní identifikátor dokumentu</param>
        /// <returns>true - pokud se najde alespoň jedna příloha</returns>
        /// <remarks>
        /// Verze 3.0.0
        /// Pro Web
        /// </remarks>
        public bool MaPisemnostObrazNeboPrilohy(GString ixp)
        {
            // Short form that opens and later releases its own context.
            return MaPisemnostObrazNeboPrilohy(ixp, true);
        }
        /// <summary>
        /// True when at least one wflsesx row has this ixb; the count itself is not returned.
        /// </summary>
        public bool PatriIxbObecnemuSubjektu(GString ixb, bool newTransaction)
        {
            if (ixb==null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500655);
            }

            try
            {
                if (newTransaction) ReinitServerContext();
                
                int count = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflsesx " +
                                        "WHERE ixb = ?", new IGDbType[] { ixb });

                return count > 0;

            }
            catch (Exception ex)
            {
                // This method wraps every failure, non-fatal ones included, in a plain GException
                // with ixb and ex.Message, unlike its neighbours that use GWflServerException.
                throw new GException(29500656, 29550221, ex, new object[] { ixb.BaseValueTrimmed, ex.Message });
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Existence check: the boolean from SelectImmediate is the answer, and the ixb it selects
        /// into tmpString is discarded.
        /// </summary>
        public bool MaPisemnostObrazNeboPrilohy(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500052);
            }
            try
            {
                if (newTransaction) ReinitServerContext();
                GString tmpString = new GString();
                // Only active rows (aktivita = 100) of wflsepx for the ixp count, whatever their
                // typ_elp.
                return Database.SQL.SelectImmediate("SELECT ixb FROM vas.wflsepx WHERE ixp = ? AND aktivita = 100",
                                                    new IGDbType[] { ixp }, new IGDbType[] { tmpString });
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29500053, 29550031, ex, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }


        /// <summary>
        /// Zjistí, zda má spisový dokument aktivní obraz.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        /// <remarks>
        /// Nové pro verzi ?
        /// Pro Web
        /// </remarks>
        public bool MaDokumentObraz(GString ixp)
        {
            // Short form that opens and later releases its own context.
            return MaDokumentObraz(ixp, true);
        }
        /// <summary>
        /// Same existence test as MaPisemnostObrazNeboPrilohy, narrowed to typ_elp = 0.
        /// </summary>
        public bool MaDokumentObraz(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900245);
            }

            try
            {
                if (newTransaction) ReinitServerContext();

                GString tmpString = new GString();
                // The output and argument arrays hold one element each, matching the single column
                // and the single placeholder in the query.
                IGDbType[] toSelect = new IGDbType[1] { tmpString };
                IGDbType[] arguments = new IGDbType[1] { ixp };
                return Database.SQL.SelectImmediate("SELECT ixb FROM vas.wflsepx WHERE ixp = ? AND aktivita = 100 AND typ_elp = 0 ", arguments, toSelect);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The wrapping message code is shared with MaPisemnostObrazNeboPrilohy; only the
                // first code differs.
                throw new GWflServerException(21900244, 29550031, ex, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        #endregion

        public DataTable GetSeznamNeorazitkovanychDokumentu(GDateTime fromDate, GDateTime toDate)
        {
            // Short form that opens and later releases its own context.
            return GetSeznamNeorazitkovanychDokumentu(fromDate, toDate, true);
        }

        /// <summary>
        /// Lists active wflsixb versions whose dat_zmena lies in the inclusive range fromDate to
        /// toDate, newest first, joined to their active wflsepx part and wflspid record. The dates
        /// are bound without a null check.
        /// </summary>
        public DataTable GetSeznamNeorazitkovanychDokumentu(GDateTime fromDate,
                                                            GDateTime toDate,
                                                            bool newTransaction)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                // string.Format is given no arguments here, so the text is used as written. Rows
                // need typ_elp 0 or 20, epx.s_sgn = 1 and pid.s_prij = 0; akt_znacka and nazev are
                // returned under the aliases cj and vec.
                string select = string.Format(" SELECT epx.ixp, epx.typ_elp, epx.s_sgn, pid.akt_znacka as cj, pid.nazev as vec, wflsixb.ixb, wflsixb.ixs_ulo, wflsixb.dat_zmena, wflsixb.soubor, wflsixb.popis " +
                    " FROM vas.wflsixb wflsixb, vas.wflsepx epx, vas.wflspid pid" +
                    " WHERE wflsixb.aktivita = 100 AND wflsixb.dat_zmena >=? AND wflsixb.dat_zmena <=?" +
                    " AND wflsixb.ixb = epx.ixb AND epx.aktivita = 100 AND epx.typ_elp IN (0, 20) AND epx.ixp = pid.ixp AND epx.s_sgn = 1 AND pid.s_prij = 0" +
                    " ORDER BY wflsixb.dat_zmena DESC");

                DataTable table = new DataTable();
                Database.SQL.FillDataTable(table, select, new IGDbType[] { fromDate, toDate });
                return table;
            }
            catch (Exception ex)
            {
                // Failures are wrapped in GException without message arguments.
                throw new GException(23402531, 23421479, ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Builds a text of at most pocet signature lines from the current version's signatures,
        /// newest first, and reports through jenRazitko whether every signature has typ_sgn 3 or 5.
        /// </summary>
        public string GetPosledniPodpisyTxtByIxb(GString ixb,
                                                 int pocet,
                                                 out bool jenRazitko)
        {
            DataTable tmp = null;

            // Passing true for both flags makes the signature lookup resolve the latest version
            // and manage its own context.
            tmp = GetSignaturesByIxb(ixb, true, true);

            // jenRazitko starts true only when rows exist; an empty table leaves it false and
            // returns an empty string.
            jenRazitko = (tmp.Rows.Count > 0);
            int count = 0;
            string retVal = "";
            bool first = true;
            foreach (DataRow row in tmp.Rows)
            {
                GString cer_jmeno = (GString)row["cer_jmeno"].ToString().Trim();
                // poc_overeni_ok is the count of wflhver rows with priz_verif = 10 for this
                // signature's file and certificate; zero marks the line with "? ".
                short porCislo = short.Parse(row["poc_overeni_ok"].ToString());
                GDateTime dat = GDateTime.Parse(row["dat_podpis"]);
                // A single row with another typ_sgn clears jenRazitko. The loop runs over every
                // row, not only the first pocet, so rows beyond the shown lines still count.
                if (row["typ_sgn"].ToString() != "3" && row["typ_sgn"].ToString() != "5")
                {
                    jenRazitko = false;
                }
                if (count < pocet)
                {
                    if (porCislo == 0)
                    {
                        retVal += "? ";
                    }
                    else
                    {
                        retVal += "  ";
                    }

                    // Only the first listed line carries the signing date in dd.MM.yyyy form;
                    // later lines show the name alone.
                    if (first)
                    {
                        retVal += cer_jmeno + " [" + dat.ToString("dd.MM.yyyy") + "]\n";
                        first = false;
                    }
                    else
                    {
                        retVal += cer_jmeno + "\n";
                    }
                }
                count++;
                // "...\n" is added once, right after the pocet-th line, when more rows follow.
                // Example: 4 rows and pocet 2, the first with a verification count of 0, give "? A
                // [dd.MM.yyyy]\n  B\n...\n". With pocet 0 the count is already 1 when first
                // compared, so no line and no ellipsis are written.
                if (count == pocet && count < tmp.Rows.Count)
                {
                    retVal += "...\n";
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the active signature rows from the wflvixb view for an ixb, newest dat_podpis
        /// first, either for all versions or only for the latest one.
        /// </summary>
        public DataTable GetSignaturesByIxb(GString ixb,
                                            bool aktualniVerze,
                                            bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23402269, "ixb");
            }

            try
            {
                // whereString filters by ixb only; andWhereString replaces it when aktualniVerze
                // is set.
                string whereString = "v.ixb_orig = ?";
                string andWhereString = "";
                GString ixsUlo = null;

                if (aktualniVerze)
                {
                    // The latest ser_cislo and its ixs_ulo are resolved before this method's own
                    // ReinitServerContext. Each of these helpers receives newTransaction, so they
                    // handle their context by the same flag.
                    GInt32 ser_cislo = PosledniVerzeEDokumentu(ixb, true, newTransaction);
                    ixsUlo = IxsUloEDokumentu(ixb, ser_cislo, newTransaction);
                    andWhereString = "v.ixb_orig = ? AND v.ixs_ulo_orig = ?";
                }

                if (newTransaction) ReinitServerContext();

                // Computed columns: zmenu_prov_rf and cer_jmeno come from ginszmp and wflscer
                // through scalar subqueries, and poc_overeni_ok counts wflhver rows with
                // priz_verif = 10 for the same ixs_ulo_orig and certificate.
                // GetPosledniPodpisyTxtByIxb reads cer_jmeno, poc_overeni_ok, dat_podpis and
                // typ_sgn.
                string selectPodpisu = "SELECT v.ixb_orig, v.ixb_elp, v.dat_zmena, v.zmenu_prov, v.aktivita, v.ixs_ulo_orig, " +
                                      "v.typ_sgn, v.ixs_cer, v.por_cislo_hver, v.dat_podpis, v.zmenu_prov_podp, v.stav_ltv, v.typ_ltv,  v.dat_komplet_ltv, v.dat_next_crl, " +
                                      "( SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = v.zmenu_prov ) as zmenu_prov_rf, " +
                                      "( SELECT wflscer.jmeno FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = v.ixs_cer ) as cer_jmeno,\t" +
                                      "( SELECT Count(*) FROM vas.wflhver h WHERE  " +
                                      "  v.ixs_ulo_orig = h.ixs_ulo_orig AND v.ixs_cer = h.ixs_cer AND " +
                                      " h.priz_verif = 10 ) as poc_overeni_ok " +
                                      " FROM vas.wflvixb v " +
                                      " WHERE ";
                DataTable table = new DataTable();

                // The argument arrays must match the placeholders: two values with the version
                // filter, one without.
                if (aktualniVerze)
                {
                    Database.SQL.FillDataTable(table, selectPodpisu + andWhereString +
                                                    " AND v.aktivita = 100 ORDER BY v.dat_podpis DESC ",
                                                    new IGDbType[] { ixb, ixsUlo });
                }
                else
                {
                    Database.SQL.FillDataTable(table, selectPodpisu + whereString +
                                                    " AND v.aktivita = 100 ORDER BY v.dat_podpis DESC ",
                                                    new IGDbType[] { ixb });
                }
                return table;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Non-fatal exceptions were rethrown above; other failures are wrapped without
                // message arguments.
                throw new GWflServerException(23402274, 23421397, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
        /// <summary>
        /// Returns all columns of active wflvixb rows for one given version of an ixb, sorted by
        /// dat_zmena descending, which differs from the dat_podpis order of GetSignaturesByIxb.
        /// </summary>
        public DataTable GetSignaturesByVerze(GString ixb, GInt32 verze,
                                            bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29300111, "ixb");
            }

            // The version is required here, unlike GetDatMpd where a null verze selects the newest
            // active row.
            if (verze == null || verze.IsNull)
            {
                throw new GArgumentNullException(29300112, "verze");
            }

            try
            {
                GString ixsUlo = null;
                // The version number is first turned into its ixs_ulo, before this method's own
                // context reinitialization, with the same newTransaction flag.
                ixsUlo = IxsUloEDokumentu(ixb, verze, newTransaction);

                if (newTransaction) ReinitServerContext();

                string selectPodpisu = "SELECT * FROM vas.wflvixb WHERE ixb_orig = ? AND ixs_ulo_orig = ? AND AKTIVITA = 100 ORDER BY DAT_ZMENA DESC";

                DataTable table = new DataTable();

                Database.SQL.FillDataTable(table, selectPodpisu, new IGDbType[] { ixb, ixsUlo });

                return table;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(29300113, 23421397, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }



        /// <summary>
        /// Collects file info for the entries of a container stored under _ixsUlo, keeping only
        /// those that IsVnorenyPrvniUrovne accepts by their soubor_hash512, in the listing's order.
        /// </summary>
        [GTransactionException(23900804, 23920002, typeof(GException))]
        private List<GEleFileInfoDto> Trans_GetInfoContainerFile(GString _ixsUlo)
        {
            List<GEleFileInfoDto> lSoubor = new List<GEleFileInfoDto>();

            // The empty string passed as the second argument is used as it stands by
            // GetListContainerFile.
            foreach (var ssou in GetListContainerFile(_ixsUlo, ""))
            {
                if (!IsVnorenyPrvniUrovne(_ixsUlo, ssou.soubor_hash512))
                {
                    // Rejected entries are skipped without building a DTO; the braces below only
                    // scope the accepted case.
                    continue;
                }
                {
                    GEleFileInfoDto fileInfo = GetEleFileInfoContainerFile(ssou);
                    lSoubor.Add(fileInfo);
                }
            }
            return lSoubor;
        }

    }
}
