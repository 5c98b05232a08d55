/*
 * Connects to a remote document store (DMS) to list a directory or to download one stored document
 * into a local temporary file. Each path loads connection parameters for a server and disk,
 * creates a DMS object matching the server type, fills its Remote and Local settings, and then
 * calls it. The primary download uses the connection data already in the file info. The
 * alternative download first looks up alternative server and disk data, checks their activity
 * values and builds its own DMS object. Both downloads retry once with an empty file extension,
 * report success only when the local file exists, and delete the temporary file otherwise.
 */
using System;
using System.IO;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DbInterfaceBehavior;
//using Telvovio.Security.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;

namespace Telvovio.Ele.Server
{
	public partial class GEle : GTransCommitAppLogic, IGEle
	{
#region ELE DownloadIxsUlo
		/// <summary>
		/// Lists a remote directory for one server row and disk row and returns the result of the
		/// DMS object's GetDirectoryInfo. The recursive flag is passed straight through, and
		/// dirPath is trimmed into Remote.Path.
		/// </summary>
		public GDmsDirectoryInfo GetDirectoryInfo(GDatabase Database, GServerContext context, Telvovio.Ele.Interface.GEleAdmGorDatasetDataSet.WFLSSERRow server, Telvovio.Ele.Interface.GEleAdmGorDatasetDataSet.WFLSDISRow disk, bool recursive, string dirPath ) {
			MyLog( context.Log, "GEle.GetDirectoryInfo" );

			try {
				GString ServerName = server.SERVER_NAME;
				GString DiskName = disk.DISK_NAME;

				// The allow check comes first, so a disallowed server and disk pair throws a
				// GException carrying both names before any connection parameters are loaded.
				if ( !new GEle().IsDiskAllowed(Database, ServerName, DiskName) ) {
					throw new GException(29500003, 29550001, DiskName, ServerName );
				}

				// loads and trims the connection parameters for connection
				GEleAdvParams Params = GEleAdvParamsSupport.LoadDataBySerAndDisk( context, ServerName, DiskName );

				// object of proper FTP class
				GDmsMain FTP = GDmsCommon.CreateDmsObjectNum( server.TYP_SRV, context.Log, GEleCom.CanUseNETFtp(Configuration), Params, GEleCom.IsExternalConnect(context) );
				// A null result means no DMS object was created for server.TYP_SRV; it is turned
				// into a GException here rather than failing later on a property access.
				if (FTP == null)
				{
					throw new GException( 29500002, 24200013);
				}
				FTP.Remote.IsAlternative = false;
				FTP.Local.CanOverWrite = true;
				FTP.Local.Site = "";
				FTP.Remote.User = GEleCom.decodeF51(server.LDB.Trimmed);
				// Primary paths fetch the password secret with true, while the alternative path
				// passes false for the same lookup.
				FTP.Remote.PasswordSecret = GetEleServerPasswordSecret(ServerName, true);
				FTP.Remote.Site = server.SERVER_NAME_FYZ.Trim();
				FTP.Remote.Disk = disk.DISK_NAME_FYZ.Trim();
				FTP.Remote.Path = dirPath.Trim();
				FTP.Remote.ID = GString.Null;
				// The bool passed tells CanUseFtpActiveMode whether the object is one of the two
				// FTP classes; the configuration is passed as well.
				FTP.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode(FTP is GDmsNetFTP || FTP is GDmsFTP, Configuration);
				// A TYP_ZIP of 10 selects ZIP_NoPassword and any other value selects no
				// compression; both download methods apply the same rule.
				FTP.Remote.FileCompression = ( disk.TYP_ZIP == 10 ? GDmsCommon.Compression.ZIP_NoPassword : GDmsCommon.Compression.No );
				return FTP.GetDirectoryInfo( recursive );
			}
			catch( GDocPhysicallyDeletedExc e )
			{
				// The physical-deletion exception has its own handler so that it is logged under
				// its own name; like the general handler, it rethrows to the caller.
				MyLog(context.Log, "GDocPhysicallyDeletedExc [ " + e.Message + " ]" );
				throw e;
			}
			catch( Exception e )
			{
				MyLog(context.Log, "Exception [ " + e.Message + " ]" );
				// A GException also carries LongMessage, which is logged in addition to Message.
				if ( e is GException ) MyLog(context.Log, "                    Long message : " + (e as GException).LongMessage );
				throw e;
			}

		}

		private bool PrimaryDmsDownload(GDatabase Database, GServerContext context, GDmsMain Dms, GEleFileInfo fileinfo, GString DMS_ID, GInt16 TYP_ZIP, ref string LocalTempFileAndPath, ref string LocalTempPath, ref string LocalTempFile, bool CanThrowException, out string StrError)
		{
			// The using block disposes the timer even when the inner call throws, so failed
			// downloads are timed too.
			using (GetEleActionTimer("ELE.DOWNLOAD.PRIMARY"))
			{
				return _PrimaryDmsDownload(Database, context, Dms, fileinfo, DMS_ID, TYP_ZIP, ref LocalTempFileAndPath, ref LocalTempPath, ref LocalTempFile, CanThrowException, out StrError);
			}
		}

		/// <summary>
		/// Returns true only when the downloaded file exists locally. The three ref strings receive
		/// the full temporary path and its directory and file parts. On a caught failure, StrError
		/// holds the exception message, and CanThrowException decides whether the caller gets the
		/// exception or just false.
		/// </summary>
		private bool _PrimaryDmsDownload (GDatabase Database, GServerContext context, GDmsMain Dms, GEleFileInfo fileinfo, GString DMS_ID, GInt16 TYP_ZIP, ref string LocalTempFileAndPath, ref string LocalTempPath, ref string LocalTempFile, bool CanThrowException, out string StrError)
		{
			StrError = "";
			MyLog(context.Log, "[ METHOD - DmsDownload ]" );
			// The outputs are cleared first, so a failure before GetTempFile returns leaves them
			// empty instead of holding values from an earlier call.
			LocalTempFileAndPath = "";
			LocalTempFile = "";
			LocalTempPath = "";
			Boolean CanContinue = false;
			StrError = "";
			try
			{
				// The directory and file name are split from one string, so the later File.Exists
				// check on the full path matches the place set in Local.Path and Local.File. For
				// example, a temp path ending in "x\abc.tmp" gives File "abc.tmp" and Path
				// "...\x".
				LocalTempFileAndPath = GetTempFile(context);
				LocalTempFile = Path.GetFileName(LocalTempFileAndPath);
				LocalTempPath = Path.GetDirectoryName(LocalTempFileAndPath);
				Dms.Remote.IsAlternative = false;
				Dms.Local.CanOverWrite = true;
				Dms.Local.Site = "";
				Dms.Local.Path = LocalTempPath;
				Dms.Local.File = LocalTempFile;
				Dms.Remote.User = GEleCom.decodeF51((string) fileinfo.ldb);
				Dms.Remote.PasswordSecret = fileinfo.PasswordSecret;
				Dms.Remote.Site = ((string) fileinfo.server_name_fyz).Trim();
				Dms.Remote.Disk = ((string) fileinfo.disk_name_fyz).Trim();
				Dms.Remote.Path = ((string) fileinfo.path_name).Trim();
				Dms.Remote.File = ((string) fileinfo.ixs_ulo).Trim();
				Dms.Remote.FileExtension = fileinfo.soubor_pri.Value.TrimEnd();
				// IsNullOrEmpty decides the source of the ID: a DMS_ID with content wins, and a
				// null or empty one falls back to fileinfo.id_dms.
				if( !DMS_ID.IsNullOrEmpty ) //pri zadani ID_DMS z primarni distribuce
					Dms.Remote.ID = DMS_ID;
				else //jinak pouzij ID_DMS z db
					Dms.Remote.ID = fileinfo.id_dms;
				Dms.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode( Dms is GDmsNetFTP || Dms is GDmsFTP, Configuration );
				Dms.Remote.FileCompression = (TYP_ZIP == 10 ? GDmsCommon.Compression.ZIP_NoPassword : GDmsCommon.Compression.No );
				Dms.Remote.DownloadMaxSize = TestDownloadBytesLength;

				MyLog( context.Log, "        - CanOverWrite : " + Dms.Local.CanOverWrite.ToString() );
				MyLog( context.Log, "        - Site : " + Dms.Local.Site );
				MyLog( context.Log, "        - Path : " + Dms.Local.Path );
				MyLog( context.Log, "        - File : " + Dms.Local.File );
				MyLog( context.Log, "        - File compression : " + Dms.Remote.FileCompression.ToString() );
				MyLog( context.Log, "        - User : " + Dms.Remote.User );
				// The password secret is never written to the log; only a masked placeholder is.
				MyLog( context.Log, "    - PasswordSecret : ***" );
				MyLog( context.Log, "        - Site : " + Dms.Remote.Site );
				MyLog( context.Log, "        - Disk : " + Dms.Remote.Disk );
				MyLog( context.Log, "        - Path : " + Dms.Remote.Path );
				MyLog( context.Log, "        - File : " + Dms.Remote.File );
				MyLog( context.Log, "        - FileExtension : " + Dms.Remote.FileExtension );
				MyLog( context.Log, "        - DownloadMaxSize : " + Dms.Remote.DownloadMaxSize.ToString() );
				MyLog( context.Log, "        - ID : " + Dms.Remote.ID );
				MyLog( context.Log, "........ [START DOWNLOAD]" );
				try
				{
					// If the first Download throws, it is retried once with FileExtension cleared.
					// If the retry also fails and the first error was a plain System.Exception,
					// both messages are combined as "(1) first (2) second". For any other
					// exception type, the first exception is rethrown and the second is dropped.
					Dms.Download();
				}
				catch( Exception ex )
				{
					try
					{
						if ( !String.IsNullOrWhiteSpace( StrError ))
							StrError = "(1) " + StrError + " (2) " ;
						Dms.Remote.FileExtension = "";
						Dms.Download();
					}
					catch( Exception ex2 )
					{
						if ( ex.GetType() == typeof( Exception ) )
							throw new Exception( "(1) " + ex.Message + " (2) " + ex2.Message  );
						else
							throw ex;
					}
				}
				// Download returning without an exception is not enough; the local file must
				// exist. On success, TYP_ZIP is written back into fileinfo.typ_zip for later
				// steps.
				if (File.Exists(LocalTempFileAndPath))
				{
					MyLog(context.Log, "         - Download OK local file exists [" + LocalTempFileAndPath + "]" );
					fileinfo.typ_zip = TYP_ZIP.Value;
					CanContinue = true;
				}
				else
				{
					MyLog(context.Log, "         - Download ERROR local file dont exists [" + LocalTempFileAndPath + "]" );
					CanContinue = false;
				}
			}
			catch( Exception ex )
			{
			    // When CanThrowException is false, the message stays in StrError and the method
			    // returns false.
			    StrError = ex.Message;
			    MyLog(context.Log, "         - Exception [ " + ex.Message + " ]" );
                if( ex is GException) MyLog(context.Log, "                    Long message : " + (ex as GException).LongMessage );
                CanContinue = false;

				if (CanThrowException)
				{
					throw ex;
				}
			}
			finally
			{
				// The finally block runs on both the false result and the rethrow, removing any
				// partial temporary file. On success the file is kept, and the caller owns it from
				// then on.
				if( !CanContinue )
				{
					File.Delete( LocalTempFileAndPath );
				}
			}
			return CanContinue;
		}


		private bool AlternativeDMSDownload(GServerContext context, GDatabase Database, GString ID_DMS_ALT, GInt16 TYP_ZIP_ALTERN, bool CanThrowException, ref GEleFileInfo fileinfo, ref string LocalTempFileAndPath, ref string LocalTempFile, ref string LocalTempPath, out string StrError)
		{
			// This is the same timing wrapper as the primary download, under the
			// "ELE.DOWNLOAD.SECONDARY" name.
			using (GetEleActionTimer("ELE.DOWNLOAD.SECONDARY"))
			{
				return _AlternativeDMSDownload(context, Database, ID_DMS_ALT, TYP_ZIP_ALTERN, CanThrowException, ref fileinfo, ref LocalTempFileAndPath, ref LocalTempFile, ref LocalTempPath, out StrError);
			}
		}

		/// <summary>
		/// Runs guarded stages in order: lookup, server activity, disk activity, object creation,
		/// then download. Each stage runs only while canContinue is true, and a failing stage sets
		/// StrError to its own label or message.
		/// </summary>
		private bool _AlternativeDMSDownload (GServerContext context, GDatabase Database, GString ID_DMS_ALT, GInt16 TYP_ZIP_ALTERN, bool CanThrowException, ref GEleFileInfo fileinfo, ref string LocalTempFileAndPath, ref string LocalTempFile, ref string LocalTempPath, out string StrError)
		{
			StrError = null;
			bool canContinue = true;
			bool success = false;

			GDmsMain FTP_Alt = null;
			// The sized initial values are always replaced, because each variable is passed as an
			// out argument to GetAlternativeSerDis.
			GString altFyzJmenoServeru = new GString((ushort)100);
			GString altJmenoDisku = new GString((ushort)100);
			GInt16 altTypServeru = new GInt16();
			GString altPristupovyRetezec = new GString((ushort)254);
			GString altJmenoServeru = new GString((ushort)254);
			GString altFyzJmenoDisku = new GString((ushort)254);
			GInt16 altAktivitaServeru = new GInt16();
			GInt16 altTypZipu = new GInt16();
			GString altCestaNaDisku = new GString((ushort)254);
			GString altTypPadu = new GString((ushort)3);
			GString altServerPasswordSecret = new GString((ushort)100);
			GString altDiskPasswordSecret = new GString((ushort)100);
			GInt16 diskAktivita = new GInt16();
			StrError = "";
			// *******************************
			// Volani metody GetAlternativeSerDisk, nechal jsem tam true/false protoze se dozvidets, co bylo spatne :)
			// *******************************
			if( canContinue )
			{
				MyLog(context.Log, "GEle.AlternativeDownload - Calling GetAlternativeSerDis" );
				// The fileinfo assignments below run whatever flag is returned, and because
				// fileinfo is passed by ref, the caller sees the alternative connection data
				// afterwards.
				canContinue = GetAlternativeSerDis( context, Database, fileinfo.server_name, fileinfo.disk_name, false, out altFyzJmenoServeru, out altJmenoDisku, out altTypServeru, out altPristupovyRetezec, out altJmenoServeru, out altFyzJmenoDisku, out altAktivitaServeru, out altTypZipu, out altCestaNaDisku, out altTypPadu, out altServerPasswordSecret, out altDiskPasswordSecret, out diskAktivita );
				fileinfo.typ_srv = (GInt32) altTypServeru;
				fileinfo.ldb = altPristupovyRetezec;
				fileinfo.PasswordSecret = GetEleServerPasswordSecret( fileinfo.server_name, false );
				fileinfo.server_name_fyz = altFyzJmenoDisku;
				fileinfo.typ_zip = altTypZipu;
				fileinfo.disk_name_fyz = altCestaNaDisku;
				if( !canContinue ) StrError = "Select - WFLSSEZ/WFLSDIZ";
			}
			// *******************************
			// aktivita
			// *******************************
			if( canContinue )
			{
				MyLog(context.Log, "GEle.AlternativeDownload - Check server activity" );
				// A server activity of 900 stops the method with StrError "Check - server
				// activity"; any other value lets it continue.
				if( altAktivitaServeru.Value != 900 )
				{
					MyLog(context.Log, "      - aktivita is not 900 - can continue" );
					canContinue = true;
				}
				else
				{
					MyLog(context.Log, "      - aktivita is 900 - CANNOT continue" );
					canContinue = false;
				}
				if( !canContinue ) StrError = "Check - server activity";
			}

			if( canContinue )
			{
				MyLog(context.Log, "GEle.AlternativeDownload - Check disk activity" );
				// The same rule applies to the disk: a value of 900 stops with "Check - disk
				// activity".
				if( diskAktivita.Value != 900 )
				{
					MyLog(context.Log, "      - aktivita is not 900 - can continue" );
					canContinue = true;
				}
				else
				{
					MyLog(context.Log, "      - aktivita is 900 - CANNOT continue" );
					canContinue = false;
				}
				if( !canContinue ) StrError = "Check - disk activity";
			}

			if( canContinue )
			{
				// *******************************
				// Create DMS object
				// *******************************
				try
				{
					// Parameters are loaded by the original server and disk names in fileinfo,
					// while the object type comes from typ_srv, which was just set from the
					// alternative lookup.
					GEleAdvParams Params = GEleAdvParamsSupport.LoadDataBySerAndDisk( context, fileinfo.server_name, fileinfo.disk_name );
					FTP_Alt = GDmsCommon.CreateDmsObjectNum(fileinfo.typ_srv.Value, context.Log, GEleCom.CanUseNETFtp(Configuration), Params, GEleCom.IsExternalConnect(context) );
					if (FTP_Alt == null)
					{
						throw new GException(24200161);
					}
				}
				catch( Exception ex )
				{
					// For a GException, StrError takes LongMessage instead of Message; either way,
					// canContinue false skips the download stage.
					canContinue = false;
					StrError = ex.Message;
				    if( ex is GException) {
						MyLog(context.Log, "                    Long message : " + (ex as GException).LongMessage );
						StrError = (ex as GException).LongMessage;
						}
				    MyLog(context.Log, "GEle.AlternativeDownload - exception while creating DMS object [" + StrError + "]" );
					if (CanThrowException)
					{
						throw ex;
					}
				}
			}

			if( canContinue )
			{
				// *******************************
				// Stahneme
				// *******************************
				try
				{
					MyLog(context.Log, "GEle.AlternativeDownload - GetTempFileName" );
					LocalTempFileAndPath = GetTempFile(context);
					MyLog(context.Log, "           Temp File : "  + LocalTempFileAndPath );
					// IsAlternative is true here, while the primary and directory paths set it to
					// false.
					FTP_Alt.Remote.IsAlternative = true;
					LocalTempFile = Path.GetFileName(LocalTempFileAndPath);
					LocalTempPath = Path.GetDirectoryName(LocalTempFileAndPath);
					// We don't want duplicated temporary files if the operation is repeated
					FTP_Alt.Local.CanOverWrite = true;
					FTP_Alt.Local.Site = "";
					FTP_Alt.Local.Path = LocalTempPath;
					FTP_Alt.Local.File = LocalTempFile;
					FTP_Alt.Remote.User = GEleCom.decodeF51((string) fileinfo.ldb);

					FTP_Alt.Remote.PasswordSecret = fileinfo.PasswordSecret;
					FTP_Alt.Remote.Site = ((string) fileinfo.server_name_fyz).Trim();
					FTP_Alt.Remote.Disk = ((string) fileinfo.disk_name_fyz).Trim();
					FTP_Alt.Remote.Path = ((string) fileinfo.path_name).Trim();
					FTP_Alt.Remote.File = ((string) fileinfo.ixs_ulo).Trim();
					FTP_Alt.Remote.FileExtension = fileinfo.soubor_pri.Value.TrimEnd();
					FTP_Alt.Remote.DownloadMaxSize = TestDownloadBytesLength;

					// The ID is always ID_DMS_ALT; unlike the primary path, there is no fallback
					// to fileinfo.id_dms.
					FTP_Alt.Remote.ID = ID_DMS_ALT;
					FTP_Alt.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode( FTP_Alt is GDmsNetFTP || FTP_Alt is GDmsFTP, Configuration );
					MyLog(context.Log, "    - CanOverWrite : " + FTP_Alt.Local.CanOverWrite.ToString() );
					MyLog(context.Log, "    - Site : " + FTP_Alt.Local.Site );
					MyLog(context.Log, "    - Path : " + FTP_Alt.Local.Path );
					MyLog(context.Log, "    - File : " + FTP_Alt.Local.File );
					MyLog(context.Log, "    - User : " + FTP_Alt.Remote.User );
					MyLog(context.Log, "    - PasswordSecret : ***" );
					MyLog(context.Log, "    - Site : " + FTP_Alt.Remote.Site );
					MyLog(context.Log, "    - Disk : " + FTP_Alt.Remote.Disk );
					MyLog(context.Log, "    - Path : " + FTP_Alt.Remote.Path );
					MyLog(context.Log, "    - File : " + FTP_Alt.Remote.File );
					MyLog(context.Log, "    - FileExtension : " + FTP_Alt.Remote.FileExtension );
					MyLog(context.Log, "    - DownloadMaxSize : " + FTP_Alt.Remote.DownloadMaxSize.ToString() );
					MyLog(context.Log, "    - ID : " + FTP_Alt.Remote.ID );
					// Compression follows the TYP_ZIP_ALTERN parameter, not the altTypZipu value
					// stored into fileinfo.typ_zip above.
					if( TYP_ZIP_ALTERN == 10 )
					{
						MyLog(context.Log, "    - FileCompression = GDmsCommon.Compression.ZIP_NoPassword" );
						FTP_Alt.Remote.FileCompression = GDmsCommon.Compression.ZIP_NoPassword;
					}
					else
					{
						MyLog(context.Log, "    - FileCompression = GDmsCommon.Compression.No" );
						FTP_Alt.Remote.FileCompression = GDmsCommon.Compression.No;
					}
					MyLog(context.Log, "GEle.AlternativeDownload - - Dms.Download" );
					try
					{
						// This uses the same single retry with an empty extension and the same
						// rule for choosing the exception as the primary download.
						FTP_Alt.Download();
					}
					catch( Exception ex )
					{
						try
						{
							if ( !String.IsNullOrWhiteSpace( StrError ))
								StrError = "(1) " + StrError + " (2) " ;
							FTP_Alt.Remote.FileExtension = "";
							FTP_Alt.Download();
						}
						catch( Exception ex2 )
						{
							if ( ex.GetType() == typeof( Exception ) )
								throw new Exception( "(1) " + ex.Message + " (2) " + ex2.Message  );
							else
								throw ex;
						}
					}
					// As in the primary path, success requires the local file to exist after
					// Download.
					if ( !File.Exists(LocalTempFileAndPath))
					{
						success = false;
						MyLog(context.Log, "     - ERROR - downloaded file not exists [ " + LocalTempFileAndPath + " ]" );
					}
					else
					{
						success = true;
						MyLog(context.Log, "    - downloaded file exists [ " + LocalTempFileAndPath + " ]" );
					}
				}
				catch( Exception ex )
				{
					success = false;
					StrError = ex.Message;
					MyLog(context.Log, "GEle.AlternativeDownload -  [" + ex.Message + "]" );
					if( ex is GException) MyLog(context.Log, "                    Long message : " + (ex as GException).LongMessage );
					if (CanThrowException)
					{
						throw ex;
					}
				}
				finally
				{
					// Only a failure inside the download stage reaches this cleanup; earlier stage
					// failures skip the whole block.
					if( !success )
					{
						File.Delete( LocalTempFileAndPath );
					}
				}
			}
			// The result is true only when every stage passed and the file exists.
			return (canContinue & success);
		}

		/// <summary>
		/// Uses a freshly created GServerContext, so log lines go to that new context and not to
		/// one supplied by a caller. The file is downloaded first and then opened read-only as a
		/// GTempFileStream.
		/// </summary>
		private Stream DownloadIxsUloLocal(GDatabase Database, GString IxsUlo, bool doCheckOut )
		{
			String TempFile = null;

			var context = new GServerContext();
			MyLog(context.Log, "GEle.DownloadIxsUloLocal");
			MyLog(context.Log, "Calling  - DownloadIxsUloToFile");
			TempFile = DownloadIxsUloToFile(Database, context, IxsUlo, doCheckOut);

			MyLog(context.Log, "FileToStream [ " + TempFile + " ]" );

			// plugin doesn't need "cleanup", GTempFileStream implements IDisposable and will delete the file from OS temp folder
			return new GTempFileStream( TempFile, FileMode.Open, FileAccess.Read);
		}

		public string DownloadIxsUloToFile(GDatabase Database, GServerContext context, GString IxsUlo, bool doCheckOut)
		{
			// Times the whole download under "ELE.DOWNLOAD" and returns the local temporary file
			// path from _DownloadIxsUloToFile, passing false as its last argument.
			using (GetEleActionTimer("ELE.DOWNLOAD"))
			{
				return _DownloadIxsUloToFile(Database, context, IxsUlo, doCheckOut, false);
			}
		}
#endregion
	}
}
