using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Eko.Server
{
    public class GUctvopr : GAppLogic, IGUctvopr
    {
        private string TableName => (EkoParams.AktDenArchivovano ? "vas.uctvoprxx" : "vas.uctvopr");

        public int GetPocetNavazanychPrepoukazu(GString pidPrimarnihoDokladu)
        {
            var w = new GWhereBuilder();
            w.Add("ixp_pri = ?", pidPrimarnihoDokladu);
            w.Add("typ_ag_sek = ?", (GInt16)230);

            var pocetPrepoukazu = SelectImmediateInt16("SELECT COUNT(*) FROM " + this.TableName, w);
            ServerContext.Log.Write("Pocet prepoukazu ve vazbe na primarni doklad: " + pocetPrepoukazu);

            return (int)pocetPrepoukazu;
        }

        public bool IsPrimarniDokladBPL(GString pidSekundarnihoDokladu)
        {
            var w = new GWhereBuilder();
            w.Add("ixp_sek = ?", pidSekundarnihoDokladu);
            w.AddIn("typ_ag_pri", (GInt16)70, (GInt16)80, (GInt16)180);

            GInt16 radekNalezen = SelectImmediateInt16("SELECT 1 FROM " + this.TableName, w);
            GLogovani.ZapisDoLoguVystupProcedury(ServerContext.Log, "IsPrimarniDokladBPL", "Radek nalezen: {0} ", new object[1]
                {
                    radekNalezen
                });

            return (radekNalezen == (GInt16)1);
        }

        public GUctvoprDto Trans_GetVazbaNaPrimarniDoklad(GString pidSekundarnihoDokladu)
        {
            if (pidSekundarnihoDokladu == null || pidSekundarnihoDokladu.IsNullOrWhiteSpace) throw new GArgumentNullException(30100044);
            try
            {
                var vazbaNaPrimarniDoklad = SelectImmediateDto<GUctvoprDto>(
                    "SELECT ixp_hla, typ_ag_hla, ixp_sek, typ_ag_sek, priz_hla, ixp_pri, typ_ag_pri, lic, dat_zmena, zmenu_prov FROM " + this.TableName +
                    " WHERE ixp_sek = ? AND ixp_sek != ixp_hla", new IGDbType[] { pidSekundarnihoDokladu });
                if (vazbaNaPrimarniDoklad == null || vazbaNaPrimarniDoklad.ixp_hla.IsNullOrWhiteSpace)
                {
                    ServerContext.Log.Write("Vazba mezi doklady nenalezena. ixp_sek: {0}", (string)pidSekundarnihoDokladu);
                } else
                {
                    ServerContext.Log.Write("ixp_hla {0}, ixp_pri {1}, ixp_sek {2}", (string)vazbaNaPrimarniDoklad.ixp_hla,
                        vazbaNaPrimarniDoklad.ixp_pri, vazbaNaPrimarniDoklad.ixp_sek);
                }
                return vazbaNaPrimarniDoklad;
            }
            catch (Exception e)
            {
                throw new GErrorException(30200094, 30250083, e, new string[] { });
            }            
        }

        public List<GUctvoprDto> Trans_GetVazbaNaSekundarniDoklad(GString pidPrimarnihoDokladu)
        {
            if (pidPrimarnihoDokladu == null || pidPrimarnihoDokladu.IsNullOrWhiteSpace) throw new GArgumentNullException(30200134);
            try
            {
                var vazbaNaSekundarniDoklad = FillDto<GUctvoprDto>(
                     "SELECT ixp_hla, typ_ag_hla, ixp_sek, typ_ag_sek, priz_hla, ixp_pri, typ_ag_pri, lic, dat_zmena, zmenu_prov FROM " + this.TableName +
                     " WHERE ixp_pri = ? AND ixp_pri!=ixp_sek", pidPrimarnihoDokladu);
                
                if (vazbaNaSekundarniDoklad == null || vazbaNaSekundarniDoklad.Count == 0)
                {
                    ServerContext.Log.Write("Vazba mezi doklady nenalezena. ixp_sek: {0}", (string)pidPrimarnihoDokladu);
                }
                
                return vazbaNaSekundarniDoklad;
            }
            catch (Exception e)
            {
                throw new GErrorException(30200133, 30250083, e);
            }
        }

        private void AutomatickaZmenaStavuHlavnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, GInt16 rokUctovani,
            GInt16 mesicUctovani, GInt16 denUctovani)
        {
            GString pidHlavnihoDokladu = vazbaNaPrimarniDoklad.ixp_hla;
            int typAgendyHlavnihoDokladu = (int)vazbaNaPrimarniDoklad.typ_ag_hla;

            ServerContext.Log.Write("Pid primarniho dokladu: {0}", (string)pidHlavnihoDokladu);
            ServerContext.Log.Write("Typ primarni agendy: {0}", typAgendyHlavnihoDokladu);

            switch (typAgendyHlavnihoDokladu)
            {
                case 70: //KDF
                    ZmenaStavuDokladuKdf(pidHlavnihoDokladu, rokUctovani, mesicUctovani, denUctovani);
                    break;
                case 80: //KOF
                    ZmenaStavuDokladuKof(pidHlavnihoDokladu, rokUctovani, mesicUctovani, denUctovani);
                    break;
                case 180: //POU
                    ZmenaStavuDokladuPou(pidHlavnihoDokladu, rokUctovani, mesicUctovani, denUctovani);
                    break;
                case 230: //PRE
                    ZmenaStavuDokladuPre(pidHlavnihoDokladu, rokUctovani, mesicUctovani, denUctovani);
                    break;
                default: 
                     throw new GException(30200095, 30250084, typAgendyHlavnihoDokladu);
            }
        }

        private void ZmenaStavuDokladuKdf(GString pidHlavnihoDokladu, GInt16 rokUctovani,
            GInt16 mesicUctovani, GInt16 denUctovani)
        {
            var spg = new gspg_kdfszauset(Database);
            spg.a_log_por_cislo = SessionInfo.LogPorCislo;
            spg.a_com_mode = 0;
            spg.in_ixp = pidHlavnihoDokladu;
            spg.in_rok_zau = rokUctovani;
            spg.in_mesic_zau = mesicUctovani;
            spg.in_den_zau = denUctovani;
            spg.in_zmenu_prov = SessionInfo.IxsZmp;

            try
            {
                spg.Execute();
            }
            catch (GException) { throw; }
            catch (Exception e)
            {
                throw new GException(30200096, 30250085, e, new object[] { });
            }
        }

        private void ZmenaStavuDokladuKof(GString pidHlavnihoDokladu, GInt16 rokUctovani,
            GInt16 mesicUctovani, GInt16 denUctovani)
        {
            var spg = new gspg_kofszauset(Database);
            spg.a_log_por_cislo = SessionInfo.LogPorCislo;
            spg.a_com_mode = 0;
            spg.in_ixp = pidHlavnihoDokladu;
            spg.in_rok_zau = rokUctovani;
            spg.in_mesic_zau = mesicUctovani;
            spg.in_den_zau = denUctovani;
            spg.in_zmenu_prov = SessionInfo.IxsZmp;

            try
            {
                spg.Execute();
            }
            catch (GException) { throw; }
            catch (Exception e)
            {
                throw new GException(30200097, 30250085, e, new object[] { });
            }
        }

        private void ZmenaStavuDokladuPou(GString pidHlavnihoDokladu, GInt16 rokUctovani,
            GInt16 mesicUctovani, GInt16 denUctovani)
        {
            var spg = new gspg_pouszauset(Database);
            spg.a_log_por_cislo = SessionInfo.LogPorCislo;
            spg.a_com_mode = 0;
            spg.in_ixp = pidHlavnihoDokladu;
            spg.in_rok_zau = rokUctovani;
            spg.in_mesic_zau = mesicUctovani;
            spg.in_den_zau = denUctovani;
            spg.in_zmenu_prov = SessionInfo.IxsZmp;

            try
            {
                spg.Execute();
            }
            catch (GException) { throw; }
            catch (Exception e)
            {
                throw new GException(30200098, 30250085, e, new object[] { });
            }
        }

        private void ZmenaStavuDokladuPre(GString pidHlavnihoDokladu, GInt16 rokUctovani,
            GInt16 mesicUctovani, GInt16 denUctovani)
        {
            var spg = new gspg_preszauset(Database);
            spg.a_log_por_cislo = SessionInfo.LogPorCislo;
            spg.a_com_mode = 0;
            spg.in_ixp = pidHlavnihoDokladu;
            spg.in_rok_zau = rokUctovani;
            spg.in_mesic_zau = mesicUctovani;
            spg.in_den_zau = denUctovani;
            spg.in_zmenu_prov = SessionInfo.IxsZmp;

            try
            {
                spg.Execute();
            }
            catch (GException) { throw; }
            catch (Exception e)
            {
                throw new GException(30200099, 30250085, e, new object[] { });                
            }
        }

        private string GetTabulkaAgendy(GInt16 typAgendy)
        {
            switch ((int)typAgendy)
            {
                case 70:
                    return "vas.kdfspid";
                case 80:
                    return "vas.kofspid";
                case 180:
                    return "vas.pouspid";
                case 230:
                    return "vas.prespid";
                default:
                    throw new GErrorException(30200107, 30250099, typAgendy.ToString());
            }
        }

        public GInt16 Trans_GetStavZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad)
        {
            if (vazbaNaPrimarniDoklad == null) throw new GArgumentNullException(30100558);
            if (vazbaNaPrimarniDoklad.ixp_hla.IsNullOrWhiteSpace) throw new GArgumentNullException(30100559);

            GString pidHlavnihoDokladu = vazbaNaPrimarniDoklad.ixp_hla;
            string tabulkaAgendy = GetTabulkaAgendy(vazbaNaPrimarniDoklad.typ_ag_hla);

            ServerContext.Log.Write("Pid primarniho dokladu: {0}", (string)pidHlavnihoDokladu);
            ServerContext.Log.Write("Tabulka agendy: {0}", tabulkaAgendy);

            GInt16 stavZauctovani = SelectImmediateInt16("SELECT s_zau FROM " + tabulkaAgendy + " WHERE ixp = ?", pidHlavnihoDokladu);
            ServerContext.Log.Write("Dohledany stav zauctovani primarniho dokladu: {0}", stavZauctovani);
            if (stavZauctovani == null || stavZauctovani.IsNull)
            {
                stavZauctovani = 0;
            }
            ServerContext.Log.Write("Zjisteny stav zauctovani primarniho dokladu: {0}", stavZauctovani);

            return stavZauctovani;
        }

        public GInt16 Trans_GetStavUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad)
        {
            if (vazbaNaPrimarniDoklad == null) throw new GArgumentNullException(30100569);
            if (vazbaNaPrimarniDoklad.ixp_hla.IsNullOrWhiteSpace) throw new GArgumentNullException(30100570);

            GString pidHlavnihoDokladu = vazbaNaPrimarniDoklad.ixp_hla;
            string tabulkaAgendy = GetTabulkaAgendy(vazbaNaPrimarniDoklad.typ_ag_hla);

            ServerContext.Log.Write("Pid primarniho dokladu: {0}", (string)pidHlavnihoDokladu);
            ServerContext.Log.Write("Tabulka agendy: {0}", tabulkaAgendy);

            GInt16 stavUhrady = SelectImmediateInt16("SELECT s_uhr FROM " + tabulkaAgendy + " WHERE ixp = ?", pidHlavnihoDokladu);
            ServerContext.Log.Write("Dohledany stav uhrady primarniho dokladu: {0}", stavUhrady);
            if (stavUhrady == null || stavUhrady.IsNull)
            {
                stavUhrady = 0;
            }
            ServerContext.Log.Write("Zjisteny stav uhrady primarniho dokladu: {0}", stavUhrady);

            return stavUhrady;
        }

        public void Trans_Commit_ZmenaStavuZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, int stavZauctovaniPrimarnihoDokladu, 
          GDate datumUcetnihoPripadu, int prednastaveniStavuZauctVPrimAgende)
        {
            if (vazbaNaPrimarniDoklad == null) throw new GArgumentNullException(30100561);
            if (vazbaNaPrimarniDoklad.ixp_hla.IsNullOrWhiteSpace) throw new GArgumentNullException(30100562);
            if (datumUcetnihoPripadu.IsNull && stavZauctovaniPrimarnihoDokladu != 0) throw new GErrorException(30200100, 30250086);

            GString pidHlavnihoDokladu = vazbaNaPrimarniDoklad.ixp_hla;
            string tabulkaAgendy = GetTabulkaAgendy(vazbaNaPrimarniDoklad.typ_ag_hla);
            GString pidSekundarnihoDokladu = vazbaNaPrimarniDoklad.ixp_sek;

            ServerContext.Log.Write("Pid primarniho dokladu: {0}", (string)pidHlavnihoDokladu);
            ServerContext.Log.Write("Tabulka primarni agendy: {0}", tabulkaAgendy);
            ServerContext.Log.Write("Pid sekundarniho dokladu: {0}", (string)pidSekundarnihoDokladu);

            AutomatickaZmenaStavuHlavnihoDokladu(vazbaNaPrimarniDoklad,
                datumUcetnihoPripadu.IsNull ? GInt16.Null : (GInt16)datumUcetnihoPripadu.Year,
                datumUcetnihoPripadu.IsNull ? GInt16.Null : (GInt16)datumUcetnihoPripadu.Month,
                datumUcetnihoPripadu.IsNull ? GInt16.Null : (GInt16)datumUcetnihoPripadu.Day);

            var s = new GInsertUpdateBuilder();
            s.Add("s_zau", new GInt16(stavZauctovaniPrimarnihoDokladu));
            s.Add("dat_zau", stavZauctovaniPrimarnihoDokladu == 0 ? GDate.Null : datumUcetnihoPripadu);
            s.AddDZ();
            s.AddKey("ixp", pidHlavnihoDokladu);
            s.RunUpdate(Database, tabulkaAgendy, true);

            string strStavZauctovaniPrimarnihoDokladu = "";
            switch (stavZauctovaniPrimarnihoDokladu)
            {
                case 0:
                    strStavZauctovaniPrimarnihoDokladu = GResources.GetResourceText(30250087);
                    break;
                case 10:
                    strStavZauctovaniPrimarnihoDokladu = GResources.GetResourceText(30250088);
                    break;
                case 20:
                    strStavZauctovaniPrimarnihoDokladu = GResources.GetResourceText(30250089);
                    break;
            }

            string procedura = (prednastaveniStavuZauctVPrimAgende == 100) ? GResources.GetResourceText(30250090) :
                GResources.GetResourceText(30250091);
            var zapis = new Wfl.Server.GWflhpis(); 
            zapis.PridejZmenuDoHistorie(pidHlavnihoDokladu, GResources.GetResourceText(30250092, strStavZauctovaniPrimarnihoDokladu, procedura), 1010,
                1010, 0, GResources.GetResourceText(30250093), false);

            var zapis2 = new Wfl.Server.GWflhpis();
            zapis2.PridejZmenuDoHistorie(pidSekundarnihoDokladu, GResources.GetResourceText(30250094, strStavZauctovaniPrimarnihoDokladu, procedura), 1010,
                1010, 0, GResources.GetResourceText(30250095, pidHlavnihoDokladu), false);
        }

        public void Trans_Commit_ZmenaStavuUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, GInt16 stavUhradyPrimarnihoDokladu)
        {
            if (vazbaNaPrimarniDoklad == null) throw new GArgumentNullException(30200101);
            if (vazbaNaPrimarniDoklad.ixp_hla.IsNullOrWhiteSpace) throw new GArgumentNullException(30200102);

            GString pidHlavnihoDokladu = vazbaNaPrimarniDoklad.ixp_hla;
            string tabulkaAgendy = GetTabulkaAgendy(vazbaNaPrimarniDoklad.typ_ag_hla);
 
            var s = new GInsertUpdateBuilder();
            s.Add("s_uhr", stavUhradyPrimarnihoDokladu);
            s.AddDZ();
            s.AddKey("ixp", pidHlavnihoDokladu);
            s.RunUpdate(Database, tabulkaAgendy, true);

            var zapis = new Wfl.Server.GWflhpis();
            zapis.PridejZmenuDoHistorie(pidHlavnihoDokladu, GResources.GetResourceText(30250096), 1010, 1010, 0, 
                GResources.GetResourceText(30250093), false);
        }

        #region KOD STROJOVE VYGENEROVANY GENERATOREM ROZHRANI A WRAPPERY
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GUctvoprDto IGUctvopr.GetVazbaNaPrimarniDoklad(GString pidSekundarnihoDokladu)
        {
            return GetVazbaNaPrimarniDoklad(pidSekundarnihoDokladu: pidSekundarnihoDokladu, newTransaction: true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GUctvoprDto GetVazbaNaPrimarniDoklad(GString pidSekundarnihoDokladu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetVazbaNaPrimarniDoklad(pidSekundarnihoDokladu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public List<GUctvoprDto> GetVazbaNaSekundarniDoklad(GString pidPrimarnihoDokladu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetVazbaNaSekundarniDoklad(pidPrimarnihoDokladu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GInt16 IGUctvopr.GetStavZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad)
        {
            return GetStavZauctovaniPrimarnihoDokladu(vazbaNaPrimarniDoklad: vazbaNaPrimarniDoklad, newTransaction: true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GInt16 GetStavZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetStavZauctovaniPrimarnihoDokladu(vazbaNaPrimarniDoklad);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GInt16 IGUctvopr.GetStavUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad)
        {
            return GetStavUhradyPrimarnihoDokladu(vazbaNaPrimarniDoklad: vazbaNaPrimarniDoklad, newTransaction: true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GInt16 GetStavUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetStavUhradyPrimarnihoDokladu(vazbaNaPrimarniDoklad);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGUctvopr.ZmenaStavuZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, int stavZauctovaniPrimarnihoDokladu, GDate datumUcetnihoPripadu, int prednastaveniStavuZauctVPrimAgende)
        {
            ZmenaStavuZauctovaniPrimarnihoDokladu(vazbaNaPrimarniDoklad: vazbaNaPrimarniDoklad, stavZauctovaniPrimarnihoDokladu: stavZauctovaniPrimarnihoDokladu, datumUcetnihoPripadu: datumUcetnihoPripadu, prednastaveniStavuZauctVPrimAgende: prednastaveniStavuZauctVPrimAgende, newTransaction: true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void ZmenaStavuZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, int stavZauctovaniPrimarnihoDokladu, GDate datumUcetnihoPripadu, int prednastaveniStavuZauctVPrimAgende, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_ZmenaStavuZauctovaniPrimarnihoDokladu(vazbaNaPrimarniDoklad: vazbaNaPrimarniDoklad, stavZauctovaniPrimarnihoDokladu: stavZauctovaniPrimarnihoDokladu, datumUcetnihoPripadu: datumUcetnihoPripadu, prednastaveniStavuZauctVPrimAgende: prednastaveniStavuZauctVPrimAgende);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGUctvopr.ZmenaStavuUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, GInt16 stavUhradyPrimarnihoDokladu)
        {
            ZmenaStavuUhradyPrimarnihoDokladu(vazbaNaPrimarniDoklad: vazbaNaPrimarniDoklad, stavUhradyPrimarnihoDokladu: stavUhradyPrimarnihoDokladu, newTransaction: true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void ZmenaStavuUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, GInt16 stavUhradyPrimarnihoDokladu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_ZmenaStavuUhradyPrimarnihoDokladu(vazbaNaPrimarniDoklad: vazbaNaPrimarniDoklad, stavUhradyPrimarnihoDokladu: stavUhradyPrimarnihoDokladu);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion
    }
}
