using Telvovio.General;
//using Telvovio.General.Configuration; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Tables; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System.CodeDom.Compiler;
using System;
using System.Diagnostics;
using System.Linq;
using Telvovio.Wfl.Server;

namespace Telvovio.Wfl.Server
{
    public class GDokumentEpkService : GAppLogicService<GDokumentEpkDto, GDokumentEpkFilter>, IGDokumentEpk, ELDENIAServerGenerator482
    {
        #region Constants
        const string TABLE_NAME_WFLSZPS = "wflszps";
        const string TABLE_NAME_WFLSSPD = "wflsspd";
        const string TABLE_NAME_WFLSIXP = "wflsixp";
        #endregion

        #region Databáze
        private static string GetDatabaseColumnName(string fieldName, string tableAlias)
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME_WFLSZPS;
            }

            return $"{tableAlias}.{fieldName}";
        }
        #endregion

        #region Select
        /// <summary>
        /// Získá pro ePk hodnotu příznaků u wflszps.
        /// </summary>
        /// <param name="tableAlias">Explicitní alias pro wflszps.</param>
        private GSelectBuilder SelectWflEpkPriznakyWflszps(string tableAlias = "wflszps")
        {
            return new GSelectBuilder<GDokumentWflEpkPriznakyDto>()
                .Add($@"COUNT(CASE WHEN {tableAlias}.zpus_vyriz = 0 AND {tableAlias}.aktivita IN (100,300) THEN 1 ELSE null END)", "Epk")
                .Add($@"COUNT(CASE WHEN {tableAlias}.zpus_vyriz = 0 AND {tableAlias}.aktivita = 600 THEN 1 ELSE null END)", "Pri")
                .Add($@"COUNT(CASE WHEN {tableAlias}.zpus_vyriz = 2 THEN 1 ELSE null END)", "Vrac")
                .AddQm($@"COUNT(CASE WHEN {tableAlias}.zpus_vyriz = 0 AND {tableAlias}.aktivita = 100 AND {tableAlias}.ixs_fun_komu = ? THEN 1 ELSE null END)", "Moje", new IGDbType[] { SessionInfo.IxsFun })
                .From(TABLE_NAME_WFLSZPS, tableAlias);
        }
        /// <summary>
        /// Získá pro ePk hodnotu příznaků u wflsspd.
        /// </summary>
        /// <param name="tableAlias">Explicitní alias pro wflsspd.</param>
        private GSelectBuilder SelectWflEpkPriznakyWflsspd(string tableAlias = "wflsspd")
        {
            return new GSelectBuilder<GDokumentWflEpkPriznakyDto>()
                .Add($"Max({tableAlias}.stav_vyriz)", "StavVyriz")
                .From(TABLE_NAME_WFLSSPD, tableAlias);
        }
        #endregion

        #region ePriznaky

        /// <summary>
        /// Vytvoří objekt pro načtení hodnot priznaků z ePk (pokud je to povoleno)
        /// </summary>
        /// <param name="ixp">ixp dokumentu</param>
        /// <param name="s_ele">typ elektronického dokumentu</param>
        /// <param name="podpisovaKniha">objekt GPodpisovaKniha (pokud je null, tak se v rámci metody vytvoří)</param>
        /// <returns>priznaky ePk</returns>
        public GDokumentWflEpkPriznakyDto Trans_CreateResponseWflEpkPriznaky(GString ixp, GWflceleEnum s_ele, GPodpisovaKniha podpisovaKniha = null)
        {
            GDokumentWflEpkPriznakyDto epkPriznaky = null;

            AdjustResponseWflEpkPriznaky(ref epkPriznaky, ixp, s_ele, podpisovaKniha);

            return epkPriznaky;
        }

        /// <summary>
        /// Upraví objekt pro načtení hodnot priznaků z ePk (pokud je to povoleno)
        /// </summary>
        /// <param name="epkPriznaky">objekt s přiznaky pro úpravu (pokud je null, tak se nově vytvoří)</param>
        /// <param name="ixp">ixp dokumentu</param>
        /// <param name="s_ele">typ elektronického dokumentu</param>
        /// <param name="podpisovaKniha">objekt GPodpisovaKniha (pokud je null, tak se v rámci metody vytvoří)</param>
        public void Trans_AdjustResponseWflEpkPriznaky(ref GDokumentWflEpkPriznakyDto epkPriznaky, GString ixp, GWflceleEnum s_ele, GPodpisovaKniha podpisovaKniha = null)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace)
            {
                throw new GArgumentNullException($"{nameof(ixp)} == null || {nameof(ixp)}.IsNullOrWhiteSpace");
            }

            //založím a vyplním základní atributy
            if (epkPriznaky == null)
            {
                epkPriznaky = ReadPriznakyDokumentuZEpk(new GServiceReadRequest<GGetPriznakyDokumentuZEpkRequestDto>(new GGetPriznakyDokumentuZEpkRequestDto { Ixp = ixp }), newTransaction: false).Data ;
            }

            //úprava pro e-spis
            if (this.Configuration.GetDatabaseParameter("ssl_epk_plus", 0) == 0)
            {
                return;
            }

            GString ixb = GString.Null;
            GInt32 serCislo = GInt32.Null;

            //snažím se načíst ixb a ser_cislo (pokud dokument má el. obraz)
            if (s_ele != null && s_ele.HasValue() && s_ele != GWflceleEnum.Neexistuje && s_ele != GWflceleEnum.Hybridni_spis)
            {
                var infoOElektronickemObrazu = CreateServer<GWflElObraz>().NactiInfoOElektronickemObrazu(ixp, GInt32.Null);

                if (infoOElektronickemObrazu != null)
                {
                    ixb = infoOElektronickemObrazu.IXB;
                    serCislo = infoOElektronickemObrazu.SER_CISLO;
                }
            }

            if (podpisovaKniha == null)
            {
                podpisovaKniha = CreateServer<GPodpisovaKniha>();
            }

            int nevyrizena, kladna, zaporna;
            podpisovaKniha.EpkPocetPosouzeni(ixp, ixb, serCislo, out nevyrizena, out kladna, out zaporna, false);
            epkPriznaky.PosNevyrizena = (long)nevyrizena;
            epkPriznaky.PosKladna = (long)kladna;
            epkPriznaky.PosZaporna = (long)zaporna;
        }

        /// <summary>
        /// Vrací priznaky dokumentu z EPK.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param> 
        /// <returns>priznaky dokumentu</returns>
        public GServiceReadResponse<GDokumentWflEpkPriznakyDto> Trans_ReadPriznakyDokumentuZEpk(GServiceReadRequest<GGetPriznakyDokumentuZEpkRequestDto> request)
        {
            GString ixp = request.Data?.Ixp;
            if (ixp == null || ixp.IsNullOrWhiteSpace)
            {
                throw new GArgumentNullException($"{nameof(ixp)} == null || {nameof(ixp)}.IsNullOrWhiteSpace");
            }
            string tableAlias = TABLE_NAME_WFLSZPS;
            var response = SelectWflEpkPriznakyWflszps(tableAlias)
                .Where(this.VytvorWhere(tableAlias, new GFilter<GDokumentEpkFilter>(GDokumentEpkFilter.ixp, OperatorEnum.Equals, ixp)))
                .ExecuteRequest<GDokumentWflEpkPriznakyDto>(this, request);
            
            if (response?.Data != null)
            {
                string tableAliasWflsspd = TABLE_NAME_WFLSSPD;
                response.Data.StavVyriz = SelectWflEpkPriznakyWflsspd(tableAliasWflsspd)
                    .Where(this.VytvorWhere(tableAliasWflsspd, 
                    new GFilter<GDokumentEpkFilter>(GDokumentEpkFilter.ixp, OperatorEnum.Equals, ixp),
                    new GFilter<GDokumentEpkFilter>(GDokumentEpkFilter.Por_Cislo, OperatorEnum.Equals, new GInt16(1)),
                    new GFilter<GDokumentEpkFilter>(GDokumentEpkFilter.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni))).ExecuteRequest<GDokumentWflEpkPriznakyDto>(this, request)?.Data?.StavVyriz;
            }
            return response;
        }
        #endregion

        #region Transakce

        /// <summary>
        /// Vytvoří objekt pro načtení hodnot priznaků z ePk (pokud je to povoleno)
        /// </summary>
        /// <param name="ixp">ixp dokumentu</param>
        /// <param name="s_ele">typ elektronického dokumentu</param>
        /// <param name="podpisovaKniha">objekt GPodpisovaKniha (pokud je null, tak se v rámci metody vytvoří)</param>
        /// <param name="newTransaction">Provést požadavek v rámci nového dbKontextu?</param>
        /// <returns>priznaky ePk</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GDokumentWflEpkPriznakyDto CreateResponseWflEpkPriznaky(GString ixp, GWflceleEnum s_ele, GPodpisovaKniha podpisovaKniha = null, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_CreateResponseWflEpkPriznaky(ixp, s_ele, podpisovaKniha);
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
        /// Upraví objekt pro načtení hodnot priznaků z ePk (pokud je to povoleno)
        /// </summary>
        /// <param name="epkPriznaky">objekt s přiznaky pro úpravu (pokud je null, tak se nově vytvoří)</param>
        /// <param name="ixp">ixp dokumentu</param>
        /// <param name="s_ele">typ elektronického dokumentu</param>
        /// <param name="podpisovaKniha">objekt GPodpisovaKniha (pokud je null, tak se v rámci metody vytvoří)</param>
        /// <param name="newTransaction">Provést požadavek v rámci nového dbKontextu?</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void AdjustResponseWflEpkPriznaky(ref GDokumentWflEpkPriznakyDto epkPriznaky, GString ixp, GWflceleEnum s_ele, GPodpisovaKniha podpisovaKniha = null, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_AdjustResponseWflEpkPriznaky(ref epkPriznaky, ixp, s_ele, podpisovaKniha);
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GDokumentWflEpkPriznakyDto> IGDokumentEpk.ReadPriznakyDokumentuZEpk(GServiceReadRequest<GGetPriznakyDokumentuZEpkRequestDto> request)
        {
            return ReadPriznakyDokumentuZEpk(request, newTransaction: true);
        }

        /// <summary>
        /// Vrací priznaky dokumentu z EPK.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        /// <param name="newTransaction">Provést požadavek v rámci nového dbKontextu? Pokud je požadavek volán bez nového kontextu, tak je považován za součást stávající transakce a neukládá ani nenačítá data z databáze či session.</param>
        /// <returns>priznaky dokumentu</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDokumentWflEpkPriznakyDto> ReadPriznakyDokumentuZEpk(GServiceReadRequest<GGetPriznakyDokumentuZEpkRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_ReadPriznakyDokumentuZEpk(request);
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
        #endregion
    }
}
