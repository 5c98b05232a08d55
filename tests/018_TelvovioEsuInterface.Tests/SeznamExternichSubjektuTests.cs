using System;
using System.IO;
using System.Xml.Serialization;

using Telvovio.Esu.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.Esu.Interface.Tests
{
	/// <summary>
	/// The list of external subjects (one typed DataSet over nine generated pieces) as the register
	/// returns it and 057's dispatch (GWflHp) reads it: typed rows, and the DataSet travelling as XML.
	/// </summary>
	public class SeznamExternichSubjektuTests
	{
		private static SeznamExternichSubjektuDataSet OneSubject()
		{
			// the register's lists leave most columns empty, so they are filled with constraints off
			SeznamExternichSubjektuDataSet ds = new SeznamExternichSubjektuDataSet();
			ds.EnforceConstraints = false;
			SeznamExternichSubjektuDataSet.SeznamExternichSubjektuRow row = ds.SeznamExternichSubjektu.NewSeznamExternichSubjektuRow();
			row.ixs_esu = new GString("ESU000000042");
			row.typ_esu = new GInt16(1);
			row.esu_txt = new GString("Novák Jan");
			row.stat = new GInt16(203);
			row.dat_nar = new GDate(new DateTime(1980, 6, 15));
			row.obec = new GString("Brno");
			ds.SeznamExternichSubjektu.AddSeznamExternichSubjektuRow(row);
			return ds;
		}

		[Fact]
		public void RowsReadBackTypedAsTheDispatchReadsThem()
		{
			SeznamExternichSubjektuDataSet.SeznamExternichSubjektuDataTable tab = OneSubject().SeznamExternichSubjektu;

			Assert.Equal(1, tab.Count);
			Assert.Equal(203, tab.Rows[0].stat.Value);
			Assert.Equal(1980, tab.Rows[0].dat_nar.Year);
			Assert.Equal("ESU000000042", tab[0].ixs_esu.BaseValueTrimmed);
			Assert.True(tab[0].ulice.IsNull);

			// clearing a value through the typed row leaves DBNull in the column
			tab[0].obec = GString.Null;
			Assert.Equal(DBNull.Value, tab[0]["obec"]);
		}

		[Fact]
		public void DataSetTravelsThroughXmlSerializerWithItsTypedSchema()
		{
			XmlSerializer serializer = new XmlSerializer(typeof(SeznamExternichSubjektuDataSet));
			StringWriter sw = new StringWriter();
			serializer.Serialize(sw, OneSubject());

			SeznamExternichSubjektuDataSet back = (SeznamExternichSubjektuDataSet)serializer.Deserialize(new StringReader(sw.ToString()));

			Assert.Equal(1, back.SeznamExternichSubjektu.Count);
			Assert.Equal("Novák Jan", back.SeznamExternichSubjektu[0].esu_txt.BaseValueTrimmed);
			Assert.Equal(new DateTime(1980, 6, 15), back.SeznamExternichSubjektu[0].dat_nar.Value);
		}
	}
}
