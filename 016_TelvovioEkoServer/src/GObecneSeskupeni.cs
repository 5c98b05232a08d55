/*
 * Answers hierarchy queries over grouping structures in the database: direct children, the parent,
 * a node's level, the leaf values under a root (flat or with validity intervals), filter clauses
 * built from a grouping, and the grouping types and nodes that are available. Each operation has
 * three layers: an explicit interface member that passes newTransaction = true, a public wrapper
 * that optionally resets the server context and wraps unexpected exceptions, and a Trans_ or
 * Internal method that builds a GWhereBuilder and fills a typed DataTable. Recursive walks call
 * the public wrappers with the default newTransaction = false, so the whole tree is read inside
 * the context the outer call opened. Two fields hold per-instance state: an optional agenda-type
 * override, and a flag that turns on the ekovnus filter for the duration of one UUS tree walk.
 */
#pragma warning disable 1591
#region Using

using System;
using System.Text;
using System.Data;
using System.Collections;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;
using Telvovio.Eko.Interface;

#endregion


namespace Telvovio.Eko.Server
{
	/// <summary>
	/// Server obecne seskupeni
	/// </summary>
	/// <manual date="22.10.2009 10:58:02" />
	public class GObecneSeskupeni : GAppLogic, ELDENIAServerGenerator482, IGObecneSeskupeni
	{
		private GEkosose m_oEkosose = new GEkosose();
		/// <summary>
		/// When true, InternalHodnotyUzlu and Trans_HodnotyUzluInterval add the ekovnus EXISTS
		/// filter even if their UUSexists argument is false. Only Trans_VsechnyHodnotyStromuUUS
		/// sets it, and its finally block resets it.
		/// </summary>
		private bool m_bEKOVNUStest = false;
		/// <summary>
		/// Override for the agenda type used in ekoctvg.typ_ag filters. While null, the session's
		/// value is used instead.
		/// </summary>
		GInt16 m_TypAg = null;

		#region public Methods and Properties

		/// <summary>
		/// P;ihlášený typ agendy
		/// </summary>
		public GInt16 TypAg
		{
			// Returns the explicit override if one was set, otherwise SessionInfo.TypAg. Assigning
			// null restores the session fallback.
			get
			{
				// The ?? falls back only when the field is null. A non-null GInt16 that holds a
				// database null is returned as it is.
				return this.m_TypAg ?? this.SessionInfo.TypAg;
			}
			set
			{
				this.m_TypAg = value;
			}
		}

		/// <summary>
		/// This is the interface entry point, so it passes newTransaction = true and the call gets
		/// its own context setup and disconnect. The same holds for every explicit interface member
		/// below.
		/// </summary>
		GUzelSeskupeni[] IGObecneSeskupeni.SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			return SynovskeUzly(ixsOse, rokMesPlatnosti, true);
		}

		/// <summary>
		/// Vrací synovske uzly zadaného nadřazeného uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc ověření platnosti seskupení.</param>
		/// <returns>Kolekce identifikaťorů synovských úzlů.</returns>
		public GUzelSeskupeni[] SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnosti, bool newTransaction = false)
		{
			// This wrapper pattern is repeated by every public method in the class. When
			// newTransaction is true, the server context is reset before the work and
			// CondDbDisconnect runs in finally, even if the work throws.
			try
			{
				// Internal recursive callers leave newTransaction false, so they reuse the context
				// and connection that the outermost call prepared.
				if(newTransaction)
					base.ReinitServerContext();
				// The single month is used as both ends of the interval, so the overlap test
				// downstream reduces to "valid in that month".
				return Trans_SynovskeUzly(ixsOse, rokMesPlatnosti); 
			}
			catch(GException)
			{
				// Domain exceptions pass through unchanged, so their codes reach the caller.
				throw;
			}
			catch(Exception ex)
			{
				// Any other exception is converted by the base class before it leaves the server
				// layer.
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				// The disconnect is tied to the same flag as the reset, so a nested call never
				// closes the connection its caller still needs.
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// This is the interval variant of the children query. It forwards newTransaction = true
		/// like the single-month overload.
		/// </summary>
		GUzelSeskupeni[] IGObecneSeskupeni.SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)
		{
			return SynovskeUzly(ixsOse, rokMesPlatnostiOd, rokMesPlatnostiDo, true);
		}

		/// <summary>
		/// Vrací synovske uzly zadaného nadřazeného uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesPlatnostiOd">Rok a měsíc počátečního ověření platnosti seskupení.</param>
		/// <param name="rokMesPlatnostiDo">Rok a měsíc koncového ověření platnosti seskupení.</param>
		/// <returns>Kolekce identifikaťorů synovských úzlů.</returns>
		public GUzelSeskupeni[] SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_SynovskeUzly(ixsOse, rokMesPlatnostiOd, rokMesPlatnostiDo); 
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}
		
		/// <summary>
		/// Vrací synovske uzly zadaného nadřazeného uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc ověření platnosti seskupení.</param>
		/// <returns>Kolekce identifikaťorů synovských úzlů.</returns>
		private GUzelSeskupeni[] Trans_SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			// Passing the same month twice turns the Od/Do overlap conditions into containment of
			// that single month.
			return this.InternalSynovskeUzly(ixsOse, rokMesPlatnosti, rokMesPlatnosti);
		}

		/// <summary>
		/// This forwards the caller's interval unchanged. Normalizing to year and month happens
		/// inside InternalSynovskeUzly.
		/// </summary>
		private GUzelSeskupeni[] Trans_SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)
		{
			return this.InternalSynovskeUzly(ixsOse, rokMesPlatnostiOd, rokMesPlatnostiDo);
		}

		/// <summary>
		/// Vrací synovske uzly zadaného nadřazeného uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesPlatnostiOd">Rok a měsíc počátečního ověření platnosti seskupení.</param>
		/// <param name="rokMesPlatnostiDo">Rok a měsíc koncového ověření platnosti seskupení.</param>
		/// <returns>Kolekce identifikaťorů synovských úzlů.</returns>
		internal GUzelSeskupeni[] InternalSynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)
		{
			//kontrolní argumenty
			if(ixsOse == null || ixsOse.IsNullOrEmpty) 
				throw new GArgumentNullException(23400017);

			// The query joins ekodses (parent to element link) to ekosose (the child grouping),
			// and joins ekoctyg/ekoctvg through typ_ose for the type and agenda. All four tables
			// must have aktivita equal to 100.
			GWhereBuilder l_oWhere = new GWhereBuilder();
			l_oWhere.Add("ekodses.ixs_ose", OperatorEnum.Equals, ixsOse);
			// This condition makes each element of the parent's ekodses rows resolve to its own
			// ekosose row, which is the child node returned.
			l_oWhere.Add("ekosose.ixs_ose = ekodses.element_ose");
			l_oWhere.Add("ekosose.typ_ose = ekoctyg.typ_ose");
			l_oWhere.Add("ekosose.typ_ose = ekoctvg.typ_ose");
			l_oWhere.Add("ekosose.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			l_oWhere.Add("ekoctyg.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			l_oWhere.Add("ekoctvg.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));            
			l_oWhere.Add("ekodses.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			// Only child types registered for the current agenda type (TypAg, the override or the
			// session value) are returned.
			l_oWhere.Add("ekoctvg.typ_ag", global::Telvovio.General.OperatorEnum.Equals, this.TypAg);
            
			// Date filtering is applied only when both ends are given. If either is null, children
			// of every validity period are returned.
			if(rokMesPlatnostiOd != null && !rokMesPlatnostiOd.IsNull && rokMesPlatnostiDo != null && !rokMesPlatnostiDo.IsNull)
			{
				// Both bounds are rebuilt from year and month only, so any finer part of the
				// GEkoDate does not take part in the comparisons.
				rokMesPlatnostiOd = new GEkoDate((short)rokMesPlatnostiOd.GYear, (short)rokMesPlatnostiOd.GMonth);
				rokMesPlatnostiDo = new GEkoDate((short)rokMesPlatnostiDo.GYear, (short)rokMesPlatnostiDo.GMonth);
				// This is a standard interval overlap: a row matches when it starts no later than
				// rokMesDo and ends no earlier than rokMesOd. For example, a request
				// 2020/01–2020/03 matches a row valid 2019/06–2020/01. Both ekosose and ekodses
				// must overlap.
				l_oWhere.Add("ekosose.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnostiDo);
				l_oWhere.Add("ekosose.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnostiOd);
				l_oWhere.Add("ekodses.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnostiDo);
				l_oWhere.Add("ekodses.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnostiOd);
			}
            
			//vyhledani synovskych uzlu
			GUzlySeskupeniDataSet.SeznamDataTable table = new GUzlySeskupeniDataSet.SeznamDataTable();
			// Both validity intervals are selected under separate aliases (_s for ekosose, _d for
			// ekodses), so VytvorZTabulkyKolekciUzlu can intersect them per node. typ_ose_txt is
			// the name from ekodkto for the node's ixs_kto and type. Rows come back ordered by
			// node name.
			FillDataTable(table
				, "SELECT ekosose.ixs_ose,ekoctyg.k_s,ekosose.nazev,(select ekodkto.nazev from vas.ekodkto ekodkto where ekodkto.ixs_kto=ekosose.ixs_kto and ekodkto.typ_ose=ekoctyg.typ_ose) typ_ose_txt,ekosose.rokmes_od rokmes_od_s,ekosose.rokmes_do rokmes_do_s,ekodses.rokmes_od rokmes_od_d,ekodses.rokmes_do rokmes_do_d,ekosose.ixs_kto"
				+ " FROM vas.ekosose ekosose,vas.ekodses ekodses,vas.ekoctyg ekoctyg,vas.ekoctvg ekoctvg"
				+ " WHERE ", l_oWhere
				, " ORDER BY ekosose.nazev ASC");
				
			// hasS and hasD are both true because the SELECT above supplies both pairs of interval
			// columns.
			return this.VytvorZTabulkyKolekciUzlu(table, true, true);
		}

		/// <summary>
		/// This is the interface entry for the detailed child table. It passes newTransaction =
		/// true.
		/// </summary>
		GEkososeDataSet.SeznamDataTable IGObecneSeskupeni.ChildTable(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)
		{
			return ChildTable(ixsOse, rokMesPlatnostiOd, rokMesPlatnostiDo, true);
		}

		/// <summary>
		/// Vrací podřazené seskupení zadaného nadřazeného uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesPlatnostiOd">Rok a měsíc počátečního ověření platnosti seskupení.</param>
		/// <param name="rokMesPlatnostiDo">Rok a měsíc koncového ověření platnosti seskupení.</param>
		/// <returns>Tabulka strukturované hodnoty synovských úzlů.</returns>
		public GEkososeDataSet.SeznamDataTable ChildTable(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_ChildTable(ixsOse, rokMesPlatnostiOd, rokMesPlatnostiDo);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Uses the same joins and filters as InternalSynovskeUzly, but returns the full ekosose
		/// columns as a table and not node objects. Each row is post-processed so its interval is
		/// the ekosose/ekodses overlap.
		/// </summary>
		public GEkososeDataSet.SeznamDataTable Trans_ChildTable(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)
		{
			//kontrolní argumenty
			if(ixsOse == null || ixsOse.IsNullOrEmpty) 
				throw new GArgumentNullException(21000020);

			// This WHERE mirrors InternalSynovskeUzly condition for condition. A change to one of
			// the two child queries usually has to be made in the other as well.
			GWhereBuilder l_oWhere = new GWhereBuilder();
			l_oWhere.Add("ekodses.ixs_ose", OperatorEnum.Equals, ixsOse);
			l_oWhere.Add("ekosose.ixs_ose = ekodses.element_ose");
			l_oWhere.Add("ekosose.typ_ose = ekoctyg.typ_ose");
			l_oWhere.Add("ekosose.typ_ose = ekoctvg.typ_ose");
			l_oWhere.Add("ekosose.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			l_oWhere.Add("ekoctyg.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			l_oWhere.Add("ekoctvg.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));  
			l_oWhere.Add("ekodses.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			l_oWhere.Add("ekoctvg.typ_ag", global::Telvovio.General.OperatorEnum.Equals, this.TypAg);
            
			// As in the children query, the interval is applied only when both ends are present,
			// and it is normalized to year and month first.
			if(rokMesPlatnostiOd != null && !rokMesPlatnostiOd.IsNull && rokMesPlatnostiDo != null && !rokMesPlatnostiDo.IsNull)
			{
				rokMesPlatnostiOd = new GEkoDate((short)rokMesPlatnostiOd.GYear, (short)rokMesPlatnostiOd.GMonth);
				rokMesPlatnostiDo = new GEkoDate((short)rokMesPlatnostiDo.GYear, (short)rokMesPlatnostiDo.GMonth);
				l_oWhere.Add("ekosose.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnostiDo);
				l_oWhere.Add("ekosose.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnostiOd);
				l_oWhere.Add("ekodses.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnostiDo);
				l_oWhere.Add("ekodses.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnostiOd);
			}
            
			//vyhledani synovskych uzlu
			GEkososeDataSet.SeznamDataTable table = new GEkososeDataSet.SeznamDataTable();
			FillDataTable(table
				, "SELECT ekosose.ixs_ose,ekosose.aktivita,ekosose.poznamka,ekosose.dat_od,ekosose.dat_do,ekosose.nazev,ekosose.zkratka,ekosose.priz_osv,ekosose.typ_elem,ekosose.typ_ose,ekosose.dat_zmena,ekosose.zmenu_prov,ekosose.ixs_kto,ekoctyg.typ_ose_txt,ekoctyg.k_s,ekoctyg.aktivita aktivita_typ,ekosose.rokmes_od rokmes_od,ekosose.rokmes_do rokmes_do,ekodses.rokmes_od rokmes_od_d,ekodses.rokmes_do rokmes_do_d"
				+ " FROM vas.ekosose ekosose,vas.ekodses ekodses,vas.ekoctyg ekoctyg,vas.ekoctvg ekoctvg"
				+ " WHERE ", l_oWhere
				, " ORDER BY ekosose.nazev ASC");

			// Each row's validity is narrowed to the intersection of the node's own interval and
			// its link interval. Example: ekosose 2018/01–2025/12 with ekodses 2020/06–2030/12
			// gives 2020/06–2025/12.
			foreach(GEkososeDataSet.SeznamRow detail in table.Rows)
			{
				GEkoDate ekosose_rokmes_od = GEkoDate.Parse(detail.rokmes_od);
				GEkoDate ekosose_rokmes_do = GEkoDate.Parse(detail.rokmes_do);
				// The ekodses interval has no typed property on the row, so it is read by column
				// name from the aliases in the SELECT.
				GEkoDate ekodses_rokmes_od = GEkoDate.Parse(detail["rokmes_od_d"]);
				GEkoDate ekodses_rokmes_do = GEkoDate.Parse(detail["rokmes_do_d"]);

				detail.rokmes_od = GEkoDate.Max(ekosose_rokmes_od, ekodses_rokmes_od);
				detail.rokmes_do = GEkoDate.Min(ekosose_rokmes_do, ekodses_rokmes_do);
				// Each row records the parent it was queried under. This value is not part of the
				// SELECT.
				detail.ixs_ose_parent = ixsOse;
			}
                
			// Accepting changes makes the edits above part of the rows' original state, so the
			// caller does not see them as pending modifications.
			table.AcceptChanges();
			return table;
		}

		/// <summary>
		/// This is the interface entry for collecting all leaf values under a root for one month.
		/// </summary>
		GString[] IGObecneSeskupeni.VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti)
		{
			return VsechnyHodnotyStromu(rootIxsOse, rokMesPlatnosti, true);
		}

		/// <summary>
		/// Vrací všechny úroveňové hodnoty pod zadaným ekonomickým strukturovaným seskupením úrovně.
		/// </summary>
		/// <param name="rootIxsOse">Identifikátor kořene strukturovaného seskupení úrovně.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc ověření platnosti seskupení.</param>
		/// <returns>Kolekce obsahující všechny úroveňové hodnoty.</returns>
		public GString[] VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return this.Trans_VsechnyHodnotyStromu(rootIxsOse, rokMesPlatnosti);			
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		GString[] IGObecneSeskupeni.VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
		{
			return VsechnyHodnotyStromu(rootIxsOse, rokMesOd, rokMesDo, true);
		}

		/// <summary>
		/// Vrací všechny úroveňové hodnoty pod zadaným ekonomickým strukturovaným seskupením úrovně.
		/// </summary>
		/// <param name="rootIxsOse">Identifikátor kořene strukturovaného seskupení úrovně.</param>
		/// <param name="rokMesOd">Rok a měsíc ověření platnosti seskupení od.</param>
		/// <param name="rokMesDo">Rok a měsíc ověření platnosti seskupení do.</param>
		/// <returns>Kolekce obsahující všechny úroveňové hodnoty.</returns>
		public GString[] VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return this.Trans_VsechnyHodnotyStromu(rootIxsOse, rokMesOd, rokMesDo);			
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// This is the interface entry for the UUS variant of the tree walk. The UUS variant
		/// filters leaf values through ekovnus.
		/// </summary>
		GString[] IGObecneSeskupeni.VsechnyHodnotyStromuUUS(GString rootIxsOse, GEkoDate rokMesPlatnosti)
		{
			return VsechnyHodnotyStromuUUS(rootIxsOse, rokMesPlatnosti, true);
		}

		/// <summary>
		/// Vrací všechny úroveňové hodnoty pod zadaným ekonomickým strukturovaným seskupením úrovně - predpokládá vytvořené záznamy v ekovnus
		/// </summary>
		/// <param name="rootIxsOse">Identifikátor kořene strukturovaného seskupení úrovně.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc ověření platnosti seskupení.</param>
		/// <returns>Kolekce obsahující všechny úroveňové hodnoty.</returns>
		public GString[] VsechnyHodnotyStromuUUS(GString rootIxsOse, GEkoDate rokMesPlatnosti, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_VsechnyHodnotyStromuUUS(rootIxsOse, rokMesPlatnosti);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		GString[] IGObecneSeskupeni.VsechnyHodnotyANazvyUzluStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti)
		{
			return VsechnyHodnotyANazvyUzluStromu(rootIxsOse, rokMesPlatnosti, true);
		}

		/// <summary>
		/// Vrací všechny úroveňové hodnoty pod zadaným ekonomickým strukturovaným seskupením úrovně.
		/// </summary>
		/// <param name="rootIxsOse">Identifikátor kořene strukturovaného seskupení úrovně.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc ověření platnosti seskupení.</param>
		/// <returns>Kolekce obsahující všechny úroveňové hodnoty.</returns>
		public GString[] VsechnyHodnotyANazvyUzluStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return this.Trans_VsechnyHodnotyANazvyUzluStromu(rootIxsOse, rokMesPlatnosti);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Vrací všechny úroveňové hodnoty pod zadaným ekonomickým strukturovaným seskupením úrovně.
		/// </summary>
		/// <param name="rootIxsOse">Identifikátor kořene strukturovaného seskupení úrovně.</param>
		/// <returns>Kolekce obsahující všechny úroveňové hodnoty.</returns>
		private GString[] Trans_VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti)
		{
			// A single month is turned into a degenerate interval, so one tree-walk implementation
			// serves both overloads.
			return this.InternalVsechnyHodnotyStromu(rootIxsOse, rokMesPlatnosti, rokMesPlatnosti);
		}

		private GString[] Trans_VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
		{
			return this.InternalVsechnyHodnotyStromu(rootIxsOse, rokMesOd, rokMesDo);
		}

		/// <summary>
		/// The flag is instance state, so the ekovnus filter is in force for every leaf query made
		/// during this walk. A concurrent use of the same instance would see it too.
		/// </summary>
		private GString[] Trans_VsechnyHodnotyStromuUUS(GString rootIxsOse, GEkoDate rokMesPlatnosti)
		{
			// This flag is set only for the duration of this call, so the nested InternalHodnotyUzlu
			// and HodnotyUzluInterval calls apply the ekovnus filter, whatever UUSexists is.
			m_bEKOVNUStest = true; //predpokladame vytvorenou tabulku, takze vyfiltrujeme hodnoty, ktere by v pripade volby "Neplatna" byly vraceny v interni funkci InternalHodnotyUzlu
			try
			{
				return this.InternalVsechnyHodnotyStromu(rootIxsOse, rokMesPlatnosti, rokMesPlatnosti);
			}
			finally
			{
				// Resetting in finally ensures a failed walk does not leave later plain calls
				// filtered by ekovnus.
				m_bEKOVNUStest = false;
			}
		}

		/// <summary>
		/// Vrací všechny úroveňové hodnoty pod zadaným ekonomickým strukturovaným seskupením úrovně.
		/// </summary>
		/// <param name="rootIxsOse">Identifikátor kořene strukturovaného seskupení úrovně.</param>
		/// <returns>Kolekce obsahující všechny úroveňové hodnoty.</returns>
		internal GString[] InternalVsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)
		{

			// Returns leaf element values only, not the names of intermediate nodes. A root with
			// level greater than 0 is walked depth-first; any other level is treated as a leaf
			// grouping and its own values are returned.
			if(rootIxsOse == null || rootIxsOse.IsNullOrEmpty) 
				throw new GArgumentNullException(23400015);

			// One list is shared by the whole recursion and filled in visit order. Values reached
			// along more than one path are added once for each path.
			ArrayList values = new ArrayList();

			// The level comes from the digits after the last '$' in the type's k_s. For example,
			// k_s "abc$2" gives 2, so the node is walked as an inner node.
			if(UrovenSeskupeni(rootIxsOse) > 0)
				VsechnyListoveHodnotyPodstromu(rootIxsOse, rokMesPlatnostiOd, rokMesPlatnostiDo, ref values);
			else
				PridejHodnotyDoVystupniKolekce(rootIxsOse, rokMesPlatnostiOd, rokMesPlatnostiDo, ref values);

			// The untyped ArrayList is converted in one step. Every element added by the helpers
			// is a GString.
			return (GString[])values.ToArray(typeof(GString));
		}

		/// <summary>
		/// This is the interface entry for the level lookup. It passes newTransaction = true.
		/// </summary>
		int IGObecneSeskupeni.UrovenSeskupeni(GString ixsOse)
		{
			return UrovenSeskupeni(ixsOse, true);
		}

		/// <summary>
		/// Vrací uroven seskupeni (rel. k nejvyssi urovni) - je-li na nejvyssi urovni seskupeni, vraci -1
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <returns>Cislo udavajici uroven uzlu</returns>
		public int UrovenSeskupeni(GString ixsOse, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_UrovenSeskupeni(ixsOse);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Looks up the grouping's type through ekosose.typ_ose and reads the level from the type's
		/// k_s value. Unlike the child queries, this lookup does not filter on aktivita or
		/// validity.
		/// </summary>
		private int Trans_UrovenSeskupeni(GString ixsOse)
		{
			//kontrolní argumenty
			if (ixsOse == null || ixsOse.IsNullOrEmpty) 
				throw new GArgumentNullException(23400013);

			// Output buffer for SelectImmediate. The query writes the single selected k_s value
			// into it.
			GString l_sTypG = new GString(50, true);

			GWhereBuilder l_oWhere = new GWhereBuilder();
			l_oWhere.Add("ekosose.ixs_ose", OperatorEnum.Equals, ixsOse);
			l_oWhere.Add("ekosose.typ_ose = ekoctyg.typ_ose");

			//vyhledani struktury
			bool found = Database.SQL.SelectImmediate("SELECT ekoctyg.k_s FROM vas.ekosose ekosose,vas.ekoctyg ekoctyg WHERE " + l_oWhere.WhereQM,
				l_oWhere.WhereValues, l_sTypG);

			// A grouping id with no matching ekosose/ekoctyg row raises a domain exception.
			// Otherwise the text after the last '$' is parsed as the level, so "abc$-1" yields -1
			// and "abc$0" yields 0.
			if (!found)
				throw new GEkoServerException(23400022, 23410003);

			//vratime urovene uzlu
			return GInt16.Parse(l_sTypG.Value.Substring(l_sTypG.Value.LastIndexOf('$') + 1)).Value;
		}

		GString[] IGObecneSeskupeni.HodnotyUzlu(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			return HodnotyUzlu(ixsOse, rokMesPlatnosti, true);
		}

		/// <summary>
		/// Vrací hodnoty z uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc ověření platnosti seskupení.</param>
		/// <returns>Kolekce obsahující povolené hodnoty uzlu.</returns>
		public GString[] HodnotyUzlu(GString ixsOse, GEkoDate rokMesPlatnosti, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return this.Trans_HodnotyUzlu(ixsOse, rokMesPlatnosti);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		GString[] IGObecneSeskupeni.HodnotyUzlu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
		{
			return HodnotyUzlu(ixsOse, rokMesOd, rokMesDo, true);
		}

		/// <summary>
		/// Vrací hodnoty z uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesOd">Rok a měsíc ověření platnosti seskupení od.</param>
		/// <param name="rokMesDo">Rok a měsíc ověření platnosti seskupení do.</param>
		/// <returns>Kolekce obsahující povolené hodnoty uzlu.</returns>
		public GString[] HodnotyUzlu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return this.Trans_HodnotyUzlu(ixsOse, rokMesOd, rokMesDo);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		GString[] IGObecneSeskupeni.HodnotyUzluUus(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool UUSexists)
		{
			return HodnotyUzluUus(ixsOse, rokMesOd, rokMesDo, UUSexists, true);
		}

		/// <summary>
		/// Vrací hodnoty z uzlu, uzel filtruje na hodnoty platne v harmonizaci Ucet(plati i pro věcné OSE, nejen pro valorizaci-navazuje i na EkoVNuS).
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesOd">Rok a měsíc ověření platnosti seskupení od.</param>
		/// <param name="rokMesDo">Rok a měsíc ověření platnosti seskupení do.</param>
		/// <returns>Kolekce obsahující povolené hodnoty uzlu.</returns>
		public GString[] HodnotyUzluUus(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool UUSexists, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return this.Trans_HodnotyUzluUus(ixsOse, rokMesOd, rokMesDo, UUSexists);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Plain node values: UUSexists is false, so the ekovnus filter applies only while the UUS
		/// tree walk has set its flag.
		/// </summary>
		private GString[] Trans_HodnotyUzlu(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			return InternalHodnotyUzlu(ixsOse, rokMesPlatnosti, rokMesPlatnosti, false);
		}

		private GString[] Trans_HodnotyUzlu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
		{
			return InternalHodnotyUzlu(ixsOse, rokMesOd, rokMesDo, false);
		}

		/// <summary>
		/// This is the only path where the caller decides directly whether the ekovnus filter is
		/// added.
		/// </summary>
		private GString[] Trans_HodnotyUzluUus(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool UUSexists)
		{
			return InternalHodnotyUzlu(ixsOse, rokMesOd, rokMesDo, UUSexists);
		}

		///<summary>
		/// Prida do zadaneho wherebuilderu omezeni na hodnoty UUS platne v harmonizaci Ucet
		///</summary>
		private void AddEkovnusWhere(global::Telvovio.General.ApplicationServer.GWhereBuilder l_oWhere, GEkoDate rokMesDo)
		{
			// This bound is built from rokMesDo's year with 1 as the second argument. It is the
			// earliest end date an ekovnus row may have and still match.
			GEkoDate lastmonth = new GEkoDate(rokMesDo.Year, 1, false);


			// The EXISTS subquery is opened in this fragment and closed in the last Add of this
			// method. GWhereBuilder must therefore emit the intermediate conditions in order
			// between the two, and nothing may be added in between from elsewhere.
			l_oWhere.Add(" EXISTS (SELECT 1 FROM ekovnus,ekosnks WHERE  ekovnus.nks = ekodses.element_ose ");
			l_oWhere.Add("ekovnus.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesDo);
			// An ekovnus row counts if its validity reaches from the start of rokMesDo's year up
			// to rokMesDo. For rokMesDo 2021/07, a row must start by 2021/07 and end no earlier
			// than the bound built from 2021.
			l_oWhere.Add("ekovnus.rokmes_do", OperatorEnum.GreaterThanOrEquals, lastmonth);
			// ekovnus rows with this one uus value are excluded from the existence test.
			l_oWhere.Add("ekovnus.uus", OperatorEnum.Different, new GString("699"));
			l_oWhere.Add("ekosnks.nks = ekovnus.nks");
			// The matching ekosnks row must cover the whole year of rokMesDo by rok_od/rok_do, and
			// must have priz_pam equal to 10.
			l_oWhere.Add("ekosnks.rok_od", OperatorEnum.EqualsOrLessThan, new GInt16(rokMesDo.Year));
			l_oWhere.Add("ekosnks.rok_do", OperatorEnum.GreaterThanOrEquals, new GInt16(rokMesDo.Year));
			l_oWhere.Add("ekosnks.priz_pam", OperatorEnum.Equals, new GInt16(10));
			// This fragment both adds the ekovnus aktivita condition and closes the parenthesis
			// opened by the EXISTS fragment.
			l_oWhere.Add("ekovnus.aktivita = 100) ");


		}
		/// <summary>
		/// Vrací hodnoty z uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesOd">Rok a měsíc ověření platnosti seskupení od.</param>
		/// <param name="rokMesDo">Rok a měsíc ověření platnosti seskupení do.</param>
		/// <returns>Kolekce obsahující povolené hodnoty uzlu.</returns>
		internal GString[] InternalHodnotyUzlu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool UUSexists)
		{
			//kontrolni argumenty
			if (ixsOse == null || ixsOse.IsNullOrEmpty)
				throw new GArgumentNullException(23400011);

			// Returns the trimmed element_ose values linked to one grouping, ordered by that
			// column. There is no tree walk here: the grouping is read as one level.
			GString[] values = null;

			GWhereBuilder l_oWhere = new GWhereBuilder();
			l_oWhere.Add("ekodses.ixs_ose", OperatorEnum.Equals, ixsOse);
			l_oWhere.Add("ekodses.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			// The validity filter, and with it the optional ekovnus filter, is applied only when
			// both ends are supplied.
			if (rokMesOd != null && !rokMesOd.IsNull && rokMesDo != null && !rokMesDo.IsNull)
			{
				rokMesOd = new GEkoDate((short)rokMesOd.GYear, (short)rokMesOd.GMonth);
				rokMesDo = new GEkoDate((short)rokMesDo.GYear, (short)rokMesDo.GMonth);
				l_oWhere.Add("ekodses.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesDo);
				l_oWhere.Add("ekodses.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesOd);
				// The non-short-circuit | evaluates both operands. The result is the same as ||,
				// since both are plain booleans.
				if (m_bEKOVNUStest | UUSexists)
				{
					AddEkovnusWhere(l_oWhere, rokMesDo);
				}
			}

			//nacteni hodnot
			GHodnotyUzluDataSet.SeznamDataTable table = (new GHodnotyUzluDataSet()).Seznam;
			// ORDER BY 1 sorts by the only selected column, element_ose.
			FillDataTable(table, "SELECT ekodses.element_ose  FROM vas.ekodses ekodses  WHERE ", l_oWhere
				, " ORDER BY 1 ASC");
			// The result array is sized to the row count. An empty result yields an empty array,
			// not null.
			values = new GString[table.Rows.Count];
			int i = 0;

			foreach (GHodnotyUzluDataSet.SeznamRow dataRow in table.Rows)
				values[i++] = dataRow.element_ose.Trimmed;

			//vratime vysledek
			return values;
		}

		GHodnotyUzluDataSet.SeznamDataTable IGObecneSeskupeni.ObsahSeskupeni(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			return ObsahSeskupeni(ixsOse, rokMesPlatnosti, true);
		}

		/// <summary>
		/// Vrací ekonomické hodnoty seskupení.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <returns>Tabulka všech struktur (jednoho i více uzlového seskupení).</returns>
		public GHodnotyUzluDataSet.SeznamDataTable ObsahSeskupeni(GString ixsOse, GEkoDate rokMesPlatnosti, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_ObsahSeskupeni(ixsOse, rokMesPlatnosti);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		private GHodnotyUzluDataSet.SeznamDataTable Trans_ObsahSeskupeni(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			//check arguments
			if(ixsOse == null || ixsOse.IsNullOrEmpty)
				throw new GArgumentNullException(23400009);

			// A level-0 grouping lists its element values directly. Any other level lists the
			// names of its child nodes, each with its own validity. Both branches fill the same
			// table shape, with hodnota, rokmes_od and rokmes_do.
			GHodnotyUzluDataSet.SeznamDataTable table = new GHodnotyUzluDataSet().Seznam;

			//navaci data
			if(UrovenSeskupeni(ixsOse) == 0)
			{
				// Only ekodses is read here. The element values of the grouping need no join to
				// ekosose.
				GWhereBuilder l_oWhere = new GWhereBuilder();
				l_oWhere.Add("ekodses.ixs_ose", OperatorEnum.Equals, ixsOse);
				l_oWhere.Add("ekodses.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
				// A single month is tested for containment, not overlap. When the month is null,
				// every active row is listed.
				if(rokMesPlatnosti != null && !rokMesPlatnosti.IsNull)
				{
					rokMesPlatnosti = new GEkoDate((short)rokMesPlatnosti.GYear, (short)rokMesPlatnosti.GMonth);
					l_oWhere.Add("ekodses.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnosti);
					l_oWhere.Add("ekodses.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnosti);
				}

				// element_ose is aliased to hodnota so it lands in the table's value column.
				FillDataTable(table, " SELECT "
					+ "   ekodses.element_ose as hodnota,"
					+ "   ekodses.rokmes_od,"
					+ "    ekodses.rokmes_do"
					+ "  FROM vas.ekodses ekodses"
					+ "  WHERE ", l_oWhere
					, " ORDER BY ekodses.element_ose ASC");
			}
			else
			{
				// For inner nodes the joins match the children query, and the node name becomes
				// the value. Here the month filter applies to both ekosose and ekodses.
				GWhereBuilder l_oWhere = new GWhereBuilder();
				l_oWhere.Add("ekodses.ixs_ose", OperatorEnum.Equals, ixsOse);
				l_oWhere.Add("ekosose.ixs_ose = ekodses.element_ose");
				l_oWhere.Add("ekosose.typ_ose = ekoctyg.typ_ose");
				l_oWhere.Add("ekosose.typ_ose = ekoctvg.typ_ose");
				l_oWhere.Add("ekosose.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
				l_oWhere.Add("ekoctyg.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
				l_oWhere.Add("ekoctvg.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
				l_oWhere.Add("ekodses.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
				l_oWhere.Add("ekoctvg.typ_ag", global::Telvovio.General.OperatorEnum.Equals, this.TypAg);
				if (rokMesPlatnosti != null && !rokMesPlatnosti.IsNull)
				{
					rokMesPlatnosti = new GEkoDate((short)rokMesPlatnosti.GYear, (short)rokMesPlatnosti.GMonth);
					l_oWhere.Add("ekosose.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnosti);
					l_oWhere.Add("ekosose.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnosti);
					l_oWhere.Add("ekodses.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnosti);
					l_oWhere.Add("ekodses.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnosti);
				}

				// The rokmes_od/rokmes_do read back in this branch are the child node's own
				// ekosose interval, not the ekodses link interval.
				FillDataTable(table, "SELECT "
					+ "   ekosose.nazev as hodnota,"
					+ "   ekosose.rokmes_od,"
					+ "   ekosose.rokmes_do"
					+ "  FROM"
					+ "    vas.ekosose ekosose,"
					+ "    vas.ekodses ekodses,"
					+ "    vas.ekoctyg ekoctyg,"
					+ "    vas.ekoctvg ekoctvg"
					+ "   WHERE "
					, l_oWhere
					, " ORDER BY ekosose.nazev ASC");
			}

			// Reformats each stored period for display. For example, "201403" becomes "03 / 2014":
			// characters 4–5 are the month and 0–3 the year. Each value must be at least six
			// characters long.
			foreach(GHodnotyUzluDataSet.SeznamRow dataRow in table.Rows)
			{
				dataRow.rokmes_od = dataRow.rokmes_od.Value.Substring(4, 2) + " / " + dataRow.rokmes_od.Value.Substring(0, 4);
				dataRow.rokmes_do = dataRow.rokmes_do.Value.Substring(4, 2) + " / " + dataRow.rokmes_do.Value.Substring(0, 4);
			}

			//vratime vysledek
			return table;
		}

		#endregion
        
		#region private Methods and Properties

		/// <summary>
		/// Reads the grouping row with a separate GEkosose instance, builds the clause without a
		/// table-name change beyond tableName, and returns only the WHERE text.
		/// </summary>
		string IGObecneSeskupeni.GetWhere(string tableName, GString ixsOse, GEkoDate rokmes)
		{
			GObecneSeskupeniDataSet.ObecneSeskupeniRow ose = new GEkosose().ReadEkososeDetail(ixsOse, false);
			return this.GetWhere(tableName, ose, rokmes).Where;
		}

		/// <summary>
		/// Načte k_s typ_ose a typ_ose z tabulek EKOSOSE, EKODSES a EKOCTYS pro zadané seskupení
		/// Sestaví where část dotazu pro aplikaci tohoto seskupení na zadanou tabulku/pohled
		/// </summary>
		/// <param name="tableName">tabulka/pohled</param>
		/// <param name="ose">radek seskupeni</param>
		/// <param name="rokmes">Rok a Mesic pro priznani 10</param>
		/// <returns>objekt hodnaty seskupeni, typu seskupeni a typu primitivniho elementu</returns>
		public GWhereBuilder GetWhere(string tableName, GObecneSeskupeniDataSet.ObecneSeskupeniRow ose, GEkoDate rokmes, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_GetWhere(tableName, ose, rokmes);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		public GWhereBuilder Trans_GetWhere(string tableName, GObecneSeskupeniDataSet.ObecneSeskupeniRow ose, GEkoDate rokmes)
		{
			// k_s is split into the type code before '$' and the level after it. For example,
			// "abc$1" gives typOse "abc" and uroven 1.
			string[] l_sKs = ose.k_s.BaseValueTrimmed.Split('$');
			string typOse = l_sKs[0];
			int uroven = int.Parse(l_sKs[1]);
			short typ_elem = ose.typ_elem.BaseValue;

			GWhereBuilder w = new GWhereBuilder();

			// typ_elem picks the clause form. 10 and 20 are value lists (10 includes, 20 excludes,
			// see GetWhere1020); 30 is a stored free-text expression; any other value is rejected.
			switch(typ_elem)
			{
				case 10:
				case 20:
					GString[] vals;
					// At level -1 the grouping's own id is the only value. At other levels the
					// leaf values under it are collected for the given month.
					if(uroven == -1)
						vals = new GString[] { (GString)ose.ixs_ose.Trimmed };
					else
						vals = InternalVsechnyHodnotyStromu(ose.ixs_ose, rokmes, rokmes);

					// When no values are found, no condition is added and the returned builder is
					// empty.
					if(vals.Length > 0)
						GetWhere1020(w, tableName, typOse, typ_elem, vals);
					break;
				case 30:
					// The expression is stored split across four columns and is joined back in
					// order before use.
					string expr = (string)(ose.wradek1 + ose.wradek2 + ose.wradek3 + ose.wradek4);
					// Stored expressions name columns with the "uctdxma." prefix. For another
					// target the prefix is swapped, e.g. "uctdxma.ucs" with tableName "v" becomes
					// "v.ucs". An empty tableName strips the prefix.
					if(tableName != "uctdxma")
						expr = expr.Replace("uctdxma.", String.IsNullOrEmpty(tableName) ? "" : tableName + ".");
					w.Add(expr);
					break;
				default:
					throw new GEkoServerException(23400076, 23420036);
			}

			return w;
		}
		/// <summary>
		/// Sestav where klauzuli pro jeden typ diferencujici seskupeni s hodnotami vals
		/// </summary>
		/// <param name="w">where dotazu</param>
		/// <param name="tableName">tabulka pro kterou se tvori</param>
		/// <param name="typOse">typ diferencujiciho seskupeni</param>
		/// <param name="typ_elem">typ primitiv. elementu: 10 | 20</param>
		/// <param name="vals">hodnoty</param>
		internal void GetWhere1020(GWhereBuilder w, string tableName, string typOse, short typ_elem, GString[] vals)
		{
			// A null table name is treated like an empty one, so columns are then unqualified.
			if(tableName == null)
				tableName = "";

			if(tableName != "")
				tableName = tableName + ".";

			// By default the column compared is named after the type code, e.g. "v" and "abc" give
			// "v.abc".
			string column = tableName + typOse;

			switch(typOse)
			{
				// For this type each value has three parts joined by '|'. Each value becomes a
				// group of three equality tests on ico, ucs and the uus column, and the groups are
				// OR-ed together.
				case "uus": //prozatim jsou hodnoty UUS ve tvaru ico|ucs|uus
					StringBuilder where = new StringBuilder();
					foreach(string hodn in vals)
					{
						// Each value must contain at least two '|' separators. Indexes 0–2 are
						// read without a length check.
						string[] hodnoty = hodn.Split('|'); //ico|ucs|uus
						GString ico = (GString)hodnoty[0];
						GString ucs = (GString)hodnoty[1];
						GString uus = (GString)hodnoty[2];

						GWhereBuilder w1 = new GWhereBuilder();
						w1.Add(tableName + "ico", OperatorEnum.Equals, ico);
						w1.Add(tableName + "ucs", OperatorEnum.Equals, ucs);
						w1.Add(column, OperatorEnum.Equals, uus);
						// " OR " is inserted only between groups, so "A|B|C" and "D|E|F" give
						// "(g1) OR (g2)", wrapped once more below.
						if(where.Length != 0)
							where.Append(" OR ");
						where.Append("(" + w1.Where + ")");
					}
					// The outer parentheses keep the OR-ed groups together when w is combined with
					// other conditions.
					w.Add("(" + where.ToString() + ")");
					break;
				default:
					// For this one type code the ico column is compared and not a column named
					// after the type.
					if(typOse == "rar")
						column = tableName + "ico";
					// typ_elem 10 means include and 20 means exclude. A single value uses = or <>,
					// and several values use IN or NOT IN.
					if(vals.Length == 1)
					{
						if(typ_elem == 10)
							w.Add(column, OperatorEnum.Equals, vals[0]);
						else
							w.Add(column, OperatorEnum.Different, vals[0]);
					}
					else if(typ_elem == 10)
						w.AddIn(column, vals);
					else
						w.AddNotIn(column, vals);
					break;
			}

			return;
		}

		GUzelSeskupeni IGObecneSeskupeni.RodicovskyUzel(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			return RodicovskyUzel(ixsOse, rokMesPlatnosti, true);
		}

		/// <summary>
		/// Vrací rodicovsky uzel zadaného uzlu.
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <returns>Informace o prvním nadřazeném uzlu.</returns>
		public GUzelSeskupeni RodicovskyUzel(GString ixsOse, GEkoDate rokMesPlatnosti, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_RodicovskyUzel(ixsOse, rokMesPlatnosti);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Finds the grouping that has ixsOse as an element, i.e. the node one level up. It must be
		/// active and valid in the given month, if a month is given.
		/// </summary>
		public GUzelSeskupeni Trans_RodicovskyUzel(GString ixsOse, GEkoDate rokMesPlatnosti)
		{
			//kontrolni argumenty
			if(ixsOse == null || ixsOse.IsNullOrEmpty)
				throw new GArgumentNullException(23400089);

			// Here the join goes the other way from the children query: ekosose is matched to
			// ekodses.ixs_ose (the owner), not to element_ose.
			GWhereBuilder l_oWhere = new GWhereBuilder();
			l_oWhere.Add("ekodses.element_ose", OperatorEnum.Equals, ixsOse);
			l_oWhere.Add("ekosose.ixs_ose = ekodses.ixs_ose");
			
			l_oWhere.Add("ekosose.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			l_oWhere.Add("ekodses.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));
			if(rokMesPlatnosti != null && !rokMesPlatnosti.IsNull)
			{
				rokMesPlatnosti = new GEkoDate((short)rokMesPlatnosti.GYear, (short)rokMesPlatnosti.GMonth);
				l_oWhere.Add("ekosose.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnosti);
				l_oWhere.Add("ekosose.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnosti);
				l_oWhere.Add("ekodses.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnosti);
				l_oWhere.Add("ekodses.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnosti);
			}
			// There is no ekoctvg join, so the parent is not restricted by agenda type.
			l_oWhere.Add("ekosose.typ_ose = ekoctyg.typ_ose");
			l_oWhere.Add("ekoctyg.aktivita", global::Telvovio.General.OperatorEnum.Equals, new GInt16(100));

			//vyhledani synovskych uzlu
			GUzlySeskupeniDataSet.SeznamDataTable table = new GUzlySeskupeniDataSet.SeznamDataTable();
			FillDataTable(table, "SELECT ekosose.ixs_ose,ekoctyg.k_s,ekosose.nazev,(select ekodkto.nazev from vas.ekodkto ekodkto where ekodkto.ixs_kto=ekosose.ixs_kto and ekodkto.typ_ose=ekoctyg.typ_ose) typ_ose_txt,ekosose.rokmes_od rokmes_od_s,ekosose.rokmes_do rokmes_do_s,ekodses.rokmes_od rokmes_od_d,ekodses.rokmes_do rokmes_do_d,ekosose.ixs_kto"
				+ " FROM vas.ekosose ekosose,vas.ekodses ekodses,vas.ekoctyg ekoctyg"
				+ " WHERE ", l_oWhere
				, " ORDER BY ekosose.nazev ASC");

			// Both interval pairs are selected, so the parent's reported validity is the overlap
			// of its ekosose and link intervals.
			GUzelSeskupeni[] uzly = this.VytvorZTabulkyKolekciUzlu(table, true, true);

			// No parent, or more than one active parent in the period, raises a domain exception
			// and never returns a partial answer.
			if(uzly.Length != 1)
				throw new GEkoServerException(23400090, 23420041);

			return uzly[0];
		}

		/// <summary>
		/// Converts rows to nodes. hasS/hasD tell which interval columns the caller's SELECT
		/// filled. With both, the node gets their overlap; with only hasS, the ekosose interval;
		/// with neither, no dates.
		/// </summary>
		private GUzelSeskupeni[] VytvorZTabulkyKolekciUzlu(GUzlySeskupeniDataSet.SeznamDataTable table, bool hasS, bool hasD)
		{
			GUzelSeskupeni[] values;
			values = new GUzelSeskupeni[table.Rows.Count];

			int i = 0;
			foreach(GUzlySeskupeniDataSet.SeznamRow dataRow in table.Rows)
			{
				// k_s gives the node's type code (part 0) and level (part 1). The value must
				// contain a '$'.
				GString[] typ_ose = dataRow.k_s.Split(new char[] { '$' });
				// The overlap is Max of the starts and Min of the ends. For example,
				// 2018/01–2022/12 against 2020/03–2030/12 gives 2020/03–2022/12.
				if(hasS && hasD)
				{
					GEkoDate ekosose_rokmes_od = GEkoDate.Parse(dataRow.rokmes_od_s);
					GEkoDate ekosose_rokmes_do = GEkoDate.Parse(dataRow.rokmes_do_s);
					GEkoDate ekodses_rokmes_od = GEkoDate.Parse(dataRow.rokmes_od_d);
					GEkoDate ekodses_rokmes_do = GEkoDate.Parse(dataRow.rokmes_do_d);
					values[i++] = new GUzelSeskupeni(dataRow.ixs_ose.Trimmed, dataRow.ixs_kto.Trimmed, dataRow.nazev.Trimmed, dataRow.typ_ose_txt.Trimmed, GInt16.Parse(typ_ose[1]), typ_ose[0], GEkoDate.Max(ekosose_rokmes_od, ekodses_rokmes_od), GEkoDate.Min(ekosose_rokmes_do, ekodses_rokmes_do));
				}
				else if(hasS)
				{
					GEkoDate ekosose_rokmes_od = GEkoDate.Parse(dataRow.rokmes_od_s);
					GEkoDate ekosose_rokmes_do = GEkoDate.Parse(dataRow.rokmes_do_s);
					values[i++] = new GUzelSeskupeni(dataRow.ixs_ose.Trimmed, dataRow.ixs_kto.Trimmed, dataRow.nazev.Trimmed, dataRow.typ_ose_txt.Trimmed, GInt16.Parse(typ_ose[1]), typ_ose[0], ekosose_rokmes_od, ekosose_rokmes_do);
				}
				else
					values[i++] = new GUzelSeskupeni(dataRow.ixs_ose.Trimmed, dataRow.ixs_kto.Trimmed, dataRow.nazev.Trimmed, dataRow.typ_ose_txt.Trimmed, GInt16.Parse(typ_ose[1]), typ_ose[0]);
			}
			return values;
		}

		/// <summary>
		/// Depth-first walk that collects leaf values only. An inner child (level greater than 0)
		/// is descended into, and a leaf grouping's element values are appended.
		/// </summary>
		private void VsechnyListoveHodnotyPodstromu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, ref ArrayList values)
		{
			GUzelSeskupeni[] uzly = this.SynovskeUzly(ixsOse, rokMesOd, rokMesDo);

			// Children are read with the same interval at every depth, so a subtree is reached
			// only through nodes that overlap the requested interval.
			foreach (GUzelSeskupeni uzel in uzly)
			{
				if(uzel.Uroven > 0)
					VsechnyListoveHodnotyPodstromu(uzel.IxsOse, rokMesOd, rokMesDo, ref values);
				else
					PridejHodnotyDoVystupniKolekce(uzel.IxsOse, rokMesOd, rokMesDo, ref values);
			}
		}
		
		/// <summary>
		/// Same walk as VsechnyListoveHodnotyPodstromu, but each child's name is appended before
		/// its subtree or values. The output interleaves node names and leaf values in pre-order.
		/// </summary>
		private void VsechnyUzlyAHodnotyPodstromu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, ref ArrayList values)
		{
			GUzelSeskupeni[] uzly = this.SynovskeUzly(ixsOse, rokMesOd, rokMesDo);

			foreach (GUzelSeskupeni uzel in uzly)
			{
				// The name is added before the descent, so each name is followed by everything
				// that lies under it.
				values.Add(uzel.NazevUzlu);

				if(uzel.Uroven > 0)
					VsechnyUzlyAHodnotyPodstromu(uzel.IxsOse, rokMesOd, rokMesDo, ref values);
				else
					PridejHodnotyDoVystupniKolekce(uzel.IxsOse, rokMesOd, rokMesDo, ref values);
			}
		}

		/// <summary>
		/// Vrací všechny úroveňové hodnoty pod zadaným ekonomickým strukturovaným seskupením úrovně.
		/// </summary>
		/// <param name="rootIxsOse">Identifikátor kořene strukturovaného seskupení úrovně.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc ověření platnosti seskupení.</param>
		/// <returns>Kolekce obsahující všechny úroveňové hodnoty.</returns>
		private GString[] Trans_VsechnyHodnotyANazvyUzluStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti)
		{
			//kontrolni argumenty
			if(rootIxsOse == null || rootIxsOse.IsNullOrEmpty) 
				throw new GArgumentNullException(23400032);

			// A root at level 0 or below contributes only its values, with no name entries.
			ArrayList values = new ArrayList();

			if(UrovenSeskupeni(rootIxsOse) > 0)
				VsechnyUzlyAHodnotyPodstromu(rootIxsOse, rokMesPlatnosti, rokMesPlatnosti, ref values);
			else
				PridejHodnotyDoVystupniKolekce(rootIxsOse, rokMesPlatnosti, rokMesPlatnosti, ref values);

			return (GString[])values.ToArray(typeof(GString));
		}


		/// <summary>
		/// Appends one grouping's element values, via HodnotyUzlu, onto the shared list.
		/// </summary>
		private void PridejHodnotyDoVystupniKolekce(GString ixsOse, GEkoDate rokMesOd , GEkoDate rokMesDo, ref ArrayList values)
		{
			// This calls the public overload with newTransaction false, so the ekovnus filter is
			// used only if the instance flag is currently set.
			GString[] tmpValues = this.HodnotyUzlu(ixsOse, rokMesOd, rokMesDo);

			foreach(GString tmpValue in tmpValues)
				values.Add(tmpValue);
		}

		#endregion

		#region interval

		/// <summary>
		/// Vrací hodnoty a intervaly platnosti  ekodkso - pouze primitivni seskupeni
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <param name="rokMesOd">Rok a měsíc ověření platnosti seskupení od.</param>
		/// <param name="rokMesDo">Rok a měsíc ověření platnosti seskupení do.</param>
		/// <returns>Kolekce obsahující povolené hodnoty uzlu.</returns>
		public GHodnotyUzluDataSet.SeznamDataTable HodnotyUzluInterval(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool UUSexists, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_HodnotyUzluInterval(ixsOse, rokMesOd, rokMesDo, UUSexists);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Like InternalHodnotyUzlu, but each value is returned with its validity clipped to the
		/// requested interval.
		/// </summary>
		public GHodnotyUzluDataSet.SeznamDataTable Trans_HodnotyUzluInterval(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool UUSexists)
		{
			//kontrolni argumenty
			if (ixsOse == null || ixsOse.IsNullOrEmpty)
				throw new GArgumentNullException(23400128);

			GHodnotyUzluDataSet.SeznamDataTable values = new GHodnotyUzluDataSet().Seznam;

			GWhereBuilder l_oWhere = new GWhereBuilder();
			l_oWhere.Add("ekodses.ixs_ose", OperatorEnum.Equals, ixsOse);
			l_oWhere.Add("ekodses.aktivita", OperatorEnum.Equals, new GInt16(100));
			// The requested bounds are normalized to year and month here, and the clipping below
			// uses these normalized values.
			if (rokMesOd != null && !rokMesOd.IsNull && rokMesDo != null && !rokMesDo.IsNull)
			{
				rokMesOd = new GEkoDate((short)rokMesOd.GYear, (short)rokMesOd.GMonth);
				rokMesDo = new GEkoDate((short)rokMesDo.GYear, (short)rokMesDo.GMonth);
				l_oWhere.Add("ekodses.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesDo);
				l_oWhere.Add("ekodses.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesOd);
				// The same rule as InternalHodnotyUzlu: the instance flag or the argument turns on
				// the ekovnus filter.
				if (m_bEKOVNUStest | UUSexists)
				{
					AddEkovnusWhere(l_oWhere, rokMesDo);
				}
			}

			//nacteni hodnot
			FillDataTable(values, "SELECT ekodses.element_ose, ekodses.rokmes_od, ekodses.rokmes_do FROM vas.ekodses ekodses  WHERE ",
				l_oWhere, " ORDER BY 1 ASC");
			//omezeni dat na interval platnosti
			foreach (DataRow dataRow in values.Rows)
			{
				// Clipping example: a row valid 2012/01–2019/12 queried for 2015/03–2016/06 comes
				// out as 2015/03–2016/06. A row already inside the range is left unchanged.
				GEkoDate ekoOd = GEkoDate.Parse(dataRow["rokmes_od"]);
				GEkoDate ekoDo = GEkoDate.Parse(dataRow["rokmes_do"]);
				// The boundary is written back as the GString form of the normalized request date,
				// in the same text format as the stored column.
				if (ekoOd < rokMesOd)
					dataRow["rokmes_od"] = ((GString)rokMesOd).Value;
				if (ekoDo > rokMesDo)
					dataRow["rokmes_do"] = ((GString)rokMesDo).Value;
			}

			// The clipped bounds become the rows' accepted state, so the table returned has no
			// pending changes.
			values.AcceptChanges();
			//vratime vysledek
			return values;
		}

		GHodnotyUzluDataSet.SeznamDataTable IGObecneSeskupeni.ObsahSeskupeniInterval(GString ixsOse)
		{
			return ObsahSeskupeniInterval(ixsOse, true);
		}

		/// <summary>
		/// Vrací ekonomické hodnoty seskupení s intervaly platnosti pro celou strukturu
		/// </summary>
		/// <param name="ixsOse">Identifikátor úrovně.</param>
		/// <returns>Tabulka všech struktur (jednoho i více uzlového seskupení).</returns>
		public GHodnotyUzluDataSet.SeznamDataTable ObsahSeskupeniInterval(GString ixsOse, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_ObsahSeskupeniInterval(ixsOse);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		GHodnotyUzluDataSet.SeznamDataTable IGObecneSeskupeni.ObsahSeskupeniInterval(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
		{
			return ObsahSeskupeniInterval(ixsOse, rokMesOd, rokMesDo, true);
		}

		/// <summary>
		/// Vrací ekonomické hodnoty seskupení s intervaly platnosti pro celou strukturu
		/// </summary>
		/// <param name="ixsOse">Identifikátor seskupení úrovně.</param>
		/// <returns>Tabulka všech struktur (jednoho i více uzlového seskupení).</returns>
		public GHodnotyUzluDataSet.SeznamDataTable ObsahSeskupeniInterval(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_ObsahSeskupeniInterval(ixsOse, rokMesOd, rokMesDo);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Without bounds the whole history is wanted. These wide bounds are passed through, and
		/// Max/Min in the three-argument overload then keep the grouping's own stored validity.
		/// </summary>
		private GHodnotyUzluDataSet.SeznamDataTable Trans_ObsahSeskupeniInterval(GString ixsOse)
		{
			// This calls the public overload with newTransaction false, so no second context reset
			// happens inside the current one.
			return ObsahSeskupeniInterval(ixsOse, new GEkoDate(0, 0), new GEkoDate(9999, 13));
		}

		/// <summary>
		/// Reads the grouping's type level and its own validity, narrows that validity to the
		/// requested window, and then lists leaf values with clipped intervals, recursively for
		/// inner nodes.
		/// </summary>
		private GHodnotyUzluDataSet.SeznamDataTable Trans_ObsahSeskupeniInterval(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
		{
			//check arguments
			if (ixsOse == null || ixsOse.IsNullOrEmpty)
				throw new GArgumentNullException(23400129);

			GWhereBuilder l_oWhere = new GWhereBuilder();
			l_oWhere.Add("ekosose.ixs_ose", OperatorEnum.Equals, ixsOse);
			l_oWhere.Add("ekosose.typ_ose = ekoctyg.typ_ose");

			// Output buffers for SelectImmediate, filled with k_s, rokmes_od and rokmes_do in the
			// order the columns are selected.
			GString l_sTypG = new GString(50, true);
			GEkoDate sekoDod = new GEkoDate();
			GEkoDate sekoDdo = new GEkoDate();
			//vyhledani struktury
			bool found = Database.SQL.SelectImmediate("SELECT ekoctyg.k_s,ekosose.rokmes_od,ekosose.rokmes_do FROM vas.ekosose ekosose,vas.ekoctyg ekoctyg WHERE " + l_oWhere.WhereQM,
				l_oWhere.WhereValues, l_sTypG, sekoDod, sekoDdo);

			// The level is taken from the digits after the last '$' in k_s, as in
			// Trans_UrovenSeskupeni.
			GInt16 uroveN = GInt16.Parse(l_sTypG.Value.Substring(l_sTypG.Value.LastIndexOf('$') + 1)).Value;
			// The effective window is the overlap of the grouping's validity and the request. It
			// is passed down and narrows again at each level.
			sekoDod = GEkoDate.Max(sekoDod, rokMesOd);
			sekoDdo = GEkoDate.Min(sekoDdo, rokMesDo);

			// UUSexists is false for the leaf query, so the ekovnus filter applies only if the
			// instance flag is set.
			if (uroveN.BaseValue > 0)
				return ObsahSeskupeniIntervalR(ixsOse, sekoDod, sekoDdo);
			else
				return HodnotyUzluInterval(ixsOse, sekoDod, sekoDdo, false);
		}

		/// <summary>
		/// Recursively merges the value tables of all descendants into one flat table. Each child's
		/// window is its own reported validity intersected with the window passed in.
		/// </summary>
		private GHodnotyUzluDataSet.SeznamDataTable ObsahSeskupeniIntervalR(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
		{
			GHodnotyUzluDataSet.SeznamDataTable values = new GHodnotyUzluDataSet().Seznam;

			//navaci data
			GUzelSeskupeni[] poduzly = SynovskeUzly(ixsOse, rokMesOd, rokMesDo);

			foreach (GUzelSeskupeni poduzel in poduzly)
			{
				if(poduzel.Uroven > 0)
				{
					// Each subnode is searched over its own interval, which SynovskeUzly already
					// reports as the overlap of the ekosose and ekodses validity. The parent
					// window is intersected here too, as leaves are intersected below.
					GHodnotyUzluDataSet.SeznamDataTable subtable = ObsahSeskupeniIntervalR(poduzel.IxsOse, GEkoDate.Max(poduzel.RokmesOd, rokMesOd), GEkoDate.Min(poduzel.RokmesDo, rokMesDo));
					values.Merge(subtable);
				}
				else
				{
					// The leaf grouping's window is narrowed the same way, and HodnotyUzluInterval
					// then clips each value's interval to it.
					GHodnotyUzluDataSet.SeznamDataTable subtable = HodnotyUzluInterval(poduzel.IxsOse, GEkoDate.Max(poduzel.RokmesOd,rokMesOd), GEkoDate.Min(poduzel.RokmesDo, rokMesDo), false);
					values.Merge(subtable);
				}
			}

			//vratime vysledek
			return values;
		}


		#endregion

		#region Dostupne typu seskupeni

		/// <summary>
		/// Builds the WHERE shared by the type and node listings from user filters. tyg, tvg and
		/// ose say which of ekoctyg, ekoctvg and ekosose are in the FROM clause, so conditions are
		/// added only for joined tables. Defaults follow for agenda type and activity when the
		/// filters do not set them.
		/// </summary>
		private GWhereBuilder VytvorWhereTypy(GFilter<FilterOseTypy>[] filters, bool tyg, bool tvg, bool ose)
		{
			// Records whether the caller filtered the agenda type. If so, the TypAg default below
			// is skipped.
			bool tyg_f = false;
			// Records whether the caller filtered activity. If so, the default aktivita = 100
			// conditions below are skipped.
			bool active_f = false;

			// naplníme podmínky
			GWhereBuilder w = new GWhereBuilder();
			// Each filter is wrapped in a GWhere, and most cases only decide its column before it
			// is added after the switch.
			foreach(GFilter<FilterOseTypy> f in filters)
			{
				GWhere ww = new GWhere(f);
				FilterOseTypy flt = (FilterOseTypy)f.FilterId;
				switch(flt)
				{
					// The agenda-type filter targets ekoctvg.typ_ag only when that table is
					// joined. tyg_f is set in both cases, so the session default is also dropped
					// when ekoctvg is absent.
					case FilterOseTypy.FilterTypAg:
						if(tvg)
							ww.Column = "ekoctvg.typ_ag";
						tyg_f = true;
						break;
					// One activity filter is copied to every joined table's aktivita column.
					// continue skips the generic add, because this case has added its own
					// conditions.
					case FilterOseTypy.FilterAktivita:
						if(ose)
							w.Add(new GWhere("ekosose.aktivita", f));
						if(tyg)
							w.Add(new GWhere("ekoctyg.aktivita", f));
						if(tvg)
							w.Add(new GWhere("ekoctvg.aktivita", f));
						active_f = true;
						continue;
					// The type-code filter is matched against k_s, whose values look like
					// "type$level". A value with '$' is matched exactly; a bare type code matches
					// all its levels through a "type$%" pattern.
					case FilterOseTypy.FilterTypOseKs:
						if(!f.IsEmpty)
						{
							// Only the first operator decides the branch. With NotLike, every
							// value becomes its own excluding condition, so all of them must hold.
							if(f.OperatorValueList[0].Operator == OperatorEnum.NotLike)
							{
								foreach(GOperatorValue<IGDbType> val in f.OperatorValueList)
								{
									string ks = val.Value.ToString();
									if(ks.Contains("$"))
										w.Add("ekoctyg.k_s", OperatorEnum.Different, new GString(ks));
									else
										w.Add("ekoctyg.k_s", OperatorEnum.NotLike, new GString(ks + "$%"));

								}
							}
							else
							{
								// The other branch builds an OR list as literal SQL text instead
								// of parameters. A single quote in a value is doubled before it is
								// inserted.
								StringBuilder ks = new StringBuilder();
								foreach(GOperatorValue<IGDbType> val in f.OperatorValueList)
								{
									if(ks.Length > 0)
										ks.Append(" OR ");
									string pattern = val.Value.ToString().Replace("'", "''");
									if(pattern.Contains("$"))
										ks.AppendFormat("ekoctyg.k_s='{0}'", pattern);
									else
										ks.AppendFormat("ekoctyg.k_s like '{0}$%'", pattern);
								}
								w.Add("(" + ks.ToString() + ")");
							}
						}
						// The original filter is disabled, so the GWhere added after the switch
						// does not repeat the type-code condition built above.
						ww.Enabled = false;
						break;
					// Any other filter id is used by name as the column.
					default:
						ww.Column = f.FilterId.ToString();
						break;
				}
				w.Add(ww);
			}

			// When ekoctvg is joined and no agenda filter was given, results are limited to the
			// current TypAg.
			if(tvg && !tyg_f)
				w.Add("ekoctvg.typ_ag", OperatorEnum.Equals, TypAg);
			// Without an explicit activity filter, every joined table is limited to rows with
			// aktivita equal to 100.
			if(!active_f)
			{
				if(ose)
					w.Add("ekosose.aktivita", OperatorEnum.Equals, new GInt16(100));
				if(tyg)
					w.Add("ekoctyg.aktivita", OperatorEnum.Equals, new GInt16(100));
				if(tvg)
					w.Add("ekoctvg.aktivita", OperatorEnum.Equals, new GInt16(100));
			}
			return w;
		}

		GTypySeskupeniDataSet.SeznamDataTable IGObecneSeskupeni.DostupneTypySeskupeni(GFilter<FilterOseTypy>[] filters)
		{
			return DostupneTypySeskupeni(filters, true);
		}

		/// <summary>
		/// Return typy seskupeni na urovni seskupeni v seznamu s maximalni urovni.
		/// </summary>
		public GTypySeskupeniDataSet.SeznamDataTable DostupneTypySeskupeni(GFilter<FilterOseTypy>[] filters, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_DostupneTypySeskupeni(filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Collapses the type/level list to one row per type code. A non-negative level replaces a
		/// negative one, and a smaller non-negative level replaces a larger one.
		/// </summary>
		public GTypySeskupeniDataSet.SeznamDataTable Trans_DostupneTypySeskupeni(GFilter<FilterOseTypy>[] filters)
		{
			// Passing null for typ lists all types. The rows come back sorted by typ, then level
			// descending.
			GTypySeskupeniDataSet.SeznamDataTable tblSeskupeniUrovni = this.DostupneUrovneSeskupeni(null, filters);
			Dictionary<string, GTypySeskupeniDataSet.SeznamRow> dicTypMaxLevel = new Dictionary<string, GTypySeskupeniDataSet.SeznamRow>();
			foreach(GTypySeskupeniDataSet.SeznamRow dr in tblSeskupeniUrovni.Rows)
			{
				if(dicTypMaxLevel.ContainsKey(dr.typ))
				{
					int level = (int)dicTypMaxLevel[dr.typ].level;
					// Worked case: levels 2, 0, -1 arrive in that order. 2 is stored first, 0
					// replaces it because 0 < 2, and -1 is skipped for being negative. The row
					// kept has level 0.
					if((level < 0 || level > dr.level) && dr.level >= 0)
						dicTypMaxLevel[dr.typ] = dr;
				}
				else
				{
					dicTypMaxLevel.Add(dr.typ, dr);
				}
			}

			// Clone copies only the schema. ImportRow then copies the chosen rows into the new
			// table, in dictionary order.
			GTypySeskupeniDataSet.SeznamDataTable ret = (GTypySeskupeniDataSet.SeznamDataTable)tblSeskupeniUrovni.Clone();
			foreach(GTypySeskupeniDataSet.SeznamRow levelRow in dicTypMaxLevel.Values)
				ret.ImportRow(levelRow);

			return ret;
		}

		GTypySeskupeniDataSet.SeznamDataTable IGObecneSeskupeni.DostupneUrovneSeskupeni(string typ, GFilter<FilterOseTypy>[] filters)
		{
			return DostupneUrovneSeskupeni(typ, filters, true);
		}

		/// <summary>
		/// Return seskupeni uzavena pod jmeno seskupeni Urovne seskupeni, typ ose, level seskupeni, ks.
		/// </summary>
		/// <param name="typ">Jméno úrovně seskupení. U tribValue je hledano 'value', u tribName 'name'.</param>
		public GTypySeskupeniDataSet.SeznamDataTable DostupneUrovneSeskupeni(string typ, GFilter<FilterOseTypy>[] filters, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_DostupneUrovneSeskupeni(typ, filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Lists the grouping types (and their levels) for the current agenda that have at least
		/// one active grouping. When typ is given, only that type code is listed.
		/// </summary>
		public GTypySeskupeniDataSet.SeznamDataTable Trans_DostupneUrovneSeskupeni(string typ, GFilter<FilterOseTypy>[] filters)
		{
			// ose is false because ekosose is not in the FROM clause. Its activity is checked by
			// the count subquery instead.
			GWhereBuilder w = VytvorWhereTypy(filters, true, true, false);

			// This joins the agenda table to the type table, so the agenda filter from
			// VytvorWhereTypy applies per type.
			w.Add("ekoctvg.typ_ose=ekoctyg.typ_ose");
			if(typ != null)
				w.Add("ekoctyg.k_s", OperatorEnum.Like, new GString(typ + "$%"));

			// Types with no active ekosose row are left out.
			w.Add("(SELECT count(*) FROM vas.ekosose ekosose WHERE ekosose.typ_ose=ekoctyg.typ_ose AND ekosose.aktivita=100)>0");

			GTypySeskupeniDataSet.SeznamDataTable seskupeni = new GTypySeskupeniDataSet.SeznamDataTable();
			FillDataTable(seskupeni, "SELECT ekoctyg.k_s,ekoctyg.typ_ose,ekoctyg.typ_ose_txt FROM vas.ekoctyg ekoctyg,vas.ekoctvg ekoctvg WHERE ", w);

			foreach(GTypySeskupeniDataSet.SeznamRow row in seskupeni.Rows)
			{
				// The computed columns typ and level are filled from k_s. For example, "abc$1"
				// gives typ "abc" and level 1.
				string[] ks = row.k_s.BaseValueTrimmed.Split('$');
				string sTyp_ose = ks[0];
				int level = int.Parse(ks[1]);
				row.typ = (GString)sTyp_ose;
				row.level = (GInt32)level;
			}

			// Set before sorting so that typ values are ordered without regard to case.
			seskupeni.CaseSensitive = false;

			// Sorting happens on the client through a DataView, and ViewToTable returns a new
			// table in that order, which Trans_DostupneTypySeskupeni relies on.
			DataView view = new DataView(seskupeni);
			view.Sort = "typ,level DESC";
			seskupeni = ViewToTable<GTypySeskupeniDataSet.SeznamDataTable>(view);

			return seskupeni;
		}

		GUzelSeskupeni[] IGObecneSeskupeni.UzlyTypu(string typ, GEkoDate rokMesPlatnosti, GFilter<FilterOseTypy>[] filters)
		{
			return UzlyTypu(typ, rokMesPlatnosti, filters, true);
		}

		/// <summary>
		/// Return uzly seskupeni pro daný typ na uzly povolene v aktivitě 
		/// a s nastavenými filtry.
		/// </summary>
		/// <param name="typ">Jméno úrovně seskupení. U tribValue je hledano 'value', u tribName 'name'.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc platnosti.</param>
		public GUzelSeskupeni[] UzlyTypu(string typ, GEkoDate rokMesPlatnosti, GFilter<FilterOseTypy>[] filters, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_UzlyTypu(typ, rokMesPlatnosti, filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Lists active nodes of one type (one level if typ contains '$', otherwise all levels)
		/// valid in the given month, ordered by name.
		/// </summary>
		public GUzelSeskupeni[] Trans_UzlyTypu(string typ, GEkoDate rokMesPlatnosti, GFilter<FilterOseTypy>[] filters)
		{
			if (typ == null)
				throw new GArgumentNullException(23400131);

			GWhereBuilder w = VytvorWhereTypy(filters, true, true, true);
			// A value such as "abc$1" is matched exactly. A bare "abc" becomes "abc$%" and matches
			// every level of that type.
			if(typ.Contains("$"))
				w.Add("ekoctyg.k_s", OperatorEnum.Equals, new GString(typ));
			else
				w.Add("ekoctyg.k_s", OperatorEnum.Like, new GString(typ + "$%"));
			// Only nodes with a category (ixs_kto) whose ekoskto row has aktivita equal to 100 are
			// included.
			w.Add("ekosose.ixs_kto IS NOT NULL");
			w.Add("(select aktivita from vas.ekoskto ekoskto where ekoskto.ixs_kto=ekosose.ixs_kto)=100");
			w.Add("ekosose.typ_ose = ekoctyg.typ_ose");
			w.Add("ekosose.typ_ose = ekoctvg.typ_ose");

			// The month filter here checks only the node's own ekosose validity, because ekodses
			// is not joined.
			if(rokMesPlatnosti != null && !rokMesPlatnosti.IsNull)
			{
				rokMesPlatnosti = new GEkoDate((short)rokMesPlatnosti.GYear, (short)rokMesPlatnosti.GMonth);
				w.Add("ekosose.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnosti);
				w.Add("ekosose.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnosti);
			}

			GUzlySeskupeniDataSet.SeznamDataTable table = new GUzlySeskupeniDataSet.SeznamDataTable();

			FillDataTable(table, "SELECT ekosose.ixs_ose,ekosose.nazev,ekoctyg.k_s,(select ekodkto.nazev from vas.ekodkto ekodkto where ekodkto.ixs_kto=ekosose.ixs_kto and ekodkto.typ_ose=ekoctyg.typ_ose) typ_ose_txt,ekosose.rokmes_od rokmes_od_s,ekosose.rokmes_do rokmes_do_s,ekosose.ixs_kto"
				+ " FROM vas.ekosose ekosose,vas.ekoctyg ekoctyg,vas.ekoctvg ekoctvg"
				+ " WHERE ", w);

			// The name sort below then ignores case.
			table.CaseSensitive = false;

			DataView view = new DataView(table);
			view.Sort = "nazev";
			table = ViewToTable<GUzlySeskupeniDataSet.SeznamDataTable>(view);

			// Only ekosose intervals are selected, so nodes carry those dates and not an overlap.
			return VytvorZTabulkyKolekciUzlu(table, true, false);
		}

		GUzelSeskupeni[] IGObecneSeskupeni.UzlyKategorie(GString ixsKto, GEkoDate rokMesPlatnosti, GFilter<FilterOseTypy>[] filters)
		{
			return UzlyKategorie(ixsKto, rokMesPlatnosti, filters, true);
		}

		/// <summary>
		/// Return uzly seskupeni pro dané KTO na uzly povolene v aktivitě 
		/// a s nastavenými filtry. Pokud je KTO null povolene i týká SKTO.
		/// </summary>
		/// <param name="ixsKto">IXS konta.</param>
		/// <param name="rokMesPlatnosti">Rok a měsíc platnosti.</param>
		public GUzelSeskupeni[] UzlyKategorie(GString ixsKto, GEkoDate rokMesPlatnosti, GFilter<FilterOseTypy>[] filters, bool newTransaction = false)
		{
			try
			{
				if(newTransaction)
					base.ReinitServerContext();
				return Trans_UzlyKategorie(ixsKto, rokMesPlatnosti, filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Like Trans_UzlyTypu, but selects by category instead of type. A null or empty ixsKto
		/// means any node whose category has ekoskto aktivita equal to 100.
		/// </summary>
		public GUzelSeskupeni[] Trans_UzlyKategorie(GString ixsKto, GEkoDate rokMesPlatnosti, GFilter<FilterOseTypy>[] filters)
		{
			GWhereBuilder w = VytvorWhereTypy(filters, true, true, true);
			if(ixsKto == null || ixsKto.IsNullOrEmpty)
			{
				w.Add("ekosose.ixs_kto IS NOT NULL");
				w.Add("(select aktivita from vas.ekoskto ekoskto where ekoskto.ixs_kto=ekosose.ixs_kto)=100");
			}
			else
			{
				// An explicit category is matched directly, and here there is no check of that
				// category's ekoskto activity.
				w.Add("ekosose.ixs_kto", OperatorEnum.Equals, ixsKto);
			}
			w.Add("ekosose.typ_ose = ekoctyg.typ_ose");
			w.Add("ekosose.typ_ose = ekoctvg.typ_ose");

			if(rokMesPlatnosti != null && !rokMesPlatnosti.IsNull)
			{
				rokMesPlatnosti = new GEkoDate((short)rokMesPlatnosti.GYear, (short)rokMesPlatnosti.GMonth);
				w.Add("ekosose.rokmes_od", OperatorEnum.EqualsOrLessThan, rokMesPlatnosti);
				w.Add("ekosose.rokmes_do", OperatorEnum.GreaterThanOrEquals, rokMesPlatnosti);
			}

			GUzlySeskupeniDataSet.SeznamDataTable table = new GUzlySeskupeniDataSet.SeznamDataTable();

			FillDataTable(table, "SELECT ekosose.ixs_ose,ekosose.nazev,ekoctyg.k_s,(select ekodkto.nazev from vas.ekodkto ekodkto where ekodkto.ixs_kto=ekosose.ixs_kto and ekodkto.typ_ose=ekoctyg.typ_ose) typ_ose_txt,ekosose.rokmes_od rokmes_od_s,ekosose.rokmes_do rokmes_do_s,ekosose.ixs_kto"
				+ " FROM vas.ekosose ekosose,vas.ekoctyg ekoctyg,vas.ekoctvg ekoctvg"
				+ " WHERE ", w);

			table.CaseSensitive = false;

			DataView view = new DataView(table);
			view.Sort = "nazev";
			table = ViewToTable<GUzlySeskupeniDataSet.SeznamDataTable>(view);

			// Nodes are returned sorted by name without regard to case, with their ekosose
			// interval only.
			return VytvorZTabulkyKolekciUzlu(table, true, false);
		}

		#endregion

#pragma warning restore 1591
	}
}
