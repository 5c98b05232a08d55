using System;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Pdu.Interface;
using Xunit;

namespace Telvovio.Pdu.Server.Tests
{
	/// <summary>
	/// A package's rejection text (065 IGSpihinb.GetTextOdmitnuto) on the site's pdu.sql: the notes of the rejections
	/// within 7 sequence numbers of the latest one, newest first, whatever order the history rows are stored in.
	/// </summary>
	[Collection("NLog")]
	public class HistoryOrderTests
	{
		[Fact]
		public void TheRejectionTextHoldsTheNotesNearTheLatestRejection_WhateverOrderTheRowsAreStoredIn()
		{
			using (ModuleSession s = new ModuleSession("gin.sql", "pdu.sql"))
			{
				s.Sql("INSERT INTO vas.spihinb (ixb_sip, por_cislo, typ_operace, vysl_operace, poznamka) VALUES ('0000IB000001', 40, 11, 10, 'posledni'),"
					+ " ('0000IB000001', 20, 11, 10, 'stara'), ('0000IB000001', 36, 11, 10, 'predposledni')");

				Assert.Equal("posledni" + Environment.NewLine + "predposledni" + Environment.NewLine,
					s.Server<IGSpihinb>().GetTextOdmitnuto((GString)"0000IB000001", false));
			}
		}
	}
}
