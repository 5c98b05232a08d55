using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Evz.Interface;
using Telvovio.Support.Database;
//using Telvovio.Evz.SQL; // namespace declared by no part
using Telvovio.Pap.Server;
using Telvovio.Eko.Server;

namespace Telvovio.Evz.Server
{
    public class GVecnyProfil : GEvzServer, IGVecnyProfil
    {

		public void Trans_Commit_ZalozVP(GZalozVPDataSet.GZalozVPRow l_vstup, ref GString cislo, ref GInt16 stav)
        {
            gspg_intgwsevvim83 qry_intgwsevvim83 = new gspg_intgwsevvim83(Database);
            try
            {
                qry_intgwsevvim83.SetInParams(l_vstup.ixs_ext, l_vstup.ixs_dav, l_vstup.id_seg, l_vstup.id_evz, l_vstup.id_cislo, l_vstup.skp, l_vstup.mat_cis, l_vstup.nazev, l_vstup.skupina_id, l_vstup.drh_id, l_vstup.mj, l_vstup.vyr_cis, l_vstup.inv_cis, l_vstup.kod_pol, l_vstup.ico, l_vstup.ucs, l_vstup.nks, l_vstup.nks_zad, l_vstup.vp_stav, l_vstup.ixs_dup, l_vstup.popis, l_vstup.m_mj, l_vstup.c_mj, SessionInfo.IxsZmp, new GIkc(), SessionInfo.IxsLpc, SessionInfo.IxsZmp, EkoParams.Ico, EkoParams.Ucs);
                qry_intgwsevvim83.Execute();
                cislo = qry_intgwsevvim83.l_cis_evz.ToString();
                stav = qry_intgwsevvim83.l_stav;
            }
            catch (GException g)
            {
                throw new GException(26600009, 26600008, g);
            }
        }

		public void Trans_Commit_SmazVP(string IdPolozky, GString IdDokladuAZ, ref GInt16 stav)
        {
        }

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        void IGVecnyProfil.ZalozVP(GZalozVPDataSet.GZalozVPRow l_vstup, ref GString cislo, ref GInt16 stav)
        {
            ZalozVP(l_vstup, ref cislo, ref stav, true);
        }

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public void ZalozVP(GZalozVPDataSet.GZalozVPRow l_vstup
			, ref GString cislo
			, ref GInt16 stav
			, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
                Trans_Commit_ZalozVP(l_vstup, ref cislo, ref stav);

				if (newTransaction)
				{
					Commit();
				}
				return;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception err)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(err);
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
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		void IGVecnyProfil.SmazVP(string IdPolozky, GString IdDokladuAZ, ref GInt16 stav)
		{
			SmazVP(IdPolozky, IdDokladuAZ, ref stav, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public void SmazVP(string IdPolozky
			, GString IdDokladuAZ
			, ref GInt16 stav
			, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_SmazVP(IdPolozky, IdDokladuAZ, ref stav);

				if (newTransaction)
				{
					Commit();
				}
				return;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception err)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(err);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
    }
}
