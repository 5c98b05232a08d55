/*
 * Writes rows of the Seznam table through DBObjekt, giving every value, key and condition as an
 * array of GFilter pairs of a ColSeznam column and a value. Each method only builds these arrays
 * and makes one DBObjekt call, passing its commit flag on unchanged.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.Eko.Interface.GEkodkplDataSet;


namespace Telvovio.Eko.Client
{
	public class GDBEkodkpl : GDBTabAncestor<IGEkodkpl>
	{
		public GDBEkodkpl(GUserProcess userProcess) : base(userProcess) {}

		public void Save(SeznamRow data, bool newRecord, bool commit)
		{
			// Item values go in rowFilter; the item is identified by ixp, radek_pde and radek_z, which
			// go in keyFilter.
			GFilter<ColSeznam>[] rowFilter = new GFilter<ColSeznam>[]{
				new GFilter<ColSeznam>(ColSeznam.typ_klas, data.typ_klas),
				new GFilter<ColSeznam>(ColSeznam.kod_klas, data.kod_klas),
				new GFilter<ColSeznam>(ColSeznam.dan_typ, data.dan_typ),
				new GFilter<ColSeznam>(ColSeznam.dan_proc, data.dan_proc),
				new GFilter<ColSeznam>(ColSeznam.c_z, data.c_z),
				new GFilter<ColSeznam>(ColSeznam.c_d, data.c_d)},
				keyFilter = new GFilter<ColSeznam>[]{
					new GFilter<ColSeznam>(ColSeznam.ixp, data.ixp),
					new GFilter<ColSeznam>(ColSeznam.radek_pde, data.radek_pde),
					new GFilter<ColSeznam>(ColSeznam.radek_z, data.radek_z)};

			// The third argument is the negation of newRecord, so newRecord = true passes false.
			DBObjekt.Save(rowFilter, keyFilter, newRecord != true, commit);
		}
		
		/// <summary>
		/// The filter holds only ixp and radek_pde, not radek_z, so it matches every row sharing
		/// those two values rather than one item as Save identifies it.
		/// </summary>
		public void Delete(GString ixp, GInt32 radekPDE, bool commit)
		{
			GFilter<ColSeznam>[] o = new GFilter<ColSeznam>[]{
					new GFilter<ColSeznam>(ColSeznam.ixp, ixp),
					new GFilter<ColSeznam>(ColSeznam.radek_pde, radekPDE)};
			DBObjekt.Delete(o, commit);
		}

		public void CopyFromRecord(GString ixpPuv, GInt32 radekPDEPuv, GString ixpNew, GInt32 radekPDENew, bool commit)
		{
			// Each of the eleven columns is paired with the null of its type, so only the column
			// list matters here; hodnotyKam pairs ixp and radek_pde with the new values, podminka
			// with the old ones.
			GFilter<ColSeznam>[] hodnotyOdkud = new GFilter<ColSeznam>[]{
					new GFilter<ColSeznam>(ColSeznam.c_d, GDecimal.Null),
					new GFilter<ColSeznam>(ColSeznam.c_z, GDecimal.Null),
					new GFilter<ColSeznam>(ColSeznam.dan_proc, GDecimal.Null),
					new GFilter<ColSeznam>(ColSeznam.dan_typ, GInt16.Null),
					new GFilter<ColSeznam>(ColSeznam.d_opr, GDate.Null),
					new GFilter<ColSeznam>(ColSeznam.ixp, GString.Null),
					new GFilter<ColSeznam>(ColSeznam.kod_klas, GInt16.Null),
					new GFilter<ColSeznam>(ColSeznam.radek_pde, GInt16.Null),
					new GFilter<ColSeznam>(ColSeznam.radek_z, GInt16.Null),
					new GFilter<ColSeznam>(ColSeznam.typ_klas, GInt16.Null),
					new GFilter<ColSeznam>(ColSeznam.uz_jm, GString.Null)
				}, hodnotyKam = new GFilter<ColSeznam>[]{ 
					new GFilter<ColSeznam>(ColSeznam.ixp, ixpNew),
					new GFilter<ColSeznam>(ColSeznam.radek_pde, radekPDENew)
				}, podminka = new GFilter<ColSeznam>[]{ 
					new GFilter<ColSeznam>(ColSeznam.ixp, ixpPuv),
					new GFilter<ColSeznam>(ColSeznam.radek_pde, radekPDEPuv)
				};
			DBObjekt.CopyFrom(hodnotyOdkud, hodnotyKam, podminka, commit);
		}

		/// <summary>
		/// Builds the same two-column filter as Delete and makes the same call, so for equal
		/// arguments both act on the same rows.
		/// </summary>
		public void DeleteAll(GString ixp, GInt32 radekPDE, bool commit)
		{
			GFilter<ColSeznam>[] podminka = new GFilter<ColSeznam>[]{
					new GFilter<ColSeznam>(ColSeznam.ixp, ixp),
					new GFilter<ColSeznam>(ColSeznam.radek_pde, radekPDE)
				};
			DBObjekt.Delete(podminka, commit);
		}

	}
}
