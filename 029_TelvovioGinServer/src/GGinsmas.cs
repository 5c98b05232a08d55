using System;
using System.Data.Common;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// The application logic component implements validation and execution of business rules.
	/// The component is located on server, works with the GIExtension and may use Database object.
	/// This class implements the ELDENIAServerGenerator482.
	/// </summary>
	public class GGinsmas: GAppLogic, ELDENIAServerGenerator482, IGGinsmas
	{
		#region Implementace IGGinsmas

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison")]
		public bool IsIxsTreUpdateRequired(GString ixsMas, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return this.Trans_IsIxsTreUpdateRequired(ixsMas);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		public SeznamMasekDataSet SeznamMasek(params GFilter<ColGinsmas>[] filters)
		{
			return this.SeznamMasek(true, filters);
		}

		public SeznamMasekDataSet SeznamMasek(bool newTransaction, params GFilter<ColGinsmas>[] filters)
		{
			try
			{
				if (newTransaction)
					{ this.ReinitServerContext(); }

				SeznamMasekDataSet ds = new SeznamMasekDataSet();

				string select, from;
				var where = VytvorKlientskeFiltry(out select, out from, filters);

				//POZOR: Vyber musi korespondovat sloupcum v SeznamMasekDataSet (vcetne poradi sloupcu)
				string sql =
#pragma warning disable S1643
					"SELECT " + select +
					// Sloupce z tabulky ginsmas
#pragma warning restore S1643
					"ginsmas.ixs_mas" +
					",ginsmas.nazev" +
					",ginsmas.tema" +
					",ginsmas.typ_masky" +
					",(SELECT ginctma.typ_masky_txt" +
					" FROM vas.ginctma ginctma" +
					" WHERE ginctma.typ_masky = ginsmas.typ_masky) AS typ_masky_txt" +
					",ginsmas.poznamka" +
					",ginsmas.dat_zmena" +
					",ginsmas.zmenu_prov" +
					",(SELECT " + this.SqlTrim("ginszmp.nazev_ref") + this.SqlConcat + "' ,'" + this.SqlConcat + this.SqlTrim("ginszmp.nazev_fun") + 
					" FROM vas.ginszmp ginszmp" +
					" WHERE ginszmp.ixs_zmp = ginsmas.zmenu_prov) AS zmenu_prov_txt" +
					",ginsmas.aktivita " +
					" FROM vas.ginsmas ginsmas " + from + " WHERE ";

				FillDataTable(ds.SeznamMasek, sql, where);

				return ds;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(23200158, GThisAssembly.Assembly, e);
			}
			finally
			{
				if (newTransaction)
					{ this.CondDbDisconnect(); }
			}
		}

		public void NactiDetailMasky(GString ixsMas, ref GString nazev, ref GString tema
			, ref GInt16 typMasky, ref GString poznamka, ref GDateTime datZmena, ref GString zmenuProv
			, ref GInt16 aktivita)
		{
			NactiDetailMasky(ixsMas, ref nazev, ref tema, ref typMasky
			, ref poznamka, ref datZmena, ref zmenuProv, ref aktivita, true);
		}

		public void NactiDetailMasky(GString ixsMas, ref GString nazev, ref GString tema
			, ref GInt16 typMasky, ref GString poznamka, ref GDateTime datZmena, ref GString zmenuProv
			, ref GInt16 aktivita, bool newTransaction)
		{
			if (ixsMas == null || ixsMas.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200272);
			}

			if (newTransaction)
				{ this.ReinitServerContext(); }

			// POZOR: select-list musi korespondovat se seznamem OutParam!!!
			string sql =
				"SELECT nazev" +
				",tema" +
				",typ_masky" +
				",poznamka" +
				",dat_zmena" +
				",zmenu_prov" +
				",aktivita " +
				" FROM vas.ginsmas" +
				" WHERE ixs_mas = ?";

			bool found;
			try
			{
				found = Database.SQL.SelectImmediate(sql,
					new IGDbType[] { ixsMas },
					nazev, tema, typMasky, poznamka, datZmena, zmenuProv, aktivita);
			}
			catch (Exception e)
			{
				throw new GException(23200159, GThisAssembly.Assembly, e);
			}
			finally
			{
				if (newTransaction)
					{ this.CondDbDisconnect(); }
			}

			if (!found)
			{
				throw new GException(23200160, GThisAssembly.Assembly, ixsMas.BaseValueTrimmed);
			}
			else
			{
				nazev = nazev.Trimmed;
				tema = tema.Trimmed;
				poznamka = poznamka.Trimmed;
				zmenuProv = zmenuProv.Trimmed;
			}
		}

		public GInt16 AktivitaMasky(GString ixsMas)
		{
			return this.AktivitaMasky(ixsMas, true);
		}

		public GInt16 AktivitaMasky(GString ixsMas, bool newTransaction)
		{
			if (ixsMas == null || ixsMas.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200336);
			}

			if (newTransaction)
				{ this.ReinitServerContext(); }

			GInt16 aktivita = new GInt16();

			try
			{
				Database.SQL.SelectImmediate("SELECT aktivita" +
										" FROM vas.ginsmas" +
										" WHERE ixs_mas = ?",
					new IGDbType[] { ixsMas }, aktivita);
			}
			catch (Exception e)
			{
				throw new GException(23200161, GThisAssembly.Assembly, e, "AktivitaMasky");
			}
			finally
			{
				if (newTransaction)
					{ this.CondDbDisconnect(); }
			}

			return aktivita;
		}

		public GString ZalozNovouMasku(GString ixsMas, GString nazev, GString tema
			, GInt16 typMasky, GString poznamka)
		{
			return ZalozNovouMasku(ixsMas, nazev, tema, typMasky, poznamka, true);
		}

		public GString ZalozNovouMasku(GString ixsMas, GString nazev, GString tema
			, GInt16 typMasky, GString poznamka, bool newTransaction)
		{
			if (nazev == null || nazev.IsNull ||		
				tema == null || tema.IsNullOrEmpty ||
				typMasky == null || typMasky.IsNull)
			{
				throw new GArgumentNullException(23200273);
			}

			if (newTransaction)
				{ this.ReinitServerContext(); }

			try
			{
				// Vygenerovat identifikator masky pokud nanastaven
				GInt16 aktivita = new GInt16();
				if (ixsMas == null || ixsMas.IsNullOrEmpty)
				{
					ixsMas = GenerujIxsMas(false);
				}
				else
				{
					aktivita = AktivitaMasky(ixsMas, false);
				}

				if (aktivita.IsNull)
				{
					if (UseIxsTre)
					{
						Database.SQL.Execute(
							"INSERT INTO vas.ginsmas (ixs_mas,nazev,tema,typ_masky,poznamka" +
							",dat_zmena,zmenu_prov,aktivita,ixs_tre) " +
							" VALUES (?,?,?,?,?" +
							",+" + Database.DBConst.Sysdate + ",?,?,?)",
							ixsMas, nazev, tema, typMasky, poznamka,
							SessionInfo.IxsZmp, GGincaktEnum.Aktivni, IxsTreeCurrent);
					}
					else
					{
						Database.SQL.Execute(
							"INSERT INTO vas.ginsmas (ixs_mas,nazev,tema,typ_masky,poznamka"+
							",dat_zmena,zmenu_prov,aktivita) " +
							" VALUES (?,?,?,?,?" +
							",+" + Database.DBConst.Sysdate + ",?,?)",
							ixsMas, nazev, tema, typMasky, poznamka, SessionInfo.IxsZmp, new GInt16(100));
					}
				}
				else
				{
					if (aktivita.Value == 100)
					{
						throw new GException(23200162, GThisAssembly.Assembly, ixsMas.BaseValueTrimmed);
					}
					else
					{
						// Opravit zaznam
						OpravMasku(ixsMas, nazev, tema, typMasky, poznamka, new GInt16(100), false);
					}
				}


				if (newTransaction)
					{ Database.Commit(); }

				return ixsMas;
			}
			catch (Exception e)
			{
				Database.Rollback();

				// Misto beznych chyb chceme srozumitelnou hlasku:
				// Oracle : ORA-02291: porueno uzaviraci omezeni - nenalezen nadrizeny kl
				// Firebird : violation of FOREIGN KEY constraint
				if ((e?.InnerException ?? e).Message?.ToLower() is string messageTmp &&
					!string.IsNullOrWhiteSpace(messageTmp) && messageTmp.Contains("ginctem") && messageTmp.Contains("tema"))
				{
					throw new GException(32125003, 32125003, GThisAssembly.Assembly, e);
				}
				else
				{
					throw new GException(23200163, GThisAssembly.Assembly, e);
				}
			}
			finally
			{
				if (newTransaction)
					{ this.CondDbDisconnect(); }
			}
		}

		public void OpravMasku(GString ixsMas, GString nazev, GString tema
			, GInt16 typMasky, GString poznamka, GInt16 aktivita)
		{
			OpravMasku(ixsMas, nazev, tema, typMasky, poznamka, aktivita, true);
		}

		public void OpravMasku(GString ixsMas, GString nazev, GString tema
			, GInt16 typMasky, GString poznamka, GInt16 aktivita, bool newTransaction)
		{
			if (ixsMas == null || ixsMas.IsNullOrEmpty ||
				nazev == null || nazev.IsNull ||		
				tema == null || tema.IsNull ||
				typMasky == null || typMasky.IsNull || 
				aktivita == null || aktivita.IsNull)
			{
				throw new GArgumentNullException(23200274);
			}

			if (newTransaction)
				{ this.ReinitServerContext(); }

			try
			{
				GInt16 aktivitaTmp = new GInt16();
				aktivitaTmp = AktivitaMasky(ixsMas, false);
				if (aktivitaTmp.IsNull)
				{
					throw new GException(23200164, GThisAssembly.Assembly, ixsMas.BaseValueTrimmed);
				}

				if (this.IsIxsTreUpdateRequired(ixsMas, false))
				{
					Database.SQL.Execute(
						"UPDATE vas.ginsmas " +
						" SET nazev = ?" +
						",tema = ?" +
						",typ_masky = ?" +
						",poznamka = ?" +
						",dat_zmena = " + Database.DBConst.Sysdate + 
						",zmenu_prov = ?" +
						",aktivita = ?" +
						",ixs_tre = ? " +
						" WHERE ixs_mas = ?",
						nazev, tema, typMasky, poznamka, SessionInfo.IxsZmp, aktivita, IxsTreeCurrent, ixsMas);
				}
				else
				{
					Database.SQL.Execute(
						"UPDATE vas.ginsmas " +
						" SET nazev = ?" +
						",tema = ?" +
						",typ_masky = ?" +
						",poznamka = ?" +
						",dat_zmena = " + Database.DBConst.Sysdate + 
						",zmenu_prov = ?" +
						",aktivita = ? " +
						" WHERE ixs_mas = ?",
						nazev, tema, typMasky, poznamka, SessionInfo.IxsZmp, aktivita, ixsMas);
				}

				if (newTransaction)
					{ Database.Commit(); }

				return;
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GException(23200165, GThisAssembly.Assembly, e, ixsMas.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					{ this.CondDbDisconnect(); }
			}
		}

		public void NastavAktivituMasky(GString ixsMas, GInt16 aktivita)
		{
			NastavAktivituMasky(ixsMas, aktivita, true);
		}

		public void NastavAktivituMasky(GString ixsMas, GInt16 aktivita, bool newTransaction)
		{
			if (ixsMas == null || ixsMas.IsNullOrEmpty
				|| aktivita == null || aktivita.IsNull)
			{
				throw new GArgumentNullException(23200275);
			}

			GInt16 aktivitaTmp = AktivitaMasky(ixsMas, false);

			if (newTransaction)
				{ this.ReinitServerContext(); }

			try
			{
				if (aktivitaTmp.IsNull)
				{
					throw new GException(23200166, GThisAssembly.Assembly, ixsMas.BaseValueTrimmed);
				}

				Database.SQL.Execute(
					"UPDATE vas.ginsmas"+
					" SET  aktivita = ?"+
					",dat_zmena = " + Database.DBConst.Sysdate + "" +
					",zmenu_prov =? " +
					" WHERE ixs_mas = ?",
					aktivita, SessionInfo.IxsZmp, ixsMas);

				if (newTransaction)
					{ Database.Commit(); }

				return;
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GException(23200167, GThisAssembly.Assembly, e, ixsMas.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					{ this.CondDbDisconnect(); }
			}
		}

		public GString GenerujIxsMas()
		{
			return GenerujIxsMas(true);
		}

		public GString GenerujIxsMas(bool newTransaction)
		{
			if (newTransaction)
				{ this.ReinitServerContext(); }

			try
			{
				return GenerateIxx("vas.ginrmas");
			}
			catch (Exception e)
			{
				throw new GException(23200168, GThisAssembly.Assembly, e);
			}
			finally
			{
				if (newTransaction)
					{ this.CondDbDisconnect(); }
			}
		}

		#region Privatni implementace

		protected virtual GWhereBuilder VytvorKlientskeFiltry(
			out string select, out string from, params GFilter<ColGinsmas>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			if (UseIxsTre)
			{
				where.AddIn("ginsmas.ixs_tre", IxsTreeCurrent, IxsTreeEmptyValue);
			}

			from = string.Empty;
			select = string.Empty;
			foreach (var filter in filters)
			{
				if (filter != null)
				{
					GWhere whereItem = new GWhere(filter);

					switch (filter.FilterId)
					{
						case ColGinsmas.filtrInddmTema: // Parametr inddm_tema 
							whereItem.Column = "ginvmas.ixs";
							from = ", vas.ginvmas ginvmas";
							where.Add("ginsmas.ixs_mas = ginvmas.ixs_mas");
							where.Add("ginvmas.aktivita", OperatorEnum.Equals, new GInt16(100));
							break;

						case ColGinsmas.filtrMasky: // Parametr pouzite_masky
							whereItem.Column = "ginvmas.ixs";
							from = ", vas.ginvmas ginvmas";
							where.Add("ginsmas.ixs_mas = ginvmas.ixs_mas");
							where.Add("ginvmas.aktivita", OperatorEnum.Equals, new GInt16(100));
							break;

						default:
							whereItem.Column = "ginsmas." + filter.FilterId.ToString();
							break;
					}
					where.Add(whereItem);
				}
			}

			return where;
		}

		public bool Trans_IsIxsTreUpdateRequired(GString ixsMas)
		{
			GString ixsZmp = this.SessionInfo?.IxsZmp;
			if (!this.UseIxsTre || ixsMas == null || ixsMas.IsNullOrWhiteSpace || ixsZmp == null || ixsZmp.IsNullOrWhiteSpace)
				return false;

			string tableAlias = TABLE_NAME;
			var sb = new GSelectBuilder().From("vas." + TABLE_NAME + " " + tableAlias);
			return sb.Where(VytvorWhere<ColGinsmas>(tableAlias,
				new GFilter<ColGinsmas>(ColGinsmas.ixs_mas, OperatorEnum.Equals, ixsMas),
				new GFilter<ColGinsmas>(ColGinsmas.ixs_tre, OperatorEnum.Equals, IxsTreeEmptyValue),
				new GFilter<ColGinsmas>(ColGinsmas.zmenu_prov, OperatorEnum.Equals, ixsZmp))).ExecuteCount(Database) == 1;
		}

		#endregion

		#region Strukturální členy

		/// <summary>
		/// Název tabulky
		/// </summary>
		private readonly string TABLE_NAME = "ginsmas";

		#endregion

		/// <summary>
		/// Zda má být použito ixs_tre
		/// </summary>
		private bool UseIxsTre
		{
			get
			{
				return this.ServerContext.TestMinDbVersion("524XXX002x22", "524XXX003x08");
			}
		}

		/// <summary>
		/// Aktualni tenant
		/// </summary>
		private GString IxsTreeCurrent
		{
			get
			{
				GString ixsTre = SessionInfo?.IxsTre;
				if (ixsTre == null || ixsTre.IsNullOrWhiteSpace)
					ixsTre = this.IxsTreeEmptyValue;
				return ixsTre;
			}
		}

		/// <summary>
		/// Prazdna hodnota ixs_tre - 00... id
		/// </summary>
		private GString IxsTreeEmptyValue
		{
			get
			{
				return new GString("000000T0000P");
			}
		}

		#endregion
	}
}
