using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System.CodeDom.Compiler;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Předchozí verze článků knowledge base bloku.
    /// </summary>
    public class GBlogClanekHistorieService : GAppLogicService<GBlogClanekHistorieDto, GBlogClanekHistorieFilter>, IGBlogClanekHistorie, ELDENIAServerGenerator482
    {
        private const string TABLE_NAME_HISTORIE_CLANEK = "ginhclb";

        /// <summary>
        /// Zaeviduje novou předchozí verzi článku knowlede baze bloku. 
        /// </summary>
        /// <param name="rq">Request – Data: Dto popisující předchozí článek knowledge base bloky.</param>
        /// <returns>Klíč záznamu a další případná pole, pokud se hodnota dopočítává na
        /// serveru – verze, datumy.</returns>
        public GServiceSaveResponse<GBlogClanekHistorieDto> Trans_Commit_Create(GServiceSaveRequest<GBlogClanekHistorieDto> rq)
        {
            GInt32 pClbSerCislo = GInt32.Null;
            if (Database.Setup.ActiveDatabase != GDBCommon.DatabaseType.MariaDB)
            {
                string sql = "SELECT MAX(ser_cislo) FROM vas.ginhclb WHERE ixs_clb = ?";
                pClbSerCislo = SelectImmediateInt32(sql, new IGDbType[] { rq.Data.ixs_clb });

                pClbSerCislo = pClbSerCislo.IsNullOrEmptyOrWhiteSpaceValue() ? 0 : pClbSerCislo + 1;
            }
            GBlogClanekHistorieDto data = rq.Data;

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder
              .AddKey("ixs_clb", data.ixs_clb)
              .Add("ixs_blg", data.ixs_blg)
              .Add("nazev", data.nazev)
              .Add("obsah", data.obsah)
              .Add("tagy", data.tagy)
              .Add("dat_od", data.dat_od)
              .Add("dat_do", data.dat_do)
              .Add("priorita_clb", data.priorita_clb)
              .Add("poznamka", data.poznamka)
              .AddDZ(data.aktivita);

            if (!pClbSerCislo.IsNullOrEmptyOrWhiteSpaceValue())
            {

                builder.AddKey("ser_cislo", pClbSerCislo);
            }
            builder.RunInsert(this.Database, TABLE_NAME_HISTORIE_CLANEK);
            return new GServiceSaveResponse<GBlogClanekHistorieDto>(rq);
        }

        /// <summary>
        /// Vrací seznam záznamů z tabulky předchozí verze článků
        /// knowledge base bloku.
        /// </summary>
        /// <param name="rq">Request – Filters: parametry filtrace.</param>
        /// <returns>Response – Data: Seznam předchozích verzí knowledge blocku. 
        /// Odpověď vrátí GErrorCode = 3000004 pokud není nalezen záznam.</returns>
        private GServiceListResponse<GBlogClanekHistorieDto> Trans_List(GServiceListRequest<GBlogClanekHistorieFilter> rq)
        {
            GServiceListResponse<GBlogClanekHistorieDto> response =  Select()
                .Where(VytvorWhere(rq.Filters))
                .OrderBy("ser_cislo DESC")
                .ExecuteRequest<GBlogClanekHistorieDto>(this, rq);

            GBlogService blogService = CreateServer<GBlogService>();
            foreach (GBlogClanekHistorieDto clb in response.Data)
            {
                clb.TrimValues();
                clb.stav_txt = blogService.GetBlogOrClanekStav(clb.aktivita);
            }

            return response;
        }

        /// <summary>
        /// Připraví select pro článek knowledge base bloku.
        /// </summary>
        /// <returns>SELECT pro článek knowledge base bloku GSelect</returns>
        private GSelectBuilder Select()
        {
            return new GSelectBuilder<GBlogClanekHistorieDto>()
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.ixs_clb", null, null, true)
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.ixs_blg")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.ser_cislo")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.nazev")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.obsah")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.tagy")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.dat_od")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.dat_do")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.priorita_clb")
              .AddSubselect("priorita_clb_txt", "vas.gincclb", "priorita_clb=ginhclb.priorita_clb", "priorita_clb_txt")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.poznamka")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.aktivita")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.dat_zmena")
              .Add($"{TABLE_NAME_HISTORIE_CLANEK}.zmenu_prov")
              .AddSubselect("nazev_rf", "vas.ginszmp", "ixs_zmp=ginhclb.zmenu_prov", "zmenu_prov_txt")
              .AddSubselect("ginsblg.nazev", "vas.ginsblg ginsblg", "ginsblg.ixs_blg=ginhclb.ixs_blg", "blog_txt")
              .From($"vas.{TABLE_NAME_HISTORIE_CLANEK} {TABLE_NAME_HISTORIE_CLANEK}");
        }

        #region WCF operations

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceSaveResponse<GBlogClanekHistorieDto> Create(GServiceSaveRequest<GBlogClanekHistorieDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                GServiceSaveResponse<GBlogClanekHistorieDto> response = Trans_Commit_Create(rq);
                if (newTransaction) { Commit(); }
                return response;
            }
            catch (GException)
            {
                if (newTransaction) { Rollback(); }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) { Rollback(); }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GBlogClanekHistorieDto> IGBlogClanekHistorie.List(GServiceListRequest<GBlogClanekHistorieFilter> rq) { return List(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GBlogClanekHistorieDto> List(GServiceListRequest<GBlogClanekHistorieFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_List(rq);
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
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        #endregion WCF public methods
    }
}
