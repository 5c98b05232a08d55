/*
 * Reads and writes the rules of a notification order, kept in two tables. vas.gindavp rules are
 * keyed by por_cis_avp and identified by id_avp; vas.gindavu event-parameter rules are keyed by
 * por_cis_avu and identified by param_uda. Reading combines both kinds of stored rules with
 * catalogue defaults for the id_uda that the order does not yet have, marks defaults with aktivita
 * 300, and derives enabled from aktivita. Storing picks the table by whether param_uda is set,
 * then updates or inserts through a stored procedure that writes the new key back. The
 * newTransaction convention matches GNotificationOrders, which calls RemoveNotificationRules with
 * false inside its own delete.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	public class GNotificationRules:GAppLogic,IGNotificationRules
	{
		#region === Deklarace atributů ============================================================
			private static System.Reflection.Assembly ThisAssembly 
			{
			get
			{
				return typeof(GNotificationRules).Assembly;
			}
			}
		#endregion === Deklarace atributů =========================================================

		#region === Konstruktory a destruktory ====================================================
		public GNotificationRules():base()
		{}
		#endregion === Konstruktory a destruktory =================================================

		#region === Public metody pro práci s pravidly ============================================
			/// <summary>
			/// These wrappers pass true, so each call from outside runs in its own transaction.
			/// </summary>
			public GUserNotificationsDataSet.NotificationRulesDataTable GetNotificationRules(GString idUda,GInt32 porCisAvi)
			{
				return GetNotificationRules(idUda,porCisAvi,true);
			}

			public void StoreNotificationRule(GUserNotificationsDataSet.NotificationRulesRow row)
			{
				StoreNotificationRule(row,true);
			}

			public void RemoveNotificationRules(GInt32 porCisAvi)
			{
				RemoveNotificationRules(porCisAvi,true);
			}
		#endregion === Public metody pro práci s pravidly =========================================

		#region === Private metody =================================================================
			/// <summary>
			/// Vrací pravidla pro dané UDA a objednávku notifikací.
			/// </summary>
			/// <param name="idUda">Logické datové médium</param>
			/// <param name="porCisAvi">Objednávka notifikací</param>
			/// <param name="newTransaction">Příznak zahájení nové tansakce</param>
			public GUserNotificationsDataSet.NotificationRulesDataTable GetNotificationRules(GString idUda,GInt32 porCisAvi,bool newTransaction) 
			{
				try
				{
					if (newTransaction)
						ReinitServerContext();

					GUserNotificationsDataSet oUserNotificationsDataSet=new GUserNotificationsDataSet();
					oUserNotificationsDataSet.EnforceConstraints=false;

					// A null or empty idUda, or a null porCisAvi reference, returns an empty
					// table.
					if (!(idUda==null 
						|| idUda.IsNullOrEmpty 
						|| porCisAvi==null))
					{
						// Stored rules are read before defaults. Each default query's NOT EXISTS
						// skips entries the order already has, so every id_avp or param_uda
						// appears once. Defaults come only from catalogue rows with priz_usr 1 and
						// aktivita 100.
						ObtainNotificationRules(oUserNotificationsDataSet.NotificationRules,porCisAvi);
						AppendDefaultNotificationRules(oUserNotificationsDataSet.NotificationRules,idUda,porCisAvi);
						ObtainEventParametersRules(oUserNotificationsDataSet.NotificationRules,porCisAvi);
						AppendDefaultEventParametersRules(oUserNotificationsDataSet.NotificationRules,idUda,porCisAvi);
					}

					foreach (GUserNotificationsDataSet.NotificationRulesRow row in oUserNotificationsDataSet.NotificationRules)
					{
						// Only aktivita 100 counts as enabled, so defaults loaded with 300 show as
						// disabled. Default rows carry neither rule key, and they receive
						// porCisAvi here so a later store passes the por_cis_avi check.
						row.enabled=(row.aktivita.BaseValue==100);
						if (row.por_cis_avp.IsNull 
							&& row.por_cis_avu.IsNull)
							row.por_cis_avi=porCisAvi;
					}

					// The enabled and por_cis_avi values set above are accepted as loaded data, so
					// callers see only their own edits as changes.
					oUserNotificationsDataSet.AcceptChanges();
					return oUserNotificationsDataSet.NotificationRules;
				}
				catch (Exception ex) 
				{
					throw new GException(23200516,ThisAssembly,ex);
				}
				finally 
				{
					if (newTransaction)
						CondDbDisconnect();
				}
			}

			public void StoreNotificationRule(GUserNotificationsDataSet.NotificationRulesRow row,bool newTransaction)
			{
				try
				{
					// Validation runs before the server context is reinitialised.
					CheckNotificationRule(row);

					if (newTransaction)
						ReinitServerContext();

					// An empty param_uda means an id_avp rule in gindavp; otherwise the rule goes
					// to gindavu. Within each table, a DB-null key, or a key with no stored row,
					// leads to an insert that assigns a fresh key.
					if (row.param_uda.IsNullOrEmpty)
					{
						if (row.por_cis_avp.IsNull)
						{
							InserNotificationRule(row);
						}
						else
						{
							if (NotificationRuleExists(row.por_cis_avp))
								UpdateNotificationRule(row);
							else
								InserNotificationRule(row);
						}
					}
					else
					{
						if (row.por_cis_avu.IsNull)
						{
							InsertEventParametersRule(row);
						}
						else
						{
							if (EventParametersRuleExists(row.por_cis_avu))
								UpdateEventParametersRule(row);
							else
								InsertEventParametersRule(row);
						}
					}

					if (newTransaction)
						Database.Commit();
				}
				catch (Exception ex) 
				{
					// Rolls back only a transaction this call started; a transaction owned by the
					// caller is left to the caller.
					if (newTransaction)
						Database.Rollback();
					throw new GException(23200534,ThisAssembly,ex);
				}
				finally 
				{
					if (newTransaction)
						CondDbDisconnect();
				}
			}

			public void RemoveNotificationRules(GInt32 porCisAvi,bool newTransaction)
			{
				try
				{
					if (newTransaction)
						ReinitServerContext();

					// A null or DB-null key deletes nothing, but a new transaction is still
					// committed.
					if (!(porCisAvi==null
						|| porCisAvi.IsNull))
					{
						DeleteNotificationRules(porCisAvi);
						DeleteEventParametersRules(porCisAvi);
					}

					if (newTransaction)
						Database.Commit();
				}
				catch (Exception ex) 
				{
					if (newTransaction)
						Database.Rollback();
					throw new GException(23200552,ThisAssembly,ex);
				}
				finally 
				{
					if (newTransaction)
						CondDbDisconnect();
				}
			}
		#endregion === Privatní metody ============================================================

		#region === Not public metody =============================================================
			/// <summary>
			/// Exactly one of id_avp and param_uda must be set, and the key of the other table must
			/// be DB-null. For example, a row with id_avp and a por_cis_avu fails with 23200544.
			/// Every other required field is checked for DB-null.
			/// </summary>
			private void CheckNotificationRule(GUserNotificationsDataSet.NotificationRulesRow row)
			{
				if (row==null)
					throw new GArgumentNullException(23200535);

				if (row.id_uda.IsNullOrEmpty)
					throw new GArgumentNullException(23200536);

				if (row.id_avp.IsNullOrEmpty && row.param_uda.IsNullOrEmpty)
					throw new GArgumentNullException(23200537);

				if (row.por_cis_avi.IsNull)
					throw new GArgumentNullException(23200538);

				if (row.id_avo.IsNull)
					throw new GArgumentNullException(23200539);

				if (row.hodnota.IsNull)
					throw new GArgumentNullException(23200540);

				if (row.priz_pov.IsNull)
					throw new GArgumentNullException(23200541);

				if (row.aktivita.IsNull)
					throw new GArgumentNullException(23200542);

				if (!row.id_avp.IsNullOrEmpty && !row.param_uda.IsNullOrEmpty)
					throw new GArgumentException(23200543);

				if (!row.id_avp.IsNullOrEmpty && !row.por_cis_avu.IsNull)
					throw new GArgumentException(23200544);

				if (!row.param_uda.IsNullOrEmpty && !row.por_cis_avp.IsNull)
					throw new GArgumentException(23200545);
			}

			private void ObtainNotificationRules(GUserNotificationsDataSet.NotificationRulesDataTable dataTable,GInt32 porCisAvi)
			{
				try
				{
					// The inner join to ginsavp on both id_avp and id_uda drops stored rules whose
					// catalogue entry no longer exists.
					FillDataTable(dataTable,@"SELECT gindavp.por_cis_avp,gindavp.id_uda,gindavp.id_avp,gincavp.dat_typ,gincavp.id_avp_txt AS nazev,ginsavp.poznamka,gindavp.por_cis_avi,gindavp.id_avo,gincavo.id_avo_txt,gindavp.hodnota,gindavp.priz_pov,gincpan.priz_an_txt AS priz_pov_txt,gindavp.aktivita
FROM vas.gindavp gindavp,vas.gincavp gincavp,vas.ginsavp ginsavp,vas.gincavo gincavo,vas.gincpan gincpan WHERE gindavp.id_avp=gincavp.id_avp AND 
gindavp.id_avp=ginsavp.id_avp AND gindavp.id_uda=ginsavp.id_uda AND gindavp.id_avo=gincavo.id_avo AND gindavp.priz_pov=gincpan.priz_an AND
gindavp.por_cis_avi=?",porCisAvi);
				}
				catch (Exception ex) 
				{
					throw new GException(23200517,ThisAssembly,ex);
				}
			}

			private void AppendDefaultNotificationRules(GUserNotificationsDataSet.NotificationRulesDataTable dataTable,GString idUda,GInt32 porCisAvi)
			{
				try
				{
					// por_cis_avp and por_cis_avi are not selected and stay DB-null, which is how
					// GetNotificationRules recognises these defaults.
					FillDataTable(dataTable,@"SELECT ginsavp.id_uda,ginsavp.id_avp,gincavp.dat_typ,gincavp.id_avp_txt AS nazev,ginsavp.poznamka,ginsavp.id_avo,gincavo.id_avo_txt,ginsavp.hodnota,ginsavp.priz_pov,gincpan.priz_an_txt AS priz_pov_txt,300 AS aktivita
FROM vas.ginsavp ginsavp,vas.gincavp gincavp,vas.gincavo gincavo,vas.gincpan gincpan WHERE ginsavp.id_avp=gincavp.id_avp AND ginsavp.id_avo=gincavo.id_avo AND ginsavp.priz_pov=gincpan.priz_an AND ginsavp.id_uda=? AND ginsavp.priz_usr=1 AND ginsavp.aktivita=100 AND NOT EXISTS (SELECT por_cis_avp FROM vas.gindavp gindavp WHERE gindavp.id_avp=ginsavp.id_avp AND gindavp.id_uda=ginsavp.id_uda AND gindavp.por_cis_avi=?)",idUda,porCisAvi);
				}
				catch (Exception ex) 
				{
					throw new GException(23200518,ThisAssembly,ex);
				}
			}

			/// <summary>
			/// A DB-null key returns false without querying, so the caller inserts.
			/// </summary>
			private bool NotificationRuleExists(GInt32 porCisAvp)
			{
				try
				{
					if (porCisAvp.IsNull)
						return false;

					return Database.SQL.SelectImmediate("SELECT por_cis_avp FROM vas.gindavp WHERE por_cis_avp=?",new IGDbType[]{porCisAvp},new GInt32());
				}
				catch (Exception ex) 
				{
					throw new GException(23200549,23200533,ThisAssembly,ex);
				}
			}

			private void UpdateNotificationRule(GUserNotificationsDataSet.NotificationRulesRow row)
			{
				try
				{
					// The WHERE uses the row's key, and every other column is overwritten,
					// including id_uda and por_cis_avi.
					string sql=string.Format(@"UPDATE vas.gindavp SET id_avp=?,id_uda=?,por_cis_avi=?,id_avo=?,hodnota=?,priz_pov=?,aktivita=?,dat_zmena={0},zmenu_prov=? WHERE por_cis_avp=?",Database.DBConst.Sysdate);
					Database.SQL.Execute(sql,row.id_avp,row.id_uda,row.por_cis_avi,row.id_avo,row.hodnota,row.priz_pov,row.aktivita,SessionInfo.IxsZmp,row.por_cis_avp);
				}
				catch (Exception ex) 
				{
					throw new GException(23200550,23200507,ThisAssembly,ex);
				}
			}

			private void InserNotificationRule(GUserNotificationsDataSet.NotificationRulesRow row)
			{
				try
				{
					gspg_ins_gindavp oProcedure=new gspg_ins_gindavp(Database);
					oProcedure.a_com_mode=0;
					oProcedure.a_id_avp=row.id_avp;
					oProcedure.a_id_uda=row.id_uda;
					oProcedure.a_por_cis_avi=row.por_cis_avi;
					oProcedure.a_id_avo=row.id_avo;
					oProcedure.a_hodnota=row.hodnota;
					oProcedure.a_priz_pov=row.priz_pov;
					oProcedure.a_aktivita=row.aktivita;
					oProcedure.a_zmenu_prov=SessionInfo.IxsZmp;
					oProcedure.Execute();
					// Writes the generated key back so the caller's row can later be updated
					// instead of inserted again.
					row.por_cis_avp=oProcedure.o_por_cis_avp;
				}
				catch (Exception ex) 
				{
					throw new GException(23200551,23200508,ThisAssembly,ex);
				}
			}

			private void DeleteNotificationRules(GInt32 porCisAvi)
			{
				try
				{
					// Removes every gindavp rule of the order. Having none is not an error.
					Database.SQL.Execute("DELETE FROM vas.gindavp WHERE por_cis_avi=?",porCisAvi);
				}
				catch (Exception ex) 
				{
					throw new GException(23200553,ThisAssembly,ex);
				}
			}

			private void ObtainEventParametersRules(GUserNotificationsDataSet.NotificationRulesDataTable dataTable,GInt32 porCisAvi)
			{
				try
				{
					// The join to ginsuda on id_uda and param_uda drops parameter rules with no
					// catalogue definition.
					FillDataTable(dataTable,@"SELECT gindavu.por_cis_avu,gindavu.id_uda,gindavu.param_uda,ginsuda.dat_typ,ginsuda.param_uda_txt AS nazev,ginsuda.poznamka,gindavu.por_cis_avi,gindavu.id_avo,gincavo.id_avo_txt,gindavu.hodnota,gindavu.priz_pov,gincpan.priz_an_txt AS priz_pov_txt,gindavu.aktivita
FROM vas.gindavu gindavu,vas.ginsuda ginsuda,vas.gincavo gincavo,vas.gincpan gincpan WHERE gindavu.id_uda=ginsuda.id_uda AND 
gindavu.param_uda=ginsuda.param_uda AND gindavu.id_avo=gincavo.id_avo AND gindavu.priz_pov=gincpan.priz_an AND
gindavu.por_cis_avi=?",porCisAvi);
				}
				catch (Exception ex) 
				{
					throw new GException(23200519,ThisAssembly,ex);
				}
			}

			private void AppendDefaultEventParametersRules(GUserNotificationsDataSet.NotificationRulesDataTable dataTable,GString idUda,GInt32 porCisAvi)
			{
				try
				{
					// Defaults take fixed id_avo 0, gincpan label 0 and priz_pov 1. hodnota is not
					// selected and stays DB-null, so CheckNotificationRule rejects storing such a
					// row until a value is set.
					FillDataTable(dataTable,@"SELECT ginsuda.id_uda,ginsuda.param_uda,ginsuda.dat_typ,ginsuda.param_uda_txt AS nazev,ginsuda.poznamka,gincavo.id_avo,gincavo.id_avo_txt,1 AS priz_pov,gincpan.priz_an_txt AS priz_pov_txt,300 AS aktivita
FROM vas.ginsuda ginsuda,vas.gincavo gincavo,vas.gincpan gincpan WHERE ginsuda.id_uda=? AND 
gincavo.id_avo=0 AND gincpan.priz_an=0 AND ginsuda.priz_usr=1 AND ginsuda.aktivita=100 AND 
NOT EXISTS (SELECT por_cis_avu FROM vas.gindavu gindavu WHERE gindavu.id_uda=ginsuda.id_uda AND gindavu.param_uda=ginsuda.param_uda AND gindavu.por_cis_avi=?)",idUda,porCisAvi);
				}
				catch (Exception ex) 
				{
					throw new GException(23200520,ThisAssembly,ex);
				}
			}

			/// <summary>
			/// A DB-null key returns false without querying, so the caller inserts.
			/// </summary>
			private bool EventParametersRuleExists(GInt32 porCisAvu)
			{
				try
				{
					if (porCisAvu.IsNull)
						return false;

					return Database.SQL.SelectImmediate("SELECT por_cis_avu FROM vas.gindavu WHERE por_cis_avu=?",new IGDbType[]{porCisAvu},new GInt32());
				}
				catch (Exception ex) 
				{
					throw new GException(23200546,23200533,ThisAssembly,ex);
				}
			}

			private void UpdateEventParametersRule(GUserNotificationsDataSet.NotificationRulesRow row)
			{
				try
				{
					// Overwrites every column of the gindavu row found by por_cis_avu, stamping
					// the database time and the session's author.
					string sql=string.Format(@"UPDATE vas.gindavu SET id_uda=?,param_uda=?,por_cis_avi=?,id_avo=?,hodnota=?,priz_pov=?,aktivita=?,dat_zmena={0},zmenu_prov=? WHERE por_cis_avu=?",Database.DBConst.Sysdate);
					Database.SQL.Execute(sql,row.id_uda,row.param_uda,row.por_cis_avi,row.id_avo,row.hodnota,row.priz_pov,row.aktivita,SessionInfo.IxsZmp,row.por_cis_avu);
				}
				catch (Exception ex) 
				{
					throw new GException(23200547,23200507,ThisAssembly,ex);
				}
			}

			private void InsertEventParametersRule(GUserNotificationsDataSet.NotificationRulesRow row)
			{
				try
				{
					gspg_ins_gindavu oProcedure=new gspg_ins_gindavu(Database);
					oProcedure.a_com_mode=0;
					oProcedure.a_id_uda=row.id_uda;
					oProcedure.a_param_uda=row.param_uda;
					oProcedure.a_por_cis_avi=row.por_cis_avi;
					oProcedure.a_id_avo=row.id_avo;
					oProcedure.a_hodnota=row.hodnota;
					oProcedure.a_priz_pov=row.priz_pov;
					oProcedure.a_aktivita=row.aktivita;
					oProcedure.a_zmenu_prov=SessionInfo.IxsZmp;
					oProcedure.Execute();
					// Writes the generated por_cis_avu back into the row.
					row.por_cis_avu=oProcedure.o_por_cis_avu;
				}
				catch (Exception ex) 
				{
					throw new GException(23200548,23200508,ThisAssembly,ex);
				}
			}

			private void DeleteEventParametersRules(GInt32 porCisAvi)
			{
				try
				{
					// Removes every gindavu rule of the order. This runs after the gindavp delete
					// within the same transaction.
					Database.SQL.Execute("DELETE FROM vas.gindavu WHERE por_cis_avi=?",porCisAvi);
				}
				catch (Exception ex) 
				{
					throw new GException(23200554,23200553,ThisAssembly,ex);
				}
			}
		#endregion === Not public metody ==========================================================
	}
}
