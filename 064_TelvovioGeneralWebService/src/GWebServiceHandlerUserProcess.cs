using System;
using System.IO;
using System.Web;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationClient;


namespace Telvovio.General.WebService
{
	/// <summary>
	/// the user process initialized by the GWebServiceHandler upon GWebServiceHandler.ProcessRequest is called
	/// </summary>
	public class GWebServiceHandlerUserProcess : GWebServiceUserProcess
	{
		/// <summary>
		/// the current instance
		/// </summary>
		public new static GWebServiceHandlerUserProcess Current
		{
			// One instance per request, cached in HttpContext.Items under
			// GUserProcess.SerializationName. An entry of another type is replaced. Without an
			// HttpContext every call creates and loads a new instance.
			get
			{
				GWebServiceHandlerUserProcess process = null;
				HttpContext context = HttpContext.Current;

				// try to get existing instance
				if (context != null)
				{
					process = context.Items[GUserProcess.SerializationName] as GWebServiceHandlerUserProcess;
				}

				if (process == null)
				{
					//since all of the chain's parts must exist, we can instantiate this, GWebServiceHandlerUserProcess type
					process = new GWebServiceHandlerUserProcess();
					process.LoadContext();

					//save instance in session repository
					if (context != null)
					{
						context.Items[GUserProcess.SerializationName] = process;
					}
				}

				return process;
			}
		}

		private static Assembly ThisAssembly
		{
			get
			{
				return MethodBase.GetCurrentMethod().DeclaringType.Assembly;
			}
		}

		/// <summary>
		/// initialize the instance
		/// </summary>
		public GWebServiceHandlerUserProcess()
		{
		}

		//--------- ginis user member ---------

		/// <summary>
		/// we don't have a user name in this implementation
		/// </summary>
		/// <returns></returns>
		protected override string GetGinisUser()
		{
			// This process has no user name, so any call fails with 23200100.
			throw new GException(23200100, ThisAssembly);
		}

		//--------- archive key name member ---------

		/// <summary>
		/// get the web method name as the archive key name
		/// </summary>
		/// <returns></returns>
		protected override string GetArchiveKeyName()
		{
			string keyName = string.Empty;

			try
			{
				if ((HttpContext.Current != null) && (HttpContext.Current.Request != null) && (HttpContext.Current.Request.Path != null))
				{
					// LastIndexOf returns -1 when there is no slash, so index 0 means the whole
					// path is used. For "/ws/getStatus.ashx" the key is "getStatus" before
					// ToUpperFirstLetter.
					int index = HttpContext.Current.Request.Path.LastIndexOf('/') + 1;

					if (index == 0)
					{
						keyName = HttpContext.Current.Request.Path;
					}
					else
					{
						keyName = HttpContext.Current.Request.Path.Substring(index);
					}

					// Only the last extension is removed. The check index > 0 keeps a name that
					// begins with a dot, such as ".asmx", whole.
					index = keyName.LastIndexOf('.');

					if (index > 0)
					{
						keyName = keyName.Substring(0, index);
					}
				}
			}
			catch (Exception exception)
			{
				throw new GException(23200101, ThisAssembly, exception);
			}

			return keyName.ToUpperFirstLetter();
		}
	}
}
