/*
 * Declares a contract bound through ActivatedObject to Telvovio.Iissp.Server.GEdsSmvs. Most Eds
 * call methods take ico and ucs strings first. Many add an optional message number that defaults
 * to -1. The methods return void, and IdVolaniEds, VyslEds and AktualniVerzeEdsSmvsDnp are
 * read-only getters that sit beside them. GetEdsRequestResponse takes a GInt32 id of the same type
 * as IdVolaniEds.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Iissp.Interface
{
	[ActivatedObject( "Telvovio.Iissp.Server.GEdsSmvs" )]
	public interface IGEdsSmvs : IGAppLogic, IGObject
	{
		GInt32 IdVolaniEds { get; }

		GInt16 VyslEds { get; }

		string AktualniVerzeEdsSmvsDnp { get; }

		/// <summary>
		/// Omitting zpravaCisloPosledni passes -1. ME11, ME12, ME13, ME20, ME60 and MExx share this
		/// exact ico, ucs, optional int shape.
		/// </summary>
		void EdsCallME10( string ico, string ucs, int zpravaCisloPosledni = -1 );

		void EdsCallME11( string ico, string ucs, int zpravaCisloPosledni = -1 );

		void EdsCallME12( string ico, string ucs, int zpravaCisloPosledni = -1 );

		/// <summary>
		/// Unlike the ME calls, this one has no default parameters, so every argument, including
		/// the akcePole array, must be supplied.
		/// </summary>
		void EdsCallMA12( string ico, string ucs, Int16 rok, string finMisto, string[] akcePole );

		void EdsCallME13( string ico, string ucs, int zpravaCisloPosledni = -1 );

		void EdsCallME20( string ico, string ucs, int zpravaCisloPosledni = -1 );

		/// <summary>
		/// All ten parameters are required; priz_schval is an Int16 and dat_sch_zam a DateTime.
		/// </summary>
		void EdsCallMA20( string ico, string ucs, string cis_eds, string cis_ekis, string cis_isp, string cj, string typ_rop, Int16 priz_schval, DateTime dat_sch_zam, string duvod_zam );

		void EdsCallME60( string ico, string ucs, int zpravaCisloPosledni = -1 );

		void EdsCallEisExportPozadavek( string ico, string ucs, string zdroj, string dnpParam1, string exportDb, string kapitola, string titul, string subTitul, string podSubTitul, string cisloEds, bool projektDokumentace, bool projektBilance, bool ridiciDokumentace, bool projektCerpani, bool limitPrikaz );

		/// <summary>
		/// This method has two independent message numbers, both defaulting to -1, and
		/// vynutitVolani, which defaults to false. Positional callers must therefore supply the
		/// first number before they can set the second.
		/// </summary>
		void EdsCallEisExport( string ico, string ucs, string zdroj, string dnpParam1, string cesta, int zpravaCisloPosledni = -1, int zpravaCisloPosledni2 = -1, bool vynutitVolani = false );

		void EdsCallMExx( string ico, string ucs, int zpravaCisloPosledni = -1 );

		/// <summary>
		/// Each call takes its own GEdsWsConfiguration and returns a string.
		/// </summary>
		string ZavolejWsAib( string metoda, string ico_ext, string vstupniXML, GEdsWsConfiguration config );

		string[] GetEdsRequestResponse( GInt32 id_volani_eds );
	}
}
