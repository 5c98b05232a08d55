/*
 * Plain message objects carry script and variable requests and their replies: a script name to
 * unload, a script to load from a file or from given text, a status with a text_chyby string, and
 * a file and variable name with a returned value. Each class takes all its values in its
 * constructor and exposes them through read-only properties, so an instance cannot change after it
 * is built.
 */
using System.Resources;
using System.Web;
using System.Web.Security;
using System.Web.Configuration;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Security.Permissions;
using System.DirectoryServices;
using Telvovio.General;
using System.Net.Mail;
using Telvovio.Support.EvaluationEngine;
using System.Collections.Concurrent;

namespace Telvovio.Support.EvaluationEngine
{
	/// <summary>
	/// Carries only the script name, fixed at construction because the property has no setter.
	/// </summary>
	public class GAdtUnLoadScriptRequest
	{
		private string _script_name = "";

		//*******************************************
		public GAdtUnLoadScriptRequest(string a_script_name)
		{
			_script_name = a_script_name;
		}
        //*******************************************
        public string script_name
        {
            get => _script_name;
        }
    }

    public class GAdtLoadScriptRequest
	{
		/// <summary>
		/// These empty-string defaults never survive: both constructors assign all three fields.
		/// </summary>
		private string _file_name = "";
		private string _script_name = "";
		private string _script_text = "";

		//*******************************************
		public GAdtLoadScriptRequest(string a_script_name, string a_file_name)
		{
			// A request built from a file name has null script_text, so a consumer can check which
			// fields are null to tell a file load from a text load.
			_script_text = null;
			_file_name = a_file_name;
			_script_name = a_script_name;
		}

		//*******************************************
		public GAdtLoadScriptRequest(string a_script_name, string a_script_text, bool a_is_script_text)
		{
			// Passing the extra bool selects this overload over the two-string one; here file_name
			// becomes null while script_text holds the given text.
			_script_text = a_script_text;
			_file_name = null;
			_script_name = a_script_name;
		}
        //*******************************************
        public string file_name
        {
            get { return _file_name; }
        }
        //*******************************************
        public string script_name
        {
            get { return _script_name; }
        }
        //*******************************************
        public string script_text
        {
            get { return _script_text; }
        }
    }

    public class GAdtLoadScriptResponse
	{
		/// <summary>
		/// Status and text_chyby come from the same constructor call, so a reply always pairs a
		/// status with its text, which may itself be null if the caller passes null.
		/// </summary>
		private bool _status;
		private string _text_chyby = "";

		//*******************************************
		public GAdtLoadScriptResponse(bool a_status, string a_text_chyby)
		{
			_status = a_status;
			_text_chyby = a_text_chyby;
		}
        //*******************************************
        public bool status
        {
            get { return _status; }
        }
        //*******************************************
        public string text_chyby
        {
            get { return _text_chyby; }
        }
    }

    public class GAdtVarReadFromSqlRequest
    {
        /// <summary>
        /// Both names are stored exactly as passed, with no check for null or empty input.
        /// </summary>
        private string _file_name = "";
        private string _var_name = "";

        //*******************************************
        public GAdtVarReadFromSqlRequest(string a_file_name, string a_var_name)
        {
            _file_name = a_file_name;
            _var_name = a_var_name;
        }

        //*******************************************
        public string file_name
        {
            get { return _file_name; }
        }

        //*******************************************
        public string var_name
        {
            get { return _var_name; }
        }
    }
    public class GAdtVarReadFromSqlResponse
    {
		/// <summary>
		/// The value is returned unchanged, including null when the constructor receives null.
		/// </summary>
		private string _var_value = "";

		//*******************************************
		public GAdtVarReadFromSqlResponse(string a_var_value)
		{
			_var_value = a_var_value;
		}

		//*******************************************
		public string var_value
		{
			get { return _var_value; }
		}
    }
}
