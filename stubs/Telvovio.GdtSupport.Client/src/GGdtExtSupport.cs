// Stand-in for Telvovio.GdtSupport.Client.GGdtExtSupport, the client of the update-support service of the
// distribution portal (outside, cannot be had here): every call is refused; no list or package is given.
using System;
using System.Collections.Generic;
using Telvovio.GdtSupport.Client.GdtExtSupportService;

namespace Telvovio.GdtSupport.Client
{
	public static class GGdtExtSupport
	{
		const string Refused = "The update-support service of the distribution portal cannot be reached (stand-in).";

		public static void GetGdtListExt( GDbInfoDto a_db, int? a_typ_gdt, int? a_priorita_gdt, string a_nazev, string a_popis,
			out List<GGdtExtDto> a_gdz, bool a_doporucene )
		{
			throw new InvalidOperationException( Refused );
		}

		public static string GetGdtContent( string a_ixs_gdt, out byte[] a_content )
		{
			throw new InvalidOperationException( Refused );
		}

		public static void DoporuceneRevizeProLicenci( string a_lic, int a_verze_db, int a_sub_verze_db, string a_revize_adz,
			int a_platnost_dny, out GGdtZakaznikDoporucenaRevize[] a_revize )
		{
			throw new InvalidOperationException( Refused );
		}
	}
}
