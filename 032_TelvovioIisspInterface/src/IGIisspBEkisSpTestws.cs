/*
 * Declares a contract bound to Telvovio.Iissp.Server.GEkisSpTestws, using types from
 * Interface.Test. SetConfig takes a WsConfiguration. Execute is void, and IdVolani, VstupniXml and
 * VystupniXml are getters.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Iissp.Interface.Test;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEkisSpTestws" )]
	public interface IGIisspBEkisSpTestws : IGAppLogic, IGObject
	{
		DataTestovaciType DataTestovaci { get; }
		DataTestovaciOdpovedType DataTestovaciOdpoved { get; }
		GInt32 IdVolani { get; }
		string VstupniXml { get; }
		string VystupniXml { get; }
		void SetConfig( WsConfiguration wsConfig );
		/// <summary>
		/// This is the only member in this file with a setter.
		/// </summary>
		bool ElPodepsat { get; set; }
		void Execute( DataTestovaciType data, GString ico, GString senderPersonId );
		/// <summary>
		/// The envelope is passed by ref, so the caller's variable may refer to a different
		/// EnvelopeType afterwards.
		/// </summary>
		void ExecuteOnAib( ref EnvelopeType envelope );
	}

}
