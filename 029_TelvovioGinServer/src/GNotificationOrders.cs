/*
 * Maintains notification orders as header rows in vas.ginsavi, with each order's free text split
 * into numbered chunks in vas.gindavi. Each public operation has an overload that takes
 * newTransaction. When it is true the method reinitialises the server context, commits where it
 * writes, and disconnects in finally; when false it runs inside the caller's transaction. Storing
 * validates the row, then updates it or inserts it through a stored procedure that returns the new
 * key, and finally rewrites the text chunks under that key. Removing deletes the text, then the
 * order's rules through the shared GNotificationRules, then the header.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	public class GNotificationOrders:GAppLogic,IGNotificationOrders
	{
		#region === Deklarace atributů ============================================================
			private GNotificationRules m_oNotificationRules;
			/// <summary>
			/// Created lazily. It looks for a GNotificationRules object in the server context under
			/// the shared serialization name, and when none is found it creates one and stores it
			/// there under that name.
			/// </summary>
			private GNotificationRules NotificationRules 
			{
			get
			{
				if (m_oNotificationRules==null)
				{
					m_oNotificationRules=ServerContext.GetObject(GUserNotificationsCommon.NotificationRulesSerializationName) as GNotificationRules;
					if (m_oNotificationRules==null)
					{
						m_oNotificationRules=new GNotificationRules();
						ServerContext.SetObject(GUserNotificationsCommon.NotificationRulesSerializationName,m_oNotificationRules);
					}
				}

				return m_oNotificationRules;
			}
			}
			/// <summary>
			/// Passed to every GException raised in this class together with its error code.
			/// </summary>
			private static System.Reflection.Assembly ThisAssembly 
			{
			get
			{
				return typeof(GNotificationOrders).Assembly;
			}
			}
		#endregion === Deklarace atributů =========================================================

		#region === Konstruktory a destruktory ====================================================
		public GNotificationOrders():base()
		{}
		#endregion === Konstruktory a destruktory =================================================

		#region === Public metody pro práci s objednávkou notifikací ==============================
			/// <summary>
			/// Each of these four overloads passes true, so a call from outside gets its own
			/// transaction and releases the connection when it finishes.
			/// </summary>
			public GUserNotificationsDataSet.NotificationOrdersDataTable GetNotificationOrders(params GFilter<GNotificationOrdersFilter>[] filters)
			{
				return GetNotificationOrders(true,filters);
			}

			public void StoreNotificationOrder(GUserNotificationsDataSet.NotificationOrdersRow row)
			{
				StoreNotificationOrder(row,true);
			}

			public void RemoveNotificationOrder(GInt32 porCisAvi)
			{
				RemoveNotificationOrder(porCisAvi,true);
			}

			public bool NotificationOrderExists(GInt32 porCisAvi)
			{
				return NotificationOrderExists(porCisAvi,true);
			}
		#endregion === Public metody pro práci s objednávkou notifikací ===========================

		#region === Private metody =================================================================
			/// <summary>
			/// Vrací objednávky notifikací podle nadefinovaného filtru, jsou seřazeny podle porCisAvi.
			/// </summary>
			/// <param name="newTransaction">Příznak zahájení nové transakce</param>
			/// <param name="filters">Filtry na výběr objednávek notifikací</param>
			/// <returns>Objednávky notifikací</returns>
			public GUserNotificationsDataSet.NotificationOrdersDataTable GetNotificationOrders(bool newTransaction,params GFilter<GNotificationOrdersFilter>[] filters)
			{
				GUserNotificationsDataSet userNotificationsDataSet=null;

				try
				{
					if (newTransaction)
						ReinitServerContext();

					userNotificationsDataSet=new GUserNotificationsDataSet();
					// Constraint checking is off while the table is filled from a joined query
					// whose column set differs from the table's, and while the text column is
					// added afterwards.
					userNotificationsDataSet.EnforceConstraints=false;

					// The same builder, with its ? placeholders and values, also drives the text
					// query, so both queries select the same orders through the ginsavi alias.
					GWhereBuilder whereBuilder=ConstructNotificationOrdersFilter(filters);

					// These are inner joins, so an order with no matching gincuda or ginszmp row
					// is left out. ORDER BY 1 sorts the rows by por_cis_avi.
					FillDataTable(userNotificationsDataSet.NotificationOrders,@"SELECT ginsavi.por_cis_avi,ginsavi.id_uda,gincuda.id_uda_txt,ginsavi.ixs_fun,ginsavi.nazev,ginsavi.kontakt,ginsavi.priz_del,ginsavi.aktivita,ginsavi.dat_zmena,ginsavi.zmenu_prov,ginszmp.nazev_ref 
FROM vas.ginsavi ginsavi,vas.gincuda gincuda,vas.ginszmp ginszmp WHERE ginsavi.id_uda=gincuda.id_uda AND ginsavi.zmenu_prov=ginszmp.ixs_zmp AND " + whereBuilder.WhereQM + " ORDER BY 1",whereBuilder.WhereValues);
					
					GetNotificationOrdersTexts(userNotificationsDataSet.NotificationOrders,whereBuilder);

					// Accepting changes makes the text filled in afterwards count as loaded data
					// rather than as a user edit.
					userNotificationsDataSet.AcceptChanges();
					return userNotificationsDataSet.NotificationOrders;
				}
				catch (Exception ex)
				{
					throw new GException(23200500,ThisAssembly,ex);
				}
				finally 
				{
					if (newTransaction)
						CondDbDisconnect();
				}
			}

			/// <summary>
			/// Uloží objednávku notifikací.
			/// <para>Ukládá objednávku notifikací, text objednávky notifikací.</para>
			/// <para>Pokud objednávka notifikací neexistuje, pak ji vloží jinak updatuje její data.</para>
			/// </summary>
			/// <param name="row">Objednávka notifikací</param>
			/// <param name="newTransaction">Příznak zahájení nové transakce</param>
			public void StoreNotificationOrder(GUserNotificationsDataSet.NotificationOrdersRow row,bool newTransaction)
			{
				try
				{
					if (newTransaction)
						ReinitServerContext();

					// Validation has to run first because it may fill ixs_fun, which both the
					// update and the insert write.
					CheckNotificationOrder(row);

					// The existence check passes false so it stays in this transaction. A DB-null
					// key, or a key with no row, leads to an insert.
					if (!row.por_cis_avi.IsNull
						&& NotificationOrderExists(row.por_cis_avi,false))
					{
						UpdateNotificationOrder(row);
					}
					else
					{
						// The insert writes the generated por_cis_avi back into the row. The text
						// chunks stored next depend on it, so this order of steps matters.
						InsertNotificationOrder(row);
					}

					// uložení textu
					StoreNotificationOrderText(row);

					if (newTransaction)
						Database.Commit();
				}
				catch (Exception ex)
				{
					Database.Rollback();
					throw new GException(23200501,ThisAssembly,ex);
				}
				finally 
				{
					if (newTransaction)
						CondDbDisconnect();
				}
			}

			public void RemoveNotificationOrder(GInt32 porCisAvi,bool newTransaction)
			{
				try
				{
					if (newTransaction)
						ReinitServerContext();

					// A null or DB-null key does nothing, not even the commit.
					if (!(porCisAvi==null 
						|| porCisAvi.IsNull))
					{
						if (NotificationOrderExists(porCisAvi,false))
						{
							// Text and rules are deleted before the header. Rules get false so
							// they join this transaction instead of committing on their own.
							RemoveNotificationOrderText(porCisAvi);
							NotificationRules.RemoveNotificationRules(porCisAvi,false);
							Database.SQL.Execute("DELETE FROM vas.ginsavi WHERE por_cis_avi=?",porCisAvi);
						}

						if (newTransaction)
							Database.Commit();
					}
				}
				catch (Exception ex)
				{
					if (newTransaction)
						Database.Rollback();
					throw new GException(23200511,ThisAssembly,ex);
				}
				finally 
				{
					if (newTransaction)
						CondDbDisconnect();
				}
			}

			public bool NotificationOrderExists(GInt32 porCisAvi,bool newTransaction)
			{
				try
				{
					if (newTransaction)
						ReinitServerContext();

					// SelectImmediate reports whether a row was found. A null key yields false
					// without querying.
					return (!(porCisAvi==null
						|| porCisAvi.IsNull) 
						? Database.SQL.SelectImmediate("SELECT por_cis_avi FROM vas.ginsavi WHERE por_cis_avi=?",new IGDbType[]{porCisAvi},new GInt32())
						: false);
				}
				catch (Exception ex)
				{
					throw new GException(23200533,ThisAssembly,ex);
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
			/// Merges text chunks into one string per order. The chunks arrive sorted by order and
			/// then chunk number, and each order's text is written when the next order starts. For
			/// example, rows (7,1,"ab"), (7,2,"cd"), (9,1,"x") set order 7 to "abcd" when 9
			/// arrives, and order 9 to "x" after the loop.
			/// </summary>
			private void GetNotificationOrdersTexts(GUserNotificationsDataSet.NotificationOrdersDataTable table,GWhereBuilder whereBuilder)
			{
				GUserNotificationsDataSet.NotificationOrdersRow row=null;
				GInt32 porCisAvi=new GInt32();
				GInt16 porTxt=new GInt16();
				GString strText=new GString(254);
				// Holds the order currently being merged. It starts DB-null, meaning no group has
				// started yet.
				GInt32 recordNumber=new GInt32();
				string strMergeText=string.Empty;

				try
				{
					Database.SQL.SelectPrepare("SELECT gindavi.por_cis_avi,gindavi.por_txt,gindavi.txt FROM vas.gindavi gindavi,vas.ginsavi ginsavi WHERE gindavi.por_cis_avi=ginsavi.por_cis_avi AND " + whereBuilder.WhereQM + " ORDER BY 1,2",whereBuilder.WhereValues);
					// The three variables are output buffers that every fetch overwrites.
					Database.SQL.SelectOpen(porCisAvi,porTxt,strText);

					while (Database.SQL.SelectFetch())
					{
						if (recordNumber.IsNull)
						{
							recordNumber.Value=porCisAvi.Value;
							strMergeText+=strText.Value;
						}
						else
						{
							if (recordNumber.Value!=porCisAvi.Value)
							{
								// The row may be missing when the main query dropped the order
								// through its joins. Its text is then discarded.
								row=table.FindBypor_cis_avi(recordNumber.Value);
								if (row!=null)
									row.text=new GString(strMergeText,row.text.MaxSize).DecodeEOL();

								recordNumber.Value=porCisAvi.Value;
								strMergeText=strText.Value;
							}
							else
								strMergeText+=strText.Value;
						}
					}

					// Flushes the last group. An empty result leaves recordNumber DB-null, so no
					// row is touched.
					if (!recordNumber.IsNull)
					{
						row=table.FindBypor_cis_avi(recordNumber.Value);
						if (row!=null)
							row.text=new GString(strMergeText,row.text.MaxSize).DecodeEOL();
					}
				}
				catch (Exception ex) 
				{
					throw new GException(23200509,ThisAssembly,ex);
				}
			}

			/// <summary>
			/// Each filter becomes a condition on the ginsavi column named by its FilterId. An
			/// empty array gives an empty builder.
			/// </summary>
			private GWhereBuilder ConstructNotificationOrdersFilter(GFilter<GNotificationOrdersFilter>[] filters)
			{
				GWhereBuilder whereBuilder=new GWhereBuilder();

				foreach (GFilter<GNotificationOrdersFilter> filter in filters)
				{
					GWhere where=new GWhere(filter);
					where.Column="ginsavi." + filter.FilterId;
					whereBuilder.Add(where);
				}

				return whereBuilder;
			}

			/// <summary>
			/// Rejects a null row and missing id_uda, nazev, kontakt or aktivita with distinct
			/// codes. A missing ixs_fun defaults to a clone of the session's value, so the row does
			/// not hold the session's own object.
			/// </summary>
			private void CheckNotificationOrder(GUserNotificationsDataSet.NotificationOrdersRow row)
			{
				if (row==null)
					throw new GArgumentNullException(23200502);

				if (row.id_uda.IsNullOrEmpty)
					throw new GArgumentNullException(23200503);

				if (row.nazev.IsNullOrEmpty)
					throw new GArgumentNullException(23200504);

				if (row.kontakt.IsNullOrEmpty)
					throw new GArgumentNullException(23200505);

				if (row.aktivita.IsNull)
					throw new GArgumentNullException(23200506);

				if (row.ixs_fun.IsNullOrEmpty)
					row.ixs_fun=(GString)SessionInfo.IxsFun.Clone();
			}

			private void UpdateNotificationOrder(GUserNotificationsDataSet.NotificationOrdersRow row)
			{
				try
				{
					// Sysdate is the database's own current-time expression, inserted as SQL text.
					// The change author comes from the session, not from the row.
					string sql=string.Format(@"UPDATE vas.ginsavi SET id_uda=?,ixs_fun=?,nazev=?,kontakt=?,priz_del=?,aktivita=?,dat_zmena={0},zmenu_prov=? WHERE por_cis_avi=?",Database.DBConst.Sysdate);
					Database.SQL.Execute(sql,row.id_uda,row.ixs_fun,row.nazev,row.kontakt,row.priz_del,row.aktivita,SessionInfo.IxsZmp,row.por_cis_avi);
				}
				catch (Exception ex) 
				{
					throw new GException(23200507,ThisAssembly,ex);
				}
			}

			private void InsertNotificationOrder(GUserNotificationsDataSet.NotificationOrdersRow row)
			{
				try
				{
					gspg_ins_ginsavi oProcedure=new gspg_ins_ginsavi(Database);
					oProcedure.a_com_mode=0;
					oProcedure.a_id_uda=row.id_uda;
					oProcedure.a_ixs_fun=row.ixs_fun;
					oProcedure.a_nazev=row.nazev;
					oProcedure.a_kontakt=row.kontakt;
					oProcedure.a_priz_del=row.priz_del;
					oProcedure.a_aktivita=row.aktivita;
					oProcedure.a_zmenu_prov=SessionInfo.IxsZmp;
					oProcedure.Execute();
					// The procedure's output key replaces whatever por_cis_avi the row held.
					row.por_cis_avi=oProcedure.o_por_cis_avi;
				}
				catch (Exception ex) 
				{
					throw new GException(23200508,ThisAssembly,ex);
				}
			}

			/// <summary>
			/// Replaces all chunks. Old ones are deleted, then the encoded text is cut into
			/// 254-character pieces numbered from 1. For example, 600 characters give 600/254 = 2
			/// plus a remainder of 92, so 3 pieces start at 0, 254 and 508, and the last one is 92
			/// long. An empty text only deletes.
			/// </summary>
			private void StoreNotificationOrderText(GUserNotificationsDataSet.NotificationOrdersRow row)
			{
				try
				{
					RemoveNotificationOrderText(row.por_cis_avi);

					if (!row.text.IsNullOrEmpty)
					{
						string strEOLText=(string)row.text.EncodeEOL();

						GInt16 porTxt=new GInt16();
						GString strText=new GString(254);
						int index=0;

						int lineNumber=((int)strEOLText.Length / strText.MaxSize);
						if ((int)(strEOLText.Length % strText.MaxSize)>0)
							lineNumber++;

						for (int i=0;i<lineNumber;i++)
						{
							index=(i*strText.MaxSize);
							porTxt.Value=(short)(i+1);
							strText.Value=((strEOLText.Length-index) < strText.MaxSize) ? strEOLText.Substring(index):strEOLText.Substring(index,strText.MaxSize);
							Database.SQL.Execute("INSERT INTO vas.gindavi(por_cis_avi,por_txt,txt) VALUES (?,?,?)",row.por_cis_avi,porTxt,strText);
						}
					}
				}
				catch (Exception ex) 
				{
					throw new GException(23200510,ThisAssembly,ex);
				}
			}

			private void RemoveNotificationOrderText(GInt32 porCisAvi)
			{
				try
				{
					// Deletes only when the key is set and at least one chunk exists.
					if (!(porCisAvi==null
						|| porCisAvi.IsNull)
						&& Database.SQL.SelectImmediate("SELECT por_cis_avi FROM vas.gindavi WHERE por_cis_avi=?",new IGDbType[]{porCisAvi},new GInt32()))
					{
						Database.SQL.Execute("DELETE FROM vas.gindavi WHERE por_cis_avi=?",porCisAvi);
					}
				}
				catch (Exception ex) 
				{
					throw new GException(23200512,ThisAssembly,ex);
				}
			}
		#endregion === Not public metody ==========================================================
	}
}
