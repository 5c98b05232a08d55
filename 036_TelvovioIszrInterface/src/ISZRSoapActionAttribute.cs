using System;

namespace Telvovio.Iszr.Interface
{
	#region IszrSoapActionAttribute

	/// <summary>
	/// Pro potřeby ISZR vytvoření vlastního attributu i když je obecně sealed, nemůže být aplikován na isszEnvelope a isszBody ve třídách schematu!
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ISZRSoapActionAttribute : Telvovio.General.SoapActionAttribute
	{
		#region Constructor

		/// <summary>
		/// Passes the SOAP action text unchanged to the base attribute; it can only be applied to
		/// classes.
		/// </summary>
		public ISZRSoapActionAttribute(string soapAction)
			: base(soapAction)
		{ }

		#endregion
	}

	#endregion
}
