/*
 * Adapts the GDmsMain document-store hooks to a GHCAPClient back end, for upload, download, delete
 * and word search. Connect and disconnect only flip Remote.Connected, and upload, download and
 * delete each throw unless that flag is set. Those three derive the same remote file name from
 * Remote.File, FileCompression, FileExtension and FileNamePrefix, and the same folder from Disk
 * and Path. Each call creates its own GHCAPClient, so no client state carries between operations.
 * Search supports only the ContainWords mode and writes its rows into the shared moSearch object.
 */
using System;

using System.Web ;
using System.IO ;

using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Support.Dms
{
	/// <summary>
	/// GDmsHCAP
	/// </summary>
	public class GDmsHCAP: GDmsMain, IGObject
	{
		#region constructor

		/// <summary>
		/// GDmsHCAP constructor
		/// </summary>
		/// <param name="LogEngine"></param>
		public GDmsHCAP(IGLogEngine LogEngine):base(LogEngine)
		{
			GDmsCommon.TraceOutLn(base.moLogEngine, "GDmsHCAP - constructor");
		}
		#endregion constructor

		/// <summary>
		/// VirtualConnect
		/// </summary>
		protected override void VirtualConnect()
		{
			// No remote session is opened; setting the flag is the whole connect step, and it is
			// what the upload, download and delete guards test.
			GDmsCommon.TraceOutLn(base.moLogEngine, "GDmsHCAP.VirtualConnect - not implemented");
			base.Remote.Connected = true ;
		}

		/// <summary>
		/// VirtualDisconnect
		/// </summary>
		protected override void VirtualDisconnect()
		{

			GDmsCommon.TraceOutLn(base.moLogEngine, "GDmsHCAP.VirtualDisconnect - not implemented");
			// Once the flag is cleared, upload, download and delete throw until VirtualConnect
			// runs again.
			base.Remote.Connected = false ;
		}

        /// <summary>
        /// VirtualUpload
        /// </summary>
        protected override void VirtualUpload()
        {
            GDmsCommon.TraceOutLn(base.moLogEngine, "GDmsHCAP.VirtualUpload");
            string aFileNamePrefix = "";

            // Guard: without a prior Connect the call ends here with a plain System.Exception and
            // no remote call is made.
            if (base.Remote.Connected == false)
            {
                GDmsCommon.TraceOutLn(base.moLogEngine, " - object not connected - call Connect method first");
                throw new System.Exception(" - object not connected - call Connect method first");
            }

            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Server       - " + base.moRemote.Site);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Disk         - " + base.moRemote.Disk);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Path         - " + base.moRemote.Path);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.File         - " + base.moRemote.File);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.User         - " + base.moRemote.User);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Pass         - " + base.moRemote.PasswordSecret.ToString());
            GDmsCommon.TraceOutLn(base.moLogEngine, "Local.LocalFileName - " + base.moLocal.LocalFileName);

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [prepare remote file name]");

            // The name is cut to its first 12 characters before any extension is added, so the
            // final name can be longer than 12. For example, "REPORTFILE01.ZIP" (16 chars) becomes
            // "REPORTFILE01". With ZIP_NoPassword and extension "zip" it becomes
            // "REPORTFILE01.zip", and with FileNamePrefix "A_" it becomes "A_REPORTFILE01.zip".
            if (base.Remote.File.Length > 12)
            {
                aFileNamePrefix = base.Remote.File.Substring(0, 12); //nezmenitelne 8.3
            }
            else
            {
                aFileNamePrefix = base.Remote.File; //nezmenitelne 8.3
            }

            // The extension is appended only for ZIP_NoPassword, only when it is not blank, and
            // only when the name does not already end with it. The EndsWith test is
            // case-sensitive. Trim is used only for the blank test; the untrimmed extension is
            // what gets appended.
            if (base.Remote.FileCompression == GDmsCommon.Compression.ZIP_NoPassword
                && base.Remote.FileExtension != null
                && base.Remote.FileExtension.Trim().Length > 0
                && aFileNamePrefix.EndsWith("." + base.Remote.FileExtension) == false)
            {
                aFileNamePrefix = aFileNamePrefix + "." + base.Remote.FileExtension;
            }

            // The prefix is prepended in the same way on upload, download and delete, so all
            // three address the same remote name.
            aFileNamePrefix = base.Remote.FileNamePrefix + aFileNamePrefix;

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [remote file name is : " + aFileNamePrefix + "]");

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [Calling new GHCAPClient]");
            string responseString = "";
            string errorS
            ,
            bodyWWWAuthS;

            // A new client is built for every operation, with null as its second argument.
            GHCAPClient aHCAP = new GHCAPClient(base.moLogEngine, null);

            // The remote folder is Disk and Path joined by one slash. For example, Disk "D1" and
            // Path "docs/in" give "D1/docs/in".
            string path = base.moRemote.Disk + "/" + base.moRemote.Path;

            // Any exception from MkDir is only traced, so the upload below is attempted whatever
            // happened to the directory call.
            try
            {
                GDmsCommon.TraceOutLn(base.moLogEngine, "    [Calling MkDir]");
                aHCAP.MkDir(base.moRemote.Site,
                     path,
                     base.moRemote.User,
                     base.moRemote.PasswordSecret);
            }
            catch (Exception loExc)
            {
                GDmsCommon.TraceOutLn(base.moLogEngine, "     - create directory exception : " + loExc.Message);
            }

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [Calling UpoadFile]");
            DateTime loProcStart;
            TimeSpan loPocTime;

            // Wall-clock timing; the measured span is used only in the trace line below.
            loProcStart = DateTime.Now;
            // Sends the local file to the folder and derived name built above. Exceptions from
            // this call are not caught here and reach the caller.
            aHCAP.UpoadFile(base.moRemote.Site,
                 path,
                 aFileNamePrefix,
                 base.moRemote.User,
                 base.moRemote.PasswordSecret,
                 base.moLocal.LocalFileName,
                 out responseString,
                 out errorS,
                 out bodyWWWAuthS);
            loPocTime = DateTime.Now - loProcStart;

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [Upload time :" + loPocTime.ToString() + "]");
        }

		/// <summary>
		/// VirtualDownload
		/// </summary>
		protected override void VirtualDownload()
		{
			GDmsCommon.TraceOutLn(base.moLogEngine, "GDmsHCAP.VirtualDownload");
			string aFileNamePrefix = "";

			// Same connection guard as upload: this throws before any name is built or any client
			// is created.
			if (base.Remote.Connected == false) 
			{
				GDmsCommon.TraceOutLn(base.moLogEngine, " - object not connected - call Connect method first");
				throw new System.Exception(" - object not connected - call Connect method first");
			}

            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Server       - " + base.moRemote.Site);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Disk         - " + base.moRemote.Disk);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Path         - " + base.moRemote.Path);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.File         - " + base.moRemote.File);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.User         - " + base.moRemote.User);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Pass         - " + base.moRemote.PasswordSecret.ToString());
            GDmsCommon.TraceOutLn(base.moLogEngine, "Local.LocalFileName - " + base.moLocal.LocalFileName);

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [prepare remote file name]");

            // The name rule must stay the same as in upload, including the prefix, or downloads
            // will miss files that upload stored.
            if (base.Remote.File.Length > 12)
            {
                aFileNamePrefix = base.Remote.File.Substring(0, 12); //nezmenitelne 8.3
            }
            else
            {
                aFileNamePrefix = base.Remote.File; //nezmenitelne 8.3
            }

            if (base.Remote.FileCompression == GDmsCommon.Compression.ZIP_NoPassword
                && base.Remote.FileExtension != null
                && base.Remote.FileExtension.Trim().Length > 0
                && aFileNamePrefix.EndsWith("." + base.Remote.FileExtension) == false)
            {
                aFileNamePrefix = aFileNamePrefix + "." + base.Remote.FileExtension;
            }

            aFileNamePrefix = base.Remote.FileNamePrefix + aFileNamePrefix;

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [remote file name is : " + aFileNamePrefix + "]");

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [Calling GDmsHCAPStatic.DovnloadFile");

            GHCAPClient aHCAP = new GHCAPClient(base.moLogEngine, null);

            string path = base.moRemote.Disk + "/" + base.moRemote.Path;
            DateTime loProcStart;
            TimeSpan loPocTime;

            loProcStart = DateTime.Now;
            // Writes the remote file into Local.LocalFileName. Nothing here catches failures, so
            // they propagate to the caller.
            aHCAP.DownloadToFile(base.moRemote.Site,
                path,
                aFileNamePrefix,
                base.moRemote.User,
                base.moRemote.PasswordSecret,
                base.moLocal.LocalFileName);
            loPocTime = DateTime.Now - loProcStart;
            GDmsCommon.TraceOutLn(base.moLogEngine, "    [Download time :" + loPocTime.ToString() + "]");
        }

        /// <summary>
        /// VirtualDelete
        /// </summary>
        protected override void VirtualDelete()
        {
            GDmsCommon.TraceOutLn(base.moLogEngine, "GDmsHCAP.VirtualDelete");
            string aFileNamePrefix = "";

            if (base.Remote.Connected == false)
            {
                GDmsCommon.TraceOutLn(base.moLogEngine, " - object not connected - call Connect method first");
                throw new System.Exception(" - object not connected - call Connect method first");
            }

            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Server       - " + base.moRemote.Site);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Disk         - " + base.moRemote.Disk);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.Path         - " + base.moRemote.Path);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.File         - " + base.moRemote.File);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.User         - " + base.moRemote.User);
            GDmsCommon.TraceOutLn(base.moLogEngine, "Remote.PassSecret   - " + base.moRemote.PasswordSecret.ToString());
            GDmsCommon.TraceOutLn(base.moLogEngine, "Local.LocalFileName - " + base.moLocal.LocalFileName);

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [prepare remote file name]");
            if (base.Remote.File.Length > 12)
            {
                aFileNamePrefix = base.Remote.File.Substring(0, 12); //nezmenitelne 8.3
            }
            else
            {
                aFileNamePrefix = base.Remote.File; //nezmenitelne 8.3
            }

            if (base.Remote.FileCompression == GDmsCommon.Compression.ZIP_NoPassword
                && base.Remote.FileExtension != null
                && base.Remote.FileExtension.Trim().Length > 0
                && aFileNamePrefix.EndsWith("." + base.Remote.FileExtension) == false)
            {
                aFileNamePrefix = aFileNamePrefix + "." + base.Remote.FileExtension;
            }

            aFileNamePrefix = base.Remote.FileNamePrefix + aFileNamePrefix;

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [remote file name is : " + aFileNamePrefix + "]");

            GDmsCommon.TraceOutLn(base.moLogEngine, "    [Calling GDmsHCAPStatic.DeleteServerFileIfExists");
            GHCAPClient aHCAP = new GHCAPClient(base.moLogEngine, null);

            string path = base.moRemote.Disk + "/" + base.moRemote.Path;

            // Deletes the derived name in the derived folder. As with download, exceptions are
            // left to the caller.
            aHCAP.Delete(base.moRemote.Site,
                path,
                aFileNamePrefix,
                base.moRemote.User,
                base.moRemote.PasswordSecret);
        }

        /// <summary>
        /// VirtualSearch
        /// </summary>
        protected override void VirtualSearch()
		{
			GDmsCommon.TraceOutLn(base.moLogEngine, "GDmsHCAP.VirtualSearch");

			// Only ContainWords runs a query. Any other mode is traced and leaves
			// moSearch.SearchResult unchanged.
			if (base.moSearch.Searchby == GSearch.SearchBy.ContainWords) 
			{
				// Remote.IsAlternative chooses which of the configured search-engine settings are
				// read for URL, user and password.
				string searchUrl        = base.moEleAdvParams.SearchEngineURL(base.Remote.IsAlternative);
				string searchUser       = base.moEleAdvParams.SearchEngineUser(base.Remote.IsAlternative);
				string searchPass       = base.moEleAdvParams.SearchEnginePassword(base.Remote.IsAlternative);

				GHCAPClient aHCAP = new GHCAPClient(base.moLogEngine, null);
				string path = base.moRemote.Disk + "/" + base.moRemote.Path;

				GDmsCommon.TraceOutLn(base.moLogEngine, "                 - searchUrl : " + searchUrl);
				GDmsCommon.TraceOutLn(base.moLogEngine, "                 - searchUser : " + searchUser);
				GDmsCommon.TraceOutLn(base.moLogEngine, "                 - searchPass.len : " + searchPass.Length.ToString());
				GDmsCommon.TraceOutLn(base.moLogEngine, "                 - path : " + path);

                // Throws when neither a search-engine password nor an existing remote secret is
                // available. The cast requires PasswordSecret to implement IExistable, otherwise
                // it fails with an InvalidCastException.
                if (searchPass.Trim().Length == 0 && ((IExistable)base.moRemote.PasswordSecret).Exists == false)
                {
                    throw new GException(24400023, 24450025, new object[] { base.moRemote.PasswordSecret.ToString() });
                }

				// Each search-engine setting that is blank falls back to a value from the search
				// or remote object: WebName for the URL, Remote.User for the user, and the secret
				// for the password. Disk is passed as the location the search is restricted to.
				base.moSearch.SearchResult = aHCAP.Search(
					((searchUrl.Trim().Length > 0)?searchUrl:base.moSearch.WebName), 
					base.moSearch.Containt,
					(searchUser.Trim().Length > 0)?searchUser:base.moRemote.User, 
					(searchPass.Trim().Length > 0)?searchPass:base.moRemote.PasswordSecret.Secret, 
					base.moRemote.Disk,
					base.moSearch.SearchLimit);

				GDmsCommon.TraceOutLn(base.moLogEngine, "          - found : " + base.moSearch.SearchResult.Rows.Count.ToString() + " rows.");
			}
			else
			{
				GDmsCommon.TraceOutLn(base.moLogEngine, "          - Search by [" + base.moSearch.Searchby.ToString() + "] not supported, use (GSearch.SearchBy.ContainWords)");
			}
		}
    }
}
