/*
 * Finds the mailbox of an organisation node through NajdiMailboxUzlu, which chooses among the
 * node's rows by mailbox kind. The seed data holds, for the first node, active rows of kind 30 and
 * kind 10 and an inactive kind 10 row with aktivita 900. A second node has a kind 30 row of its
 * own, which must never be returned for the first node.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// The mailbox of an organisation node through 028's IGGinsmbx (029 GGinsmbx) on the SQLite database made
	/// from site/db/core.sql and adm.sql: a kind of box narrows the choice, "neurceno" takes any kind.
	/// </summary>
	[Collection("NLog")]
	public class GinMailboxTests
	{
		[Fact]
		public void TheNodesMailboxOfAKindIsFound_AnUndeterminedKindTakesAny_AnInactiveOneIsNot()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "adm.sql"))
			{
				s.Sql("INSERT INTO vas.ginsmbx (mailbox, ixs_su, typ_mbx, aktivita) VALUES (?, ?, ?, ?)", (GString)"ds-abc1234", (GString)"0000SU000001", (GInt16)30, (GInt16)100);
				s.Sql("INSERT INTO vas.ginsmbx (mailbox, ixs_su, typ_mbx, aktivita) VALUES (?, ?, ?, ?)", (GString)"posta@urad.cz", (GString)"0000SU000001", (GInt16)10, (GInt16)100);
				s.Sql("INSERT INTO vas.ginsmbx (mailbox, ixs_su, typ_mbx, aktivita) VALUES (?, ?, ?, ?)", (GString)"zruseno@urad.cz", (GString)"0000SU000001", (GInt16)10, (GInt16)900);
				s.Sql("INSERT INTO vas.ginsmbx (mailbox, ixs_su, typ_mbx, aktivita) VALUES (?, ?, ?, ?)", (GString)"ds-xyz9876", (GString)"0000SU000002", (GInt16)30, (GInt16)100);
				IGGinsmbx mailboxes = s.Server<IGGinsmbx>();

				// Asking for datovaSchranka returns this node's kind 30 row, not the other node's
				// row of the same kind.
				Assert.Equal("ds-abc1234", mailboxes.NajdiMailboxUzlu((GString)"0000SU000001", TypMailboxu.datovaSchranka, TypAutentifikaceMailboxu.neurceno).BaseValueTrimmed);
				// With the kind neurceno any kind may match. The expected answer is the active
				// kind 10 row, never the row with aktivita 900.
				Assert.Equal("posta@urad.cz", mailboxes.NajdiMailboxUzlu((GString)"0000SU000001", TypMailboxu.neurceno, TypAutentifikaceMailboxu.neurceno).BaseValueTrimmed);
				// A kind for which the node has no row yields a null or empty string rather than
				// an exception.
				Assert.True(mailboxes.NajdiMailboxUzlu((GString)"0000SU000001", TypMailboxu.telvovioExchange, TypAutentifikaceMailboxu.neurceno).IsNullOrEmpty);
			}
		}
	}
}
