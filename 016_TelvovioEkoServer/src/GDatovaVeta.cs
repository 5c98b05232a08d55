/*
 * Serves code-and-name lookup lists and part names for a record made of the parts uea to uej and
 * te0 to te4, extended by uek to uen and te5 to te9. NapovedaDatoveVety2 and the 24-part
 * TextyRozvrhu check RozsirenaUcetniVeta and take either the 15-part path through gspg_ekorzx_seq5
 * or the 24-part path through gspg_ekorzx_seq6. A lookup runs the procedure, then builds and runs
 * a SELECT from the select, from, where and order pieces it returns, optionally ranked by
 * PlusSelect. Calls with newTransaction true reinitialise the server context and disconnect in
 * finally; nested calls pass false and share the caller's context.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Popis tridy GDatovaVeta
	/// </summary>
	public class GDatovaVeta : GEkoServer, IGDatovaVeta
	{
		#region Konstruktory
		//-------------------------------------------------------------------------------------------------------
		//
		public GDatovaVeta()
		{
		}
		#endregion

		#region Public
		//-------------------------------------------------------------------------------------------------------
		//
        public DataTable NapovedaDatoveVety(
                                            GString val, 
                                            GString ico, 
                                            GInt16 rok, 
                                            GString ixsRoz, 
                                            GInt16 drd, 
                                            GString uea,
                                            GString ueb,
                                            GString uec,
                                            GString ued,
                                            GString uee,
                                            GString uef,
                                            GString ueg,
                                            GString ueh,
                                            GString uei,
                                            GString uej,
                                            GString te0,
                                            GString te1,
                                            GString te2,
                                            GString te3,
                                            GString te4,
                                            GString uek,
                                            GString uel,
                                            GString uem,
                                            GString uen,
                                            GString te5,
                                            GString te6,
                                            GString te7,
                                            GString te8,
                                            GString te9,
                                            GDecimal c0,
                                            GDecimal c1,
                                            GDecimal m0,
                                            GDecimal m1,
                                            GInt16 obstr,
                                            GInt16 kontrol_typ,
                                            TypVetyEnum typVety,
                                            GInt16 uroven_num,
                                            GInt16 rezim,
                                            GEkoCfuSet ekoCfuSet,
                                            GPlusDatovaVeta gplus,
                                            out GInt16 aktZd,
                                            out GString bupSrr,
                                            out GInt16 prizNekumul
                                            )
        {
            // Forwards every argument unchanged to NapovedaDatoveVety2 and fixes newTransaction to
            // true, so a call through this overload reinitialises the server context, commits or
            // rolls back, and disconnects by itself; code that already holds a context can reach
            // the same logic through NapovedaDatoveVety2 with false.
            return NapovedaDatoveVety2 (
                                        val, ico, rok, ixsRoz, drd,
                                        uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                        te0, te1, te2, te3, te4,
                                        uek, uel, uem, uen,
                                        te5, te6, te7, te8, te9,
                                        c0, c1, m0, m1,
                                        obstr, kontrol_typ,
                                        typVety,
                                        uroven_num, rezim, ekoCfuSet, gplus,
                                        out aktZd, out bupSrr, out prizNekumul, true);
        }

        /// <summary>
        /// Chooses between the 24-part and the 15-part lookup from the inherited
        /// RozsirenaUcetniVeta flag and converts TypVetyEnum into the numeric typ_uct the
        /// procedures take; newTransaction defaults to true, so leaving it out behaves like the
        /// overload above.
        /// </summary>
        public DataTable NapovedaDatoveVety2(
                                            GString val, 
                                            GString ico, 
                                            GInt16 rok, 
                                            GString ixsRoz, 
                                            GInt16 drd, 
                                            GString uea,
                                            GString ueb,
                                            GString uec,
                                            GString ued,
                                            GString uee,
                                            GString uef,
                                            GString ueg,
                                            GString ueh,
                                            GString uei,
                                            GString uej,
                                            GString te0,
                                            GString te1,
                                            GString te2,
                                            GString te3,
                                            GString te4,
                                            GString uek,
                                            GString uel,
                                            GString uem,
                                            GString uen,
                                            GString te5,
                                            GString te6,
                                            GString te7,
                                            GString te8,
                                            GString te9,
                                            GDecimal c0,
                                            GDecimal c1,
                                            GDecimal m0,
                                            GDecimal m1,
                                            GInt16 obstr,
                                            GInt16 kontrol_typ,
                                            TypVetyEnum typVety,
                                            GInt16 uroven_num,
                                            GInt16 rezim,
                                            GEkoCfuSet ekoCfuSet,
                                            GPlusDatovaVeta gplus,
                                            out GInt16 aktZd,
                                            out GString bupSrr,
                                            out GInt16 prizNekumul,
                                            bool newTransaction = true
                                            )
        {
            // When the flag is set, all 24 parts go to the seq6 path; when it is clear, uek to uen
            // and te5 to te9 are dropped and only the first 15 parts reach the procedure, so
            // values in those nine parameters then have no effect on the result.
            if(RozsirenaUcetniVeta)
            {
                // The ternary yields a GInt16, so overload resolution picks the protected 24-part
                // NapovedaDatoveVety that takes typ_uct, not the public one that takes
                // TypVetyEnum, which keeps this call from looping back into NapovedaDatoveVety2.
                // TypVetyEnum.Ucetni becomes 40 and any other enum value becomes 50.
                return NapovedaDatoveVety (
                                            val, ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            uek, uel, uem, uen,
                                            te5, te6, te7, te8, te9,
                                            c0, c1, m0, m1,
                                            obstr, kontrol_typ,
                                            typVety == TypVetyEnum.Ucetni ? (GInt16)40 : (GInt16)50,
                                            uroven_num, rezim, ekoCfuSet, gplus,
                                            out aktZd, out bupSrr, out prizNekumul, newTransaction);
            }
            else
            {
                // Same conversion of typVety to 40 or 50, but the argument list has no uek to te9,
                // so resolution lands on the private 15-part overload that runs gspg_ekorzx_seq5;
                // newTransaction is passed through rather than fixed.
                return NapovedaDatoveVety(
                                            val, ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            c0, c1, m0, m1,
                                            obstr, kontrol_typ,
                                            typVety == TypVetyEnum.Ucetni ? (GInt16) 40 : (GInt16) 50,
                                            uroven_num, rezim, ekoCfuSet, gplus,
                                            out aktZd, out bupSrr, out prizNekumul, newTransaction);
            }
        }

        /// <summary>
        /// Takes only the 15 original parts and goes straight to the 15-part path without looking
        /// at RozsirenaUcetniVeta, so even when that flag is set this overload never uses seq6; the
        /// attribute message points callers to the overload that also accepts uek to te9.
        /// </summary>
        [Obsolete("Rozšíření účetní věty - použijte přetížení s uek-te9")]
        public DataTable NapovedaDatoveVety(
                                    GString val, 
                                    GString ico, 
                                    GInt16 rok, 
                                    GString ixsRoz, 
                                    GInt16 drd, 
                                    GString uea,
                                    GString ueb,
                                    GString uec,
                                    GString ued,
                                    GString uee,
                                    GString uef,
                                    GString ueg,
                                    GString ueh,
                                    GString uei,
                                    GString uej,
                                    GString te0,
                                    GString te1,
                                    GString te2,
                                    GString te3,
                                    GString te4,
                                    GDecimal c0,
                                    GDecimal c1,
                                    GDecimal m0,
                                    GDecimal m1,
                                    GInt16 obstr,
                                    GInt16 kontrol_typ,
                                    TypVetyEnum typVety,
                                    GInt16 uroven_num,
                                    GInt16 rezim,
                                    GEkoCfuSet ekoCfuSet,
                                    GPlusDatovaVeta gplus,
                                    out GInt16 aktZd,
                                    out GString bupSrr,
                                    out GInt16 prizNekumul
                                    )
        {
                // Runs in its own transaction because newTransaction is fixed to true; aktZd,
                // bupSrr and prizNekumul come back exactly as the private overload sets them.
                return NapovedaDatoveVety (
                                            val, ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            c0, c1, m0, m1,
                                            obstr, kontrol_typ,
                                            typVety == TypVetyEnum.Ucetni ? (GInt16) 40 : (GInt16) 50,
                                            uroven_num, rezim, ekoCfuSet, gplus,
                                            out aktZd, out bupSrr, out prizNekumul, true);

        }

        //-------------------------------------------------------------------------------------------------------
		//
        [Obsolete("Rozšíření účetní věty - použijte přetížení s uek-te9")]
        public void TextyRozvrhu(
                                GString ico, 
                                GInt16 rok, 
                                GString ixsRoz, 
                                GInt16 drd, 
                                GString uea,
                                GString ueb,
                                GString uec,
                                GString ued,
                                GString uee,
                                GString uef,
                                GString ueg,
                                GString ueh,
                                GString uei,
                                GString uej,
                                GString te0,
                                GString te1,
                                GString te2,
                                GString te3,
                                GString te4,
                                GDecimal c0,
                                GDecimal c1,
                                GDecimal m0,
                                GDecimal m1,
                                TypVetyEnum typVety,
                                out GString nazev_uea,
                                out GString nazev_ueb,
                                out GString nazev_uec,
                                out GString nazev_ued,
                                out GString nazev_uee,
                                out GString nazev_uef,
                                out GString nazev_ueg,
                                out GString nazev_ueh,
                                out GString nazev_uei,
                                out GString nazev_uej,
                                out GString nazev_te0,
                                out GString nazev_te1,
                                out GString nazev_te2,
                                out GString nazev_te3,
                                out GString nazev_te4
                                )
        {
            // starý tvar 
            TextyRozvrhu(ico, rok, ixsRoz, drd, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, c0, c1, m0, m1, typVety,
                        out nazev_uea, out nazev_ueb, out nazev_uec, out nazev_ued, out nazev_uee, out nazev_uef, out nazev_ueg, out nazev_ueh, out nazev_uei, out nazev_uej, out nazev_te0, out nazev_te1, out nazev_te2, out nazev_te3, out nazev_te4, true);
        }

        //-------------------------------------------------------------------------------------------------------
		//
        public void TextyRozvrhu(
                                GString ico, 
                                GInt16 rok, 
                                GString ixsRoz, 
                                GInt16 drd, 
                                GString uea,
                                GString ueb,
                                GString uec,
                                GString ued,
                                GString uee,
                                GString uef,
                                GString ueg,
                                GString ueh,
                                GString uei,
                                GString uej,
                                GString te0,
                                GString te1,
                                GString te2,
                                GString te3,
                                GString te4,
                                GString uek,
                                GString uel,
                                GString uem,
                                GString uen,
                                GString te5,
                                GString te6,
                                GString te7,
                                GString te8,
                                GString te9,                              
                                GDecimal c0,
                                GDecimal c1,
                                GDecimal m0,
                                GDecimal m1,
                                TypVetyEnum typVety,
                                out GString nazev_uea,
                                out GString nazev_ueb,
                                out GString nazev_uec,
                                out GString nazev_ued,
                                out GString nazev_uee,
                                out GString nazev_uef,
                                out GString nazev_ueg,
                                out GString nazev_ueh,
                                out GString nazev_uei,
                                out GString nazev_uej,
                                out GString nazev_te0,
                                out GString nazev_te1,
                                out GString nazev_te2,
                                out GString nazev_te3,
                                out GString nazev_te4,
                                out GString nazev_uek,
                                out GString nazev_uel,
                                out GString nazev_uem,
                                out GString nazev_uen,
                                out GString nazev_te5,
                                out GString nazev_te6,
                                out GString nazev_te7,
                                out GString nazev_te8,
                                out GString nazev_te9
                                )
        {
            // Forwards all 24 parts and all 24 name slots to the overload below with
            // newTransaction true, so this call manages its own server context and disconnects
            // when done.
            TextyRozvrhu(ico, rok, ixsRoz, drd, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, uek, uel, uem, uen, te5, te6, te7, te8, te9, c0, c1, m0, m1, typVety,
                         out nazev_uea, out nazev_ueb, out nazev_uec, out nazev_ued, out nazev_uee, out nazev_uef, out nazev_ueg, out nazev_ueh, out nazev_uei, out nazev_uej, out nazev_te0, out nazev_te1, out nazev_te2, out nazev_te3, out nazev_te4, out nazev_uek, out nazev_uel, out nazev_uem, out nazev_uen, out nazev_te5, out nazev_te6, out nazev_te7, out  nazev_te8, out nazev_te9, true);
         
        }

        //-------------------------------------------------------------------------------------------------------
		//
        public void TextyRozvrhu(
                                GString ico, 
                                GInt16 rok, 
                                GString ixsRoz, 
                                GInt16 drd, 
                                GString uea,
                                GString ueb,
                                GString uec,
                                GString ued,
                                GString uee,
                                GString uef,
                                GString ueg,
                                GString ueh,
                                GString uei,
                                GString uej,
                                GString te0,
                                GString te1,
                                GString te2,
                                GString te3,
                                GString te4,
                                GString uek,
                                GString uel,
                                GString uem,
                                GString uen,
                                GString te5,
                                GString te6,
                                GString te7,
                                GString te8,
                                GString te9,
                                GDecimal c0,
                                GDecimal c1,
                                GDecimal m0,
                                GDecimal m1,
                                TypVetyEnum typVety,
                                out GString nazev_uea,
                                out GString nazev_ueb,
                                out GString nazev_uec,
                                out GString nazev_ued,
                                out GString nazev_uee,
                                out GString nazev_uef,
                                out GString nazev_ueg,
                                out GString nazev_ueh,
                                out GString nazev_uei,
                                out GString nazev_uej,
                                out GString nazev_te0,
                                out GString nazev_te1,
                                out GString nazev_te2,
                                out GString nazev_te3,
                                out GString nazev_te4,
                                out GString nazev_uek,
                                out GString nazev_uel,
                                out GString nazev_uem,
                                out GString nazev_uen,
                                out GString nazev_te5,
                                out GString nazev_te6,
                                out GString nazev_te7,
                                out GString nazev_te8,
                                out GString nazev_te9,
                                bool newTransaction
                                )
        {

            // GException and its subclasses leave this method unchanged; any other exception is
            // turned into a GEkoServerException that carries the original one.
            try
            {
                // Without the extended record the 15-part overload does the work with the same
                // newTransaction value, so context setup, the seq5 procedure call and the
                // disconnect all happen inside that call.
                if ( !RozsirenaUcetniVeta )
                {
                    TextyRozvrhu(ico, rok, ixsRoz, drd, uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, c0, c1, m0, m1, typVety,
                        out nazev_uea, out nazev_ueb, out nazev_uec, out nazev_ued, out nazev_uee, out nazev_uef, out nazev_ueg, out nazev_ueh, out nazev_uei, out nazev_uej, out nazev_te0, out nazev_te1, out nazev_te2, out nazev_te3, out nazev_te4, newTransaction);
                    // Every out parameter must be assigned before a normal return, and the 15-part
                    // call supplies no names for uek to te9, so these nine slots are set to
                    // GString.Null to mark them as having no value.
                    nazev_uek = GString.Null;
                    nazev_uel = GString.Null;
                    nazev_uem = GString.Null;
                    nazev_uen = GString.Null;
                    nazev_te5 = GString.Null;
                    nazev_te6 = GString.Null;
                    nazev_te7 = GString.Null;
                    nazev_te8 = GString.Null;
                    nazev_te9 = GString.Null;
                    // Returning from inside try still runs the finally block below.
                    return;
                }
                // Only the call that owns the transaction reinitialises the server context; a
                // caller passing false keeps its existing context and connection.
                if ( newTransaction )
                {
                    ReinitServerContext ();
                }

                // The seq6 wrapper is created on the current Database, so it runs on whatever
                // connection the context holds at this point.
                gspg_ekorzx_seq6 l_oSp = new gspg_ekorzx_seq6( Database);

                // Arguments go by position: session LogPorCislo, commit mode from
                // ComMode(newTransaction), the identifying values, all 24 parts and c0 to m1, then
                // the slots SpgEkorzxSeq6 fills with obstr, kontrol_typ, typ_uct, uroven_num and
                // rezim. Here obstr and kontrol_typ are 0, typ_uct is 40 for Ucetni and 50
                // otherwise, uroven_num is 24, equal to the number of parts, and rezim is 2.
                l_oSp.SetInParams (SessionInfo.LogPorCislo,
                                            ComMode(newTransaction),
                                            ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            uek, uel, uem, uen, te5, te6, te7, te8, te9,
                                            c0, c1, m0, m1,
                                            (GInt16) 0,
                                            (GInt16) 0,
                                            typVety == TypVetyEnum.Ucetni ? (GInt16) 40 : (GInt16) 50,
                                            24,
                                            2
                                            );

                // The handler sets Cancel for any positive GinErrCode and leaves zero and negative
                // codes alone; the procedure wrappers further down instead set it only for the six
                // codes 20, 40, 50, 60, -50 and -60.
                l_oSp.CheckResult += delegate( object sender, System.ComponentModel.CancelEventArgs e )
                {
                    if ( l_oSp.GinErrCode > 0 )
                    {
                        e.Cancel = true;
                    }
                };
                // The out_nazev fields below are read only after Execute returns without throwing.
                l_oSp.Execute ();

                // Each name field of the wrapper goes to the matching out parameter, in the same
                // order as the input parts, uea through te9.
                nazev_uea = l_oSp.out_nazev_uea;
                nazev_ueb = l_oSp.out_nazev_ueb;
                nazev_uec = l_oSp.out_nazev_uec;
                nazev_ued = l_oSp.out_nazev_ued;
                nazev_uee = l_oSp.out_nazev_uee;
                nazev_uef = l_oSp.out_nazev_uef;
                nazev_ueg = l_oSp.out_nazev_ueg;
                nazev_ueh = l_oSp.out_nazev_ueh;
                nazev_uei = l_oSp.out_nazev_uei;
                nazev_uej = l_oSp.out_nazev_uej;
                nazev_te0 = l_oSp.out_nazev_te0;
                nazev_te1 = l_oSp.out_nazev_te1;
                nazev_te2 = l_oSp.out_nazev_te2;
                nazev_te3 = l_oSp.out_nazev_te3;
                nazev_te4 = l_oSp.out_nazev_te4;
                nazev_uek = l_oSp.out_nazev_uek;
                nazev_uel = l_oSp.out_nazev_uel;
                nazev_uem = l_oSp.out_nazev_uem;
                nazev_uen = l_oSp.out_nazev_uen;
                nazev_te5 = l_oSp.out_nazev_te5;
                nazev_te6 = l_oSp.out_nazev_te6;
                nazev_te7 = l_oSp.out_nazev_te7;
                nazev_te8 = l_oSp.out_nazev_te8;
                nazev_te9 = l_oSp.out_nazev_te9;
            }
            catch ( GException )
            {
                // A GException is rethrown as is, keeping its code and stack, so the catch below
                // does not wrap it a second time.
                throw;
            }
            catch ( Exception e )
            {
                // Any other failure becomes a GEkoServerException with codes 2680081 and 23420043,
                // carrying the original exception.
                throw new GEkoServerException( 2680081, 23420043, e );
            }
            finally
            {
                // The disconnect pairs with the ReinitServerContext done at the top, so it runs
                // only when this call owns the transaction, after success and failure alike.
                if ( newTransaction )
                {
                    CondDbDisconnect();
                }
            }
          
        }

        //-------------------------------------------------------------------------------------------------------
		//
        public void TextyRozvrhu(
                                GString ico, 
                                GInt16 rok, 
                                GString ixsRoz, 
                                GInt16 drd, 
                                GString uea,
                                GString ueb,
                                GString uec,
                                GString ued,
                                GString uee,
                                GString uef,
                                GString ueg,
                                GString ueh,
                                GString uei,
                                GString uej,
                                GString te0,
                                GString te1,
                                GString te2,
                                GString te3,
                                GString te4,                                
                                GDecimal c0,
                                GDecimal c1,
                                GDecimal m0,
                                GDecimal m1,
                                TypVetyEnum typVety,
                                out GString nazev_uea,
                                out GString nazev_ueb,
                                out GString nazev_uec,
                                out GString nazev_ued,
                                out GString nazev_uee,
                                out GString nazev_uef,
                                out GString nazev_ueg,
                                out GString nazev_ueh,
                                out GString nazev_uei,
                                out GString nazev_uej,
                                out GString nazev_te0,
                                out GString nazev_te1,
                                out GString nazev_te2,
                                out GString nazev_te3,
                                out GString nazev_te4,                                
                                bool newTransaction
                                )
        {

            // Same structure as the 24-part overload but over the 15 original parts and
            // gspg_ekorzx_seq5; the 24-part overload also lands here when RozsirenaUcetniVeta is
            // false.
            try
            {
                // A fresh server context is set up only for a call that owns its transaction.
                if ( newTransaction )
                {
                    ReinitServerContext ();
                }

                // The seq5 wrapper carries 15 input parts and 15 out_nazev fields, one per part.
                gspg_ekorzx_seq5 l_oSp = new gspg_ekorzx_seq5( Database);

                // Same positional layout as the seq6 call, with obstr and kontrol_typ 0, typ_uct
                // 40 or 50 from typVety, uroven_num 15 to match the part count, and rezim 2.
                l_oSp.SetInParams (SessionInfo.LogPorCislo,
                                            ComMode(newTransaction),
                                            ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            c0, c1, m0, m1,
                                            (GInt16) 0,
                                            (GInt16) 0,
                                            typVety == TypVetyEnum.Ucetni ? (GInt16) 40 : (GInt16) 50,
                                            15,
                                            2
                                            );

                // Cancel is set for any positive GinErrCode, as in the 24-part overload.
                l_oSp.CheckResult += delegate( object sender, System.ComponentModel.CancelEventArgs e )
                {
                    if ( l_oSp.GinErrCode > 0 )
                    {
                        e.Cancel = true;
                    }
                };
                l_oSp.Execute ();



                // Copies the 15 names in input order; the other values the procedure returns are
                // not passed on by this method.
                nazev_uea = l_oSp.out_nazev_uea;
                nazev_ueb = l_oSp.out_nazev_ueb;
                nazev_uec = l_oSp.out_nazev_uec;
                nazev_ued = l_oSp.out_nazev_ued;
                nazev_uee = l_oSp.out_nazev_uee;
                nazev_uef = l_oSp.out_nazev_uef;
                nazev_ueg = l_oSp.out_nazev_ueg;
                nazev_ueh = l_oSp.out_nazev_ueh;
                nazev_uei = l_oSp.out_nazev_uei;
                nazev_uej = l_oSp.out_nazev_uej;
                nazev_te0 = l_oSp.out_nazev_te0;
                nazev_te1 = l_oSp.out_nazev_te1;
                nazev_te2 = l_oSp.out_nazev_te2;
                nazev_te3 = l_oSp.out_nazev_te3;
                nazev_te4 = l_oSp.out_nazev_te4;
              
            }
            catch ( GException )
            {
                // GException passes through unwrapped.
                throw;
            }
            catch ( Exception e )
            {
                // Other exceptions are wrapped with first code 23400109, which differs from the
                // 2680081 of the 24-part overload, while the second code 23420043 is the same in
                // both.
                throw new GEkoServerException( 23400109, 23420043, e );
            }
            finally
            {
                // Disconnects only when this call reinitialised the context.
                if ( newTransaction )
                {
                    CondDbDisconnect();
                }
            }
          
        }

        #endregion

        #region Private
        //-------------------------------------------------------------------------------------------------------
		//
         private DataTable NapovedaDatoveVety(
                                    GString val, 
                                    GString ico, 
                                    GInt16 rok, 
                                    GString ixsRoz, 
                                    GInt16 drd, 
                                    GString uea,
                                    GString ueb,
                                    GString uec,
                                    GString ued,
                                    GString uee,
                                    GString uef,
                                    GString ueg,
                                    GString ueh,
                                    GString uei,
                                    GString uej,
                                    GString te0,
                                    GString te1,
                                    GString te2,
                                    GString te3,
                                    GString te4,
                                    GDecimal c0,
                                    GDecimal c1,
                                    GDecimal m0,
                                    GDecimal m1,
                                    GInt16 obstr,
                                    GInt16 kontrol_typ,
                                    GInt16 typ_uct,
                                    GInt16 uroven_num,
                                    GInt16 rezim,
                                    GEkoCfuSet ekoCfuSet,
                                    GPlusDatovaVeta gplus,
                                    out GInt16 aktZd,
                                    out GString bupSrr,
                                    out GInt16 prizNekumul,
                                    bool newTransaction
                                    )
        {

            // val is checked only against a null reference, so an empty val is accepted; it later
            // becomes the prefix of the LIKE pattern. All argument checks run before the try
            // block, so a failed check throws before any context setup, rollback or disconnect.
            if ( val == null )
            {
                throw new GArgumentNullException( 23400066, "val" );
            }

            // ico must be non-null and non-empty; the code 23400062 tells which argument failed.
            if ( ico == null || ico.IsNullOrEmpty )
            {
                throw new GArgumentNullException( 23400062, "ico" );
            }

            // rok must carry a value; as a numeric type only IsNull is tested, not emptiness.
            if ( rok == null || rok.IsNull )
            {
                throw new GArgumentNullException( 23400063, "rok" );
            }

            // ixsRoz is checked like ico, for both a null reference and an empty value, with code
            // 23400064.
            if ( ixsRoz == null || ixsRoz.IsNullOrEmpty )
            {
                throw new GArgumentNullException( 23400064, "ixsRoz" );
            }

            // drd is checked like rok; the parts uea to te4 get no such check because _slovo gives
            // empty ones a configured default.
            if ( drd == null || drd.IsNull )
            {
                throw new GArgumentNullException( 23400065, "drd" );
            }
    
            // Everything from here on runs inside one try, so procedure failures, query failures
            // and the lookup exceptions below all pass through the rollback catches.
            try
            {
                // Reinitialises only when this call owns the transaction; the procedure call below
                // is given false, so it does not reinitialise, commit or disconnect by itself.
                if ( newTransaction )
                {
                    ReinitServerContext ();
                }

                // A null ekoCfuSet falls back to the inherited EkoCfu; _slovo and the abbreviation
                // search use ekoCfuSet, while the row for codes 20 and 40 and PlusSelect read
                // EkoCfu directly.
                if ( ekoCfuSet == null )
                {
                    ekoCfuSet = EkoCfu;
                }

                // Fresh holders are needed because the procedure hands its results back through
                // ref parameters; out_err_code decides which branch below runs.
                GInt32 out_err_code = new GInt32();
                GInt32 out_sql_err = new GInt32();
                GInt32 out_isam_err = new GInt32();
                GString out_txt_err = new GString( 254 );
                GString out_lok_err = new GString( 254 );

                // One name slot per part, index 0 for uea up to index 14 for te4, so
                // out_nazev_slovo[i] pairs with in_slovo[i].
                GString[] out_nazev_slovo = new GString[15]
                                        { new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 )
                                         };
                // Together the five help pieces describe the list query: out_help_select gives the
                // code and name columns, out_help_from the source, out_help_where the filter and
                // out_help_order the sort.
                GString out_help_zkratka = new GString( 254 );
                GString out_help_select = new GString( 254 );
                GString out_help_from = new GString( 254 );
                // The large capacity leaves room for the joined where text: if each of the 21
                // pieces holds at most 254 characters, the pieces plus one space each come to at
                // most 5355 characters.
                GString out_help_where = new GString( 32000 );	// preferencni odstavec
                GString out_help_order = new GString( 254 );

                // Procedure results land in these locals first and are copied into the out
                // parameters only on the branches that keep them.
                GInt16 out_akt_zd = new GInt16();
                GString out_out_bupsrr = new GString( 254 );
                GInt16 out_priz_nekumul = new GInt16();

                // The out parameters get fresh objects before any branch runs, so the branches
                // below can set their DbValue in place.
                aktZd = new GInt16();
                bupSrr = new GString( 254 );
                prizNekumul = new GInt16();

                // _slovo replaces a null or empty part with the trimmed Prazdny of the ekoCfuSet
                // item at the same index; for example an empty uec becomes
                // ekoCfuSet[2].Prazdny.Trimmed, while a non-empty uec is passed on as given.
                GString[] in_slovo = new GString[15]
                                      { _slovo(0, ekoCfuSet, uea),
                                        _slovo(1, ekoCfuSet, ueb),
                                        _slovo(2, ekoCfuSet, uec),
                                        _slovo(3, ekoCfuSet, ued),
                                        _slovo(4, ekoCfuSet, uee),
                                        _slovo(5, ekoCfuSet, uef),
                                        _slovo(6, ekoCfuSet, ueg),
                                        _slovo(7, ekoCfuSet, ueh),
                                        _slovo(8, ekoCfuSet, uei),
                                        _slovo(9, ekoCfuSet, uej),
                                        _slovo(10, ekoCfuSet, te0),
                                        _slovo(11, ekoCfuSet, te1),
                                        _slovo(12, ekoCfuSet, te2),
                                        _slovo(13, ekoCfuSet, te3),
                                        _slovo(14, ekoCfuSet, te4)
                                     };

                // Passing false keeps the procedure on this method's context and leaves commit and
                // disconnect to this method; the where pieces come back already joined into
                // out_help_where.
                SpgEkorzxSeq5Simpled(ico, rok, ixsRoz, drd,
                         in_slovo[0], in_slovo[1], in_slovo[2], in_slovo[3], in_slovo[4], in_slovo[5], in_slovo[6], in_slovo[7], in_slovo[8], in_slovo[9],
                         in_slovo[10], in_slovo[11], in_slovo[12], in_slovo[13], in_slovo[14],
                         c0, c1, m0, m1, obstr, kontrol_typ, typ_uct, uroven_num, rezim,
                         ref out_err_code, ref out_sql_err, ref out_isam_err, ref out_txt_err, ref out_lok_err,
                         ref out_nazev_slovo[0], ref out_nazev_slovo[1], ref out_nazev_slovo[2], ref out_nazev_slovo[3], ref out_nazev_slovo[4], ref out_nazev_slovo[5], ref out_nazev_slovo[6], ref out_nazev_slovo[7], ref out_nazev_slovo[8], ref out_nazev_slovo[9], ref out_nazev_slovo[10], ref out_nazev_slovo[11], ref out_nazev_slovo[12], ref out_nazev_slovo[13], ref out_nazev_slovo[14],
                         ref out_help_zkratka, ref out_help_select, ref out_help_from, ref out_help_where, ref out_help_order,
                         ref out_akt_zd, ref out_out_bupsrr, ref out_priz_nekumul, false);

                // The returned table has the two string columns code and name on every path; the
                // SELECT built below aliases its columns as code and name to line up with them.
                DataTable t = new DataTable("NapovedaUcetniVety");

                t.Columns.Add("code");
                t.Columns.Add("name");

                //pokud je vše ok uloží se informace o aktuálních zdrojích
                if ( rezim == (GInt16) 0 && out_err_code == (GInt32) 0 )
                {
                    // rezim 0 with error code 0 returns a single row for the current part instead
                    // of a list, with the procedure's aktZd, bupSrr and prizNekumul values copied
                    // in through DbValue.
                    bupSrr.DbValue = out_out_bupsrr.DbValue;
                    aktZd.DbValue = out_akt_zd.DbValue;
                    prizNekumul.DbValue = out_priz_nekumul.DbValue;
                    // uroven_num counts from 1, so uroven_num 3 picks index 2, giving uec or its
                    // default together with its name; a value outside 1 to 15 makes the array
                    // index throw, which the last catch turns into GEkoServerException 23400054
                    // after a rollback.
                    t.Rows.Add( new object[] { in_slovo[uroven_num - 1], out_nazev_slovo[uroven_num - 1] } );
                    // The finally block still runs on this return.
                    return t;
                }
                else if ( out_err_code == (GInt32) 20 || out_err_code == (GInt32) 40 )
                {
                    // Codes 20 and 40 produce one row holding the Prazdny value from EkoCfu for
                    // the requested level and an empty name; aktZd becomes 3 and bupSrr the text
                    // 000000, prizNekumul keeps its initial value, and execution goes on to the
                    // commit.
                    t.Rows.Add( new object[] { EkoCfu[ uroven_num - 1 ].Prazdny , ""} );
                    aktZd = new GInt16( 3 );
                    bupSrr = "000000";
                }
                else if ( out_err_code == (GInt32) 50 || out_err_code == (GInt32) 60 || out_err_code == (GInt32) (-50) || out_err_code == (GInt32) (-60) )
                {
                    // For codes 50, 60, -50 and -60 the error text is expected to carry an
                    // abbreviation after its first colon; the configuration item with that Zkratka
                    // is attached to the exception thrown below.
                    GEkoCfuItem cfu = null;
                    string msg;
                    // Only the segment between the first and the second colon is used: a text
                    // A:B:C gives B. A text with no colon makes the index throw, which ends in the
                    // generic wrapping catch.
                    msg = out_txt_err.Split( ':' )[1];
                    // The search stops at the first item whose Zkratka equals the segment; when
                    // none does, cfu stays null and the exception is still thrown.
                    for ( int i = 0; i < ekoCfuSet.Count; i++ )
                    {
                        if ( ekoCfuSet[i].Zkratka == msg )
                        {
                            cfu = ekoCfuSet[i];
                            break;
                        }
                    }
                    // The exception carries the procedure's error code and text along with cfu;
                    // the matching catch below rolls back and rethrows it unchanged.
                    throw new GNapovedaDatoveVetyException(  23400127, 3, typeof( GDatovaVeta ).Assembly, out_err_code, out_txt_err, cfu );
                }
                else
                {
                    // Any remaining code, including 0 when rezim is not 0, builds a list query.
                    // out_help_select is read as a comma-separated pair: a select of a.kod, a.naz
                    // gives codeName a.kod and nameName a.naz, and fewer than two items makes the
                    // index throw.
                    string codeName = out_help_select.BaseValueTrimmed.Split( ',' )[0].Trim();
                    string nameName = out_help_select.BaseValueTrimmed.Split( ',' )[1].Trim();
                    // The typed value becomes a prefix pattern, so val 12 gives 12% and matches
                    // every code that starts with 12.
                    GString likeVal = val + "%";
                    // The prefix filter is appended to the procedure's where text with a ?
                    // placeholder, so the typed value is sent as a bound parameter rather than
                    // inside the statement text.
                    out_help_where = out_help_where + " AND " + codeName + " LIKE ?";
                    string plusSel;
                    // PlusSelect may rewrite out_help_order through the ref argument, which is why
                    // it runs before the ORDER BY part of the statement is assembled.
                    plusSel = PlusSelect( codeName, uroven_num, gplus, in_slovo, ref out_help_order );
                    // With codeName a.kod, nameName a.naz, from text x, where text w, order o and
                    // no gplus, the statement reads SELECT a.kod AS code, a.naz AS name  FROM x t
                    // WHERE w AND a.kod LIKE ? ORDER BY o; the alias t is what PlusSelect's
                    // correlated subquery refers to.
                    string stmt = "SELECT " + codeName + " AS code, " + nameName + " AS name" + ( plusSel == null ? "" : plusSel ) + "  FROM " + out_help_from.Trim() + " t" +
                                  " WHERE " + out_help_where.Trim() + " ORDER BY " + out_help_order.Trim();

                    // Every double quote in the assembled statement, including any inside the
                    // procedure's pieces, becomes a single quote before execution.
                    stmt = stmt.Replace( "\"", "'" );

                    try
                    {
                        // The parameter array carries likeVal for the LIKE placeholder added
                        // above; rows are added to t, which already has its code and name columns.
                        Database.SQL.FillDataTable(t, stmt, new IGDbType[] { likeVal });
                    }
                    catch ( Exception e )
                    {
                        // A failure while running the query is wrapped with code 23400053; as a
                        // GEkoServerException it then reaches the catch below that rolls back and
                        // rethrows it.
                        throw new GEkoServerException( 23400053, 23420027, e );
                    }


                    // The procedure outputs are copied once the list has been filled.
                    bupSrr.DbValue = out_out_bupsrr.DbValue;
                    aktZd.DbValue = out_akt_zd.DbValue;
                    prizNekumul.DbValue = out_priz_nekumul.DbValue;
                }

                // Commit belongs to the owner of the transaction; with newTransaction false the
                // caller decides.
                if ( newTransaction )
                {
                    Database.Commit();
                }
               
                // Reached by the list branch and by the branch for codes 20 and 40.
                return t;
            }
            catch ( GNapovedaDatoveVetyException )
            {
                // Rollback runs whatever newTransaction is, so an open transaction of the caller
                // is rolled back as well before the lookup exception propagates.
                Database.Rollback();
                throw;
            }
            catch ( GEkoServerException )
            {
                // A GEkoServerException, for example from the failed list query, is rolled back
                // and rethrown without further wrapping.
                Database.Rollback();
                throw;
            }
            catch ( Exception e )
            {
                // Anything else, such as an index error from uroven_num, the error text or the
                // select pair, is wrapped with code 23400054 after a rollback.
                Database.Rollback();
                throw new GEkoServerException( 23400054, 23420028, e );
            }
            finally
            {
                // Disconnects only when this call reinitialised the context, whichever way the
                // method ends.
                if ( newTransaction )
                {
                    CondDbDisconnect();
                }
            }
        }

        //-------------------------------------------------------------------------------------------------------
		//
        protected DataTable NapovedaDatoveVety(
            GString val, 
            GString ico, 
            GInt16 rok, 
            GString ixsRoz, 
            GInt16 drd, 
            GString uea,
            GString ueb,
            GString uec,
            GString ued,
            GString uee,
            GString uef,
            GString ueg,
            GString ueh,
            GString uei,
            GString uej,
            GString te0,
            GString te1,
            GString te2,
            GString te3,
            GString te4,
            GString uek,
            GString uel,
            GString uem,
            GString uen,
            GString te5,
            GString te6,
            GString te7,
            GString te8,
            GString te9,
            GDecimal c0,
            GDecimal c1,
            GDecimal m0,
            GDecimal m1,
            GInt16 obstr,
            GInt16 kontrol_typ,
            GInt16 typ_uct,
            GInt16 uroven_num,
            GInt16 rezim,
            GEkoCfuSet ekoCfuSet,
            GPlusDatovaVeta gplus,
            out GInt16 aktZd,
            out GString bupSrr,
            out GInt16 prizNekumul,
            bool newTransaction
            )
        {

            // Same argument checks as the 15-part overload but with codes 2680075 to 2680079; they
            // also run before the try, so no rollback or disconnect happens for them.
            if ( val == null )
            {
                throw new GArgumentNullException( 2680079, "val" );
            }

            // ico is refused when null or empty, with code 2680075.
            if ( ico == null || ico.IsNullOrEmpty )
            {
                throw new GArgumentNullException( 2680075, "ico" );
            }

            // rok only needs a value, so the check is IsNull.
            if ( rok == null || rok.IsNull )
            {
                throw new GArgumentNullException( 2680076, "rok" );
            }

            // ixsRoz is refused when null or empty, with code 2680077.
            if ( ixsRoz == null || ixsRoz.IsNullOrEmpty )
            {
                throw new GArgumentNullException( 2680077, "ixsRoz" );
            }

            // drd only needs a value, with code 2680078 when it has none.
            if ( drd == null || drd.IsNull )
            {
                throw new GArgumentNullException( 2680078, "drd" );
            }
    
            // The body follows the 15-part overload step for step; the differences are the array
            // sizes, the seq6 procedure and the error codes.
            try
            {
                // Reinitialises only for a call that owns the transaction.
                if ( newTransaction )
                {
                    ReinitServerContext ();
                }

                // A null ekoCfuSet again falls back to EkoCfu; _slovo indexes ekoCfuSet only for
                // empty parts, up to index 23 for te9.
                if ( ekoCfuSet == null )
                {
                    ekoCfuSet = EkoCfu;
                }

                GInt32 out_err_code = new GInt32();
                GInt32 out_sql_err = new GInt32();
                GInt32 out_isam_err = new GInt32();
                GString out_txt_err = new GString( 254 );
                GString out_lok_err = new GString( 254 );

                // 24 name slots: indexes 0 to 14 follow the 15-part layout and 15 to 23 hold the
                // names for uek to uen and te5 to te9.
                GString[] out_nazev_slovo = new GString[24]
                                        { new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 ),
                                          new GString( 254 )
                                         };
                GString out_help_zkratka = new GString( 254 );
                GString out_help_select = new GString( 254 );
                GString out_help_from = new GString( 254 );
                // Sized like the 15-part case; the seq6 path joins 30 where pieces, which at up to
                // 254 characters plus a space each come to at most 7650 characters.
                GString out_help_where = new GString( 32000 );	// preferencni odstavec
                GString out_help_order = new GString( 254 );

                GInt16 out_akt_zd = new GInt16();
                GString out_out_bupsrr = new GString( 254 );
                GInt16 out_priz_nekumul = new GInt16();

                // The out parameters get fresh objects so the branches can set DbValue on them.
                aktZd = new GInt16();
                bupSrr = new GString( 254 );
                prizNekumul = new GInt16();

                // The index passed to _slovo equals the position in the array, so an empty uek at
                // index 15 becomes ekoCfuSet[15].Prazdny.Trimmed.
                GString[] in_slovo = new GString[24]
                                      { _slovo(0, ekoCfuSet, uea),
                                        _slovo(1, ekoCfuSet, ueb),
                                        _slovo(2, ekoCfuSet, uec),
                                        _slovo(3, ekoCfuSet, ued),
                                        _slovo(4, ekoCfuSet, uee),
                                        _slovo(5, ekoCfuSet, uef),
                                        _slovo(6, ekoCfuSet, ueg),
                                        _slovo(7, ekoCfuSet, ueh),
                                        _slovo(8, ekoCfuSet, uei),
                                        _slovo(9, ekoCfuSet, uej),
                                        _slovo(10, ekoCfuSet, te0),
                                        _slovo(11, ekoCfuSet, te1),
                                        _slovo(12, ekoCfuSet, te2),
                                        _slovo(13, ekoCfuSet, te3),
                                        _slovo(14, ekoCfuSet, te4),
                                        _slovo(15, ekoCfuSet, uek),
                                        _slovo(16, ekoCfuSet, uel),
                                        _slovo(17, ekoCfuSet, uem),
                                        _slovo(18, ekoCfuSet, uen),
                                        _slovo(19, ekoCfuSet, te5),
                                        _slovo(20, ekoCfuSet, te6),
                                        _slovo(21, ekoCfuSet, te7),
                                        _slovo(22, ekoCfuSet, te8),
                                        _slovo(23, ekoCfuSet, te9)
                                     };

                // The procedure runs with newTransaction false inside this method's context and
                // returns the where pieces already joined into out_help_where.
                SpgEkorzxSeq6Simpled(ico, rok, ixsRoz, drd,
                         in_slovo[0], in_slovo[1], in_slovo[2], in_slovo[3], in_slovo[4], in_slovo[5], in_slovo[6], in_slovo[7], in_slovo[8], in_slovo[9],
                         in_slovo[10], in_slovo[11], in_slovo[12], in_slovo[13], in_slovo[14], in_slovo[15], in_slovo[16], in_slovo[17],in_slovo[18], in_slovo[19], 
                         in_slovo[20], in_slovo[21], in_slovo[22], in_slovo[23],
                         c0, c1, m0, m1, obstr, kontrol_typ, typ_uct, uroven_num, rezim,
                         ref out_err_code, ref out_sql_err, ref out_isam_err, ref out_txt_err, ref out_lok_err,
                         ref out_nazev_slovo[0], ref out_nazev_slovo[1], ref out_nazev_slovo[2], ref out_nazev_slovo[3], ref out_nazev_slovo[4], ref out_nazev_slovo[5], ref out_nazev_slovo[6], ref out_nazev_slovo[7], ref out_nazev_slovo[8], 
                         ref out_nazev_slovo[9], ref out_nazev_slovo[10], ref out_nazev_slovo[11], ref out_nazev_slovo[12], ref out_nazev_slovo[13], ref out_nazev_slovo[14], ref out_nazev_slovo[15], ref out_nazev_slovo[16], ref out_nazev_slovo[17],
                         ref out_nazev_slovo[18], ref out_nazev_slovo[19], ref out_nazev_slovo[20], ref out_nazev_slovo[21], ref out_nazev_slovo[22], ref out_nazev_slovo[23],
                         ref out_help_zkratka, ref out_help_select, ref out_help_from, ref out_help_where, ref out_help_order,
                         ref out_akt_zd, ref out_out_bupsrr, ref out_priz_nekumul, false);

                // Same two-column result table as the 15-part lookup.
                DataTable t = new DataTable("NapovedaUcetniVety");

                t.Columns.Add("code");
                t.Columns.Add("name");

                //pokud je vše ok uloží se informace o aktuálních zdrojích
                if ( rezim == (GInt16) 0 && out_err_code == (GInt32) 0 )
                {
                    // rezim 0 with error 0 returns the single current-part row, with the
                    // procedure's aktZd, bupSrr and prizNekumul.
                    bupSrr.DbValue = out_out_bupsrr.DbValue;
                    aktZd.DbValue = out_akt_zd.DbValue;
                    prizNekumul.DbValue = out_priz_nekumul.DbValue;
                    // Here uroven_num may range from 1 to 24; 16 for example selects index 15, uek
                    // and its name, and anything outside that range throws on the array index.
                    t.Rows.Add( new object[] { in_slovo[uroven_num - 1], out_nazev_slovo[uroven_num - 1] } );
                    return t;
                }
                else if ( out_err_code == (GInt32) 20 || out_err_code == (GInt32) 40 )
                {
                    // Codes 20 and 40 again yield the Prazdny row from EkoCfu for the requested
                    // level, then aktZd 3 and bupSrr 000000.
                    t.Rows.Add( new object[] { EkoCfu[ uroven_num - 1 ].Prazdny , ""} );
                    aktZd = new GInt16( 3 );
                    bupSrr = "000000";
                }
                else if ( out_err_code == (GInt32) 50 || out_err_code == (GInt32) 60 || out_err_code == (GInt32) (-50) || out_err_code == (GInt32) (-60) )
                {
                    GEkoCfuItem cfu = null;
                    string msg;
                    // The abbreviation after the first colon is matched against ekoCfuSet, which
                    // on this path may also hit items beyond index 14.
                    msg = out_txt_err.Split( ':' )[1];
                    for ( int i = 0; i < ekoCfuSet.Count; i++ )
                    {
                        if ( ekoCfuSet[i].Zkratka == msg )
                        {
                            cfu = ekoCfuSet[i];
                            break;
                        }
                    }
                    // Thrown with code 2680082 instead of the 23400127 used on the 15-part path.
                    throw new GNapovedaDatoveVetyException( 2680082, 3, typeof( GDatovaVeta ).Assembly, out_err_code, out_txt_err, cfu );
                }
                else
                {
                    // The list query is built as in the 15-part overload: the first two
                    // comma-separated items of out_help_select become the code and name columns.
                    string codeName = out_help_select.BaseValueTrimmed.Split( ',' )[0].Trim();
                    string nameName = out_help_select.BaseValueTrimmed.Split( ',' )[1].Trim();
                    // Prefix pattern: val 12 gives 12%.
                    GString likeVal = val + "%";
                    // The code-column LIKE condition with its placeholder is appended to the
                    // procedure's where text.
                    out_help_where = out_help_where + " AND " + codeName + " LIKE ?";
                    string plusSel;
                    // PlusSelect runs before the statement is assembled because it may rewrite the
                    // order text.
                    plusSel = PlusSelect( codeName, uroven_num, gplus, in_slovo, ref out_help_order );
                    // The outer source is aliased t so the ranking subquery can correlate on t and
                    // the code column.
                    string stmt = "SELECT " + codeName + " AS code, " + nameName + " AS name" + ( plusSel == null ? "" : plusSel ) + "  FROM " + out_help_from.Trim() + " t" +
                                  " WHERE " + out_help_where.Trim() + " ORDER BY " + out_help_order.Trim();

                    // Double quotes become single quotes across the whole statement.
                    stmt = stmt.Replace( "\"", "'" );

                    try
                    {
                        // likeVal is bound to the LIKE placeholder added above.
                        Database.SQL.FillDataTable(t, stmt, new IGDbType[] { likeVal });
                    }
                    catch ( Exception e )
                    {
                        // A failed list query is wrapped with code 2680073 here.
                        throw new GEkoServerException( 2680073, 23420027, e );
                    }


                    // Procedure outputs are copied once the list has been filled.
                    bupSrr.DbValue = out_out_bupsrr.DbValue;
                    aktZd.DbValue = out_akt_zd.DbValue;
                    prizNekumul.DbValue = out_priz_nekumul.DbValue;
                }

                // Commits only when this call owns the transaction.
                if ( newTransaction )
                {
                    Database.Commit();
                }
               
                // Reached by the list branch and by the branch for codes 20 and 40.
                return t;
            }
            catch ( GNapovedaDatoveVetyException )
            {
                // The lookup exception rolls back whatever newTransaction is and propagates
                // unchanged.
                Database.Rollback();
                throw;
            }
            catch ( GEkoServerException )
            {
                // A GEkoServerException rolls back and propagates unchanged.
                Database.Rollback();
                throw;
            }
            catch ( Exception e )
            {
                // Other failures roll back and are wrapped with code 2680074.
                Database.Rollback();
                throw new GEkoServerException( 2680074, 23420028, e );
            }
            finally
            {
                // Disconnects only when this call reinitialised the context.
                if ( newTransaction )
                {
                    CondDbDisconnect();
                }
            }
        }

        //-------------------------------------------------------------------------------------------------------
        //
        private string PlusSelect(string l_sCode, GInt16 uroven_num, GPlusDatovaVeta gplus, GString[] in_slovo, ref GString order )
        {
            
            // Builds an extra ranking column for the list query: a correlated subquery over
            // vas.ekoaxue whose value is named gplus_poradi and sorted first. A null gplus returns
            // null, which the caller treats as no extra column and no change to the order.
            if ( gplus == null )
            {
                return null;
            }

            // The subquery sums ekoaxue.cetnost over the matching ekoaxue rows, with
            // DbFunctions.Nvl given the fallback 0.
            string code = "SELECT " + DbFunctions.Nvl( "sum(ekoaxue.cetnost)", "0" )
                + " FROM vas.ekoaxue WHERE ";
            // skip and len mark, as 0-based start and end offsets, the window inside xuete that
            // holds the requested level's value.
            int skip = 0;
            int len = 0;
            // The level's configuration item comes from EkoCfu by the 1-based uroven_num; its
            // Poradi decides whether the earlier levels' values are matched too.
            GEkoCfuItem defSimpl = EkoCfu[uroven_num - 1];
            GInt32 l_iCisloCfu = defSimpl.Poradi;   
            // For Poradi above 1 a LIKE pattern over the whole key is built from every EkoCfu item
            // in order: the requested level becomes underscores and marks the window, levels with
            // Poradi up to the requested one add their entered value padded with spaces to
            // DelkaDb, and the remaining levels become underscores.
            if ( l_iCisloCfu > 1 )
            {
                string x = "";
                // Example: lengths 3, 2 and 4 with Poradi 1, 2 and 3 and uroven_num 2 give AB plus
                // one space, then two underscores with skip 3 and len 5, then four underscores, so
                // x is nine characters long.
                for ( int i = 0; i < EkoCfu.Count; i++ )
                {
                    int clen = (int) EkoCfu[i].DelkaDb;
                    if ( i == uroven_num - 1 )
                    {
                        // skip is taken before appending, so it is the start offset of this
                        // level's slot.
                        skip = x.Length;
                        // Each underscore matches exactly one character in a SQL LIKE, so the slot
                        // accepts any value of the level's DelkaDb length.
                        x += "".PadRight( clen, '_' );
                        len = x.Length;
                    }
                    else
                    {
                        if ( EkoCfu[i].Poradi <= l_iCisloCfu )
                        {
                            // Earlier levels are matched by their entered value, trimmed and then
                            // padded to DelkaDb with spaces, so the later slots stay at their
                            // fixed offsets.
                            x += in_slovo[i].BaseValueTrimmed.PadRight( clen );
                        }
                        else
                        {
                            // Levels ranked after the requested one are left open with
                            // underscores.
                            x += "".PadRight( clen, '_' );
                        }
                    }
                }
                // The pattern literal from Quote(x) is joined by AND to the substring comparison
                // added next.
                code = code + "xuete LIKE " + Quote( x ) + " AND ";
            }
            else
            {
                // With Poradi 1 or less no LIKE filter is added and the window is the first
                // DelkaDb characters: DelkaDb 3 gives skip 0 and len 3.
                len = (int)defSimpl.DelkaDb;
            }
            // Substr receives start skip + 1 and length len - skip, so in the example above start
            // 4 and length 2 select the level's slot, which is compared with the outer query's
            // code column through the alias t.
            code = code + DbFunctions.Substr( "xuete", skip + 1, len - skip ) + "=t." + l_sCode;
            // Kind 1 and Kind 2 add the same ixs_fun filter; any other Kind adds none.
            switch ( gplus.Kind )
            {
                case 1:
                    code = code + " AND ekoaxue.ixs_fun=" + Quote( gplus.ixs_fun );
                    break;
                case 2:
                    code = code + " AND ekoaxue.ixs_fun=" + Quote( gplus.ixs_fun );
                    break;
            }
            // CasoveRozliseni switches the summed column by text replacement: 20 sums
            // cetnost_mesic1 and cetnost_mesic2, 30 the first three, 50 all twelve, and any other
            // value keeps cetnost.
            switch ( gplus.CasoveRozliseni.BaseValue )
            {
                default:
                    break;
                case 20:
                    // The text ekoaxue.cetnost that was passed to Nvl is rewritten, so
                    // sum(ekoaxue.cetnost) becomes
                    // sum(ekoaxue.cetnost_mesic1+ekoaxue.cetnost_mesic2).
                    code = code.Replace( "ekoaxue.cetnost", "ekoaxue.cetnost_mesic1+ekoaxue.cetnost_mesic2" );
                    break;
                case 30:
                    code = code.Replace( "ekoaxue.cetnost", "ekoaxue.cetnost_mesic1+ekoaxue.cetnost_mesic2+ekoaxue.cetnost_mesic3" );
                    break;
                case 50:
                    code = code.Replace( "ekoaxue.cetnost", "ekoaxue.cetnost_mesic1+ekoaxue.cetnost_mesic2+ekoaxue.cetnost_mesic3+ekoaxue.cetnost_mesic4+ekoaxue.cetnost_mesic5+ekoaxue.cetnost_mesic6+ekoaxue.cetnost_mesic7+ekoaxue.cetnost_mesic8+ekoaxue.cetnost_mesic9+ekoaxue.cetnost_mesic10+ekoaxue.cetnost_mesic11+ekoaxue.cetnost_mesic12" );
                    break;
            }

            // order is rewritten through ref: an existing order o becomes gplus_poradi DESC,o, and
            // an empty one becomes gplus_poradi DESC, so codes with the largest sum come first.
            if ( order.BaseValueTrimmed.Length > 0 )
            {
                order = "gplus_poradi DESC," + order.BaseValueTrimmed;
            }
            else
            {
                order = "gplus_poradi DESC";
            }




            // The returned text starts with a comma so the caller can append it straight after the
            // name column, giving the extra output column gplus_poradi that the new order refers
            // to.
            return ", (" + code + ") as gplus_poradi";
        }

        //-------------------------------------------------------------------------------------------------------
        //
        private GString _slovo( int p, GEkoCfuSet ekoCfuSet, GString slovo )
        {
            // Part p keeps its value when set; a null or empty value is replaced by the trimmed
            // Prazdny of item p in the given set, so the procedure receives the configured default
            // instead of an empty part.
            if ( slovo.IsNullOrEmpty )
            {
                slovo = ekoCfuSet[ p ].Prazdny.Trimmed;
            }

            return slovo;

        }
        //-------------------------------------------------------------------------------------------------------
		//
        [Obsolete("Rozšíření účetní věty - použijte metodu SpgEkorzxSeq6Simpled")]
        protected void SpgEkorzxSeq3Simpled(
                        GString ico, 
                        GInt16 rok, 
                        GString ixsRoz, 
                        GInt16 drd, 
                        GString uea,
                        GString ueb,
                        GString uec,
                        GString ued,
                        GString uee,
                        GString uef,
                        GString ueg,
                        GString ueh,
                        GString uei,
                        GString uej,
                        GString te0,
                        GString te1,
                        GString te2,
                        GString te3,
                        GString te4,
                        GDecimal c0,
                        GDecimal c1,
                        GDecimal m0,
                        GDecimal m1,
                        GInt16 obstr,
                        GInt16 kontrol_typ,
                        GInt16 typ_uct,
                        GInt16 uroven_num,
                        GInt16 rezim,
                        ref GInt32 out_err_code,
                        ref GInt32 out_sql_err,
                        ref GInt32 out_isam_err,
                        ref GString out_txt_err,
                        ref GString out_lok_err,
                        ref GString out_nazev_uea,
                        ref GString out_nazev_ueb,
                        ref GString out_nazev_uec,
                        ref GString out_nazev_ued,
                        ref GString out_nazev_uee,
                        ref GString out_nazev_uef,
                        ref GString out_nazev_ueg,
                        ref GString out_nazev_ueh,
                        ref GString out_nazev_uei,
                        ref GString out_nazev_uej,
                        ref GString out_nazev_te0,
                        ref GString out_nazev_te1,
                        ref GString out_nazev_te2,
                        ref GString out_nazev_te3,
                        ref GString out_nazev_te4,
                        ref GString out_help_zkratka,
                        ref GString out_help_select,
                        ref GString out_help_from,
                        ref GString out_help_where, 
                        ref GString out_help_order,
                        ref GInt16 out_akt_zd,
                        ref GString out_out_bupsrr,
                        bool newTransaction
                        )
        {
            // Twenty-one 254-character buffers receive the where pieces that SpgEkorzxSeq3 returns
            // separately; unlike SpgEkorzxSeq5Simpled this variant returns no prizNekumul.
            GString rows_000 = new GString(254);
            GString rows_001 = new GString(254);
            GString rows_002 = new GString(254);
            GString rows_003 = new GString(254);
            GString rows_004 = new GString(254);
            GString rows_005 = new GString(254);
            GString rows_006 = new GString(254);
            GString rows_007 = new GString(254);
            GString rows_008 = new GString(254);
            GString rows_009 = new GString(254);
            GString rows_010 = new GString(254);
            GString rows_011 = new GString(254);
            GString rows_012 = new GString(254);
            GString rows_013 = new GString(254);
            GString rows_014 = new GString(254);
            GString rows_015 = new GString(254);
            GString rows_016 = new GString(254);
            GString rows_017 = new GString(254);
            GString rows_018 = new GString(254);
            GString rows_019 = new GString(254);
            GString rows_020 = new GString(254);
            
            // The buffers go in the where-piece positions; the other ref arguments are handed
            // straight through, so the caller's variables receive the procedure outputs.
            SpgEkorzxSeq3(ico, rok, ixsRoz, drd, uea,
                        ueb,
                        uec,
                        ued,
                        uee,
                        uef,
                        ueg,
                        ueh,
                        uei,
                        uej,
                        te0,
                        te1,
                        te2,
                        te3,
                        te4,
                        c0, c1, m0, m1, obstr, kontrol_typ, typ_uct, uroven_num, rezim,
                        ref out_err_code, ref out_sql_err, ref out_isam_err, ref out_txt_err, ref out_lok_err,
                        ref out_nazev_uea,
                        ref out_nazev_ueb,
                        ref out_nazev_uec,
                        ref out_nazev_ued,
                        ref out_nazev_uee,
                        ref out_nazev_uef,
                        ref out_nazev_ueg,
                        ref out_nazev_ueh,
                        ref out_nazev_uei,
                        ref out_nazev_uej,
                        ref out_nazev_te0,
                        ref out_nazev_te1,
                        ref out_nazev_te2,
                        ref out_nazev_te3,
                        ref out_nazev_te4,
                        ref out_help_zkratka, ref out_help_select, ref out_help_from,
                        ref rows_000, ref rows_001, ref rows_002, ref rows_003, ref rows_004, ref rows_005, ref rows_006, ref rows_007, ref rows_008, ref rows_009, ref rows_010, ref rows_011, ref rows_012, ref rows_013, ref rows_014, ref rows_015, ref rows_016, ref rows_017, ref rows_018, ref rows_019, ref rows_020, 
                        ref out_help_order,
                        ref out_akt_zd, ref out_out_bupsrr,
                        newTransaction);

			// Pieces are trimmed and joined with one space after each, empty ones included: pieces
			// a = 1 and AND b = 2 followed by 19 empty ones give a = 1 AND b = 2 and then 20
			// spaces, which the caller removes with Trim.
			out_help_where.Value = rows_000.BaseValueTrimmed + " " +
                            rows_001.BaseValueTrimmed + " " +
                            rows_002.BaseValueTrimmed + " " +
                            rows_003.BaseValueTrimmed + " " +
                            rows_004.BaseValueTrimmed + " " +
                            rows_005.BaseValueTrimmed + " " +
                            rows_006.BaseValueTrimmed + " " +
                            rows_007.BaseValueTrimmed + " " +
                            rows_008.BaseValueTrimmed + " " +
                            rows_009.BaseValueTrimmed + " " +
                            rows_010.BaseValueTrimmed + " " +
                            rows_011.BaseValueTrimmed + " " +
                            rows_012.BaseValueTrimmed + " " +
                            rows_013.BaseValueTrimmed + " " +
                            rows_014.BaseValueTrimmed + " " +
                            rows_015.BaseValueTrimmed + " " +
                            rows_016.BaseValueTrimmed + " " +
                            rows_017.BaseValueTrimmed + " " +
                            rows_018.BaseValueTrimmed + " " +
                            rows_019.BaseValueTrimmed + " " +
                            rows_020.BaseValueTrimmed + " ";

        }

        //-------------------------------------------------------------------------------------------------------
        //
        private void SpgEkorzxSeq5Simpled(
                        GString ico, 
                        GInt16 rok, 
                        GString ixsRoz, 
                        GInt16 drd, 
                        GString uea,
                        GString ueb,
                        GString uec,
                        GString ued,
                        GString uee,
                        GString uef,
                        GString ueg,
                        GString ueh,
                        GString uei,
                        GString uej,
                        GString te0,
                        GString te1,
                        GString te2,
                        GString te3,
                        GString te4,
                        GDecimal c0,
                        GDecimal c1,
                        GDecimal m0,
                        GDecimal m1,
                        GInt16 obstr,
                        GInt16 kontrol_typ,
                        GInt16 typ_uct,
                        GInt16 uroven_num,
                        GInt16 rezim,
                        ref GInt32 out_err_code,
                        ref GInt32 out_sql_err,
                        ref GInt32 out_isam_err,
                        ref GString out_txt_err,
                        ref GString out_lok_err,
                        ref GString out_nazev_uea,
                        ref GString out_nazev_ueb,
                        ref GString out_nazev_uec,
                        ref GString out_nazev_ued,
                        ref GString out_nazev_uee,
                        ref GString out_nazev_uef,
                        ref GString out_nazev_ueg,
                        ref GString out_nazev_ueh,
                        ref GString out_nazev_uei,
                        ref GString out_nazev_uej,
                        ref GString out_nazev_te0,
                        ref GString out_nazev_te1,
                        ref GString out_nazev_te2,
                        ref GString out_nazev_te3,
                        ref GString out_nazev_te4,
                        ref GString out_help_zkratka,
                        ref GString out_help_select,
                        ref GString out_help_from,
                        ref GString out_help_where, 
                        ref GString out_help_order,
                        ref GInt16 out_akt_zd,
                        ref GString out_out_bupsrr,
                        ref GInt16 out_priz_nekumul,
                        bool newTransaction
                        )
        {
            // Same buffering as SpgEkorzxSeq3Simpled but also passes out_priz_nekumul; the private
            // 15-part lookup uses this variant.
            GString rows_000 = new GString(254);
            GString rows_001 = new GString(254);
            GString rows_002 = new GString(254);
            GString rows_003 = new GString(254);
            GString rows_004 = new GString(254);
            GString rows_005 = new GString(254);
            GString rows_006 = new GString(254);
            GString rows_007 = new GString(254);
            GString rows_008 = new GString(254);
            GString rows_009 = new GString(254);
            GString rows_010 = new GString(254);
            GString rows_011 = new GString(254);
            GString rows_012 = new GString(254);
            GString rows_013 = new GString(254);
            GString rows_014 = new GString(254);
            GString rows_015 = new GString(254);
            GString rows_016 = new GString(254);
            GString rows_017 = new GString(254);
            GString rows_018 = new GString(254);
            GString rows_019 = new GString(254);
            GString rows_020 = new GString(254);
            
            // newTransaction is forwarded, so with false the procedure shares the caller's
            // context.
            SpgEkorzxSeq5(ico, rok, ixsRoz, drd, uea,
                        ueb,
                        uec,
                        ued,
                        uee,
                        uef,
                        ueg,
                        ueh,
                        uei,
                        uej,
                        te0,
                        te1,
                        te2,
                        te3,
                        te4,
                        c0, c1, m0, m1, obstr, kontrol_typ, typ_uct, uroven_num, rezim,
                        ref out_err_code, ref out_sql_err, ref out_isam_err, ref out_txt_err, ref out_lok_err,
                        ref out_nazev_uea,
                        ref out_nazev_ueb,
                        ref out_nazev_uec,
                        ref out_nazev_ued,
                        ref out_nazev_uee,
                        ref out_nazev_uef,
                        ref out_nazev_ueg,
                        ref out_nazev_ueh,
                        ref out_nazev_uei,
                        ref out_nazev_uej,
                        ref out_nazev_te0,
                        ref out_nazev_te1,
                        ref out_nazev_te2,
                        ref out_nazev_te3,
                        ref out_nazev_te4,
                        ref out_help_zkratka, ref out_help_select, ref out_help_from,
                        ref rows_000, ref rows_001, ref rows_002, ref rows_003, ref rows_004, ref rows_005, ref rows_006, ref rows_007, ref rows_008, ref rows_009, ref rows_010, ref rows_011, ref rows_012, ref rows_013, ref rows_014, ref rows_015, ref rows_016, ref rows_017, ref rows_018, ref rows_019, ref rows_020, 
                        ref out_help_order,
                        ref out_akt_zd, ref out_out_bupsrr, ref out_priz_nekumul,
                        newTransaction);

			// Joins the 21 pieces the same way, each trimmed and followed by one space, into the
			// caller's out_help_where object.
			out_help_where.Value = rows_000.BaseValueTrimmed + " " +
                            rows_001.BaseValueTrimmed + " " +
                            rows_002.BaseValueTrimmed + " " +
                            rows_003.BaseValueTrimmed + " " +
                            rows_004.BaseValueTrimmed + " " +
                            rows_005.BaseValueTrimmed + " " +
                            rows_006.BaseValueTrimmed + " " +
                            rows_007.BaseValueTrimmed + " " +
                            rows_008.BaseValueTrimmed + " " +
                            rows_009.BaseValueTrimmed + " " +
                            rows_010.BaseValueTrimmed + " " +
                            rows_011.BaseValueTrimmed + " " +
                            rows_012.BaseValueTrimmed + " " +
                            rows_013.BaseValueTrimmed + " " +
                            rows_014.BaseValueTrimmed + " " +
                            rows_015.BaseValueTrimmed + " " +
                            rows_016.BaseValueTrimmed + " " +
                            rows_017.BaseValueTrimmed + " " +
                            rows_018.BaseValueTrimmed + " " +
                            rows_019.BaseValueTrimmed + " " +
                            rows_020.BaseValueTrimmed + " ";

        }

        //-------------------------------------------------------------------------------------------------------
		//
        protected void SpgEkorzxSeq6Simpled(
                        GString ico, 
                        GInt16 rok, 
                        GString ixsRoz, 
                        GInt16 drd, 
                        GString uea,
                        GString ueb,
                        GString uec,
                        GString ued,
                        GString uee,
                        GString uef,
                        GString ueg,
                        GString ueh,
                        GString uei,
                        GString uej,
                        GString te0,
                        GString te1,
                        GString te2,
                        GString te3,
                        GString te4,
                        GString uek,
                        GString uel,
                        GString uem,
                        GString uen,
                        GString te5,
                        GString te6,
                        GString te7,
                        GString te8,
                        GString te9,
                        GDecimal c0,
                        GDecimal c1,
                        GDecimal m0,
                        GDecimal m1,
                        GInt16 obstr,
                        GInt16 kontrol_typ,
                        GInt16 typ_uct,
                        GInt16 uroven_num,
                        GInt16 rezim,
                        ref GInt32 out_err_code,
                        ref GInt32 out_sql_err,
                        ref GInt32 out_isam_err,
                        ref GString out_txt_err,
                        ref GString out_lok_err,
                        ref GString out_nazev_uea,
                        ref GString out_nazev_ueb,
                        ref GString out_nazev_uec,
                        ref GString out_nazev_ued,
                        ref GString out_nazev_uee,
                        ref GString out_nazev_uef,
                        ref GString out_nazev_ueg,
                        ref GString out_nazev_ueh,
                        ref GString out_nazev_uei,
                        ref GString out_nazev_uej,
                        ref GString out_nazev_te0,
                        ref GString out_nazev_te1,
                        ref GString out_nazev_te2,
                        ref GString out_nazev_te3,
                        ref GString out_nazev_te4,
                        ref GString out_nazev_uek,
                        ref GString out_nazev_uel,
                        ref GString out_nazev_uem,
                        ref GString out_nazev_uen,
                        ref GString out_nazev_te5,
                        ref GString out_nazev_te6,
                        ref GString out_nazev_te7,
                        ref GString out_nazev_te8,
                        ref GString out_nazev_te9,
                        ref GString out_help_zkratka,
                        ref GString out_help_select,
                        ref GString out_help_from,
                        ref GString out_help_where, 
                        ref GString out_help_order,
                        ref GInt16 out_akt_zd,
                        ref GString out_out_bupsrr,
                        ref GInt16 out_priz_nekumul,
                        bool newTransaction
                        )
        {
            // The 24-part procedure returns its where text in 31 pieces, so 31 buffers rows_000 to
            // rows_030 are prepared.
            GString rows_000 = new GString(254);
            GString rows_001 = new GString(254);
            GString rows_002 = new GString(254);
            GString rows_003 = new GString(254);
            GString rows_004 = new GString(254);
            GString rows_005 = new GString(254);
            GString rows_006 = new GString(254);
            GString rows_007 = new GString(254);
            GString rows_008 = new GString(254);
            GString rows_009 = new GString(254);
            GString rows_010 = new GString(254);
            GString rows_011 = new GString(254);
            GString rows_012 = new GString(254);
            GString rows_013 = new GString(254);
            GString rows_014 = new GString(254);
            GString rows_015 = new GString(254);
            GString rows_016 = new GString(254);
            GString rows_017 = new GString(254);
            GString rows_018 = new GString(254);
            GString rows_019 = new GString(254);
            GString rows_020 = new GString(254);
            GString rows_021 = new GString(254);
            GString rows_022 = new GString(254);
            GString rows_023 = new GString(254);
            GString rows_024 = new GString(254);
            GString rows_025 = new GString(254);
            GString rows_026 = new GString(254);
            GString rows_027 = new GString(254);
            GString rows_028 = new GString(254);
            GString rows_029 = new GString(254);
            GString rows_030 = new GString(254);
            
            // rows_030 goes in its own slot after out_priz_nekumul, following the parameter order
            // of SpgEkorzxSeq6, while rows_000 to rows_029 fill the run of where-piece slots.
            SpgEkorzxSeq6(ico, rok, ixsRoz, drd, uea,
                        ueb,
                        uec,
                        ued,
                        uee,
                        uef,
                        ueg,
                        ueh,
                        uei,
                        uej,
                        te0,
                        te1,
                        te2,
                        te3,
                        te4,
                        uek,
                        uel,
                        uem,
                        uen,
                        te5,
                        te6,
                        te7,
                        te8,
                        te9,
                        c0, c1, m0, m1, obstr, kontrol_typ, typ_uct, uroven_num, rezim,
                        ref out_err_code, ref out_sql_err, ref out_isam_err, ref out_txt_err, ref out_lok_err,
                        ref out_nazev_uea,
                        ref out_nazev_ueb,
                        ref out_nazev_uec,
                        ref out_nazev_ued,
                        ref out_nazev_uee,
                        ref out_nazev_uef,
                        ref out_nazev_ueg,
                        ref out_nazev_ueh,
                        ref out_nazev_uei,
                        ref out_nazev_uej,
                        ref out_nazev_te0,
                        ref out_nazev_te1,
                        ref out_nazev_te2,
                        ref out_nazev_te3,
                        ref out_nazev_te4,
                        ref out_nazev_uek,
                        ref out_nazev_uel,
                        ref out_nazev_uem,
                        ref out_nazev_uen,
                        ref out_nazev_te5,
                        ref out_nazev_te6,
                        ref out_nazev_te7,
                        ref out_nazev_te8,
                        ref out_nazev_te9,
                        ref out_help_zkratka, ref out_help_select, ref out_help_from,
                        ref rows_000, ref rows_001, ref rows_002, ref rows_003, ref rows_004, ref rows_005, ref rows_006, ref rows_007, ref rows_008, ref rows_009, ref rows_010, ref rows_011, ref rows_012, ref rows_013, ref rows_014, ref rows_015, ref rows_016, ref rows_017, ref rows_018, ref rows_019, ref rows_020, 
                        ref rows_021, ref rows_022, ref rows_023, ref rows_024, ref rows_025, ref rows_026, ref rows_027, ref rows_028, ref rows_029, 
                        ref out_help_order,
                        ref out_akt_zd, ref out_out_bupsrr, ref out_priz_nekumul,
                        ref rows_030, 
                        newTransaction);

			// Pieces are joined in order, each trimmed and followed by one space, into the
			// caller's out_help_where object.
			out_help_where.Value = rows_000.BaseValueTrimmed + " " +
                            rows_001.BaseValueTrimmed + " " +
                            rows_002.BaseValueTrimmed + " " +
                            rows_003.BaseValueTrimmed + " " +
                            rows_004.BaseValueTrimmed + " " +
                            rows_005.BaseValueTrimmed + " " +
                            rows_006.BaseValueTrimmed + " " +
                            rows_007.BaseValueTrimmed + " " +
                            rows_008.BaseValueTrimmed + " " +
                            rows_009.BaseValueTrimmed + " " +
                            rows_010.BaseValueTrimmed + " " +
                            rows_011.BaseValueTrimmed + " " +
                            rows_012.BaseValueTrimmed + " " +
                            rows_013.BaseValueTrimmed + " " +
                            rows_014.BaseValueTrimmed + " " +
                            rows_015.BaseValueTrimmed + " " +
                            rows_016.BaseValueTrimmed + " " +
                            rows_017.BaseValueTrimmed + " " +
                            rows_018.BaseValueTrimmed + " " +
                            rows_019.BaseValueTrimmed + " " +
                            rows_020.BaseValueTrimmed + " " + 
                            rows_021.BaseValueTrimmed + " " + 
                            rows_022.BaseValueTrimmed + " " + 
                            rows_023.BaseValueTrimmed + " " + 
                            rows_024.BaseValueTrimmed + " " + 
                            rows_025.BaseValueTrimmed + " " + 
                            rows_026.BaseValueTrimmed + " " + 
                            rows_027.BaseValueTrimmed + " " + 
                            rows_028.BaseValueTrimmed + " " + 
                            rows_029.BaseValueTrimmed + " "; 
                            

        }

        
        //-------------------------------------------------------------------------------------------------------
        //
        [Obsolete("Rozšíření účetní věty - použijte metodu SpgEkorzxSeq6")]
        protected void SpgEkorzxSeq3(
                        GString ico, 
                        GInt16 rok, 
                        GString ixsRoz, 
                        GInt16 drd, 
                        GString uea,
                        GString ueb,
                        GString uec,
                        GString ued,
                        GString uee,
                        GString uef,
                        GString ueg,
                        GString ueh,
                        GString uei,
                        GString uej,
                        GString te0,
                        GString te1,
                        GString te2,
                        GString te3,
                        GString te4,
                        GDecimal c0,
                        GDecimal c1,
                        GDecimal m0,
                        GDecimal m1,
                        GInt16 obstr,
                        GInt16 kontrol_typ,
                        GInt16 typ_uct,
                        GInt16 uroven_num,
                        GInt16 rezim,
                        ref GInt32 out_err_code,
                        ref GInt32 out_sql_err,
                        ref GInt32 out_isam_err,
                        ref GString out_txt_err,
                        ref GString out_lok_err,
                        ref GString out_nazev_uea,
                        ref GString out_nazev_ueb,
                        ref GString out_nazev_uec,
                        ref GString out_nazev_ued,
                        ref GString out_nazev_uee,
                        ref GString out_nazev_uef,
                        ref GString out_nazev_ueg,
                        ref GString out_nazev_ueh,
                        ref GString out_nazev_uei,
                        ref GString out_nazev_uej,
                        ref GString out_nazev_te0,
                        ref GString out_nazev_te1,
                        ref GString out_nazev_te2,
                        ref GString out_nazev_te3,
                        ref GString out_nazev_te4,
                        ref GString out_help_zkratka,
                        ref GString out_help_select,
                        ref GString out_help_from,
                        ref GString out_help_where_000, 
                        ref GString out_help_where_001, 
                        ref GString out_help_where_002, 
                        ref GString out_help_where_003, 
                        ref GString out_help_where_004, 
                        ref GString out_help_where_005, 
                        ref GString out_help_where_006, 
                        ref GString out_help_where_007, 
                        ref GString out_help_where_008, 
                        ref GString out_help_where_009, 
                        ref GString out_help_where_010, 
                        ref GString out_help_where_011, 
                        ref GString out_help_where_012, 
                        ref GString out_help_where_013, 
                        ref GString out_help_where_014, 
                        ref GString out_help_where_015, 
                        ref GString out_help_where_016, 
                        ref GString out_help_where_017, 
                        ref GString out_help_where_018, 
                        ref GString out_help_where_019, 
                        ref GString out_help_where_020, 
                        ref GString out_help_order,
                        ref GInt16 out_akt_zd,
                        ref GString out_out_bupsrr, 
                        bool newTransaction
                        )
        {
            // Reinitialised outside the try block, so a failure here bypasses both the rollback
            // and the disconnect below.
            if ( newTransaction )
            {
                ReinitServerContext ();
            }

            // The seq5 wrapper serves this method as well; its prizNekumul output is not copied
            // back here.
            gspg_ekorzx_seq5 l_oSp = new gspg_ekorzx_seq5( Database);

            try
            {
                // Unlike TextyRozvrhu, obstr, kontrol_typ, typ_uct, uroven_num and rezim come from
                // the caller rather than being fixed.
                l_oSp.SetInParams(SessionInfo.LogPorCislo,
                                            ComMode(newTransaction),
                                            ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            c0, c1, m0, m1,
                                            obstr, kontrol_typ, typ_uct,
                                            uroven_num, rezim);
                // Cancel is set exactly for the codes 20, 40, 50, 60, -50 and -60, the ones the
                // lookup methods above handle in their own branches; other codes leave it unset.
                l_oSp.CheckResult += delegate( object sender, System.ComponentModel.CancelEventArgs e )
                {
                    if ( 
                        l_oSp.GinErrCode == (GInt32) 40     ||   
                        l_oSp.GinErrCode == (GInt32) 20     ||   
                        l_oSp.GinErrCode == (GInt32) 60     || 
                        l_oSp.GinErrCode == (GInt32) 50     ||   
                        l_oSp.GinErrCode == (GInt32) (-60)  ||   
                        l_oSp.GinErrCode == (GInt32) (-50)     
                        )
                    {
                        e.Cancel = true;
                    }
                };
                // The outputs copied at the end are read from this wrapper after Execute.
                l_oSp.Execute ();
           
                // Commits only when this call owns the transaction; the lookups pass false and
                // commit themselves.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch ( GException )
            {
                // A GException propagates without a rollback here, leaving any rollback to the
                // caller.
                throw;
            }
            catch ( Exception e )
            {
                // Other exceptions roll back and become GEkoServerException 23400061 carrying the
                // original.
                Database.Rollback();
                throw new GEkoServerException( 23400061, 23420029, e );
            }
            finally
            {
                // Disconnects only when this call reinitialised the context.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            
            // Outputs are copied after the finally block, so they are read only when execution
            // finished without an exception.
            out_err_code = l_oSp.out_err_code;
            out_sql_err = l_oSp.out_sql_err;
            out_isam_err = l_oSp.out_isam_err;
            out_txt_err = l_oSp.out_txt_err;
            // The local lok error value comes from the wrapper field o_lok_err, whose name differs
            // from the other outputs.
            out_lok_err = l_oSp.o_lok_err;
            out_nazev_uea = l_oSp.out_nazev_uea;
            out_nazev_ueb = l_oSp.out_nazev_ueb;
            out_nazev_uec = l_oSp.out_nazev_uec;
            out_nazev_ued = l_oSp.out_nazev_ued;
            out_nazev_uee = l_oSp.out_nazev_uee;
            out_nazev_uef = l_oSp.out_nazev_uef;
            out_nazev_ueg = l_oSp.out_nazev_ueg;
            out_nazev_ueh = l_oSp.out_nazev_ueh;
            out_nazev_uei = l_oSp.out_nazev_uei;
            out_nazev_uej = l_oSp.out_nazev_uej;
            out_nazev_te0 = l_oSp.out_nazev_te0;
            out_nazev_te1 = l_oSp.out_nazev_te1;
            out_nazev_te2 = l_oSp.out_nazev_te2;
            out_nazev_te3 = l_oSp.out_nazev_te3;
            out_nazev_te4 = l_oSp.out_nazev_te4;
            out_help_zkratka = l_oSp.out_help_zkratka;
            out_help_select = l_oSp.out_help_select;
            out_help_from = l_oSp.out_help_from;
            // The 21 where pieces are handed back separately; SpgEkorzxSeq3Simpled joins them.
            out_help_where_000 = l_oSp.out_help_where_000;
            out_help_where_001 = l_oSp.out_help_where_001;
            out_help_where_002 = l_oSp.out_help_where_002;
            out_help_where_003 = l_oSp.out_help_where_003;
            out_help_where_004 = l_oSp.out_help_where_004;
            out_help_where_005 = l_oSp.out_help_where_005;
            out_help_where_006 = l_oSp.out_help_where_006;
            out_help_where_007 = l_oSp.out_help_where_007;
            out_help_where_008 = l_oSp.out_help_where_008;
            out_help_where_009 = l_oSp.out_help_where_009;
            out_help_where_010 = l_oSp.out_help_where_010;
            out_help_where_011 = l_oSp.out_help_where_011;
            out_help_where_012 = l_oSp.out_help_where_012;
            out_help_where_013 = l_oSp.out_help_where_013;
            out_help_where_014 = l_oSp.out_help_where_014;
            out_help_where_015 = l_oSp.out_help_where_015;
            out_help_where_016 = l_oSp.out_help_where_016;
            out_help_where_017 = l_oSp.out_help_where_017;
            out_help_where_018 = l_oSp.out_help_where_018;
            out_help_where_019 = l_oSp.out_help_where_019;
            out_help_where_020 = l_oSp.out_help_where_020;
            // Order, aktZd and bupSrr are the last outputs of this variant.
            out_help_order = l_oSp.out_help_order;
            out_akt_zd = l_oSp.out_akt_zd;
            out_out_bupsrr = l_oSp.out_out_bupsrr;  
        }

        //-------------------------------------------------------------------------------------------------------
        //
        private void SpgEkorzxSeq5(
                        GString ico, 
                        GInt16 rok, 
                        GString ixsRoz, 
                        GInt16 drd, 
                        GString uea,
                        GString ueb,
                        GString uec,
                        GString ued,
                        GString uee,
                        GString uef,
                        GString ueg,
                        GString ueh,
                        GString uei,
                        GString uej,
                        GString te0,
                        GString te1,
                        GString te2,
                        GString te3,
                        GString te4,
                        GDecimal c0,
                        GDecimal c1,
                        GDecimal m0,
                        GDecimal m1,
                        GInt16 obstr,
                        GInt16 kontrol_typ,
                        GInt16 typ_uct,
                        GInt16 uroven_num,
                        GInt16 rezim,
                        ref GInt32 out_err_code,
                        ref GInt32 out_sql_err,
                        ref GInt32 out_isam_err,
                        ref GString out_txt_err,
                        ref GString out_lok_err,
                        ref GString out_nazev_uea,
                        ref GString out_nazev_ueb,
                        ref GString out_nazev_uec,
                        ref GString out_nazev_ued,
                        ref GString out_nazev_uee,
                        ref GString out_nazev_uef,
                        ref GString out_nazev_ueg,
                        ref GString out_nazev_ueh,
                        ref GString out_nazev_uei,
                        ref GString out_nazev_uej,
                        ref GString out_nazev_te0,
                        ref GString out_nazev_te1,
                        ref GString out_nazev_te2,
                        ref GString out_nazev_te3,
                        ref GString out_nazev_te4,
                        ref GString out_help_zkratka,
                        ref GString out_help_select,
                        ref GString out_help_from,
                        ref GString out_help_where_000, 
                        ref GString out_help_where_001, 
                        ref GString out_help_where_002, 
                        ref GString out_help_where_003, 
                        ref GString out_help_where_004, 
                        ref GString out_help_where_005, 
                        ref GString out_help_where_006, 
                        ref GString out_help_where_007, 
                        ref GString out_help_where_008, 
                        ref GString out_help_where_009, 
                        ref GString out_help_where_010, 
                        ref GString out_help_where_011, 
                        ref GString out_help_where_012, 
                        ref GString out_help_where_013, 
                        ref GString out_help_where_014, 
                        ref GString out_help_where_015, 
                        ref GString out_help_where_016, 
                        ref GString out_help_where_017, 
                        ref GString out_help_where_018, 
                        ref GString out_help_where_019, 
                        ref GString out_help_where_020, 
                        ref GString out_help_order,
                        ref GInt16 out_akt_zd,
                        ref GString out_out_bupsrr, 
                        ref GInt16 out_priz_nekumul,
                        bool newTransaction
                        )
        {
            // Reinitialised outside the try block, so a failure here bypasses the rollback and the
            // disconnect below.
            if ( newTransaction )
            {
                ReinitServerContext ();
            }

            // The seq5 wrapper here also supplies prizNekumul, which is copied back at the end.
            gspg_ekorzx_seq5 l_oSp = new gspg_ekorzx_seq5( Database);

            try
            {
                // All five control values come from the caller; the lookup passes its own obstr,
                // kontrol_typ, typ_uct, uroven_num and rezim.
                l_oSp.SetInParams(SessionInfo.LogPorCislo,
                                            ComMode(newTransaction),
                                            ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            c0, c1, m0, m1,
                                            obstr, kontrol_typ, typ_uct,
                                            uroven_num, rezim);
                // Cancel is set exactly for the six codes the lookup branches on.
                l_oSp.CheckResult += delegate( object sender, System.ComponentModel.CancelEventArgs e )
                {
                    if ( 
                        l_oSp.GinErrCode == (GInt32) 40     ||   
                        l_oSp.GinErrCode == (GInt32) 20     ||   
                        l_oSp.GinErrCode == (GInt32) 60     || 
                        l_oSp.GinErrCode == (GInt32) 50     ||   
                        l_oSp.GinErrCode == (GInt32) (-60)  ||   
                        l_oSp.GinErrCode == (GInt32) (-50)     
                        )
                    {
                        e.Cancel = true;
                    }
                };
                // The wrapper's outputs are read after this call.
                l_oSp.Execute ();
           
                // Commits only when this call owns the transaction.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch ( GException )
            {
                // A GException propagates without a rollback here.
                throw;
            }
            catch ( Exception e )
            {
                Database.Rollback();
                // Other exceptions roll back and become GEkoServerException 23400094.
                throw new GEkoServerException( 23400094, 23420029, e );
            }
            finally
            {
                // Disconnects only when this call reinitialised the context.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            
            // Outputs are copied after the finally block, once execution finished without an
            // exception.
            out_err_code = l_oSp.out_err_code;
            out_sql_err = l_oSp.out_sql_err;
            out_isam_err = l_oSp.out_isam_err;
            out_txt_err = l_oSp.out_txt_err;
            out_lok_err = l_oSp.o_lok_err;
            out_nazev_uea = l_oSp.out_nazev_uea;
            out_nazev_ueb = l_oSp.out_nazev_ueb;
            out_nazev_uec = l_oSp.out_nazev_uec;
            out_nazev_ued = l_oSp.out_nazev_ued;
            out_nazev_uee = l_oSp.out_nazev_uee;
            out_nazev_uef = l_oSp.out_nazev_uef;
            out_nazev_ueg = l_oSp.out_nazev_ueg;
            out_nazev_ueh = l_oSp.out_nazev_ueh;
            out_nazev_uei = l_oSp.out_nazev_uei;
            out_nazev_uej = l_oSp.out_nazev_uej;
            out_nazev_te0 = l_oSp.out_nazev_te0;
            out_nazev_te1 = l_oSp.out_nazev_te1;
            out_nazev_te2 = l_oSp.out_nazev_te2;
            out_nazev_te3 = l_oSp.out_nazev_te3;
            out_nazev_te4 = l_oSp.out_nazev_te4;
            out_help_zkratka = l_oSp.out_help_zkratka;
            out_help_select = l_oSp.out_help_select;
            out_help_from = l_oSp.out_help_from;
            // The 21 where pieces are handed back separately for SpgEkorzxSeq5Simpled to join.
            out_help_where_000 = l_oSp.out_help_where_000;
            out_help_where_001 = l_oSp.out_help_where_001;
            out_help_where_002 = l_oSp.out_help_where_002;
            out_help_where_003 = l_oSp.out_help_where_003;
            out_help_where_004 = l_oSp.out_help_where_004;
            out_help_where_005 = l_oSp.out_help_where_005;
            out_help_where_006 = l_oSp.out_help_where_006;
            out_help_where_007 = l_oSp.out_help_where_007;
            out_help_where_008 = l_oSp.out_help_where_008;
            out_help_where_009 = l_oSp.out_help_where_009;
            out_help_where_010 = l_oSp.out_help_where_010;
            out_help_where_011 = l_oSp.out_help_where_011;
            out_help_where_012 = l_oSp.out_help_where_012;
            out_help_where_013 = l_oSp.out_help_where_013;
            out_help_where_014 = l_oSp.out_help_where_014;
            out_help_where_015 = l_oSp.out_help_where_015;
            out_help_where_016 = l_oSp.out_help_where_016;
            out_help_where_017 = l_oSp.out_help_where_017;
            out_help_where_018 = l_oSp.out_help_where_018;
            out_help_where_019 = l_oSp.out_help_where_019;
            out_help_where_020 = l_oSp.out_help_where_020;
            out_help_order = l_oSp.out_help_order;
            out_akt_zd = l_oSp.out_akt_zd;
            out_out_bupsrr = l_oSp.out_out_bupsrr;  
            // prizNekumul is the one output this variant adds over SpgEkorzxSeq3.
            out_priz_nekumul = l_oSp.out_priz_nekumul;
        }
        //-------------------------------------------------------------------------------------------------------
		//
        protected void SpgEkorzxSeq6(
                        GString ico, 
                        GInt16 rok, 
                        GString ixsRoz, 
                        GInt16 drd, 
                        GString uea,
                        GString ueb,
                        GString uec,
                        GString ued,
                        GString uee,
                        GString uef,
                        GString ueg,
                        GString ueh,
                        GString uei,
                        GString uej,
                        GString te0,
                        GString te1,
                        GString te2,
                        GString te3,
                        GString te4,
                        GString uek,
                        GString uel,
                        GString uem,
                        GString uen,
                        GString te5,
                        GString te6,
                        GString te7,
                        GString te8,
                        GString te9,
                        GDecimal c0,
                        GDecimal c1,
                        GDecimal m0,
                        GDecimal m1,
                        GInt16 obstr,
                        GInt16 kontrol_typ,
                        GInt16 typ_uct,
                        GInt16 uroven_num,
                        GInt16 rezim,
                        ref GInt32 out_err_code,
                        ref GInt32 out_sql_err,
                        ref GInt32 out_isam_err,
                        ref GString out_txt_err,
                        ref GString out_lok_err,
                        ref GString out_nazev_uea,
                        ref GString out_nazev_ueb,
                        ref GString out_nazev_uec,
                        ref GString out_nazev_ued,
                        ref GString out_nazev_uee,
                        ref GString out_nazev_uef,
                        ref GString out_nazev_ueg,
                        ref GString out_nazev_ueh,
                        ref GString out_nazev_uei,
                        ref GString out_nazev_uej,
                        ref GString out_nazev_te0,
                        ref GString out_nazev_te1,
                        ref GString out_nazev_te2,
                        ref GString out_nazev_te3,
                        ref GString out_nazev_te4,
                        ref GString out_nazev_uek,
                        ref GString out_nazev_uel,
                        ref GString out_nazev_uem,
                        ref GString out_nazev_uen,
                        ref GString out_nazev_te5,
                        ref GString out_nazev_te6,
                        ref GString out_nazev_te7,
                        ref GString out_nazev_te8,
                        ref GString out_nazev_te9,
                        ref GString out_help_zkratka,
                        ref GString out_help_select,
                        ref GString out_help_from,
                        ref GString out_help_where_000, 
                        ref GString out_help_where_001, 
                        ref GString out_help_where_002, 
                        ref GString out_help_where_003, 
                        ref GString out_help_where_004, 
                        ref GString out_help_where_005, 
                        ref GString out_help_where_006, 
                        ref GString out_help_where_007, 
                        ref GString out_help_where_008, 
                        ref GString out_help_where_009, 
                        ref GString out_help_where_010, 
                        ref GString out_help_where_011, 
                        ref GString out_help_where_012, 
                        ref GString out_help_where_013, 
                        ref GString out_help_where_014, 
                        ref GString out_help_where_015, 
                        ref GString out_help_where_016, 
                        ref GString out_help_where_017, 
                        ref GString out_help_where_018, 
                        ref GString out_help_where_019, 
                        ref GString out_help_where_020, 
                        ref GString out_help_where_021, 
                        ref GString out_help_where_022, 
                        ref GString out_help_where_023, 
                        ref GString out_help_where_024, 
                        ref GString out_help_where_025, 
                        ref GString out_help_where_026, 
                        ref GString out_help_where_027, 
                        ref GString out_help_where_028, 
                        ref GString out_help_where_029, 
                        ref GString out_help_order,
                        ref GInt16 out_akt_zd,
                        ref GString out_out_bupsrr, 
                        ref GInt16 out_priz_nekumul,
                        ref GString out_help_where_030,
                        bool newTransaction
                        )
        {
            // Reinitialised outside the try block, so a failure here bypasses the rollback and the
            // disconnect below.
            if ( newTransaction )
            {
                ReinitServerContext ();
            }

            // The seq6 wrapper takes all 24 parts.
            gspg_ekorzx_seq6 l_oSp = new gspg_ekorzx_seq6( Database);

            try
            {
                // The nine extended parts uek to te9 follow te4 and come before c0 to m1, then the
                // five control values from the caller.
                l_oSp.SetInParams(SessionInfo.LogPorCislo,
                                            ComMode(newTransaction),
                                            ico, rok, ixsRoz, drd,
                                            uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej,
                                            te0, te1, te2, te3, te4,
                                            uek, uel, uem, uen, te5, te6, te7, te8, te9,
                                            c0, c1, m0, m1,
                                            obstr, kontrol_typ, typ_uct,
                                            uroven_num, rezim);
                // Cancel is set exactly for the six codes the lookup branches on.
                l_oSp.CheckResult += delegate( object sender, System.ComponentModel.CancelEventArgs e )
                {
                    if ( 
                        l_oSp.GinErrCode == (GInt32) 40     ||   
                        l_oSp.GinErrCode == (GInt32) 20     ||   
                        l_oSp.GinErrCode == (GInt32) 60     || 
                        l_oSp.GinErrCode == (GInt32) 50     ||   
                        l_oSp.GinErrCode == (GInt32) (-60)  ||   
                        l_oSp.GinErrCode == (GInt32) (-50)     
                        )
                    {
                        e.Cancel = true;
                    }
                };
                // The wrapper's outputs are read after this call.
                l_oSp.Execute ();
           
                // Commits only when this call owns the transaction.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch ( GException )
            {
                // A GException propagates without a rollback here.
                throw;
            }
            catch ( Exception e )
            {
                Database.Rollback();
                // Other exceptions roll back and become GEkoServerException 2680080.
                throw new GEkoServerException( 2680080, 23420029, e );
            }
            finally
            {
                // Disconnects only when this call reinitialised the context.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            
            // Outputs are copied after the finally block, once execution finished without an
            // exception.
            out_err_code = l_oSp.out_err_code;
            out_sql_err = l_oSp.out_sql_err;
            out_isam_err = l_oSp.out_isam_err;
            out_txt_err = l_oSp.out_txt_err;
            out_lok_err = l_oSp.o_lok_err;
            out_nazev_uea = l_oSp.out_nazev_uea;
            out_nazev_ueb = l_oSp.out_nazev_ueb;
            out_nazev_uec = l_oSp.out_nazev_uec;
            out_nazev_ued = l_oSp.out_nazev_ued;
            out_nazev_uee = l_oSp.out_nazev_uee;
            out_nazev_uef = l_oSp.out_nazev_uef;
            out_nazev_ueg = l_oSp.out_nazev_ueg;
            out_nazev_ueh = l_oSp.out_nazev_ueh;
            out_nazev_uei = l_oSp.out_nazev_uei;
            out_nazev_uej = l_oSp.out_nazev_uej;
            out_nazev_te0 = l_oSp.out_nazev_te0;
            out_nazev_te1 = l_oSp.out_nazev_te1;
            out_nazev_te2 = l_oSp.out_nazev_te2;
            out_nazev_te3 = l_oSp.out_nazev_te3;
            out_nazev_te4 = l_oSp.out_nazev_te4;
            // Names for uek to te9 follow the first 15 in the same order as the input parts.
            out_nazev_uek = l_oSp.out_nazev_uek;
            out_nazev_uel = l_oSp.out_nazev_uel;
            out_nazev_uem = l_oSp.out_nazev_uem;
            out_nazev_uen = l_oSp.out_nazev_uen;
            out_nazev_te5 = l_oSp.out_nazev_te5;
            out_nazev_te6 = l_oSp.out_nazev_te6;
            out_nazev_te7 = l_oSp.out_nazev_te7;
            out_nazev_te8 = l_oSp.out_nazev_te8;
            out_nazev_te9 = l_oSp.out_nazev_te9;
            out_help_zkratka = l_oSp.out_help_zkratka;
            out_help_select = l_oSp.out_help_select;
            out_help_from = l_oSp.out_help_from;
            // Where pieces 000 to 029 are copied here and piece 030 at the very end.
            out_help_where_000 = l_oSp.out_help_where_000;
            out_help_where_001 = l_oSp.out_help_where_001;
            out_help_where_002 = l_oSp.out_help_where_002;
            out_help_where_003 = l_oSp.out_help_where_003;
            out_help_where_004 = l_oSp.out_help_where_004;
            out_help_where_005 = l_oSp.out_help_where_005;
            out_help_where_006 = l_oSp.out_help_where_006;
            out_help_where_007 = l_oSp.out_help_where_007;
            out_help_where_008 = l_oSp.out_help_where_008;
            out_help_where_009 = l_oSp.out_help_where_009;
            out_help_where_010 = l_oSp.out_help_where_010;
            out_help_where_011 = l_oSp.out_help_where_011;
            out_help_where_012 = l_oSp.out_help_where_012;
            out_help_where_013 = l_oSp.out_help_where_013;
            out_help_where_014 = l_oSp.out_help_where_014;
            out_help_where_015 = l_oSp.out_help_where_015;
            out_help_where_016 = l_oSp.out_help_where_016;
            out_help_where_017 = l_oSp.out_help_where_017;
            out_help_where_018 = l_oSp.out_help_where_018;
            out_help_where_019 = l_oSp.out_help_where_019;
            out_help_where_020 = l_oSp.out_help_where_020;
            out_help_where_021 = l_oSp.out_help_where_021;
            out_help_where_022 = l_oSp.out_help_where_022;
            out_help_where_023 = l_oSp.out_help_where_023;
            out_help_where_024 = l_oSp.out_help_where_024;
            out_help_where_025 = l_oSp.out_help_where_025;
            out_help_where_026 = l_oSp.out_help_where_026;
            out_help_where_027 = l_oSp.out_help_where_027;
            out_help_where_028 = l_oSp.out_help_where_028;
            out_help_where_029 = l_oSp.out_help_where_029;
            out_help_order = l_oSp.out_help_order;
            out_akt_zd = l_oSp.out_akt_zd;
            out_out_bupsrr = l_oSp.out_out_bupsrr;  
            out_priz_nekumul = l_oSp.out_priz_nekumul;
            // Piece 030 comes from its own wrapper field and goes to the separate ref parameter
            // after out_priz_nekumul.
            out_help_where_030 = l_oSp.out_help_where_030;
        }
        //-------------------------------------------------------------------------------------------------------
		//
        public GString UrciIxsRoz( GString ico, GString ucs, GString nks, GInt16 rok )
        {
            // Forwards with newTransaction true, so the lookup manages its own context and
            // disconnect.
            return UrciIxsRoz(ico, ucs, nks, rok, true);
        }
        //-------------------------------------------------------------------------------------------------------
        //
        public GString UrciIxsRoz( GString ico, GString ucs, GString nks, GInt16 rok, bool newTransaction )
        {

            // Every exception in this block, including the GNotFoundIxsRozException thrown inside
            // it, reaches the catch below and leaves as GEkoServerException 23400058 carrying the
            // original.
            try
            {
                // Reinitialises only for a call that owns the transaction.
                if ( newTransaction )
                {
                    ReinitServerContext ();
                }

                // Holder for the result with size 12, written by the select or replaced by the
                // cached value.
                GString ixs_roz = new GString( 12 );
                GInt16 priz_roz;

                // When the EKO context is initialised for the same ico, the cached
                // EkoParams.PrizRoz is used; otherwise it is read from vas.ekosico.
                if ( IsEkoInitialized && ico == EkoParams.Ico )
                {
                    priz_roz = EkoParams.PrizRoz;
                }
                else
                {
                    priz_roz = new GInt16();
                    // SelectImmediate binds ico to the placeholder and writes the priz_roz column
                    // into the holder.
                    Database.SQL.SelectImmediate(
                                                 "SELECT priz_roz FROM vas.ekosico ekosico WHERE ico = ?",
                                                 new IGDbType[] { ico },
                                                 new IGDbType[] { priz_roz }
                                                 );
                }

                // A null priz_roz, from the cache or because the select set none, raises
                // GNotFoundIxsRozException 23400059.
                if ( priz_roz.IsNull )
                {
                    throw new GNotFoundIxsRozException( 23400059, 23420032, System.Reflection.Assembly.GetExecutingAssembly() );
                }

                // priz_roz 0 resolves through vas.uctvroz by ucs; any other value resolves through
                // vas.uctvrns by nks. For example priz_roz 1 ignores ucs and looks up the row for
                // ico, nks and rok.
                if ( priz_roz == (GInt16) 0 )
                {
                    // The cached EkoParams.IxsRoz is reused only when the EKO context is
                    // initialised and ico, ucs and rok all equal the cached ones.
                    if ( IsEkoInitialized && ico == EkoParams.Ico && ucs == EkoParams.Ucs && rok == EkoParams.Rok )
                    {
                        ixs_roz = EkoParams.IxsRoz;
                    }
                    else
                    {
                        // Only rows with aktivita 100 count; the value is written into ixs_roz.
                        Database.SQL.SelectImmediate(
                                                  "SELECT ixs_roz " +
                                                      " FROM vas.uctvroz uctvroz " +
                                                      " WHERE " +
                                                      "    ico = ? AND " +
                                                      "    ucs = ? AND " +
                                                      "    rok = ? AND " +
                                                      "    aktivita = 100",
                                                  new IGDbType[] { ico, ucs, rok },
                                                  new IGDbType[] { ixs_roz }
                                                  );
                        // An empty result raises GNotFoundIxsRozException with ico, ucs and rok as
                        // message arguments, the strings trimmed.
                        if ( ixs_roz.IsNullOrEmpty )
                        {
                            throw new GNotFoundIxsRozException( 23400056, 23420033, System.Reflection.Assembly.GetExecutingAssembly(), ico.BaseValueTrimmed, ucs.BaseValueTrimmed, rok.ToString() );
                        }
                    }
                }
                else
                {
                    // The cache is reused only when ico, nks and rok all equal the cached ones.
                    if ( IsEkoInitialized && ico == EkoParams.Ico && nks == EkoParams.Nks && rok == EkoParams.Rok )
                    {
                        ixs_roz = EkoParams.IxsRoz;
                    }
                    else
                    {
                        // Same select as above against vas.uctvrns, keyed by nks instead of ucs.
                        Database.SQL.SelectImmediate(
                                                  "SELECT ixs_roz " +
                                                      " FROM vas.uctvrns uctvrns " +
                                                      " WHERE " +
                                                      "    ico = ? AND " +
                                                      "    nks = ? AND " +
                                                      "    rok = ? AND " +
                                                      "    aktivita = 100",
                                                  new IGDbType[] { ico, nks, rok },
                                                  new IGDbType[] { ixs_roz }
                                                  );
                        // An empty result raises GNotFoundIxsRozException with ico, nks and rok as
                        // message arguments.
                        if ( ixs_roz.IsNullOrEmpty )
                        {
                            throw new GNotFoundIxsRozException( 23400057, 23420034, System.Reflection.Assembly.GetExecutingAssembly(), ico.BaseValueTrimmed, nks.BaseValueTrimmed, rok.ToString() );
                        }
                    }
                }

                // The finally block still disconnects after this return when the call owns the
                // transaction.
                return ixs_roz;
            }
            catch ( Exception e )
            {
                // Wrapping happens for every exception type, so callers see code 23400058 with the
                // original, such as the not-found exception, inside.
                throw new GEkoServerException( 23400058, 23420031, e );
            }
            finally
            {
                // Disconnects only when this call reinitialised the context.
                if ( newTransaction )
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Throws GNonFatalException 2680010 when vas.ekovabt already holds a row with aktivita 100
        /// for the same rok, ico, ucs, uea, ueb and ixs_typ, and returns normally when the count is
        /// 0. With no newTransaction parameter, it reinitialises the server context and disconnects
        /// on every call.
        /// </summary>
        public void CheckTypRR( GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb )
        {
            // Starts at 0 so the check after the try has a value even though it is only reached
            // when the select succeeded.
            GInt16 count = 0;
            try
            {
                
                // Reinitialised inside the try, so a failure here is wrapped like any other.
                ReinitServerContext();
                string select;
                GWhereBuilder filter;

                // Only the count of matching rows is needed, not the rows themselves.
                select = "select count (*) from vas.ekovabt ";
                filter = new GWhereBuilder();

                // Each condition is added with its value through GWhereBuilder rather than
                // concatenated into the text.
                filter.Add( "rok = ?", rok );
                filter.Add( "ico = ?", ico );
                filter.Add( "ucs = ?", ucs );
                filter.Add( "uea = ?", uea );
                filter.Add( "ueb = ?", ueb );
                filter.Add( "ixs_typ = ?", ixs_typ );
                // The aktivita filter is a fixed condition with no parameter.
                filter.Add( "aktivita = 100" );

                // The count is read as a GInt16.
                count = SelectImmediateInt16 (select, filter);
            }
            catch ( Exception e )
            {
                // Every failure, a GException included, becomes a new GException 2680009 carrying
                // the original.
                throw new GException(2680009,2680018, e);
            }
            finally
            {
                // Disconnects unconditionally, matching the unconditional ReinitServerContext
                // above.
                CondDbDisconnect();
            } 
            // The count is checked after the finally block, so the connection is released first
            // and the non-fatal exception is not caught and rewrapped by the catch above.
            if ( count > 0 )
            {
                // Any positive count triggers it: one matching row is enough.
                throw new GNonFatalException( 2680010, 2680019 );
            }

        }

        #endregion
	}
}
