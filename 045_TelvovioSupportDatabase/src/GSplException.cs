using System;
using System.Reflection;
using System.Runtime.Serialization;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Exception for SPL code database errors and logical errors about dbo and dba log
	/// </summary>
	[Serializable]
	public class GSplException : GException, IGObject
	{
        private int mn_err_code;

        private int mn_sql_err;

        private int mn_isam_err;

        private string ms_txt_err;

        private string mn_lok_err;

        /// <summary>
        /// Starts as true so an exception built without error text counts as fatal; DecodeError
        /// sets it to false only when the text holds a '#'.
        /// </summary>
        private bool mbFatalError = true;

        private string msUserErrorText = "";

        private string msFatalErrorText = "";

        //*** Fatal error                            'text_error'[# 'local_error_text']

		/// <summary>
		/// Constructor to prepare exception for SPL code
		/// </summary>
        public GSplException(string sOwnerName, 
                             string sPackageName, 
                             string sProcedureName, 
                             string sVersion, 
                             GInt32 ao_err_code, 
                             GInt32 ao_sql_err, 
                             GInt32 ao_isam_err, 
                             GString ao_txt_err, 
                             GString ao_lok_err)
            : base (
                    (ao_err_code == null) ? 0 : ao_err_code.Value,
                    24200033,
                    Assembly.GetExecutingAssembly(),
                    sProcedureName,
                    (ao_err_code == null) ? 0 : ao_err_code.Value,
                    (ao_sql_err == null)  ? 0 : ao_sql_err.Value,
                    (ao_isam_err == null)  ? 0 : ao_isam_err.Value,
                    (ao_txt_err == null)  ? "" : ao_txt_err.Value,
                    (ao_lok_err == null)  ? "" : ao_lok_err.Value
                   )
		{
			// The base call above takes the .Value of each argument, while these fields keep
			// BaseValue, so the properties may differ from what the base class received.
			if( ao_err_code != null )
			{
				mn_err_code = ao_err_code.BaseValue;
			}

            if( ao_sql_err != null )
            {
                mn_sql_err = ao_sql_err.BaseValue;
            }

            if( ao_isam_err != null )
            {
                mn_isam_err = ao_isam_err.BaseValue;
            }

            // Only the error text is decoded. With a null text, FatalErrorText and UserErrorText
            // stay empty and FatalError stays true.
            if( ao_txt_err != null )
            {
                ms_txt_err = ao_txt_err.BaseValue;

                // DECODE ERR! into Fatal and User error
                DecodeError(ms_txt_err);
            }

            if( ao_lok_err != null )
    		{
    			mn_lok_err = ao_lok_err.BaseValue;
    		}
		}
		
		/// <summary>
		/// Construct the new blank instance of exception
		/// </summary>
		public GSplException() : base() 
		{		
		}
		
		/// <summary>
		/// Construct the exceptin with a defined message
		/// </summary>
		/// <param name = "message">
		/// Message to transfer as exception
		/// </param>
		public GSplException(string message) : base(message)
		{
		}
		
		/// <summary>
		/// Constructor fot the serialized object
		/// </summary>
		/// <param name = "serializationInfo">
		/// Information about serialization
		/// </param>
		/// <param name = "streamingContext">
		/// The context
		/// </param>
		protected GSplException(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext streamingContext) : base(serializationInfo, streamingContext)
		{
		}
		
		/// <summary>
		/// Constructor for an exception with inner exception
		/// </summary>
		/// <param name = "message">
		/// An error message
		/// </param>
		/// <param name = "innerException">
		/// THe nested exception
		/// </param>
		public GSplException(string message, Exception innerException) : base(message, innerException)
		{
		}

        /// <summary>
        /// Decodes the procedure internal error -- message into fatal error string, error to the log file
        /// and user error string, usualy formated manualy in the procedure and shown in the messagebox
        /// </summary>
        private void DecodeError(string atxterr)
        {
            // try to find '# user error text'
            int index = atxterr.IndexOf('#');

            // No '#' means the whole text is the fatal part and nothing is shown to the user. An
            // empty text takes this path and gives an empty fatal text.
            if (index < 0)
            {
                mbFatalError = true;
                msUserErrorText = "";
                msFatalErrorText = atxterr;
            }
            else
            {
                // This is always true here because index is not negative; the split happens at the
                // first '#' only.
                if (index >= 0)
                {
                    mbFatalError = false;

                    // Everything after the first '#' goes to the user, so later '#' characters
                    // stay in the user text. For "ERR 5 # Bad date # retry" the user text is "Bad
                    // date # retry" and the fatal text is "ERR 5".
                    msUserErrorText = atxterr.Substring(index + 1).Trim();
                    msFatalErrorText = atxterr.Substring(0, index).Trim();
                }
            }
        }


        /// <summary>
		/// Method to formate the from of error message
		/// </summary>
		/// <param name = "sOwnerName">
		/// Package owner
		/// </param>
		/// <param name = "sPackageName">
		/// Package name
		/// </param>
		/// <param name = "sProcedureName">
		/// Procedure (Method) name
		/// </param>
		/// <param name = "sVersion">
		/// Package version
		/// </param>
		/// <param name = "ao_err_code">
		/// Error hint code as is given by database procedure
		/// </param>
		/// <param name = "ao_sql_err">
		/// Sql error code
		/// </param>
		/// <param name = "ao_isam_err">
		/// Isam error hint code
		/// </param>
		/// <param name = "ao_txt_err">
		/// Error text
		/// </param>
		/// <param name = "ao_lok_err">
		/// Local error text
		/// </param>
        /// <remarks>
        /// Used to create tet error messge for the method
        /// </remarks>
		public static string PrepareMessage(string sOwnerName, string sPackageName, string sProcedureName, string sVersion, GInt32 ao_err_code, GInt32 ao_sql_err, GInt32 ao_isam_err, GString ao_txt_err, GString ao_lok_err)
		{
			// sLong holds the dotted procedure path and sShort the code list. Null marks "nothing
			// added yet", so the first part gets no leading separator.
			string sLong      = null;
			string sShort     = null;

			if( sOwnerName != null && sOwnerName.Length > 0 )
			{
				if( sLong == null )
				{
					sLong = "";
				}
				else
				{
					sLong += ".";
				}
				sLong += sOwnerName;
			}

			if( sPackageName != null && sPackageName.Length > 0 )
			{
				if( sLong == null )
				{
					sLong = "";
				}
				else
				{
					sLong += ".";
				}
				sLong += sPackageName;
			}
			
			if( sProcedureName != null && sProcedureName.Length > 0 )
			{
				if( sLong == null )
				{
					sLong = "";
				}
				else
				{
					sLong += ".";
				}
				sLong += sProcedureName;
			}
			
			// The version is not joined with a dot. For owner "dbo", package "pk", procedure "p1"
			// and version "2" the result is "dbo.pk.p1 ver. 2 ", with a trailing space.
			if( sVersion != null && sVersion.Length > 0 )
			{
				if( sLong == null )
				{
					sLong = " ver. ";
				}
				else
				{
					sLong += " ver. ";
				}
				
				sLong += sVersion + " ";
			}

			// A newline is always appended, even when every name is empty, so the codes always
			// begin on their own line.
			if( sLong == null )
			{
				sLong = "\n";
			}
			else
			{
				sLong += "\n";
			}

			// Unlike the constructor, this method also skips values whose IsNull is set, so a
			// present but null code leaves no "code :" entry.
			if( ao_err_code != null && !ao_err_code.IsNull )
			{
				if( sShort == null)
				{
					sShort = "";
				} 
				else 
				{
					sShort += " ";				
				}
				
				sShort += "code : " + ao_err_code.BaseValue.ToString();
			}
            if (ao_sql_err != null && !ao_sql_err.IsNull)
            {
                if (sShort == null)
                {
                    sShort = "";
                }
                else
                {
                    sShort += " ";
                }

                sShort += "sql: " + ao_sql_err.BaseValue.ToString();
            }
            if( ao_isam_err != null && !ao_isam_err.IsNull)
			{
				if( sShort == null)
				{
					sShort = "";
				} 
				else 
				{
					sShort += " ";				
				}
				
				sShort += "isam: " + ao_isam_err.BaseValue.ToString();
			}
			if( ao_lok_err != null && !ao_lok_err.IsNull )
			{
				if( sShort == null)
				{
					sShort = "";
				} 
				else 
				{
					sShort += " ";				
				}
				
				sShort += "lok: " + ao_lok_err.BaseValue.ToString();
			}
			if( ao_txt_err != null && !ao_txt_err.IsNull )
			{
				if( sShort == null)
				{
					sShort = "";
				} 
				else 
				{
					sShort += " ";				
				}
				
				sShort += "text: " + ao_txt_err.BaseValue.ToString();
			}

			// When no code is given, only the resource text, the path and the newline remain.
			if( sShort == null)
			{
				sShort = "";
			}
			
			// The resource text with id 21300087 is the fixed prefix of every message built here.
			string sMes = GResources.GetResourceText( 21300087 ) + sLong + sShort;

			return sMes;
		}

        public int errcode
        {
            get { return mn_err_code; }
        }

        public int sqlerr
        {
            get { return mn_sql_err; }
        }

        public int isamerr
        {
            get { return mn_isam_err; }
        }

        public string txterr
        {
            get { return ms_txt_err; }
        }

        public string lok_err
        {
            get { return mn_lok_err; }
        }

        public bool FatalError
        {
            get { return mbFatalError; }
        }

        public string UserErrorText
        {
            get { return msUserErrorText; }
        }

        public string FatalErrorText
        {
            get { return msFatalErrorText; }
        }

    }
}
