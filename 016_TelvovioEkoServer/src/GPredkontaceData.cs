/*
 * Server-side data access for accounting templates: template headers and their detail rows,
 * per-user favourites, the template last chosen per document type, usage-frequency counters and
 * template variants. Every explicit interface member calls the matching public overload with
 * newTransaction true. The public overloads wrap a private Trans_ body, and with newTransaction
 * true they reinitialise the server context, commit or roll back writes, and disconnect
 * afterwards. Saving a DTO template validates the header and rows first, then inserts or updates
 * the header with a history record, then deletes and reinserts all detail rows under the header
 * key. Frequency data flows through ZvyseniCetnosti (increments), MesicniPosunStavu (a monthly
 * shift based on the last-recount record written by AktualizaceDatumuPrepoctu) and ResetCetnosti.
 * The list queries combine owner, variant, favourite and optional frequency clauses into one SQL
 * statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Collections;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Eko.Server.Adp.Predkontace;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Predkontace (modul Uctarna)
    /// </summary>
    public class GPredkontaceData : GPredkontaceBaseApp, ELDENIAServerGenerator482, IGPredkontaceData
    {
        #region IGPredkontaceData Members

        /// <summary>
        /// Načtení hlavičky změněné předkontace
        /// </summary>
        /// <param name="idPredkotace">Ixx předkontace</param>
        GUctRozskonDataSet.SeznamDataTable IGPredkontaceData.NactiHlavickaPredkontace(GString idPredkotace)
        {
            // Passing true makes this call own its server context: it reinitialises the context
            // and disconnects at the end instead of joining a context the caller already holds.
            return NactiHlavickaPredkontace(idPredkotace, true);
        }
        /// <summary>
        /// Načtení hlavičky změněné předkontace
        /// </summary>
        /// <param name="idPredkotace">Ixx předkontace</param>
        public GUctRozskonDataSet.SeznamDataTable NactiHlavickaPredkontace(GString idPredkotace,bool newTransaction = false)
        {
            // All wrappers in this region share this shape. With newTransaction true the context
            // is reinitialised before the Trans_ body runs. With false the body runs inside
            // whatever context the caller has, which is how the save and validation code below
            // reuses these methods without opening a second context.
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_NactiHlavickaPredkontace(idPredkotace);
            }
            catch (Exception e)
            {
                // A GException is rethrown unchanged so its resource codes reach the client. Any
                // other exception is converted by GetUnexpectedException, so callers only ever see
                // the framework's exception types.
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                // The disconnect sits in finally so it also runs on failure, but only when this
                // call set up the context. With false, the caller's connection stays open.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Načtení hlavičky změněné předkontace
        /// </summary>
        /// <param name="idPredkotace">Ixx předkontace</param>
        public GUctRozskonDto NactiHlavickaPredkontaceDto(GString idPredkotace, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Returns null instead of throwing when no header has the given key, so callers
                // must test the result before reading fields.
                return Trans_NactiHlavickaPredkontaceDto(idPredkotace);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Pocet uživatelských předkontací
        /// </summary>
        GInt32 IGPredkontaceData.GetPocetUzivPredkontaci()
        {
            // Interface callers get the count in a fresh context. Validace calls the public
            // overload with false so the count runs inside the save's own context.
            return GetPocetUzivPredkontaci(true);
        }
        /// <summary>
        /// Pocet uživatelských předkontací
        /// </summary>
        public GInt32 GetPocetUzivPredkontaci(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Counts only the current function's active headers. The result is compared with
                // LIMITRADKU when a new user template is validated without a paid certificate.
                return Trans_GetPocetUzivPredkontaci();
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Seznam předkontací
        /// </summary>
        /// <param name="filtrDat">Filtr dat</param>
        /// <returns></returns>
        DataTable IGPredkontaceData.GetSeznamPredkontaci(GEVyberPredkontaci filtrDat)
        {
            // Same forcing of a new context as the other interface members. The list is built for
            // the current book with no explicit variant.
            return GetSeznamPredkontaci(filtrDat, true);
        }


        /// <summary>
        /// Seznam předkontací
        /// </summary>
        /// <param name="filtrDat">Filtr dat</param>
        /// <param name="newTransaction">Nová transakce</param>
        public DataTable GetSeznamPredkontaci(GEVyberPredkontaci filtrDat, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Read-only, so there is no Commit or Rollback. The filter value decides whose
                // templates are listed and whether the variant join is applied.
                return Trans_GetSeznamPredkontaci(filtrDat);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Serverová metoda vracející seznam předkontací script funkce
        /// </summary>
        /// <param name="rq">Vstupní parametry <see cref="GServiceListRequest"/></param>
        /// <returns>Výstupní hodnoty <see cref="GServiceListResponse"/></returns>
        ///
        [GGeneratedCode("ELDENIAServerGenerator482")]
        public GServiceListResponse<GSeznamPredkontaciDto> List(GServiceListRequest<GEFiltrPredkontace> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // DTO list endpoint. Trans_List reads rq.Filters by position, so rq must carry at
                // least the first filter (the selection mode).
                return Trans_List(rq);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Seznam předkontací s uvedením algoritmu
        /// </summary>
        /// <param name="filtrDat">Filtr dat</param>
        /// <param name="algoritmus">Volba algoritmu pro atypické předpoklady, pokud je null implicitně se vrací seznam dle ixsu</param>
        DataTable IGPredkontaceData.GetSeznamPredkontaci(GEkoIAVolbaAlgoritmuPre algoritmus, GEVyberPredkontaci filtrDat)
        {
            // The extra algoritmus parameter enables frequency sorting. A null algorithm makes the
            // Trans_ body fall back to the plain list.
            return GetSeznamPredkontaci(algoritmus, filtrDat, true);
        }
        /// <summary>
        /// Seznam předkontací s uvedením algoritmu
        /// </summary>
        /// <param name="filtrDat">Filtr dat</param>
        /// <param name="algoritmus">Volba algoritmu pro atypické předpoklady, pokud je null implicitně se vrací seznam dle ixsu</param>
        /// <param name="newTransaction">Nová transakce</param>
        public DataTable GetSeznamPredkontaci(GEkoIAVolbaAlgoritmuPre algoritmus, GEVyberPredkontaci filtrDat, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Unlike the plain list, this body maps fill errors to its own GNonFatalException
                // codes.
                return Trans_GetSeznamPredkontaci(algoritmus, filtrDat);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Řádky předkontací
        /// </summary>
        /// <param name="ixs_kon">Parametr</param>
        GUctRozdkonDataSet.SeznamDataTable IGPredkontaceData.GetRadkyPredkontace(GString ixs_kon)
        {
            return GetRadkyPredkontace(ixs_kon, true);
        }
        /// <summary>
        /// Řádky předkontací
        /// </summary>
        /// <param name="ixs_kon">Parametr</param>
        /// <param name="newTransaction">Nová transakce</param>
        public GUctRozdkonDataSet.SeznamDataTable GetRadkyPredkontace(GString ixs_kon, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Rows come back ordered by radek ascending, so their order in the table matches
                // the stored numbering.
                return Trans_GetRadkyPredkontace(ixs_kon);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Řádky předkontací
        /// </summary>
        /// <param name="ixs_kon">Parametr</param>
        public List<GUctRozdkonDto> GetRadkyPredkontaceDto(GString ixs_kon, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // DTO form of the row read. It uses the same column list and ordering as the
                // DataTable form.
                return Trans_GetRadkyPredkontaceDto(ixs_kon);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Uložení předkontace pro formulář
        /// </summary>
        /// <param name="hlavicka">Hlavicka</param>
        /// <param name="radky">Radky</param>
        GString IGPredkontaceData.UlozeniPredkontace(GUctRozskonDataSet.SeznamRow hlavicka, GUctRozdkonDataSet.SeznamDataTable radky)
        {
            // Interface save from the form: header and rows are written and committed together in
            // one new context.
            return UlozeniPredkontace(hlavicka, radky, true);
        }
        /// <summary>
        /// Uložení předkontace pro formulář
        /// </summary>
        /// <param name="hlavicka">Hlavicka</param>
        /// <param name="radky">Radky</param>
        /// <param name="newTransaction">Nová transakce</param>
        public GString UlozeniPredkontace(GUctRozskonDataSet.SeznamRow hlavicka, GUctRozdkonDataSet.SeznamDataTable radky, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The header is saved first because it may generate the key under which the rows
                // are then stored. The returned value is that header key.
                GString serverIxsKon = Trans_Commit_UlozeniPredkontace(hlavicka, radky);
                // Commit comes only after both header and rows succeed. If the row write throws,
                // the rollback in catch undoes the header write as well, provided this call owns
                // the transaction.
                if (newTransaction)
                    Commit();
                return serverIxsKon;
            }
            catch (Exception e)
            {
                // Rollback happens only when this call owns the transaction. With false, the
                // caller's own error handling decides whether its transaction survives.
                if (newTransaction)
                    Rollback();
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Uložení předkontace pro web
        /// </summary>
        /// <param name="hlavicka">Hlavicka</param>
        /// <param name="zapisy">Zapisy</param>
        public void UlozeniPredkontace(GUctRozskonDto hlavicka, IEnumerable<GUctRozdkonDto> zapisy, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // The web save validates header and rows before any write. A validation failure
                // therefore reaches the rollback with nothing written yet.
                Trans_Commit_UlozeniPredkontace(hlavicka, zapisy);
                
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Uložení hlavičky
        /// </summary>
        /// <param name="hlavicka">Hlavicka</param>
        public void UlozeniHlavicky(GUctRozskonDataSet.SeznamRow hlavicka, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Saving only the header leaves the detail rows untouched. A new header gets its
                // key written back into the row object.
                Trans_Commit_UlozeniHlavicky(hlavicka);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Uložení hlavičky
        /// </summary>
        /// <param name="hlavicka">Hlavicka</param>
        public void UlozeniHlavicky(GUctRozskonDto hlavicka, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // DTO header save. A new header gets its key written back into the DTO, which the
                // full DTO save relies on when it stores the rows.
                Trans_Commit_UlozeniHlavicky(hlavicka);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        /// <summary>
        /// Uložení řádků předkontace
        /// </summary>
        /// <param name="ixsKon">Primární klíč hlavičky</param>
        /// <param name="radky">Řádky předkontace</param>
        public void UlozeniRadku(GString ixsKon, GUctRozdkonDataSet.SeznamDataTable radky, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The existing rows for ixsKon are replaced by the given ones: everything stored
                // under that key is deleted before the inserts.
                Trans_Commit_UlozeniRadku(ixsKon, radky);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Uložení řádků předkontace
        /// </summary>
        /// <param name="ixsKon">Primární klíč hlavičky</param>
        /// <param name="radky">Řádky předkontace</param>
        public void UlozeniRadku(GString ixsKon, IEnumerable<GUctRozdkonDto> radky, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The DTO row save also renumbers the rows from 0 and writes one history record
                // for the detail table.
                Trans_Commit_UlozeniRadku(ixsKon, radky);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Smazani předkontace
        /// </summary>
        /// <param name="ixsKon">Primární klíč hlavičky</param>
        void IGPredkontaceData.VymazaniPredkontace(GString ixsKon)
        {
            // Interface delete: the permission checks and the header update share one new context
            // and one commit.
            VymazaniPredkontace(ixsKon, true);
        }
        /// <summary>
        /// Smazani předkontace
        /// </summary>
        /// <param name="ixsKon">Primární klíč hlavičky</param>
        /// <param name="newTransaction">Nová transakce</param>
        public void VymazaniPredkontace(GString ixsKon, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The permission checks run first and throw when deletion is not allowed. In that
                // case nothing is updated and the rollback has nothing to undo.
                Trans_Commit_VymazaniPredkontace(ixsKon);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Uložení informace o tom, jaká předkontace byla vybrána pro uživatele a pro daný typ kontace
        /// </summary>
        /// <param name="ixs_kon">ixspg_kon</param>
        /// <param name="ixs_typ">ixtkon_typ</param>
        /// <param name="drd">Pokud existuje relevantní drd pro výběr lze zde uvést, jinak se do uzita zapise 0</param>
        void IGPredkontaceData.UlozitVyber(GString ixs_kon, GString ixs_typ, GInt16 drd)
        {
            // Interface entry for recording which template the user chose for a document type and
            // drd.
            UlozitVyber(ixs_kon, ixs_typ, drd, true);
        }
        /// <summary>
        /// Uložení informace o tom, jaká předkontace byla vybrána pro uživatele a pro daný typ kontace
        /// </summary>
        /// <param name="ixs_kon">ixspg_kon</param>
        /// <param name="ixs_typ">ixtkon_typ</param>
        /// <param name="drd">Pokud existuje relevantní drd pro výběr lze zde uvést, jinak se do uzita zapise 0</param>
        /// <param name="newTransaction">Nová transakce</param>
        public void UlozitVyber(GString ixs_kon, GString ixs_typ, GInt16 drd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The choice is recorded through a stored procedure call in the Trans_ body.
                Trans_Commit_UlozitVyber(ixs_kon, ixs_typ, drd);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Pokud je ve vynásobeno keší četnost, je nutné ji snižovat, jinak dojde k zacyklení a nenačtení číselníků v ŘÚK nutno,
        /// protože keše je ve vlákně vždy pouze jednou
        /// </summary>
        void IGPredkontaceData.MesicniPosunStavu()
        {
            // Interface entry for the monthly shift of the frequency counters, run in its own
            // context and committed.
            MesicniPosunStavu(true);
        }
        /// <summary>
        /// Pokud je ve vynásobeno keší četnost, je nutné ji snižovat, jinak dojde k zacyklení a nenačtení číselníků v ŘÚK nutno,
        /// protože keše je ve vlákně vždy pouze jednou, tato metoda se volá v transakci
        /// </summary>
        public void MesicniPosunStavu(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The number of months to shift is derived from the last-recount record. No shift
                // happens when that record already holds the current year and month.
                Trans_Commit_MesicniPosunStavu();
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Aktualizace po spuštění
        /// </summary>
        public void AktualizacPoSpusteni(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_AktualizacPoSpusteni();
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda pro navyšování četnosti
        /// </summary>
        /// <param name="ixs_kon">Parametr</param>
        /// <param name="ixs_typ">Parametr</param>
        /// <param name="drd">Parametr</param>
        public void ZvyseniCetnosti(GString ixs_kon, GString ixs_typ, GInt16 drd, bool newTransaction = false)
        {

            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Each call adds one use of a template for the current user context, creating the
                // counter row on first use.
                Trans_Commit_ZvyseniCetnosti(ixs_kon, ixs_typ, drd);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Metoda pro resetování všech hodnot cetnosti
        /// </summary>
        /// <param name="typCasovehoRozliseni">Parametr</param>
        void IGPredkontaceData.ResetCetnosti(short typCasovehoRozliseni)
        {
            // The interface call resets the counters in a new context and commits.
            ResetCetnosti(typCasovehoRozliseni, true);
        }
        /// <summary>
        /// Metoda pro resetování všech hodnot cetnosti
        /// </summary>
        /// <param name="typCasovehoRozliseni">Parametr</param>
        public void ResetCetnosti(short typCasovehoRozliseni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Zeroes every frequency counter of the current function and agenda type.
                Trans_Commit_ResetCetnosti(typCasovehoRozliseni);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// Odstraneni historie
        /// </summary>
        void IGPredkontaceData.ObnoveniHistorie(short typCasovehoRozliseni)
        {
            // Interface entry that passes typCasovehoRozliseni on to the history stored procedure.
            ObnoveniHistorie(typCasovehoRozliseni, true);
        }
        /// <summary>
        /// Odstraneni historie
        /// </summary>
        /// <param name="typCasovehoRozliseni">Typ agendy (UCT/ROZ)</param>
        public void ObnoveniHistorie(short typCasovehoRozliseni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The history work is done entirely by a stored procedure that receives the
                // session's log number, function and agenda type.
                Trans_Commit_ObnoveniHistorie(typCasovehoRozliseni);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Aktualizovani datumu posledniho prepoctu cetnosti
        /// </summary>
        /// <param name="typIas">typ agendy UCT/ROZ</param>
        public void AktualizaceDatumuPrepoctu(GInt16 typIas, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Writes the current database-server year and month as the last recount for
                // typIas. DatumPosledniAktualizaceCetnosti reads that record back.
                Trans_Commit_AktualizaceDatumuPrepoctu(typIas);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Datum posledniho spusteni zvyseni cetnosti
        /// </summary>
        /// <param name="rok">Vraceni posledniho roku</param>
        /// <param name="mesic">Vraceni posledniho mesice</param>
        public GDateTime DatumPosledniAktualizaceCetnosti(ref GInt16 rok, ref GInt16 mesic, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // rok and mesic are passed by ref into the read. The returned value is the
                // database's current date and time, not the stored recount date.
                return Trans_DatumPosledniAktualizaceCetnosti(ref rok, ref mesic);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }



        /// <summary>
        /// Přidat předkontaci mezi oblíbené
        /// </summary>
        /// <param name="ixs_kon">Ixs předkontace z tabulku uct_rozs_kon</param>
        void IGPredkontaceData.LandaNiablibenou(GString ixs_kon)
        {
            // Interface entry for adding a favourite. Repeating it for the same template adds no
            // second row.
            LandaNiablibenou(ixs_kon, true);
        }
        /// <summary>
        /// Přidat předkontaci mezi oblíbené
        /// </summary>
        /// <param name="ixs_kon">Ixs předkontace z tabulku uct_rozs_kon</param>
        public void LandaNiablibenou(GString ixs_kon, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // The favourite is stored per function and agenda type, so the same template can
                // be a favourite in several agendas.
                Trans_Commit_LandaNiablibenou(ixs_kon);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Odebrat předkontaci z oblíbených
        /// </summary>
        /// <param name="ixs_kon">Ixs předkontace z tabulku uct_rozs_kon</param>
        void IGPredkontaceData.OdebratOblibenou(GString ixs_kon)
        {
            // Interface entry for removing a favourite in a new context.
            OdebratOblibenou(ixs_kon, true);
        }
        /// <summary>
        /// Odebrat předkontaci z oblíbených
        /// </summary>
        /// <param name="ixs_kon">Ixs předkontace z tabulku uct_rozs_kon</param>
        public void OdebratOblibenou(GString ixs_kon, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Only the favourite row of the current function and agenda type is removed.
                Trans_Commit_OdebratOblibenou(ixs_kon);
                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// kontroly zda lze vymazat předkontaci
        /// </summary>
        /// <param name="ixsKon">Parametr</param>
        public void KontrolyPredVymazanim(GString ixsKon, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Pure checks: this returns normally when deletion is allowed and throws
                // otherwise, so no commit is needed. Trans_Commit_VymazaniPredkontace also calls
                // it with false before updating.
                Trans_KontrolyPredVymazanim(ixsKon);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// uzivateluv vyber aktualni varianty
        /// </summary>
        /// <param name="ixp_den">Ixx agendy kniha</param>
        /// <returns></returns>
        public GString GetIdVarinaty(GString ixp_den, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Returns the variant id stored for the given book key.
                return Trans_GetIdVarinaty(ixp_den);
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        /// seznam variant
        /// </summary>
        /// <returns></returns>
        DataTable IGPredkontaceData.GetVarianty()
        {
            // Interface callers get the variant list in a fresh context.
            return GetVarianty(true);
        }
        /// <summary>
        /// seznam variant
        /// </summary>
        /// <returns></returns>
        public DataTable GetVarianty(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Variants are restricted to the current book's variant and to the current ico and
                // ucs through GetPartSQLSelect.
                return Trans_GetVarianty();
            }
            catch (Exception e)
            {
                if (e is GException)
                    throw;
                else
                    throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion


        #region Trans_Methods

        #region Save(Commit)

        private void Trans_Commit_UlozitVyber(GString ixs_kon, GString ixs_typ, GInt16 drd)
        { 
            // The stored procedure receives the agenda type, template key, current book, document
            // type, referent, drd, function and IxsZmp in this positional order. Swapping two
            // arguments silently passes a value to the wrong procedure parameter.
            gspg_uctiaspvyb proc = new gspg_uctiaspvyb(Database);
            proc.SetInParams(SessionInfo.TypAg, ixs_kon, EkoParams.IxpDen, ixs_typ,
                SessionInfo.IxsRef, drd, SessionInfo.IxsFun, SessionInfo.IxsZmp);

            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.Add("ixp_den", EkoParams.IxpDen);
            iub.Add("ixs_typ", ixs_typ);
            iub.Add("ixs_fun", SessionInfo.IxsFun);
            iub.Add("ixs_ref", SessionInfo.IxsRef);
            iub.Add("typ_ag", SessionInfo.TypAg);
            iub.Add("ixs_kon", ixs_kon);
            iub.Add("drd", drd);
            GDateTime dt = GetServerDateTime();
            iub.Add("mesic", (GInt32)dt.Month);
            iub.Add("rok", (GInt32)dt.Year);
            iub.AddDZ(null);

            try
            {
                // Every failure of the procedure, GException included, is wrapped into one
                // GNonFatalException with fixed codes, so the caller cannot tell which error
                // occurred inside.
                proc.Execute();
            }
            catch (System.Exception e)
            {
                throw new GNonFatalException(30200015, 30250015, e);
            }
        }

        private void Trans_Commit_MesicniPosunStavu()
        {
            // Both start at 0. If the read leaves them at 0 (no recount row yet), the condition
            // below treats the counters as needing a shift.
            GInt16 rok = 0;
            GInt16 mesic = 0;
            // currentDate is the database's current date returned together with the stored year
            // and month, so the month arithmetic below uses database time rather than the
            // application server clock.
            GDateTime currentDate = DatumPosledniAktualizaceCetnosti(ref rok, ref mesic, false);
            GInt16 currentYear = (GInt16)currentDate.Year;
            GInt16 currentMonth = (GInt16)currentDate.Month;
            // A shift is needed when the stored year or month differs from the current one, or
            // when no recount has been recorded (year or month 0).
            if (rok != currentYear || mesic != currentMonth || rok == 0 || mesic == 0)
            {
                // Within one year the shift is currentMonth - mesic; for example, stored month 4
                // and current month 7 give 3. Across one year boundary it is currentMonth + 12 -
                // mesic; stored month 11 and current month 2 give 2 + 12 - 11 = 3. A gap of more
                // than one year is capped at 12, which also covers a stored year of 0.
                GInt16 monthPosun = (GInt16)(currentMonth - mesic);
                if (rok != currentYear)
                    if (currentYear > rok + 1)
                        monthPosun = 12;
                    else
                        monthPosun = (GInt16)(currentMonth + 12 - mesic);

                try
                {
                    // The procedure receives TypIas, the agenda type and the computed month count,
                    // followed by the function and IxsZmp.
                    gspg_uctiasprep proc = new gspg_uctiasprep(Database);
                    proc.SetInParams(TypIas, SessionInfo.TypAg, monthPosun, SessionInfo.IxsFun, SessionInfo.IxsZmp);
                    proc.Execute();
                }
                catch (GException ex)
                {
                    // GException and other exceptions get different first codes but share the
                    // second, so both show the same user message.
                    throw new GNonFatalException(30200037, 30250023, ex);
                }
                catch (Exception e)
                {
                    throw new GNonFatalException(30200038, 30250023, e);
                }
            }
        }

        private void Trans_Commit_AktualizacPoSpusteni()
        {

        }

        private void Trans_Commit_ZvyseniCetnosti(GString ixs_kon, GString ixs_typ, GInt16 drd)
        {
            // All seven identifying columns are keys. The existence check and the update therefore
            // match on the full combination of book, document type, function, referent, agenda
            // type, template and drd.
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.AddKey("ixp_den", EkoParams.IxpDen);
            iub.AddKey("ixs_typ", ixs_typ);
            iub.AddKey("ixs_fun", SessionInfo.IxsFun);
            iub.AddKey("ixs_ref", SessionInfo.IxsRef);
            iub.AddKey("typ_ag", SessionInfo.TypAg);
            iub.AddKey("ixs_kon", ixs_kon);
            iub.AddKey("drd", drd);
            iub.AddDZ(null);

            try
            {
                // The third argument of RunSelectExistsKey and the later Run calls is true in
                // every call of this class.
                if (iub.RunSelectExistsKey(Database, TableStatus, true))
                {
                    // An existing row is incremented in SQL (cetnost+1), so the database computes
                    // the new value from the stored one. Of the monthly counters, only
                    // cetnost_mesic1 is changed here.
                    iub.AddDirect("cetnost", "cetnost+1");
                    iub.AddDirect("cetnost_mesic1", "cetnost_mesic1+1");
                    iub.RunUpdate(Database, TableStatus, true);
                }
                else
                {
                    // A new row starts with both the total and the first-month counter at 1,
                    // matching what one increment of an existing row adds.
                    iub.Add("cetnost", (GInt16)1);
                    iub.Add("cetnost_mesic1", (GInt16)1);
                    iub.RunInsert(Database, TableStatus, true);
                }
            }
            catch (Exception e)
            {
                // The existence check, the update and the insert all share this single wrapping
                // code.
                throw new GNonFatalException(30200034, 30250015, e);
            }
        }


        private void Trans_Commit_ResetCetnosti(short typCasovehoRozliseni)
        {
            // The statement zeroes the total and all twelve monthly counters for every row of the
            // current function and agenda type, regardless of template, book, document type or
            // drd.
            string sql = "UPDATE " + TableStatus;
            sql += " SET cetnost=0,cetnost_mesic1=0,cetnost_mesic2=0,cetnost_mesic3=0,cetnost_mesic4=0,cetnost_mesic5=0,cetnost_mesic6=0,cetnost_mesic7=0,cetnost_mesic8=0,cetnost_mesic9=0,cetnost_mesic10=0,cetnost_mesic11=0,cetnost_mesic12=0";
            sql += " WHERE ixs_fun=? AND typ_ag=?";
            try
            {
                // The two placeholders are bound in order: function first, then agenda type.
                Database.SQL.Execute(sql, SessionInfo.IxsFun, SessionInfo.TypAg);
            }
            catch (GException ex)
            {
                throw new GNonFatalException(30200020, 30250020, ex);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200021, 30250020, e);
            }
        }

        private void Trans_Commit_ObnoveniHistorie(short typCasovehoRozliseni)
        {
            // The procedure's parameters are, in order: the session log number, a literal 0, the
            // agenda type, typCasovehoRozliseni, the function and IxsZmp.
            gspg_uctiasob proc = new gspg_uctiasob(Database);
            proc.SetInParams(SessionInfo.LogPorCislo, 0, SessionInfo.TypAg, typCasovehoRozliseni,
                SessionInfo.IxsFun, SessionInfo.IxsZmp);
            try
            {
                proc.Execute();
            }
            catch (GException ex)
            {
                throw new GNonFatalException(30200022, 30250019, ex);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200050, 30250019, e);
            }
        }

        private void Trans_Commit_AktualizaceDatumuPrepoctu(GInt16 typIas)
        {
            // Keyed by function and typIas, so each function keeps one last-recount row per typIas
            // value. Year and month come from GetServerDateTime.
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            GDateTime dt = GetServerDateTime();
            iub.AddKey("ixs_fun", SessionInfo.IxsFun);
            iub.AddKey("typ_ias", typIas);
            iub.Add("rok", (GInt32)dt.Year);
            iub.Add("mesic", (GInt32)dt.Month);
            iub.AddDZ(null);
            try
            {
                // RunInsertOrUpdate creates the row on first use and afterwards overwrites its
                // year and month.
                iub.RunInsertOrUpdate(Database, TableNameLastReCount, true);
            }
            catch (GException ex)
            {
                throw new GNonFatalException(30200035, 30250022, ex);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200036, 30250022, e);
            }
        }

        private GDateTime Trans_DatumPosledniAktualizaceCetnosti(ref GInt16 rok, ref GInt16 mesic)
        {
            // Selects the stored year and month together with the database's current date. The
            // output values are bound in this column order to rok, mesic and dt.
            string sql = "SELECT rok,mesic," + Database.DBConst.Sysdate;
            sql += " FROM " + TableNameLastReCount;
            sql += " WHERE typ_ias=? AND ixs_fun=?";
            GDateTime dt = new GDateTime();
            try
            {
                // The lookup uses the TypIas property and the session function.
                // AktualizaceDatumuPrepoctu must be called with the same typIas value for the
                // shift to find its record.
                Database.SQL.SelectImmediate(sql, new IGDbType[] { TypIas, SessionInfo.IxsFun }, new IGDbType[] { rok, mesic, dt });
                return dt;
            }
            catch (GException e)
            {
                throw e;
            }
        }

        private void Trans_Commit_LandaNiablibenou(GString ixs_kon)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

            // The insert values are prepared before the existence check, but the insert runs only
            // when no matching favourite exists.
            iub.Add("ixs_fun", SessionInfo.IxsFun);
            iub.Add("typ_ag", SessionInfo.TypAg);
            iub.Add("ixs_kon", ixs_kon);
            iub.AddDZ(null);

            try
            {
                // The count check makes adding idempotent: a second call for the same function,
                // agenda type and template returns without writing.
                if (Database.SQL.SelectCount("SELECT COUNT(*) FROM " + TableNameFavorite + " WHERE ixs_fun=? AND" +
                    " typ_ag=? AND ixs_kon=?", SessionInfo.IxsFun, SessionInfo.TypAg, ixs_kon) > 0)
                    return;

                // Any failure in the check or the insert is wrapped with the same codes.
                iub.RunInsert(Database, TableNameFavorite, true);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200029, 30250015, e);
            }
        }

        private void Trans_Commit_OdebratOblibenou(GString ixs_kon)
        {
            try
            {
                // Removes the favourite only for the current function and agenda type. Other
                // functions' favourites for the same template remain.
                Database.SQL.Execute("DELETE FROM " + TableNameFavorite + " WHERE ixs_kon=? AND ixs_fun=? AND typ_ag=?",
                    ixs_kon, SessionInfo.IxsFun, SessionInfo.TypAg);
            }
            catch (GException e)
            {
                // GException and other exceptions are both wrapped here, with different first
                // codes.
                throw new GNonFatalException(30200017, 30250016, e);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200016, 30250016, e);
            }
        }

        private GString Trans_Commit_UlozeniPredkontace(GUctRozskonDataSet.SeznamRow hlavicka,
            GUctRozdkonDataSet.SeznamDataTable radky)
        {
            // Both steps pass false so they run inside this method's context and the wrapper
            // commits once. The header is saved first because for a new header it fills
            // hlavicka.ixs_kon, which the row save then uses.
            UlozeniHlavicky(hlavicka, false);
            UlozeniRadku(hlavicka.ixs_kon, radky, false);

            // For a new header, this key was generated during the header save.
            return hlavicka.ixs_kon;
        }


        private void Trans_Commit_UlozeniPredkontace(GUctRozskonDto hlavicka, IEnumerable<GUctRozdkonDto> zapisy)
        {
            // Validation runs before any write. Through RowsValidate it can also rewrite blank row
            // values in the DTOs to empty strings.
            Validace(hlavicka, zapisy);

            // As in the DataTable overload, the header save assigns the key that the following row
            // save uses.
            UlozeniHlavicky(hlavicka, false);
            UlozeniRadku(hlavicka.ixs_kon, zapisy, false);
        }


        private void Trans_Commit_UlozeniHlavicky(GUctRozskonDataSet.SeznamRow hlavicka)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

            // A header counts as new when its key is null or empty. The key is then generated from
            // TableNameR and written back into the row before the insert.
            bool insert = false;
            if (hlavicka.ixs_kon.IsNullOrEmpty)
            {
                insert = true;
                hlavicka.ixs_kon = GenerateIxx(TableNameR);
                // Creation-only columns: dat_od comes from the database's Sysdate, and dat_do,
                // typ_kon, k_v and the owning function are set only on insert. Updates never
                // rewrite them.
                iub.AddDirect("dat_od", Database.DBConst.Sysdate);
                iub.Add("dat_do", hlavicka.dat_do);
                // přidavaji se pouze předkontace k požadované knize (typ_kon = 0)
                iub.Add("typ_kon", (TypAgendy == (GInt16)50) ? new GInt16(0) : new GInt16(10));
                // k_v starts at 0 for every new header.
                iub.Add("k_v", new GInt16(0));
                iub.Add("ixs_fun", SessionInfo.IxsFun);
            }

            // The key goes into both branches. The insert stores it as a value, and the update
            // uses it to select the row.
            iub.AddKey("ixs_kon", hlavicka.ixs_kon);
            // Text fields pass through EncodeEOL before being stored, on both insert and update.
            iub.Add("kod", hlavicka.kod.EncodeEOL());
            iub.Add("zkratka", hlavicka.zkratka.EncodeEOL());
            iub.Add("nazev", hlavicka.nazev.EncodeEOL());
            iub.Add("poznamka", hlavicka.poznamka.EncodeEOL());
            // AddDZ receives the header's aktivita value here, whereas the delete path calls it
            // with 900.
            iub.AddDZ(hlavicka.aktivita);

            try
            {
                if (insert)
                {
                    // Each successful write adds one history record: the head table name with the
                    // "vas." prefix stripped, marked as INSERT or UPDATE and recorded as a manual
                    // change.
                    iub.RunInsert(Database, TableNameHead, true);
                    AddHist(TableNameHead.Replace("vas.", ""), hlavicka.ixs_kon, GEAdpHistoriAkce.INSERT, GEAdpHistoreZdroj.RUCNE, "");
                }
                else
                {
                    iub.RunUpdate(Database, TableNameHead, true);
                    AddHist(TableNameHead.Replace("vas.", ""), hlavicka.ixs_kon, GEAdpHistoriAkce.UPDATE, GEAdpHistoreZdroj.RUCNE, "");
                }
            }
            catch (GException)
            {
                // After a failed insert, the generated key is cleared again. The caller's row then
                // does not carry a key that was never stored, and a retry goes down the insert
                // path again.
                if (insert)
                    hlavicka.ixs_kon = GString.Null;
                throw;
            }
            catch (Exception e)
            {
                if (insert)
                    hlavicka.ixs_kon = GString.Null;
                // Non-framework exceptions get a code specific to the DataTable header save. The
                // DTO form below uses a different first code.
                throw new GNonFatalException(30200070, 30250025, e);
            }
        }


        private void Trans_Commit_UlozeniHlavicky(GUctRozskonDto hlavicka)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

            bool insert = false;
            if (hlavicka.ixs_kon.IsNullOrEmpty)
            {
                insert = true;
                // The DTO variant differs from the row variant in two places. dat_do is set to a
                // fixed constant date rather than taken from the caller. The owner keeps a
                // non-blank ixs_fun from the DTO and otherwise takes the session function, which
                // is also written back into the DTO.
                hlavicka.ixs_kon = GenerateIxx(TableNameR);
                iub.AddDirect("dat_od", Database.DBConst.Sysdate);
                GDateTime datDo = (GDateTime)new DateTime(2999, 12, 31);
                iub.Add("dat_do", datDo);
                // přidavaji se pouze předkontace k požadované knize (typ_kon = 0)
                iub.Add("typ_kon", (TypAgendy == (GInt16)50) ? new GInt16(0) : new GInt16(10));
                iub.Add("k_v", new GInt16(0));
                // This fallback runs only on insert. An update never changes the owner, whatever
                // the DTO carries.
                if (hlavicka.ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    hlavicka.ixs_fun = SessionInfo.IxsFun;
                }
                iub.Add("ixs_fun", hlavicka.ixs_fun);
            }

            iub.AddKey("ixs_kon", hlavicka.ixs_kon);
            iub.Add("kod", hlavicka.kod.EncodeEOL());
            iub.Add("zkratka", hlavicka.zkratka.EncodeEOL());
            iub.Add("nazev", hlavicka.nazev.EncodeEOL());
            iub.Add("poznamka", hlavicka.poznamka.EncodeEOL());
            iub.AddDZ(hlavicka.aktivita);

            try
            {
                if (insert)
                {
                    iub.RunInsert(Database, TableNameHead, true);
                    AddHist(TableNameHead.Replace("vas.", ""), hlavicka.ixs_kon, GEAdpHistoriAkce.INSERT, GEAdpHistoreZdroj.RUCNE, "");
                }
                else
                {
                    iub.RunUpdate(Database, TableNameHead, true);
                    AddHist(TableNameHead.Replace("vas.", ""), hlavicka.ixs_kon, GEAdpHistoriAkce.UPDATE, GEAdpHistoreZdroj.RUCNE, "");
                }
            }
            catch (GException)
            {
                // As in the row variant, a failed insert clears the generated key so the DTO is
                // left as it was before the call.
                if (insert)
                    hlavicka.ixs_kon = GString.Null;
                throw;
            }
            catch (Exception e)
            {
                if (insert)
                    hlavicka.ixs_kon = GString.Null;
                throw new GNonFatalException(30200041, 30250025, e);
            }
        }

        private void Trans_Commit_UlozeniRadku(GString ixsKon, GUctRozdkonDataSet.SeznamDataTable radky)
        {
            try
            {
                // Old rows are deleted inside the same transaction, so the inserts that follow
                // replace the full row set. Passing an empty table leaves the header without rows,
                // and the list queries then hide it because they require at least one detail row.
                Database.SQL.Execute("DELETE FROM " + TableNameDetail + " WHERE ixs_kon=?", ixsKon);
            }
            catch (GException)
            {
                // A GException from the delete passes through unchanged. Only other exceptions are
                // wrapped with this path's codes.
                throw;
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200042, 30250024, e);
            }

            // Rows keep the radek values already in the table. No renumbering is done on this
            // path, and no history record is written for the detail table.
            foreach (GUctRozdkonDataSet.SeznamRow radek in radky)
                UlozeniRadku(ixsKon, radek);
        }

        private void Trans_Commit_UlozeniRadku(GString ixsKon, IEnumerable<GUctRozdkonDto> radky)
        {
            try
            {
                // Same delete-then-insert replacement as the DataTable path, with its own wrapping
                // code.
                Database.SQL.Execute("DELETE FROM " + TableNameDetail + " WHERE ixs_kon=?", ixsKon);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200069, 30250024, e);
            }

            // DTO rows are renumbered from 0 in enumeration order, and the new number is written
            // back into each DTO. Three rows get radek 0, 1 and 2 whatever numbers they carried
            // before.
            int radek = 0;
            foreach (var zapis in radky)
            {
                zapis.radek = radek;
                radek++;
                UlozeniRadku(ixsKon, zapis);
            }

            // A single INSERT history record for the detail table covers the whole replacement. It
            // is written only after every row was inserted.
            AddHist(TableNameDetail.Replace("vas.", ""), ixsKon, GEAdpHistoriAkce.INSERT, GEAdpHistoreZdroj.RUCNE, "");
        }

        private void UlozeniRadku(GString ixsKon, GUctRozdkonDto radek)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.Add("ixs_kon", ixsKon);
            iub.Add("radek", radek.radek);

            // Generic columns: a key is used only when it has at least three characters and a
            // non-blank value. Its last two characters are cut off for the lookup, so uea_t is
            // looked up as uea. The stored column is the matched item's DbNazev plus _t, and keys
            // whose lookup returns null are skipped.
            Dictionary<string, IGDbType> values = radek.GetValues();
            foreach (var v in values)
            {
                if (v.Key.Length >= 3 && !v.Value.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    var cfu = EkoParams.SortedEkoCfuSet[v.Key.Substring(0, v.Key.Length - 2)];
                    if (cfu != null)
                        iub.Add(cfu.DbNazev + "_t", v.Value);
                }
            }

            // Columns outside the item set are added one by one, each only when non-blank. A blank
            // value is not written at all.
            if (!radek.c0_t.IsNullOrWhiteSpace)
                iub.Add("c0_t", radek.c0_t);
            if (!radek.c1_t.IsNullOrWhiteSpace)
                iub.Add("c1_t", radek.c1_t);
            if (!radek.naz_t.IsNullOrWhiteSpace)
                iub.Add("naz_t", radek.naz_t);
            if (!radek.nks_t.IsNullOrWhiteSpace)
                iub.Add("nks_t", radek.nks_t);
            // sml_t is written only when the session agenda type is 40. This matches
            // WhereProSeznamRadku, which selects sml_t only in that case.
            if (SessionInfo.TypAg == 40)
                if (!radek.sml_t.IsNullOrWhiteSpace)
                    iub.Add("sml_t", radek.sml_t);
            try
            {
                // Each row is a separate insert, so a failure in the middle leaves earlier rows
                // inserted until the owning transaction rolls back.
                iub.RunInsert(Database, TableNameDetail, true);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // This code belongs to the DTO row insert. The DataTable row insert below uses its
                // own code.
                throw new GNonFatalException(30200068, 30250024, e);
            }
        }




        /// <summary>
        /// Uložení řádku předkontace
        /// </summary>
        /// <param name="ixsKon">Primární klíč hlavičky</param>
        /// <param name="radek">Řádek předkontace</param>
        private void UlozeniRadku(GString ixsKon, GUctRozdkonDataSet.SeznamRow radek)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.Add("ixs_kon", ixsKon);
            // radek is taken from the row as it is. The DataTable path relies on the caller's
            // numbering.
            iub.Add("radek", radek.radek);
            
            // The DataTable path walks SortedEkoCfuSet and reads each item's column by name from
            // the row. A non-blank value becomes an insert column.
            foreach (GEkoCfuItem cfu in EkoParams.SortedEkoCfuSet)
                if (!GString.Parse(radek[cfu.DbNazev + "_t"]).IsNullOrEmptyOrWhiteSpaceValue())
                    iub.Add(cfu.DbNazev + "_t", GString.Parse(radek[cfu.DbNazev + "_t"]));
            
            if (!radek.c0_t.IsNullOrWhiteSpace)
                iub.Add("c0_t", radek.c0_t);
            if (!radek.c1_t.IsNullOrWhiteSpace)
                iub.Add("c1_t", radek.c1_t);
            if (!radek.naz_t.IsNullOrWhiteSpace)
                iub.Add("naz_t", radek.naz_t);
            if (!radek.nks_t.IsNullOrWhiteSpace)
                iub.Add("nks_t", radek.nks_t);
            if (SessionInfo.TypAg == 40)
                if(!radek.sml_t.IsNullOrWhiteSpace)
                    iub.Add("sml_t", radek.sml_t);
            try
            {
                iub.RunInsert(Database, TableNameDetail, true);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200040, 30250024, e);
            }
        }

        private void Trans_Commit_VymazaniPredkontace(GString ixsKon)
        {
            try
            {
                // Passing false runs the checks in the current context. They throw when deletion
                // is not allowed, so the update below runs only for a permitted header.
                this.KontrolyPredVymazanim(ixsKon, false);

                // The header row is updated by key rather than removed, and the detail rows stay
                // in place. A DELETE history record is still written for the head table.
                GInsertUpdateBuilder ub = new GInsertUpdateBuilder();
                ub.AddKey("ixs_kon", ixsKon);
                ub.AddDZ(900);
                ub.RunUpdate(Database, TableNameHead, true);
                AddHist(TableNameHead.Replace("vas.", ""), ixsKon, GEAdpHistoriAkce.DELETE, GEAdpHistoreZdroj.RUCNE, "");
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // The checks' own GNonFatalException passes through the GException clause
                // unchanged. Only other exceptions get this code.
                throw new GNonFatalException(30200043, 30250026, e);
            }
        }

        //Provede validaci hlavicky a jednotlivych radku predkontace pred jejim ulozenim
        private void Validace(GUctRozskonDto hlavicka, IEnumerable<GUctRozdkonDto> zapisy)
        {
            // Saving a public template requires session agenda type 280. The access mode then
            // comes from AdpParams, chosen by the header's typAg: 40 selects the UCT mode, any
            // other value the ROZ mode.
            if (this.IsPublic(hlavicka.ixs_fun))
            {
                if (SessionInfo.TypAg != 280)
                {
                    //nelze z neverejne kontace tvorit verejnou
                    throw new GNonFatalException(30200176, 30250044);
                }
                GEPredkotaceUrovewPristupu rezim = hlavicka.typAg == 40 ? AdpParams.RezimPristupuUCT :
                    AdpParams.RezimPristupuROZ;
                // "New" here means a blank key, which is the same test the header save uses to
                // choose between insert and update.
                bool isHlavickaNew = hlavicka.ixs_kon.IsNullOrEmptyOrWhiteSpaceValue();
                // A new public header needs PorizovaniAOprava, and an existing one is refused only
                // in Prohlizeni. A mode other than these two therefore allows editing existing
                // public templates but not creating new ones.
                if ((rezim != GEPredkotaceUrovewPristupu.PorizovaniAOprava && isHlavickaNew) ||
                    (rezim == GEPredkotaceUrovewPristupu.Prohlizeni && !isHlavickaNew))
                {
                    //nelze verejnou predkontaci upravovat
                    throw new GNonFatalException(30200177, 30250205);
                }
            }
            else
            {
                // pokud předkontaci uložím, pak existuje. U nově uložených předkontací může být za odesláním
                // do verejného seznamu vždy uložená pouze jedna předkontace
                if (!IsExistsZaplacenyCertifikat && hlavicka.ixs_kon.IsNullOrEmpty &&
                    GetPocetUzivPredkontaci(false) >= LIMITRADKU)
                {
                    //Překročen limit pro počet uživatelských předkontací, neplatný laicenční certifikát
                    throw new GNonFatalException(30200003, 30250041, LIMITRADKU);
                }

                // The limit check above applies only to a new header without a paid certificate:
                // with LIMITRADKU existing active templates of the function, the next new one is
                // refused. The check here then refuses a non-public header that does not belong to
                // the caller.
                if (!IsPrivate(hlavicka.ixs_fun))
                {
                    // nelze měnit firmu
                    throw new GNonFatalException(30200071, 30250044);
                }
            }

            //Datová validace hlavičky
            ValidData(hlavicka, zapisy);
        }
        /// <summary>
        /// Validace hlavičky předkontace
        /// </summary>
        /// <exception cref="GNonFatalException">Chybná data</exception>
        public void ValidData(GUctRozskonDto hlavickaKontace, IEnumerable<GUctRozdkonDto> zapisy)
        {
            // Header validation runs in two rounds. Missing kod or nazev throws before any length
            // check, so an empty kod is never also reported as too long. Only after both fields
            // are present are the lengths checked.
            string errMsg = "";
            List<GValidationResult> validationResults = new List<GValidationResult>(); 
            if (hlavickaKontace.kod.IsNullOrWhiteSpace)
            {
                errMsg = GResources.GetResourceText(30250045); // 'Před uložením musí být vyplněn kód.'
                validationResults.Add(new GValidationResult("kod", errMsg));
            }
            if (hlavickaKontace.nazev.IsNullOrWhiteSpace)
            {
                // errMsg joins the messages with new lines, while each GValidationResult carries
                // just its own field's text.
                if (errMsg == "")
                    errMsg = GResources.GetResourceText(30250046);//'Před uložením musí být zadán název.'
                else
                    errMsg += Environment.NewLine + GResources.GetResourceText(30250046);//'Před uložením musí být zadán název.'
                validationResults.Add(new GValidationResult("nazev", GResources.GetResourceText(30250046)));
            }

            // Both conditions go together because every message added to errMsg also adds a
            // validation result.
            if (errMsg != "" && validationResults.Count > 0)
            {
                throw new GValidationException(30200082, typeof(GPredkontaceData).Assembly,
                    validationResults.ToArray());
            }

            // The kod limit is 30 characters and the nazev limit 50, so a 31-character kod or a
            // 51-character nazev fails. When both fail, both field results travel in one
            // exception.
            if (hlavickaKontace.kod.ToString().Length > 30)
            {
                errMsg = GResources.GetResourceText(30250048, 30); //'Příklad nesmí být větší než {0} znaků.'
                validationResults.Add(new GValidationResult("kod", GResources.GetResourceText(30250048, 30)));
            }
            if (hlavickaKontace.nazev.ToString().Length > 50)
            {
                if (errMsg == "")
                    errMsg = GResources.GetResourceText(30250049, 50);//'Komentář nesmí být větší než {0} znaků.'
                else
                    errMsg += Environment.NewLine + GResources.GetResourceText(30250049, 50);//'Komentář nesmí být větší než {0} znaků.'
                validationResults.Add(new GValidationResult("nazev", GResources.GetResourceText(30250049, 50)));
            }
            // poznamka is optional: its 50-character limit applies only when it is not blank.
            if (!hlavickaKontace.poznamka.IsNullOrWhiteSpace && hlavickaKontace.poznamka.Value.Length > 50)
            {
                if (errMsg == "")
                    errMsg = GResources.GetResourceText(30250065, 50);
                else
                    errMsg += Environment.NewLine + GResources.GetResourceText(30250065, 50);
                validationResults.Add(new GValidationResult("poznamka", GResources.GetResourceText(30250065, 50)));
            }
            if (errMsg != "" && validationResults.Count > 0)
            {
                throw new GValidationException(30200081, typeof(GPredkontaceData).Assembly,
                    validationResults.ToArray());
            }

            // Row checks run only after the header has passed both rounds.
            RowsValidate(zapisy);

        }
        /// <summary>
        /// Kontrola řádků předkontace
        /// </summary>
        /// <param name="radkyPredkontace">Řádky předkontace</param>
        /// <exception cref="GNonFatalException">Chybná data</exception>
        public GInt16 RowsValidate(IEnumerable<GUctRozdkonDto> radkyPredkontace)
        {
            GString errMsg = "";
            
            // A null or empty sequence is rejected outright, so a template always needs at least
            // one row.
            if (radkyPredkontace == null || radkyPredkontace.Count() == 0)
            {
                errMsg = GResources.GetResourceText(30250050); //'Neexistuje řádek předkontace'
                throw new GNonFatalException(30200073, 23420000, errMsg);
            }

            GInt16 radekNumber = 0;
            foreach (GUctRozdkonDto radek in radkyPredkontace)
            {
                // A row is empty when every listed column is null, empty or whitespace, and sml_t
                // is part of this test in every agenda type. The message uses the row's own radek
                // value, while the later checks use the position counter radekNumber.
                if (radek.nks_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.naz_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.c0_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.c1_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.uea_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.ueb_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.uec_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.ued_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.uee_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.uef_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.ueg_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.ueh_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.uei_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.uej_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.te0_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.te1_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.te2_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.te3_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.te4_t.IsNullOrEmptyOrWhiteSpaceValue() &&
                    radek.sml_t.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    errMsg = GResources.GetResourceText(30250051, radek.radek); //'Prázdný řádek (řádek č.:' + radek
                    throw new GNonFatalException(30200074, 23420000, errMsg);
                }
                // radekNumber is the row's 1-based position in the sequence, counted after the
                // empty-row check. The first row is 1, which the copy checks below rely on.
                radekNumber = (GInt16)(short)((short)radekNumber + 1);

                foreach (KeyValuePair<string, IGDbType> pair in radek.GetValues())
                {
                    // Key and bookkeeping columns, and any column ending in _q, are never treated
                    // as formulas.
                    if (pair.Key == "ixs_kon" || pair.Key == "pokyn" || pair.Key == "prikaz" ||
                        pair.Key.EndsWith("_q") || pair.Key == "radek" || pair.Key == "radek_z" ||
                        pair.Key == "prevod_id")
                        continue;

                    // sml_t is skipped outside agenda type 40. This test uses the TypAgendy
                    // property, which Trans_List may have set from the request, not the session
                    // value.
                    if (TypAgendy != 40 && pair.Key == "sml_t")
                        continue;

                    // Blank values are normalised to an empty GString directly in the DTO, so the
                    // caller's objects change during validation.
                    if (pair.Value.IsNullOrEmptyOrWhiteSpaceValue())
                        radek.SetValue(pair.Key, new GString(""));
                    else
                    {
                        GString value;
                        // The type check compares the runtime type's simple name. Only GString
                        // values are checked further, and values of any other type are skipped.
                        if (pair.Value.GetType().Name == "GString")
                            value = (GString)pair.Value;
                        else
                            continue;
                        if (value.IsNullOrEmptyOrWhiteSpaceValue())
                            radek.SetValue(pair.Key, new GString(""));
                        else
                        {
                            // Of the remaining keys, only naz_t, sml_t, c0_t, c1_t and keys whose
                            // name without "_t" is found in SortedEkoCfuSet go to VerifyFormula.
                            // All others pass unchecked.
                            if (pair.Key != "naz_t" && pair.Key != "sml_t" &&
                                pair.Key != "c0_t" && pair.Key != "c1_t" &&
                                EkoParams.SortedEkoCfuSet[pair.Key.Replace("_t", "")] == null)
                                continue;

                            // The first invalid formula stops validation, and errMsg carries the
                            // detailed text that VerifyFormula prepared.
                            if (!VerifyFormula(pair.Key, value, radekNumber, ref errMsg))
                            {
                                throw new GNonFatalException(30200083, 23420000, errMsg);
                            }
                        }
                    }
                }

                // kontrola řádků u prvního se nesmí jednat o id, id je možné pouze pro n
                if (!IsValidCopyFromPreviewRow(radek.nks_t, radekNumber,
                    Configuration.GetDatabaseShortcut("nks"), ref errMsg))
                {
                    throw new GNonFatalException(30200075, 23420000, errMsg);
                }
                // Item columns are read through GetValue and trimmed before the copy-link check,
                // and each item uses its Zkratka as the column name shown in the message.
                foreach (var cfu in EkoParams.SortedEkoCfuSet)
                {
                    if (!IsValidCopyFromPreviewRow(radek.GetValue(cfu.DbNazev + "_t").ToString().Trim(),
                        radekNumber, cfu.Zkratka, ref errMsg))
                    {
                        throw new GNonFatalException(30200076, 23420000, errMsg);
                    }
                }
                // The remaining fixed columns are checked in order c0_t, c1_t, naz_t and sml_t,
                // each with its own error code. The first failing column stops validation.
                if (!IsValidCopyFromPreviewRow(radek.c0_t, radekNumber, GResources.GetResourceText(30250121), ref errMsg)) //'C0'
                {
                    throw new GNonFatalException(30200077, 23420000, errMsg);
                }
                if (!IsValidCopyFromPreviewRow(radek.c1_t, radekNumber, GResources.GetResourceText(30250052), ref errMsg)) //'C1'
                {
                    throw new GNonFatalException(30200078, 23420000, errMsg);
                }
                if (!IsValidCopyFromPreviewRow(radek.naz_t, radekNumber, GResources.GetResourceText(30250053), ref errMsg)) //'Komentář'
                {
                    throw new GNonFatalException(30200079, 23420000, errMsg);
                }
                if (!IsValidCopyFromPreviewRow(radek.sml_t, radekNumber, GResources.GetResourceText(30250054), ref errMsg)) //'Sml'
                {
                    throw new GNonFatalException(30200080, 23420000, errMsg);
                }

            }
            return 0;
        }

        private bool VerifyFormula(GString colName, GString value, GInt16 rowNumber, ref GString errMsg)
        {
            // The checked format is action;view followed by an optional third parameter. The _t
            // suffix is stripped first so the field type is looked up by the bare column name.
            colName = colName.Value.Replace("_t", "");

            GETypPolickaPredkontace typPolicka = GPredkontaceTools.VratTypPolicka(colName);
            //rozdelime obsah atributu predkontace
            GString[] hodnoty = value.Split(new char[] { ';' });
            // Fewer than two parts, or a blank action or view, fail with the same message; for
            // example, "m" or "m; " fails.
            if (hodnoty.Length < 2)
            {
                errMsg = GResources.GetResourceText(30250066, rowNumber, colName, value);
                return false;
            }
            if (hodnoty[0].IsNullOrWhiteSpace || hodnoty[1].IsNullOrWhiteSpace)
            {
                errMsg = GResources.GetResourceText(30250066, rowNumber, colName, value);
                return false;
            }

            // The view part must be exactly "0" or "w". Any other value is reported with its own
            // message.
            if (!hodnoty[1].In(new GString[]{"0", "w" }))
            {
                // Nepodporovaná hodnota pro pohled pole
                errMsg = GResources.GetResourceText(30250068, rowNumber, colName, hodnoty[1]);
                return false;
            }

            // The action must be known to GPredkontaceTools.SeznamAkci before the type-specific
            // list is consulted.
            if (!GPredkontaceTools.SeznamAkci.ContainsKey(hodnoty[0]))
            {
                errMsg = GResources.GetResourceText(30250067, rowNumber, colName, hodnoty[0]);
                return false;
            }

            // "0" and "m" are allowed for every field type, and the rest depends on typPolicka.
            // For example, "b" is accepted only for a Castka field, and "n" only for an NS field.
            List<GString> platneAkce = new List<GString> { "0", "m" };
            if(typPolicka == GETypPolickaPredkontace.NS)
            {
                platneAkce.Add("n");
                platneAkce.Add("N");
                platneAkce.Add("c");
                platneAkce.Add("v");
            }
            else if (typPolicka == GETypPolickaPredkontace.EKO)
            {
                platneAkce.Add("h");
                platneAkce.Add("c");
                platneAkce.Add("v");
            }
            else if (typPolicka == GETypPolickaPredkontace.Au)
            {
                platneAkce.Add("h");
                platneAkce.Add("c");
                platneAkce.Add("v");
                platneAkce.Add("p");
                platneAkce.Add("e");
            }
            else if (typPolicka == GETypPolickaPredkontace.Castka)
            {
                platneAkce.Add("b");
                platneAkce.Add("c");
                platneAkce.Add("v");
                platneAkce.Add("C");
                platneAkce.Add("V");
                platneAkce.Add("X");
                platneAkce.Add("x");
                platneAkce.Add("d");
                platneAkce.Add("w");
                platneAkce.Add("D");
                platneAkce.Add("W");
            }
            else if (typPolicka == GETypPolickaPredkontace.Smlouva)
            {
                platneAkce.Add("c");
                platneAkce.Add("v");
            }
            else if (typPolicka == GETypPolickaPredkontace.Popis)
            {
                platneAkce.Add("c");
                platneAkce.Add("v");
            }
            if (!hodnoty[0].In(platneAkce.ToArray()))
            {
                errMsg = GResources.GetResourceText(30250067, rowNumber, colName, hodnoty[0]);
                return false;
            }




            // An action for which IsAkceKopieZNRadku is true needs a third part that int.TryParse
            // accepts. A missing third part, or one such as "abc", fails.
            if (GPredkontaceTools.IsAkceKopieZNRadku(hodnoty[0]))
            {
                // akce vyžaduje další parametry
                if (hodnoty.Length < 3)
                {
                    errMsg = GResources.GetResourceText(30250069, rowNumber, colName, value);
                    return false;
                }
                // kontrola, zda je další parametr opravdu číslo
                int pomInt;
                if (!int.TryParse(hodnoty[2], out pomInt))
                {
                    errMsg = GResources.GetResourceText(30250070, rowNumber, colName, hodnoty[2]);
                    return false;
                }
            }
            // For amount fields, the third part of an m action is a multiplier. decimal.TryParse
            // uses the current culture, so the accepted decimal separator follows the server's
            // culture settings.
            if (typPolicka == GETypPolickaPredkontace.Castka && hodnoty[0] == "m" && hodnoty.Length > 2)
            {
                // kontrola multiplikační konstanty
                decimal pomDecimal;
                if (!decimal.TryParse(hodnoty[2], out pomDecimal))
                {
                    errMsg = GResources.GetResourceText(30250071, rowNumber, colName, hodnoty[2]);
                    return false;
                }
            }
            // For description fields, the third part of an m action must contain '#', and the text
            // after the first '#' must be an integer. "m;0;abc#3" passes, while "m;0;abc" and
            // "m;0;abc#x" fail.
            if (typPolicka == GETypPolickaPredkontace.Popis && hodnoty[0] == "m" && hodnoty.Length > 2)
            {
                // kontrola hashe
                if (!hodnoty[2].Contains("#"))
                {
                    errMsg = GResources.GetResourceText(30250072, rowNumber, colName, hodnoty[2]);
                    return false;
                }
                GString[] pomVal = hodnoty[2].Split('#');
                int pomInt;
                if (!int.TryParse(pomVal[1], out pomInt))
                {
                    errMsg = GResources.GetResourceText(30250073, rowNumber, colName, pomVal[1]);
                    return false;
                }
            }
            return true;
        }

        private bool IsValidCopyFromPreviewRow(GString kod, GInt16 rowNumber, GString rowName, ref GString errMsg)
        {
            // Only copy actions are checked. A value with no action (GetAkce returns "") always
            // passes.
            string akce = GPredkontaceTools.GetAkce(kod);
            if (akce == "")
                return true;

            if (GPredkontaceTools.IsAkceKopie(akce))
            {
                // Row 1 cannot use any copy action because no earlier row exists to copy from.
                if (rowNumber == 1)
                {
                    //hodnota →{2} řádku č.:{0} představuje vazbu na jiný řádek předkontace. 
                    //U prvního řádku tato vazba nemá význam.
                    errMsg = GResources.GetResourceText(30250055, rowNumber, rowName);
                    return false;
                }
                // For v and e, the value must have exactly three parts, and the third names the
                // source row. For example, "v;0" fails because it has only two parts.
                if (akce == "v" || akce == "e")
                {
                    string[] hodnota = kod.BaseValue.Split(';');
                    if (hodnota.Length != 3)
                    {
                        //Definice řádku č.:{0} ve sloupci →{1} je nesprávná.
                        errMsg = GResources.GetResourceText(30250056, rowNumber, rowName);
                        return false;
                    }
                    int zdroj;
                    // An empty third part counts as row 0 and therefore passes the ordering check
                    // below.
                    if (!int.TryParse(hodnota[2] == "" ? "0" : hodnota[2], out zdroj))
                    {
                        //Zdroj vazby=→{2} řádku č.:{0} ve sloupci →{1} nelze převést na číslo!
                        errMsg = GResources.GetResourceText(30250057, rowNumber, rowName);
                        return false;
                    }
                    // The source must come before the current row. On row 3, "v;0;2" passes, while
                    // "v;0;3" and "v;0;5" fail.
                    if (zdroj >= rowNumber)
                    {
                        // Zdroj vazby na řádek č.: {2} řádku č.:{0} ve sloupci →{1} musí být vždy menší než →{0}!
                        errMsg = GResources.GetResourceText(30250058, rowNumber, rowName, zdroj, rowNumber);
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region Select




        private  void Trans_KontrolyPredVymazanim(GString ixsKon)
        {
            // Reads the owner function of the header by key. When no row matches, the not-found
            // error is raised instead of the permission error.
            GSelectBuilder sb = new GSelectBuilder().Add("ixs_fun").Where("ixs_kon=?", ixsKon).From(TableNameHead);
            GString ixs_fun = "";

            if (SelectImmediate(sb, ixs_fun))
            {
                // Deletion is allowed for the caller's own templates. It is also allowed for
                // public ones when the session agenda type is 280 and the access mode is not
                // Prohlizeni. Every other owner gets the permission error.
                if ((SessionInfo.TypAg == 280 && this.IsPublic(ixs_fun) &&
                    this.RezimPristupu != GEPredkotaceUrovewPristupu.Prohlizeni) || this.IsPrivate(ixs_fun))
                {
                    return;//OK
                }
                else
                {
                    throw new GNonFatalException(30200059, 30250039);
                }
            }
            else
            {
                //Dana předkontace nebyla v databázi nalezena. buď byla vymazaná, nebo upravaná.
                throw new GNonFatalException(30200167, 30250207); 
            }
        }

        /// <summary>
        /// Cached template type. It is filled on the first TypPredkontace call and then kept for
        /// the life of the instance, so later calls return that first result even when given a
        /// different ixs_fun.
        /// </summary>
        private GEPredkontaceTyp mTypPredkontace = GEPredkontaceTyp.Undefinovano;

        /// <summary>
        /// zjisti z jakeho rezimu se pracuje s dialogy
        /// </summary>
        /// <param name="ixs_fun"></param>
        /// <returns></returns>
        private GEPredkontaceTyp UrceniTypuKontace(GString ixs_fun)
        {
            // The public function maps to Periodicka and the session's own function to
            // NeniPeriodickaAVyberNeniNulovaFunkce. Any other function falls to
            // NeniPeriodickaAVyberJeNulovaFunkce.
            if(ixs_fun == VerejnaFunkce)
                return GEPredkontaceTyp.Periodicka;
            if(ixs_fun == SessionInfo.IxsFun)
                return GEPredkontaceTyp.NeniPeriodickaAVyberNeniNulovaFunkce;
            return GEPredkontaceTyp.NeniPeriodickaAVyberJeNulovaFunkce;
        }

        public GEPredkontaceTyp TypPredkontace(GString ixs_fun)
        {
            // Undefinovano marks a type that has not been computed yet.
            if (mTypPredkontace == GEPredkontaceTyp.Undefinovano)
                mTypPredkontace = UrceniTypuKontace(ixs_fun);

            return mTypPredkontace;
        }

        public bool IsPovolenPrevod(GString ixs_fun, bool isEditace, bool isDataChanged, ref GString errMsg)
        {
            // The checks run in a fixed order, and the first failure sets errMsg and returns
            // false. When publishing is disabled, the message depends on whether a paid
            // certificate exists.
            if(AdpParams.JePovolenoZverejniUzivPredkontaci == GEPovoleniPrevoduPredkontace.Nepovoleno)
            {
                if (this.IsExistsZaplacenyCertifikat == false)
                    errMsg = GResources.GetResourceText(30250059);
                else
                    errMsg = GResources.GetResourceText(30250060);
                return false;
            }
            // Public templates cannot be transferred. TypPredkontace is cached, so this test and
            // the next one see the same type.
            if (TypPredkontace(ixs_fun) == GEPredkontaceTyp.Periodicka)
            {
                errMsg = GResources.GetResourceText(30250061);
                return false;
            }
            // Another function's template can be transferred only when AdpParams allows
            // VlastniACizi.
            if (TypPredkontace(ixs_fun) == GEPredkontaceTyp.NeniPeriodickaAVyberJeNulovaFunkce &&
                AdpParams.JePovolenoZverejniUzivPredkontaci != GEPovoleniPrevoduPredkontace.VlastniACizi)
            {
                errMsg = GResources.GetResourceText(30250062);
                return false;
            }
            // Open editing or unsaved changes block the transfer before the certificate is
            // checked.
            if (isDataChanged || isEditace)
            {
                errMsg = GResources.GetResourceText(30250063);
                return false;
            }
            // Reaching this point means publishing is allowed. A missing paid certificate is still
            // refused here.
            if (this.IsExistsZaplacenyCertifikat == false)
            {
                // Chybějící zaplacený licenční certifikát
                errMsg = GResources.GetResourceText(30250059);
                return false;
            }
            return true;
        }

        /// <summary>
        /// casti select statementu od kterého se filtruje
        /// </summary>
        public GString GetPartSQLSelect
        {
            get
            {
                // The fragment limits the list to active variants of the current book's variant
                // and leaves two placeholders, for ico and ucs. A NULL ico or ucs in a variant row
                // matches any value, and the caller must bind exactly those two values in that
                // order.
                GString idV = GetIdVarinaty(EkoParams.IxpDen, false);
                return " FROM " + TableNameVariant + " WHERE aktivita = 100 AND ixs_vpk='" + idV + "' AND " +
                    "(ico IS NULL OR ico=?) AND (ucs IS NULL OR ucs=?)";
            }
        }
        /// <summary>
        /// podminky pro filtrovani predkontaci na variantu
        /// </summary>
        /// <param name="filtrDat"></param>
        /// <param name="ixp_den"></param>
        /// <param name="idVarianty"></param>
        /// <param name="select"></param>
        /// <param name="wb"></param>
        /// <returns></returns>
        private string FiltrNaVarianty(GEVyberPredkontaci filtrDat, GString ixp_den,
            GString idVarianty, string select, GWhereBuilder wb)
        {
            // pokud je pouzivana varianta predkontaci
            if (IsUseVariant())
            {
                // pokud neni definovana kniha uctovaci
                if (ixp_den.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    // pokud neni definovana ani varianta, filtrujem pouze predkontace bez prirazene varianty
                    if (idVarianty.IsNullOrEmptyOrWhiteSpaceValue())
                    {
                        // With variants in use and no book, a blank variant id keeps only
                        // templates with typ_kon 10 that have no link row.
                        wb.Add("typ_kon = 10 AND NOT EXISTS(SELECT 1 FROM " + TableNameLink + " uctvkon WHERE uctvkon.ixs_kon = d.ixs_kon)");
                    }
                    // pokud je definovana pouze varianta
                    else
                    {
                        // With a variant id but no book, templates are filtered by that variant
                        // directly.
                        wb.Add("ixs_vpk=?", new IGDbType[] { idVarianty });
                    }
                }
                // pokud je kniha zadana
                else
                {
                    // With a book set, the variant join applies only to filters other than the
                    // four listed here. Those four stay unrestricted by variant.
                    if(filtrDat != GEVyberPredkontaci.PouzeVlastni && filtrDat != GEVyberPredkontaci.VsechnyUzivatelske &&
                        filtrDat != GEVyberPredkontaci.Cizi &&
                            filtrDat != GEVyberPredkontaci.Vsechny)
                    {
                        // Predkontace budem filtrovat nad tabulkou Predkontace pres kterou vazba
                        GString idVarianta = GetIdVarinaty(ixp_den);
                        
                        // The variant and link tables are appended to the FROM list as a comma
                        // join. This must therefore run after the caller has appended the head
                        // table and before " WHERE ". The join conditions go into wb together with
                        // the other filters.
                        select += "," + TableNameVariant + " va," + TableNameLink + " v";
                        wb.Add("v.aktivita = ?", new IGDbType[] { new GInt16(100) });
                        wb.Add("va.aktivita = ?", new IGDbType[] { new GInt16(100) });
                        wb.Add("d.ixs_kon = v.ixs_kon");
                        wb.Add("v.ixs_vpk = va.ixs_vpk");

                        // For the public-only list, when the book's variant is this particular id,
                        // every variant returned by the variant server for TypAgendy is allowed
                        // through an IN list. For other combinations, only the book's own variant
                        // is allowed.
                        if (filtrDat == GEVyberPredkontaci.VsechnyVerejne && idVarianta == "0000ADV0000E")
                        {
                            var variants = CreateServer<GEkoPrekontaceVarianta>().List(TypAgendy);

                            if (variants.Data.Count > 0 && variants.Data.Count > 0)
                            {
                                IEnumerable<GString> ids = variants.Data.Select(item => item.ixs_vpk);
                                // The ids are cast to IGDbType so that AddIn can bind each one as
                                // a parameter.
                                wb.AddIn("va.ixs_vpk", ids.Cast<IGDbType>());
                            }
                        }
                        else
                        {   // V tomhle pripade filtrujeme jen pro danou knihu
                            wb.Add("va.ixs_vpk=?", new IGDbType[] { idVarianta });
                        }
                    }
                }
            }
            // The extended select is returned because the string parameter cannot be changed for
            // the caller. Callers must use the returned value.
            return select;
        }


        private GString Trans_GetIdVarinaty(GString ixp_den)
        {
            string sql = "SELECT ixs_vpk FROM " + TableNameKniha + " WHERE ixp_den=?";
            // Returns the book's ixs_vpk through SelectImmediateString.
            return SelectImmediateString(sql, ixp_den);
        }

        private DataTable Trans_GetVarianty()
        {
            // The column list is joined directly to the FROM/WHERE fragment. The two values passed
            // to the fill call fill that fragment's ico and ucs placeholders.
            string sql = "SELECT ixs_vpk,nazev,poznamka" + GetPartSQLSelect;
            DataTable dt = new DataTable();
            FillDataTable(dt, sql, EkoParams.Ico, EkoParams.Ucs);
            return dt;
        }

        private GUctRozskonDataSet.SeznamDataTable Trans_NactiHlavickaPredkontace(GString idPredkotace)
        {
            GUctRozskonDataSet.SeznamDataTable hdt = new GUctRozskonDataSet.SeznamDataTable();

            GString sql = "" +
                "SELECT * FROM " + TableNameHead + " WHERE ixs_kon=?";
            // An unknown key yields an empty table rather than an exception.
            FillDataTable(hdt, sql, idPredkotace);
            return hdt;
        }

            private GUctRozskonDto Trans_NactiHlavickaPredkontaceDto(GString idPredkotace)
        {
            string sql = "" +
                "SELECT * FROM " + TableNameHead + " WHERE ixs_kon=?";
            var data = FillDto<GUctRozskonDto>(sql,idPredkotace);
            // Only the first matching row is returned, and null when there is none.
            if(data.Count > 0)
                return data[0];
            return null;
        }

        //vraci pocet predkontaci nad tabulkou hlavicek
        private GInt32 Trans_GetPocetUzivPredkontaci()
        {
            string sql = "" +
                "SELECT COUNT(*) FROM " + TableNameHead;

            // Only active headers owned by the session function are counted. Public and other
            // functions' templates do not count towards the limit.
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("aktivita = 100");
            wb.Add("ixs_fun =?", new IGDbType[] {SessionInfo.IxsFun});

            return SelectImmediateInt32(sql, wb);
        }

        private DataTable Trans_GetSeznamPredkontaci(GEVyberPredkontaci filtrDat)
        {
            string sql;
            GWhereBuilder wb = new GWhereBuilder();

            string order;
            // The plain list uses the current book and no explicit variant. The where builder is
            // filled by the helper, which is why it is passed by ref.
            PodminkyProSeznamPredkontaci(filtrDat, EkoParams.IxpDen, GString.Null, out sql, out order, ref wb);

            DataTable dt = new DataTable();
            // The select ends with " WHERE ", while the conditions stay in wb. Both are passed to
            // the fill call together with order.
            FillDataTable(dt, sql, wb, order);

            return dt;
        }

        private void PodminkyProSeznamPredkontaci(GEVyberPredkontaci filtrDat, GString ixp_den, GString idVarianty, out string select, out string order, ref GWhereBuilder wb)
        {
            // The list query is built in pieces: columns, the owner filter, the variant filter and
            // the ordering. The columns use code as the alias of ixs_kon and vlastnik as the
            // owner's name from ginsfun.
            select = "SELECT d.ixs_kon code, d.aktivita, kod, d.zkratka, d.nazev, d.poznamka, d.dat_od, d.dat_do, d.typ_kon, d.k_v";
            select += ",d.ixs_fun,(SELECT nazev from vas.ginsfun f WHERE f.ixs_fun = d.ixs_fun) vlastnik";

            // favorite is 1 when the template is among the current function's favourites for this
            // agenda type, and 0 otherwise.
            if (IsUseFavoriteItems)
                select += ", CASE WHEN (SELECT 1 FROM " + TableNameFavorite + " f WHERE d.ixs_kon = f.ixs_kon AND f.ixs_fun='" + SessionInfo.IxsFun + "' AND f.typ_ag=" + SessionInfo.TypAg + ") IS NULL THEN 0 ELSE 1 END AS favorite ";
            wb.Add("d.aktivita = 100");
            // Only active templates with at least one detail row are listed, so a header whose
            // rows were all removed does not appear.
            wb.Add(" EXISTS (SELECT 1 FROM " + TableNameDetail + " detail WHERE detail.ixs_kon = d.ixs_kon)");

            FiltrDleTypuSablon(filtrDat, wb);

            order = " ORDER BY ";

            select += " FROM " + TableNameHead + " d ";
            // The variant filter must run after the head table has been added to the FROM list,
            // because it may append further tables there.
            select = FiltrNaVarianty(filtrDat, ixp_den, idVarianty, select, wb);

            if (IsUseFavoriteItems)
                order += "favorite DESC,";

            // With favourites the order becomes " ORDER BY favorite DESC,nazev", and without them
            // " ORDER BY nazev". Favourites therefore always sort first, then by name.
            if (order.EndsWith("BY ") || order.EndsWith(","))
                order += "nazev";
            else
                order += ",nazev";

            select += " WHERE ";
        }

        private void FiltrDleTypuSablon(GEVyberPredkontaci filtrDat, GWhereBuilder wb)
        {
            // pouzij predkontace firmy
            if (filtrDat == GEVyberPredkontaci.PouzeVlastni)
            {
                // The filters select: own templates; public templates; own plus public; all
                // (public, own, or any active function with the same ico); and foreign (neither
                // public nor own, but an active function with the same ico). Any other value,
                // including VsechnyUzivatelske and VsechnyNeuzivatelske, falls to the public-only
                // condition.
                wb.Add("d.ixs_fun=?", new IGDbType[] {SessionInfo.IxsFun});
            }
            // verejne sablony
            else if (filtrDat == GEVyberPredkontaci.VsechnyVerejne)
            {
                wb.Add("d.ixs_fun=?", new IGDbType[] {VerejnaFunkce});
            }
            else if (filtrDat == GEVyberPredkontaci.VlastniAVerejne)
            {
                wb.Add("d.ixs_fun IN(?,?)", new IGDbType[] {VerejnaFunkce, SessionInfo.IxsFun});
            }
            else if (filtrDat == GEVyberPredkontaci.Vsechny)
            {
                wb.Add("(d.ixs_fun=? OR d.ixs_fun=? OR EXISTS (SELECT 1 FROM vas.ginsfun fun " +
                    "WHERE (fun.ixs_fun = d.ixs_fun AND fun.aktivita=100 AND fun.ico=?)))", new IGDbType[] { VerejnaFunkce, SessionInfo.IxsFun, EkoParams.Ico});
            }
            else if (filtrDat == GEVyberPredkontaci.Cizi)
            {
                // For foreign templates, both conditions must hold: the owner is neither public
                // nor the session function, and it is an active function of the same ico.
                wb.Add("d.ixs_fun NOT IN(?,?)", new IGDbType[] { VerejnaFunkce, SessionInfo.IxsFun });
                wb.Add("EXISTS (SELECT 1 FROM vas.ginsfun fun " +
                    "WHERE fun.ixs_fun = d.ixs_fun AND fun.aktivita=100 AND fun.ico=?)", new IGDbType[] { EkoParams.Ico });
            }
            else
            {
                wb.Add("d.ixs_fun=?", new IGDbType[] { VerejnaFunkce });
            }
        }

        /// <summary>
        /// Serverová metoda vracející seznam předkontací script funkce
        /// </summary>
        /// <param name="rq">Vstupní parametry <see cref="GServiceListRequest"/></param>
        /// <returns>Výstupní hodnoty <see cref="GServiceListResponse"/></returns>
        private GServiceListResponse<GSeznamPredkontaciDto> Trans_List(GServiceListRequest<GEFiltrPredkontace> rq)
        {
            GServiceListResponse<GSeznamPredkontaciDto> itms = new GServiceListResponse<GSeznamPredkontaciDto>();
            GString idUctKnihy = EkoParams.IxpDen;
            // The filters are positional. Index 0 holds the selection mode and is required. Index
            // 1, when present, sets the agenda type, and index 2, when present, is the variant id.
            GEVyberPredkontaci filtrDat = (GEVyberPredkontaci)(short)GInt16.Parse(rq.Filters[0].Value);
            // TypAgendy is assigned here rather than only read. The value from the request also
            // governs later uses of TypAgendy, such as typ_kon on header insert and the sml_t rule
            // in RowsValidate.
            TypAgendy = rq.Filters.Length > 1 ? (GInt16)GInt16.Parse(rq.Filters[1].Value) : SessionInfo.TypAg;
            GString ixsVariant = rq.Filters.Length > 2 ? GString.Parse(rq.Filters[2].Value) : GString.Null;


            // pokud mam zaplaceny certifikat, vyber se upravi podle povoleni uzivatelskych predkontaci
            if (IsExistsZaplacenyCertifikat)
            {
                // z editace uživatelsky povolena
                if (AdpParams.JePovolenaUzivatelskaPrekontace == GEPovoleniUzivatelskePredkontace.Nepovoleno)
                {
                    // nelze zobrazit uživatelké předkontace
                    if (filtrDat == GEVyberPredkontaci.PouzeVlastni)
                        throw new GNonFatalException(30200184, 30250208);
                    // With a paid certificate and user templates disabled, asking for own
                    // templates is an error, and any other request is narrowed to public ones.
                    // Without a paid certificate, the request is used as sent.
                    filtrDat = GEVyberPredkontaci.VsechnyVerejne;
                }
                else if (AdpParams.JePovolenaUzivatelskaPrekontace == GEPovoleniUzivatelskePredkontace.VlastniAVerejne)
                {
                    // When AdpParams allows own and public templates, a request for foreign
                    // templates becomes VsechnyNeuzivatelske, which the owner filter treats as
                    // public only.
                    if (filtrDat == GEVyberPredkontaci.Cizi)
                        filtrDat = GEVyberPredkontaci.VsechnyNeuzivatelske; // vse co muzu videt
                }
            }

            GWhereBuilder wb = new GWhereBuilder();
            string sql;
            string order;
            // The book passed here is the current book, while the variant comes from the request.
            PodminkyProSeznamPredkontaci(filtrDat, idUctKnihy, ixsVariant, out sql, out order, ref wb);

            itms.Data = FillDto<GSeznamPredkontaciDto>(sql, wb, order);

            foreach (var itm in itms.Data)
            {
                // vlastnictvi is derived by comparing each row's owner with the session function
                // and with the public function.
                if (itm.ixs_fun == SessionInfo.IxsFun)
                    itm.vlastnictvi = GEVlastnikPredkontaci.Vlastni;
                else if (itm.ixs_fun == VerejnaFunkce)
                    itm.vlastnictvi = GEVlastnikPredkontaci.Verejne;
                else
                    itm.vlastnictvi = GEVlastnikPredkontaci.Cizi;

                // TrimValuesForUser is applied to every returned item after its ownership is set.
                itm.TrimValuesForUser();
            }

            return itms;
        }
        private DataTable Trans_GetSeznamPredkontaci(GEkoIAVolbaAlgoritmuPre algoritmus, GEVyberPredkontaci filtrDat)
        {
            // A null algorithm falls back to the plain list in the current context. Otherwise this
            // method builds its own query with optional favourite and frequency columns.
            string sql = "SELECT d.ixs_kon code, d.aktivita, kod, zkratka, d.nazev, d.poznamka, d.dat_od, d.dat_do, typ_kon, d.k_v";
            sql += ",d.ixs_fun,(SELECT nazev from vas.ginsfun f WHERE f.ixs_fun = d.ixs_fun) vlastnik";

            // pokud neni vyplnen algoritmus vrati se vsechny predkontace
            if (algoritmus == null)
                return GetSeznamPredkontaci(filtrDat, false);


            // The favourite flag is computed as in the plain list, so favourites can sort ahead of
            // frequency.
            if (this.IsUseFavoriteItems)
                sql += ", CASE WHEN (SELECT 1 FROM " + TableNameFavorite + " f WHERE d.ixs_kon = f.ixs_kon AND f.ixs_fun='" + SessionInfo.IxsFun + "' AND f.typ_ag=" + SessionInfo.TypAg + ") IS NULL THEN 0 ELSE 1 END AS favorite ";

            if (algoritmus.TriditDleCetnosti)
            {
                // Frequency sorting uses a correlated subquery that sums the chosen counters over
                // the status rows of this template. The rows are restricted to the agenda type and
                // to whichever of function, referent, book, document type and drd the algorithm
                // enables.
                GUctWhereBuilder wb = new GUctWhereBuilder();
                wb.Add("typ_ag=?", new IGDbType[] { SessionInfo.TypAg });//typ agendy

                if (algoritmus != null)
                {
                    if (algoritmus.IsUseFunkce)
                        wb.Add("ixs_fun=?", new IGDbType[] { algoritmus.Funkce });
                    if (algoritmus.IsUseReferent)
                        wb.Add("ixs_ref=?", new IGDbType[] { algoritmus.Referent });
                    if (algoritmus.IsUseKniha)
                        wb.Add("ixp_den=?", new IGDbType[] { algoritmus.Kniha });
                    if (algoritmus.IsUseTypDokladu)
                        wb.Add("ixs_typ=?", new IGDbType[] { algoritmus.TypDokladu });
                    if (algoritmus.IsUseDRD)
                        wb.Add("drd=?", new IGDbType[] { algoritmus.DRD });
                }


                string poddotaz = "";
                // CasoveRozliseni 20 sums months 1–2, 30 sums months 1–3, 50 sums all twelve, and
                // any other value uses the total cetnost. For example, 30 gives
                // SUM(cetnost_mesic1+cetnost_mesic2+cetnost_mesic3).
                string field = "cetnost";
                if (algoritmus.CasoveRozliseni == 20)
                    field = "cetnost_mesic1+cetnost_mesic2";
                else if (algoritmus.CasoveRozliseni == 30)
                    field = "cetnost_mesic1+cetnost_mesic2+cetnost_mesic3";
                else if (algoritmus.CasoveRozliseni == 50)
                    field = "cetnost_mesic1+cetnost_mesic2+cetnost_mesic3+cetnost_mesic4+cetnost_mesic5+cetnost_mesic6+cetnost_mesic7+cetnost_mesic8+cetnost_mesic9+cetnost_mesic10+cetnost_mesic11+cetnost_mesic12";
                // NVL on Oracle and COALESCE otherwise, so a template with no status row gets
                // pocet 0 rather than NULL and sorts after used ones under pocet DESC.
                if (LoginInfo.DatabaseType == GCommon.DatabaseType.Oracle)
                    poddotaz = " (SELECT NVL(SUM(" + field + "),0) AS pocet FROM " + TableStatus + " h WHERE d.ixs_kon = h.ixs_kon";
                else
                    poddotaz = " (SELECT COALESCE(SUM(" + field + "),0) AS pocet FROM " + TableStatus + " h WHERE d.ixs_kon = h.ixs_kon";


                //typ agendy
                poddotaz += " AND " + wb.Where;
                // The subquery's conditions are taken from wb.Where and closed with a parenthesis
                // before the pocet alias.
                sql += "," + poddotaz + ") AS pocet ";
            }


            sql += " FROM " + TableNameHead + " d ";
            GWhereBuilder wbV = new GWhereBuilder();
            // Here the variant filter runs before the owner filter and receives GString.Null as
            // the variant. With variants in use and no book, only unlinked typ_kon 10 templates
            // remain.
            sql = FiltrNaVarianty(filtrDat, EkoParams.IxpDen, GString.Null, sql, wbV);

            FiltrDleTypuSablon(filtrDat, wbV);
            wbV.Add("d.aktivita = 100");
            

            // As in the plain list, only active templates with at least one detail row are kept.
            wbV.Add(" EXISTS (SELECT 1 FROM " + TableNameDetail + " detail WHERE detail.ixs_kon = d.ixs_kon)");

            DataTable dt = new DataTable();

            // Favourites come first, then pocet DESC when sorting by frequency, then nazev. With
            // both options the order is " ORDER BY favorite DESC,pocet DESC,nazev".
            string order = " ORDER BY ";

            if (this.IsUseFavoriteItems)
                order += "favorite DESC,";
            if (algoritmus.TriditDleCetnosti)
                order += "pocet DESC,";
            if (order.EndsWith("BY ") || order.EndsWith(","))
                order += "nazev";
            else
                order += ",nazev";

            // Unlike the plain list, the WHERE text comes from wbV.Where and is joined into the
            // statement. The fill call then gets only the finished SQL text.
            sql += " WHERE " + wbV.Where + order;
            try
            {
                FillDataTable(dt, sql);
            }
            catch (GException ex)
            {
                // Fill errors are wrapped, with separate first codes for GException and other
                // exceptions.
                throw new GNonFatalException(30200048, 30250017, ex);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(30200018, 30250017, e);
            }
            return dt;
        }

        private GUctRozdkonDataSet.SeznamDataTable Trans_GetRadkyPredkontace(GString ixs_kon)
        {
            GWhereBuilder wb;
            // The helper returns the select and the condition builder separately so the DataTable
            // and DTO reads share one column list.
            string sql = WhereProSeznamRadku(ixs_kon, out wb);

            GUctRozdkonDataSet.SeznamDataTable dt = new GUctRozdkonDataSet.SeznamDataTable();
            FillDataTable(dt, sql, wb, " ORDER BY radek ASC");
            
            return dt;
        }


        private List<GUctRozdkonDto> Trans_GetRadkyPredkontaceDto(GString ixs_kon)
        {
            GWhereBuilder wb;
            string sql = WhereProSeznamRadku(ixs_kon, out wb);
            
            // Ordering by radek ascending keeps the DTOs in the order the save path numbered them.
            return FillDto<GUctRozdkonDto>(sql, wb, " ORDER BY radek ASC");
        }


        private string WhereProSeznamRadku(GString ixs_kon, out GWhereBuilder wb)
        {
            // The item columns are a fixed list here, whereas the save path derives them from
            // SortedEkoCfuSet. sml_t is selected only for session agenda type 40.
            string sql = "SELECT ixs_kon, radek, uea_t, ueb_t, uec_t, ued_t, uee_t, uef_t, ueg_t, ueh_t, uei_t, uej_t, "+
                "te0_t, te1_t, te2_t, te3_t, te4_t, c0_t, c1_t, naz_t, nks_t" + 
                (SessionInfo.TypAg == 40 ? ",sml_t " : "");
            sql += " FROM " + TableNameDetail + " d";
            wb = new GWhereBuilder();
            // The only condition is the header key, so every stored row of that template is
            // returned, whatever the header's activity state.
            wb.Add("ixs_kon = ?", new IGDbType[] { ixs_kon });
            return sql;
        }






        #endregion

        #endregion
    }
}
