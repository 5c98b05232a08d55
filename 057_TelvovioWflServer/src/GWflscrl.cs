using System;
using System.IO;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.DocConv.Common;
using Telvovio.Gin.Server;

namespace Telvovio.Wfl.Server {
	#region GWflscrl
	[GAppCodeProject("482.69.0.0")]
	[GService(typeof(IGWflscrl))]
	public class GWflscrl : GWflCommon, GeneratedBy.ELDENIAServerGenerator482, IGWflscrl {
		#region implementace IGWflscrl
		#region SaveCrl

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		void IGWflscrl.SaveCrl(GString ixsCau, byte[] CRL) {
			SaveCrl(ixsCau, CRL, true);
		}

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public void SaveCrl(GString ixsCau, byte[] CRL, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					Trans_Commit_SaveCrl(ixsCau, CRL);
				if (newTransaction) {
					Commit();
				}
			} catch (GException) {
				if (newTransaction) {
					Rollback();
				}
				throw;
			} catch (Exception e) {
				if (newTransaction) {
					Rollback();
				}
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
		#region GetIxbCrl

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public GString GetIxbCrl(GString ixsCau, long crlNumber, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					return Trans_GetIxbCrl(ixsCau, crlNumber);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
		#region GetIxbCrl

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public GString GetIxbCrl(GString ixsCau, DateTime from, DateTime to, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					return Trans_GetIxbCrl(ixsCau, from, to);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		#endregion
		#region implementaceCrService
		#region TrySaveCrl

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public void TrySaveCrl(GWflOverInfoItem overInfoItem, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					Trans_Commit_TrySaveCrl(overInfoItem);
				if (newTransaction) {
					Commit();
				}
			} catch (GException) {
				if (newTransaction) {
					Rollback();
				}
				throw;
			} catch (Exception e) {
				if (newTransaction) {
					Rollback();
				}
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
		#region SaveCrl

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public bool SaveCrl(GString ixsCau, GCRL crl, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					bool retValue = Trans_Commit_SaveCrl(ixsCau, crl);
				if (newTransaction) {
					Commit();
				}
					return retValue;
			} catch (GException) {
				if (newTransaction) {
					Rollback();
				}
				throw;
			} catch (Exception e) {
				if (newTransaction) {
					Rollback();
				}
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
		#region CheckCrlAuthority

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public void CheckCrlAuthority(GString ixsCau, GCRL crl, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					Trans_CheckCrlAuthority(ixsCau, crl);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		
		#region SaveCrlInfo

		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		[System.Diagnostics.DebuggerNonUserCode()]
		public void SaveCrlInfo(GString ixsCau, GString ixb, GCRL crl, GInt16 aktivita, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
					Trans_Commit_SaveCrlInfo(ixsCau, ixb, crl, aktivita);
				if (newTransaction) {
					Commit();
				}
			} catch (GException) {
				if (newTransaction) {
					Rollback();
				}
				throw;
			} catch (Exception e) {
				if (newTransaction) {
					Rollback();
				}
				throw GetUnexpectedException(e);
			}finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
		#endregion
		#endregion
		#region implementace transakčních služeb
		#region SaveCrl

		[GDataService(typeof(void), AppLogicMethodCode = 482069001)]
		public void Trans_Commit_SaveCrl(GString ixsCau, byte[] CRL) {

			GCRL locCRL = null;
			try {
				locCRL = new GCRL(CRL, null);
			} catch (Exception e) {
				throw new GException(29500743, 29550275, e, e.Message);
			}

			// call to SaveCrl
			SaveCrl(ixsCau, locCRL);
		}
		#endregion
		
		#region GetIxbCrl

		[GDataService(typeof(GString), AppLogicMethodCode = 482069002)]
		public GString Trans_GetIxbCrl(GString ixsCau, long crlNumber) {
			if (ServerContext.TestMinDbVersion(376, 6, 27, 378, 2, 9) == false) {
				return GString.Null;
			}

			GString ixbCrl = new GString(12);
			Database.SQL.SelectImmediate(
				@"SELECT ixb_crl FROM vas.wflscrl wfldcer WHERE ixs_cau = ? AND cislo_crl = ? AND aktivita = 100",
				new IGDbType[]{ixsCau, new GInt64(crlNumber)},
				new IGDbType[]{ixbCrl});

			return ixbCrl;
		}
		#endregion
		
		#region GetIxbCrl

		[GDataService(typeof(GString), AppLogicMethodCode = 482069003)]
		public GString Trans_GetIxbCrl(GString ixsCau, DateTime from, DateTime to) {
			if (from.Year <= 1900 || to.Year <= 1900) {
				return GString.Null;
			}

			if (ServerContext.TestMinDbVersion(376, 6, 27, 378, 2, 9) == false) {
				return GString.Null;
			}

			GString ixbCrl = new GString(12);
			Database.SQL.SelectImmediate(
				@"SELECT MIN(ixb_crl) FROM vas.wflscrl WHERE ixs_cau = ? AND dat_od >= ? AND dat_od <= ? AND aktivita = 100 ",
				new IGDbType[]{ixsCau, new GDateTime(from), new GDateTime(to)},
				new IGDbType[]{ixbCrl});
			return ixbCrl;
		}
		#endregion
		
		#region TrySaveCrl

		[GDataService(typeof(void), AppLogicMethodCode = 482069004)]
		public void Trans_Commit_TrySaveCrl(GWflOverInfoItem overInfoItem) {
			if (overInfoItem.CRLSet != null) {
				m_Log.Log("CRLSet: " + overInfoItem.CRLSet.Values.Count);
				foreach (GCRL crl in overInfoItem.CRLSet.Values) {
					try {
						m_Log.Log("SaveCrl");
						SaveCrl((GString)overInfoItem.IxsCau, crl);
					} catch(Exception e){
						m_Log.Log(string.Format("ulozeni CRL {0} se nezdarilo: {1}", crl.Number, e.Message));
					}
				}
			}

			//Pokud jsou v [overInfoItem.CertifikatValidationInfo] data ve formatu [CERT_REVOKED]
			//pak je nutne je převést do objektu GCRL a uložit do DB
			if (overInfoItem.CertifikatValidationInfo != null && overInfoItem.CertifikatValidationInfo.RevocationVerifyData != null
				&& overInfoItem.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.Revoked) {

				GCRL crl = null;
				try {
					m_Log.Log("reconstructing crl from bytes");
					crl = new GCRL(overInfoItem.CertifikatValidationInfo.RevocationVerifyData, null);
					m_Log.Log("SaveCrl");
					SaveCrl((GString)overInfoItem.IxsCau, crl);
				} catch(Exception e) {
					m_Log.Log(string.Format("ulozeni CRL {0} se nezdarilo: {1}", crl == null ? "null" : crl.Number.ToString(), e.Message));
				}
			}
		}
		#endregion
		
		#region SaveCrl

		[GDataService(typeof(bool), AppLogicMethodCode = 482069005)]
		public bool Trans_Commit_SaveCrl(GString ixsCau, GCRL crl) {
			if (ServerContext.TestMinDbVersion(376, 6, 27, 378, 2, 9) == false) {
				return false;
			}

			//authority je povinna
			if (ixsCau == null || ixsCau.IsNullOrEmpty) {
				return false;
			}

			m_Log.Log("GetIxbCrl");
			if (GetIxbCrl(ixsCau, crl.Number).IsNull == false) {
				m_Log.Log(string.Format("crl {0} already exists", crl.Number));
				return false; //already exists - ignore
			}

			//authority overeni
			CheckCrlAuthority(ixsCau, crl);


			//ulozeni vlastni informace
			string description = string.Format("CRL {0} - {1} [{2}]", crl.Number, crl.Issuer, crl.IssuerId);

			GString ixp = GString.Null;
			GString ident = GString.Null;
			GString ixbCrl = GString.Null;

			

			m_Log.Log("BytesToStream");
			using (Stream memStream = GIOSupport.BytesToStream(crl.Content)) {
				m_Log.Log("VlozeniSouboruDoEle");
				new GWflEle().VlozeniSouboruDoEle(
					GString.Null,
					ref ixbCrl,
					new GInt16(20), //typ 20 = CRL certificate
					false,
					GString.Null,
					GString.Null,
					description.Length > 50 ? description.Substring(0, 50) : description,
					description.Length > 254 ? description.Substring(0, 254) : description,
					GString.Null,
					"CRL.crl",
					memStream,
					ref ixp,
					out ident,
					true,
					false);
			}

			m_Log.Log("SaveCrlInfo");
			
			//ulozeni vazby
			SaveCrlInfo(ixsCau, ixbCrl, crl, new GInt16(100));

			m_Log.Log("End");

			return true;
		}

		#endregion
		#region CheckCrlAuthority

		[GDataService(typeof(void), AppLogicMethodCode = 482069006)]
		private void Trans_CheckCrlAuthority(GString ixsCau, GCRL crl) {
			using (GCertStore gCertStore = new GCertStore()) {
				using (GCertificateValidator gCertificateValidator = new GCertificateValidator((IGCertificateStore)null)) {

					GWflSecurity sec = new GWflSecurity();
					using (sec.GetVerifyConfig(sec.GetRevocationFlag(), sec.GetRevocationMode(), null, false)) {

						m_Log.Log(this, "LoadCertForVerifCRL");
						GCertificateInfoDTO locIssuerInfo = gCertStore.GetCertificateInfo(
							crl.Issuer,
							crl.IssuerId,
							crl.AuthorityKeyID
						);
						if (locIssuerInfo == null) {
							throw new GException(29500892, 29550369);
						}

						// The CRL counts as the authority's only when its signature checks against
						// the authority's certificate; the native CRL of a deserialized one is loaded first.
						crl.GetSbbCrl();
						if (!crl.VerifyCrl(locIssuerInfo, out _, out _)) {
							throw new GException(29500742, 29550274);
						}

						GString locAuthority;
						m_Log.Log(this, "JeMeziDuveryhodnymiCertAutoritami");
						new GWflscer().JeMeziDuveryhodnymiCertAutoritami(locIssuerInfo.Thumbprint, true, out locAuthority, false);

						if (locAuthority != ixsCau) {
							throw new GException(29500742, 29550274);
						}

					}
				}
			}



		}
		#endregion

		#region SaveCrlInfo

		[GDataService(typeof(void), AppLogicMethodCode = 482069007)]
		private void Trans_Commit_SaveCrlInfo(GString ixsCau, GString ixb, GCRL crl, GInt16 aktivita) {
			GDateTime locSysDate = new GDateTime(GetServerDateTime());

			//authority overeni
			CheckCrlAuthority(ixsCau, crl);

			//ulozeni vazby
			
			GInsertUpdateBuilder insert = new GInsertUpdateBuilder();
			insert.Add("ixs_cau", ixsCau);
			insert.Add("cislo_crl", new GInt64(crl.Number));
			insert.Add("ixb_crl", ixb);
			insert.Add("dat_od", new GDateTime(crl.Date));
			insert.Add("dat_do", new GDateTime(crl.DateNext));
			insert.Add("aktivita", aktivita);
			insert.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			insert.Add("zmenu_prov", SessionInfo.IxsZmp);

			Database.SQL.Execute(
				"INSERT INTO vas.wflscrl " + insert.Insert + " VALUES " + insert.Values,
				insert.InParams);
		}
		#endregion
		#endregion
		#region POLE
		private GWflLog m_Log = new GWflLog();

		public GWflscrl() {}
		#endregion
	}
	#endregion
}
