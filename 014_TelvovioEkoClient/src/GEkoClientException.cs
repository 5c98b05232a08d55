/*
 * Declares a serializable partial exception type derived from GException, with the protected
 * constructor that the runtime calls to rebuild it during deserialization.
 */
using System;
using System.Windows.Forms;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Client
{
	[Serializable]
	public partial class GEkoClientException : GException
	{
		#region Constructors

		/// <summary>
		/// Passes info and context unchanged to the GException deserialization constructor and does
		/// nothing else.
		/// </summary>
		protected GEkoClientException (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
        {

		}

		#endregion
	}
}
