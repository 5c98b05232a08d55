using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.SzrRos.Interface;
using Xunit;

namespace Telvovio.Esu.Interface.Tests
{
	/// <summary>
	/// The register-of-persons rules of IGEsuRosCommon: which data box of a subject is taken, and how the
	/// editor's OVM/agenda and surname texts are cut.
	/// </summary>
	public class EsuRosCommonTests
	{
		private static GRosDataSet.SzrsdasDataTable Boxes(params object[] idTypAktivita)
		{
			GRosDataSet.SzrsdasDataTable tab = new GRosDataSet().Szrsdas;
			for (int i = 0; i < idTypAktivita.Length; i += 3)
			{
				GRosDataSet.SzrsdasRow row = (GRosDataSet.SzrsdasRow)tab.NewRow();
				row.id_ds = new GString((string)idTypAktivita[i]);
				row.typ_dat_schranky = new GInt32((int)idTypAktivita[i + 1]);
				row.aktivita = new GInt16((short)(int)idTypAktivita[i + 2]);
				tab.Rows.Add(row);
			}
			return tab;
		}

		[Fact]
		public void DataBoxActiveOfOtherTypeWinsOverOvmTypesAndInactiveAreSkipped()
		{
			// an active box of type 10 is found first, an active box of another type (40) overrides it; the inactive one never counts
			Assert.Equal("bbb", IGEsuRosCommon.GetIdDsDlePuvodneZadane(Boxes("aaa ", 10, 100, "bbb", 40, 100, "ccc", 40, 0), ""));
			// a given box that is active is kept even when others are
			Assert.Equal("aaa", IGEsuRosCommon.GetIdDsDlePuvodneZadane(Boxes("aaa", 10, 100, "bbb", 40, 100), "aaa"));
			// a given box that matches no active row stays as given; nothing active leaves an empty request empty
			Assert.Equal("zzz", IGEsuRosCommon.GetIdDsDlePuvodneZadane(Boxes("aaa", 10, 100), "zzz"));
			Assert.Equal("", IGEsuRosCommon.GetIdDsDlePuvodneZadane(Boxes("aaa", 10, 0), ""));
		}

		[Fact]
		public void SurnameAndOvmAgendaTexts()
		{
			Assert.Equal("Novák", IGEsuRosCommon.RosEditorskeOvmZRodPrimeni("Novák;Nováková"));
			Assert.Equal("Novák", IGEsuRosCommon.RosEditorskeOvmZRodPrimeni(" Novák Jan"));
			Assert.Equal("", IGEsuRosCommon.RosEditorskeOvmZRodPrimeni(""));

			GRosDataSet.SzrsoagDataTable tab = new GRosDataSet().Szrsoag;
			GRosDataSet.SzrsoagRow row = (GRosDataSet.SzrsoagRow)tab.NewRow();
			row.kod_ovm = new GString("00064581 ");
			row.kod_agendy = new GString(new string('A', 40));
			Assert.Equal("00064581;" + new string('A', 27), IGEsuRosCommon.RosEditorskeOvmAAgenda(row));
		}
	}
}
