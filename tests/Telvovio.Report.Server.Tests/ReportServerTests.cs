/*
 * Template writes an XML template into GReport.ReportDirectory and seeds its template row and
 * three user groups. Each test opens its own ModuleSession, generates with X0000 at 100 so only
 * the two groups with aktivita 100 appear, and exports the result. The first test goes through the
 * provider interface and checks the CSV and XML output and values taken from the template row. The
 * second test constructs GReport directly, prints it to PDF, and checks each refusal by its code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Report.Interface;
using Xunit;

namespace Telvovio.Report.Server.Tests
{
	/// <summary>
	/// A report as 057's GNonVisualReportAl makes it: 040's IGReportProvider → the server context's local activation → GReport,
	/// whose template row (site/db/report.sql) names its algorithm; the result is exported by 040's converter.
	/// </summary>
	[Collection("NLog")]
	public class ReportServerTests
	{
		/// <summary>
		/// The template's query binds its one parameter, X0000, to the ? for aktivita, and
		/// file_name ties the database row to the file written here.
		/// </summary>
		private static void Template(ModuleSession s, string ixsAlv, string fileName)
		{
			Directory.CreateDirectory(GReport.ReportDirectory);
			File.WriteAllText(Path.Combine(GReport.ReportDirectory, fileName),
				"<opendata><dataset suffix=\"_skupiny\"><description><rowdesc key=\"IXS_USR\" desc=\"Skupina\"/><rowdesc key=\"NAZEV\" desc=\"Název\"/></description>" +
				"<query params=\"X0000\">SELECT ixs_usr, nazev FROM vas.ginsusr WHERE aktivita = ? ORDER BY ixs_usr</query></dataset></opendata>");
			s.Sql("INSERT INTO vas.ginsalv (ixs_alv, nazev, id_ses, poznamka, typ_vyst, zpus_uloz, file_name) VALUES (?, 'Skupiny', 'GIN01', 'Jen aktivní', 'XML', 2, ?)",
				(GString)ixsAlv, (GString)fileName);
			// This name contains a semicolon, the CSV separator, and the expected CSV shows it
			// replaced by a space, giving "Správci  IT" with two spaces.
			s.Sql("INSERT INTO vas.ginsusr (ixs_usr, aktivita, nazev) VALUES ('0000SU000001', 100, 'Správci; IT')");
			s.Sql("INSERT INTO vas.ginsusr (ixs_usr, aktivita, nazev) VALUES ('0000SU000002', 100, 'Podatelna')");
			// This row has aktivita 200, so with X0000 set to 100 the query leaves it out.
			s.Sql("INSERT INTO vas.ginsusr (ixs_usr, aktivita, nazev) VALUES ('0000SU000003', 200, 'Zrušená')");
		}

		[Fact]
		public void ReportOfTheProviderIsGeneratedFromTheDatabaseAndExportedAsCsvAndXml()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "report.sql"))
			{
				Template(s, "0000ALV00001", "skupiny_rep13.xml");
				// A GUID-named directory keeps runs apart, and it is deleted recursively in the
				// finally block.
				string dir = Path.Combine(Path.GetTempPath(), "rep-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dir);
				try
				{
					// The report is obtained as a local instance through the session's context
					// rather than constructed, and it must be cast to IGReportImplementation to
					// call Generate.
					IGReport report = ((IGReportProvider)s.Context.CreateLocalInstance(typeof(IGReportProvider))).GetReport(new GReportIdentity("0000ALV00001"), GReportSource.WflChecklist, GEkoDate.Null, "");
					report.Parameters["X0000"] = new GInt16(100);
					report.Parameters["X0009"] = new GReportX0009(s.Context).ParameterValue;
					((IGReportImplementation)report).Generate(null);

					report.Format("CSV", Path.Combine(dir, "skupiny.csv"));
					report.Format("XML", Path.Combine(dir, "skupiny.xml"));

					// Every field is followed by a semicolon, rows follow the query's ORDER BY
					// ixs_usr, and \r\n is normalised to \n so the check doesn't depend on the
					// platform's line ends.
					Assert.Equal("IXS_USR;NAZEV;\n0000SU000001;Správci  IT;\n0000SU000002;Podatelna;\n",
						File.ReadAllText(Path.Combine(dir, "skupiny.csv")).Replace("\r\n", "\n"));
					// Whitespace between tags is stripped first, so the check doesn't depend on
					// how the XML export indents.
					Assert.Contains("<row><IXS_USR>0000SU000002</IXS_USR><NAZEV>Podatelna</NAZEV></row>", System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Path.Combine(dir, "skupiny.xml")), @">\s+<", "><"));
					// ZPUS_ULOZ and POZNAMKA come from the zpus_uloz 2 and poznamka columns seeded
					// by Template.
					Assert.Equal("2", report.CommonInfos["ZPUS_ULOZ"].ToString());
					Assert.Equal("Jen aktivní", GReportCommon.GetCustomProperties(null, null, report)["POZNAMKA"]);
					Assert.StartsWith("LOG_POR_CISLO=12;IXS_REF=0000SR000100;IXS_FUN=0000SF000100", report.Parameters["X0009"].ToString());
				}
				finally
				{
					Directory.Delete(dir, true);
				}
			}
		}

		[Fact]
		public void ReportIsPrintedToPdf_AnUnknownTemplateOrOutputIsRefused()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "report.sql"))
			{
				Template(s, "0000ALV00002", "skupiny_rep13b.xml");
				string pdf = Path.Combine(Path.GetTempPath(), "rep-" + Guid.NewGuid().ToString("N") + ".pdf");
				try
				{
					// 043 GSpiHist's form: the identity, the source, a date, and the X0009 object itself as a parameter
					GReport report = new GReport(new GReportIdentity("", "0000ALV00002", "", false), GReportSource.Helios, DateTime.Now, "", false);
					// Here X0000 is given as a string rather than a GInt16, and generation is
					// expected to accept it.
					report.Parameters["X0000"] = "100";
					report.Generate(null);
					report.Format("PDF", pdf);
					// A PDF file starts with the ASCII bytes %PDF, so its first four bytes show
					// that a PDF was written.
					Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 4));

					// After the DOCX format is refused, Close returns the report to the Empty
					// state.
					Assert.Equal(31100006, Assert.Throws<GArgumentException>(() => report.Format("DOCX", pdf)).Code);
					report.Close();
					Assert.Equal(GReportState.Empty, report.State);
					// Identity 0000ALV00009 has no template row, so the report fails at Generate
					// rather than at construction.
					Assert.Equal(31100007, Assert.Throws<GException>(() => new GReport("0000ALV00009", "", GReportSource.eGIN, GEkoDate.Null, "", false).Generate(null)).Code);
				}
				finally
				{
					File.Delete(pdf);
				}
			}
		}
	}
}
