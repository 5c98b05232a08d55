/*
 * Workflow server tests that each open a ModuleSession over chosen SQL scripts and seed rows with
 * raw SQL. Each then calls one server contract taken from session.Server and checks either the
 * returned data or table contents read back with SelectImmediate. A few tests build their input in
 * memory or in a temporary file or directory, which is always removed in a finally block. The Xml
 * and Ixbs helpers turn strings into streams and file tables into sorted key lists.
 */
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class WflServerTests
	{
		[Fact]
		public void MarkedDocumentsAreKeptPerSessionInMarkingOrderUntilCleared()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				// This row belongs to another log number and key, and the final count of 1 shows
				// that clearing removes only this session's rows.
				session.Sql("INSERT INTO vas.wfltprd (log_por_cislo, ixp, poradi) VALUES (?, ?, ?)", new GInt32(99), (GString)"JINASESSION1", new GInt32(1));
				IGWfltprd marked = session.Server<IGWfltprd>();

				// Inserted out of sorted order, so the load must return marking order, 00002
				// before 00001, rather than key order.
				marked.InsertData(new GString[] { (GString)"0000DOK00002", (GString)"0000DOK00001" });
				Assert.Equal(new[] { "0000DOK00002", "0000DOK00001" }, marked.LoadData().Select(ixp => (string)ixp).ToArray());

				marked.SmazVsechnyZaznamy();
				Assert.Empty(marked.LoadData());
				GInt32 others = new GInt32();
				// SelectImmediate fills the output array in place, so others ends up holding the
				// count of every row still in the table.
				session.Db.SQL.SelectImmediate("SELECT COUNT(*) FROM vas.wfltprd", new IGDbType[0], new IGDbType[] { others });
				Assert.Equal(1, (int)others);
			}
		}

		[Fact]
		public void ADocumentsSubjectAndAUsersNoteAreWrittenThroughItsDetailContract_AnEmptySubjectIsRefused()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				GString ixp = (GString)"0000DOK00001", su = (GString)"0000SU000100";
				session.Sql("INSERT INTO vas.wflspid (ixp, nazev) VALUES (?, ?)", ixp, (GString)"Zadost");
				IGDetWflspid detail = session.Server<IGDetWflspid>();

				// The valid update must persist even though the empty subject right after it
				// throws, as the name read back below shows.
				detail.UpdateVecWflspid(ixp, (GString)"Zadost o povoleni");
				Assert.ThrowsAny<GException>(() => detail.UpdateVecWflspid(ixp, (GString)""));
				// Two notes go to the same document and unit, and the second replaces the first.
				// COUNT therefore stays 1 and MAX returns the later text.
				detail.UpdatePoznamkaWfldpzn(ixp, su, (GString)"prvni");
				// A 300-character note is stored cut to 254 characters rather than refused.
				detail.UpdatePoznamkaWfldpzn(ixp, su, (GString)new string('x', 300));

				GString nazev = new GString(), poznamka = new GString(), zmenuProv = new GString();
				GInt32 notes = new GInt32();
				session.Db.SQL.SelectImmediate("SELECT nazev FROM vas.wflspid WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { nazev });
				session.Db.SQL.SelectImmediate("SELECT COUNT(*), MAX(poznamka), MAX(zmenu_prov) FROM vas.wfldpzn WHERE ixp = ? AND ixs = ?", new IGDbType[] { ixp, su }, new IGDbType[] { notes, poznamka, zmenuProv });
				Assert.Equal("Zadost o povoleni", (string)nazev);
				Assert.Equal(1, (int)notes);
				Assert.Equal(new string('x', 254), (string)poznamka);
				// The call passes no changed-by value, so the stored zmenu_prov comes from the
				// session itself.
				Assert.Equal("0000ZM000100", (string)zmenuProv);
			}
		}

		[Fact]
		public void ADocumentsElectronicFilesAreListedAllOrOnlyTheActiveOnes()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "wfl.sql", "ele.sql"))
			{
				GString ixp = (GString)"0000DOK00001";
				// Each pair is a file key and the aktivita of its link in vas.wflsepx: 100 for the
				// link the active-only listing keeps, 500 for one it leaves out.
				foreach (string[] file in new[] { new[] { "0000IXB00001", "100" }, new[] { "0000IXB00002", "500" } })
				{
					session.Sql("INSERT INTO vas.wflsixb (ixb, soubor, aktivita) VALUES (?, ?, 100)", (GString)file[0], (GString)(file[0] + ".pdf"));
					session.Sql("INSERT INTO vas.wflhixb (ixb, ser_cislo, aktivita) VALUES (?, 1, 100)", (GString)file[0]);
					session.Sql("INSERT INTO vas.wflsepx (ixp, ixb, typ_elp, aktivita) VALUES (?, ?, 20, ?)", ixp, (GString)file[0], new GInt16(short.Parse(file[1])));
				}
				IGDetWflspid detail = session.Server<IGDetWflspid>();

				// Passing false lists every link and passing true keeps only the aktivita 100 one.
				// The filter overload selects by an explicit aktivita, here 500. Ixbs sorts the
				// keys, so row order does not matter.
				Assert.Equal(new[] { "0000IXB00001", "0000IXB00002" }, Ixbs(detail.SeznamElSouboruDokumentu(ixp, false)));
				Assert.Equal(new[] { "0000IXB00001" }, Ixbs(detail.SeznamElSouboruDokumentu(ixp, true)));
				Assert.Equal(new[] { "0000IXB00002" }, Ixbs(detail.SeznamElSouboruDokumentu(ixp, new GFilter<ColWflsepx>(ColWflsepx.aktivita, OperatorEnum.Equals, new GInt16(500)))));
			}
		}

		[Fact]
		public void RelatedDocumentsAreListedWithTheUsersColumns()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "wfl.sql", "pdu.sql", "spi.sql"))
			{
				// Lookup rows for the user and for the typ_ag value that the link below refers to.
				session.Sql("INSERT INTO vas.ginszmp (ixs_zmp, nazev_rf) VALUES (?, ?)", (GString)"0000ZM000100", (GString)"Novak");
				session.Sql("INSERT INTO vas.ginctag (typ_ag, typ_ag_txt) VALUES (1, ?)", (GString)"Spisova sluzba");
				foreach (string ixp in new[] { "0000DOK00001", "0000DOK00002" })
				{
					session.Sql("INSERT INTO vas.wflspid (ixp, nazev, typ_ag) VALUES (?, ?, 1)", (GString)ixp, (GString)("Dokument " + ixp));
					session.Sql("INSERT INTO vas.wflsixp (ixp) VALUES (?)", (GString)ixp);
				}
				// One link from 00001 to 00002, so listing for 00001 must show the other end in
				// ixp_vis.
				session.Sql("INSERT INTO vas.wflvpis (ixp_1, ixp_2, typ_vpp, aktivita, typ_ag, zmenu_prov) VALUES (?, ?, 1, 100, 1, ?)", (GString)"0000DOK00001", (GString)"0000DOK00002", (GString)"0000ZM000100");
				// Cast to GWflvpis to reach SetFragmentsForSeznamSouvisejicichDokumentu, which is
				// called before the listing.
				GWflvpis links = (GWflvpis)session.Server<IGWflvpis>();

				links.SetFragmentsForSeznamSouvisejicichDokumentu(new[] { "10" });
				System.Data.DataTable related = links.SeznamSouvisejicichDokumentu((GString)"0000DOK00001");

				Assert.Equal(new[] { "0000DOK00002" }, related.Rows.Cast<System.Data.DataRow>().Select(row => row["ixp_vis"].ToString().Trim()).ToArray());
			}
		}

		[Fact]
		public void ASubjectAddedAgainForAFunctionIsReactivatedUnderItsNumber()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				GString fun = (GString)"0000SF000100", vec = (GString)"Stavebni povoleni";
				// An inactive row (aktivita 900) already holds the same subject under number 3.
				// NovaVec must return that number and set aktivita back to 100.
				session.Sql("INSERT INTO vas.wflsvec (ixs_fun, por_cislo, vec, aktivita) VALUES (?, 3, ?, 900)", fun, vec);
				IGWflsvec subjects = session.Server<IGWflsvec>();

				GInt16 porCislo = subjects.NovaVec(fun, vec);

				Assert.Equal(3, (short)porCislo);
				GInt16 aktivita = new GInt16();
				session.Db.SQL.SelectImmediate("SELECT aktivita FROM vas.wflsvec WHERE por_cislo = 3", new IGDbType[0], new IGDbType[] { aktivita });
				Assert.Equal(100, (short)aktivita);
			}
		}

		[Fact]
		public void AFutureSignaturePlacementUpdatesTheFilesStoredPropertyEvenWhenItIsEmpty()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				GString ixsUlo = (GString)"0000ULO00001";
				// The property row already exists with an empty value. The call must overwrite it,
				// leaving exactly one row, rather than insert a second one.
				session.Sql("INSERT INTO vas.wflvulo (ixs_ulo, vlastnost_ulo, hodnota_ulo) VALUES (?, 2, '')", ixsUlo);

#pragma warning disable 618
				// The stored text is a leading 0 followed by the six numbers, all joined with #. X
				// 10, Y 20, width 100, height 50 and page 595 by 842 give 0#10#20#100#50#595#842.
				session.Server<IGWflEle>().SetFutureSignaturePlacement(ixsUlo, new Telvovio.Security.Service.GPdfVisualSignPositionDto { X = 10, Y = 20, Width = 100, Height = 50, PageWidth = 595, PageHeight = 842 });
#pragma warning restore 618

				GInt32 rows = new GInt32();
				GString hodnota = new GString();
				session.Db.SQL.SelectImmediate("SELECT COUNT(*), MAX(hodnota_ulo) FROM vas.wflvulo WHERE ixs_ulo = ? AND vlastnost_ulo = 2", new IGDbType[] { ixsUlo }, new IGDbType[] { rows, hodnota });
				Assert.Equal(1, (int)rows);
				Assert.Equal("0#10#20#100#50#595#842", (string)hodnota);
			}
		}

		[Fact]
		public void CopiesToDispatchAgainAreListedWhenTheirMailHasNoDataMessage()
		{
			using (ModuleSession session = new ModuleSession("gin.sql", "controlslogic.sql", "wfl.sql", "pdu.sql"))
			{
				// One delivery way, 5, under category 100, and two mails: 7 without id_dz and 8
				// with one.
				session.Sql("INSERT INTO vas.wflczpd (zpusob_dor, ktg_zp_dor) VALUES (5, 100)");
				session.Sql("INSERT INTO vas.wfllmai (lic, por_cislo, id_dz) VALUES ('0001', 7, NULL)");
				session.Sql("INSERT INTO vas.wfllmai (lic, por_cislo, id_dz) VALUES ('0001', 8, 'DZ8')");
				// Each copy row carries the same number as its mail, so the result can be told
				// apart by por_cislo.
				foreach (int por in new[] { 7, 8 })
					session.Sql("INSERT INTO vas.wfldprj (ixp, lic, por_cislo, s_dor, zpusob_dor, lic_mail, por_cislo_mail, priz_obal) VALUES ('0000DOK00001', '0001', ?, 20, 5, '0001', ?, 0)", new GInt32(por), new GInt32(por));

				var zasilky = session.Server<IGZasilkaService>().List(new GServiceListRequest<FilterZasilka>(
					new GFilter<FilterZasilka>(FilterZasilka.FltrSxOd, new GInt16((short)ZasilkyFilter.StejnopisyVypravitJendou)))).Data;

				// Only copy 7 is listed, because its mail has a NULL id_dz; copy 8 is left out
				// because its mail has DZ8.
				Assert.Equal(new[] { 7 }, zasilky.Select(it => (int)it.por_cislo).ToArray());
			}
		}

		/// <summary>
		/// Reads the ixb column, trims padding from fixed-width values and sorts, so comparisons do
		/// not depend on the order in which rows come back.
		/// </summary>
		private static string[] Ixbs(System.Data.DataTable files)
		{
			return files.Rows.Cast<System.Data.DataRow>().Select(row => row["ixb"].ToString().Trim()).OrderBy(ixb => ixb).ToArray();
		}

		[Fact]
		public void InvoicePreviewReadsTheIsdocVersionTheDocumentNamesAndNothingFromAnArchiveWithoutOne()
		{
			// The namespace and version choose which versioned property is filled. The invoice
			// namespace with 5.2.1 fills v52, the 2013 namespace with 6.0.1 fills v60, and the
			// other properties stay null.
			GIsdocInvoiceDto v52 = new GIsdocService().GetInvoiceDto(Xml("<Invoice xmlns=\"http://isdoc.cz/namespace/invoice\" version=\"5.2.1\"/>"));
			Assert.NotNull(v52.v52);
			Assert.Null(v52.v53);
			GIsdocInvoiceDto v6 = new GIsdocService().GetInvoiceDto(Xml("<Invoice xmlns=\"http://isdoc.cz/namespace/2013\" version=\"6.0.1\"/>"));
			Assert.NotNull(v6.v60);
			Assert.Null(v6.v52);

			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			try
			{
				File.WriteAllText(Path.Combine(dir, "faktura.pdf"), "%PDF-1.4");
				// The archive holds only a PDF, so there is no invoice XML to read, and the result
				// must be null rather than an exception.
				GZip.Zip(Path.Combine(dir, "faktura.pdf"), Path.Combine(dir, "priloha.zip"), false);
				using (Stream zip = File.OpenRead(Path.Combine(dir, "priloha.zip")))
					Assert.Null(new GIsdocService().GetInvoiceDto(zip));
			}
			finally
			{
				// The recursive delete removes the zip and the PDF together, even when an
				// assertion has failed.
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void ADocumentRemovedFromTheOperativeStorageStaysRemovedAfterTheCall()
		{
			using (ModuleSession session = new ModuleSession("wfl.sql"))
			{
				GString ixp = (GString)"0000DOK00001";
				// The document starts active (100). Removal must mark it 900 rather than delete
				// the row, which is why aktivita can still be read back.
				session.Sql("INSERT INTO vas.sslsdou (ixp, umisteni, aktivita) VALUES (?, ?, 100)", ixp, (GString)"Regal 1");

				session.Server<IGWflDocUlo>().OdstranDokumentZOperativnihoUloziste(ixp);

				GInt16 aktivita = new GInt16();
				session.Db.SQL.SelectImmediate("SELECT aktivita FROM vas.sslsdou WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { aktivita });
				Assert.Equal(900, (short)aktivita);
			}
		}

		[Fact]
		public void APackageThatDeclaresTheSignatureNamespaceButCarriesNoSignatureIsNotAccepted()
		{
			string xml = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
			// The xmldsig namespace is declared, but no signature element follows it. A check must
			// look for the element itself, not the namespace, to reject this package.
			File.WriteAllText(xml, "<mets xmlns=\"http://www.loc.gov/METS/\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\"><metsHdr/></mets>");
			try
			{
				using (ModuleSession session = new ModuleSession("wfl.sql"))
				{
					GSip sip = (GSip)session.Server<IGSip>();
					// The check is called on the concrete GSip, hence the cast. The out error text
					// and verification result are not inspected, only the false return.
					Assert.False(sip.KontrolaPodpisuBalicku(xml, (GString)"0000TR000100", out string chyba, out Telvovio.Security.Service.GVerifyXmlResult res, false));
				}
			}
			finally
			{
				File.Delete(xml);
			}
		}

		[Fact]
		public void AFilesGraphListsOnlyTheUnitsWhoseSubjectIsActive()
		{
			using (ModuleSession session = new ModuleSession("controlslogic.sql", "adm.sql"))
			{
				// Unit 100 has an active subject row and unit 200 an inactive one (900). Both sit
				// in GRAF1 with active graph rows, so only the subject's aktivita separates them.
				session.Sql("INSERT INTO vas.ginspod (ixs_su, aktivita) VALUES (?, 100)", (GString)"0000SU000100");
				session.Sql("INSERT INTO vas.ginspod (ixs_su, aktivita) VALUES (?, 900)", (GString)"0000SU000200");
				foreach (string su in new[] { "0000SU000100", "0000SU000200" })
					session.Sql("INSERT INTO vas.wfldgra (spis_graf, ixs_su, aktivita) VALUES (?, ?, 100)", (GString)"GRAF1", (GString)su);

				GWfldgraDataSet.WfldgraDataTable graf = session.Server<IGWfldgra>().NacistGraf((GString)"GRAF1");

				Assert.Equal(new[] { "0000SU000100" }, graf.Rows.Cast<System.Data.DataRow>().Select(row => row["ixs_su"].ToString().Trim()).ToArray());
			}
		}

		[Fact]
		public void AnEFormWithAByteOrderMarkIsCheckedAgainstItsSchema()
		{
			// A schema with one string element in urn:eform. The form below matches it apart from
			// the byte order mark put in front.
			byte[] xsd = Encoding.UTF8.GetBytes("<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" targetNamespace=\"urn:eform\" elementFormDefault=\"qualified\"><xs:element name=\"podanie\" type=\"xs:string\"/></xs:schema>");
			// GetPreamble gives the UTF-8 byte order mark, so the validated bytes start with it
			// rather than with the XML.
			byte[] form = Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes("<podanie xmlns=\"urn:eform\">ziadost</podanie>")).ToArray();
			string chyba;

			// ValidaceXMLvsXSD returns its error text in chyba, which serves as the assertion
			// message if validation fails.
			using (new ModuleSession("wfl.sql"))
				Assert.True(new GWflUPSR().ValidaceXMLvsXSD(form, xsd, out chyba), chyba);
		}

		/// <summary>
		/// Wraps a string as UTF-8 bytes in a memory stream, because GetInvoiceDto takes a stream.
		/// </summary>
		private static Stream Xml(string xml)
		{
			return new MemoryStream(Encoding.UTF8.GetBytes(xml));
		}
	}
}
