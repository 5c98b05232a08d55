/*
 * Declares a contract bound to Telvovio.Iissp.Server.GEkisSpRezAkt. It has the same shape as
 * IGIisspBEkisSpRez but uses the RezervaceZmena types.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEkisSpRezAkt" )]
	public interface IGIisspBEkisSpRezAkt : IGIisspInterface, IGAppLogic, IGObject
	{
		RezervaceZmenaType RezervaceZmena { get; }
		RezervaceZmenaOdpovedType RezervaceZmenaOdpoved { get; }
		/// <summary>
		/// Compared with the sibling reservation Execute, this one adds a final rezervaceCislo
		/// parameter, which is required.
		/// </summary>
		void Execute( RezervaceZmenaType rez, GString ixsPripadu, GInt32 idDokladu, GString senderPersonId, GString ico, GString ucs, GString rezervaceCislo );
		void GetHistory( GInt32 idVolani );
		/// <summary>
		/// The GInt32 id is optional and is null when omitted.
		/// </summary>
		GEkisSpRezHistDataSet.SeznamDataTable GetHistory( GString ixp, GInt32 id_volani_ssp = null );
	}
}
