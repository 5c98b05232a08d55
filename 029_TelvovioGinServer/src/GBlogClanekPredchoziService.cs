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
using System.CodeDom.Compiler;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Predchozí verze článku knowledge base bloky.
    /// Tato tabulka nemá úplně všechny sloupce jako tabulka
    /// VAS.GINCLB protože pro naše potřeby vystačíme s menším množstvím sloupců.
    /// </summary>
    public class GBlogClanekPredchoziService : GAppLogicService<GBlogClanekPredchoziDto, GBlogClanekPredchoziFilter>, IGBlogClanekPredchozi, ELDENIAServerGenerator482
    {
        private const string TABLE_NAME_PREDCHOZI = "ginvclb";

        /// <summary>
        /// Zaeviduje nový článek knowlede baze bloku. 
        /// </summary>
        /// <param name="rq">Request – Data: Dto popisující článek knowledge base bloky.</param>
        /// <returns>Klíč záznamu a další případná pole, pokud se hodnota dopočítává na
        /// serveru – verze, datumy.</returns>
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Trans_Commit_Create(GServiceSaveRequest<GBlogClanekPredchoziDto> rq)
        {
            if (rq?.Data == null) { throw new GArgumentNullException(33500011, 33500005); }

            GDtoValidator.Validate(rq.Data);

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            PridaniHodnotdoAtributu(rq.Data, builder);
            builder.RunInsert(this.Database, TABLE_NAME_PREDCHOZI);

            return new GServiceSaveResponse<GBlogClanekPredchoziDto>(rq);
        }

        /// <summary>
        /// Přidání hodnot do proměnné GInsertUpdateBuilder
        /// </summary>
        /// <param name="data">Instance dto.</param> 
        /// <param name="updBr">Bulider pro zápis/aktualizaci dat do DB.</param>
        /// <returns></returns>
        private GInsertUpdateBuilder PridaniHodnotdoAtributu(GBlogClanekPredchoziDto data, GInsertUpdateBuilder updBr)
        {
            // Key column
            updBr.AddKey("ixs_clb", data.ixs_clb);

            // Other GIN columns
            updBr.Add("ixs_clb_novy", data.ixs_clb_novy ?? GString.Null);
            updBr.Add("poznamka", data.poznamka ?? GString.Null);
            updBr.AddDZ(data.aktivita);
            return updBr;
        }

        /// <summary>
        /// Smazání článku knowledge base.
        /// </summary>
        /// <param name="rq">Request – Data: dto popisující článek knowledge blocky.</param>
        /// <returns>Potvrzení smazání – aktuální verze.</returns>
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Trans_Commit_Delete(GServiceSaveRequest<GBlogClanekPredchoziDto> rq)
        {
            rq.Data.aktivita = GGincaktEnum.Zrusen;
            return Update(rq);
        }

        /// <summary>
        /// Vrací seznam záznamů z tabulky předchozí verze článků knowledge base bloku.
        /// </summary>
        /// <param name="rq">Request – Filters: parametry filtrace.</param>
        /// <returns>Response – Data: Seznam předchozích verzí knowledge blocku. 
        /// Odpověď vrátí GErrorCode = 3000004 pokud není nalezen záznam.</returns>
        public GServiceListResponse<GBlogClanekPredchoziDto> Trans_List(GServiceListRequest<GBlogClanekPredchoziFilter> rq)
        {
            return Select()
                .Where(VytvorWhere(rq.Filters)).
                ExecuteRequest<GBlogClanekPredchoziDto>(this, rq);
        }

        /// <summary>
        /// Vrací článek knowledge base bloku.
        /// </summary>
        /// <param name="rq">Request – Data: parametry filtrace.</param>
        /// <returns>Response – Data: předchozí verze článku knowledge potvrzující záznam. 
        /// Odpověď vrátí GErrorCode = 3000004 pokud není nalezen záznam.</returns>
        public GServiceReadResponse<GBlogClanekPredchoziDto> Trans_Read(GServiceReadRequest<GBlogClanekPredchoziReadRequestDto> rq)
        {
            if (rq?.Data == null) { throw new GArgumentNullException(33500006, 33500002); }

            GDtoValidator.Validate(rq.Data);

            return Select()
                .Where("ixs_clb", OperatorEnum.Equals, rq.Data.ixs_clb)
                .ExecuteRequest<GBlogClanekPredchoziDto>(this, rq, true);
        }

        /// <summary>
        /// Připraví select pro článek knowledge base bloku.
        /// </summary>
        /// <returns>SELECT pro článek knowledge base bloku <see cref="GSelectBuilder"/></returns>
        private GSelectBuilder Select()
        {
            return new GSelectBuilder<GBlogClanekPredchoziDto>()
                .Add($"{TABLE_NAME_PREDCHOZI}.ixs_clb", null, null, true)
                .Add($"{TABLE_NAME_PREDCHOZI}.ixs_clb_novy")
                .Add($"{TABLE_NAME_PREDCHOZI}.poznamka")
                .Add($"{TABLE_NAME_PREDCHOZI}.aktivita")
                .Add($"{TABLE_NAME_PREDCHOZI}.dat_zmena")
                .Add($"{TABLE_NAME_PREDCHOZI}.zmenu_prov")
                .From($"vas.{TABLE_NAME_PREDCHOZI} {TABLE_NAME_PREDCHOZI}");
        }

        /// <summary>
        /// Aktualizace/založení předchozího znění článku do databáze.
        /// Jestliže je v requestu vyplněný  klíč znamená be sýstavající předchozí znění bude editovano.
        /// Jestliže není klíč vyplněný, založí se nové předchozí znění.
        /// </summary>
        /// <param name="rq">Request – Data: Dto popisující článek knowledge blocku.</param>
        /// <returns>Aktuální verze knowledge blocku.</returns>
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Trans_Commit_Upsert(GServiceSaveRequest<GBlogClanekPredchoziDto> rq)
        {
            if (rq?.Data == null) { throw new GArgumentNullException(33500018, 33500004); }

            GDtoValidator.Validate(rq.Data);
            if (rq.Data.ixs_clb == null || rq.Data.ixs_clb.IsNullOrWhiteSpace)
                return Create(rq);
            else
                return Update(rq);
        }

        /// <summary>
        /// Aktualizace předachzí verze článku knowledge base bloku.
        /// </summary>
        /// <param name="rq">Request – Data: Dto popisující článek knowledge blocku.</param>
        /// <returns>Aktuální verze knowledge blocku.</returns>
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Trans_Commit_Update(GServiceSaveRequest<GBlogClanekPredchoziDto> rq)
        {

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            PridaniHodnotdoAtributu(rq.Data, builder);
            builder.RunUpdate(this.Database, TABLE_NAME_PREDCHOZI);

            return new GServiceSaveResponse<GBlogClanekPredchoziDto>(rq);
        }

        #region WCF operations

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        GServiceSaveResponse<GBlogClanekPredchoziDto> IGBlogClanekPredchozi.Create(GServiceSaveRequest<GBlogClanekPredchoziDto> rq) { return Create(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Create(GServiceSaveRequest<GBlogClanekPredchoziDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                GServiceSaveResponse<GBlogClanekPredchoziDto> response = Trans_Commit_Create(rq);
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        GServiceSaveResponse<GBlogClanekPredchoziDto> IGBlogClanekPredchozi.Delete(GServiceSaveRequest<GBlogClanekPredchoziDto> rq) { return Delete(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Delete(GServiceSaveRequest<GBlogClanekPredchoziDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                GServiceSaveResponse<GBlogClanekPredchoziDto> response = Trans_Commit_Delete(rq);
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        GServiceListResponse<GBlogClanekPredchoziDto> IGBlogClanekPredchozi.List(GServiceListRequest<GBlogClanekPredchoziFilter> rq) { return List(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        public GServiceListResponse<GBlogClanekPredchoziDto> List(GServiceListRequest<GBlogClanekPredchoziFilter> rq, bool newTransaction = false)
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        GServiceReadResponse<GBlogClanekPredchoziDto> IGBlogClanekPredchozi.Read(GServiceReadRequest<GBlogClanekPredchoziReadRequestDto> rq) { return Read(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        public GServiceReadResponse<GBlogClanekPredchoziDto> Read(GServiceReadRequest<GBlogClanekPredchoziReadRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_Read(rq);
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        GServiceSaveResponse<GBlogClanekPredchoziDto> IGBlogClanekPredchozi.Upsert(GServiceSaveRequest<GBlogClanekPredchoziDto> rq) { return Upsert(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Upsert(GServiceSaveRequest<GBlogClanekPredchoziDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                GServiceSaveResponse<GBlogClanekPredchoziDto> response = Trans_Commit_Upsert(rq);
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        GServiceSaveResponse<GBlogClanekPredchoziDto> IGBlogClanekPredchozi.Update(GServiceSaveRequest<GBlogClanekPredchoziDto> rq) { return Update(rq, true); }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.66.0.0")]
        public GServiceSaveResponse<GBlogClanekPredchoziDto> Update(GServiceSaveRequest<GBlogClanekPredchoziDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                GServiceSaveResponse<GBlogClanekPredchoziDto> response = Trans_Commit_Update(rq);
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

        #endregion WCF public methods
    }
}
