using System;
using System.CodeDom.Compiler;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
// using Telvovio.General.Handles; (a namespace no part holds)
// using Telvovio.General.Pdf; (a namespace no part holds)
// using Telvovio.General.ReportXml; (a namespace no part holds)
// using Telvovio.General.ReportXml.Handlers; (a namespace no part holds)
// using Telvovio.General.Zud; (a namespace no part holds)
using Telvovio.Gin.Interface;

using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
// using Telvovio.Support.DataMessage.MessageSteering; (a namespace no part holds)
using Telvovio.Ele.Interface;

using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public partial class GWflHp : GWflServerBase, IGWflHp
	{
		#region ApplicationLogic

		private readonly Gin.Server.GWflLog wflLog = new Gin.Server.GWflLog();

		#region Trans metody

		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23100313, 23920002, typeof(GException))]
		public GServiceListResponse<GWflvshpDto> ListWflvshp(GServiceListRequest<FilterWflvshp> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
				return Trans_ListWflvshp(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23100313, 23920002, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			};
		}

		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23100424, 23920002, typeof(GException))]
		public bool GetHKPUlozDoruc(GString _ixp, GString _lic, GInt32 _porCislo, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
				return Trans_GetHKPUlozDoruc(_ixp, _lic, _porCislo);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23100424, 23920002, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			};
		}

		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23100270, 23100123, typeof(GException))]
		public bool VratZasDleId(ref GZasilkaDto _zasilkaDto, out Int32 _pocet, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
				var trRetVal = Trans_Commit_VratZasDleId(ref _zasilkaDto, out _pocet);
				if (newTransaction) this.Commit();
				return trRetVal;
			}
			catch (GException)
			{
				if (newTransaction) this.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) this.Rollback();
				throw new GException(23100270, 23100123, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			};
		}

		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23100315, 23100137, typeof(GException))]
		public bool GetZasDleSXSNAD(GString _ixp, GString _lic, GInt32 _por_cislo, ref GZasilkaDto _zasilkaDto, out Int32 _pocet, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
				var trRetVal = Trans_Commit_GetZasDleSXSNAD(_ixp, _lic, _por_cislo, ref _zasilkaDto, out _pocet);
				if (newTransaction) this.Commit();
				return trRetVal;
			}
			catch (GException)
			{
				if (newTransaction) this.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) this.Rollback();
				throw new GException(23100315, 23100137, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			};
		}

		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23100304, 23100129, typeof(GException))]
		public bool VratZasDleIdZakHP(ref GString _id_zak_hp, ref GString _ixp, ref GString _lic, ref GInt32 _por_cislo, out Int32 _pocet, out GString _lic_mail, out GInt32 _por_cislo_mail, out GString _ixb_dorucenka, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
				var trRetVal = Trans_Commit_VratZasDleIdZakHP(ref _id_zak_hp, ref _ixp, ref _lic, ref _por_cislo, out _pocet, out _lic_mail, out _por_cislo_mail, out _ixb_dorucenka);
				if (newTransaction) this.Commit();
				return trRetVal;
			}
			catch (GException)
			{
				if (newTransaction) this.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) this.Rollback();
				throw new GException(23100304, 23100129, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			};
		}

		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23100287, 23920002, typeof(GException))]
		public int ZpracujOdpovedHKP(GString aIxb, GString aIdOdpovedi, GString aIdDZ, GString aStavKod, GString aStavDetail, GString aStavDatumS, GString aPodaciCislo, GString aCenaPostovne, GString aCenaSluzby, GInt16 aRezim, out GString aTextHlasky, out GString aIxp, out GString aLic, out GInt32 aPorCislo, out GString aLicMail, out GInt32 aPorCisloMail, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
				var trRetVal = Trans_Commit_ZpracujOdpovedHKP(aIxb, aIdOdpovedi, aIdDZ, aStavKod, aStavDetail, aStavDatumS, aPodaciCislo, aCenaPostovne, aCenaSluzby, aRezim, out aTextHlasky, out aIxp, out aLic, out aPorCislo, out aLicMail, out aPorCisloMail);
				if (newTransaction) this.Commit();
				return trRetVal;
			}
			catch (GException)
			{
				if (newTransaction) this.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) this.Rollback();
				throw new GException(23100287, 23920002, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			};
		}

		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23100307, 23920002, typeof(GException))]
		public int ZpracujStavHKP(GString aIxpHKP, GString aLicHKP, GInt32 aPorCisloHKP, GString aIxb, GString aIdOdpovedi, GString aIdDZ, GString aStavKod, GString aStavDetail, GString aStavDatumS, GString aPodaciCislo, GString aCenaPostovne, GString aCenaSluzby, GInt16 aRezim, out GString aTextHlasky, out GString aLicMail, out GInt32 aPorCisloMail, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();
				var trRetVal = Trans_Commit_ZpracujStavHKP(aIxpHKP, aLicHKP, aPorCisloHKP, aIxb, aIdOdpovedi, aIdDZ, aStavKod, aStavDetail, aStavDatumS, aPodaciCislo, aCenaPostovne, aCenaSluzby, aRezim, out aTextHlasky, out aLicMail, out aPorCisloMail);
				if (newTransaction) this.Commit();
				return trRetVal;
			}
			catch (GException)
			{
				if (newTransaction) this.Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction) this.Rollback();
				throw new GException(23100307, 23920002, ex);
			}
			finally
			{
				if (newTransaction) CondDbDisconnect();
			};
		}

		#endregion //Trans metody
		#endregion //ApplicationLogic
	}
}
