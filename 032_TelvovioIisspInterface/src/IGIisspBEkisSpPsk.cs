/*
 * Declares a contract bound to Telvovio.Iissp.Server.GEkisSpPsk that also inherits
 * IGIisspInterface. Execute comes in two void overloads. GetHistory returns nothing, while
 * GetHistorySez returns a history table.
 */
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEkisSpPsk" )]
	public interface IGIisspBEkisSpPsk : IGIisspInterface, IGAppLogic, IGObject
	{
		PreuctovaniSkutecnostiType Psk { get; }
		PreuctovaniSkutecnostiOdpovedType PskOdpoved { get; }
		/// <summary>
		/// This overload takes a typed PreuctovaniSkutecnostiType. The next one takes the same data
		/// as a raw XmlNode, together with the same sender, ico and ucs.
		/// </summary>
		void Execute( PreuctovaniSkutecnostiType psk, GString senderPersonId, GString ico, GString ucs );
		void Execute( XmlNode psk, GString senderPersonId, GString ico, GString ucs );
		void GetHistory( GInt32 idVolani );
		/// <summary>
		/// This method takes two keys and returns a table, unlike the void GetHistory.
		/// </summary>
		GEkisSpPskHistDataSet.SeznamDataTable GetHistorySez( GInt32 id_volani_ssp, GString id_ext );
	}
}
