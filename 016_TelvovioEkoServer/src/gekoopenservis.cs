using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Eko.Server
{
	public class GEkoOpenServis : GEkoBaseAppLogic, IGISLEkoOpen, ELDENIAServerGenerator482
	{
		private GAdrGlobals m_oAdrGlobals;
		protected GAdrGlobals AdrGlobals
		{
			get
			{
				if (m_oAdrGlobals == null)
				{
					m_oAdrGlobals = new GAdrGlobals();
				}
				return m_oAdrGlobals;
			}
		}

		public GEkoOpenServis()
		{
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		IEnumerable<GEkosicoDto> IGISLEkoOpen.IcaKOtevreniLK(bool pouzeAktivni, GInt16 rokPrev)
		{
			return IcaKOtevreniLK(pouzeAktivni, rokPrev, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public IEnumerable<GEkosicoDto> IcaKOtevreniLK(bool pouzeAktivni, GInt16 rokPrev, bool newTransaction = false)
		{
			IEnumerable<GEkosicoDto> IcaKOtevreniLKRet;
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				//
				IcaKOtevreniLKRet = Trans_Commit_IcaKOtevreniLK(pouzeAktivni, rokPrev);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return IcaKOtevreniLKRet;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		IEnumerable<GEkocktsDto> IGISLEkoOpen.SeznamEkockts(string cfu)
		{
			return SeznamEkockts(cfu, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public IEnumerable<GEkocktsDto> SeznamEkockts(string cfu, bool newTransaction = false)
		{
			IEnumerable<GEkocktsDto> SeznamEkocktsRet;
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				//
				SeznamEkocktsRet = Trans_SeznamEkockts(cfu);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return SeznamEkocktsRet;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		IEnumerable<GEkocktsDto> IGISLEkoOpen.SeznamEkockts(GInt16 rok, GString ico)
		{
			return SeznamEkockts(rok, ico, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public IEnumerable<GEkocktsDto> SeznamEkockts(GInt16 rok, GString ico, bool newTransaction = false)
		{
			IEnumerable<GEkocktsDto> SeznamEkocktsRet;
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				//
				SeznamEkocktsRet = Trans_SeznamEkockts(rok, ico);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return SeznamEkocktsRet;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.UpdateCfuDataset(IEnumerable<GEkoscfuDto> dt, bool standard)
		{
			UpdateCfuDataset(dt, standard, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdateCfuDataset(IEnumerable<GEkoscfuDto> dt, bool standard, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdateCfuDataset(dt, standard);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.UpdateEkodcfuDataset(IEnumerable<GEkodcfuDto> dt, bool standard)
		{
			UpdateEkodcfuDataset(dt, standard, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdateEkodcfuDataset(IEnumerable<GEkodcfuDto> dt, bool standard, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdateEkodcfuDataset(dt, standard);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.DeleteEkodcfuDatasetRow(GEkodcfuDto r, bool standard)
		{
			DeleteEkodcfuDatasetRow(r, standard, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void DeleteEkodcfuDatasetRow(GEkodcfuDto r, bool standard, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_DeleteEkodcfuDatasetRow(r, standard);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.DeleteEkodscfu(GInt16 rok)
		{
			DeleteEkodscfu(rok, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void DeleteEkodscfu(GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_DeleteEkodscfu(rok);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.Tmpekoscfu(GInt16 rok, bool standard)
		{
			Tmpekoscfu(rok, standard, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Tmpekoscfu(GInt16 rok, bool standard, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_Tmpekoscfu(rok, standard);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.Tmpekodcfu(GInt16 rok, bool standard)
		{
			Tmpekodcfu(rok, standard, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Tmpekodcfu(GInt16 rok, bool standard, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_Tmpekodcfu(rok, standard);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.InsertEkodcfu(GString cfu, GInt16 rok)
		{
			InsertEkodcfu(cfu, rok, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void InsertEkodcfu(GString cfu, GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_InsertEkodcfu(cfu, rok);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.Tmpbplvtza(GInt16 rok, bool standard)
		{
			Tmpbplvtza(rok, standard, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Tmpbplvtza(GInt16 rok, bool standard, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_Tmpbplvtza(rok, standard);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		int IGISLEkoOpen.Pocetsdrr(GInt16 rok, GString ico)
		{
			return Pocetsdrr(rok, ico, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public int Pocetsdrr(GInt16 rok, GString ico, bool newTransaction = false)
		{
			int Pocetsdrr_Ret;
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				//
				Pocetsdrr_Ret = Trans_Pocetsdrr(rok, ico);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return Pocetsdrr_Ret;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.Tmpekosdrr(GInt16 rok, GString ico)
		{
			Tmpekosdrr(rok, ico, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Tmpekosdrr(GInt16 rok, GString ico, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_Tmpekosdrr(rok, ico);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.EkosObd(GInt16 rok)
		{
			EkosObd(rok, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void EkosObd(GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_EkosObd(rok);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		int IGISLEkoOpen.Pocetekosobd(GInt16 rok)
		{
			return Pocetekosobd(rok, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public int Pocetekosobd(GInt16 rok, bool newTransaction = false)
		{
			int Pocetekosobd_Ret;
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //
                Pocetekosobd_Ret = Trans_Pocetekosobd(rok);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
			return Pocetekosobd_Ret;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GInt16 Vrat_prizNpv(GString ico, GInt32 rok, bool newTransaction = false)
		{
			GInt16 Vrat_prizNpvRet;
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				//
				Vrat_prizNpvRet = Trans_Vrat_prizNpv(ico, rok);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
			return Vrat_prizNpvRet;
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu)
		{
			InsertIxsSaxDoEkodico(ico, rok, ixs_sax, cfu, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_InsertIxsSaxDoEkodico(ico, rok, ixs_sax, cfu);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax)
		{
			UpdateEkodico(ico, rok, cfu, ixsSax, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_UpdateEkodico(ico, rok, cfu, ixsSax);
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
            catch (Exception exception)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.UpdateEkosico(GString ico)
		{
			UpdateEkosico(ico, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void UpdateEkosico(GString ico, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_UpdateEkosico(ico);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDto ekossgxRow)
		{
			CopyCFS(ixsSax, ixsSaxPrev, ekossgxRow, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDto ekossgxRow, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_CopyCFS(ixsSax, ixsSaxPrev, ekossgxRow);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void PromazejTempTabulky(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_PromazejTempTabulky();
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.CopyEkovucl(GString ico, GInt16 rok)
		{
			CopyEkovucl(ico, rok, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void CopyEkovucl(GString ico, GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_CopyEkovucl(ico, rok);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.CopyEkovago(GString ico, GInt16 rok)
		{
			CopyEkovago(ico, rok, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void CopyEkovago(GString ico, GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_CopyEkovago(ico, rok);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu)
		{
			InsertEkosdsrEkosmsr(ico, rok, cfu, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_InsertEkosdsrEkosmsr(ico, rok, cfu);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.CopyEkosdsrEkosmsr(GString ico, GInt16 rok)
		{
			CopyEkosdsrEkosmsr(ico, rok, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void CopyEkosdsrEkosmsr(GString ico, GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_CopyEkosdsrEkosmsr(ico, rok);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGISLEkoOpen.CopyRozvrh(GString ixsRozOld, GString ixsRozNew)
		{
			CopyRozvrh(ixsRozOld, ixsRozNew, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void CopyRozvrh(GString ixsRozOld, GString ixsRozNew, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_CopyRozvrh(ixsRozOld, ixsRozNew);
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
			catch (Exception exception)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		#region Commit/transakční metody

		public IEnumerable<GEkosicoDto> Trans_Commit_IcaKOtevreniLK(bool pouzeAktivni, GInt16 rokPrev)
		{
			{
				GSelectBuilder select = new GSelectBuilder()
				.Add("i.ico").Add("i.nazev")
				.AddQm("(SELECT dico.cfu FROM vas.ekodico dico WHERE dico.ico = i.ico AND dico.rok = ?)",
					"cfu", rokPrev)
				.From("vas.ekosico i")
				.Join("vas.ginsesu e", "i.ixs_esu = e.ixs_esu")
				.OrderBy("i.ico");
				//
				if (pouzeAktivni)
				{
					select.Where("e.aktivita < 900");
				}
				return FillDto<GEkosicoDto>(select);
			}
		}

		public int Pocetccfu()
		{
			DataTable dt = new DataTable();
			FillDataTable(dt, "SELECT * FROM vas.ekoccfu WHERE cfu != 'N'");
			return dt.Rows.Count;
		}

		public IEnumerable<GEkocktsDto> Trans_SeznamEkockts(string cfu)
		{
			GWhereBuilder where = new GWhereBuilder();
			{
				if (cfu != "")
				{
					where.Add("CFU", OperatorEnum.Equals, new GString(cfu));
				}
				where.Add("ktg_sax", OperatorEnum.Different, new GString("0000000"));
				where.Add("ktg_sax", OperatorEnum.NotLike, new GString("_____9_"));
				// přidáme přechodné KTG_SAX
				if (cfu == "C")
				{
					if (SessionInfo.LicAdr.ToString().Substring(0, 2) == "MP")
					{
						where.Add("ktg_sax", OperatorEnum.Like, new GString("ROMPH%"));
					}
					else
					{
						where.Add("ktg_sax", OperatorEnum.NotLike, new GString("ROMPH%"));
					}
				}
				return FillDto<GEkocktsDto>("SELECT ekockts.KTG_SAX_TXT ,ekockts.KTG_SAX " +
					"FROM vas.ekockts ekockts " +
					"WHERE ", where, " ORDER BY ekockts.ktg_sax ASC");
			}
		}

		public IEnumerable<GEkocktsDto> Trans_SeznamEkockts(GInt16 rok, GString ico)
		{
			GWhereBuilder where = new GWhereBuilder();
			{
				where.Add("ekodico.rok", OperatorEnum.Equals, rok);
				where.Add("ekodico.ico", OperatorEnum.Equals, ico);
				return FillDto<GEkocktsDto>("SELECT ekockts.KTG_SAX_TXT ,ekockts.KTG_SAX " +
					"FROM vas.ekockts ekockts, vas.ekossax ekossax, vas.ekodico ekodico " +
					"WHERE ekockts.ktg_sax = ekossax.ktg_sax AND ekossax.ixs_sax = ekodico.ixs_sax AND ",
					where);
			}
		}

		public void Trans_Commit_UpdateCfuDataset(IEnumerable<GEkoscfuDto> dt, bool standard)
		{
			foreach (GEkoscfuDto r in dt)
			{
				GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
				upd.Add("nazev", r.nazev);
				upd.Add("zkratka", r.zkratka);
				upd.Add("poradi", r.poradi);
				upd.Add("pouziti", r.pouziti);
				upd.Add("uroven_dos", r.uroven_dos);
				upd.Add("prazdny", r.prazdny);
				upd.Add("zobrazovany", r.zobrazovany);
				upd.Add("predkontace", r.predkontace);
				upd.Add("delka", r.delka);
				upd.Add("delka_db", r.delka_db);
				upd.Add("uroven_ginis", r.uroven_ginis);
				upd.Add("atribut", r.atribut);
				upd.Add("priz_lik", r.priz_lik);
				if (standard)
				{
					upd.AddKey("rok_od", new GInt16(1900));
					upd.Add("rok_do", new GInt16(2099));
				}
				else
				{
					upd.AddKey("rok", r.rok);
				}
				upd.AddKey("cfu", r.cfu);
				upd.AddKey("uroven_num", r.uroven_num);
				if (standard)
				{
					upd.RunInsertOrUpdate(Database, "ekocscf");
				}
				else
				{
					upd.RunInsertOrUpdate(Database, "ekoscfu");
				}
			}
		}

		public void Trans_Commit_UpdateEkodcfuDataset(IEnumerable<GEkodcfuDto> dt, bool standard)
		{
			foreach (GEkodcfuDto r in dt)
			{
				GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
				upd.Add("priz_kry", r.priz_kry);
				upd.Add("priz_lik", r.priz_lik);
				if (standard)
				{
					upd.AddKey("rok_od", new GInt16(1900));
					upd.Add("rok_do", new GInt16(2099));
				}
				else
				{
					upd.AddKey("rok", r.rok);
				}
				upd.AddKey("cfu", r.cfu);
				upd.AddKey("uroven_num", r.uroven_num);
				upd.AddKey("typ_ag", r.typ_ag);
				if (standard)
				{
					upd.RunInsertOrUpdate(Database, "ekocdcf");
				}
				else
				{
					upd.RunInsertOrUpdate(Database, "ekodcfu");
				}
			}
		}
		public void Trans_Commit_DeleteEkodcfuDatasetRow(GEkodcfuDto r, bool standard)
		{
			if (standard)
			{
				Database.SQL.Execute("DELETE FROM vas.ekocdcf " +
					"WHERE cfu = ? and uroven_num = ? and typ_ag = ?",
					r.cfu, r.uroven_num, r.typ_ag);
			}
			else
			{
				Database.SQL.Execute("DELETE FROM vas.ekodcfu " +
					"WHERE rok = ? and cfu = ? and uroven_num = ? and typ_ag = ?",
					r.rok, r.cfu, r.uroven_num, r.typ_ag);
			}
		}
		public IEnumerable<GEkodcfuDto> EkodcfuDataset(GEkoscfuDto r, bool standard)
		{
			IEnumerable<GEkodcfuDto> rows;
			GWhereBuilder where = new GWhereBuilder();
			if (!r.cfu.IsNullOrEmpty)
			{
				where.Add("d.cfu", OperatorEnum.Equals, r.cfu);
			}
			if (!r.uroven_num.IsNull)
			{
				where.Add("d.uroven_num", OperatorEnum.Equals, r.uroven_num);
			}
			if (standard)
			{
				where.Add("rok_od", OperatorEnum.EqualsOrLessThan, r.rok);
				GSelectBuilder select = new GSelectBuilder()
				.Add(r.rok.ToString(), "rok")
				.Add("d.cfu")
				.Add("d.uroven_num")
				.Add("d.typ_ag")
				.Add("d.priz_kry")
				.Add("d.priz_lik")
				.From("vas.ekocdcf d")
				.Join("vas.ginctag a", "d.typ_ag = a.typ_ag")
				.Where(where)
				.OrderBy("d.cfu, d.uroven_num, a.zkr_ag");
				//
				rows = FillDto<GEkodcfuDto>(select);
			}
			else
			{
				where.Add("d.typ_ag = a.typ_ag");
				where.Add("d.rok", OperatorEnum.Equals, r.rok);
				rows = FillDto<GEkodcfuDto>("SELECT d.rok, d.cfu, d.uroven_num, " +
					"d.typ_ag, d.priz_kry, d.priz_lik " +
					"FROM vas.ekodcfu d, vas.ginctag a WHERE ", where, " ORDER BY d.cfu, d.uroven_num, a.zkr_ag");
			}
			return rows;
		}

		public IEnumerable<GEkoscfuDto> CfuDataset(GString cfu, GInt16 rok, bool standard)
		{
			GWhereBuilder where = new GWhereBuilder();
			if (cfu != null && !cfu.IsNullOrEmpty)
			{
				where.Add("cfu", OperatorEnum.Equals, cfu);
			}
			where.Add("pouziti", OperatorEnum.Equals, new GInt16(1));
			IEnumerable<GEkoscfuDto> rows;
			if (standard)
			{
				where.Add("rok_od", OperatorEnum.EqualsOrLessThan, rok);
				where.Add("rok_do", OperatorEnum.GreaterThanOrEquals, rok);
				rows = FillDto<GEkoscfuDto>("SELECT " + rok + " rok, cfu, uroven_num, uroven, " +
					"db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, " +
					"zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik " +
					"FROM vas.ekocscf WHERE ", where, " ORDER BY cfu, poradi");
			}
			else
			{
				where.Add("rok", OperatorEnum.Equals, rok);
				rows = FillDto<GEkoscfuDto>("SELECT rok, cfu, uroven_num, uroven, " +
					"db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, " +
					"zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik " +
					"FROM vas.ekoscfu WHERE ", where, " ORDER BY cfu, poradi");
			}
			return rows;
		}

		public IEnumerable<GEkoscfuDto> CfuDatasetAll(GString cfu, GInt16 rok, bool standard)
		{
			GWhereBuilder where = new GWhereBuilder();
			if (cfu != null && !cfu.IsNullOrEmpty)
			{
				where.Add("cfu", OperatorEnum.Equals, cfu);
			}
			IEnumerable<GEkoscfuDto> rows;
			if (standard)
			{
				where.Add("rok_od", OperatorEnum.EqualsOrLessThan, rok);
				where.Add("rok_do", OperatorEnum.GreaterThanOrEquals, rok);
				rows = FillDto<GEkoscfuDto>("SELECT " + rok + " rok, cfu, uroven_num, uroven, " +
					"db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, " +
					"zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik " +
					"FROM vas.ekocscf WHERE ", where, " ORDER BY cfu, uroven_num");
			}
			else
			{
				where.Add("rok", OperatorEnum.Equals, rok);
				rows = FillDto<GEkoscfuDto>("SELECT rok, cfu, uroven_num, uroven, " +
					"db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos, prazdny, " +
					"zobrazovany, predkontace, delka, delka_db, uroven_ginis, atribut, priz_lik " +
					"FROM vas.ekoscfu WHERE ", where, " ORDER BY cfu, uroven_num");
			}
			return rows;
		}

		public int Pocetscfu(GInt16 rok)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekoscfu WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());
		}
		public int Pocetdcfu(GInt16 rok)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekodcfu WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());

		}
		public void Trans_Commit_DeleteEkodscfu(GInt16 rok)
		{
			Database.SQL.Execute("DELETE FROM vas.ekodcfu WHERE rok = ?", rok);
			Database.SQL.Execute("DELETE FROM vas.ekoscfu WHERE rok = ?", rok);
		}

		public void Trans_Commit_Tmpekoscfu(GInt16 rok, bool standard)
		{
			GInt16 prevYear = new GInt16((int)rok - 1);
			Database.SQL.Execute("DELETE FROM vas.ekotcfu", new IGDbType[0]);
			if (standard)
			{
				Database.SQL.Execute("INSERT INTO  vas.ekotcfu (log_por_cislo, rok, cfu, uroven_num, uroven" +
					", db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos" +
					", prazdny, zobrazovany, predkontace, delka, delka_db" +
					", uroven_ginis, atribut, priz_lik) " +
					"SELECT  " + SessionInfo.LogPorCislo.ToString() + ", " + rok.ToString() + ", cfu, uroven_num, uroven" +
					", db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos" +
					", prazdny, zobrazovany, predkontace, delka, delka_db" +
					", uroven_ginis, atribut, priz_lik  " +
					"FROM vas.ekocscf WHERE rok_od <= " + rok.ToString() + " and rok_do >= " + rok.ToString() + "");
			}
			else
			{
				Database.SQL.Execute("INSERT INTO  vas.ekotcfu (log_por_cislo, rok, cfu, uroven_num, uroven" +
					", db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos" +
					", prazdny, zobrazovany, predkontace, delka, delka_db" +
					", uroven_ginis, atribut, priz_lik) " +
					"SELECT " + SessionInfo.LogPorCislo.ToString() + ", rok, cfu, uroven_num, uroven" +
					", db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos" +
					", prazdny, zobrazovany, predkontace, delka, delka_db" +
					", uroven_ginis, atribut, priz_lik " +
					"FROM vas.ekoscfu WHERE rok = ?", prevYear);
			}
			Database.SQL.Execute("UPDATE vas.ekotcfu SET rok = ? WHERE 1 = 1", rok);
			Database.SQL.Execute("DELETE FROM vas.ekoscfu WHERE rok = ?", rok);
			Database.SQL.Execute("INSERT INTO vas.ekoscfu (rok, cfu, uroven_num, uroven" +
					", db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos" +
					", prazdny, zobrazovany, predkontace, delka, delka_db" +
				", uroven_ginis, atribut, priz_lik) " +
				"SELECT rok, cfu, uroven_num, uroven" +
					", db_nazev, nazev, zkratka, poradi, pouziti, uroven_dos" +
					", prazdny, zobrazovany, predkontace, delka, delka_db" +
					", uroven_ginis, atribut, priz_lik " +
				"FROM vas.ekotcfu");
			Database.SQL.Execute("DELETE FROM vas.ekotcfu", new IGDbType[0]);
		}
		public void Trans_Commit_Tmpekodcfu(GInt16 rok, bool standard)
		{
			GInt16 prevYear = new GInt16((int)rok - 1);
			Database.SQL.Execute("DELETE FROM vas.ekotdcf", new IGDbType[0]);
			if (standard)
			{
				Database.SQL.Execute("INSERT INTO  vas.ekotdcf (log_por_cislo, rok, cfu, uroven_num, typ_ag" +
					", priz_lik, priz_kry) " +
					"SELECT " + SessionInfo.LogPorCislo.ToString() + ", " + rok.ToString() + ", cfu, uroven_num, typ_ag" +
					", priz_lik, priz_kry " +
					"FROM vas.ekocdcf WHERE rok_od <= " + rok.ToString() + " and rok_do >= " + rok.ToString() + "");
			}
			else
			{
				Database.SQL.Execute("INSERT INTO  vas.ekotdcf (log_por_cislo, rok, cfu, uroven_num, typ_ag" +
					", priz_lik, priz_kry) " +
					"SELECT " + SessionInfo.LogPorCislo.ToString() + ", rok, cfu, uroven_num, typ_ag" +
					", priz_lik, priz_kry " +
					"FROM vas.ekodcfu WHERE rok = ?",
					prevYear);
			}
			Database.SQL.Execute("UPDATE vas.ekotdcf SET rok = ? WHERE 1 = 1", rok);
			Database.SQL.Execute("DELETE FROM vas.ekodcfu WHERE rok = ?", rok);
			Database.SQL.Execute("INSERT INTO vas.ekodcfu (" +
					"rok, cfu, uroven_num, typ_ag, priz_lik" +
					", priz_kry) " +
				"SELECT " +
					"rok, cfu, uroven_num, typ_ag, priz_lik" +
					", priz_kry " +
				"FROM vas.ekotdcf");
			Database.SQL.Execute("DELETE FROM vas.ekotdcf", new IGDbType[0]);
		}

		public void Trans_Commit_InsertEkodcfu(GString cfu, GInt16 rok)
		{
			string myQuery = "INSERT INTO vas.ekodcfu (" +
						"rok, cfu, uroven_num, typ_ag, priz_lik" +
						", priz_kry) " +
				"SELECT " +
						"a.rok, a.cfu, a.uroven_num, b.typ_ag, a.pouziti" +
						", a.pouziti " +
				"FROM vas.ekoscfu a, vas.ginctag b " +
				"WHERE b.typ_ag IN ( 70, 80, 90, 180, 230, 110, 320, 350, 430, 610 ) " +
				"AND a.rok = ?";
			Database.SQL.Execute(myQuery, rok);

			myQuery = " UPDATE vas.ekodcfu SET " +
				" priz_kry = 0 " +
				"WHERE " +
				"uroven_num IN " +
				"( " +
				" SELECT uroven_num " +
				" FROM vas.ekoscfu " +
					" WHERE cfu = ? " +
					" AND poradi <= 2 " +
					" AND rok = ?) " +
					" AND rok = ?";
			Database.SQL.Execute(myQuery, cfu, rok, rok);

			myQuery = " UPDATE vas.ekodcfu SET " +
				" priz_lik = 0 " +
				"WHERE " +
				"uroven_num IN " +
				"( " +
				" SELECT uroven_num " +
				" FROM vas.ekoscfu " +
					" WHERE cfu = ? " +
					" AND poradi < 2 " +
					" AND rok = ?) " +
				" AND cfu IN ( 'C', 'D', 'I', 'K' ) " +
				" AND typ_ag IN ( 70, 80, 180, 230 ) " +
				" AND rok = ?";
			Database.SQL.Execute(myQuery, cfu, rok, rok);

			myQuery = " UPDATE vas.ekodcfu SET " +
				" priz_lik = 0 " +
				"WHERE " +
				"uroven_num IN " +
				"( " +
				" SELECT uroven_num " +
				" FROM vas.ekoscfu " +
					" WHERE cfu = ? " +
					" AND poradi <= 8 " +
					" AND rok = ?) " +
				" AND NOT ( cfu IN ( 'C', 'D', 'I', 'K' ) " +
				" AND typ_ag IN ( 70, 80, 180, 230 )) " +
				" AND rok = ? " +
				" AND typ_ag NOT IN ( 430, 610 )";
			Database.SQL.Execute(myQuery, cfu, rok, rok);

			myQuery = " UPDATE vas.ekodcfu SET " +
				" priz_kry = 0 " +
				"WHERE " +
				" typ_ag IN ( 430, 610 ) " +
				" AND rok = ?";
			Database.SQL.Execute(myQuery, rok);

			if (cfu == "A")
			{
				myQuery = " UPDATE vas.ekodcfu SET " +
				"priz_lik = 0 " +
				"WHERE " +
				"uroven_num IN " +
				"( " +
				" SELECT uroven_num " +
				" from vas.ekoscfu " +
				" WHERE cfu = ? " +
				" AND rok = ? " +
				" AND db_nazev NOT IN ( 'uec','ued','ueg','te1','te3','te4' )) " +
				" AND cfu = 'A' " +
				" AND typ_ag = 430 " +
				" AND rok = ?";
				Database.SQL.Execute(myQuery, cfu, rok, rok);

				myQuery = " UPDATE vas.ekodcfu SET " +
				"priz_lik = 0 " +
				"WHERE " +
				"uroven_num IN " +
				"( " +
				" SELECT uroven_num " +
				" from vas.ekoscfu " +
				" WHERE cfu = ? " +
				" AND rok = ? " +
				" AND db_nazev NOT IN ( 'uec','ued','ueg','te1','te3','te4' )) " +
				" AND cfu = 'A' " +
				" AND typ_ag = 610 " +
				" AND rok = ?";
				Database.SQL.Execute(myQuery, cfu, rok, rok);
			}
			else
			{
				myQuery = " UPDATE vas.ekodcfu SET " +
					" priz_lik = 0 " +
					" WHERE " +
					" typ_ag IN ( 430, 610 ) " +
					" AND rok = ?";
				Database.SQL.Execute(myQuery, rok);
			}
		}

		public int Pocetbplvtza(GInt16 rok)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			FillDataTable(dt, "SELECT count(*) FROM vas.bplvtza WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());
		}

		public IEnumerable<GBplvtzaDto> SeznamBplvtza(GInt16 rok, bool standard)
		{
			GWhereBuilder where = new GWhereBuilder();
			IEnumerable<GBplvtzaDto> rows;
			where.Add("ROK", OperatorEnum.Equals, rok);
			where.Add("ixp_den", OperatorEnum.Equals, new GString("0000P000000N"));
			if (standard)
			{
				rows = FillDto<GBplvtzaDto>("SELECT bplcvtz.ktg_typ , ginckat.ktg_typ_txt " +
				", bplcvtz.typ_zauc " +
				" FROM vas.bplcvtz bplcvtz" +
				", vas.ginckat ginckat " +
				"WHERE bplcvtz.ktg_typ = ginckat.ktg_typ");
			}
			else
			{
				rows = FillDto<GBplvtzaDto>("SELECT bplvtza.ktg_typ , ginckat.ktg_typ_txt ktg_typ_txt" +
				", bplvtza.typ_zauc " +
				" FROM vas.bplvtza bplvtza" +
				", vas.ginckat ginckat " +
				"WHERE bplvtza.ktg_typ = ginckat.ktg_typ AND ", where);
			}
			return rows;
		}

		public void Trans_Commit_Tmpbplvtza(GInt16 rok, bool standard)
		{
			GInt16 prevYear = new GInt16((int)rok - 1);
			Database.SQL.Execute("DELETE FROM vas.bplttza", new IGDbType[0]);
			Database.SQL.Execute("DELETE FROM vas.bplvtza WHERE rok = ?", rok);
			if (standard)
			{
				Database.SQL.Execute("INSERT INTO  vas.bplttza (log_por_cislo" +
					", ktg_typ, rok, typ_zauc, aktivita, dat_zmena, zmenu_prov) " +
					"SELECT  " + SessionInfo.LogPorCislo.ToString() + " , ktg_typ" +
					", " + rok.ToString() + " rok" +
					", typ_zauc, 100 aktivita, " + Database.DBConst.Sysdate + ", '" +
					SessionInfo.IxsZmp + "'" +
					" FROM vas.bplcvtz");
			}
			else
			{
				Database.SQL.Execute("INSERT INTO  vas.bplttza (log_por_cislo" +
					", ktg_typ, rok, typ_zauc, aktivita, dat_zmena, zmenu_prov) " +
					"SELECT  " + SessionInfo.LogPorCislo.ToString() + ", ktg_typ" +
					", rok, typ_zauc, aktivita, dat_zmena, zmenu_prov FROM vas.bplvtza " +
					"WHERE rok = ? and ixp_den = '0000P000000N'", prevYear);
			}
			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			upd.Add("zmenu_prov", SessionInfo.IxsZmp);
			upd.Add("rok", rok);
			Database.SQL.Execute("UPDATE vas.bplttza SET " + upd.UpdateSet + " WHERE 1 = 1", upd.InParams);
			Database.SQL.Execute("INSERT INTO vas.bplvtza (" +
					"ktg_typ, rok, typ_zauc, aktivita, dat_zmena" +
					", zmenu_prov, ixp_den) " +
				"SELECT " +
					"ktg_typ, rok, typ_zauc, aktivita, dat_zmena" +
					", zmenu_prov, '0000P000000N' ixp_den " +
				"FROM vas.bplttza");
			Database.SQL.Execute("DELETE FROM vas.bplttza", new IGDbType[0]);
		}

		public IEnumerable<GEkosdrrDto> SeznamEkosdrr(GInt16 rok, GString ico)
		{
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			where.Add("ICO", OperatorEnum.Equals, ico);
			where.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
			return FillDto<GEkosdrrDto>("SELECT" +
				" ekosdrr.rok, ekosdrr.ico" +
				", ekosdrr.ucs, ekosdrr.drd" +
				", ekosdrr.uea_0, ekosdrr.uea_1" +
				", ekosdrr.ueb_0, ekosdrr.ueb_1" +
				", ekosdrr.uec_0, ekosdrr.uec_1" +
				", ekosdrr.ued_0, ekosdrr.ued_1" +
				", ekosdrr.uee_0, ekosdrr.uee_1" +
				", ekosdrr.uef_0, ekosdrr.uef_1" +
				", ekosdrr.ueg_0, ekosdrr.ueg_1" +
				", ekosdrr.ueh_0, ekosdrr.ueh_1" +
				", ekosdrr.uei_0, ekosdrr.uei_1" +
				", ekosdrr.uej_0, ekosdrr.uej_1" +
				", ekosdrr.te0_0, ekosdrr.te0_1" +
				", ekosdrr.te1_0, ekosdrr.te1_1" +
				", ekosdrr.te2_0, ekosdrr.te2_1" +
				", ekosdrr.te3_0, ekosdrr.te3_1" +
				", ekosdrr.te4_0, ekosdrr.te4_1," +
				(AdrGlobals.RozsirenaUcetniVeta ?
					" ekosdrr.uek_0, ekosdrr.uek_1" +
					", ekosdrr.uel_0, ekosdrr.uel_1" +
					", ekosdrr.uem_0, ekosdrr.uem_1" +
					", ekosdrr.uen_0, ekosdrr.uen_1" +
					", ekosdrr.te5_0, ekosdrr.te5_1" +
					", ekosdrr.te6_0, ekosdrr.te6_1" +
					", ekosdrr.te7_0, ekosdrr.te7_1" +
					", ekosdrr.te8_0, ekosdrr.te8_1" +
					", ekosdrr.te9_0, ekosdrr.te9_1,"
					: "") +
				" ekosdrr.aktivita, ekosdrr.dat_zmena, ekosdrr.zmenu_prov" +
				", '' drd_txt" +
				" FROM vas.ekosdrr ekosdrr WHERE " + where +
				" ORDER BY ekosdrr.drd");
		}

		public int Trans_Pocetsdrr(GInt16 rok, GString ico)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			where.Add("ICO", OperatorEnum.Equals, ico);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekosdrr WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());
		}

		public void Trans_Commit_Tmpekosdrr(GInt16 rok, GString ico)
		{
			GInt16 prevYear = new GInt16((int)rok - 1);
			Database.SQL.Execute("DELETE FROM vas.ekotdrr", new IGDbType[0]);
			Database.SQL.Execute("INSERT INTO " +
				" vas.ekotdrr (" +
				" log_por_cislo" +
				", rok, ico, ucs" +
				", drd" +
				", uea_0, uea_1" +
				", ueb_0, ueb_1" +
				", uec_0, uec_1" +
				", ued_0, ued_1" +
				", uee_0, uee_1" +
				", uef_0, uef_1" +
				", ueg_0, ueg_1" +
				", ueh_0, ueh_1" +
				", uei_0, uei_1" +
				", uej_0, uej_1" +
				", te0_0, te0_1" +
				", te1_0, te1_1" +
				", te2_0, te2_1" +
				", te3_0, te3_1" +
				", te4_0, te4_1,"
				+ (AdrGlobals.RozsirenaUcetniVeta ?
					" uek_0, uek_1" +
					", uel_0, uel_1" +
					", uem_0, uem_1" +
					", uen_0, uen_1" +
					", te5_0, te5_1" +
					", te6_0, te6_1" +
					", te7_0, te7_1" +
					", te8_0, te8_1" +
					", te9_0, te9_1,"
					: "") +
				" aktivita, dat_zmena, zmenu_prov)" +
				"SELECT " +
				SessionInfo.LogPorCislo.ToString() + ", ekosdrr.rok" +
				", ekosdrr.ico" +
				", ekosdrr.ucs" +
				", ekosdrr.drd" +
				", ekosdrr.uea_0, ekosdrr.uea_1" +
				", ekosdrr.ueb_0, ekosdrr.ueb_1" +
				", ekosdrr.uec_0, ekosdrr.uec_1" +
				", ekosdrr.ued_0, ekosdrr.ued_1" +
				", ekosdrr.uee_0, ekosdrr.uee_1" +
				", ekosdrr.uef_0, ekosdrr.uef_1" +
				", ekosdrr.ueg_0, ekosdrr.ueg_1" +
				", ekosdrr.ueh_0, ekosdrr.ueh_1" +
				", ekosdrr.uei_0, ekosdrr.uei_1" +
				", ekosdrr.uej_0, ekosdrr.uej_1" +
				", ekosdrr.te0_0, ekosdrr.te0_1" +
				", ekosdrr.te1_0, ekosdrr.te1_1" +
				", ekosdrr.te2_0, ekosdrr.te2_1" +
				", ekosdrr.te3_0, ekosdrr.te3_1" +
				", ekosdrr.te4_0, ekosdrr.te4_1," +
				(AdrGlobals.RozsirenaUcetniVeta ?
					" ekosdrr.uek_0, ekosdrr.uek_1" +
					", ekosdrr.uel_0, ekosdrr.uel_1" +
					", ekosdrr.uem_0, ekosdrr.uem_1" +
					", ekosdrr.uen_0, ekosdrr.uen_1" +
					", ekosdrr.te5_0, ekosdrr.te5_1" +
					", ekosdrr.te6_0, ekosdrr.te6_1" +
					", ekosdrr.te7_0, ekosdrr.te7_1" +
					", ekosdrr.te8_0, ekosdrr.te8_1" +
					", ekosdrr.te9_0, ekosdrr.te9_1," : "") +
				" ekosdrr.aktivita, ekosdrr.dat_zmena, ekosdrr.zmenu_prov" +
				" FROM vas.ekosdrr ekosdrr WHERE rok = ? AND ico = ?",
				prevYear, ico);
			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			upd.Add("zmenu_prov", SessionInfo.IxsZmp);
			upd.Add("rok", rok);
			Database.SQL.Execute("UPDATE vas.ekotdrr SET " + upd.UpdateSet + " WHERE 1 = 1", upd.InParams);
			Database.SQL.Execute("INSERT INTO " +
				" vas.ekosdrr (rok, ico, ucs" +
				", drd" +
				", uea_0, uea_1, ueb_0, ueb_1, uec_0, uec_1, ued_0, ued_1, uee_0, uee_1"
				+ ", uef_0, uef_1, ueg_0, ueg_1, ueh_0, ueh_1, uei_0, uei_1, uej_0, uej_1"
				+ ", te0_0, te0_1, te1_0, te1_1, te2_0, te2_1, te3_0, te3_1, te4_0, te4_1,"
				+ (AdrGlobals.RozsirenaUcetniVeta ?
					" uek_0, uek_1" +
					", uel_0, uel_1" +
					", uem_0, uem_1" +
					", uen_0, uen_1" +
					", te5_0, te5_1" +
					", te6_0, te6_1" +
					", te7_0, te7_1" +
					", te8_0, te8_1" +
					", te9_0, te9_1,"
				: "")
				+ " aktivita, dat_zmena" +
				", zmenu_prov" +
				") SELECT " +
				" rok, ico, ucs" +
				", drd" +
", uea_0, uea_1, ueb_0, ueb_1, uec_0, uec_1, ued_0, ued_1, uee_0, uee_1"
+ ", uef_0, uef_1, ueg_0, ueg_1, ueh_0, ueh_1, uei_0, uei_1, uej_0, uej_1"
+ ", te0_0, te0_1, te1_0, te1_1, te2_0, te2_1, te3_0, te3_1, te4_0, te4_1,"
+ (AdrGlobals.RozsirenaUcetniVeta ?
					" uek_0, uek_1" +
					", uel_0, uel_1" +
					", uem_0, uem_1" +
					", uen_0, uen_1" +
					", te5_0, te5_1" +
					", te6_0, te6_1" +
					", te7_0, te7_1" +
					", te8_0, te8_1" +
					", te9_0, te9_1,"
				: "")
				+ " aktivita, dat_zmena " +
				" , zmenu_prov" +
				" FROM vas.ekotdrr");
			Database.SQL.Execute("DELETE FROM vas.ekotdrr", new IGDbType[0]);
		}

		public void Trans_Commit_EkosObd(GInt16 rok)
		{
			if (Pocetekosobd(rok, false) == 0)
			{
				GDateTime start = new GDateTime(new DateTime((int)rok, 1, 1));
				GDateTime end = new GDateTime(new DateTime((int)rok, 12, 31));
				GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
				upd.Add("rok", rok);
				upd.Add("dat_od", start);
				upd.Add("dat_do", end);
				upd.Add("zkratka", new GString(rok.ToString()));
				upd.Add("nazev", new GString(rok.ToString()));
				upd.Add("aktivita", new GInt16(100));
				upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
				upd.Add("zmenu_prov", SessionInfo.IxsZmp);
				upd.Add("apl_lock", new GInt16(1));
				Database.SQL.Execute("INSERT INTO vas.ekosobd " + upd.Insert + " VALUES " + upd.Values, upd.InParams);
			}
		}

		public int Trans_Pocetekosobd(GInt16 rok)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekosobd WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());
		}

		public GInt16 MaxOtevrenyRok()
		{
			return SelectImmediateInt16("SELECT max(rok) FROM vas.ekodico");
		}

		public int Pocetdico(GInt16 rok, GString ico)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			where.Add("ico", OperatorEnum.Equals, ico);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekodico WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());
		}

		public GString Vrat_cfu(GString ico, GInt32 rok)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ico", OperatorEnum.Equals, ico);
			where.Add("rok", OperatorEnum.Equals, new GInt16((int)rok));
			FillDataTable(dt, "SELECT ekodico.cfu FROM vas.ekodico ekodico WHERE ", where);
			string vratek = "";
			if (dt.Rows.Count > 0)
			{
				vratek = dt.Rows[0][0].ToString();
			}
			return vratek;
		}

		private GInt16 Trans_Vrat_prizNpv(GString ico, GInt32 rok)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ico", OperatorEnum.Equals, ico);
			where.Add("rok", OperatorEnum.Equals, new GInt16((int)rok));
			FillDataTable(dt, "SELECT ekodico.priz_npv FROM vas.ekodico ekodico WHERE ", where);
			GInt16 vratek = -1;
			if (dt.Rows.Count > 0)
			{
				vratek = GInt16.Parse(dt.Rows[0][0].ToString());
			}
			return vratek;
		}

		private GEkodicoDataSet.SeznamRow EkodicoRow(GString ico, GInt32 rok)
		{
			GEkodicoDataSet.SeznamDataTable dt = new GEkodicoDataSet().Seznam;
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ico", OperatorEnum.Equals, ico);
			where.Add("rok", OperatorEnum.Equals, new GInt16((int)rok));
			FillDataTable(dt, "SELECT ekodico.rok" +
				", ekodico.ico" +
				", ekodico.ixs_sax" +
				", ekodico.nks_vl" +
				", ekodico.priz_npv" +
				", ekodico.cfu" +
				", ekodico.priz_xpf" +
				", ekodico.uete_mpl" +
				", ekodico.c_toler" +
				", ekodico.priz_vuj" +
				", ekodico.priz_iissp" +
				", ekodico.priz_rsp_vcl" +
				", ekodico.typ_kom_iissp" +
				", ekodico.priz_kons" +
				", ekodico.disp_lim_proc" +
				" FROM vas.ekodico ekodico WHERE ", where);
			if (dt.Rows.Count > 0)
			{
				return dt[0];
			}
			return null;
		}

		public void Trans_Commit_InsertIxsSaxDoEkodico(GString ico, GInt32 rok, GString ixs_sax, GString cfu)
		{
			GEkodicoDataSet.SeznamRow r = EkodicoRow(ico, (GInt32)((int)rok - 1));
			GInt16 priz_npv = (GInt16)0;
			GString nks = GString.Null;
			GInt16 priz_xpf = new GInt16(0);
			GString uete_mpl = GString.Null;
			GDecimal c_toler = new GDecimal(0m);
			GInt16 priz_vuj = new GInt16(1);
			GInt16 priz_iissp = new GInt16(0);
			GInt16 priz_rsp_vcl = new GInt16(0);
			GInt16 typ_kom_iissp = new GInt16(1);
			GInt16 priz_kons = new GInt16(0);
			GDecimal disp_lim_proc = new GDecimal(0m);
			if (r != null)
			{
				nks = r.nks_vl;
				priz_npv = r.priz_npv;
				priz_xpf = r.priz_xpf;
				uete_mpl = r.uete_mpl;
				c_toler = r.c_toler;
				priz_vuj = r.priz_vuj;
				priz_iissp = r.priz_iissp;
				priz_rsp_vcl = r.priz_rsp_vcl;
				typ_kom_iissp = r.typ_kom_iissp;
				priz_kons = r.priz_kons;
				disp_lim_proc = r.disp_lim_proc;
			}
			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.Add("ico", ico);
			upd.Add("rok", new GInt16((int)rok));
			upd.Add("ixs_sax", ixs_sax);
			upd.Add("nks_vl", nks);
			upd.Add("priz_npv", priz_npv);
			upd.Add("cfu", cfu);
			upd.Add("priz_xpf", priz_xpf);
			upd.Add("uete_mpl", uete_mpl);
			upd.Add("c_toler", c_toler);
			upd.Add("priz_vuj", priz_vuj);
			upd.Add("priz_iissp", priz_iissp);
			upd.Add("priz_rsp_vcl", priz_rsp_vcl);
			upd.Add("typ_kom_iissp", typ_kom_iissp);
			upd.Add("priz_kons", priz_kons);
			upd.Add("disp_lim_proc", disp_lim_proc);
			Database.SQL.Execute("INSERT INTO vas.ekodico " + upd.Insert + " VALUES " + upd.Values, upd.InParams);

		}

		public void Trans_Commit_UpdateEkodico(GString ico, GInt32 rok, GString cfu, GString ixsSax)
		{
			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddKey("rok", rok);
			upd.AddKey("ico", ico);
			if (!cfu.IsNullOrWhiteSpace)
			{
				upd.Add("cfu", cfu);
			}
			if (!ixsSax.IsNullOrWhiteSpace)
			{
				upd.Add("ixs_sax", ixsSax);
			}
			upd.RunInsertOrUpdate(Database, "vas.ekodico");
		}

		public void Trans_Commit_UpdateEkosico(GString ico)
		{

			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			Database.SQL.Execute("UPDATE vas.ekosico SET " + upd.UpdateSet + " WHERE ico = ?", upd.InParamsExtended(ico));
		}

		public bool CfsExists(GString ixsSax)
		{
			int poceticsa = 0;
			int pocetisdsa = 0;
			int pocetrdsa = 0;
			DataTable dt = new DataTable();

			GWhereBuilder srcWhereAll = new GWhereBuilder();
			srcWhereAll.Add("ixs_sax", OperatorEnum.Equals, ixsSax);

			FillDataTable(dt, "SELECT count(*) FROM vas.ekovsax WHERE ", srcWhereAll);
			poceticsa = Int32.Parse(dt.Rows[0][0].ToString());
			dt.Clear();
			FillDataTable(dt, "SELECT count(*) FROM vas.ekosvax WHERE ", srcWhereAll);
			int pocetrowsanyu = Int32.Parse(dt.Rows[0][0].ToString());
			dt.Clear();
			FillDataTable(dt, "SELECT count(*) FROM vas.ekodsax WHERE ", srcWhereAll);
			pocetisdsa = Int32.Parse(dt.Rows[0][0].ToString());
			int pocetrows = 15;
			if (RozsirenaUcetniVeta)
			{
				pocetrows = 24;
			}
			pocetrdsa = poceticsa * pocetrows;
			if (pocetrowsanyu == pocetrdsa)
			{
				if (pocetisdsa != 0)
				{
					return true;
				}
			}
			return false;
		}

		public void Trans_Commit_CopyCFS(GString ixsSax, GString ixsSaxPrev, GEkossgxDto ekossgxRow)
		{
			GCfs cfsInterface = new GCfs();
			cfsInterface.PromazejTabulky(ixsSax, false);
			PromazejTempTabulky();
			Database.SQL.Execute("INSERT INTO  vas.ekotvsx (log_por_cislo, ixs_sax, vyjimka, popis) " +
				"SELECT " + SessionInfo.LogPorCislo.ToString() + ", ixs_sax, vyjimka, popis " +
				"FROM vas.ekovsax WHERE ixs_sax = ?", ixsSaxPrev);
			Database.SQL.Execute("INSERT INTO  vas.ekotdsx (log_por_cislo, ixs_sax, ucet, vyjimka" +
				", druh_uctu) " +
				"SELECT " + SessionInfo.LogPorCislo.ToString() + ", ixs_sax, ucet, vyjimka" +
				", druh_uctu FROM vas.ekodsax WHERE ixs_sax = ?", ixsSaxPrev);
			string uet = "uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, "
				+ (AdrGlobals.RozsirenaUcetniVeta ? "uek, uel, uem, uen, te5, te6, te7, te8, te9," : "");

			Database.SQL.Execute("INSERT INTO  vas.ekotsvx (log_por_cislo, ixs_sax, vyjimka" +
					", uroven, "
					+ uet +
					"  uroven_poriz" +
					", kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr) " +
				"SELECT" +
					" " + SessionInfo.LogPorCislo.ToString() + ", ixs_sax, vyjimka" +
					", uroven, "
					+ uet +
					"uroven_poriz" +
					", kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr " +
				"FROM vas.ekosvax WHERE ixs_sax = ?",
				ixsSaxPrev);

			Database.SQL.Execute("UPDATE vas.ekotvsx SET ixs_sax = ?", ixsSax);
			Database.SQL.Execute("UPDATE vas.ekotdsx SET ixs_sax = ?", ixsSax);
			Database.SQL.Execute("UPDATE vas.ekotsvx SET ixs_sax = ?", ixsSax);

			Database.SQL.Execute("INSERT INTO  vas.ekovsax (ixs_sax, vyjimka, popis) " +
				"SELECT ixs_sax, vyjimka, popis  " +
				"FROM vas.ekotvsx WHERE ixs_sax = ?",
				ixsSax);
			Database.SQL.Execute("INSERT INTO  vas.ekodsax (ixs_sax, ucet, vyjimka, druh_uctu) " +
				"SELECT ixs_sax, ucet, vyjimka, druh_uctu " +
				"FROM vas.ekotdsx WHERE ixs_sax = ?",
				ixsSax);
			Database.SQL.Execute("INSERT INTO  vas.ekosvax (ixs_sax, vyjimka" +
					", uroven, "
					+ uet +
					" uroven_poriz" +
					", kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr) " +
				"SELECT" +
					" ixs_sax, vyjimka" +
					", uroven, "
					+ uet +
					"uroven_poriz" +
					", kontrola_poriz, kontrola_kch, kontrola_ext, uroven_opr " +
				"FROM vas.ekotsvx WHERE ixs_sax = ?",
				ixsSax);
			PromazejTempTabulky();

			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			upd.Add("zmenu_prov", SessionInfo.IxsZmp);
			Database.SQL.Execute("UPDATE vas.ekossax SET " + upd.UpdateSet + " WHERE ixs_sax = ?", upd.InParamsExtended(ixsSax));

			GEkossgxDataSet.SeznamRow ekossgx = new GEkossgxDataSet().Seznam.NewSeznamRow();
			ekossgx.aktivita = new GInt16(100);
			ekossgx.ixs_sgx = ixsSax;
			ekossgx.ktg_sax = cfsInterface.Vrat_ktg_sax(ixsSax);
			GEkossgxDataSet.SeznamRow ekossgxNew = new GEkossgxDataSet().Seznam.NewSeznamRow();
			GDtoConverter.CopyToRow(ekossgxRow, ekossgxNew);
			ekossgxNew.aktivita = ekossgx.aktivita;
			ekossgxNew.ixs_sgx = ekossgx.ixs_sgx;
			ekossgxNew.ktg_sax = ekossgx.ktg_sax;
			cfsInterface.UlozEkossgx(ekossgxNew, false);
		}

		private void Trans_Commit_PromazejTempTabulky()
		{
			Database.SQL.Execute("DELETE FROM vas.ekotvsx", new IGDbType[0]);
			Database.SQL.Execute("DELETE FROM vas.ekotdsx", new IGDbType[0]);
			Database.SQL.Execute("DELETE FROM vas.ekotsvx", new IGDbType[0]);
		}

		public void Trans_Commit_CopyEkovucl(GString ico, GInt16 rok)
		{
			GInt16 prevYear = new GInt16((int)rok - 1);
			Database.SQL.Execute("INSERT INTO  vas.ekovucl (rok, ico, ucs, lic, aktivita, dat_zmena, zmenu_prov) " +
				"SELECT " + rok.ToString() + ", ico, ucs, lic, aktivita, " + Database.DBConst.Sysdate + ", '" + SessionInfo.IxsZmp + "' "
				+ " FROM vas.ekosucs " +
				" WHERE ico = ? AND lic = ? AND rok_od <= " + rok.ToString()
				+ " AND rok_do >= " + rok.ToString() +
				" AND NOT EXISTS ( " +
				" SELECT * " +
				"FROM vas.ekovucl WHERE vas.ekovucl.rok = " + rok.ToString() + " AND vas.ekovucl.ico = vas.ekosucs.ico" +
				" AND vas.ekovucl.ucs = vas.ekosucs.ucs " +
				"AND vas.ekovucl.lic = vas.ekosucs.lic )",
				ico, SessionInfo.LicAdr);
			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			upd.Add("zmenu_prov", SessionInfo.IxsZmp);
			Database.SQL.Execute("UPDATE vas.ekovucl uc " +
				"SET " + upd.UpdateSet + " " +
				"WHERE " +
				"rok = ? AND ico = ? AND lic = ? AND " +
				"EXISTS ( " +
				"SELECT nks_vl FROM vas.ekovucl up " +
				"WHERE up.rok = ? AND up.ico = uc.ico AND up.ucs = uc.ucs AND up.lic = uc.lic ) AND " +
				"nks_vl IS NULL",
				upd.InParamsExtended(rok, ico, SessionInfo.LicAdr, prevYear));
			Database.SQL.Execute("UPDATE vas.ekovucl uc " +
				"SET nks_vl = ( SELECT nks_vl FROM ekovucl up WHERE up.rok = ? AND up.ico = uc.ico AND up.ucs = uc.ucs AND up.lic = uc.lic ) " +
				"WHERE " +
				"rok = ? AND " +
				"ico = ? AND " +
				"lic = ? AND " +
				"EXISTS " +
				" ( " +
				" SELECT nks_vl FROM vas.ekovucl up" +
				" WHERE up.rok = ?" +
				" AND up.ico = uc.ico" +
				" AND up.ucs = uc.ucs" +
				" AND up.lic = uc.lic" +
				" )" +
				" AND nks_vl IS NULL",
				prevYear, rok, ico, SessionInfo.LicAdr, prevYear);
		}
		public int Pocetekovago(GInt16 rok, GString ico)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			where.Add("ico", OperatorEnum.Equals, ico);
			where.Add("lic", OperatorEnum.Equals, SessionInfo.LicAdr);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekovago WHERE ", where,
				" AND ucs IN (SELECT ucs FROM vas.ekosucs WHERE ico = vas.ekovago.ico AND lic = vas.ekovago.lic" +
				" AND rok_od <= " + rok.ToString() + " AND rok_do >= " + rok.ToString() + ")");
			return Int32.Parse(dt.Rows[0][0].ToString());
		}

		public void Trans_Commit_CopyEkovago(GString ico, GInt16 rok)
		{
			GInt16 prevYear = new GInt16((int)rok - 1);
			Database.SQL.Execute("DELETE FROM vas.ekotago", new IGDbType[0]);
			Database.SQL.Execute("INSERT INTO  vas.ekotago (log_por_cislo, rok, ico, ucs, lic, typ_ag" +
				", aktivita, dat_zmena, zmenu_prov) " +
				"SELECT " +
				SessionInfo.LogPorCislo.ToString() + ", rok, ico, ucs, lic, typ_ag" +
				", aktivita, dat_zmena, zmenu_prov FROM vas.ekovago " +
				"WHERE rok = ? AND ico = ? AND lic = ? AND ucs IN (SELECT ucs FROM vas.ekosucs WHERE ico = ? AND lic = ? AND rok_od <= ? AND rok_do >= ?)",
				prevYear, ico, SessionInfo.LicAdr, ico, SessionInfo.LicAdr, rok, rok);
			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.Add("rok", rok);
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			upd.Add("zmenu_prov", SessionInfo.IxsZmp);
			Database.SQL.Execute("UPDATE vas.ekotago SET " + upd.UpdateSet + " WHERE 1 = 1", upd.InParams);
			Database.SQL.Execute("INSERT INTO  vas.ekovago (rok, ico, ucs, lic, typ_ag" +
				", aktivita, dat_zmena, zmenu_prov) " +
				"SELECT rok, ico, ucs, lic, typ_ag" +
				", aktivita, dat_zmena, zmenu_prov FROM vas.ekotago");
			Database.SQL.Execute("DELETE FROM vas.ekotago", new IGDbType[0]);
		}

		public int Pocetsdsr(GInt16 rok, GString ico)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			where.Add("ico", OperatorEnum.Equals, ico);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekosdsr WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());
		}
		public int Pocetsmsr(GInt16 rok, GString ico)
		{
			DataTable dt = new DataTable();
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ROK", OperatorEnum.Equals, rok);
			where.Add("ico", OperatorEnum.Equals, ico);
			FillDataTable(dt, "SELECT count(*) FROM vas.ekosmsr WHERE ", where);
			return Int32.Parse(dt.Rows[0][0].ToString());
		}

		public void Trans_Commit_InsertEkosdsrEkosmsr(GString ico, GInt16 rok, GString cfu)
		{
			string myquery = string.Format("INSERT INTO vas.ekosdsr ( rok, ico, ucs, uroven" +
				", dat_zmena" +
				", zmenu_prov) " +
				"SELECT " +
				rok.ToString() + ", ico, ucs, 'e', " + Database.DBConst.Sysdate + ", '" + SessionInfo.IxsZmp + "'" +
				" FROM vas.ekosucs WHERE rok_od <= ? AND rok_do >= ? AND ico = ?"
				);
			Database.SQL.Execute(myquery, rok, rok, ico);
			IEnumerable<GEkoscfuDto> rows = CfuDatasetAll(cfu, rok, true);
			int delkaPrefix = 4;
			foreach (GEkoscfuDto r in rows)
			{
				if (r.uroven == "e")
				{
					delkaPrefix = (int)r.delka;
					break;
				}
			}


			string uetMsk = "".PadLeft(delkaPrefix, '0');
			string uetxMsk = "".PadLeft(delkaPrefix, '9');
			string rozsirenaUetniVeta_Msk = RozsirenaUcetniVeta ? ", uek_msk, uel_msk, uem_msk, uen_msk, te5_msk, te6_msk, te7_msk, te8_msk, te9_msk" : "";
			string rozsirenaUetniVeta_Xdd = RozsirenaUcetniVeta ? ", '', '', '', '', '', '', '', '', ''" : "";

			myquery = string.Format("INSERT INTO vas.ekosmsr ( rok, ico, ucs" +
				", uetex_od, uetex_do" +
				", uea_msk, ueb_msk, uec_msk, ued_msk, uee_msk, uef_msk, ueg_msk, ueh_msk, uei_msk, uej_msk" +
				", te0_msk, te1_msk, te2_msk, te3_msk, te4_msk" +
				"{5}, dat_zmena" +
				", zmenu_prov" +
				", aktivita, nks_msk ) " +
				"SELECT {0}, ico, ucs, {3}, {4}, '', '', '', '', '', '', '', '', '', '', '', '', '', '', ''{6}, {1}, '{2}', 100, '' ",
				rok, Database.DBConst.Sysdate, SessionInfo.IxsZmp
				, uetMsk, uetxMsk, rozsirenaUetniVeta_Msk, rozsirenaUetniVeta_Xdd) +
				" FROM vas.ekosucs WHERE rok_od <= ? AND rok_do >= ? AND ico = ?";

			Database.SQL.Execute(myquery, rok, rok, ico);
		}

		public void Trans_Commit_CopyEkosdsrEkosmsr(GString ico, GInt16 rok)
		{
			GInt16 prevYear = new GInt16((int)rok - 1);
			Database.SQL.Execute("DELETE FROM vas.ekotdsr", new IGDbType[0]);
			Database.SQL.Execute("DELETE FROM vas.ekotmsr", new IGDbType[0]);
			const string Akt = "aktivita =  100";
			Database.SQL.Execute("INSERT INTO vas.ekotdsr (log_por_cislo, rok, ico, ucs, uroven, dat_zmena, zmenu_prov, uroven2 " +
				") " +
				"SELECT " + SessionInfo.LogPorCislo.ToString() + ", rok, ico, ucs, uroven, dat_zmena, zmenu_prov, uroven2 FROM vas.ekosdsr ekosdsr " +
				"WHERE rok = ? and ico = ? AND " + Akt + " AND " +
				"EXISTS ( SELECT ico, ucs FROM vas.ekosucs " +
				"WHERE ico = ekosdsr.ico AND ucs = ekosdsr.ucs AND rok_od <= ? AND rok_do >= ? )",
				prevYear, ico, rok, rok);


			GEkosmsrDataSet.SeznamDataTable oSeznamEkosmsr = new GEkosmsrDataSet().Seznam;

			Database.SQL.FillDataTable(oSeznamEkosmsr, " SELECT  " + SessionInfo.LogPorCislo.ToString() + ", rok, ico, ucs" +
			", uetex_od, uetex_do, uea_msk, ueb_msk, uec_msk, ued_msk" +
			", uee_msk, uef_msk, ueg_msk, ueh_msk, uei_msk, uej_msk" +
			", te0_msk, te1_msk, te2_msk, te3_msk, te4_msk"
			+ (AdrGlobals.RozsirenaUcetniVeta ? ", uek_msk, uel_msk, uem_msk, uen_msk, te5_msk, te6_msk, te7_msk, te8_msk, te9_msk" : "") +
			", dat_zmena, zmenu_prov" +
			", aktivita, nks_msk, uetex2_od, uetex2_do" +
			" FROM vas.ekosmsr ekosmsr WHERE rok = ? and ico = ? AND " + Akt + " AND " +
			" EXISTS ( SELECT ico, ucs FROM vas.ekosucs " +
			"WHERE ico = ekosmsr.ico AND ucs = ekosmsr.ucs AND rok_od <= ? AND rok_do >= ? )",
			prevYear, ico, rok, rok);

			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			upd.Add("zmenu_prov", SessionInfo.IxsZmp);
			upd.Add("rok", rok);
			Database.SQL.Execute("UPDATE vas.ekotdsr SET " + upd.UpdateSet + " WHERE 1 = 1", upd.InParams);

			foreach (GEkosmsrDataSet.SeznamRow r in oSeznamEkosmsr)
			{
				r.rok = rok;
			}
			Database.SQL.Execute("INSERT INTO vas.ekosdsr (rok, ico, ucs, uroven, dat_zmena" +
				", zmenu_prov, uroven2) " +
				"SELECT rok, ico, ucs, uroven, dat_zmena" +
				", zmenu_prov, uroven2 FROM vas.ekotdsr");

			GHR hr = new GHR();
			foreach (GEkosmsrDataSet.SeznamRow r in oSeznamEkosmsr)
			{
				if (r.uea_msk.IsNull) r.uea_msk = "";
				if (r.ueb_msk.IsNull) r.ueb_msk = "";
				if (r.uec_msk.IsNull) r.uec_msk = "";
				if (r.ued_msk.IsNull) r.ued_msk = "";
				if (r.uee_msk.IsNull) r.uee_msk = "";
				if (r.uef_msk.IsNull) r.uef_msk = "";
				if (r.ueg_msk.IsNull) r.ueg_msk = "";
				if (r.ueh_msk.IsNull) r.ueh_msk = "";
				if (r.uei_msk.IsNull) r.uei_msk = "";
				if (r.uej_msk.IsNull) r.uej_msk = "";
				if (r.te0_msk.IsNull) r.te0_msk = "";
				if (r.te1_msk.IsNull) r.te1_msk = "";
				if (r.te2_msk.IsNull) r.te2_msk = "";
				if (r.te3_msk.IsNull) r.te3_msk = "";
				if (r.te4_msk.IsNull) r.te4_msk = "";
				if (RozsirenaUcetniVeta)
				{
					if (r.uek_msk.IsNull) r.uek_msk = "";
					if (r.uel_msk.IsNull) r.uel_msk = "";
					if (r.uem_msk.IsNull) r.uem_msk = "";
					if (r.uen_msk.IsNull) r.uen_msk = "";
					if (r.te5_msk.IsNull) r.te5_msk = "";
					if (r.te6_msk.IsNull) r.te6_msk = "";
					if (r.te7_msk.IsNull) r.te7_msk = "";
					if (r.te8_msk.IsNull) r.te8_msk = "";
					if (r.te9_msk.IsNull) r.te9_msk = "";
				}

				hr.InsertEkosmsr(r);
			}
			Database.SQL.Execute("DELETE FROM vas.ekotdsr", new IGDbType[0]);
			Database.SQL.Execute("DELETE FROM vas.ekotmsr", new IGDbType[0]);
		}

		public void Trans_Commit_CopyRozvrh(GString ixsRozOld, GString ixsRozNew)
		{
			Database.SQL.Execute("DELETE FROM vas.ucttroz", new IGDbType[0]);
			string uet = "uea, ueb, uec, ued, uee, uef, ueg, ueh, uei, uej, te0, te1, te2, te3, te4, "
				+ (AdrGlobals.RozsirenaUcetniVeta ? "uek, uel, uem, uen, te5, te6, te7, te8, te9," : "");
			string ouet = "o_uea, o_ueb, o_uec, o_ued, o_uee, o_uef, o_ueg, o_ueh, o_uei, o_uej, o_te0, o_te1, o_te2, o_te3, o_te4, "
				+ (AdrGlobals.RozsirenaUcetniVeta ? "o_uek, o_uel, o_uem, o_uen, o_te5, o_te6, o_te7, o_te8, o_te9," : "");

			string closeQuery = "INSERT INTO vas.ucttroz(log_por_cislo, xuete, ixs_roz, " + uet + "  lic, " +
				" aktivita_uct, aktivita_roz, zkratka, nazev, popis, kod, dat_od, dat_do, uroven_kon, dat_zmena, zmenu_prov, bupsrr, " + ouet +
				" ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul) SELECT " +
				SessionInfo.LogPorCislo.ToString() + ", xuete, ixs_roz, " + uet + "  lic, aktivita_uct, aktivita_roz, zkratka , nazev " +
				", popis, kod, dat_od, dat_do, uroven_kon, dat_zmena, zmenu_prov, bupsrr, " + ouet + " ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul " +
				"FROM vas.uctdroz WHERE ixs_roz = ?";
			Database.SQL.Execute(closeQuery, ixsRozOld);
			GInsertUpdateBuilder upd = new GInsertUpdateBuilder();
			upd.AddDirect("dat_zmena", Database.DBConst.Sysdate);
			upd.Add("zmenu_prov", SessionInfo.IxsZmp);
			upd.Add("ixs_roz", ixsRozNew);
			Database.SQL.Execute("UPDATE vas.ucttroz SET " + upd.UpdateSet + " WHERE 1 = 1", upd.InParams);
			Database.SQL.Execute("INSERT INTO vas.uctdroz (" +
				" xuete" +
				", ixs_roz, " + uet + "  lic" +
				", aktivita_uct" +
				", aktivita_roz" +
				", zkratka, nazev, popis, kod, dat_od, dat_do, uroven_kon" +
				", dat_zmena, zmenu_prov" +
				", bupsrr" +
				", " + ouet +
				" ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul" +
				" ) " +
				"SELECT xuete" +
				", ixs_roz, " + uet + "  lic" +
				", aktivita_uct" +
				", aktivita_roz" +
				", zkratka, nazev, popis, kod, dat_od, dat_do, uroven_kon" +
				", dat_zmena, zmenu_prov" +
				", bupsrr" +
				", " + ouet +
				" ixs_indir, exp_cmd, exp_stav, zd, priz_nekumul" +
				" FROM vas.ucttroz");
			Database.SQL.Execute("DELETE FROM vas.ucttroz", new IGDbType[0]);
		}
		#endregion
	}
}
