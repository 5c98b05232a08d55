namespace Telvovio.Spi.Server {
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Spi.Interface;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    
    /// <summary>
    ///Generováno aplikací GGeneratedBy ()
    ///generováno z operace: GSpivzup
    ///</summary>
    public class GSpivzup : GAppLogic, ELDENIAServerGenerator482 {
        
        /// <summary>
        ///Trans část: Operace, která vrací SIP pro ostatní operace
        ///</summary>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GSpivzupDataSet.SeznamDataTable GetSipProZjisteniStavu(bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetSipProZjisteniStavu();
            }
            catch (GException ) {
                throw;
            }
            catch (Exception e) {
                throw base.GetUnexpectedException(e);
            }
            finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        ///Trans verze: Operace, která vrací SIP pro ostatní operace
        ///</summary>
        private Telvovio.Spi.Interface.GSpivzupDataSet.SeznamDataTable Trans_GetSipProZjisteniStavu() {
            // vypracovany SQL prikaz
            string builderSql = "SELECT spivzup.ixp, spivzup.ixb_sip, spivzup.id_ext_spi FROM vas.spivzup spivzup WHERE spivzup.priz_spis IN (0,1) AND spivzup.stav_ext_spi IN (10,20,30)";
            GSpivzupDataSet.SeznamDataTable t2 = new GSpivzupDataSet.SeznamDataTable();
            Database.SQL.FillDataTable(t2, builderSql);
            return t2;
        }
    }
}
