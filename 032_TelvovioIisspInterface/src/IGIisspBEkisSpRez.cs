/*
 * Declares a contract bound to Telvovio.Iissp.Server.GEkisSpRez. Execute returns void, and the
 * Rezervace and RezervaceOdpoved getters expose typed values beside it. There are two GetHistory
 * overloads.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEkisSpRez" )]
	public interface IGIisspBEkisSpRez : IGIisspInterface, IGAppLogic, IGObject
	{
		RezervaceType Rezervace { get; }
		RezervaceOdpovedType RezervaceOdpoved { get; }
		void Execute( RezervaceType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs );
		void GetHistory( GInt32 idVolani );
		/// <summary>
		/// A call with only ixp uses null for id_volani_ssp. A single GInt32 argument instead
		/// selects the void overload above.
		/// </summary>
		GEkisSpRezHistDataSet.SeznamDataTable GetHistory( GString ixp, GInt32 id_volani_ssp = null );
	}
}
