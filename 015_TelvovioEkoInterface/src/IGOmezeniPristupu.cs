using System;
using Telvovio.General;
//using Telvovio.General.Data.Queries; // namespace declared by no part

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky omezeni pristupu.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GOmezeniPristupu")]
	public interface IGOmezeniPristupu : IGObject
	{
		GEkosdrrDataSet.SeznamDataTable VratEkosdrr(GInt32 rok, GString ico, GString ucs);
		/// <summary>
		/// The out string carries the result in text form alongside the returned bool.
		/// </summary>
		bool UcetPovolen(GEkosdrrInDataSet.SeznamRow r, out String boolString);
		void InsertEkosdrr(GEkosdrrDataSet.SeznamRow maska);
		void DeleteEkosdrr(GEkosdrrDataSet.SeznamRow maska);
		/// <summary>
		/// Returns the document types allowed for the given year, ico and cost centre.
		/// </summary>
		System.Data.DataTable DruhyDokladu(GInt32 rok, GString ico, GString ucs);


	}
}
