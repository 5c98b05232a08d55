using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GBankovniUcet : GAppLogic, ELDENIAServerGenerator482, IGBankovniUcet, IGAppLogic, IGObject
    {
        #region IGBankovniUcet Members

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		bool IGBankovniUcet.NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic)
        {
			return NactiInformaceOBance(ixsEsuPobocky, out stat, out statSisAA, out prizIban, out bic, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_NactiInformaceOBance(ixsEsuPobocky, out stat, out statSisAA, out prizIban, out bic);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
        bool IGBankovniUcet.TestIban(string iban)
        {
			return TestIban(iban, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool TestIban(string iban, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_TestIban(iban);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GString IGBankovniUcet.ZjistiSisAAMeny(GInt16 mena)
        {
			return ZjistiSisAAMeny(mena, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GString ZjistiSisAAMeny(GInt16 mena, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_ZjistiSisAAMeny(mena);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GString IGBankovniUcet.VratIBAN(GInt16 mena, GString predcisliUctu, GString cisloUctu, GString smerovyKod, string statBanky)
        {
			return VratIBAN(mena, predcisliUctu, cisloUctu, smerovyKod, statBanky, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GString VratIBAN(GInt16 mena, GString predcisliUctu, GString cisloUctu, GString smerovyKod, string statBanky = "CZ", bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
					ReinitServerContext();
				GString _result = Trans_Commit_VratIBAN(mena, predcisliUctu, cisloUctu, smerovyKod, statBanky);
				if (newTransaction)
					Commit();
				return _result;
			}
			catch (GException) {
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex) {
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GString IGBankovniUcet.VratNazevFO(GString ixsEsu)
        {
			return VratNazevFO(ixsEsu, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GString VratNazevFO(GString ixsEsu, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_VratNazevFO(ixsEsu);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		bool IGBankovniUcet.KontrolaIBANversusPriznak(GString IxsEsuBan, GString CisloUctu)
        {
			return KontrolaIBANversusPriznak(IxsEsuBan, CisloUctu, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool KontrolaIBANversusPriznak(GString IxsEsuBan, GString CisloUctu, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_KontrolaIBANversusPriznak(IxsEsuBan, CisloUctu);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
        }

        #endregion

        public bool Trans_NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic)
        {
            #region Obsah metody

            try
            {
            stat = new GInt16();
			statSisAA = new GString(2);
			prizIban = new GInt16();
			bic = new GString(20);

            return this.Database.SQL.SelectImmediate("SELECT ginsesu.stat, gincsta.stat_sis_aa, gincsta.priz_iban, (SELECT ekovbic.bic FROM vas.ekovbic ekovbic WHERE ekovbic.ixs_esu = ginsesu.ixs_esu) AS bic "+
            " FROM vas.ginsesu ginsesu, vas.gincsta gincsta " +
            " WHERE gincsta.stat = ginsesu.stat AND ginsesu.ixs_esu = ? ", new IGDbType[] { ixsEsuPobocky }, new IGDbType[] { stat, statSisAA, prizIban, bic });
            }
            catch (Exception ex)
            {
            throw new GControlsLogicServerException(23400257/*Nenačetl se obecný b.ú ústavu*/, 23420012/*TELVOVIO Varování: Chyba při volání metody NactiInformaceOBance(ixsEsu=&{1}&)*/, ex, ixsEsuPobocky.BaseValueTrimmed);
            }
            
            #endregion
        }

        public bool Trans_TestIban(string iban)
        {
            #region Obsah metody

            gsp_testiban gsp = new gsp_testiban(this.Database);

            try
            {
            gsp.i_iban = (GString)iban;

            gsp.Execute();

            return gsp.p_gor_err == (GInt32)0;
            }
            catch (Exception ex)
            {
            throw new GControlsLogicServerException(23400258/*Nastala neočekávaná chyba*/, 23420013/*TELVOVIO Varování: Chyba při volání metody TestIban(iban=&{1}&)*/, ex, iban);
            }
            
            #endregion
        }

        public GString Trans_ZjistiSisAAMeny(GInt16 mena)
        {
            #region Obsah metody

            try
            {
            GString sisAA = new GString(2);
            this.Database.SQL.SelectImmediate("SELECT mena_sis_aa FROM vas.ekocmen WHERE mena = ?",
            new IGDbType[] { mena },
            new IGDbType[] { sisAA });
            return sisAA;
            }
            catch (Exception ex)
            {
            throw new GControlsLogicServerException(23400260/*Nepodařilo se najít ISO kód měny*/, 23420014/*TELVOVIO Varování: Chyba při volání metody ZjistiSisAAMeny(mena=&{1}&)*/, ex, ((object)mena).ToString());
            }
            
            #endregion
        } 
        
        public GString Trans_Commit_VratIBAN(GInt16 mena, GString predcisliUctu, GString cisloUctu, GString smerovyKod, string statBanky = "CZ")
        {
            #region Obsah metody
gsp_getiban gsp = new gsp_getiban(Database);
			gsp.i_stat = statBanky;
			gsp.i_pbu = predcisliUctu;
			gsp.i_bu = cisloUctu;
			gsp.i_sk = smerovyKod;

			try
			{
				gsp.Execute();
			}
			catch (Exception ex)
			{
				throw new GControlsLogicServerException(23300002/*Nepodarilo se dostat IBAN*/, 23350001/*TELVOVIO Chyba: IBAN se nepodarilo ziskat*/, ex);
			}
            if (gsp.p_iban.IsNullOrEmpty)
                return "";
            else
                return gsp.p_iban;
            
            #endregion
        }

        public GString Trans_VratNazevFO(GString ixsEsu)
        {
            #region Obsah metody

            GString _nazev = new GString(254);
			try
			{
				string _sql = "SELECT g.ob_jmeno FROM vas.ginsesu g WHERE g.ixs_esu = ? AND g.typ_org = 70";
				_nazev = SelectImmediateString(_sql, ixsEsu);
			}
			catch (Exception ex)
			{
				throw new GControlsLogicServerException(23300003/*Nepodarilo se dostat nazev vaseho Firemniho Objektu*/, 23350002/*TELVOVIO Chyba: Nazev FO se nepodarilo ziskat*/, ex);
			}
            return _nazev;
            
            #endregion
        }

        public void RozdelCisloUctu(string puvodniCisloUctu, out GString PredcisliUctu, out GString CisloUctu)
        {
            #region Obsah metody

            puvodniCisloUctu = puvodniCisloUctu.TrimStart(' ', '0');
            //je delsi jak 10 znaku // nemuze pouzit -
            if (puvodniCisloUctu.Length > 10 && !puvodniCisloUctu.Contains("-"))
            {
                PredcisliUctu = puvodniCisloUctu.Substring(0, puvodniCisloUctu.Length - 10);
                CisloUctu = puvodniCisloUctu.Substring(puvodniCisloUctu.Length - 10, 10);
            }
            else
        
                //splti podle 
                if (puvodniCisloUctu.Contains("-"))
            {
                PredcisliUctu = puvodniCisloUctu.Substring(0, puvodniCisloUctu.IndexOf("-"));
                CisloUctu = puvodniCisloUctu.Substring(puvodniCisloUctu.IndexOf("-")+1, puvodniCisloUctu.Length - puvodniCisloUctu.IndexOf("-")-1);
                CisloUctu = CisloUctu.ToString().TrimStart(' ', '0');


            }
                //neni nijak delen
            else
            {
                PredcisliUctu = "";
                CisloUctu = puvodniCisloUctu.ToString().TrimStart(' ','0');
               
            }
            
            #endregion
        }

        public bool Trans_KontrolaIBANversusPriznak(GString IxsEsuBan, GString CisloUctu)
        {
            #region Obsah metody

            if (this.TestIban((string)CisloUctu))
            {
                return true;
            }

            GInt16 _stat;
            GInt16 _prizIban;
            GString _statSisAA;
            GString _bic;
            //kontrola iban a priznak priz_iban v tabulce gincsta
            this.NactiInformaceOBance(IxsEsuBan, out _stat, out _statSisAA, out _prizIban, out _bic);
            if(_stat == 42)
            {
                return true;
            }
            if (_prizIban == 0)
            {
                return true;
            }
            return false;
            
            #endregion
        }
    }
}
