/*
 * Passes one set of item values for the document keyed by ixp to the procedure wrapper
 * gspg_odes_one_02 and returns the change timestamp it reports, behind a family of
 * UlozitOpravitOdeslatZasilku overloads that differ only in which optional arguments they expose.
 * Shorter overloads fill defaults and forward: a missing newTransaction becomes true, missing
 * rezimDoruc, prizFyz and prizEle become 1, null and null, and an unwanted oSDor is received into
 * a local and dropped. Overloads taking both druhZasZach and kombSluzeb meet in one dispatcher at
 * the bottom, which reads the database parameter gin_odes_posslu to pick its next call. The
 * overload that executes the procedure reinitializes the server context before it and disconnects
 * after it when newTransaction is true.
 */
using System;
using System.Security.Principal;

using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Wfl.Interface;
//using Telvovio.General.Precondition;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Deklarace, definice a implementace tridy 'GWfldprj'.
    /// </summary>
    public partial class GWfldprj : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWfldprj
    {
        /// <summary>
        /// Runs gspg_odes_one_02 once with all values and returns the wrapper's dat_zmena. It takes
        /// no kombSluzeb, rezimDoruc, prizFyz or prizEle, so those values never reach the procedure
        /// when the call arrives here.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(GString ixp, GString lic, GInt32 porCislo, GInt16 orig, GInt16 zpusobDor,
            GInt16 druhZas, GInt16 druhZasZach
            , GString idDorucenky, GString ixsEsu, GString licZast, GInt16 porZast, GString st0, GString st1, GString st2
            , GString st3, GString st4, GString st5, GString st6, GString st7, GString esuTxt, GString zastTxt, GDateTime datPod
            , GDateTime datOdes, GDateTime datPotvrz, GString poznamka, GInt16 typObsOb, GString startIxsFun, GString startIxsSu
            , GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor, bool newTransaction)
        {
            // A null or empty ixp is rejected before any context reset or timestamp lookup, so
            // such a call leaves the server context untouched.
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException((int)ExceptionLocation.Wfldprj);

            // With newTransaction the server context is reinitialized here and released in the
            // finally block below; with false neither step runs and the procedure works in
            // whatever context the caller already has.
            if (newTransaction)
                this.ReinitServerContext();

            // A missing datZmena is replaced by DatumPosledniZmenyPisemnosti(ixp, false); this
            // lookup runs after the context reset above, so it uses the fresh context when
            // newTransaction is true.
            if (datZmena == null || datZmena.IsNull)
                datZmena = DatumPosledniZmenyPisemnosti(ixp, false);

            // The wrapper is created outside the try so the catch blocks can read its o_lok_err
            // when building the exception, and the success path can read its output fields after
            // the finally block.
            gspg_odes_one_02 spOne = new gspg_odes_one_02(this.Database);
            try
            {
                // Argument order must match the procedure's parameter list: the session's
                // LogPorCislo first, then newTransaction as 1 or 0, then the caller's values
                // unchanged, then the flags. Each bool becomes 1 for true and 0 for false, except
                // pouzePripravaKOdeslani, which is inverted. For example novaNotOprava true,
                // smazaniZasilky false, zapisDoHistorie true and pouzePripravaKOdeslani true send
                // 1, 0, 1, then textHistorie, then 0.
                spOne.SetInParams(
                    this.SessionInfo.LogPorCislo,
                    newTransaction ? new GInt16(1) : new GInt16(0),
                    ixp, lic, porCislo, orig, zpusobDor, druhZas, druhZasZach, idDorucenky, ixsEsu,
                    licZast, porZast, st0, st1, st2, st3, st4, st5, st6, st7, esuTxt, zastTxt, datPod,
                    datOdes, datPotvrz, poznamka, typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu,
                    datZmOb, datZmena,
                    novaNotOprava ? new GInt16(1) : new GInt16(0),
                    smazaniZasilky ? new GInt16(1) : new GInt16(0),
                    zapisDoHistorie ? new GInt16(1) : new GInt16(0),
                    textHistorie,
                    pouzePripravaKOdeslani ? new GInt16(0) : new GInt16(1)
                );
                // Both SetInParams and Execute sit inside the try, so a failure in either is
                // translated by the catch blocks below.
                spOne.Execute();
            }
            catch (GFatalSplException e)
            {
                // A fatal procedure error becomes GWflServerException whose inner exception
                // carries the trimmed o_lok_err text as its message with the original error nested
                // inside, together with the trimmed ixp and lic and porCislo as text to identify
                // the item.
                throw new GWflServerException((int)ExceptionLocation.Wfldprj2, (int)ProductExceptionLocation.Wfldprj, new Exception((string)spOne.o_lok_err.Trimmed, e)
                    , ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString());
            }
            catch (GNonFatalSplException e)
            {
                // A non-fatal procedure error becomes GNonFatalException under the Nonfatals
                // location, keeping the same o_lok_err wrapping and passing UserErrorText on;
                // unlike the fatal case it carries no ixp, lic or porCislo.
                throw new GNonFatalException((int)ExceptionLocation.Wfldprj3, (int)ProductExceptionLocation.Nonfatals, new Exception((string)spOne.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                // Any other exception is wrapped directly, without o_lok_err, under its own
                // location code so it can be told apart from the two procedure error kinds. The
                // specific clauses must stay above this one, as C# rejects a general catch placed
                // before a more specific one.
                throw new GWflServerException((int)ExceptionLocation.Wfldprj4, (int)ProductExceptionLocation.Wfldprj, e, ixp.BaseValueTrimmed, lic.BaseValueTrimmed, porCislo.ToString());
            }
            finally
            {
                // Runs on success and on every exception path, so a context opened by
                // ReinitServerContext is handed to CondDbDisconnect whether the call succeeds or
                // throws.
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            // Outputs are assigned only on a normal return and come from the wrapper object, read
            // after the disconnect; oSDor is set to 0 on this path regardless of input.
            oPorCislo = spOne.v_por_cislo;
            oLic = spOne.v_lic;
            oSDor = new GInt16(0);

            // The result is read from the wrapper after execution rather than returning the
            // datZmena that was sent or looked up above.
            return spOne.dat_zmena;
        }

        /// <summary>
        /// Exposes druhZasZach and kombSluzeb but hides oSDor; it forwards to the overload that
        /// takes oSDor and newTransaction, which adds the default delivery values before the
        /// dispatcher.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, out GInt32 oPorCislo, out GString oLic
            , bool newTransaction)
        {
            // Only receives the out value so it can be dropped; the callee assigns it.
            GInt16 oSDor = new GInt16();
            // The target overload takes druhZasZach and oSDor.
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas, druhZasZach
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani, out oPorCislo, out oLic, out oSDor
            , newTransaction);
        }

        /// <summary>
        /// Same arguments as the overload that adds default delivery values, with newTransaction
        /// fixed to true, so on the path that reaches the procedure the context is reset before it
        /// and disconnected after it.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor)
        {
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas, druhZasZach
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani, out oPorCislo, out oLic, out oSDor
            , true);
        }

        /// <summary>
        /// Exposes neither oSDor nor newTransaction; forwards with newTransaction true to the
        /// overload that drops oSDor, so a call passes through two more overloads before reaching
        /// the dispatcher.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
          GString ixp, GString lic, GInt32 porCislo, GInt16 orig
          , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
          , GString kombSluzeb, GString idDorucenky, GString ixsEsu
          , GString licZast, GInt16 porZast
          , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
          , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
          , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
          , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
          , bool pouzePripravaKOdeslani, out GInt32 oPorCislo, out GString oLic)
        {
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas, druhZasZach
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani
            , out oPorCislo, out oLic
            , true);
        }

        /// <summary>
        /// Supplies the default delivery values rezimDoruc 1 and null prizFyz and prizEle, then
        /// hands everything to the dispatcher; callers needing other delivery values use the
        /// overloads that take them.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor, bool newTransaction)
        {
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas, druhZasZach
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani
            , new GInt16(1), GInt16.Null, GInt16.Null
            , out oPorCislo, out oLic, out oSDor
            , newTransaction);
        }

        /// <summary>
        /// Takes the three delivery values but neither oSDor nor newTransaction; calls the
        /// dispatcher with true and a local whose out value is dropped.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle
            , out GInt32 oPorCislo, out GString oLic)
        {
            GInt16 oSDor = new GInt16();
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas, druhZasZach
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani
            , rezimDoruc, prizFyz, prizEle
            , out oPorCislo, out oLic, out oSDor
            , true);
        }

        /// <summary>
        /// Like the previous overload but keeps the caller's newTransaction; oSDor is still
        /// dropped.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle
            , out GInt32 oPorCislo, out GString oLic, bool newTransaction)
        {
            GInt16 oSDor = new GInt16();
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas, druhZasZach
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani
            , rezimDoruc, prizFyz, prizEle
            , out oPorCislo, out oLic, out oSDor
            , newTransaction);
        }

        /// <summary>
        /// Returns oSDor to the caller but fixes newTransaction to true when calling the
        /// dispatcher.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle
            , out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor)
        {
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas, druhZasZach
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani
            , rezimDoruc, prizFyz, prizEle
            , out oPorCislo, out oLic, out oSDor
            , true);
        }

        /// <summary>
        /// For callers without druhZasZach: drops oSDor through the local below and forwards to the
        /// next overload, which adds the default delivery values.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, out GInt32 oPorCislo, out GString oLic, bool newTransaction)
        {
            GInt16 iSdor = new GInt16();
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani, out oPorCislo, out oLic, out iSdor
            , newTransaction);
        }

        /// <summary>
        /// Adds rezimDoruc 1 with null prizFyz and prizEle, as the matching overload with
        /// druhZasZach does, and forwards to the overload without druhZasZach that takes those
        /// three values and newTransaction.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, out GInt32 oPorCislo, out GString oLic
            , out GInt16 oSDor, bool newTransaction)
        {
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani
            , new GInt16(1), GInt16.Null, GInt16.Null
            , out oPorCislo, out oLic, out oSDor
            , newTransaction);
        }

        /// <summary>
        /// Takes the delivery values but not newTransaction, and forwards with true to the same
        /// overload without druhZasZach that the previous overload calls.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb
            , GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle
            , out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor)
        {
            return UlozitOpravitOdeslatZasilku(
            ixp, lic, porCislo, orig
            , zpusobDor, druhZas
            , kombSluzeb, idDorucenky, ixsEsu
            , licZast, porZast
            , st0, st1, st2, st3, st4, st5, st6, st7
            , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
            , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
            , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
            , pouzePripravaKOdeslani
            , rezimDoruc, prizFyz, prizEle
            , out oPorCislo, out oLic, out oSDor
            , true);
        }

        /// <summary>
        /// Every overload above that takes both druhZasZach and kombSluzeb ends here. The value of
        /// gin_odes_posslu picks the path: 1 keeps kombSluzeb and the delivery values but drops
        /// druhZasZach; any other value keeps druhZasZach but drops kombSluzeb, rezimDoruc, prizFyz
        /// and prizEle and runs the procedure directly.
        /// </summary>
        public GDateTime UlozitOpravitOdeslatZasilku(
            GString ixp, GString lic, GInt32 porCislo, GInt16 orig
            , GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach
            , GString kombSluzeb, GString idDorucenky, GString ixsEsu
            , GString licZast, GInt16 porZast
            , GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7
            , GString esuTxt, GString zastTxt, GDateTime datPod, GDateTime datOdes, GDateTime datPotvrz, GString poznamka
            , GInt16 typObsOb, GString startIxsFun, GString startIxsSu, GString aktIxsFun, GString aktIxsSu, GDateTime datZmOb, GDateTime datZmena
            , bool novaNotOprava, bool smazaniZasilky, bool zapisDoHistorie, GString textHistorie
            , bool pouzePripravaKOdeslani, GInt16 rezimDoruc, GInt16 prizFyz, GInt16 prizEle
            , out GInt32 oPorCislo, out GString oLic, out GInt16 oSDor, bool newTransaction)
        {
            new GInt16();

            // The parameter is read on each call, with 0 passed as the second argument; anything
            // other than 1 takes the else branch.
            if (this.Configuration.GetDatabaseParameter("gin_odes_posslu", 0) == 1)
            {
                // Example: druhZas 3 and druhZasZach 5 with the parameter at 1 pass druhZas 3 on,
                // while druhZasZach 5 goes no further on this path.
                return UlozitOpravitOdeslatZasilku(
                    ixp, lic, porCislo, orig
                    , zpusobDor, druhZas
                    , kombSluzeb, idDorucenky, ixsEsu
                    , licZast, porZast
                    , st0, st1, st2, st3, st4, st5, st6, st7
                    , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
                    , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
                    , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
                    , pouzePripravaKOdeslani
                    , rezimDoruc, prizFyz, prizEle
                    , out oPorCislo, out oLic, out oSDor
                    , newTransaction);
            }
            else
            {
                // kombSluzeb and the three delivery values end here, so for example a caller's
                // rezimDoruc 2 has no effect on this path, and oSDor comes back as 0 from the
                // executing overload.
                return UlozitOpravitOdeslatZasilku(
                ixp, lic, porCislo, orig
                , zpusobDor, druhZas, druhZasZach
                , idDorucenky, ixsEsu
                , licZast, porZast
                , st0, st1, st2, st3, st4, st5, st6, st7
                , esuTxt, zastTxt, datPod, datOdes, datPotvrz, poznamka
                , typObsOb, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmOb, datZmena
                , novaNotOprava, smazaniZasilky, zapisDoHistorie, textHistorie
                , pouzePripravaKOdeslani
                , out oPorCislo, out oLic, out oSDor
                , newTransaction);
            }
        }
    }
}
