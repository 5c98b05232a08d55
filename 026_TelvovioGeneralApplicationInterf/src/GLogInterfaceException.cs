using System;
using System.Runtime.Serialization;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Vyjimka na aplikaèní rozhraní
	/// </summary>
	[Serializable]
	[SecurityCritical]
	public partial class GLogInterfaceException : GException
	{
		/// <summary>
		/// Konstruktor pro deserializaci
		/// </summary>
		/// <param name="serializationInfo">Serializaèní data</param>
		/// <param name="streamingContext">Kontext streamu</param>
		protected GLogInterfaceException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
		{
		}
	}
}
