using System;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Errors of the process: the description of an error with the state of the session
	/// (GetExceptionInfo) and its record in the log (WriteToLog).
	/// </summary>
	public abstract partial class GUserProcess
	{
		private static readonly IGLogger m_oLog = GLogManager.CurrentClassLogger();
		private GLog m_oProcessLog;

		/// <summary>The client log of the process.</summary>
		public GLog Log
		{
			get { return m_oProcessLog ?? ( m_oProcessLog = new GLog() ); }
		}

		/// <summary>Writes the whole description of the error to the log.</summary>
		public void LogError( GException exception )
		{
			WriteToLog( GetExceptionInfo( exception ), true, false );
		}

		/// <summary>
		/// The cultures the application offers (the parameter Available-cultures, names separated
		/// by ';' or ','); the default cultures when the parameter is not set.
		/// </summary>
		public string[] AvailableCultures
		{
			get
			{
				string value = null;
				try
				{
					value = Configuration?.GetParameter( GApplicationCommon.AvailableCultures );
				}
				catch ( Exception )
				{
					// no configuration yet
				}

				if ( string.IsNullOrWhiteSpace( value ) )
					return GApplicationCommon.DefaultCultures;

				return value.Split( new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries )
					.Select( c => c.Trim() ).Where( c => c.Length != 0 ).ToArray();
			}
		}

		/// <summary>
		/// Description of the error with the application, configuration, login and session of the
		/// process; without them (no session yet) of the error alone. A non-fatal error is logged
		/// here (as a warning).
		/// </summary>
		public GExceptionInfo GetExceptionInfo( GException exception )
		{
			GExceptionInfo exceptionInfo = null;
			try
			{
				exceptionInfo = new GExceptionInfo( exception, ApplicationInfo, Configuration, LoginInfo, SessionInfo );
			}
			catch ( Exception )
			{
				exceptionInfo = new GExceptionInfo( exception );
			}

			if ( exceptionInfo.ContainsNonFatal )
				m_oLog.Warn( "{0}", exceptionInfo.NonFatalMessage );

			return exceptionInfo;
		}

		/// <summary>
		/// Writes the error to the log: its whole description (<paramref name="complete"/>) or its
		/// message; <paramref name="secret"/> marks the record as secret.
		/// </summary>
		public void WriteToLog( GExceptionInfo exceptionInfo, bool complete, bool secret )
		{
			if ( exceptionInfo == null )
				return;

			m_oLog.Error( secret, "{0}", complete ? exceptionInfo.CompleteMessage : exceptionInfo.Message );
		}
	}
}
