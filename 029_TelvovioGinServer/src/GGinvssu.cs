/*
 * Keeps rows in vas.ginvssu that link a group (ixsSsu) to a subject (ixs), with the pair as the
 * row key. Adding a link first reads the row's current aktivita. If there is no row it inserts
 * one, if aktivita is not 100 it rewrites the row with aktivita 100, and if aktivita is already
 * 100 it raises a data exception. Each method takes a newTransaction flag, and the add,
 * set-activity and read methods also have overloads that pass true. With true the method
 * reinitialises the server context, commits on success and disconnects in finally. With false the
 * caller owns the context and the commit, which is how the add method runs its read and write as
 * one unit. Write failures are rolled back and rethrown as GException, with both keys trimmed as
 * message arguments.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
	public class GGinvssu : GAppLogic, IGGinvssu
	{
		/// <summary>
		/// Assembly passed, with a numeric code, to every GException and GGinDataException thrown
		/// here.
		/// </summary>
		private static System.Reflection.Assembly ThisAssembly { get { return typeof(GGinvssu).Assembly; } }

		#region IGGinvssu Members

		/// <summary>
		/// Runs the add as its own transaction by passing newTransaction = true.
		/// </summary>
		public void PridejVazbuSkupinyNaSubjekt(
			GString ixsSsu,
			GString ixs,
			TypSubjektuEnum typ,
			GInt16 vztahSsu,
			GString poznamka
		)
		{
			PridejVazbuSkupinyNaSubjekt(ixsSsu, ixs, typ, vztahSsu, poznamka, true);
		}

		/// <summary>
		/// Calls the read, insert and update methods with false, so any commit happens here once.
		/// Example: a row with aktivita 50 takes the update branch and ends with aktivita 100 and
		/// the new ix, vztahSsu and poznamka.
		/// </summary>
		public void PridejVazbuSkupinyNaSubjekt(
			GString ixsSsu,
			GString ixs,
			TypSubjektuEnum typ,
			GInt16 vztahSsu,
			GString poznamka,
			bool newTransaction
		)
		{
			#region [ zkontroluju parametry ]
			// Validation runs before any context is opened, so these throws need no rollback or
			// disconnect.
			if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
				throw new GArgumentNullException(23200315, "ixsSsu");

			if (ixs == null || ixs.IsNullOrEmpty)
				throw new GArgumentNullException(23200316, "ixs");

			if (vztahSsu == null || vztahSsu.IsNull)
				throw new GArgumentNullException(23200317, "vztahSsu");

			// poznamka is only checked for null, so an empty note is accepted.
			if (poznamka == null)
				throw new GArgumentNullException(23200318, "poznamka");
			#endregion
			// Only the outermost call reinitialises the context; nested calls pass false and reuse
			// it.
			if (newTransaction)
				ReinitServerContext();
			
			// Any typ other than Funkce, SpisovyUzel or Organizace leaves typ2 unset, and that empty value
			// reaches the insert or update below, where the ix check rejects it.
			GString typ2 = new GString(3);
			
			// The chosen code is stored as the link's ix column by both the insert and the update.
			if (typ == TypSubjektuEnum.Funkce)
				typ2.Value = "SF";
			else if (typ == TypSubjektuEnum.SpisovyUzel)
				typ2.Value = "SS";
			else if (typ == TypSubjektuEnum.Organizace)
				typ2.Value = "SG";
			
			// This read is outside try, so its own GException propagates as thrown, without
			// rollback and without being rewrapped as 23200180.
			GInt16 currentAktivita = AktivitaVazbySkupinyNaSubjekt(ixsSsu, ixs, false);
			try
			{
				// A null aktivita means the select filled nothing, that is, no row exists yet for
				// this pair.
				if (currentAktivita.IsNull)
					VlozVazbuSkupinyNaSubjekt(ixsSsu, ixs, typ2, vztahSsu, poznamka, false);
				else if (currentAktivita.Value != 100)
					OpravVazbuSkupinyNaSubjekt(ixsSsu, ixs, typ2, vztahSsu, poznamka, new GInt16(100 /* Aktivita.Pracujici */), false);
				else
				{
					/* Vazba skupiny na subjekt je již zařazena jako pracující */
					#region GGinDataException
					throw new GGinDataException(23200378, ThisAssembly);
					#endregion
				}						

				// With false the caller commits, so the insert or update stays pending in its
				// transaction.
				if (newTransaction)
					Database.Commit();
			} 
			catch (GNonFatalException)
			{
				// GNonFatalException types pass through unchanged and without a rollback.
				// Everything else falls to the next catch.
				throw;
			} 
			catch (Exception ex)
			{
				// Rollback runs even when newTransaction is false, so a caller's pending work is
				// undone as well.
				Database.Rollback();
				#region GPresentableException
				throw new GException(23200180, ThisAssembly, ex, ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed);
				#endregion
			} 
			finally
			{ 
				// Disconnect only the context that this call opened.
				if (newTransaction)				
					CondDbDisconnect();		
			}
		}
		
		/// <summary>
		/// Sets the activity in its own transaction.
		/// </summary>
		public void NastavAktivituVazbySkupinyNaSubjekt(
			GString ixsSsu,
			GString ixs,
			GInt16 aktivita
		)
		{
			NastavAktivituVazbySkupinyNaSubjekt(ixsSsu, ixs, aktivita, true);
		}

		/// <summary>
		/// Stores any aktivita value the caller gives, unlike the add path, which forces 100. It
		/// also stamps dat_zmena with the database time and zmenu_prov with the session's IxsZmp.
		/// </summary>
		public void NastavAktivituVazbySkupinyNaSubjekt(
			GString ixsSsu,
			GString ixs,
			GInt16 aktivita,
			bool newTransaction
		)
		{

			#region [ zkontroluju parametry ]
			if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
				throw new GArgumentNullException(23200319, "ixsSsu");

			if (ixs == null || ixs.IsNullOrEmpty)
				throw new GArgumentNullException(23200320, "ixs");

			if (aktivita == null || aktivita.IsNull)
				throw new GArgumentNullException(23200321, "aktivita");
			#endregion

			// The existence check below relies on this context when newTransaction is true.
			if (newTransaction)
				ReinitServerContext();
			
			// This check sits outside the try block, so a missing link raises its own error
			// without a rollback; a context opened by this call is disconnected first.
			if (AktivitaVazbySkupinyNaSubjekt(ixsSsu, ixs, false).IsNull)
			{
				if (newTransaction)
					CondDbDisconnect();
				/* Nebyla nalezena vazba skupiny {0} na subjekt {1} */
				#region GGinSpecException
				throw new GException(23200181, ThisAssembly, ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed);
				#endregion
			}
			
			try
			{
				// Sysdate is spliced into the SQL text as a database expression. The four ?
				// markers bind positionally in the argument order that follows.
				Database.SQL.Execute(@"UPDATE vas.ginvssu SET aktivita = ?, dat_zmena = " + Database.DBConst.Sysdate + @", zmenu_prov = ? WHERE ixs_ssu = ? AND ixs = ? ",
					aktivita,
					SessionInfo.IxsZmp,
					ixsSsu,
					ixs
				);								
				
				// Without newTransaction the update is left uncommitted for the caller.
				if (newTransaction)
					Database.Commit();
			}
			catch (Exception ex)
			{
				// Any failure of the update or the commit is rolled back and reported as 23200182
				// with both keys.
				Database.Rollback();
				#region GPresentableException
				throw new GException(23200182, ThisAssembly, ex, ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed);
				#endregion
			}
			finally
			{
				if (newTransaction)				
					CondDbDisconnect();		
			}
		}

		/// <summary>
		/// Overwrites ix, vztah_ssu, poznamka and aktivita of an existing link; the key columns
		/// ixs_ssu and ixs are never changed. It has no overload, so callers always choose the
		/// transaction mode. The add path calls it with aktivita 100 and false.
		/// </summary>
		public void OpravVazbuSkupinyNaSubjekt(
			GString ixsSsu,
			GString ixs,
			GString ix,
			GInt16 vztahSsu,
			GString poznamka,
			GInt16 aktivita,
			bool newTransaction
		)
		{
            #region [ zkontroluju parametry ]
			if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
				throw new GArgumentNullException(23200322, "ixsSsu");

			if (ixs == null || ixs.IsNullOrEmpty)
				throw new GArgumentNullException(23200323, "ixs");
	
			// ix must be non-empty, so a link with no type code cannot be written.
			if (ix == null || ix.IsNullOrEmpty)
				throw new GArgumentNullException(23200324, "ix");
	
			if (vztahSsu == null || vztahSsu.IsNull)
				throw new GArgumentNullException(23200325, "vztahSsu");
	
			if (poznamka == null)
				throw new GArgumentNullException(23200326, "poznamka");
	
			if (aktivita == null || aktivita.IsNull)
				throw new GArgumentNullException(23200327, "aktivita");
			#endregion

			if (newTransaction)
				ReinitServerContext();
			
			// As in NastavAktivituVazbySkupinyNaSubjekt, this runs before try, so no rollback
			// happens on this path; a context opened by this call is disconnected first.
			if (AktivitaVazbySkupinyNaSubjekt(ixsSsu, ixs, false).IsNull)
			{
				if (newTransaction)
					CondDbDisconnect();
				/* Nebyla nalezena vazba skupiny {0} na subjekt {1} */
				#region GGinSpecException
				throw new GException(23200183, ThisAssembly, ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed);
				#endregion
			}
			
			try
			{
				// The seven arguments bind in ? order: five SET values, then the two key values of
				// the WHERE clause.
				Database.SQL.Execute(@"UPDATE vas.ginvssu SET ix = ?, vztah_ssu = ?, poznamka = ?, aktivita = ?, dat_zmena = " + Database.DBConst.Sysdate + @", zmenu_prov = ?  WHERE ixs_ssu = ? AND ixs = ? ",
					ix,
					vztahSsu,
					poznamka,
					aktivita,
					SessionInfo.IxsZmp,
					ixsSsu,
					ixs
				);
			
				if (newTransaction)
					Database.Commit();
			}
			catch (Exception ex)
			{
				// Rolled back and reported as 23200184, including failures raised inside the
				// caller's transaction when newTransaction is false.
				Database.Rollback();
				#region GPresentableException
				throw new GException(23200184, ThisAssembly, ex, ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed);
				#endregion
			}
			finally
			{
				if (newTransaction)				
					CondDbDisconnect();		
			}
		}

		/// <summary>
		/// Inserts a new link with no existence check, so a duplicate pair is left to the database.
		/// Any error from that is rolled back and wrapped as 23200185.
		/// </summary>
		public void VlozVazbuSkupinyNaSubjekt(
			GString ixsSsu,
            GString ixs,
            GString ix,
            GInt16 vztahSsu,
            GString poznamka,
			bool newTransaction
        )
		{
			#region [ zkontroluju parametry ]
			if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
				throw new GArgumentNullException(23200328, "ixsSsu");

			if (ixs == null || ixs.IsNullOrEmpty)
				throw new GArgumentNullException(23200329, "ixs");
	
			if (ix == null || ix.IsNullOrEmpty)
				throw new GArgumentNullException(23200330, "ix");
	
			if (vztahSsu == null || vztahSsu.IsNull)
				throw new GArgumentNullException(23200331, "vztahSsu");
	
			if (poznamka == null)
				throw new GArgumentNullException(23200332, "poznamka");
			#endregion

			if (newTransaction)
				ReinitServerContext();
			

			try
			{
				// aktivita is written as the literal 100 in the SQL, so every new link starts with
				// that value.
				Database.SQL.Execute(@"INSERT INTO vas.ginvssu(ixs_ssu,ixs,ix,vztah_ssu,aktivita,poznamka,dat_zmena,zmenu_prov) VALUES (?,?,?,?,100,?," + Database.DBConst.Sysdate + ",?)",
					ixsSsu,
					ixs,
					ix,
					vztahSsu,
					poznamka,
					SessionInfo.IxsZmp
				);
				
				if (newTransaction)
					Database.Commit();
			}
			catch (Exception ex)
			{
				Database.Rollback();
				#region GPresentableException
				throw new GException(23200185, ThisAssembly, ex, ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed);
				#endregion
			}
			finally
			{
				if (newTransaction)				
					CondDbDisconnect();		
			}
		}

		/// <summary>
		/// Reads the activity in its own context by passing true.
		/// </summary>
		public GInt16 AktivitaVazbySkupinyNaSubjekt(
			GString ixsSsu,
			GString ixs
		)
		{
			return AktivitaVazbySkupinyNaSubjekt(ixsSsu, ixs, true);
		}

		/// <summary>
		/// Returns the aktivita of the pair's row, or a null GInt16 when there is no row. It only
		/// reads, so it never commits or rolls back.
		/// </summary>
		public GInt16 AktivitaVazbySkupinyNaSubjekt(
			GString ixsSsu,
			GString ixs,
			bool newTransaction
		)
		{
			#region [ zkontroluju parametry ]
			if (ixsSsu == null || ixsSsu.IsNullOrEmpty)
				throw new GArgumentNullException(23200333, "ixsSsu");

			if (ixs == null || ixs.IsNullOrEmpty)
				throw new GArgumentNullException(23200334, "ixs");
			#endregion

			if (newTransaction)
				ReinitServerContext();
			
			// Starts null and is filled by SelectImmediate through the output array; it stays null
			// when no row matches.
			GInt16 result = new GInt16();

			try
			{
				Database.SQL.SelectImmediate(@"SELECT aktivita FROM vas.ginvssu WHERE ixs_ssu = ? AND ixs = ?",
					new IGDbType[] { ixsSsu, ixs },
					new IGDbType[] { result }
				);			
			}
			catch (Exception ex)
			{
				#region GPresentableException
				// This catch has no rollback, because the read has changed nothing.
				throw new GException(23200186, ThisAssembly, ex, ixsSsu.BaseValueTrimmed, ixs.BaseValueTrimmed);
				#endregion
			}
			finally
			{ 
				if (newTransaction)				
					CondDbDisconnect();		
			}
			// Callers test IsNull on the result to tell a missing link from an existing one.
			return result;
		}
		#endregion
	}
}
