/*
 * Answers month-level questions about the accounting period table vas.uctsobd: which months of a
 * year are open for posting, what activity and approval state a month has, and whether a posting
 * key may be booked into its month. Each query has three layers. An explicit interface method
 * forces a new transaction. A public method optionally reinitialises the server context, wraps
 * unexpected exceptions and disconnects. A Trans_ method builds the filter and runs SQL in
 * whatever context is current. Most filters take the licence from SessionInfo and the company,
 * centre and year from EkoParams, so those must be set before any Trans_ call. The two
 * KontrolaAktivityUcetnihoObdobi overloads instead read state for an explicit GSUctsobdKey and
 * turn it into errors or a question, and an abstract base for closing agendas adds a title lookup
 * with the same wrapper.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Telvovio.General.GeneratedBy;
using System.Data;
using Telvovio.Uct.Interface;

namespace Telvovio.Eko.Server
{
#pragma warning disable RCS1102 // Make class static.

    /// <summary>
    /// Služby na práci s uzavřenými měsíci a obdobím účetní závěrky (tabulka UCTSOBD).
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Není splněno, protože photoshapi generuje příliš dlouhé přednastavené komentáře.")]
    public class GUctsobd : GEkoBaseAppLogic, IGUctsobd, ELDENIAServerGenerator482
    {
        #region NewVersion

        #region New 1.0

        /// <summary>
        /// Interface callers always pass newTransaction true, so the call opens its own server
        /// context and closes the connection when done; code already running inside a context
        /// should call the public overload with the default false instead.
        /// </summary>
        GDataTable IGUctsobd.GetSeznamOtevrenychMesicuINU(GString ico, GString ucs)
        {
            return GetSeznamOtevrenychMesicuINU(ico, ucs, true);
        }

        /// <summary>
        /// Vrací kolekci volných (otevřených) měsíců pro parametry.
        /// </summary>
        /// <param name="ico">Ičo.</param>
        /// <param name="ucs">Účetní středisko.</param>
        /// <returns>kolekce volných (otevřených) měsíců.</returns>
        public GDataTable GetSeznamOtevrenychMesicuINU(GString ico, GString ucs, bool newTransaction = false)
        {
            try
            {
                // Only a new transaction reinitialises the server context; with false the Trans_
                // method runs on the caller's context and connection unchanged, which is how one
                // service call can chain several of these queries.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetSeznamOtevrenychMesicuINU(ico, ucs);
            }
            catch (GException)
            {
                // GException and its subclasses pass through untouched so their message codes
                // reach the client; any other exception is wrapped by GetUnexpectedException
                // before leaving the service.
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Disconnect mirrors the reinit: only the call that opened the context closes it,
                // and the finally block makes that happen on success and on failure alike.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrací kolekci volných (otevřených) měsíců pro parametry.
        /// </summary>
        /// <param name="ico">Ičo.</param>
        /// <param name="ucs">Účetní středisko.</param>
        /// <returns>kolekce volných (otevřených) měsíců.</returns>
        public GDataTable Trans_GetSeznamOtevrenychMesicuINU(GString ico, GString ucs)
        {
            // The table ends up with a single column mesic, one row per distinct month, in
            // ascending order; an empty table means no month of the year is open.
            GDataTable dtMesice = new GDataTable();

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("lic = ?", SessionInfo.LicAdr);
            wb.Add("ico = ?", ico);
            // A null or blank centre drops the ucs condition, so months open in any centre of the
            // company are merged; for example month 3 open only in one centre still appears once
            // thanks to DISTINCT.
            if (!ucs.IsNullOrWhiteSpace)
            {
                wb.Add("ucs = ?", ucs);
            }
            // The year always comes from EkoParams, even though company and centre are passed in
            // as arguments.
            wb.Add("rok = ?", EkoParams.Rok);
            // Open months are those neither approved nor inactive, in which posting needs no
            // permission in either mode.
            wb.Add("priz_schv = 0");
            wb.Add("akt_obd = 100");

            // The builder's conditions are joined into the WHERE clause between the SELECT and the
            // ORDER BY, with the ? placeholders bound in the order they were added.
            FillDataTable(dtMesice, "SELECT DISTINCT(mesic) FROM vas.uctsobd", wb, "ORDER BY mesic");
            return dtMesice;
        }

        #endregion New 1.0

        #region New 6.0

        /// <summary>
        /// Same forced-new-transaction entry as the other interface methods; the flag is passed
        /// straight through to the filter choice.
        /// </summary>
        GServiceListResponse<GUctMesciObdobiDto> IGUctsobd.ListNew(bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            return ListNew(povolenoUctovaniDoUzavrenehoObdobi, true);
        }

        /// <summary>
        /// Load months scoped to UCS + year.
        /// </summary>
        public GServiceListResponse<GUctMesciObdobiDto> ListNew(bool povolenoUctovaniDoUzavrenehoObdobi, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ListNew(povolenoUctovaniDoUzavrenehoObdobi);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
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
        /// Load months scoped to UCS + year.
        /// </summary>
        private GServiceListResponse<GUctMesciObdobiDto> Trans_ListNew(bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            // Typed counterpart of Trans_GetSeznamOtevrenychMesicuVloz: column mesic is selected
            // under the alias mesic so Execute can fill GUctMesciObdobiDto items.
            GSelectBuilder sb = new GSelectBuilder();
            sb.Add("mesic", "mesic");
            sb.Where("lic = ?", SessionInfo.LicAdr);
            sb.Where("ico = ?", EkoParams.Ico);
            sb.Where("ucs = ?", EkoParams.Ucs);
            sb.Where("rok = ?", EkoParams.Rok);

            // When receives the flag with the approval filter first and the activity filter
            // second, the same pair the GWhereBuilder variants add with if/else, where the
            // approval filter goes with true; only one of the two conditions is applied, unlike
            // the INU query that requires both.
            sb = sb.When(povolenoUctovaniDoUzavrenehoObdobi,
                 s => s.Where("priz_schv = 0"),
                 s => s.Where("akt_obd = 100"));

            // Distinct is needed because one month can occur in several rows of uctsobd, for
            // example under different drd values, and the caller wants each month once.
            sb.Distinct()
                .From("vas.uctsobd", "uctsobd")
                .OrderBy("mesic");

            // The query runs on the Database of the current context, which the wrapper has set up
            // when newTransaction was true.
            return new GServiceListResponse<GUctMesciObdobiDto>(sb.Execute<GUctMesciObdobiDto>(Database));
        }

        /// <summary>
        /// Interface entry with a new transaction; the year argument is forwarded unchanged.
        /// </summary>
        GServiceListResponse<GUctMesciObdobiDto> IGUctsobd.ListOpenMonthsByYear(GInt16 rok, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            return ListOpenMonthsByYear(rok, povolenoUctovaniDoUzavrenehoObdobi, true);
        }

        /// <summary>
        /// Load months for explicit UCS + explicit year.
        /// </summary>
        public GServiceListResponse<GUctMesciObdobiDto> ListOpenMonthsByYear(GInt16 rok, bool povolenoUctovaniDoUzavrenehoObdobi, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ListOpenMonthsByYear(rok, povolenoUctovaniDoUzavrenehoObdobi);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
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
        /// Load months for explicit UCS + explicit year.
        /// </summary>
        private GServiceListResponse<GUctMesciObdobiDto> Trans_ListOpenMonthsByYear(GInt16 rok, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            GSelectBuilder sb = new GSelectBuilder();
            sb.Add("mesic", "mesic");
            sb.Where("lic = ?", SessionInfo.LicAdr);
            sb.Where("ico = ?", EkoParams.Ico);
            sb.Where("ucs = ?", EkoParams.Ucs);
            // Only the year differs from Trans_ListNew: it comes from the argument rather than
            // EkoParams, while company and centre are still taken from EkoParams.
            sb.Where("rok = ?", rok);

            sb = sb.When(povolenoUctovaniDoUzavrenehoObdobi,
                 s => s.Where("priz_schv = 0"),
                 s => s.Where("akt_obd = 100"));

            sb.Distinct()
                .From("vas.uctsobd", "uctsobd")
                .OrderBy("mesic");

            return new GServiceListResponse<GUctMesciObdobiDto>(sb.Execute<GUctMesciObdobiDto>(Database));

        }

        /// <summary>
        /// Interface entry with a new transaction for the DataTable variant of ListNew.
        /// </summary>
        GDataTable IGUctsobd.GetSeznamOtevrenychMesicuVloz(bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            return GetSeznamOtevrenychMesicuVloz(povolenoUctovaniDoUzavrenehoObdobi, true);
        }

        /// <summary>
        /// Vrací kolekci volných (otevřených) měsíců pro parametry.
        /// </summary>
        public GDataTable GetSeznamOtevrenychMesicuVloz(bool povolenoUctovaniDoUzavrenehoObdobi, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetSeznamOtevrenychMesicuVloz(povolenoUctovaniDoUzavrenehoObdobi);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion New 6.0

        #region New 9.0
        /// <summary>
        /// Vrací kolekci volných (otevřených) měsíců pro parametry.
        /// </summary>
        public GDataTable Trans_GetSeznamOtevrenychMesicuVloz(bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            GDataTable dtMesice = new GDataTable();

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("lic = ?", SessionInfo.LicAdr);
            wb.Add("ico = ?", EkoParams.Ico);
            wb.Add("ucs = ?", EkoParams.Ucs);
            wb.Add("rok = ?", EkoParams.Rok);
            // Worked case: with the flag true a month with priz_schv 0 and akt_obd 50 is listed,
            // because only the approval flag is tested; with the flag false the same month is left
            // out, because only akt_obd = 100 qualifies.
            if (povolenoUctovaniDoUzavrenehoObdobi)
                wb.Add("priz_schv = 0");
            else
                wb.Add("akt_obd = 100");

            // DISTINCT folds the several rows one month can have into one result row.
            FillDataTable(dtMesice, "SELECT DISTINCT(mesic) FROM vas.uctsobd", wb, "ORDER BY mesic");
            return dtMesice;
        }

        #endregion New 9.0

        #region New 14.0

        /// <summary>
        /// Interface entry with a new transaction; drd selects the document type whose months are
        /// listed.
        /// </summary>
        GServiceListResponse<GUctMesciObdobiDto> IGUctsobd.ListUpdate(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            return ListUpdate(drd, povolenoUctovaniDoUzavrenehoObdobi, true);
        }

        public GServiceListResponse<GUctMesciObdobiDto> ListUpdate(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ListUpdate(drd, povolenoUctovaniDoUzavrenehoObdobi);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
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
        /// Month list for a single document type, typed as DTOs; GetSeznamOtevrenychMesicuOprav
        /// returns the same rows as a DataTable.
        /// </summary>
        private GServiceListResponse<GUctMesciObdobiDto> Trans_ListUpdate(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            // The document type is mandatory; a null drd throws GArgumentNullException before any
            // SQL runs.
            if (drd.IsNull)
            {
                throw new GArgumentNullException(30200160, 30250129, nameof(drd));
            }

            GSelectBuilder sb = new GSelectBuilder();
            sb.Add("mesic", "mesic");
            sb.Where("lic = ?", SessionInfo.LicAdr);
            sb.Where("ico = ?", EkoParams.Ico);
            sb.Where("ucs = ?", EkoParams.Ucs);
            sb.Where("rok = ?", EkoParams.Rok);
            sb.Where("drd = ?", drd);

            sb = sb.When(povolenoUctovaniDoUzavrenehoObdobi,
                 s => s.Where("priz_schv = 0"),
                 s => s.Where("akt_obd = 100"));

            // Unlike ListNew no Distinct is applied, so if several rows match a month for the same
            // drd they come back as separate items.
            sb.From("vas.uctsobd", "uctsobd")
                .OrderBy("mesic");

            return new GServiceListResponse<GUctMesciObdobiDto>(sb.Execute<GUctMesciObdobiDto>(Database));
        }
        /// <summary>
        /// Interface entry with a new transaction for the DataTable variant of ListUpdate.
        /// </summary>
        GDataTable IGUctsobd.GetSeznamOtevrenychMesicuOprav(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            return GetSeznamOtevrenychMesicuOprav(drd, povolenoUctovaniDoUzavrenehoObdobi, true);
        }
        public GDataTable GetSeznamOtevrenychMesicuOprav(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetSeznamOtevrenychMesicuOprav(drd, povolenoUctovaniDoUzavrenehoObdobi);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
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
        /// Vrací kolekci volných (otevřených) měsíců pro parametry.
        /// </summary>
        /// <param name="drd">Druh dokladu.</param>
        public GDataTable Trans_GetSeznamOtevrenychMesicuOprav(GInt16 drd, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            // Same null guard as Trans_ListUpdate but with its own message code, so the two entry
            // points can be told apart in the error.
            if (drd.IsNull)
            {
                throw new GArgumentNullException(30200157, 30250129, nameof(drd));
            }

            GDataTable dtMesice = new GDataTable();
            GWhereBuilder wb = new GWhereBuilder();

            wb.Add("lic = ?", SessionInfo.LicAdr);
            wb.Add("ico = ?", EkoParams.Ico);
            wb.Add("ucs = ?", EkoParams.Ucs);
            wb.Add("rok = ?", EkoParams.Rok);
            wb.Add("drd = ?", drd);
            if (povolenoUctovaniDoUzavrenehoObdobi)
            {
                wb.Add("priz_schv = 0");
            }
            else
            {
                wb.Add("akt_obd = 100");
            }

            // Plain SELECT without DISTINCT, matching Trans_ListUpdate row for row.
            FillDataTable(dtMesice, "SELECT mesic FROM vas.uctsobd", wb, "ORDER BY mesic");
            return dtMesice;
        }

        /// <summary>
        /// Interface entry with a new transaction; both out values come from the Trans_ method.
        /// </summary>
        void IGUctsobd.GetStavObdobiUct(GInt16 kontrolovanyMesic, out GInt16 aktivita, out GInt16 schvaleni)
        {
            GetStavObdobiUct(kontrolovanyMesic, out aktivita, out schvaleni, true);
        }

        /// <summary>
        /// Vrací aktivitu obdobi a priznak schvaleni pro dany mesic.
        /// </summary>
        /// <param name="kontrolovanyMesic">Kontrolovany mesic.</param>
        /// <param name="aktivita">Aktivita mesice.</param>
        /// <param name="schvaleni">Priznak schvaleni.</param>
        public void GetStavObdobiUct(GInt16 kontrolovanyMesic, out GInt16 aktivita, out GInt16 schvaleni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_GetStavObdobiUct(kontrolovanyMesic, out aktivita, out schvaleni);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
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
        /// Vrací aktivitu obdobi a priznak schvaleni pro dany mesic.
        /// </summary>
        /// <param name="kontrolovanyMesic">Kontrolovany mesic.</param>
        /// <param name="aktivita">Aktivita mesice.</param>
        /// <param name="schvaleni">Priznak schvaleni.</param>
        public void Trans_GetStavObdobiUct(GInt16 kontrolovanyMesic, out GInt16 aktivita, out GInt16 schvaleni)
        {
            // A null month is rejected with the literal "měsíc" as the reported parameter name
            // rather than nameof.
            if (kontrolovanyMesic.IsNull)
            {
                throw new GArgumentNullException(30200158, 30250130, "měsíc");
            }

            // Out parameters must be assigned inside the method; these new instances are what
            // SelectImmediate is handed, in the column order akt_obd, priz_schv.
            aktivita = new GInt16();
            schvaleni = new GInt16();

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("lic = ?", SessionInfo.LicAdr);
            wb.Add("ico = ?", EkoParams.Ico);
            wb.Add("ucs = ?", EkoParams.Ucs);
            wb.Add("rok = ?", EkoParams.Rok);
            wb.Add("mesic = ?", kontrolovanyMesic);

            // There is no drd condition here, so DISTINCT merges the rows of all document types;
            // if they differ in state the query yields more than one pair.
            SelectImmediate("SELECT DISTINCT akt_obd,priz_schv FROM vas.uctsobd", wb, aktivita, schvaleni);
        }

        /// <summary>
        /// Struktura pro identifikaci obdobi.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Je použit standardní GObject.Equals")]
        public struct GSUctsobdKey
        {
#pragma warning disable CA1051 // Do not declare visible instance fields

            /// <summary>
            /// The six fields correspond one to one to the columns lic, ico, ucs, rok, mesic and
            /// drd that GetAktivitaUcetnihoObdobi filters on, so the key identifies one document
            /// type in one month rather than relying on session or EkoParams values.
            /// </summary>
            public GString licence;
            public GString ico;
            public GString ucetniStredisko;
            public GInt16 rok;
            public GInt16 mesic;
            public GInt16 druhDokladu;

#pragma warning restore CA1051 // Do not declare visible instance fields
        }

        /// <summary>
        /// Validates the key's month and throws on any violation; lastCode works as a one-shot
        /// bypass, so a caller that caught one of these exceptions and calls again with its code is
        /// let through once.
        /// </summary>
        public void KontrolaAktivityUcetnihoObdobi(GSUctsobdKey key, ref int? lastCode, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            // Only a null lastCode performs the check; every non-null value skips the database
            // read entirely.
            if (!lastCode.HasValue)
            {
                GInt16 aktivitaObdobi = new GInt16();
                GInt16 priznakSchvaleni = new GInt16();

                GetAktivitaUcetnihoObdobi(key, out aktivitaObdobi, out priznakSchvaleni);

                // No matching row, or a row with a null state column, raises 30100361 with the
                // month and year of the key formatted as month/year.
                if (aktivitaObdobi == (GInt16)null || aktivitaObdobi.IsNull ||
                    priznakSchvaleni == (GInt16)null || priznakSchvaleni.IsNull)
                {
                    throw new GErrorException(30100361, 30250131, $"{key.mesic}/{key.rok}");
                }

                Log.Debug("povolenoUctovaniDoUzavrenehoObdobi - uct_rad_uzmo : {0}", povolenoUctovaniDoUzavrenehoObdobi);
                // Any nonzero priz_schv counts as approved (posting forbidden), while only akt_obd
                // exactly 100 counts as an active period.
                bool OdZakazano = priznakSchvaleni != 0;
                Log.Debug("priznakSchvaleni : {0}", priznakSchvaleni);
                bool OdOtevreno = aktivitaObdobi == 100;
                Log.Debug("aktivitaObdobi : {0}", aktivitaObdobi);


                //
                //   Účtování do označeného období vyžaduje povolení
                //   Povolit?
                //
                if (povolenoUctovaniDoUzavrenehoObdobi && !OdZakazano && !OdOtevreno)
                {
                    // With posting into closed periods allowed, an unapproved but inactive month
                    // raises the question 30100424 instead of an error, for example priz_schv 0
                    // with akt_obd 50.
                    throw new GQuestionException(30100424, 30250132);
                }
                // Approved months stay forbidden even when posting into closed periods is allowed.
                if (povolenoUctovaniDoUzavrenehoObdobi && OdZakazano)
                {
                    //
                    //	 V tomto období je účtování zakázáno
                    //
                    throw new GErrorException(30100362, 30250133);
                }
                // Same prohibition without the permission, under a separate code so the two modes
                // stay distinguishable.
                if (!povolenoUctovaniDoUzavrenehoObdobi && OdZakazano)
                {
                    //
                    //	 V tomto období je účtování zakázáno
                    //
                    throw new GErrorException(30100363, 30250134);
                }
                // Without the permission an unapproved but inactive month is an error rather than
                // a question; with priz_schv 0 and akt_obd 100 neither mode throws.
                if (!povolenoUctovaniDoUzavrenehoObdobi && !OdOtevreno)
                {
                    //
                    //	  Účtuje se do neaktivního období.
                    //
                    throw new GErrorException(30100364, 30250135);
                }
            }
            else if (lastCode ==30100361 || 
                lastCode == 30100362 || lastCode == 30100363 || lastCode == 30100364 ||
                lastCode == 30100424)
            {
                // One of the five codes this method raises is cleared and the check skipped for
                // this call, so the next call with null checks again; any other non-null value
                // also skips the check but stays unchanged.
                lastCode = null;
            }
        }

        /// <summary>
        /// Same rules as the lastCode overload, except that the question case is returned as a
        /// decision message instead of thrown; the error cases still throw, and a returned list
        /// means posting may proceed once any questions are answered.
        /// </summary>
        public List<GTransferMessage> KontrolaAktivityUcetnihoObdobi(GSUctsobdKey key, IGUctDokladNastaveniUcetObd nastaveni, bool povolenoUctovaniDoUzavrenehoObdobi)
        {
            List<GTransferMessage> messages = new List<GTransferMessage>();
            GInt16 aktivitaObdobi = new GInt16();
            GInt16 priznakSchvaleni = new GInt16();

            GetAktivitaUcetnihoObdobi(key, out aktivitaObdobi, out priznakSchvaleni);

            if (aktivitaObdobi == (GInt16)null || aktivitaObdobi.IsNull ||
                priznakSchvaleni == (GInt16)null || priznakSchvaleni.IsNull)
            {
                // The missing-state error here uses its own code, different from the lastCode
                // overload.
                throw new GErrorException(30200407, 30250136, $"{key.mesic}/{key.rok}");
            }

            Log.Debug("povolenoUctovaniDoUzavrenehoObdobi - uct_rad_uzmo : {0}", povolenoUctovaniDoUzavrenehoObdobi);
            bool OdZakazano = priznakSchvaleni != 0;
            Log.Debug("priznakSchvaleni : {0}", priznakSchvaleni);
            bool OdOtevreno = aktivitaObdobi == 100;
            Log.Debug("aktivitaObdobi : {0}", aktivitaObdobi);

            // OtazkaUzavObdobi records that the question was already raised for this settings
            // object; while it is true an unapproved inactive month passes without a message.
            if (!nastaveni.OtazkaUzavObdobi)
            {
                //
                //   Účtování do označeného období vyžaduje povolení
                //   Povolit?
                //
                if (povolenoUctovaniDoUzavrenehoObdobi)
                {
                    if (!OdZakazano && !OdOtevreno)
                    {
                        // The flag is set before the message is built, and the message carries the
                        // same settings object, so a later call with that object skips the
                        // question instead of asking again.
                        nastaveni.OtazkaUzavObdobi = true;
                        GTransferMessage msg = new GTransferMessage("KontrolaAktivityUcetnihoObdobi_que", GResources.GetResourceText(30250137), GETypeTransferMessage.DecisionQuestionMessage)
                        {
                            Nastaveni = nastaveni
                        };
                        messages.Add(msg);
                    }
                }
            }
            // The error checks run regardless of OtazkaUzavObdobi, so an approved month is refused
            // even after the question was answered.
            if (povolenoUctovaniDoUzavrenehoObdobi && OdZakazano)
            {
                //
                //	 V tomto období je účtování zakázáno
                //
                throw new GErrorException(30200408, 30250138);
            }
            if (!povolenoUctovaniDoUzavrenehoObdobi && OdZakazano)
            {
                //
                //	 V tomto období je účtování zakázáno
                //
                throw new GErrorException(30200409, 30250139);
            }
            if (!povolenoUctovaniDoUzavrenehoObdobi && !OdOtevreno)
            {
                //
                //	  Účtuje se do neaktivního období.
                //
                throw new GErrorException(30200410, 30250140);
            }
            // An empty list means the month passed every check without needing a decision.
            return messages;
        }

        /// <summary>
        /// Reads the state of exactly the key's row: licence, company, centre, year, month and drd
        /// all come from the key, and no DISTINCT is used since the drd condition narrows the
        /// match.
        /// </summary>
        private void GetAktivitaUcetnihoObdobi(GSUctsobdKey key, out GInt16 aktivitaObdobi, out GInt16 priznakSchvaleni)
        {
            aktivitaObdobi = new GInt16();
            priznakSchvaleni = new GInt16();

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("lic = ?", key.licence);
            wb.Add("ico = ?", key.ico);
            wb.Add("ucs = ?", key.ucetniStredisko);
            wb.Add("rok = ?", key.rok);
            wb.Add("mesic = ?", key.mesic);
            wb.Add("drd = ?", key.druhDokladu);

            // The new out instances are passed to SelectImmediate in the order akt_obd, priz_schv,
            // the same order the callers read them in.
            SelectImmediate("SELECT akt_obd,priz_schv FROM vas.uctsobd", wb, aktivitaObdobi, priznakSchvaleni);
            // Both values are logged after the read so a failed check can be traced back to the
            // state stored for the key.
            Log.Debug("Aktivita obdobi: " + aktivitaObdobi);
            Log.Debug("Priznak schvaleni: " + priznakSchvaleni);
        }
        #endregion

        #endregion NewVersion
    }

    #region Šablonařina poslední verze (pro přepisování)

    /// <summary>
    /// Obecný předek aplikační logiky agendy uzávěrky.
    /// </summary>
    public abstract class GEkoUzaverkaAgenda : GAppLogic, ELDENIAServerGenerator482
    {
        #region New 515.0

        /// <summary>
        /// Načte data agendy.
        /// </summary>
        /// <returns>Servisní odpověď s daty.</returns>
        public abstract GServiceReadRequest<GEkoAgendaDto> Read();

        #endregion New 515.0

        #region New 356.0

        /// <summary>
        /// Provede uzavření agendy.
        /// </summary>
        public abstract void UzavritAgendu();

        #endregion New 356.0

        #region New 492.0

        /// <summary>
        /// Vrací příznak, zda je možné provést uzavření agendy.
        /// </summary>
        public abstract GPermission PovoleniUzavreniAgendy();

        #endregion New 492.0

        /// <summary>
        /// Vrací práva pro uživatele, zda se mu nabídne ovládací bar.
        /// </summary>
        /// <returns>Povolení k akci agendy.</returns>
        public abstract GEkoAgendaPermissions PovoleniAkciAgendy();

        /// <summary>
        /// Načtení textu záhlaví okna agendy.
        /// </summary>
        /// <param name="newTransaction">if set to <c>true</c> [new transaction].</param>
        /// <returns>Text hlavičky.</returns>
        public GString NactiNazevAgendy(bool newTransaction = false)
        {
            // Same transaction wrapper as the period queries, but with no interface entry point
            // here, so a caller that has no open context must pass true itself.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_NactiNazevAgendy();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        private GString Trans_NactiNazevAgendy()
        {
            // The window title is faze_txt of the vas.gincfaz row matching the session's agenda
            // type and the application's phase, with the two placeholders bound in that order.
            return SelectImmediateString("SELECT faze_txt FROM vas.gincfaz WHERE typ_ag=? AND faze=?", SessionInfo.TypAg, ApplicationInfo.Faze);
        }
    }

    #endregion Šablonařina poslední verze (pro přepisování)
}
