using System.Linq;
using Telvovio.Evz.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Pap.Interface;
using Xunit;

namespace Telvovio.Evz.Server.Tests
{
	/// <summary>
	/// Forms of a contract in the procurement register: Telvovio.Evz.Interface IGEvzvdof → the session's activation →
	/// 019 GEvzvdofService → the SQLite database made from site/db/gin.sql and evz.sql.
	/// </summary>
	[Collection("NLog")]
	public class EvzFormTests
	{
		[Fact]
		public void FormsAreSavedUnderTheNextNumberAndListedForTheContract_AnUpdateOfAnAbsentFormIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "evz.sql"))
			{
				IGEvzvdof formulare = s.Server<IGEvzvdof>();
				GEvzvdofDto formular = new GEvzvdofDto { ixs_pri = (GString)"0000PR000001", ixp = (GString)"0000PI000002", typ_for = (GInt16)3, por_cis = (GInt32)(-1), s_for = (GInt16)10, popis = (GString)"Oznameni", form_fill_01 = (GString)"Most" };

				Assert.True(formulare.InsUpd(new GServiceReadRequest<GEvzvdofDto>(formular)).Data.ok);
				formular.form_fill_01 = (GString)"Lavka";
				Assert.True(formulare.InsUpd(new GServiceReadRequest<GEvzvdofDto>(formular)).Data.ok);
				s.Sql("INSERT INTO vas.evzvdof (ixs_pri, ixp, typ_for, por_cis, popis) VALUES ('0000PR000009', '0000PI000010', 3, 1, 'Jina zakazka')");

				GEvzvdofDto[] seznam = formulare.List(new GServiceListRequest<FillEvzvdof>(new GFilter<FillEvzvdof>(FillEvzvdof.ixs_pri, OperatorEnum.Equals, (GString)"0000PR000001"))).Data.OrderBy(f => f.por_cis.Value).ToArray();
				Assert.Equal(new[] { 1, 2 }, seznam.Select(f => f.por_cis.Value));
				Assert.Equal(new[] { "Most", "Lavka" }, seznam.Select(f => f.form_fill_01.BaseValueTrimmed));

				// a form given by its number is updated, and one that is not there is not written
				formular.por_cis = (GInt32)7;
				Assert.Throws<GNoDataFoundException>(() => formulare.InsUpd(new GServiceReadRequest<GEvzvdofDto>(formular)));
				Assert.Equal(3, s.Db.SQL.SelectCount("SELECT COUNT(*) FROM vas.evzvdof"));
			}
		}
	}
}
