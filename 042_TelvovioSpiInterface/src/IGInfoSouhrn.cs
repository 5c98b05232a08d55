/*
 * Declares count queries. Most of them report plain ints through out parameters. GetPoctySouhrnu
 * returns a GSpiSouhrnInfoDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
	[ActivatedObjectAttribute( "Telvovio.Spi.Server.GInfoSouhrn" )]
	public interface IGInfoSouhrn : IGAppLogic, IGObject
	{
		GSpiSouhrnInfoDto GetPoctySouhrnu();

		/// <summary>
		/// The DTO is passed by ref, so an implementation can fill the caller's instance or replace
		/// it with another.
		/// </summary>
		void SetPoctySouhrnu( ref GSpiSouhrnInfoDto _ret );

		void GetPocetVypujcekKVraceni(out int pocetPoTerminu, out int pocetDnes, out int pocetDoTriDnu);

		void GetPocetKUlozeni(out int pocetDokSpis, out int pocetBaliku);

		void GetPocetSkartNavrhu( out int pocetSkNavrhu);
		void GetPocetBalikuKPrevzeti(out int pocet);
		/// <summary>
		/// Takes a GInt16 year as input and returns three separate counts through out parameters.
		/// </summary>
		void GetPocetKeSkartRizeniVRoce(GInt16 _rok, out int pocetBaliku, out int pocetBalikuINeuzavrene, out int pocetSamostatnychDok);
		void GetPocetBezSpousteciUdalosti(out int pocetBaliku, out int pocetDokVBaliku, out int pocetSamostatnychDok);

		/// <summary>
		/// Returns its count directly; the params filters may be empty.
		/// </summary>
		int PocetBalikuVeSpisovne(params GFilter<FilSpiszup>[] filters);

	}
}
