using Telvovio.General;
using System;
using System.Diagnostics;
using Telvovio.Spi.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
	public class GSpiHledani : GAppLogic, IGSpiHledani, ELDENIAServerGenerator482
	{
        #region HledatBalik

        /// <summary>
        /// Hlada zaznam v tabulce vas.spivbal, ktery potrebuji k nalezeni balickoveho skladu.
        /// </summary>
        /// <param name="_porCislo">Poradove cislo balicku</param>
        /// <param name="_rok">Rok archivace balicku</param>
        /// <param name="_ixsSpi">Id IZS subjektu, ktery balicek odeslal</param>
        /// <returns>Id spisoveho uzlu, ve kterem byl zaevidovan balicek</returns>
        [GTransactionException(23400586, 23420063, typeof(GException))]
        private GString Trans_HledatBalik(GInt32 _porCislo, GInt16 _rok, GString _ixsSpi)
        {
            if (_porCislo == null || _porCislo.IsNull)
            {
                throw new GArgumentNullException(23400583);
            }
            if (_rok == null || _rok.IsNull)
            {
                throw new GArgumentNullException(23400585);
            }
            if (_ixsSpi == null || _ixsSpi.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400584);
            }

            GWhereBuilder where = new GWhereBuilder();
            where.Add("spivbal.por_cislo", OperatorEnum.Equals, _porCislo);
            where.Add("spivbal.rok", OperatorEnum.Equals, _rok);
            where.Add("spivbal.ixs_spi", OperatorEnum.Equals, _ixsSpi);
            
            string query = "SELECT spivbal.ixs_zup " +
                " FROM vas.spivbal spivbal" +
                "";

            return SelectImmediateString(query, where);
        }

        /// <summary>
        /// Hlada zaznam v tabulce vas.spivbal v nove transakci.
        /// </summary>
        /// <param name="_porCislo">Poradove cislo balicku</param>
        /// <param name="_rok">Rok archivace balicku</param>
        /// <param name="_ixsSpi">Id IZS subjektu, ktery balicek odeslal</param>
        /// <returns>Id spisoveho uzlu, ve kterem byl zaevidovan balicek</returns>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionException(23400586, 23420063, typeof(GException))]
        GString IGSpiHledani.HledatBalik(GInt32 _porCislo, GInt16 _rok, GString _ixsSpi)
        {
            return HledatBalik(_porCislo, _rok, _ixsSpi, true);
        }

        /// <summary>
        /// Hlada zaznam v tabulce vas.spivbal, ktery potrebuji k nalezeni balickoveho skladu.
        /// </summary>
        /// <param name="_porCislo">Poradove cislo balicku</param>
        /// <param name="_rok">Rok archivace balicku</param>
        /// <param name="_ixsSpi">Id IZS subjektu, ktery balicek odeslal</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        /// <returns>Id spisoveho uzlu, ve kterem byl zaevidovan balicek</returns>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        [GTransactionException(23400586, 23420063, typeof(GException))]
        public GString HledatBalik(GInt32 _porCislo, GInt16 _rok, GString _ixsSpi, bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                return Trans_HledatBalik(_porCislo, _rok, _ixsSpi); 
            }
            catch (GException) { throw; } 
            catch (Exception ex) { throw new GException(23400586, 23420063, ex); }
            finally { if (newTransaction) { CondDbDisconnect(); } }
        }
        #endregion
	}
}
