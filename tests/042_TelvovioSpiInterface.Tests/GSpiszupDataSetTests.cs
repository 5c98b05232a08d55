using System;
using System.IO;

using Telvovio.General;
using Telvovio.Spi.Interface;
using Xunit;

namespace Telvovio.Spi.Interface.Tests
{
	/// <summary>
	/// The records-office package list (GSpiszupDataSet, one typed DataSet over ten generated pieces)
	/// as 043's GKPredaniLists returns it: the list rows with the columns the server adds
	/// (AddSloupceSpiszup; the package kind is IGSpiCommon.GetTypBaliky's, which waits for Telvovio.Desa),
	/// travelling to the client as XML.
	/// </summary>
	public class GSpiszupDataSetTests
	{
		[Fact]
		public void PackageListWithTheServersAddedColumnsTravelsAsXml()
		{
			GSpiszupDataSet ds = new GSpiszupDataSet();
			ds.EnforceConstraints = false;
			foreach (short kodTyz in new short[] { 10, 20 })
			{
				GSpiszupDataSet.SeznamRow row = ds.Seznam.NewSeznamRow();
				row.kod_tyz = kodTyz;
				row.stav_sul = 0;
				row.pocet_pis = 12;
				row.pocet_j = 3;
				ds.Seznam.Rows.Add(row);
			}
			// what GSpiServerBase.AddSloupceSpiszup derives for each row
			foreach (GSpiszupDataSet.SeznamRow report in ds.Seznam.Rows)
			{
				report.pocet_pis_jed_txt_add = report.pocet_pis.ToString().Trim() + "/" + report.pocet_j.ToString().Trim();
				report.typ_bal_add = (short)(report.kod_tyz == 10 ? TypBalikyEnum.dokument : TypBalikyEnum.spis);
			}

			StringWriter sw = new StringWriter();
			ds.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema);
			GSpiszupDataSet back = new GSpiszupDataSet();
			back.EnforceConstraints = false;
			back.ReadXml(new StringReader(sw.ToString()));

			Assert.Equal(3, back.Tables.Count);
			Assert.Equal(2, back.Seznam.Count);
			Assert.Equal("12/3", back.Seznam[0].pocet_pis_jed_txt_add.BaseValueTrimmed);
			Assert.Equal((short)TypBalikyEnum.dokument, back.Seznam[0].typ_bal_add.Value);
			Assert.Equal((short)TypBalikyEnum.spis, back.Seznam[1].typ_bal_add.Value);
			Assert.Equal(0, back.Spiszup.Count);
			Assert.Equal(0, back.Prerazitkovani.Count);
		}
	}
}
