/*
 * Manages masks and their filters on the server. Filter rows are stored per mask in vas.gindmas,
 * or per session log number in vas.gintmas when they are temporary. Links between a mask and an
 * owner live in vas.ginvmas with an activity code: linking sets 100 and cancelling sets 500. Most
 * public methods come in pairs, where the short overload passes newTransaction true. When the flag
 * is true, the long one calls ReinitServerContext first, commits on success and calls
 * CondDbDisconnect in finally. Composite operations such as UlozFiltryMasky and ZalozNovouMasku
 * call the inner methods with false, so that all their writes share one transaction and one
 * commit.
 */
using System;
using System.Data;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
//using Telvovio.Gin.Server.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Gin.Server
{
	public class GGinMasky : GGinsmas, IGGinMasky
	{
		#region overide.

		private const string m_csMaskDate = "dd.MM.yyyy";
		private const string m_csMaskDateTime = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Passed to every GException raised here, together with the numeric error code and the key
		/// values involved.
		/// </summary>
		private static Assembly ThisAssembly
		{
			get
			{
				return typeof(GGinMasky).Assembly;
			}
		}

		#endregion

		#region Implementace IGGinMasky

		/// <summary>
		/// Passes a null sequence number so the next number is looked up in the database, and runs
		/// in its own transaction.
		/// </summary>
		public GInt32 VlozFiltrDoMasky(GString ixsMas,GMaskFilter filter,bool docasne)
		{
			return VlozFiltrDoMasky(ixsMas, filter, null, docasne, true);
		}
			
		/// <summary>
		/// Inserts one filter row and returns the sequence number it was stored under. Callers that
		/// insert several filters feed each returned number back in, so the numbering continues
		/// without querying the maximum again. The catch rolls back even when newTransaction is
		/// false, so a failure here also undoes the caller's earlier writes in the same
		/// transaction.
		/// </summary>
		public GInt32 VlozFiltrDoMasky(GString ixsMas,GMaskFilter filter,GInt32 posledniPoradoveCislo,bool docasne,bool newTransaction)
		{			
			// Only permanent rows need a mask key; temporary rows are keyed by the session's log
			// number instead, so ixsMas may be null or empty then.
			if (docasne == false)
			{
				if (ixsMas == null || ixsMas.IsNullOrEmpty)
				{
					throw new GArgumentNullException(23200256, "ixsMas");
				}
			}
			if (filter == null)
			{
				throw new GArgumentNullException(23200257, "filter");
			}
			
			try
			{
				if (newTransaction)
					ReinitServerContext();

				GInt32 poradoveCislo = new GInt32();

				// An aggregate query always returns exactly one row, so Rows[0] exists even when
				// the session has no temporary rows yet.
				if ((posledniPoradoveCislo == null || posledniPoradoveCislo.IsNull) && docasne)
				{
					DataTable tabulka = new DataTable("PosledniPoradoveCislo");
					Database.SQL.FillDataTable(tabulka, "SELECT MAX(por_cislo) FROM vas.gintmas WHERE log_por_cislo = ?", SessionInfo.LogPorCislo);
					poradoveCislo = GInt32.Parse(tabulka.Rows[0][0]);
				}
				else if (posledniPoradoveCislo == null || posledniPoradoveCislo.IsNull)
					poradoveCislo = this.PosledniPoradoveCislo(ixsMas);
				else
					poradoveCislo = posledniPoradoveCislo;

                // A null maximum means there are no rows yet, so numbering starts at 0; otherwise
                // the next number is one above. For example, an existing maximum of 4 gives 5.
                if (poradoveCislo.IsNull)
					poradoveCislo.Value = 0;				
				else
                    poradoveCislo += 1;                
			
				// The stored column is the filter id, plus the group wrapped in hashes when Group
				// is not negative. For example, a filter X in group 2 is stored as X#2#.
				GString sloupec = new GString(filter.FilterId);
				
				if(filter.Group >= 0)
					sloupec += "#" + filter.Group + "#";

				// Operator, value and value type are encoded by GinMaskyFunction;
				// VytvorPoleFiltruMasekZDataTable decodes them back through
				// VytvorNactenyMaskFiltr.
				GInt16 op = GinMaskyFunction.OperatorDoDatabaze(filter);
				GString hodnota;
				GInt16 typHodnoty;

				GinMaskyFunction.TypHodnotyAHodnotaDoDatabaze(filter,out typHodnoty,out hodnota);

                ISQL sql = Database.SQL;

				// docasne picks both the table and the key column: gintmas with log_por_cislo, or
				// gindmas with ixs_mas. The first parameter switches the same way to keep the
				// column order.
				sql.Execute($"INSERT INTO vas.{(docasne ? "gintmas" : "gindmas")} ({(docasne ? "log_por_cislo" : "ixs_mas")},por_cislo,sloupec, operator,hodnota, typ_hod_msk)  VALUES (?,?,?,?,?,?)", docasne ? SessionInfo.LogPorCislo : ixsMas, poradoveCislo, sloupec, op, hodnota, typHodnoty);


				if (newTransaction)
					Database.Commit();
				
				return poradoveCislo;

			}
			catch(Exception ex)
			{
				Database.Rollback();
				// The null-conditional is needed because the temporary path accepts a null ixsMas.
				throw new GException(23200001, ThisAssembly, ex, ixsMas?.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public void UlozFiltryMasky(GString ixsMas,bool docasne,GMaskFilter[] filters)
		{
			UlozFiltryMasky(ixsMas, docasne, true, filters);
		}

		/// <summary>
		/// Replaces the whole filter set by deleting the existing rows and then inserting the given
		/// filters in array order. An empty array just clears the set.
		/// </summary>
		public void UlozFiltryMasky(GString ixsMas,bool docasne,bool newTransaction,GMaskFilter[] filters)
		{
			
			
			if (docasne == false)
			{
				if (ixsMas == null || ixsMas.IsNullOrEmpty)
				{
					throw new GArgumentNullException(23200258, "ixsMas");
				}
			}
			if( filters == null)
			{
				throw new GArgumentNullException(23200259, "filters");			
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				// The delete runs with false so it joins this transaction; the deletion is rolled
				// back if a later insert fails.
				if(docasne)
					SmazDocasneFiltryMasky(false); 
				else
					SmazFiltryMasky(ixsMas,false); 

				// An empty number makes the first insert query the maximum, which is null after
				// the delete. The rows are therefore numbered 0, 1, 2 and so on.
				GInt32 poradoveCislo = new GInt32();
			
				foreach(GMaskFilter filter in filters )
					poradoveCislo = VlozFiltrDoMasky(ixsMas, filter, poradoveCislo, docasne, false); 
			

				if (newTransaction)
					Database.Commit();
				

			}
			catch(Exception ex)
			{
				Database.Rollback();
				throw new GException(23200004, ThisAssembly, ex, ixsMas?.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public void NavazMaskuNaVlastnika(GString ixsMas,GString ixs)
		{
			NavazMaskuNaVlastnika(ixsMas, ixs, true);
		}

		/// <summary>
		/// Activates the link between a mask and an owner. With no row, a new one is inserted with
		/// activity 100. An active row (100) raises 23200002, which the catch below wraps as
		/// 23200003. Any other activity is updated to 100 with the current date and user.
		/// </summary>
		public void NavazMaskuNaVlastnika(GString ixsMas,GString ixs,bool newTransaction)
		{			
			if (ixsMas == null || ixsMas.IsNullOrEmpty || ixs == null || ixs.IsNullOrEmpty)			
			{
				throw new GArgumentNullException(23200260);
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				// Read with false so this lookup does not disconnect in the middle of this
				// method's transaction.
				GInt16 atualizacePredchozich = AktivitaVazbyMaskyNaVlastnika(ixsMas, ixs, false);
				
				if(atualizacePredchozich.IsNull)
					Database.SQL.Execute("INSERT INTO vas.ginvmas (ixs,ixs_mas,aktivita,dat_zmena,zmenu_prov)  VALUES (?,?,?," + Database.DBConst.Sysdate + ",?)", ixs, ixsMas, new GInt16(100), SessionInfo.IxsZmp);
				else
				{
					if(atualizacePredchozich.Value == 100) //- ! novaAktivita je 100 !
					   throw new GException(23200002, ThisAssembly, ixsMas.BaseValueTrimmed, ixs.BaseValueTrimmed);
				
					//updatuju jenom pokud nebyla v aktivní
					Database.SQL.Execute("UPDATE vas.ginvmas SET "
						                                       + " aktivita = ?,dat_zmena = " + Database.DBConst.Sysdate + ",zmenu_prov =?"
						                                       + " WHERE ixs = ? AND ixs_mas = ?"
					                                          ,new GInt16(100),SessionInfo.IxsZmp
							                                  ,ixs,ixsMas);
				}

				if (newTransaction)
					Database.Commit();
				
			}
			catch(Exception ex)
			{
				Database.Rollback();
				throw new GException(23200003, ThisAssembly,ex,ixsMas.BaseValueTrimmed, ixs.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public void ZrusVazbuMaskyNaVlastnika(GString ixsMas,GString ixs)
		{
			ZrusVazbuMaskyNaVlastnika(ixsMas, ixs, true);
		}

		/// <summary>
		/// Cancels an owner link by setting activity 500 with the change date and user. Only a
		/// missing link raises an error; a link that is already cancelled is simply updated again.
		/// </summary>
		public void ZrusVazbuMaskyNaVlastnika(GString ixsMas, GString ixs, bool newTransaction)
		{
			if (ixsMas == null || ixsMas.IsNullOrEmpty || ixs == null || ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200261);
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GInt16 atualizacePredchozich = AktivitaVazbyMaskyNaVlastnika(ixsMas, ixs, false);
				
				// This exception is also caught below and wrapped as 23200188, with the original
				// as the inner exception.
				if(atualizacePredchozich.IsNull)
                    throw new GException(23200005, ThisAssembly, ixsMas.BaseValueTrimmed, ixs.BaseValueTrimmed);

				Database.SQL.Execute("UPDATE vas.ginvmas SET "
					                                       + " aktivita = ?,dat_zmena = " + Database.DBConst.Sysdate + ",zmenu_prov =? "
					                                       + " WHERE ixs = ? AND ixs_mas = ?"
					                                       ,new GInt16(500),SessionInfo.IxsZmp
					                                        ,ixs,ixsMas);						

				if (newTransaction)
					Database.Commit();
				
			}
			catch(Exception ex)
			{
				Database.Rollback();
				throw new GException(23200188, ThisAssembly,ex,ixsMas.BaseValueTrimmed, ixs.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}			
		}

		public GInt16 AktivitaVazbyMaskyNaVlastnika(GString ixsMas, GString ixs)				
		{
			return AktivitaVazbyMaskyNaVlastnika(ixsMas, ixs, true);
		}

		/// <summary>
		/// Returns the activity of the link, or a null GInt16 when no row is found; callers treat
		/// null as no link. Being read-only, the catch does not roll back.
		/// </summary>
		public GInt16 AktivitaVazbyMaskyNaVlastnika(GString ixsMas, GString ixs, bool newTransaction)
		{			
			if (ixsMas == null || ixsMas.IsNullOrEmpty || ixs == null || ixs.IsNullOrEmpty)			
			{
				throw new GArgumentNullException(23200262);
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				GInt16 aktivita = new GInt16();

				// SelectImmediate writes the selected column into the aktivita object passed in
				// the output array.
				Database.SQL.SelectImmediate("SELECT aktivita FROM vas.ginvmas WHERE ixs_mas = ? AND ixs = ?", new IGDbType[]{  ixsMas,ixs },new IGDbType []{  aktivita });

				return aktivita;
			}
			catch(Exception ex)
			{
				throw new GException(23200006, ThisAssembly, ex, ixsMas.BaseValueTrimmed, ixs.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public int PocetFiltruMasky(GString ixsMas)
		{
			return PocetFiltruMasky(ixsMas, true);
		}

		/// <summary>
		/// Counts only permanent filter rows in gindmas; temporary rows are not included.
		/// </summary>
		public int PocetFiltruMasky(GString ixsMas,bool newTransaction)
		{
			if(ixsMas == null || ixsMas.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200263);
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.gindmas WHERE ixs_mas = ?", new IGDbType[]{  ixsMas });
			}
			catch(Exception ex)
			{
				throw new GException(23200007, ThisAssembly, ex, ixsMas.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		
		public GString[] NactiIdentifikatoryPevnychMasek(GString tema,GString ixs)
		{
			return NactiIdentifikatoryPevnychMasek(tema, ixs, true);
		}

        /// <summary>
        /// Returns the trimmed keys of masks of type 20 with the given topic that are linked to the
        /// owner. Unlike NactiFiltryPevnychMasek, the activity of neither the link nor the mask is
        /// checked, so cancelled links are listed too.
        /// </summary>
        public GString[] NactiIdentifikatoryPevnychMasek(GString tema, GString ixs, bool newTransaction)
        {
			if(tema == null || tema.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200264);
			}
			if(ixs == null || ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200265);
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				DataTable table = new DataTable("NactiIdentifikatoryPevnychMasek");
				Database.SQL.FillDataTable(table, "SELECT"
					                               +"    ginsmas.ixs_mas"
					                               +"  FROM vas.ginvmas ginvmas, vas.ginsmas ginsmas"
					                               +"  WHERE"
					                               +"    ginsmas.ixs_mas = ginvmas.ixs_mas AND"
					                               +"    ginsmas.typ_masky = 20 AND"
					                               +"    ginsmas.tema = ? AND"
					                               +"    ginvmas.ixs = ? ",tema,ixs);

				System.Collections.ArrayList arrayIxsMask = new System.Collections.ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    arrayIxsMask.Add(GString.Parse(row["ixs_mas"]).Trimmed);
				}

				return (GString[])arrayIxsMask.ToArray(typeof(GString));
			}
			catch(Exception ex)
			{
				throw new GException(23200008, ThisAssembly, ex, ixs.BaseValueTrimmed, tema.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public GMaskFilter[] NactiFiltryPevnychMasek(GString tema, GString ixs)
		{
			return NactiFiltryPevnychMasek(tema, ixs, true);
		}

		/// <summary>
		/// Collects the filters of all type-20 masks of the topic whose mask and owner link are
		/// both active (100). Rows of several masks come back merged into one array with no mask
		/// boundary.
		/// </summary>
		public GMaskFilter[] NactiFiltryPevnychMasek(GString tema, GString ixs, bool newTransaction)
		{
			if(tema == null || tema.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200266);
			}
			if(ixs == null || ixs.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200267);
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				DataTable table = new DataTable("NactiFiltryPevnychMasek");
                Database.SQL.FillDataTable(table, "SELECT"
					                               +" gindmas.sloupec, gindmas.operator, gindmas.hodnota, gindmas.typ_hod_msk"
					                               +"  FROM vas.ginvmas ginvmas, vas.ginsmas ginsmas, vas.gindmas gindmas"
					                               +"  WHERE "
					                               +" ginsmas.ixs_mas = ginvmas.ixs_mas AND"
					                               +"  ginsmas.ixs_mas = gindmas.ixs_mas AND"
					                               +"  ginsmas.typ_masky = 20 AND"
					                               +"  ginsmas.tema = ? AND"
					                               +"  ginvmas.aktivita = 100 AND"
					                               +"  ginsmas.aktivita = 100 AND"
					                               +"  ginvmas.ixs = ? ",tema,ixs);
				
				return VytvorPoleFiltruMasekZDataTable(table);
			}
			catch(Exception ex)
			{
				throw new GException(23200009, ThisAssembly, ex, ixs.BaseValueTrimmed, tema.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}			
		}
		
		public GMaskFilter[] NactiFiltryMasky(GString ixsMas)
		{
			return NactiFiltryMasky(ixsMas, true);
		}

		/// <summary>
		/// The query has no ORDER BY, so the filters come back in whatever order the database
		/// returns, not necessarily by por_cislo.
		/// </summary>
		public GMaskFilter[] NactiFiltryMasky(GString ixsMas, bool newTransaction)
		{			
			if(ixsMas == null || ixsMas.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200268);
			}

			try
			{
				if (newTransaction)
					ReinitServerContext();

				DataTable table = new DataTable("NactiFiltrMasky");
				Database.SQL.FillDataTable(table, "SELECT sloupec, operator, hodnota, typ_hod_msk "
					                                       + " FROM vas.gindmas "
					                                       + " WHERE ixs_mas = ?",ixsMas);
				
				return VytvorPoleFiltruMasekZDataTable(table);
			}
			catch(Exception ex)
			{
				throw new GException(23200017, ThisAssembly, ex, ixsMas.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public void SmazFiltryMasky(GString ixsMas)	
		{
			SmazFiltryMasky(ixsMas, true);
		}

		/// <summary>
		/// Deletes all permanent filters of the mask.
		/// </summary>
		public void SmazFiltryMasky(GString ixsMas,bool newTransaction)
		{
			if(ixsMas == null || ixsMas.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23200269);
			}

			//pokud již není nic ke smazani ukoncujeme metodu

			if(PocetFiltruMasky(ixsMas, false) == 0)
				return;

			try
			{
				if (newTransaction)
					ReinitServerContext();

				Database.SQL.Execute("DELETE FROM vas.gindmas WHERE ixs_mas = ?",ixsMas);

				if (newTransaction)
					Database.Commit();
				
			}
			catch(Exception ex)
			{
				Database.Rollback();
				throw new GException(23200010, ThisAssembly ,ex ,ixsMas.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public void SmazDocasneFiltryMasky()
		{
			SmazDocasneFiltryMasky(true);
		}

		/// <summary>
		/// Deletes every temporary filter row of the current session's log number; the method has
		/// no arguments to validate.
		/// </summary>
		public void SmazDocasneFiltryMasky(bool newTransaction)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Database.SQL.Execute("DELETE FROM vas.gintmas WHERE log_por_cislo = ?", SessionInfo.LogPorCislo);

				if (newTransaction)
					Database.Commit();
				
			}
			catch(Exception ex)
			{
				Database.Rollback();
				throw new GException(23200022, ThisAssembly, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		public GString ZalozNovouMasku(GString ixsMas, GString ixsVlastnika, GString nazev, GString tema, GInt16 typMasky,GString poznamka)
		{
			return ZalozNovouMasku(ixsMas, ixsVlastnika, nazev, tema, typMasky, poznamka, true);
		}

		/// <summary>
		/// Creates the mask through the base class inside this transaction, then links it to the
		/// owner when one is given. ixsMas is not validated here and is passed through as is. Only
		/// GException is caught for rollback and rethrown unchanged.
		/// </summary>
		public GString ZalozNovouMasku(GString ixsMas, GString ixsVlastnika, GString nazev, GString tema, GInt16 typMasky,GString poznamka, bool newTransaction)
		{	
			if (nazev == null || nazev.IsNull || tema == null || tema.IsNull || typMasky == null || typMasky.IsNull)
			{
				throw new GArgumentNullException(23200270);
			}
			
			try
			{
				if (newTransaction)
					ReinitServerContext();

				
				GString novyMask = base.ZalozNovouMasku(ixsMas, nazev, tema, typMasky,poznamka,false);

				if(ixsVlastnika != null && !ixsVlastnika.IsNullOrEmpty)
				   NavazMaskuNaVlastnika(novyMask ,ixsVlastnika, false);

				if (newTransaction)
					Database.Commit();

				return novyMask;
			}
			catch(GException)
			{
				Database.Rollback();
				throw;
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		
		public GString ZalozNovouMasku(GString ixsMas, GString ixsVlastnika, GString nazev, GString tema, GInt16 typMasky,GString poznamka, GMaskFilter[] filters)
		{
			return ZalozNovouMasku(ixsMas, ixsVlastnika, nazev, tema, typMasky, poznamka, true, filters);
		}

		/// <summary>
		/// Like the overload above, but it also stores the filters. A null filters array is
		/// rejected, while an empty one creates a mask with no filters. Numbering starts from a
		/// lookup on the new mask, so the rows get 0, 1, 2 and so on. GException passes through
		/// unchanged; other exceptions are wrapped as 23200011.
		/// </summary>
		public GString ZalozNovouMasku(GString ixsMas, GString ixsVlastnika, GString nazev, GString tema, GInt16 typMasky,GString poznamka, bool newTransaction, GMaskFilter[] filters)
		{			
			if (nazev == null || nazev.IsNull || tema == null || tema.IsNull || typMasky == null || typMasky.IsNull || filters == null)
			{
				throw new GArgumentNullException(23200271);
			}
			
			try
			{
				if (newTransaction)
					ReinitServerContext();

				GString novyMask = base.ZalozNovouMasku(ixsMas, nazev, tema, typMasky,poznamka,false);

				if(ixsVlastnika != null && !ixsVlastnika.IsNullOrEmpty)
					NavazMaskuNaVlastnika(novyMask ,ixsVlastnika, false);

				GInt32 poradoveCislo = new GInt32();
				
				foreach(GMaskFilter filter in filters )
				   poradoveCislo = VlozFiltrDoMasky(novyMask, filter, poradoveCislo, false, false); 
			

				if (newTransaction)
					Database.Commit();
				
				return novyMask;
			}
			catch(GException)
			{
				Database.Rollback();
				throw;
			}
			catch(Exception ex)
			{
				Database.Rollback();
				throw new GException(23200011, ThisAssembly ,ex ,ixsMas.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		

		/// <summary>
		/// Unlike the other short overloads, this one passes false, so the call neither
		/// reinitialises the context nor disconnects.
		/// </summary>
		public SeznamVazebSubjektuKMaskamDataSet SeznamVazebSubjektuKMaskam(params GFilter<FilGinvmas>[] filters)
		{
			return SeznamVazebSubjektuKMaskam(false, filters);
		}

		/// <summary>
		/// Lists owner-mask links filtered by the given conditions. The SQL text ends in WHERE, and
		/// the builder's conditions are handed to base.FillDataTable with it. GNonFatalException
		/// passes through unwrapped.
		/// </summary>
		public SeznamVazebSubjektuKMaskamDataSet SeznamVazebSubjektuKMaskam(bool newTransaction,params GFilter<FilGinvmas>[] filters)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

                string from = string.Empty;
				string select = string.Empty;

				GWhereBuilder whereBuilder =  this.VytvorFiltrySeznamuVazebSubjektuKMaskam(out select, out from, filters);
				
				// The hook's select fragment is placed directly before the fixed columns, so an
				// override that returns one must end it with a comma; the from fragment follows
				// the ginvmas alias.
				string sql = "SELECT "
					             + select
					             + "ginvmas.ixs,ginvmas.ixs_mas,ginvmas.aktivita, ginvmas.dat_zmena, ginvmas.zmenu_prov"
					             + "  FROM vas.ginvmas ginvmas "
					             + from
					             + " WHERE ";

				SeznamVazebSubjektuKMaskamDataSet dataset = new SeznamVazebSubjektuKMaskamDataSet();

				base.FillDataTable(dataset.SeznamVazebSubjektuKMaskam, sql, whereBuilder);           

				return dataset;
			}
			catch(GNonFatalException )
			{
				throw;
			}
			catch(Exception ex)
			{
				throw new GException(23200018, ThisAssembly, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

		#region protected fce

		/// <summary>
		/// Returns the highest por_cislo of the mask's permanent filters, or a null GInt32 when
		/// there are none. It does no transaction handling and runs in the caller's context.
		/// </summary>
		protected GInt32 PosledniPoradoveCislo(GString ixsMas)
		{
			GInt32 poradoveCislo = new GInt32();

            Database.SQL.SelectImmediate("SELECT MAX(por_cislo) FROM vas.gindmas WHERE ixs_mas = ?", new IGDbType[]{ ixsMas },new IGDbType []{  poradoveCislo });

			return poradoveCislo;
		}

		#endregion
		
		#region private fce

		/// <summary>
		/// Turns filter rows into GMaskFilter objects in row order. A stored value equal to the
		/// -#IsNull#- marker is turned back into a null value before the filter is built.
		/// </summary>
		private GMaskFilter[] VytvorPoleFiltruMasekZDataTable(DataTable table)
		{			
			System.Collections.ArrayList arrayFilter = new System.Collections.ArrayList();

			foreach(DataRow row in table.Rows)
			{
				GString sloupec     = GString.Parse(row["sloupec"]).Trimmed;
				GInt16 op   = GInt16.Parse(row["operator"]);
				GString hodnota     = GString.Parse(row["hodnota"]).Trimmed;

				if(!hodnota.IsNull && hodnota.Value == "-#IsNull#-")				
				{
					hodnota.IsNull = true;
				}		
				
				GInt16 typHodnoty = GInt16.Parse(row["typ_hod_msk"]);

				arrayFilter.Add(GinMaskyFunction.VytvorNactenyMaskFiltr(sloupec,op,typHodnoty,hodnota));
			}
					
			return (GMaskFilter[]) arrayFilter.ToArray(typeof(GMaskFilter));			
		}

		#endregion

		/// <summary>
		/// Maps each filter to a condition on the ginvmas column named by its FilterId, and leaves
		/// the select and from fragments empty. Being virtual, an override can add joins and
		/// columns through those out values.
		/// </summary>
		protected virtual GWhereBuilder VytvorFiltrySeznamuVazebSubjektuKMaskam(out string select, out string from, params GFilter<FilGinvmas>[] filters)
		{
            from = string.Empty;
			select = string.Empty;

			GWhereBuilder where = new GWhereBuilder();
			
			for(int loop = 0; loop < filters.Length; loop++)
			{				
				GWhere wTemp = new GWhere(filters[loop]);

				wTemp.Column = "ginvmas." + filters[loop].FilterId.ToString();

				where.Add(wTemp);				
			}

			return where;
		}
	}
}
