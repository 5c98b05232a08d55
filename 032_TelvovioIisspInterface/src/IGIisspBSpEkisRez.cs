/*
 * Declares a contract bound to Telvovio.Iissp.Server.GSpEkisRez. Execute has the same parameter
 * shape as IGIisspBEkisSpRez but takes a RezervaceDotazType.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GSpEkisRez" )]
	public interface IGIisspBSpEkisRez : IGIisspInterface, IGAppLogic, IGObject
	{
		RezervaceDotazType RezervaceDotaz { get; }
		RezervaceVypisType RezervaceVypis { get; }
		void Execute( RezervaceDotazType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs );
		void GetHistory( GInt32 idVolani );
		/// <summary>
		/// This overload returns the GEkisSpRezHistDataSet table type, the same one the Ekis
		/// reservation contracts use. Omitting id_volani_ssp passes null.
		/// </summary>
		GEkisSpRezHistDataSet.SeznamDataTable GetHistory( GString ixp, GInt32 id_volani_ssp = null );
	}
}
