using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using static Telvovio.Wfl.Interface.DetailWflDokumentuDataSet;

namespace Telvovio.Wfl.Server
{
	public partial class GDetWflspid : GWflsixp, ELDENIAServerGenerator482, IGDetWflspid
	{

		/// <summary>
		/// WFLC: Není podepsáno v jiném vlákně
		/// </summary>
		/// <param name="ixp"></param>
		/// <param name="newTransaction"></param>
		/// <param name="ixsSpd"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public bool JizByloPodepisovanoVRamciProcesu(GString ixp, GString ixsSpd, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_JizByloPodepisovanoVRamciProcesu(ixp, ixsSpd);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Vrací seznam nalezených dokumentů na základě barcode
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="_text"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900156, 23920005, typeof(GException))]
		DataTable IGDetWflspid.HledejDleBarcode(GString _text)
		{
			return HledejDleBarcode(_text, true);
		}

		/// <summary>
		/// WFLC: Vrací seznam nalezených dokumentů na základě barcode
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="_text"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900156, 23920005, typeof(GException))]
		public DataTable HledejDleBarcode(GString _text, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_HledejDleBarcode(_text);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900156, 23920005, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Vrací barcode dokumentu
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="_ixp"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900241, 23920005, typeof(GException))]
		GString IGDetWflspid.GetBarcode(GString _ixp)
		{
			return GetBarcode(_ixp, true);
		}

		/// <summary>
		/// WFLC: Vrací barcode dokumentu
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="_ixp"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900241, 23920005, typeof(GException))]
		public GString GetBarcode(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetBarcode(_ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900241, 23920005, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Funkce pro zjištění, zda je dokument vlastní nebo není vlastní (např. je prefixován z jiného STO)
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="_ixp"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900243, 23920002, typeof(GException))]
		public bool IsDokSpisVlastni(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_IsDokSpisVlastni(_ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900243, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Metoda zajišťuje, zda lze nastavit na práva pro subjekt v SSgn3
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900491, 23920002, typeof(GException))]
		public bool LzeNastavitSSgn3(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_LzeNastavitSSgn3();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(21900491, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Funkce zjišťující, zda existuje dokument ws_wfldok s daným prefixem
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="_ixp"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900244, 23920002, typeof(GException))]
		public bool ExistujeDokSpisVeWflspid(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ExistujeDokSpisVeWflspid(_ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900244, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Funkce zjišťující, zda existuje záznam pro daný ixp
		/// </summary>
		/// <param name="_ixp"></param>
		/// <param name="newTransaction"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900245, 23920002, typeof(GException))]
		public bool ExistujeDokSpisVeWflspidxx(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ExistujeDokSpisVeWflspidxx(_ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900245, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Metoda zajišťující aktualizaci získaného VEC
		/// </summary>
		/// <param name="_ixp"></param>
		/// <param name="_vec"></param>
		/// <param name="newTransaction"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900271, 23920002, typeof(GException))]
		void IGDetWflspid.UpdateVecWflspid(GString _ixp, GString _vec)
		{
			UpdateVecWflspid(_ixp, _vec, true);
		}

		/// <summary>
		/// WFLC: Metoda zajišťující aktualizaci získaného VEC
		/// </summary>
		/// <param name="_ixp"></param>
		/// <param name="_vec"></param>
		/// <param name="newTransaction"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900271, 23920002, typeof(GException))]
		public void UpdateVecWflspid(GString _ixp, GString _vec, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdateVecWflspid(_ixp, _vec);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(23900271, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Metoda vykonává aktualizaci poznámek v workflow
		/// </summary>
		/// <param name="_ixp"></param>
		/// <param name="_ixsSu"></param>
		/// <param name="_poznamka"></param>
		/// <param name="newTransaction"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900363, 23920002, typeof(GException))]
		void IGDetWflspid.UpdatePoznamkaWfldpzn(GString _ixp, GString _ixsSu, GString _poznamka)
		{
			UpdatePoznamkaWfldpzn(_ixp, _ixsSu, _poznamka, true);
		}

		/// <summary>
		/// WFLC: Metoda vykonává aktualizaci poznámek v workflow
		/// </summary>
		/// <param name="_ixp"></param>
		/// <param name="_ixsSu"></param>
		/// <param name="_poznamka"></param>
		/// <param name="newTransaction"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(21900363, 23920002, typeof(GException))]
		public void UpdatePoznamkaWfldpzn(GString _ixp, GString _ixsSu, GString _poznamka, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdatePoznamkaWfldpzn(_ixp, _ixsSu, _poznamka);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(21900363, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Je dokument, je neúplné elektronické podání?
		/// </summary>
		/// <param name="_ixp"></param>
		/// <param name="newTransaction"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900338, 23920002, typeof(GException))]
		bool IGDetWflspid.JeDokumentZNeuplnehoElPodani(GString _ixp)
		{
			return JeDokumentZNeuplnehoElPodani(_ixp, true);
		}

		/// <summary>
		/// WFLC: Je dokument, je neúplné elektronické podání?
		/// </summary>
		/// <param name="_ixp"></param>
		/// <param name="newTransaction"></param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(23900338, 23920002, typeof(GException))]
		public bool JeDokumentZNeuplnehoElPodani(GString _ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_JeDokumentZNeuplnehoElPodani(_ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(23900338, 23920002, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Navrátí seznam všech formulářů vhodných pro specifický typ dokumentu. Seznam je získán 
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		IList<GSslvfrmDto> IGDetWflspid.SeznamDostupnychFormularuDokumentu(GString ixsTyp)
		{
			return SeznamDostupnychFormularuDokumentu(ixsTyp, true);
		}

		/// <summary>
		/// WFLC: Navrátí seznam všech formulářů vhodných pro specifický typ dokumentu. Seznam je získán 
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]  
		public IList<GSslvfrmDto> SeznamDostupnychFormularuDokumentu(GString ixsTyp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_SeznamDostupnychFormularuDokumentu(ixsTyp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Vrací aktuální formulář pro žádaný ixp
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="ixp"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		IList<GSslvfrpDto> IGDetWflspid.SeznamFormularuKDokumentu(GString ixp)
		{
			return SeznamFormularuKDokumentu(ixp, true);
		}

		/// <summary>
		/// WFLC: Vrací aktuální formulář pro žádaný ixp
		/// </summary>
		/// <param name="newTransaction"></param>
		/// <param name="ixp"></param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]  
		public IList<GSslvfrpDto> SeznamFormularuKDokumentu(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_SeznamFormularuKDokumentu(ixp);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Navrátí seznam z převzatého datasetu ixsDokFrm, který nebylo možné dohledat
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGDetWflspid.PridejFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms)
		{
			PridejFormulareKDokumentu(ixp, ixs_frm_gforms, true);
		}

		/// <summary>
		/// WFLC: Navrátí seznam z převzatého datasetu ixsDokFrm, který nebylo možné dohledat
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]  
		public void PridejFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_PridejFormulareKDokumentu(ixp, ixs_frm_gforms);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Nastaví formuláře k dokumentu. Nejprve vymaže všechny přidružené a pak je nastaví. Pro neplatné FH vyhodí výjimku.
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGDetWflspid.NastavFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms)
		{
			NastavFormulareKDokumentu(ixp, ixs_frm_gforms, true);
		}

		/// <summary>
		/// WFLC: Nastaví formuláře k dokumentu. Nejprve vymaže všechny přidružené a pak je nastaví. Pro neplatné FH vyhodí výjimku.
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]  
		public void NastavFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_NastavFormulareKDokumentu(ixp, ixs_frm_gforms);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Odebere formuláře z dokumentu. Pokud je vše odebráno a musí existovat základní formulář, tak jej přidá
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGDetWflspid.OdeberFormulareZDokumentu(GString ixp, GString[] ixs_frm_gforms)
		{
			OdeberFormulareZDokumentu(ixp, ixs_frm_gforms, true);
		}

		/// <summary>
		/// WFLC: Odebere formuláře z dokumentu. Pokud je vše odebráno a musí existovat základní formulář, tak jej přidá
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]  
		public void OdeberFormulareZDokumentu(GString ixp, GString[] ixs_frm_gforms, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_OdeberFormulareZDokumentu(ixp, ixs_frm_gforms);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// WFLC: Vrací počet gincstu, které mají nastavený frm_gform nějaký jiný než základní ("ZAKLADNI")
		/// </summary>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]  
		public GInt32 PocetGincstuMimoStandard(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_PocetGincstuMimoStandard();
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public DetailWflDokumentuRow NactiDetailWflDokumentu(GString ixp)
		{
			var pristupInfo = new GWflPristupInfo();
			return NactiDetailWflDokumentu(ixp, out pristupInfo);
		}

		public DetailWflDokumentuRow NactiDetailWflDokumentu(GString ixp, bool newTransaction)
		{
			var pristupInfo = new GWflPristupInfo();
			return NactiDetailWflDokumentu(ixp, out pristupInfo, newTransaction);
		}

		public DetailWflDokumentuRow NactiDetailWflDokumentu(GString ixp, out GWflPristupInfo pristupInfo)
		{
			return NactiDetailWflDokumentu(ixp, out pristupInfo, true);
		}

		public DetailWflDokumentuRow NactiDetailWflDokumentu(GString ixp, out GWflPristupInfo pristupInfo,
			bool newTransaction)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				var work = new GWflPristup();
				pristupInfo = work.PristupKDokumentu(ixp, false);
				if (ServerContext.DebugMode)
				{
					if (pristupInfo.KartaCteni == false)
					{
						Log.Debug("NactiDetailWflDokumentu - throw GWflSecurityException: {0}", ixp);
						throw new GWflSecurityException(21900147, 21900077, pristupInfo.PopisCteni);
					}
				}
				else
				{
					if (pristupInfo.KartaCteni == false)
					{
						Log.Debug("NactiDetailWflDokumentu - throw GWflSecurityException: {0}", ixp);
						var ex = new GWflSecurityException(23402572, 21900077, (string)ixp);
						ex.AdditionalData.Add("KartaOpravneni", pristupInfo.KartaOpravneni);
						throw ex;

					}
				}

				var ret = NactiDetailWflDokumentuBezKontrolyOpravneni(ixp, false);
				if (newTransaction)
				{
					Database.Commit();
				}
				return ret;
			}
			catch (GWflSecurityException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401856, 23400004, ex, ixp.BaseValueTrimmed.ToString());
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public DetailWflDokumentuRow NactiDetailWflDokumentuBezKontrolyOpravneni(GString ixp)
		{
			return NactiDetailWflDokumentuBezKontrolyOpravneni(ixp, true);
		}
	}
}
