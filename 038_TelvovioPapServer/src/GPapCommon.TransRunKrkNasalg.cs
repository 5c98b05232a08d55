/*
 * Decides whether an order of a given type may be admitted, returning "Ano" when every applicable
 * test passes or a localized message for the first test that failed. The agenda from VratAgendu
 * picks the vas.<agenda>spri and spid tables, and a_hod supplies the type code and the order key.
 * The order's legal basis and financing type are loaded first, plus six flags for evz. A switch on
 * the type code then runs type-specific count and sum queries, followed by a chain of range-based
 * checks that each run only while the result is still "ano". The verdict travels through the local
 * je_ok, and stav decides whether the switch runs at all.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.IntegratedServer;
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// An implementation part of the Telvovio.Pap.Interface.IGPapCommon interface
	/// </summary>
	public partial class GPapCommon : GPapServer, GeneratedBy.ELDENIAServerGenerator482
	{
		/// <summary>
		/// Runs admissibility tests concerning order.
		/// </summary> 
		public GString Trans_RunKrkNasalg( GString a_tab, GString a_hod )
		{
			// stav stays "case" unless the status of the linked spid record rules the order out,
			// in which case it becomes "ven" and the whole switch is skipped; the range checks
			// after the switch still look at je_ok.
			string stav = "case";
			// je_ok carries the verdict: "ano" means every test so far passed and any other
			// non-empty text is the message to return. It stays empty when no agenda is set, so
			// the method then returns an empty string.
			string je_ok = "";
			GInt32 ilec;

			// With an empty agenda none of the tests run, and the method falls straight to the
			// final capitalization with je_ok still empty.
			string agenda = VratAgendu();
			if( agenda != "" )
			{
				GInt16 rok;
				GString bl;
				GInt16 typ_fin;

				// a_hod is a SeparZnak-separated list in which item 1 is the type code parsed into
				// rok and item 2 is the order key ixs_pri, so fewer than three items throw
				// IndexOutOfRangeException.
				string [] hod = a_hod.Value.Split( SeparZnak );
				new GString( hod [ 0 ] ).Trim();
				rok = GInt16.Parse( hod [ 1 ] );
				GString ixs_pri = new GString( hod [ 2 ] ).Trim();

				// The column read as the legal basis bl depends on the agenda: soutez by default,
				// typ_dgr for vfp and soutez_po for epo.
				string foi = "soutez";
				if( agenda == "vfp" )
				{
					foi = "typ_dgr";
				}
				else if( agenda == "epo" )
				{
					foi = foi + "_po";
				}

				// These defaults hold when the spri query does not return exactly one row: bl
				// stays empty and typ_fin stays -1, so the typ_fin == 10 escape in the financing
				// checks cannot apply.
				typ_fin = -1;
				bl = new GString( "", 30 );
				// The agenda is spliced into the table name, while ixs_pri is bound to the ?
				// placeholder by FillDataTable.
				string y = "select " + foi + ",typ_fin from vas." + agenda + "spri where ixs_pri = ?";
				GDataTable db = new GDataTable();
				FillDataTable( db, y, ixs_pri );
				if( db.Rows.Count == 1 )
				{
					bl.Value = db.Rows [ 0 ][ 0 ].ToString().Trim();
					typ_fin = GInt16.Parse( db.Rows[ 0 ][ 1 ] );
				}
				// These six flags keep -1 unless the evz query below fills them, so every later
				// test of one of them against 1 is false for other agendas.
				GInt16 m02min = -1;
				GInt16 vak = -1;
				GInt16 vad = -1;
				GInt16 m02 = -1;
				GInt16 driznak = -1;
				GInt16 eksorad = -1;

				// pouzite pro kontrolu lhuty pro zadost
				GInt16 fin_od = -1;
				GInt16 fin_do = -1;

				// kontrola EVZ a VŘ
				GString ID, ike;
				// Only evz and epo look at the status of the linked spid record; for other agendas
				// stav stays "case" and je_ok stays empty until the switch.
				if( agenda == "evz" || agenda == "epo" )
				{
					// For evz six flag columns are read, and the index-based reads below depend on
					// their order; epo reads only typ_po.
					string varx = " priz_relcas_m, priz_rs_nad, priz_relcas_c, priz_rs_dil, priz_bfin, lim_zac";
					if( agenda == "epo" )
					{
						varx = "typ_po";
					}
					db = new GDataTable();
					FillDataTable( db, "select " + varx + " from vas." + agenda + "spri where ixs_pri = ?", ixs_pri );
					if( db.Rows.Count == 1 )
					{
						if( agenda == "epo" )
						{
							if( db.Rows[ 0 ][ 0 ].ToString() != "" )
							{
								GInt16.Parse( db.Rows[ 0 ][ 0 ] );
							}
						}
						else
						{
							// Each (short) cast unboxes the column value, so it needs a non-null
							// smallint; a null or a wider integer type throws
							// InvalidCastException.
							m02.Value = (short)db.Rows[ 0 ][ 0 ];
							driznak.Value = (short)db.Rows[ 0 ][ 1 ];
							m02min.Value = (short)db.Rows[ 0 ][ 2 ];
							eksorad.Value = (short)db.Rows[ 0 ][ 3 ];
							vak.Value = (short)db.Rows[ 0 ][ 4 ];
							vad.Value = (short)db.Rows[ 0 ][ 5 ];
						}
					}

					// The spri row gives ixp, which keys the spid row whose <agenda>_stav is
					// checked; with no ixp the status test is skipped and je_ok stays empty.
					y = "select ixp from vas." + agenda + "spri where ixs_pri = ?";
					GString scislo = SelectImmediateString( y, ixs_pri );
					if( !scislo.IsNullOrEmpty )
					{
						y = "select " + agenda + "_stav from vas." + agenda + "spid where ixp = ?";
						GInt16 ikstav = SelectImmediateInt16( y, scislo );
						// Status 30 leaves stav at "case" with message 26600067 as the provisional
						// verdict, while any other status sets 26600068 and stops the switch.
						if( ikstav.Value == 30 )
						{
							je_ok = GResources.GetResourceText( 26600067 );
						}
						else
						{
							je_ok = GResources.GetResourceText( 26600068 );
							stav = "ven";
						}

						// Status 90 replaces the message with 26600069, passing a fallback text to
						// GetResourceText; stav is "ven" in this case either way.
						if( ikstav == 90 )
						{
							je_ok = GResources.GetResourceText( 26600069, "nevím co tam dát" );
							stav = "ven";
						}
					}
				}

				// ID and ike are SQL conditions appended verbatim after "and" in the later evzsesu
				// and eposesu count queries; ike replaces ID only for type 2239.
				ID = NastavnadtypSpKrknas( rok, bl, 3, ixs_pri );
				ike = NastavnadtypSpKrknas( rok, bl, 7, ixs_pri );

				// The switch runs only when the status check did not set stav to "ven"; each case
				// writes either "ano" or a message into je_ok.
				if( stav == "case" )
				{
					GDecimal xxxc;
					switch( rok.Value )
					{
						case 2020:
						case 2022:
						case 2023:
						case 2030:
						case 2040:
						case 2041:
						case 2042:
						case 2043:
						case 2044:
							{
								// This group tests only when je_ok already equals "ano"; for
								// agendas other than evz and epo je_ok is still empty here, so the
								// case leaves the verdict empty.
								if( je_ok == "ano" )
								{
									// If evzspri has no row, fin_od stays -1, so the EkoParams.Rok
									// < fin_od escape below can only hold for a value below -1.
									y = "select vas.evzspri.fin_od, vas.evzspri.fin_do from vas.evzspri where vas.evzspri.ixs_pri = ? ";
									db = new GDataTable();
									FillDataTable( db, y, ixs_pri );
									if( db.Rows.Count > 0 )
									{
										fin_od.Value = (short)db.Rows[ 0 ][ 0 ];
										fin_do.Value = (short)db.Rows[ 0 ][ 1 ];
									}

									y = "select sum(vas.evzspol.c) from vas.evzspol where vas.evzspol.ixs_pri = ? ";
									xxxc = SelectImmediateDecimal( y, ixs_pri );

									// Financing passes when the evzspol amounts sum above zero.
									// Otherwise it passes on typ_fin 10, on EkoParams.Rok being
									// below fin_od, or on vak 1; for example, a sum of 0 with
									// fin_od 2025 and EkoParams.Rok 2024 still gives "ano".
									if( xxxc != null && !xxxc.IsNull && xxxc.Value > 0 )
									{
										je_ok = "ano";
									}
									else if( typ_fin.Value == 10 || EkoParams.Rok < fin_od || vak.Value == 1 )
									{
										je_ok = "ano";
									}
									else
									{
										je_ok = GResources.GetResourceText( 26600070 );
									}

									// For 2022, 2023, 2042 and 2044 a passed financing test is
									// followed by a check that no evzsesu row is in a blocking
									// s_ess state; the "§4 a násl." basis leaves state 30 out of
									// the blocking set.
									if( ( je_ok == "ano" ) && ( rok.Value == 2022 ||
																rok.Value == 2023 ||
																rok.Value == 2042 ||
																rok.Value == 2044 ) )
									{
										if( bl.Value == "§4 a násl." )
										{
											y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess in ( 20, 40, 45, 50, 60, 70 ) and vas.evzsesu.ixs_pri = ? ";
										}
										else
										{
											y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess in ( 20, 30, 40, 45, 50, 60, 70 ) and vas.evzsesu.ixs_pri = ? ";
										}

										ilec = SelectImmediateInt32( y, ixs_pri );
										if( ilec.Value > 0 )
										{
											je_ok = GResources.GetResourceText( 26600071 );
										}
										else
										{
											je_ok = "ano";
										}
									}
								}

								break;
							}

						case 2024:
						case 2026:
						case 2027:
						case 2034:
						case 2036:
							{
								// Types in this group fail with 26600072 as soon as any evzsesu
								// row exists for the order.
								y = "select count( * ) from vas.evzsesu where vas.evzsesu.ixs_pri = ? ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value > 0 )
								{
									je_ok = GResources.GetResourceText( 26600072 );
								}
								else
								{
									je_ok = "ano";
								}

								if( je_ok == "ano" )
								{
									if( bl.Value == "§4 a násl." )
									{
										y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess in ( 0, 10, 30 ) and vas.evzsesu.ixs_pri = ? ";
									}
									else
									{
										y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess < 20 and vas.evzsesu.ixs_pri = ? ";
									}

									ilec = SelectImmediateInt32( y, ixs_pri );
									if( ilec.Value > 0 )
									{
										je_ok = "ano";
									}
									else
									{
										je_ok = GResources.GetResourceText( 26600073 );
									}
								}

								break;
							}

						case 2028:
							{
								// Type 2028 passes three gates in turn, each run only if the
								// previous one gave "ano": at least one evzsesu row, at least one
								// row in the basis-dependent early states, and at least one row in
								// state 40 or 45.
								y = "select count( * ) from vas.evzsesu where vas.evzsesu.ixs_pri = ? ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value == 0 )
								{
									je_ok = GResources.GetResourceText( 26600074 );
								}
								else
								{
									je_ok = "ano";
								}

								if( je_ok == "ano" )
								{
									if( bl.Value == "§4 a násl." )
									{
										y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess in ( 0, 10, 30 ) and vas.evzsesu.ixs_pri = ? ";
									}
									else
									{
										y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess in (0,10)  and vas.evzsesu.ixs_pri = ? ";
									}

									ilec = SelectImmediateInt32( y, ixs_pri );
									if( ilec.Value > 0 )
									{
										je_ok = "ano";
									}
									else
									{
										je_ok = GResources.GetResourceText( 26600075 );
									}
								}

								if( je_ok == "ano" )
								{
									y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess in (40,45) and vas.evzsesu.ixs_pri = ? ";
									ilec = SelectImmediateInt32( y, ixs_pri );
									if( ilec.Value == 0 )
									{
										je_ok = GResources.GetResourceText( 26600076 );
									}
									else
									{
										je_ok = "ano";
									}
								}
								break;
							}

						case 2029:
							{
								// Type 2029 needs a smlspid row in state 30 or 50 for the order.
								y = "select count( * ) from vas.smlspid smlspid where smlspid.sml_stav in (30, 50) and smlspid.ixs_pri = ? ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value == 0 )
								{
									je_ok = GResources.GetResourceText( 26600077 );
								}
								else
								{
									je_ok = "ano";
								}
								break;
							}

						case 2003:
						case 2048:
						case 2049:
						case 2050:
							{
								// The strict bounds make this fail for any evzsesu row whose s_ess
								// lies from 36 to 49.
								y = "select count( * ) from vas.evzsesu where vas.evzsesu.s_ess > 35 and vas.evzsesu.s_ess < 50 and vas.evzsesu.ixs_pri = ? ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value == 0 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600078 );
								}

								break;
							}

						case 2002:
						case 2102:
						case 2402:
						case 2442:
							{
								// Fails while the order has any evzspid row whose ktg_typ is
								// outside the listed codes and whose evz_stav is below 90.
								y = "select count( * ) from vas.evzspid where vas.evzspid.ktg_typ not in (2001, 2002, 2010, 2101, 2401, 2441, 2402, 2442) and evz_stav < 90 and vas.evzspid.ixs_pri = ? ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value == 0 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600079 );
								}
								break;
							}

						case 2010:
							{
								// y is cleared first, so the query for this type always runs.
								y = "";
								if( y == "" )
								{
									// Counts sslstyp rows of type 2010 with aktivita 100 whose
									// ixs_typ appears in evzvsip with priz_sip 10 for this order's
									// soutez; any hit gives 26600080.
									y = "select count( * ) from vas.sslstyp where vas.sslstyp.aktivita = 100 and vas.sslstyp.ktg_typ = 2010 and vas.sslstyp.ixs_typ in( select vas.evzvsip.ixs_typ from vas.evzvsip\r\n" +
																" where vas.evzvsip.soutez in( select vas.evzspri.soutez from vas.evzspri where vas.evzspri.ixs_pri = ?) and vas.evzvsip.priz_sip = 10) ";
									ilec = SelectImmediateInt32( y, ixs_pri );
									if( ilec.Value == 0 )
									{
										je_ok = "ano";
									}
									else
									{
										je_ok = GResources.GetResourceText( 26600080 );
									}
								}
								else
								{
									je_ok = "ano";
								}
								break;
							}

						case 2081:
						case 2083:
							{
								// The vfp types form a chain: 2081 and 2083 need a 2071 or 2073
								// row in vfp_stav 30, and 2085 in turn needs a 2081 or 2083 row in
								// that state.
								y = "select count( * ) from vas.vfpspid where vas.vfpspid.ixs_pri = ? and vas.vfpspid.ktg_typ in (2071, 2073) and vas.vfpspid.vfp_stav = 30 ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value > 0 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600081 );
								}
								break;
							}

						case 2085:
							{
								y = "select count( * ) from vas.vfpspid where vas.vfpspid.ixs_pri = ? and vas.vfpspid.ktg_typ in (2081, 2083) and vas.vfpspid.vfp_stav = 30 ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value > 0 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600082 );
								}
								break;
							}

						case 2111:
						case 2113:
						case 2115:
						case 2117:
						case 2119:
						case 2120:
						case 2125:
						case 2127:
						case 2411:
						case 2412:
						case 2413:
						case 2414:
						case 2415:
						case 2416:
						case 2417:
						case 2419:
						case 2420:
						case 2425:
						case 2427:
						case 2430:
							{
								// Follows the financing rule of the 2020 group, but an evzvprc row
								// with aktivita 100 stands in for the amount sum, and
								// RPXxxDefRunevi equal to 1 is one more escape.
								y = "select vas.evzspri.fin_od, vas.evzspri.fin_do from vas.evzspri where vas.evzspri.ixs_pri = ? ";
								db = new GDataTable();
								FillDataTable( db, y, ixs_pri );
								if( db.Rows.Count > 0 )
								{
									fin_od.Value = (short)db.Rows[ 0 ][ 0 ];
									fin_do.Value = (short)db.Rows[ 0 ][ 1 ];
								}

								y = "select count(evzvprc.cislo) from vas.evzvprc evzvprc where evzvprc.ixs_pri = ?" +
									" and evzvprc.aktivita = 100  ";
								ilec = SelectImmediateInt32( y, ixs_pri );

								if( ilec > (GInt32)0 )
								{
									je_ok = "ano";
								}
								else if( typ_fin.Value == 10 || EkoParams.Rok < fin_od ||
											RPXxxDefRunevi == (GInt16)1 || vak.Value == 1 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600070 ); ;
								}
								break;
							}

						case 2149:
						case 2448:
						case 2449:
							{
								y = "select vas.evzspri.fin_od, vas.evzspri.fin_do from vas.evzspri where vas.evzspri.ixs_pri = ? ";
								db = new GDataTable();
								FillDataTable( db, y, ixs_pri );
								if( db.Rows.Count > 0 )
								{
									fin_od.Value = (short)db.Rows[ 0 ][ 0 ];
									fin_do.Value = (short)db.Rows[ 0 ][ 1 ];
								}

								// A null sum, which SQL returns when no evzspol rows match, is
								// turned into 0 so the comparison below works.
								y = "select sum(c) from vas.evzspol where ixs_pri = ?";
								xxxc = SelectImmediateDecimal( y, ixs_pri );
								if( xxxc.IsNull )
								{
									xxxc = 0;
								}

								// With no positive sum this group accepts a longer list of
								// escapes, including the four evz flags and the "xxx_rad_rovbfp"
								// parameter set to "1".
								if( xxxc > 0 )
								{
									je_ok = "ano";
								}
								else if( typ_fin.Value == 10 || EkoParams.Rok < fin_od || RPXxxDefRunevi == (GInt16)1 ||
										vak.Value == 1 || m02 == (GInt16)1 || driznak == (GInt16)1 ||
										m02min == (GInt16)1 || eksorad == (GInt16)1 || NactiParam( "xxx_rad_rovbfp" ) == "1" )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600070 );
								}

								if( je_ok == "ano" )
								{
									y = "select count(*) from vas.evzvkpr where vas.evzvkpr.ixs_pri = ? and vas.evzvkpr.aktivita = 100 ";
									ilec = SelectImmediateInt32( y, ixs_pri );
									// An evzvkpr row with aktivita 100 is needed unless the
									// "evz_rad_kmdres" parameter parses to 0.
									if( ilec > (GInt32)0 || GInt16.Parse( NactiParam( "evz_rad_kmdres" ) ) == (GInt16)0 )
									{
										je_ok = "ano";
									}
									else
									{
										je_ok = GResources.GetResourceText( 26600083 );
									}
								}

								if( je_ok == "ano" )
								{
									// As the last step, any evzsesu row in state 40 blocks these
									// types with 26600084.
									y = "select count(*) from vas.evzsesu where vas.evzsesu.ixs_pri = ? and vas.evzsesu.s_ess = 40  ";
									ilec = SelectImmediateInt32( y, ixs_pri );
									if( ilec > (GInt32)0 )
									{
										je_ok = GResources.GetResourceText( 26600084 );
									}
									else
									{
										je_ok = "ano";
									}
								}
								break;
							}

						case 2123:
						case 2129:
						case 2135:
						case 2137:
						case 2139:

						case 2423:
						case 2426:
						case 2429:
						case 2433:
						case 2435:
						case 2437:
						case 2438:
						case 2439:
						case 2440:
							{
								y = "select count(*) from vas.evzsesu where vas.evzsesu.ixs_pri = ? ";
								ilec = SelectImmediateInt32( y, ixs_pri );

								// With no evzsesu rows the message depends on bl, and "hledam"
								// marks that no listed basis matched, after which it becomes
								// "ano". The basis lists are disjoint, so at most one assignment
								// fires; for example, bl "§21 odst.1 písm. d)" gives 26600087,
								// while bl "§103" passes.
								if( ilec.Value == 0 )
								{
									je_ok = "hledam";

									if( bl == "§10 odst.2 písm. a)" || bl == "§21 odst.1 písm. a)" )
									{
										je_ok = GResources.GetResourceText( 26600085 );
									}

									if( bl == "§10 odst.2 písm. b)" || bl == "§21 odst.1 písm. b)" ||
										bl == "§21 odst.1 písm. e)" || bl == "§21 odst.1 písm. f)" )
									{
										je_ok = GResources.GetResourceText( 26600086 ); ;
									}

									if( bl == "§10 odst.2 písm. c)" || bl == "§21 odst.1 písm. c)" )
									{
										je_ok = GResources.GetResourceText( 26600086 ); ;
									}

									if( bl == "§10 odst.2 písm. d)" || bl == "§21 odst.1 písm. d)" )
									{
										je_ok = GResources.GetResourceText( 26600087 );
									}

									if( bl == "§6 odst.1" || bl == "§18 odst.3" || bl == "§18 odst.3 kat.i" ||
										bl == "§18 odst.3 kat.ii" || bl == "§18 odst.3 kat.iii" || bl == "§18 odst.3 kat.iv" ||
										bl == "§18 odst.3 - evř" || bl == "§93 - evř" || bl == "§38 - evř")
									{
										je_ok = GResources.GetResourceText( 26600088 );
									}

									if( je_ok == "hledam" )
									{
										je_ok = "ano";
									}
								}
								else
								{
									je_ok = "ano";
								}

								break;
							}

						case 2428:
							{
								// Type 2428 combines the financing rule of the 2111 group, the
								// bl-based check used when no evzsesu row exists, and a last gate
								// on state 27.
								y = "select vas.evzspri.fin_od, vas.evzspri.fin_do from vas.evzspri where vas.evzspri.ixs_pri = ? ";
								db = new GDataTable();
								FillDataTable( db, y, ixs_pri );
								if( db.Rows.Count > 0 )
								{
									fin_od.Value = (short)db.Rows[ 0 ][ 0 ];
									fin_do.Value = (short)db.Rows[ 0 ][ 1 ];
								}

								y = "select count(evzvprc.cislo) from vas.evzvprc evzvprc where evzvprc.ixs_pri = ? and evzvprc.aktivita = 100  ";
								ilec = SelectImmediateInt32( y, ixs_pri );

								if( ilec > (GInt32)0 )
								{
									je_ok = "ano";
								}
								else if( typ_fin.Value == 10 || EkoParams.Rok < fin_od || RPXxxDefRunevi == (GInt16)1 || vak.Value == 1 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600070 ); ;
								}

								if( je_ok == "ano" )
								{
									y = "select count(*) from vas.evzsesu where vas.evzsesu.ixs_pri = ? ";
									ilec = SelectImmediateInt32( y, ixs_pri );
									if( ilec != (GInt32)0 )
									{
										je_ok = "ano";
									}
									else
									{
										je_ok = "hledam";
										if( bl == "§10 odst.2 písm. a)" || bl == "§21 odst.1 písm. a)" )
										{
											je_ok = GResources.GetResourceText( 26600085 );
										}

										if( bl == "§10 odst.2 písm. b)" || bl == "§21 odst.1 písm. b)" ||
											bl == "§21 odst.1 písm. e)" || bl == "§21 odst.1 písm. f)" )
										{
											je_ok = GResources.GetResourceText( 26600086 );
										}

										if( bl == "§10 odst.2 písm. c)" || bl == "§21 odst.1 písm. c)" )
										{
											je_ok = GResources.GetResourceText( 26600086 );
										}

										if( bl == "§10 odst.2 písm. d)" || bl == "§21 odst.1 písm. d)" )
										{
											je_ok = GResources.GetResourceText( 26600087 );
										}

										if( bl == "§6 odst.1" || bl == "§18 odst.3" || bl == "§18 odst.3 kat.i" ||
											bl == "§18 odst.3 kat.ii" || bl == "§18 odst.3 kat.iii" || bl == "§18 odst.3 kat.iv" ||
											bl == "§18 odst.3 - evř" || bl == "§93 - evř" || bl == "§38 - evř" )
										{
											je_ok = GResources.GetResourceText( 26600088 ); ;
										}

										if( je_ok == "hledam" )
										{
											je_ok = "ano";
										}
									}
								}

								if( je_ok == "ano" )
								{
									y = "select count(*) from vas.evzsesu where vas.evzsesu.ixs_pri = ? and s_ess = 27 ";
									ilec = SelectImmediateInt32( y, ixs_pri );
									// A state-27 row blocks only the "§103" basis, with 26600089.
									if( ilec == (GInt32)0 )
									{
										je_ok = "ano";
									}
									else
									{
										if( bl == "§103" )
										{
											je_ok = GResources.GetResourceText( 26600089 );
										}
										else
										{
											je_ok = "ano";
										}
									}
								}

								break;
							}

						case 2103:
						case 2107:
						case 2403:
						case 2407:
						case 2408:

							{
								// When smlspid rows in state 20, 30 or 50 exist, 2103 and 2403
								// fail only for the listed §10 and §21 bases, while 2107, 2407 and
								// 2408 always fail.
								y = "select count( * ) from vas.smlspid smlspid where smlspid.ixs_pri = ? and smlspid.sml_stav in (20,30,50) ";
								ilec = SelectImmediateInt32( y, ixs_pri );

								if( ilec == (GInt32)0 )
								{
									je_ok = "ano";
								}
								else
								{
									if( rok.Value == 2103 || rok.Value == 2403 )
									{
										if( bl == "§10 odst.2 písm. a)" || bl == "§10 odst.2 písm. b)" || bl == "§10 odst.2 písm. c)" || bl == "§21 odst.1 písm. a)" || bl == "§21 odst.1 písm. b)" || bl == "§21 odst.1 písm. c)" )
										{
											je_ok = GResources.GetResourceText( 26600090 );
										}
										else
										{
											je_ok = "ano";
										}
									}
									else if( rok.Value == 2107 || rok.Value == 2407 || rok.Value == 2408 )
									{
										je_ok = GResources.GetResourceText( 26600091 );
									}
									else
									{
										je_ok = "ano";
									}
								}

								if( je_ok == "ano" )
								{
									// For 2103 and 2403, an m02 flag of 1 requires no evzvvzc row
									// with aktivita 100 keyed by ixs_pri, and an m02min flag of 1
									// requires none keyed by ixs_pri_cast; both flags are set only
									// by the evz query at the top.
									if( rok.Value == 2103 || rok.Value == 2403 )
									{
										if( m02 == (GInt16)1 )
										{
											y = "select count( * ) from vas.evzvvzc where vas.evzvvzc.ixs_pri = ? and vas.evzvvzc.aktivita = 100 ";
											ilec = SelectImmediateInt32( y, ixs_pri );
											if( ilec == (GInt32)0 )
											{
												je_ok = "ano";
											}
											else
											{
												je_ok = GResources.GetResourceText( 26600092 );
											}
										}
									}
								}

								if( je_ok == "ano" )
								{
									if( (rok.Value == 2103 || rok.Value == 2403) && m02min == (GInt16)1 )
									{
										y = "select count( * ) from vas.evzvvzc where vas.evzvvzc.ixs_pri_cast = ? and vas.evzvvzc.aktivita = 100  ";
										ilec = SelectImmediateInt32( y, ixs_pri );
										if( ilec == (GInt32)0 )
										{
											je_ok = "ano";
										}
										else
										{
											je_ok = GResources.GetResourceText( 26600093 );
										}
									}
								}

								break;
							}

						case 2212:
						case 2225:
						case 2231:
							{
								// The epo financing rule reads epospri and epovprc and, unlike the
								// evz variants, has no vak escape.
								y = "select vas.epospri.fin_od, vas.epospri.fin_do from vas.epospri where vas.epospri.ixs_pri = ? ";
								db = new GDataTable();
								FillDataTable( db, y, ixs_pri );
								if( db.Rows.Count > 0 )
								{
									fin_od.Value = (short)db.Rows[ 0 ][ 0 ];
									fin_do.Value = (short)db.Rows[ 0 ][ 1 ];
								}

								y = "select count(epovprc.cislo) from vas.epovprc epovprc where epovprc.ixs_pri = ? and epovprc.aktivita = 100 ";
								ilec = SelectImmediateInt32( y, ixs_pri );

								if( ilec > (GInt32)0 )
								{
									je_ok = "ano";
								}
								else if( typ_fin.Value == 10 || EkoParams.Rok < fin_od || RPXxxDefRunevi == (GInt16)1 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600070 ); ;
								}
								break;
							}

						case 2249:
							{
								y = "select vas.epospri.fin_od, vas.epospri.fin_do from vas.epospri where vas.epospri.ixs_pri = ? ";
								db = new GDataTable();
								FillDataTable( db, y, ixs_pri );
								if( db.Rows.Count > 0 )
								{
									fin_od.Value = (short)db.Rows[ 0 ][ 0 ];
									fin_do.Value = (short)db.Rows[ 0 ][ 1 ];
								}

								y = "select sum(vas.epospol.c) from vas.epospol where vas.epospol.ixs_pri = ? ";
								GDecimal xx = SelectImmediateDecimal( y, ixs_pri );

								if( xx != null && !xx.IsNull && xx > 0 )
								{
									je_ok = "ano";
								}
								else if( typ_fin.Value == 10 || EkoParams.Rok < fin_od || RPXxxDefRunevi == (GInt16)1 || vak.Value == 1 )
								{
									je_ok = "ano";
								}
								else
								{
									je_ok = GResources.GetResourceText( 26600070 ); ;
								}

								// The financing outcome does not block 2249: message 26600070 is
								// turned back into "ano" by comparing against the same resource
								// text.
								if( je_ok == GResources.GetResourceText( 26600070 ) )
								{
									je_ok = "ano";
								}

								if( je_ok == "ano" )
								{
									y = "select count(*) from vas.eposesu where vas.eposesu.ixs_pri = ? and vas.eposesu.s_ess in ( 40, 45 ) ";
									ilec = SelectImmediateInt32( y, ixs_pri );
									// An eposesu row in state 40 or 45 gives 26600094 for the "vř
									// (n01)" basis and 26600095 otherwise. The step after this
									// turns 26600095 back into "ano" for every basis but "vř
									// (n01)", so only that basis is blocked.
									if( ilec.Value > 0 )
									{
										if( bl.Value.ToLower() == "vř (n01)" )
										{
											je_ok = GResources.GetResourceText( 26600094 );
										}
										else
										{
											je_ok = GResources.GetResourceText( 26600095 );
										}
									}
									else
									{
										je_ok = "ano";
									}
								}

								if( je_ok == GResources.GetResourceText( 26600095 ) && bl.Value.ToLower() != "vř (n01)" )
								{
									je_ok = "ano";
								}
								break;
							}

						case 2238:
						case 2239:
							{
								y = "select count(*) from vas.eposesu where vas.eposesu.ixs_pri = ? ";
								ilec = SelectImmediateInt32( y, ixs_pri );

								if( ilec.Value == 0 )
								{
									je_ok = "hledam";

									// With no eposesu rows the two conditions are complementary:
									// the "ovs (m01)" and "vř (n01)" bases get 26600085, and every
									// other basis, an empty one included, gets 26600087.
									if( bl.Value.ToLower() == "ovs (m01)" || bl.Value.ToLower() == "vř (n01)" )
									{
										je_ok = GResources.GetResourceText( 26600085 );
									}

									if( bl.Value.ToLower() != "ovs (m01)" && bl.Value.ToLower() != "vř (n01)" )
									{
										je_ok = GResources.GetResourceText( 26600087 );
									}

									if( je_ok == "hledam" )
									{
										je_ok = "ano";
									}
								}
								else
								{
									je_ok = "ano";
								}
								break;
							}

						case 2203:
							{
								y = "select count( * ) from vas.smlspid smlspid where smlspid.ixs_pri = ? and smlspid.sml_stav in (20,30,50)  ";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec.Value > 0 )
								{
									// Type 2203 blocks on smlspid rows in state 20, 30 or 50 only
									// for the m01 and n01 bases, matched case-insensitively
									// through ToLower.
									if( bl.Value.ToLower() == "ovs (m01)" || bl.Value.ToLower() == "vř (n01)" )
									{
										je_ok = GResources.GetResourceText( 26600090 );
									}
									else
									{
										je_ok = "ano";
									}
								}
								else
								{
									je_ok = "ano";
								}
								break;
							}

						case 2222:
							{
								// The agenda chooses the spid table and its status column, so this
								// check follows the current agenda; a row with the fixed ixs_krk
								// key whose status is not 90 blocks with 26650188.
								y = "select count(*) from vas." + agenda + "spid spid where spid.ixs_pri = ? and spid.ixs_krk = '0000AZK0A22V' and spid." + agenda + "_stav <> 90";
								ilec = SelectImmediateInt32( y, ixs_pri );
								if( ilec > (GInt32)0 )
								{
									je_ok = GResources.GetResourceText( 26650188 );
								}
								else
								{
									je_ok = "ano";
								}
								break;
							}

						default:
							{
								// Type codes without a case pass the switch.
								je_ok = "ano";
								break;
							}
					}
				}

				// Doplneni testu o formalitach na vyhodnoceny esu, takze se projizdi nejdriv formality a pak se koukne na esu
				if( ( je_ok == "ano" ) && ( rok.Value > 2120 && rok.Value < 2150 ) )
				{
					// From here on each check runs only while je_ok is "ano", so the first message
					// set wins. Types 2121 to 2149 fail with 26600096 when no evzsesu row meets
					// the ID condition.
					y = "select count(*) from vas.evzsesu tableEsu where tableEsu.ixs_pri = ? and " + ID.Value + " ";
					ilec = SelectImmediateInt32( y, ixs_pri );
					if( ilec.Value == 0 )
					{
						je_ok = GResources.GetResourceText( 26600096 );
					}
					else
					{
						je_ok = "ano";
					}
				}

				if( je_ok == "ano" && ( rok.Value > 2420 && rok.Value < 2450 && rok.Value != 2441 &&
					rok.Value != 2442 && rok.Value != 2443 && rok.Value != 2444 &&
					rok.Value != 2445 && rok.Value != 2422 && rok.Value != 2424 &&
					rok.Value != 2432 && rok.Value != 2434 ) )
				{
					// The 24xx variant leaves out the listed codes and lets the "§21", "§18 odst.1
					// písm. p)" and "§103" bases pass with no matching row.
					y = "select count(*) from vas.evzsesu tableEsu where tableEsu.ixs_pri = ? and " + ID.Value + " ";
					ilec = SelectImmediateInt32( y, ixs_pri );

					if( ilec == (GInt32)0 && ( bl != "§21" && bl != "§18 odst.1 písm. p)" && bl != "§103" ) )
					{
						je_ok = GResources.GetResourceText( 26600096 );
					}
					else
					{
						je_ok = "ano";
					}
				}

				if( je_ok == "ano" && ( rok.Value > 2120 && rok.Value < 2150 ) )
				{
					// Pozadavek podle souteze
					y = "select count(*) from vas.evzsesu evzsesu where evzsesu.ixs_pri = ? and evzsesu.s_ess \r\n" +
						"not in ( 13, 17, 19, 20, 23, 25, 33, 40, 45, 50, 60, 70, 80, 82, 84, 86, 88, 90, 95, 96, 97 ) ";
					// minc counts the order's evzsesu rows outside the listed states, and ilec
					// counts those meeting the ID condition. Having more of the former blocks only
					// 2139 and 2149, with 26600097; for example, minc 5 and ilec 3 block type 2139
					// but give "ano" for 2135.
					GInt32 minc = SelectImmediateInt32( y, ixs_pri );

					// Dosazene formality
					y = "select count(*) from vas.evzsesu evzsesu where evzsesu.ixs_pri = ? and " + ID.Value + " ";
					ilec = SelectImmediateInt32( y, ixs_pri );

					if( minc > ilec )
					{
						if( rok.Value == 2139 || rok.Value == 2149 )
						{
							je_ok = GResources.GetResourceText( 26600097 );
						}
						else
						{
							je_ok = "ano";
						}
					}
					else
					{
						je_ok = "ano";
					}
				}

				if( je_ok == "ano" && ( rok.Value > 2420 && rok.Value < 2450 && rok.Value != 2441 &&
					rok.Value != 2442 && rok.Value != 2443 && rok.Value != 2444 &&
					rok.Value != 2445 && rok.Value != 2422 && rok.Value != 2424 &&
					rok.Value != 2432 && rok.Value != 2434 ) )
				{
					// O CR se  nezadava
					if( bl == "§103" && ( rok.Value == 2440 || rok.Value == 2448 ) )
					{
						// For "§103" with 2440 or 2448, state 27 joins the excluded list, so rows
						// in that state do not count toward minc.
						y = "select count(*) from vas.evzsesu evzsesu where evzsesu.ixs_pri = ? and evzsesu.s_ess not in " +
							"( 13, 17, 19, 20, 23, 25, 27, 33, 40, 45, 50, 60, 70, 80, 82, 84, 86, 88, 90, 95, 96, 97 ) ";
					}
					else
					{
						y = "select count(*) from vas.evzsesu evzsesu where evzsesu.ixs_pri = ? and evzsesu.s_ess not in " +
							"( 13, 17, 19, 20, 23, 25, 33, 40, 45, 50, 60, 70, 80, 82, 84, 86, 88, 90, 95, 96, 97 ) ";
					}

					GInt32 minc = SelectImmediateInt32( y, ixs_pri );

					// Dosazene formality
					y = "select count(*) from vas.evzsesu tableEsu where tableEsu.ixs_pri = ? and " + ID.Value + " ";
					ilec = SelectImmediateInt32( y, ixs_pri );

					if( minc > ilec )
					{
						// A shortfall of ilec against minc blocks only these type and basis pairs;
						// all other types in the range pass.
						if( rok.Value == 2439 || rok.Value == 2449 ||
							rok.Value == 2440 || rok.Value == 2448 ||
							( bl == "§21 odst.1 písm. f)" && rok.Value == 2433 ) ||
							( bl == "§103" && rok.Value == 2438 ) )
						{
							je_ok = GResources.GetResourceText( 26600097 );
						}
						else
						{
							je_ok = "ano";
						}
					}
					else
					{
						je_ok = "ano";
					}
				}

				// The single & evaluates both comparisons but gives the same result as &&. Type
				// 2239 switches to the ike condition before the eposesu rows are counted.
				if( je_ok == "ano" && ( rok.Value > 2220 & rok.Value < 2250 ) )
				{
					if( rok.Value == 2239 )
					{
						ID = ike;
					}

					y = "select count(*) from vas.eposesu tableEsu where tableEsu.ixs_pri = ? and " + ID.Value + " ";
					ilec = SelectImmediateInt32( y, ixs_pri );

					if( ilec.Value == 0 )
					{
						// Type 2231 with the "PP-MM (M02)" basis sets "Ano" rather than "ano", so
						// it returns as a pass, but no later check comparing with "ano" runs,
						// including the state 40/45 check that would otherwise cover 2231.
						if( rok == (GInt16)2231 && bl == "PP-MM (M02)" )
						{
							je_ok = "Ano";
						}
						else
						{
							je_ok = GResources.GetResourceText( 26600096 );
						}
					}
					else
					{
						je_ok = "ano";
					}
				}

				if( je_ok == "ano" && ( rok.Value > 2120 && rok.Value < 2150 &&
					rok.Value != 2139 && rok.Value != 2149 ) )
				{
					// Pozadavek na esu
					y = "select count(*) from vas.evzsesu evzsesu where evzsesu.ixs_pri = ? and evzsesu.s_ess in ( 40, 45 ) ";
					// For 2121 to 2149, except 2139 and 2149, at least one evzsesu row in state 40
					// or 45 is required.
					ilec = SelectImmediateInt32( y, ixs_pri );
					if( ilec.Value == 0 )
					{
						je_ok = GResources.GetResourceText( 26600098 );
					}
					else
					{
						je_ok = "ano";
					}
				}

				if( je_ok == "ano" && ( rok.Value > 2420 && rok.Value < 2450 && rok.Value != 2441 &&
					rok.Value != 2442 && rok.Value != 2443 && rok.Value != 2444 &&
					rok.Value != 2445 && rok.Value != 2439 && rok.Value != 2449 &&
					rok.Value != 2440 && rok.Value != 2448 && rok.Value != 2422 &&
					rok.Value != 2424 && rok.Value != 2432 && rok.Value != 2434 ) )
				{
					// Pozadavek na esu
					y = "select count(*) from vas.evzsesu evzsesu where evzsesu.ixs_pri = ? and evzsesu.s_ess in ( 40, 45 ) ";
					// In the 24xx range the condition is reversed: a row in state 40 or 45 blocks
					// with 26600098.
					ilec = SelectImmediateInt32( y, ixs_pri );
					if( ilec.Value > 0 )
					{
						je_ok = GResources.GetResourceText( 26600098 );
					}
					else
					{
						je_ok = "ano";
					}
				}

				if( je_ok == "ano" && ( rok.Value > 2220 && rok.Value < 2250 && rok.Value != 2239 && rok.Value != 2249 ) )
				{
					y = "select count(*) from vas.eposesu eposesu where eposesu.ixs_pri = ? and eposesu.s_ess in ( 40, 45 ) ";
					// For the epo range, except 2239 and 2249, a row in state 40 or 45 blocks with
					// 26600095.
					ilec = SelectImmediateInt32( y, ixs_pri );
					if( ilec.Value > 0 )
					{
						je_ok = GResources.GetResourceText( 26600095 );
					}
					else
					{
						je_ok = "ano";
					}
				}

				if( je_ok == "ano" && ( rok.Value > 2237 && rok.Value < 2250 ) )
				{
					// Kontrola na souhlas uzavreni dohody
					y = "select count(*) from vas.eposesu eposesu where eposesu.ixs_pri = ? and eposesu.s_ess = 31 ";
					// Types 2238 to 2249 are blocked by any eposesu row in state 31.
					ilec = SelectImmediateInt32( y, ixs_pri );
					if( ilec.Value > 0 )
					{
						je_ok = GResources.GetResourceText( 26600099 );
					}
					else
					{
						je_ok = "ano";
					}
				}

				// This check does not look at je_ok, so for 2421 to 2449 an m02 flag of 1
				// overrides any earlier verdict, passed or failed, with 26600100; m02 is 1 only if
				// the evz query set it.
				if( ( rok.Value > 2420 && rok.Value < 2450 ) && m02 == (GInt16)1 )
				{
					je_ok = GResources.GetResourceText( 26600100 );
				}
			}
			if( je_ok.Length > 0 )
			{
				// Only the first character is upper-cased, so "ano" is returned as "Ano" while
				// messages keep the rest of their text, and an empty verdict is returned empty.
				je_ok = je_ok.Substring( 0, 1 ).ToUpper() + je_ok.Substring( 1 );
			}
			return new GString( je_ok );
		}
	}
}
