/*
 * Wraps FPAPI pool, clip, tag and stream calls in a connector that stores a local file as a clip
 * with string attributes, reads its content back, deletes it, and reads its creation date,
 * retention and attributes. Connect keeps the opened pool's ID in mnPoolID, and every file
 * operation fails while Connected is false, so Connect must come first. Each FPAPI call is
 * followed by FPAPI.ExceptionIfError, which turns an error into an exception. The public
 * operations catch that exception, return false, keep the message in LastError and append each
 * step to TraceString, which grows until ClearTraceStr is called.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Telvovio.Support.Dms
{
	public class GCenteraConnector : IDisposable
	{
		/// <summary>
		/// UploadFile stores Infinite and Default as their raw values -1 and -2. Custom's own value
		/// is never written; it only selects the given span.
		/// </summary>
		public enum RetentionPeriodEnum
		{
			NotDeffined = 0,
			Infinite = -1,
			Default = -2,
			Custom = 1
		}

		/// <summary>
		/// The chosen member is cast to int and passed unchanged to FPTag_BlobWrite as its write
		/// option.
		/// </summary>
		public enum StreamWriteOptionEnum
		{
			OPTION_DEFAULT_OPTIONS = 0,
			OPTION_CALCID_MASK = 15,
			OPTION_CLIENT_CALCID = 1,
			OPTION_CLIENT_CALCID_STREAMING = 2,
			OPTION_SERVER_CALCID_STREAMING = 3
		}

		/// <summary>
		/// Pool handle. Connected means the value is above zero, and -1 is written back after
		/// Disconnect and after every failed Connect or Disconnect.
		/// </summary>
		private long mnPoolID = -1;

		private string msTraceString = "";
		/// <summary>
		/// Message of the latest caught exception; successful calls never clear it.
		/// </summary>
		private string msLastError = "";


		#region Construct / Dispose

		public GCenteraConnector()
		{

		}

		public void Dispose()
		{
			if(Connected)
				Disconnect();
		}

		#endregion

		#region Public

		public bool Connected
		{
			get
			{
				return ((mnPoolID>0) ? true : false );
			}
		}

		public string TraceString
		{
			get
			{
				return msTraceString;
			}
		}

		public string LastError
		{
			get
			{
				return msLastError;
			}
		}

		#endregion

		#region Private

		private void TraceStr( string s ) { msTraceString += s; }

		private void TraceStrLn( string s ) { TraceStr( s + "\r\n" ); }

		public void ClearTraceStr() { msTraceString = ""; }

		#endregion

		#region Main public functions

		/// <summary>
		/// Returns false with LastError set on any failure, including when a pool is already open.
		/// With a non-blank name the URL gets "?name=&lt;name&gt;,secret=&lt;secret&gt;" appended,
		/// and a secret that does not exist raises a GException before any pool is opened. With a
		/// null or blank name, UrlAdr is opened unchanged.
		/// </summary>
		public bool Connect( string UrlAdr, string name, General.IPasswordSecret passwordSecret)
		{			
			try
			{
				TraceStrLn("[GCenteraConnector - Connect]");
				TraceStrLn("  - Url : " + UrlAdr );
				TraceStrLn("  - name : " + name );
				TraceStrLn("  - secret : " + passwordSecret.ToString());

				if(Connected)
					throw new Exception("Already connected");

				FPAPI.FPPool_RegisterApplication( "Telvovio connector", "1.0" );

				FPAPI.FPPool_SetGlobalOption( "openstrategy", 0 );
				FPAPI.ExceptionIfError();

				FPAPI.FPPool_SetGlobalOption( "embedding_threshold", 102400 );
				FPAPI.ExceptionIfError();

				string sUrlAndCredentials = UrlAdr;
				if(name != null && name.Trim().Length > 0)
				{					
					if (name != null && name.Trim().Length > 0)
					{
						if (!passwordSecret.Exists)
						{
							throw new General.GException(24400024, 24450026, passwordSecret.ToString());
						}
						sUrlAndCredentials += "?name=" + name + ",secret=" + passwordSecret.Secret;
					}

				}
				mnPoolID = FPAPI.FPPool_Open( sUrlAndCredentials );
				FPAPI.ExceptionIfError();

				// An ID of zero or below counts as a failure even when FPAPI reported no error,
				// since Connected would read false for it.
				if(mnPoolID <= 0)
					throw new Exception( "No pool ID" );			

				TraceStrLn("  [Connected : mnPoolID=" + mnPoolID.ToString() + "]" );

				TraceStrLn("  - Finished - no errors" );

				return true;
			}
			catch(Exception ee)
			{
				msLastError = ee.Message;
				TraceStrLn("  [EXCEPTION : " + msLastError  + "]" );

				mnPoolID = -1;
				return false;
			}
		}

		/// <summary>
		/// Calling it when not connected returns false with "Not connected" in LastError. The ID is
		/// reset to -1 whether FPPool_Close succeeds or fails.
		/// </summary>
		public bool Disconnect()
		{
			try
			{
				TraceStrLn("[GCenteraConnector - Disconnect]");

				if(!Connected)
					throw new Exception("Not connected");

				FPAPI.FPPool_Close( mnPoolID );
				FPAPI.ExceptionIfError();

				mnPoolID = -1;

				TraceStrLn("  - Finished - no errors" );

				return true;
			}
			catch(Exception ee)
			{
				msLastError = ee.Message;
				TraceStrLn("  [EXCEPTION : " + msLastError  + "]" );

				mnPoolID = -1;
				return false;
			}
		}

		public bool UploadFile( string localfile,
			string serverfile,
			RetentionPeriodEnum RetentionPeriod,
			TimeSpan CustomRetentionTimeSpan,
			Dictionary<string,string> Attributes,
			out string ServerFileID    )
		{
			return UploadFile(localfile, serverfile, StreamWriteOptionEnum.OPTION_DEFAULT_OPTIONS, RetentionPeriod,
				CustomRetentionTimeSpan, Attributes, out ServerFileID);
		}
	
		/// <summary>
		/// Returns the new clip ID in ServerFileID, which is empty on failure. The local file name
		/// must be non-blank and the file must exist; a null or blank serverfile becomes the clip
		/// name "Ginis file". Attributes with null or blank values are traced but not stored.
		/// Content and attributes go on one StoreContentObject tag under the clip's top tag, and
		/// OriginalFilename holds the file name without its directory.
		/// </summary>
		public bool UploadFile( string localfile,
			string serverfile,
			StreamWriteOptionEnum SWriteOption,
			RetentionPeriodEnum RetentionPeriod,
			TimeSpan CustomRetentionTimeSpan,
			Dictionary<string,string> Attributes,
			out string ServerFileID    )
		{
			ServerFileID = "";

			string serverfilex = serverfile;

			try
			{				
				TraceStrLn("[GCenteraConnector - UploadFile]");
				TraceStrLn("  - localfile : " + ((localfile==null) ? "<null>" : localfile ));
				TraceStrLn("  - serverfilename : " + ((serverfilex==null) ? "<null>" : serverfilex )  );
				if(localfile==null || localfile.Trim().Length==0)
					throw new Exception("Param. ["+ "localfile" + "] cannot be null or empty");
				if(!System.IO.File.Exists(localfile))
					throw new Exception("Local file not exists");
				if(serverfilex==null || serverfilex.Trim().Length==0)
					serverfilex = "Ginis file";


				if(Attributes!=null && Attributes.Count>0)
				{
					foreach(string aname in Attributes.Keys)
					{
						string avalue = Attributes[aname];
						TraceStrLn("  - attribute : ["+aname + "=" + ((avalue==null) ? "<null>" : avalue)   + "]");
					}
				}
				else
				{
					TraceStrLn("  - No attributes");
				}


				if(!Connected)
					throw new Exception("NO - connection");

				long Clp = FPAPI.FPClip_Create( mnPoolID, serverfilex );
				FPAPI.ExceptionIfError();

				// The sign is ignored because the absolute total seconds are taken: 1.5 days gives
				// 129600 and minus two hours gives 7200. A Custom span of zero stores 0, which
				// ParseRetention reads back as NotDeffined, and the 1 stored for NotDeffined reads
				// back as Custom with one second.
				long lng_CustomRetention = Convert.ToInt64( Math.Abs( CustomRetentionTimeSpan.TotalSeconds ) );
				// Only Custom uses the given span. Infinite and Default store their raw codes, and
				// any other enum value stores a retention period of 1.
				if( RetentionPeriod == RetentionPeriodEnum.Custom )
					FPAPI.FPClip_SetRetentionPeriod( Clp, lng_CustomRetention );
				else if( RetentionPeriod == RetentionPeriodEnum.Infinite || RetentionPeriod == RetentionPeriodEnum.Default )
					FPAPI.FPClip_SetRetentionPeriod( Clp, (long)RetentionPeriod );
				else
					FPAPI.FPClip_SetRetentionPeriod( Clp, 1L );
				FPAPI.ExceptionIfError();

				System.IO.FileInfo fi = new System.IO.FileInfo(localfile);
				FPAPI.FPClip_SetDescriptionAttribute( Clp, "OriginalFilename", fi.Name);
				FPAPI.ExceptionIfError();

				long SegTag = FPAPI.FPClip_GetTopTag( Clp );
				FPAPI.ExceptionIfError();

				long BlobTag = FPAPI.FPTag_Create( SegTag, "StoreContentObject" );
				FPAPI.ExceptionIfError();

				if(Attributes!=null)
				foreach(string atrname in Attributes.Keys)		//  -------------  ATTRIBUTES -----------
				{
					string attribVALUE = Attributes[atrname];
					if(attribVALUE!=null && attribVALUE.Trim().Length > 0)
					{
						FPAPI.FPTag_SetStringAttribute( BlobTag, atrname, attribVALUE );
						FPAPI.ExceptionIfError();
					}
				}

				long Blbf = FPAPI.FPStream_CreateFileForInput8( localfile, "rb", 16384L);
				FPAPI.ExceptionIfError();

				FPAPI.FPTag_BlobWrite( BlobTag, Blbf, (int)SWriteOption );
				FPAPI.ExceptionIfError();

				FPAPI.FPTag_GetBlobSize( BlobTag );
				FPAPI.ExceptionIfError();

				// The stream, the content tag and the top tag are all closed before the clip is
				// written.
				FPAPI.FPStream_Close( Blbf );
				FPAPI.ExceptionIfError();

				FPAPI.FPTag_Close( BlobTag );
				FPAPI.ExceptionIfError();

				FPAPI.FPTag_Close( SegTag );
				FPAPI.ExceptionIfError();

				// FPClip_Write fills this buffer with the clip ID that DownloadFile, DeleteFile
				// and GetFileAttributes later take as ServerFileID.
				System.Text.StringBuilder ClpArr = new System.Text.StringBuilder(5000);
				FPAPI.FPClip_Write( Clp, ClpArr );
				FPAPI.ExceptionIfError();

				ServerFileID = ClpArr.ToString();

				FPAPI.FPClip_Close( Clp );

				TraceStrLn("  - Finished - no errors" );

				return true;
			}
			catch(Exception ee)
			{
				msLastError = ee.Message;
				TraceStrLn("  [EXCEPTION : " + msLastError  + "]" );

				ServerFileID = "";
				return false;
			}
		}

		/// <summary>
		/// Returns true only if localfile exists after the copy. Both parameters must be non-blank.
		/// An existing local file fails unless CanOverwriteLocalFile is true, in which case it is
		/// opened again with mode "wb". The content read is the blob of the first tag
		/// FPClip_FetchNext returns.
		/// </summary>
		public bool DownloadFile( string localfile, string ServerFileID, bool CanOverwriteLocalFile)
		{
			try
			{
				TraceStrLn("[GCenteraConnector - DownloadFile]");
				TraceStrLn("  - localfile : " + ((localfile==null) ? "<null>" : localfile ));
				TraceStrLn("  - ServerFileID : " + ((ServerFileID==null) ? "<null>" : ServerFileID ));
				if(localfile==null || localfile.Trim().Length==0)
					throw new Exception("Param. ["+ "localfile" + "] cannot be null or empty");
				if(ServerFileID==null || ServerFileID.Trim().Length==0)
					throw new Exception("Param. ["+ "ServerFileID" + "] cannot be null or empty");
				if(System.IO.File.Exists(localfile))
				{
					if(CanOverwriteLocalFile)
						System.IO.File.Exists( localfile );	
					else
						throw new Exception("Local file already exists and overwrite is not allowed");
				}
				if(!Connected)
					throw new Exception("NO - connection");
			
				long fp = FPAPI.FPClip_Open( mnPoolID, ServerFileID, 1);
				FPAPI.ExceptionIfError();

				long tg = FPAPI.FPClip_FetchNext( fp );
				FPAPI.ExceptionIfError();

				long Blbf = FPAPI.FPStream_CreateFileForOutput8( localfile, "wb" );
				FPAPI.ExceptionIfError();

				FPAPI.FPTag_BlobRead( tg, Blbf, 0 );
				FPAPI.ExceptionIfError();

				FPAPI.FPStream_Close( Blbf );
				FPAPI.FPTag_Close( tg );
				FPAPI.FPClip_Close( fp );

				if(!System.IO.File.Exists(localfile))
					throw new Exception("Error downloading - local file not exists");

				TraceStrLn("  - Finished - no errors" );

				return true;
			}
			catch(Exception ee)
			{
				msLastError = ee.Message;
				TraceStrLn("  [EXCEPTION : " + msLastError  + "]" );

				return false;
			}
		}

		/// <summary>
		/// Fails with "Server document not exists" when FPClip_Exists is false. With auditedDelete,
		/// reasonString goes to FPClip_AuditedDelete; otherwise FPClip_Delete runs without a
		/// reason.
		/// </summary>
		public bool DeleteFile( string ServerFileID, bool auditedDelete, string reasonString)
		{
			try
			{				
				TraceStrLn("[GCenteraConnector - DeleteFile]");
				TraceStrLn("  - ServerFileID : " + ((ServerFileID==null) ? "<null>" : ServerFileID ));
				if(ServerFileID==null || ServerFileID.Trim().Length==0)
					throw new Exception("Param. ["+ "ServerFileID" + "] cannot be null or empty");
				if(!Connected)
					throw new Exception("NO - connection");
				if(!FPAPI.FPClip_Exists( mnPoolID, ServerFileID ))
					throw new Exception("Server document not exists");
				FPAPI.ExceptionIfError();

				FPAPI.FPPool_SetGlobalOption( "multicluster_delete_strategy", 2	);				
				FPAPI.ExceptionIfError();

				if( auditedDelete )
					FPAPI.FPClip_AuditedDelete( mnPoolID, ServerFileID, reasonString, 0 );
				else
					FPAPI.FPClip_Delete( mnPoolID, ServerFileID );
				FPAPI.ExceptionIfError();

				TraceStrLn("  - Finished - no errors" );
				return true;
			}
			catch(Exception ee)
			{
				msLastError = ee.Message;
				TraceStrLn("  [EXCEPTION : " + msLastError  + "]" );

				return false;
			}
		}

		/// <summary>
		/// All out values get defaults first (MinValue, NotDeffined, zero span, empty dictionary),
		/// and a false result leaves those defaults. AttributesNames must hold at least one name.
		/// Attributes are read from the first tag FPClip_FetchNext returns.
		/// </summary>
		public bool GetFileAttributes( string ServerFileID, 
			List<string> AttributesNames,
			out DateTime CreationDate,
			out RetentionPeriodEnum RPeriod,
			out TimeSpan CustomRet,
			out Dictionary<string,string> Attributes  )
		{
			Attributes = new Dictionary<string, string>();
			RPeriod = RetentionPeriodEnum.NotDeffined;
			CustomRet = TimeSpan.Zero;
			CreationDate = DateTime.MinValue;

			try
			{				
				TraceStrLn("[GCenteraConnector - GetFileAttributes]");
				TraceStrLn("  - ServerFileID : " + ((ServerFileID==null) ? "<null>" : ServerFileID )  );
				TraceStrLn("  - AttributesNames.count : " +  ((AttributesNames!=null) ? AttributesNames.Count.ToString() : "<null>")  );
				if(ServerFileID==null || ServerFileID.Trim().Length==0)
					throw new Exception("Param. ["+ "ServerFileID" + "] cannot be null or empty");
				if(AttributesNames==null || AttributesNames.Count==0)
					throw new Exception("Param. ["+ "AttributesNames" + "] cannot be null or empty");
				foreach(string anatributename in AttributesNames)
				{
					TraceStrLn("  - attribute : ["+anatributename + "]");
				}	

				if(!Connected)
					throw new Exception("NO - connection");

				long Clp = FPAPI.FPClip_Open( mnPoolID, ServerFileID, 1	);
				FPAPI.ExceptionIfError();

				int DtTmBfSize = 100;	// dont change
				System.Text.StringBuilder DtTmBf = new System.Text.StringBuilder(DtTmBfSize);
				// DtTmBfSize is overwritten through the ref parameter. The buffer keeps the capacity
				// set just above.
				FPAPI.FPClip_GetCreationDate( Clp, DtTmBf, ref DtTmBfSize );
				FPAPI.ExceptionIfError();

				try
				{
					// trace -->  ((ex_dt.Header)).  "//MOS/V-5.00GSMTY0/;2004.12.21 14:18:24 GMT"
					// zkrati datum na 2004.12.21 14:18:24
					// trace -->  retr[s2].  "2004.12.21 14:18:24"

					string sDate = DtTmBf.ToString( 0, 19 );				
					// If the text is shorter than 19 characters or has another layout, ToString or
					// ParseExact throws, and the inner catch leaves CreationDate at MinValue
					// instead of failing the call.
					CreationDate = DateTime.ParseExact( sDate, "yyyy.MM.dd HH:mm:ss", null );
					// The parsed value has Unspecified kind, which ToLocalTime treats as UTC, so
					// "2004.12.21 14:18:24" becomes that UTC instant in the machine's local time.
					CreationDate = CreationDate.ToLocalTime();
				}
				catch
				{
					CreationDate = DateTime.MinValue;
				}

				long ret = FPAPI.FPClip_GetRetentionPeriod( Clp );
				FPAPI.ExceptionIfError();

				ParseRetention( ret, out RPeriod, out CustomRet );

				long Tag = FPAPI.FPClip_FetchNext( Clp );
				FPAPI.ExceptionIfError();

				int ABufSize = 1000;
				StringBuilder ABuf = new StringBuilder(ABufSize + 2);
				// The empty catch leaves out any name whose read fails. A name repeated in
				// AttributesNames makes Add throw and is skipped, so the first value read for it
				// is kept.
				foreach(string anatri in AttributesNames)
				{
					ABuf.Clear();
					try
					{
						// The size is reset before each call because the previous call overwrote
						// it through the ref parameter.
						ABufSize = 1000;
						ABuf.EnsureCapacity(ABufSize + 2);
						FPAPI.FPTag_GetStringAttribute( Tag, anatri, ABuf, ref ABufSize );
						FPAPI.ExceptionIfError();

						Attributes.Add( anatri, ABuf.ToString() );
					}
					catch
					{
					}
				}

				FPAPI.FPTag_Close( Tag );
				FPAPI.FPClip_Close( Clp );

				TraceStrLn("  - Finished - no errors" );

				return true;
			}
			catch(Exception ee)
			{
				msLastError = ee.Message;
				TraceStrLn("  [EXCEPTION : " + msLastError  + "]" );

				ServerFileID = "";
				return false;
			}
		}

		#endregion

		#region Private functions

		/// <summary>
		/// The span is zero for -2, -1 and 0. Any other value becomes Custom with its absolute
		/// value in seconds, so 86400 gives one day and -5 gives five seconds.
		/// </summary>
		private void ParseRetention( long srcretention, out RetentionPeriodEnum RPeriod, out TimeSpan CustomRet)
		{
			if(srcretention == -2L)
			{
				RPeriod = RetentionPeriodEnum.Default;
				CustomRet = TimeSpan.Zero;
				return;
			}

			if(srcretention == -1L)
			{
				RPeriod = RetentionPeriodEnum.Infinite;
				CustomRet = TimeSpan.Zero;
				return;
			}

			if(srcretention == 0L)
			{
				RPeriod = RetentionPeriodEnum.NotDeffined;
				CustomRet = TimeSpan.Zero;
				return;
			}

			RPeriod = RetentionPeriodEnum.Custom;			
			CustomRet = TimeSpan.FromSeconds( Math.Abs( srcretention ) );
		}

		#endregion
	}
}
