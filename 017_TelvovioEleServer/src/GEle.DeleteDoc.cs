/*
 * Deletes stored documents. The public entry points run a database procedure that marks the
 * document record as deleted. When a physical delete is requested, DeleteDocOnAllDms checks the
 * configuration and the server and disk rows for the primary and alternate copies, commits, and
 * removes each allowed copy through a DMS object built by DelDocOnDms. The wflsulo row then gets
 * its activity and deletion stamp, and exactly one updated row is required. Each entry point works
 * on one GServerContext connection, commits or rolls back at its end, and disconnects in finally.
 * Because DeleteDocOnAllDms commits partway through, the procedure's changes are committed before
 * any file is touched.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Server.SPL;
using Telvovio.Support.Database;
using System;
using Telvovio.Support.Dms;
//using Telvovio.Support.Utils;
using System.Text;

namespace Telvovio.Ele.Server
{
	public partial class GEle
	{
		/// <summary>
		/// Decides on which copies a document may be deleted, deletes them and returns which copies
		/// were removed. The P_ parameters describe the primary copy as the caller's procedure
		/// returned it; alternate copy details are read here. Every validation failure is gathered
		/// into sbShowError so all the reasons are reported together.
		/// </summary>
		private DeleteDocOnAllDmsReturn DeleteDocOnAllDms(GServerContext context, GDatabase Database,
			GString IxsUlo, int P_ServerType, string P_RemoteSite, string P_RemoteUser,
			string P_RemotePassword, string P_RemoteFile, int P_FileCompression,
			string P_RemoteFileExtension, string P_RemoteDisk, string P_RemotePath, string P_IdDms,
			GEleAdvParams EleAP)
		{
			try
			{
				StringBuilder sbShowError = new StringBuilder("");

				MyLog(context.Log, $"       METHOD : DeleteDocOnAllDms");
				MyLog(context.Log, $"       [tm] 2020-12-23 – nemažou se zrušené ");
				MyLog(context.Log, $"           - Calling : ReadUploadStatus");

				// ReadUploadStatus supplies where the document is stored, the DMS ids of both
				// copies and the read-only flag checked just below.
				ReadUploadStatus(Database, context, IxsUlo, out bool DocIsInPrimary, out bool DocIsInAlter,
						out GString primary_server, out GString primary_disk,
						out GString ID_DMS, out GString ID_DMS_ALT, out GInt16 Ulo_Activity,
						out GInt16 Dis_Activity, out GInt16 Dis_Priz_RO);

				MyLog(context.Log, $"           - [ID_DMS={ID_DMS}] [ID_DMS_ALT={ID_DMS_ALT}]");
				MyLog(context.Log, $"           - [ DocIsInPrimary={DocIsInPrimary.ToString()},  DocIsInAlter={DocIsInAlter.ToString()}]");

				// A read-only flag of 900 stops the deletion before anything else is checked, with
				// a non-fatal error carrying the value.
				if (Dis_Priz_RO == 900)
				{
					throw new GNonFatalException(code: 24400003, resourceCode: 24450003, Dis_Priz_RO.BaseValue.ToString());
				}

				GString ginscfdServerName = new GString();
				GString ginscfdDbName = new GString();
				GInt16 ginscfdPriz_Cluster = new GInt16();

				// vas.ginscfd is read as a single row giving this installation's server name,
				// database name and cluster flag; every server and disk row is later compared
				// against it.
				string selectCmd = "select servername, db_name, priz_cluster from vas.ginscfd";
				Database.SQL.SelectImmediate(selectCmd, ginscfdServerName, ginscfdDbName, ginscfdPriz_Cluster);

				// The configuration is rejected when the database name or cluster flag is blank,
				// or when the flag is 0 and the server name is blank. With flag 1 a blank server
				// name passes, because server names are only compared when the flag is 0. Blank
				// values appear as N/A in the error.
				if (GExtensionMethods.IsBlank(ginscfdDbName, true) ||
					GExtensionMethods.IsBlank(ginscfdPriz_Cluster, true) ||
					((ginscfdPriz_Cluster == 0 && GExtensionMethods.IsBlank(ginscfdServerName, true))))
				{
					throw new GException(code: 24400004, resourceCode: 24450007,
						GExtensionMethods.IsBlank(ginscfdServerName, true) ? "N/A" : ginscfdServerName.Value,
						GExtensionMethods.IsBlank(ginscfdDbName, true) ? "N/A" : ginscfdDbName.Value,
						GExtensionMethods.IsBlank(ginscfdPriz_Cluster, true) ? "N/A" : ginscfdPriz_Cluster.Value.ToString());
				}

				// With neither location flag set, the document is treated as a primary copy so
				// that the primary delete still runs.
				if (!DocIsInPrimary && !DocIsInAlter)
				{
					Log.Warn("Soubor podle db není v P ani A! Dále se bude předpokládat, že je v Primary.");
					DocIsInPrimary = true;
				}

				// The primary copy is validated even when the document is only in the alternate
				// location, and a failure here blocks the whole delete at the decision below.
				bool deleteInPrimary = ValidateServerDiskBeforeFileDelete(true, context, Database, primary_server.Value, primary_disk.Value, sbShowError,
					ginscfdServerName, ginscfdDbName, ginscfdPriz_Cluster);

				bool deleteInAltern = false;
				GInt16 alt_servertype = null;
				GString alt_server = null;
				GString alt_password = null;
				GString alt_userid = null;
				GInt16 alt_compression = null;
				GString alt_disk = null;
				// Alternate server details are looked up only when an alternate copy exists;
				// otherwise the out values stay null, and they are only read when deleteInAltern
				// is true.
				if (DocIsInAlter)
				{
					MyLog(context.Log, $"           - Deleting on Altern [GetAlternativeSerDisByUlo]");

					// A failed lookup leaves deleteInAltern false and adds a message instead of
					// throwing, so the decision below reports it together with any other reasons.
					if (GetAlternativeSerDisByUlo(context, Database, IxsUlo, false,
							out _, out _,
							out alt_servertype,
							out alt_userid,
							out alt_password,
							out alt_server,
							out _,
							out alt_compression,
							out alt_disk,
							out _, out _, out _, out _))
					{
						deleteInAltern = ValidateServerDiskBeforeFileDelete(false, context, Database, primary_server.Value, primary_disk.Value, sbShowError,
							ginscfdServerName, ginscfdDbName, ginscfdPriz_Cluster);
					}
					else
					{
						sbShowError.AppendLine(GResources.GetResourceText(24450015));
					}
				}

				// Nothing is deleted if the primary check failed, or if the document lives only in
				// the alternate location and that check failed. The pending transaction is then
				// rolled back and all gathered messages are thrown as one non-fatal error.
				// Example: the primary check passes, the document is in both places and the
				// alternate check fails; the condition is false, so only the primary copy is
				// deleted below.
				if (!deleteInPrimary || (DocIsInPrimary == false && DocIsInAlter == true && deleteInAltern != true))
				{
					MyLog(context.Log, $"       [tm] DeleteDocOnAllDms returns {DeleteDocOnAllDmsReturn.NoDelete.ToString()} - end");
					Database.Rollback();
					throw new GNonFatalException(code: 24400005, resourceCode: 24450013, new object[] { Environment.NewLine + sbShowError.ToString() });
				}

				// Commits everything done so far on this connection, including the caller's
				// procedure, before any file is removed, so a later file failure can no longer
				// roll that work back.
				Database.Commit();

				DeleteDocOnAllDmsReturn result = DeleteDocOnAllDmsReturn.NoDelete;
				bool deletedInPrimary = false;

				if (DocIsInPrimary && deleteInPrimary)
				{
					MyLog(context.Log, $"           - [tm] - on primary - ready for delete - call [DelDocOnDms]");

					// The DMS id from the upload status takes priority; the caller's P_IdDms is
					// used only when that id is empty.
					DelDocOnDms(Database, P_ServerType, P_RemoteSite, P_RemoteUser, P_RemotePassword, P_RemoteFile,
							P_FileCompression, P_RemoteFileExtension, P_RemoteDisk, P_RemotePath,
							ID_DMS.IsNullOrEmpty ? P_IdDms : ID_DMS.Value, context.Log, EleAP, primary_server.Value, isPrimary: true);
					result = DeleteDocOnAllDmsReturn.Deleted_Primary;
					deletedInPrimary = true;
				}

				if (DocIsInAlter && deleteInAltern)
				{
					MyLog(context.Log, $"           - [tm] - on altern - ready for delete - call [DelDocOnDms]");

					// After the primary copy is gone, primary_dms is set to 0 and committed before
					// the alternate delete, so that change stays even if the alternate delete
					// throws.
					if (deletedInPrimary)
					{
						UpdatePrimaryDms(Database, IxsUlo, new GInt16(0));
						Database.Commit();
					}

					// The alternate delete uses the looked-up server, credentials, compression and
					// disk, with the document's ixs_ulo as the file name; the extension and path
					// come from the primary parameters.
					DelDocOnDms(Database, alt_servertype.Value, alt_server.Value,
							alt_userid.Value, alt_password.Value,
							IxsUlo.Value, alt_compression.Value, P_RemoteFileExtension, alt_disk.Value, P_RemotePath,
							ID_DMS_ALT.Value, context.Log, EleAP, primary_server.Value, isPrimary: false);
					// Combines both steps: Deleted_Primary becomes Deleted_Everywhere, and
					// otherwise the result is Deleted_Altenative.
					result = (result == DeleteDocOnAllDmsReturn.Deleted_Primary) ? DeleteDocOnAllDmsReturn.Deleted_Everywhere : DeleteDocOnAllDmsReturn.Deleted_Altenative;
				}

				MyLog(context.Log, $"       [tm] METHOD : DeleteDocOnAllDms - end");
				MyLog(context.Log, $"       [tm] DeleteDocOnAllDms returns {result} - end");
				return result;
			}
			catch (GException) { throw; }
			catch (Exception exc)
			{
				// GException and its subclasses are rethrown unchanged by the catch above; any
				// other failure is wrapped with this method's name.
				throw new GException(24400021, 24450023, exc, nameof(DeleteDocOnAllDms));
			}
		}

		/// <summary>
		/// Writes primary_dms for the one wflsulo row selected by ixs_ulo, using the insert/update
		/// builder.
		/// </summary>
		private static void UpdatePrimaryDms(GDatabase db, GString ixs_ulo, GInt16 primary_dms)
		{
			GInsertUpdateBuilder updBuilder = new GInsertUpdateBuilder();
			updBuilder.Add("primary_dms", primary_dms);
			updBuilder.AddKey("ixs_ulo", ixs_ulo);
			updBuilder.RunUpdate(db, "vas.wflsulo", true, false);
		}

		/// <summary>
		/// Every message goes through the class's Log.Info with an ELE.NET prefix.
		/// </summary>
		private void MyLog(General.ApplicationInterface.IGLogEngine log, GString text)
		{
			Log.Info($"ELE.NET: {text}");
		}

		/// <summary>
		/// Checks whether one copy may be deleted by reading its server and disk rows. Every reason
		/// against deletion is appended to showErr and false is returned. All checks run even after
		/// one fails, so the messages accumulate, and the primary and alternate calls share the
		/// same showErr.
		/// </summary>
		private bool ValidateServerDiskBeforeFileDelete(bool primary, GServerContext context, GDatabase Database, string server, string disk, StringBuilder showErr, 
			GString ginscfd_servername, GString ginscfd_db_name, GInt16 ginscfd_priz_cluster)
		{
			GInt16 serverActivity = new GInt16();
			GInt16 diskActivity = new GInt16();
			GInt16 priz_ro = new GInt16();
			GString db_name = new GString();
			GString server_name = new GString();
			string selectCmd = @"
select 
	wflsser.aktivita as server_aktivita, 
	wflsdis.aktivita as disk_aktivita,
    wflsdis.priz_ro,
    wflsdis.servername32,
    wflsdis.db_name
from
	vas.wflsser wflsser
inner join
	vas.wflsdis wflsdis on wflsdis.server_name = wflsser.server_name
where
	wflsser.server_name = ?
	and wflsdis.disk_name = ?
";
			// For the alternate copy the query text is rewritten. The priz_ro replacement must
			// come first, because after the table rename the text wflsdis.priz_ro would no longer
			// be there to match.
			if (!primary) // pokud se bude mazat Alter kopie
			{
				// stav read only je jen u primární kopie
				selectCmd = selectCmd.Replace("wflsdis.priz_ro", "0 as priz_ro");
				// aktivity z alternativní (vpravo) tabulky
				selectCmd = selectCmd.Replace("wflsser", "wflssez");
				// The renames also change the table aliases, so the column prefixes stay
				// consistent with the renamed tables.
				selectCmd = selectCmd.Replace("wflsdis", "wflsdiz");
			}
			// A false result means no row exists for this server and disk pair; this is reported
			// as not found and ends the check.
			bool queryOK = Database.SQL.SelectImmediate(
				selectCmd,
				new IGDbType[] { new GString(server), new GString(disk) },
				new IGDbType[] { serverActivity, diskActivity, priz_ro, server_name, db_name });

			// Text naming the copy as primary or alternate, used in the logs and messages.
			string sPrimAlter = primary ? GResources.GetResourceText(24450011) : GResources.GetResourceText(24450012);
			if (!queryOK)
			{
				MyLog(context.Log, $"           - [tm] - {sPrimAlter} server a disk nebyly nalezeny");
				MyLog(context.Log, $"           - [tm] - {sPrimAlter} – zde se mazat nebude");
				showErr.AppendLine(GResources.GetResourceText(24450004, new object[1] { sPrimAlter }));
				return false;
			}

			// A missing activity is set to 900 so that the activity checks below reject it.
			if ((serverActivity == null) || serverActivity.IsNull)
				serverActivity = (GInt16)900; // neexistující aktivita

			if ((diskActivity == null) || diskActivity.IsNull)
				diskActivity = (GInt16)900; // neexistující aktivita

			MyLog(context.Log, $"           - [tm] - {sPrimAlter} ELE server {server} – aktivita = {serverActivity}");
			MyLog(context.Log, $"           - [tm] - {sPrimAlter} ELE disk {disk} – aktivita = {diskActivity}");


			// Despite its name, this flag holds the outcome for whichever copy is being checked.
			bool deleteInAlter = true;

			MyLog(context.Log, $"           - [tm] - server_aktivita = {serverActivity.BaseValue}");
			MyLog(context.Log, $"           - [tm] - disk_aktivita = {diskActivity.BaseValue}");
			MyLog(context.Log, $"           - [tm] - priz_ro = {priz_ro.BaseValue}");

			MyLog(context.Log, $"           - [tm] - ginscfd_servername = {ginscfd_servername.BaseValueTrimmed}");
			MyLog(context.Log, $"           - [tm] - servername32 = {server_name.BaseValueTrimmed}");
			MyLog(context.Log, $"           - [tm] - ginscfd_db_name = {ginscfd_db_name.BaseValueTrimmed}");
			MyLog(context.Log, $"           - [tm] - db_name = {db_name.BaseValueTrimmed}");


			if (serverActivity == (GInt16)900)
			{
				deleteInAlter = false;
				showErr.AppendLine(GResources.GetResourceText(24450005, new object[] { sPrimAlter, serverActivity.ToString() }));
			}

			if (diskActivity == (GInt16)900)
			{
				deleteInAlter = false;
				showErr.AppendLine(GResources.GetResourceText(24450006, new object[] { sPrimAlter, diskActivity.ToString() }));
			}

			// The read-only message contains no copy name, so it is added only if the shared
			// buffer does not already hold it; this keeps a second call from repeating it.
			if (priz_ro.BaseValue > 0)
			{
				deleteInAlter = false;
				string readOnlyText = GResources.GetResourceText(24450010, new object[] { priz_ro.BaseValue.ToString() });
				if (!showErr.ToString().Contains(readOnlyText))
					showErr.AppendLine(readOnlyText);
			}

			// Server names are compared only when the cluster flag is 0, trimmed and
			// case-insensitively; the database name check below is made in the same way regardless
			// of the flag.
			if (ginscfd_priz_cluster == 0 && ginscfd_servername.BaseValueTrimmed.ToLower() != server_name.BaseValueTrimmed.ToLower())
			{
				deleteInAlter = false;
				showErr.AppendLine(GResources.GetResourceText(24450008, new object[] { sPrimAlter, server_name.BaseValueTrimmed, ginscfd_servername.BaseValueTrimmed }));
			}

			if (ginscfd_db_name.BaseValueTrimmed.ToLower() != db_name.BaseValueTrimmed.ToLower())
			{
				deleteInAlter = false;
				showErr.AppendLine(GResources.GetResourceText(24450009, new object[] { sPrimAlter, db_name.BaseValueTrimmed, ginscfd_db_name.BaseValueTrimmed }));
			}

			MyLog(context.Log, $"           - [tm] - {sPrimAlter} – zde se mazat {(deleteInAlter ? "bude" : "nebude")}");

			return deleteInAlter;
		}

		/// <summary>
		/// Deletes one stored file through a DMS object chosen by ServerType. The remote location
		/// comes from the arguments, while the password secret is looked up by server name and by
		/// whether this is the primary copy.
		/// </summary>
		private void DelDocOnDms(GDatabase Database, int ServerType, string RemoteSite, string RemoteUser,
			string RemotePassword, string RemoteFile, int FileCompression, string RemoteFileExtension,
			string RemoteDisk, string RemotePath, string IdDms, General.ApplicationInterface.IGLogEngine Log,
			GEleAdvParams EleAP, string server_name, bool isPrimary)
		{
			// A new context serves only the log calls in this method.
			GServerContext context = new GServerContext();

			MyLog(context.Log, new GString($"DelDocOnDms - (IdDms={(IdDms == null ? "<null>" : IdDms)})"));

			GDmsMain DmsObject = GDmsCommon.CreateDmsObjectNum(ServerType, Log,
				GEleCom.CanUseNETFtp(Configuration),
				EleAP, GEleCom.IsExternalConnect(context));
			// Having no DMS object for the server type is a hard error.
			if (DmsObject is null)
				throw new GException(code: 24200051, resourceCode: 24200051);

			DmsObject.Remote.User = GEleCom.decodeF51(RemoteUser);
			DmsObject.Remote.PasswordSecret = GetEleServerPasswordSecret(server_name, isPrimary);
			DmsObject.Remote.Site = RemoteSite.Trim();
			DmsObject.Remote.Disk = RemoteDisk.Trim();
			DmsObject.Remote.Path = RemotePath.Trim();
			DmsObject.Remote.File = RemoteFile.Trim();
			DmsObject.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode(
				DmsObject is GDmsNetFTP || DmsObject is GDmsFTP, Configuration);
			DmsObject.Remote.FileExtension = RemoteFileExtension;
			// Compression code 10 means the stored file is zipped (stored under the bare ixs_ulo);
			// every other value, including 0, means it is stored as it is, with its extension.
			if (FileCompression == 10)
			{
				DmsObject.Remote.FileCompression = GDmsCommon.Compression.ZIP_NoPassword;
			}
			else
			{
				DmsObject.Remote.FileCompression = GDmsCommon.Compression.No;
			}
			DmsObject.Remote.ID = IdDms;
			try
			{
				// soubor bez extension se nenajde -> zkusí se znovu bez extension
				MyLog(context.Log, new GString($"DelDocOnDms - [tm] - pokus o delete s extension"));

				DmsObject.Delete();
				MyLog(context.Log, new GString($"DelDocOnDms - [tm] - pokus o delete s extension - výsledek = OK"));
			}
			catch (Exception exc)
			{
				MyLog(context.Log, new GString($"DelDocOnDms - [tm] - pokus o delete s extension - výsledek = ERR"));
				MyLog(context.Log, new GString($"-- exc.ToString() -- START --"));
				MyLog(context.Log, new GString($"{exc.ToString()}"));
				MyLog(context.Log, new GString($"-- exc.ToString() -- END --"));

				try
				{
					MyLog(context.Log, new GString($"DelDocOnDms - [tm] - pokus o delete bez extension"));

					DmsObject.Remote.FileExtension = "";
					DmsObject.Delete();
					MyLog(context.Log, new GString($"DelDocOnDms - [tm] - pokus o delete bez extension - výsledek = OK"));
				}
				catch (Exception exc2)
				{
					MyLog(context.Log, new GString($"DelDocOnDms - [tm] - pokus o delete bez extension - výsledek = ERR"));
					MyLog(context.Log, new GString($"-- exc.ToString() -- START --"));
					MyLog(context.Log, new GString($"{exc2.ToString()}"));
					MyLog(context.Log, new GString($"-- exc.ToString() -- END --"));

					// Raised only when both attempts failed; the message joins the with-extension
					// and without-extension errors.
					throw new GException($"Err_1: {exc.Message}; Err_2: {exc2.Message}");
				}
			}
		}

		/// <summary>
		/// Overload that always requests the physical delete.
		/// </summary>
		public string DeleteDocument2(GString ixb, GString ixsUlo)
		{
			return DeleteDocument2(ixb, ixsUlo, true);
		}

		///<summary>Delete Document, If fails - failed.</summary>
		public string DeleteDocument2(GString ixb, GString ixsUlo, bool physicalDelete)
		{
			string output = "";

			#region test params
			if (ixb is null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(24200067);

			if (ixsUlo is null || ixsUlo.IsNullOrEmpty)
				throw new GArgumentNullException(24200068);
			#endregion

			GServerContext context = new GServerContext();

			MyLog(context.Log, $"[GEle] DeleteDocument2");

			GDatabase Database = context.GetDatabase();
			IGSessionInfo sessinfo = context.GetSessionInfo();
			try
			{
				// Advanced parameters are loaded by ixs_ulo before the procedure runs, and are
				// passed on to the DMS object.
				GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataByIxsUlo(context, ixsUlo);

				//WITH Id_DMS IDs ONLY
				IGDbType[] indodkTmp = { new GString(254) };
				string indodk = null;

				MyLog(context.Log, $"     - select id_dms from vas.wflhixb [ixsUlo={ixsUlo.Value}]");

				// The DMS id is read from wflhixb before the procedure runs. If no row or an empty
				// value is found, indodk stays null and DeleteDocOnAllDms relies on its own DMS id
				// from the upload status.
				if (Database.SQL.SelectImmediate("select id_dms from vas.wflhixb where ixs_ulo = ?", new IGDbType[] { ixsUlo }, indodkTmp))
				{
					if (indodkTmp[0] != null && !(indodkTmp[0] as GString).IsNullOrEmpty)
						indodk = (indodkTmp[0] as GString).Value;
				}

				MyLog(context.Log, $"     (sIdDms = {(indodk == null ? "<null>" : indodk)})");

				// The procedure receives the session number, a zero, ixb, ixs_ulo and the
				// session's ixs_zmp, and returns the primary copy's storage details used below.
				gspg_ele_delete2 gsp = new gspg_ele_delete2(Database);

				gsp.SetInParams(sessinfo.LogPorCislo, new GInt16(0), ixb, ixsUlo, sessinfo.IxsZmp);
				gsp.Execute();
				if (physicalDelete)
				{
					MyLog(context.Log, $"     - do physical delete");
					// DeleteDocOnAllDms commits this connection before deleting files, so the
					// procedure's changes stay even if the update below fails and the catch rolls
					// back.
					DeleteDocOnAllDms(context, Database, ixsUlo,
						gsp.typ_srv.Value, GsValue(gsp.server_name_fyz, true, ""), GsValue(gsp.ldb, true, ""), GsValue(gsp.pdb, true, ""),
						GsValue(gsp.ixs_ulo, true, ""), GnValue(gsp.typ_zip, 0), GsValue(gsp.soub_pri, true, ""), GsValue(gsp.disk_name_fyz, true, ""), GsValue(gsp.path_name, true, ""),
						indodk, EleAP);

					MyLog(context.Log, $"     - [tm] wflsulo set aktivita 900");
					// The stored row is marked with activity 900, the session's agent type and
					// change id, and the database's current time; any row count other than one
					// aborts.
					GInt16 aktivita = 900;
					string updateCmd = "UPDATE vas.wflsulo SET aktivita = ?, typ_ag_del = ?, dat_del = " +
						Database.DBConst.Sysdate + ",zmenu_prov_del = ? WHERE ixs_ulo = ?";
					if ((int)Database.SQL.Execute(updateCmd, aktivita, sessinfo.TypAg, sessinfo.IxsZmp,
						gsp.ixs_ulo) != 1)
						throw new GException(24200141);
				}
				else
				{
					MyLog(context.Log, $"     - [tm] physical delete is not required");
				}
				// The output is ixs_ulo, path, disk and server name, each trimmed and separated by
				// single spaces; it is built even when no physical delete happened.
				output = gsp.ixs_ulo.Trimmed.Value + " " + gsp.path_name.Trimmed.Value + " " + gsp.disk_name_fyz.Trimmed.Value
					   + " " + gsp.server_name_fyz.Trimmed.Value;
				Database.Commit();
				return output;
			}
			catch (Exception exc)
			{
				// Any failure, GException included, is rolled back and wrapped in a new
				// GException.
				Database.Rollback();
				throw new GException(24200142, exc);
			}
			finally
			{
				context.ConditionalDatabaseDisconnect();
			}
		}

		///<summary>Delete Document, If fails - failed.</summary>
		public bool DeleteDoc(GString ixp, GString ixb, bool physicalDelete)
		{
			// Passing aktivita as null makes DeleteDoc6 choose the activity from physicalDelete
			// alone.
			return DeleteDoc(ixp, ixb, physicalDelete, aktivita: null);
		}

		/// <summary>
		/// A three-argument call binds to the overload above, since C# prefers a candidate without
		/// omitted optional parameters; both overloads end in DeleteDoc6 with a new context.
		/// </summary>
		public bool DeleteDoc(GString ixp, GString ixb, bool physicalDelete, GInt16 aktivita = null)
		{
			GServerContext context = new GServerContext();

			MyLog(context.Log, $"[GEle] DeleteDoc");

			return DeleteDoc6(
					context: context,
					ixp: ixp,
					ixb: ixb,
					physicalDelete: physicalDelete,
					aktivita: aktivita);
		}
	
		/// <summary>
		/// Returns true only when a wflsulo row joins to its server and disk, neither activity is
		/// 900 and priz_ro is 0; if no row is found the result stays false. Example: activities 100
		/// and 100 with priz_ro 1 give false. Query failures are logged and also give false. With
		/// throwex set, a false result becomes a non-fatal exception.
		/// </summary>
		private bool CanDeleteDoc(GServerContext context, GDatabase Database, GString ixsUlo, bool throwex)
		{
			MyLog(context.Log, $"[CanDeleteDoc] - ixs ulo : {ixsUlo.Value}");

			bool can = false;
			string s = "select ser.aktivita, dis.aktivita, dis.priz_ro from vas.wflsulo ulo, vas.wflsser ser, vas.wflsdis dis where ulo.ixs_ulo=? and ulo.server_name = ser.server_name and ulo.disk_name=dis.disk_name and dis.server_name = ser.server_name";
	
			try
			{
				GInt16 seraktivita = new GInt16(0);
				GInt16 disaktivita = new GInt16(0);
				GInt16 dispriz_ro = new GInt16(0);

				IGDbType[] input = { ixsUlo };
				IGDbType[] output = { seraktivita, disaktivita, dispriz_ro };
				if (Database.SQL.SelectImmediate(s, input, output))
				{
					if (seraktivita != (GInt16)900 && disaktivita != (GInt16)900 && dispriz_ro == (GInt16)0)
					{
						MyLog(context.Log, $"      - CanDeleteDoc - result is TRUE (seraktivita={seraktivita.ToString()}, disaktivita={disaktivita.ToString()}, dispriz_ro={dispriz_ro.ToString()})");
						can = true;
					}
					else
					{
						MyLog(context.Log, $"      - CanDeleteDoc - result is FALSE (seraktivita={seraktivita.ToString()}, disaktivita={disaktivita.ToString()}, dispriz_ro={dispriz_ro.ToString()})");
						can = false;
					}
				}
				
			} catch (Exception exc)
			{
				MyLog(context.Log, $"      - CanDeleteDoc - EXCEPTION {exc.Message}");
				if (exc is GException)
					MyLog(context.Log, $"                    Long message : {(exc as GException).LongMessage}");

				can = false;
			}

			if (throwex && !can)
				throw new GNonFatalException(code: 24200180, resourceCode: 24200180);

			return can;
		}

		///<summary>Delete Document, If fails - failed.</summary>
		private bool DeleteDoc6(GServerContext context, GString ixp, GString ixb, bool physicalDelete, GInt16 aktivita)
		{
			MyLog(context.Log, $"[GEle] [DeleteDoc6]");

			//LastRecord
			bool lr = false;
			#region test params
			if (ixb is null || ixb.IsNullOrEmpty)
				throw new GArgumentNullException(24200137);
			#endregion

			GDatabase Database = context.GetDatabase();
			IGSessionInfo sessinfo = context.GetSessionInfo();

			try
			{
				MyLog(context.Log, $"       - calling [gspg_ele_delete6]");

				// The activity written defaults to 900 for a physical delete and 500 for a logical
				// one, and a non-null aktivita replaces either. Example: physicalDelete true with
				// aktivita 700 puts 700 into both the procedure call and the wflsulo update.
				GInt16 aktivitaToWrite = new GInt16();
				if (physicalDelete)
					aktivitaToWrite.Value = 900;
				else
					aktivitaToWrite.Value = 500;

				if (aktivita != null && !aktivita.IsNull)
				{
					aktivitaToWrite.Value = (short)aktivita;
				}

				GEleAdvParams EleAP = GEleAdvParamsSupport.LoadDataByIxb(context, ixb);

				gspg_ele_delete6 gsp = new gspg_ele_delete6(Database);
				gsp.SetInParams(sessinfo.LogPorCislo, new GInt16(0), ixp, ixb, aktivitaToWrite,
					sessinfo.IxsZmp, sessinfo.IxsLpc);
				gsp.Execute();

				lr = gsp.o_last_record.Value == 1;
				if ((physicalDelete) && (gsp.o_last_ixp.Value == 1))
				{
					// Throws a non-fatal exception when the stored copy's server or disk is
					// inactive or read-only, and the catch below then rolls back the procedure's
					// work.
					CanDeleteDoc(context, Database, gsp.o_ixs_ulo, true);

					MyLog(context.Log, $"       - calling [DeleteDocOnDms]");

					// As in DeleteDocument2, this commits the connection before files are removed.
					// o_ixs_ulo is passed both as the key and as the file name.
					DeleteDocOnAllDms(context, Database, (GString)GsValue(gsp.o_ixs_ulo, true, ""),
						gsp.o_typ_srv.Value, GsValue(gsp.o_server_name_fyz, true, ""), GsValue(gsp.o_ldb, true, ""), GsValue(gsp.o_pdb, true, ""),
						GsValue(gsp.o_ixs_ulo, true, ""), GnValue(gsp.o_typ_zip, 0), GsValue(gsp.o_soub_pri, true, ""), GsValue(gsp.o_disk_name_fyz, true, ""), GsValue(gsp.o_path_name, true, ""),
						GsValue(gsp.o_id_dms, true, ""), EleAP);
					
					MyLog(context.Log, $"     - [tm] wflsulo set aktivita 900");

					// Unlike DeleteDocument2, this writes aktivitaToWrite rather than a fixed 900;
					// a row count other than one is reported together with the count.
					string updateCmd = "UPDATE vas.wflsulo SET aktivita = ?, typ_ag_del = ?, dat_del = " +
						Database.DBConst.Sysdate + ",zmenu_prov_del = ? WHERE ixs_ulo = ?";
					int result = (int)Database.SQL.Execute(updateCmd, aktivitaToWrite, sessinfo.TypAg, sessinfo.IxsZmp,
						gsp.o_ixs_ulo);
					if (result != 1)
						throw new GException(24400022, 24450024, new object[] { result });
				}
				Database.Commit();
				return lr;
			}
			catch (GException gexc)
			{
				// A GException is rolled back and rethrown as it is; other exceptions are wrapped.
				Database.Rollback();
				throw gexc;
			}
			catch (Exception exc)
			{
				Database.Rollback();
				throw new GException(24200139, exc);
			}
			finally
			{
				context.ConditionalDatabaseDisconnect();
			}
		}
	}
}
