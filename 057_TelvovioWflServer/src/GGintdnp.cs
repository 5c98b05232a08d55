using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public class GGintdnp : GWflCommon, IGGintdnp, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Interface IGGintdnp


		[GTransactionException(21900217, 21900041, typeof(GException))]
		public void Trans_Commit_OdstranZaznamy()
		{

			Database.SQL.Execute(
				"DELETE FROM vas.gintdnp " +
				"WHERE " +
				"  log_por_cislo = ? "
				, ServerContext.GetSessionInfo().LogPorCislo
			);
		}

		[GTransactionException(21900218, 21900043, typeof(GException))]
		public void Trans_Commit_Uloz(GString messageid
										, GString from
										, GString to
										, GString subject
										, GDateTime postmark
										, GString body
										, GInt16 attNumber
										, GInt16 unread
										, GInt32 flags
										, GInt16 m_vyber
										, GString err_txt
										, GInt32 size
										, GString from_adr
										, GString to_adr
										)
		{

			if(messageid == null || messageid.IsNull)
				throw new GArgumentNullException(21900220);

			// skontroluj, ze uz nema nalezeny mail (start mola muze posilat duplicitni info o nedostatcne velkem seznamu)
			//
			if(Database.SQL.SelectCount("SELECT COUNT(*) " +
									"FROM vas.gintdnp " +
									"WHERE " +
									"  log_por_cislo = ? " +
									"AND " +
									"mail_messageid = ? "
									, ServerContext.GetSessionInfo().LogPorCislo
									, messageid
									) > 0)
			{
				Database.SQL.Execute("DELETE FROM vas.gintdnp " +
					"WHERE " +
					"  log_por_cislo = ? " +
					"AND " +
					"mail_messageid = ? "
					, ServerContext.GetSessionInfo().LogPorCislo
					, messageid
					);
			}

			GInsertUpdateBuilder insupBld = new GInsertUpdateBuilder();
			insupBld.Add("log_por_cislo", ServerContext.GetSessionInfo().LogPorCislo);
			insupBld.Add("mail_messageid", messageid);
			insupBld.Add("mail_from", GString.Left(from, 100));
			insupBld.Add("mail_to", GString.Left(to, 254));
			if (ServerContext.TestMinDbVersion(   370, 6, 28))
			{
				insupBld.Add("mail_from_adr", GString.Left(from_adr, 100));
				insupBld.Add("mail_to_adr", GString.Left(to_adr, 254));
			}
			insupBld.Add("mail_subject", GString.Left(subject, 254));
			insupBld.Add("mail_postmark", postmark);
			insupBld.Add("mail_body", GString.Left(body, 254));
			insupBld.Add("mail_att_number", attNumber);
			insupBld.Add("mail_unread", unread);
			insupBld.Add("mail_flags", flags);
			insupBld.Add("mail_m_vyber", m_vyber);
			insupBld.Add("mail_err_txt", GString.Left(err_txt, 254));
			insupBld.Add("mail_size", size);

			Database.SQL.Execute(
				"INSERT INTO vas.gintdnp " + insupBld.Insert +
				" VALUES " + insupBld.Values,  insupBld.InParams );
		}


		#endregion Interface IGGintdnp

		#region Transaction wrappers

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
		[GTransactionException(21900217, 21900041, typeof(GException))]
		void IGGintdnp.OdstranZaznamy()
		{
			OdstranZaznamy(true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
		[GTransactionException(21900217, 21900041, typeof(GException))]
		public void OdstranZaznamy(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_OdstranZaznamy();

				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw new GException(21900217, 21900041, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
		[GTransactionException(21900218, 21900043, typeof(GException))]
		void IGGintdnp.Uloz(GString messageid
							, GString from
							, GString to
							, GString subject
							, GDateTime postmark
							, GString body
							, GInt16 attNumber
							, GInt16 unread
							, GInt32 flags
							, GInt16 m_vyber
							, GString err_txt
							, GInt32 size
							, GString from_adr
							, GString to_adr
							)
		{
			Uloz(messageid, from, to, subject, postmark, body, attNumber, unread, flags, m_vyber, err_txt, size, from_adr, to_adr, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
		[GTransactionException(21900218, 21900043, typeof(GException))]
		public void Uloz(GString messageid
							, GString from
							, GString to
							, GString subject
							, GDateTime postmark
							, GString body
							, GInt16 attNumber
							, GInt16 unread
							, GInt32 flags
							, GInt16 m_vyber
							, GString err_txt
							, GInt32 size
							, GString from_adr
							, GString to_adr
							, bool newTransaction = false
							)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_Uloz(messageid, from, to, subject, postmark, body, attNumber, unread, flags, m_vyber, err_txt, size, from_adr, to_adr);

				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw new GException(21900218, 21900043, ex);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion Transaction wrappers
	}
}
