/*
 * Builds filtered SQL queries over several accounting tables in the vas schema and returns either
 * matching rows or a single row of count and sums. A mask dataset whose first two rows give the
 * two ends of each range goes through Zap_GetWhere (entry tables) or Stav_GetWhere (state tables),
 * which produce a parameterized WHERE builder. Each public list or SumCount method combines that
 * builder with its own SELECT text. TableName picks the physical table from whether the year in
 * EkoParams.Rok is open. The virtual hooks Topologie_Where, PevnaMaska_Where, OtevreneObdobi and
 * TableName let a subclass change scope or table choice without touching the query methods.
 */
using System;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Eko.Interface;

//using Telvovio.Support.Application; // namespace declared by no part

using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Server
{
	public class GUctControl : GEkoBaseAppLogic, IGUctControl, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Builds the WHERE conditions for entry tables from the mask, optional element filters and
		/// optional key/value rows, and returns them as one builder. tname is the alias used in the
		/// FROM clause, and every column reference is prefixed with it. The mask must hold at least
		/// two rows: row 0 gives the first bound of each range and row 1 the second.
		/// </summary>
		internal GUctWhereBuilder Zap_GetWhere(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf,string tname)	{
			GUctWhereBuilder w = new GUctWhereBuilder();
			w.Add(tname + ".rok",OperatorEnum.Equals,EkoParams.Rok);

			Topologie_Where(tname, w);
			PevnaMaska_Where(tname,w);

			// These two rows are read by index, so a mask with fewer than two rows throws here
			// before any SQL is run.
			GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow ozn=maska.SeznamZapisuStavu[0];
			GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow dln=maska.SeznamZapisuStavu[1];

			// The ico range from the mask comes on top of the ico equality that Topologie_Where
			// added, so a mask range that excludes EkoParams.Ico returns no rows.
			w.AddInterval(tname + ".ico", ozn.ico, dln.ico);
			w.AddInterval(tname + ".ucs", ozn.ucs, dln.ucs);
			w.AddInterval(tname + ".uus", ozn.uus, dln.uus);
			w.AddInterval(tname + ".nks", ozn.nks, dln.nks);

			// A first-row month of 0 turns the month range into an upper limit only. For example,
			// 0 and 5 give mesic <= 5, which also matches month 0. Any other pair, including one
			// with a null end, becomes a normal interval.
			if (!ozn.mesic.IsNull && !dln.mesic.IsNull && ozn.mesic.Value ==0)//kumulativni seznamy
			{
				w.Add(tname + ".mesic",OperatorEnum.EqualsOrLessThan,dln.mesic);
			}
			else
			{
				w.AddInterval(tname + ".mesic", ozn.mesic, dln.mesic);
			}

			w.AddInterval(tname + ".den", ozn.den, dln.den);
			w.AddInterval(tname + ".ac", ozn.ac, dln.ac);

			// Only the first row's drd_msk is used, trimmed, as a set of allowed drd values.
			w.AddStringSet(tname + ".drd",ozn.drd_msk.Trimmed);

			w.AddInterval(tname + ".c0", ozn.c0, dln.c0);
			w.AddInterval(tname + ".c1", ozn.c1, dln.c1);
			w.AddInterval(tname + ".c0-" + tname + ".c1" , ozn.c0c1, dln.c0c1);
			w.AddInterval(tname + ".typ_ag", ozn.typ_ag, ozn.typ_ag);

			w.AddInterval(tname + ".dat_zmena",ozn.dat_zmena,dln.dat_zmena);

			w.AddIntervalOrLikeX(tname + ".uea",ozn.uea,dln.uea);
			w.AddIntervalOrLikeX(tname + ".ueb",ozn.ueb,dln.ueb);
			w.AddIntervalOrLikeX(tname + ".uec",ozn.uec,dln.uec);
			w.AddIntervalOrLikeX(tname + ".ued",ozn.ued,dln.ued);
			w.AddIntervalOrLikeX(tname + ".uee",ozn.uee,dln.uee);
			w.AddIntervalOrLikeX(tname + ".uef",ozn.uef,dln.uef);
			w.AddIntervalOrLikeX(tname + ".ueg",ozn.ueg,dln.ueg);
			w.AddIntervalOrLikeX(tname + ".ueh",ozn.ueh,dln.ueh);
			w.AddIntervalOrLikeX(tname + ".uei",ozn.uei,dln.uei);
			w.AddIntervalOrLikeX(tname + ".uej",ozn.uej,dln.uej);
			// The uek–uen and te5–te9 columns are filtered only when RozsirenaUcetniVeta is set.
			// Otherwise mask values in those fields are ignored.
			if (RozsirenaUcetniVeta)
			{
				w.AddIntervalOrLikeX(tname + ".uek",ozn.uek,dln.uek);
				w.AddIntervalOrLikeX(tname + ".uel",ozn.uel,dln.uel);
				w.AddIntervalOrLikeX(tname + ".uem",ozn.uem,dln.uem);
				w.AddIntervalOrLikeX(tname + ".uen",ozn.uen,dln.uen);
			}
			w.AddIntervalOrLikeX(tname + ".te0",ozn.te0,dln.te0);
			w.AddIntervalOrLikeX(tname + ".te1",ozn.te1,dln.te1);
			w.AddIntervalOrLikeX(tname + ".te2",ozn.te2,dln.te2);
			w.AddIntervalOrLikeX(tname + ".te3",ozn.te3,dln.te3);
			w.AddIntervalOrLikeX(tname + ".te4",ozn.te4,dln.te4);
			if (RozsirenaUcetniVeta)
			{
				w.AddIntervalOrLikeX(tname + ".te5",ozn.te5,dln.te5);
				w.AddIntervalOrLikeX(tname + ".te6",ozn.te6,dln.te6);
				w.AddIntervalOrLikeX(tname + ".te7",ozn.te7,dln.te7);
				w.AddIntervalOrLikeX(tname + ".te8",ozn.te8,dln.te8);
				w.AddIntervalOrLikeX(tname + ".te9",ozn.te9,dln.te9);
			}

			// Any non-null s_prep in the first row, whatever its value, only requires s_prep <> 0.
			// The column is written without the tname prefix.
			if (!ozn.s_prep.IsNull)
			{
				w.Add("s_prep",OperatorEnum.Different,new GInt32(0));
			}

			if (!ozn.popis.IsNull)
			{
				w.Add(tname + ".popis", OperatorEnum.Contains, ozn.popis);
			}

			// With ixp_s set, a row matches if its ixp equals the mask value or is an ixp_sek in
			// vas.uctvopr that shares an ixp_hla with rows whose ixp_sek equals that value. The
			// value is passed twice because the text has two ? placeholders, which are bound in
			// order.
			if (!ozn.ixp.IsNull)
			{
				if ((bool)ozn.ixp_s)
				{
					w.Add( string.Format(@"({0}.ixp=? OR 
 {0}.ixp IN ( SELECT 
 DISTINCT vopr1.ixp_sek  FROM vas.uctvopr vopr1  WHERE vopr1.ixp_hla in (SELECT DISTINCT vopr2.ixp_hla FROM vas.uctvopr vopr2 WHERE vopr2.ixp_sek = ?)))",tname), new IGDbType[] { ozn.ixp, ozn.ixp });
				}
				else
				{
					w.Add(tname + ".ixp", OperatorEnum.Equals, ozn.ixp);
				}
			}

			//jen spravne vyplnene elementy
			if (elementy != null)
			{
				// GetWhereZap writes its conditions against the alias uctdxma. For any other table
				// the alias is renamed to tname, so the merged conditions refer to the table
				// actually queried.
				GUcrElement a=new GUcrElement();
				GWhereBuilder ew=a.GetWhereZap(elementy);
				if (tname != "uctdxma")
				{
					ew.Replace("uctdxma",tname);
				}

				w.UnionWithBuilder(ew);
			}

			//svet prostredi
			if (spf != null)
			{
				// Each key/value row adds its own EXISTS test on vas.uctixma, joined to the outer
				// row by rok, lic, ico, ucs, mesic and ac. The key must match exactly and the
				// value is compared with LIKE, so wildcards in hodnota work.
				foreach (GUctGrafickyPopisDataSet.GrafickyPopisRow dr in spf.Rows)
				{
					string sqt=String.Format(@"EXISTS ( SELECT * FROM vas.uctixma uctixma WHERE 
 uctixma.rok = {0}.rok AND 
 uctixma.lic = {0}.lic AND 
 uctixma.ico = {0}.ico AND 
 uctixma.ucs = {0}.ucs AND 
 uctixma.mesic = {0}.mesic AND 
 uctixma.ac = {0}.ac AND 
 uctixma.klic = ? AND 
 uctixma.hodnota like ?)",tname);
					w.Add(sqt,new IGDbType[]{dr.klic,dr.hodnota});

				}
			}

			// These conditions are added only when the alias is uctdxma. ZapisUct_Seznam is the
			// one list that also selects rok_uej and mesic_uej.
			if (tname == "uctdxma")
			{
				w.AddInterval("rok_uej",ozn.rok_uej,dln.rok_uej);
				w.AddInterval("mesic_uej",ozn.mesic_uej,dln.mesic_uej);
				w.AddInterval("zd",ozn.zd,dln.zd);

				//akt. znacka AG
				if (!ozn.ac_ag.IsNull)
				{
					// The ac_ag range is applied to akt_znacka inside a subselect on vas.wflspid,
					// and the outer ixp must appear among the ixp values that subselect returns.
					GWhere gw=new GWhere();
					GUctWhereBuilder w2=new GUctWhereBuilder();
					w2.AddInterval("akt_znacka",ozn.ac_ag,dln.ac_ag);
					gw.SetInSubselect("ixp", "SELECT ixp from vas.wflspid WHERE",w2);
					w.Add(gw);
				}
				//typ spisu
				if (!ozn.ixs_typ.IsNull)
				{
					GWhere gt=new GWhere();
					GUctWhereBuilder w3=new GUctWhereBuilder();
					w3.Add("ixs_typ",OperatorEnum.Equals,ozn.ixs_typ);
					gt.SetInSubselect("ixp", "SELECT ixp from vas.wflspid WHERE",w3);
					w.Add(gt);
				}
				//esu ico
				if (!ozn.esu_ico.IsNull)
				{
					// The inner query finds ixs_esu values whose row is its own ixs_prev and has
					// the given ico. The outer query then takes every ixs_esu whose ixs_prev is
					// one of those, and the row's ixs_esu must be in that set.
					w.Add("ixs_esu IN ( SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_prev IN ( SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = ginsesu.ixs_prev AND ginsesu.ico = ?))",new IGDbType[]{ozn.esu_ico});
				}
				//esu rc
				if (!ozn.esu_rc.IsNull)
				{
					w.Add("ixs_esu IN ( SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_prev IN ( SELECT DISTINCT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = ginsesu.ixs_prev AND ginsesu.rc = ?))",new IGDbType[]{ozn.esu_rc});
				}
			}
			return w;
		}

		/// <summary>
		/// Builds the WHERE conditions for state tables. It differs from Zap_GetWhere in three
		/// ways: the mask's c0/c1 fields filter the sc0/sc1 columns, c0_as/c1_as filter kc0/kc1,
		/// and there are no conditions for day, entry, text, ixp or key/value rows. The mask must
		/// again have at least two rows.
		/// </summary>
		internal GUctWhereBuilder Stav_GetWhere(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, string tname)
		{
			GUctWhereBuilder w = new GUctWhereBuilder();
			w.Add(tname + ".rok",OperatorEnum.Equals,EkoParams.Rok);

			Topologie_Where(tname, w);
			PevnaMaska_Where(tname,w);

			GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow ozn=maska.SeznamZapisuStavu[0];
			GUctSeznamZapisuStavuDataSet.SeznamZapisuStavuRow dln=maska.SeznamZapisuStavu[1];

			w.AddInterval(tname + ".ico",ozn.ico,dln.ico);
			w.AddInterval(tname + ".ucs",ozn.ucs,dln.ucs);
			w.AddInterval(tname + ".uus",ozn.uus,dln.uus);
			w.AddInterval(tname + ".nks",ozn.nks,dln.nks);

			// Unlike Zap_GetWhere, a first-row month of 0 gets no special handling here and is
			// treated as a plain interval bound.
			w.AddInterval(tname + ".mesic",ozn.mesic,dln.mesic);

			w.AddStringSet(tname + ".drd",ozn.drd_msk.Trimmed);

			w.AddInterval(tname + ".sc0",ozn.c0,dln.c0);
			w.AddInterval(tname + ".sc1",ozn.c1,dln.c1);

			w.AddInterval(tname + ".dat_zmena",ozn.dat_zmena,dln.dat_zmena);

			w.AddIntervalOrLikeX(tname + ".uea",ozn.uea,dln.uea);
			w.AddIntervalOrLikeX(tname + ".ueb",ozn.ueb,dln.ueb);
			w.AddIntervalOrLikeX(tname + ".uec",ozn.uec,dln.uec);
			w.AddIntervalOrLikeX(tname + ".ued",ozn.ued,dln.ued);
			w.AddIntervalOrLikeX(tname + ".uee",ozn.uee,dln.uee);
			w.AddIntervalOrLikeX(tname + ".uef",ozn.uef,dln.uef);
			w.AddIntervalOrLikeX(tname + ".ueg",ozn.ueg,dln.ueg);
			w.AddIntervalOrLikeX(tname + ".ueh",ozn.ueh,dln.ueh);
			w.AddIntervalOrLikeX(tname + ".uei",ozn.uei,dln.uei);
			w.AddIntervalOrLikeX(tname + ".uej",ozn.uej,dln.uej);
			if (RozsirenaUcetniVeta)
			{
				w.AddIntervalOrLikeX(tname + ".uek",ozn.uek,dln.uek);
				w.AddIntervalOrLikeX(tname + ".uel",ozn.uel,dln.uel);
				w.AddIntervalOrLikeX(tname + ".uem",ozn.uem,dln.uem);
				w.AddIntervalOrLikeX(tname + ".uen",ozn.uen,dln.uen);
			}

			w.AddIntervalOrLikeX(tname + ".te0",ozn.te0,dln.te0);
			w.AddIntervalOrLikeX(tname + ".te1",ozn.te1,dln.te1);
			w.AddIntervalOrLikeX(tname + ".te2",ozn.te2,dln.te2);
			w.AddIntervalOrLikeX(tname + ".te3",ozn.te3,dln.te3);
			w.AddIntervalOrLikeX(tname + ".te4",ozn.te4,dln.te4);
			if (RozsirenaUcetniVeta)
			{
				w.AddIntervalOrLikeX(tname + ".te5",ozn.te5,dln.te5);
				w.AddIntervalOrLikeX(tname + ".te6",ozn.te6,dln.te6);
				w.AddIntervalOrLikeX(tname + ".te7",ozn.te7,dln.te7);
				w.AddIntervalOrLikeX(tname + ".te8",ozn.te8,dln.te8);
				w.AddIntervalOrLikeX(tname + ".te9",ozn.te9,dln.te9);
			}

			// The difference ranges filter on the computed expressions sc0-sc1 and kc0-kc1, not on
			// stored columns.
			w.AddInterval(tname + ".sc0-" + tname + ".sc1" , ozn.c0c1,dln.c0c1);

			w.AddInterval(tname + ".kc0",ozn.c0_as,dln.c0_as);
			w.AddInterval(tname + ".kc1",ozn.c1_as,dln.c1_as);
			w.AddInterval(tname + ".kc0-" + tname + ".kc1",ozn.c0c1_as,dln.c0c1_as);

			//jen spravne vyplnene elementy
			if (elementy != null)
			{
				GUcrElement a=new GUcrElement();
				// GetWhereStv writes its conditions against the alias ucta0ar, so they are renamed
				// when the queried alias differs.
				GWhereBuilder ew=a.GetWhereStv(elementy);
				if (tname != "ucta0ar")
				{
					ew.Replace("ucta0ar",tname);
				}

				w.UnionWithBuilder(ew);
			}
			return w;
		}

		/// <summary>
		/// Base scope limits every query to the company in EkoParams.Ico. An override replaces this
		/// restriction completely.
		/// </summary>
		protected virtual void Topologie_Where(string tname, GUctWhereBuilder w)
		{
			w.Add(tname + ".ico",OperatorEnum.Equals,EkoParams.Ico);
		}

		/// <summary>
		/// Empty by default, so a subclass can add fixed conditions to both state and entry
		/// queries.
		/// </summary>
		protected virtual 	void PevnaMaska_Where(string tname, GWhereBuilder w)
		{
		}

		protected virtual bool OtevreneObdobi(GInt16 rok)
		{
			// Reads the aktivita value of the year from vas.ekosobd. A missing row or a null value
			// counts as not open.
			GInt16 ret=base.SelectImmediateInt16("SELECT aktivita FROM vas.ekosobd WHERE rok = ?",rok);
			if (ret==null || ret.IsNull)
			{
				return false;
			}

			return ret.Value==100;
		}

		/// <summary>
		/// Appends "xx" to the table name when the current year is not open, for example roza0ar
		/// becomes roza0arxx. Callers keep the unsuffixed name as the alias in FROM, so the WHERE
		/// text built with that alias still resolves.
		/// </summary>
		protected virtual string TableName(string p)
		{
			if (!OtevreneObdobi(EkoParams.Rok))
			{
				p += "xx";
			}

			return p;
		}
		//stavy ucetni a rozpoctove
		//stat.ucet.
		public GUctSeznamZapisuStavuDataSet StavRoz_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy)
		{
			GUctSeznamZapisuStavuDataSet ret=new GUctSeznamZapisuStavuDataSet();

			// The columns are aliased (c0, c1, c0c1, c0_as…) to match the field names in
			// SeznamZapisuStavu. The text from VsechnySlovaVety sits between a trailing comma and
			// dat_zmena, so it must keep the list well formed.
			string sq=	@"SELECT DISTINCT 
				ico,ucs,uus,nks, 
				rok,mesic, 
				drd,xuete, 
				sc0 c0,sc1 c1,sc0-sc1 c0c1, 
			kc0 c0_as,kc1 c1_as,kc0-kc1 c0c1_as," 
			+ VsechnySlovaVety("","","",false,false)+ @"
				dat_zmena,zmenu_prov 
			FROM vas." + TableName("roza0ar")
			+ @" roza0ar
			WHERE ";

			// Stav_GetWhere must get the same alias, roza0ar, that the FROM clause uses.
			FillDataTable(ret.SeznamZapisuStavu,sq,Stav_GetWhere(maska,elementy,"roza0ar"),"ORDER BY ico,ucs,rok,mesic,xuete,drd");
			return ret;
		}

		/// <summary>
		/// Interface callers always get a fresh server context and a disconnect afterwards.
		/// </summary>
		GUctSeznamZapisuStavuSumCount IGUctControl.StavRoz_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy)
		{
			return StavRoz_SumCount(maska, elementy, true);
		}

		//stat. ucet. SumCount
        public GUctSeznamZapisuStavuSumCount StavRoz_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    // The context is reset only when this call owns the transaction. With the
                    // default false, the caller's context and connection are used and left open.
                    base.ReinitServerContext();
                }

                return Trans_StavRoz_SumCount(maska, elementy);
            }
            catch (GException)
            {
                // GException is rethrown unchanged. Any other exception is wrapped by
                // GetUnexpectedException.
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

		//stat.ucet.
		public GUctSeznamZapisuStavuSumCount Trans_StavRoz_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy)
		{
			// The aggregates return a single row, and SelectImmediate fills the output values in
			// column order. The seven expressions here must therefore stay in the same order as
			// the seven arguments passed below.
			string sq=	@"SELECT DISTINCT count(*),sum(sc0),sum(sc1),sum(sc0-sc1)
								,sum(kc0),sum(kc1),sum(kc0-kc1) FROM vas." + TableName("roza0ar") 
								+ @" roza0ar WHERE ";

			GWhereBuilder w=Stav_GetWhere(maska,elementy,"roza0ar");

			GInt32 count=new GInt32();
			GDecimal c0=new GDecimal();	
			GDecimal c1=new GDecimal();	

			GDecimal c0c1=new GDecimal();
			GDecimal c0_as=new GDecimal();
			GDecimal c1_as=new GDecimal();
			GDecimal c0c1_as=new GDecimal();

			// WhereQM holds the condition text with ? placeholders, and WhereValues supplies their
			// values in the same order.
			Database.SQL.SelectImmediate(sq + w.WhereQM,w.WhereValues,
				count,c0,c1,c0c1,c0_as,c1_as,c0c1_as);

			// The sums are copied through BaseValue and the count is cast to int.
			return new GUctSeznamZapisuStavuSumCount()
			{
				count=(int)count
				,sum_c0=c0.BaseValue
				,sum_c1=c1.BaseValue
				,sum_c0c1=c0c1.BaseValue
				,sum_c0_as=c0_as.BaseValue
				,sum_c1_as=c1_as.BaseValue
				,sum_c0c1_as=c0c1_as.BaseValue
			};
		}

		public GUctSeznamZapisuStavuDataSet StavUct_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy)
		{
			GUctSeznamZapisuStavuDataSet ret=new GUctSeznamZapisuStavuDataSet();

			// Same column list as StavRoz_Seznam, read from ucta0ar or, when the year is not open,
			// ucta0arxx.
			string sq=@"SELECT DISTINCT 
				ico,ucs,uus,nks, 
				rok,mesic, 
				drd,xuete, 
				sc0 c0,sc1 c1,sc0-sc1 c0c1, 
				kc0 c0_as,kc1 c1_as,kc0-kc1 c0c1_as,"
			+ VsechnySlovaVety("","","",false,false)+ @"
				dat_zmena,zmenu_prov 
			FROM vas." + TableName("ucta0ar") 
			+ @" ucta0ar
			WHERE ";

			FillDataTable(ret.SeznamZapisuStavu,sq,Stav_GetWhere(maska,elementy,"ucta0ar"),"ORDER BY ico,ucs,rok,mesic,xuete,drd");
			return ret;
		}

		//ucet. SumCount
		public GUctSeznamZapisuStavuSumCount StavUct_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy)
		{
			// Unlike StavRoz_SumCount, this has no transaction wrapper and runs on whatever
			// context is current.
			string sq= @"SELECT DISTINCT count(*),sum(sc0),sum(sc1),sum(sc0-sc1)
								,sum(kc0),sum(kc1),sum(kc0-kc1) FROM vas." + TableName("ucta0ar") 
								+ @" ucta0ar WHERE ";

			GWhereBuilder w=Stav_GetWhere(maska,elementy,"ucta0ar");

			GInt32 count=new GInt32();
			GDecimal c0=new GDecimal();	
			GDecimal c1=new GDecimal();	

			GDecimal c0c1=new GDecimal();
			GDecimal c0_as=new GDecimal();
			GDecimal c1_as=new GDecimal();
			GDecimal c0c1_as=new GDecimal();

			Database.SQL.SelectImmediate(sq + w.WhereQM,w.WhereValues,
				count,c0,c1,c0c1,c0_as,c1_as,c0c1_as);

			return new GUctSeznamZapisuStavuSumCount()
			{
				count=(int)count
				,sum_c0=c0.BaseValue
				,sum_c1=c1.BaseValue
				,sum_c0c1=c0c1.BaseValue
				,sum_c0_as=c0_as.BaseValue
				,sum_c1_as=c1_as.BaseValue
				,sum_c0c1_as=c0c1_as.BaseValue
			};
		}

		public GUctSeznamZapisuStavuDataSet ZapisRoz_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf)
		{
			GUctSeznamZapisuStavuDataSet ret=new GUctSeznamZapisuStavuDataSet();

			// Each returned row carries a constant priz_ur of 10, while ZapisUct_Seznam uses 0, so
			// rows from the two tables can be told apart.
			string sq=@"SELECT DISTINCT 
				lic,ico,ucs,uus,nks, 
				rok,mesic,den, 
				ac,radek_z,drd,popis,s_prep, 
				c0,c1,c0-c1 c0c1, 
				typ_ag,dat_zmena,zmenu_prov,
				"
				+ VsechnySlovaVety("","","",false,false)+ @"  
				ixp, 
				10 priz_ur"
				+ @" FROM vas." + TableName("rozdxma") 
				+ @" rozdxma
				WHERE ";

			FillDataTable(ret.SeznamZapisuStavu,sq,Zap_GetWhere(maska,elementy,spf,"rozdxma"),"ORDER BY ico,ucs,rok,mesic,den,drd,ac,radek_z");
			return ret;
		}

		public GUctSeznamZapisuStavuSumCount ZapisRoz_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf)
		{
			// Only four values are selected, so the _as sums in the returned object are not set.
			string sq=@"SELECT DISTINCT count(*), sum(c0),sum(c1),sum(c0-c1) " 
						+ @" FROM vas." + TableName("rozdxma") 
						+ @" rozdxma WHERE ";

			GWhereBuilder w=Zap_GetWhere(maska,elementy,spf,"rozdxma");

			GInt32 count=new GInt32();
			GDecimal c0=new GDecimal();	
			GDecimal c1=new GDecimal();	
			GDecimal c0c1=new GDecimal();

			Database.SQL.SelectImmediate(sq + w.WhereQM,w.WhereValues,
				count,c0,c1,c0c1);

			return new GUctSeznamZapisuStavuSumCount()
			{
				count=(int)count
				,sum_c0=c0.BaseValue
				,sum_c1=c1.BaseValue
				,sum_c0c1=c0c1.BaseValue
			};
		}

		public GUctSeznamZapisuStavuDataSet ZapisUct_Seznam(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf)
		{
			GUctSeznamZapisuStavuDataSet ret=new GUctSeznamZapisuStavuDataSet();

			string sq=@"SELECT DISTINCT 
					lic,ico,ucs,uus,nks, 
					rok,mesic,den, 
					ac,radek_z,drd,popis,s_prep, 
					c0,c1,c0-c1 c0c1, 
					typ_ag,dat_zmena,zmenu_prov,"
					+ VsechnySlovaVety("","","",false,false)+ @"
					rok_uej,mesic_uej,
					ixp,0 priz_ur";

			// The FROM part is kept in a separate string and concatenated before the query is run.
			string	ss=" FROM vas." + TableName("uctdxma") 
						+ @" uctdxma
						WHERE ";

			// Passing the alias uctdxma turns on the extra conditions in Zap_GetWhere (rok_uej,
			// mesic_uej, zd, akt_znacka, ixs_typ, esu).
			FillDataTable(ret.SeznamZapisuStavu,sq+ss,Zap_GetWhere(maska,elementy,spf,"uctdxma"),"ORDER BY ico,ucs,rok,mesic,den,drd,ac,radek_z");
			return ret;
		}

		public GUctSeznamZapisuStavuSumCount ZapisUct_SumCount(GUctSeznamZapisuStavuDataSet maska, GElementDataSet.ElementDataTable elementy, GUctGrafickyPopisDataSet.GrafickyPopisDataTable spf)
		{
			// Uses the same WHERE as ZapisUct_Seznam, so the count equals that list's length when
			// the returned rows are distinct.
			string sq=@"SELECT DISTINCT count(*), sum(c0),sum(c1),sum(c0-c1) " 
						+ @" FROM vas." + TableName("uctdxma") 
						+ @" uctdxma WHERE ";

			GWhereBuilder w=Zap_GetWhere(maska,elementy,spf,"uctdxma");

			GInt32 count=new GInt32();
			GDecimal c0=new GDecimal();	
			GDecimal c1=new GDecimal();	
			GDecimal c0c1=new GDecimal();

			// The output arguments follow the column order: count, then sums of c0, c1 and c0-c1.
			Database.SQL.SelectImmediate(sq + w.WhereQM,w.WhereValues,
				count,c0,c1,c0c1);

			return new GUctSeznamZapisuStavuSumCount()
			{
				count=(int)count
				,sum_c0=c0.BaseValue
				,sum_c1=c1.BaseValue
				,sum_c0c1=c0c1.BaseValue
			};
		}
	}
}
