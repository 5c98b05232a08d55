using Telvovio.General;
//using Telvovio.General.Configuration; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Tables; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    public class GWfldpozService : GAppLogicService<GWfldpozIslDto, GWfldpozFilter>, IGWfldpozIsl, ELDENIAServerGenerator482
    {
        private readonly string TABLE_NAME = "wfldpoz";

        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }

            return $"{tableAlias}.{fieldName}";
        }

        /// <summary>
        ///    Select nad tabulkou {TABLE_NAME}.
        /// </summary>
        /// <param name="tableAlias">Explicitní alias pro tabulku.</param>
        private GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }

            GSelectBuilder select = new GSelectBuilder<GWfldpozIslDto>().
                Add(GetDatabaseColumnName("ixp", tableAlias), required: true).
                Add(GetDatabaseColumnName("por_cislo", tableAlias), required: true).
                Add(GetDatabaseColumnName("typ_ag", tableAlias)).
                Add(GetDatabaseColumnName("poznamka", tableAlias)).
                Add(GetDatabaseColumnName("dat_zmena", tableAlias)).
                Add(GetDatabaseColumnName("aktivita", tableAlias)).
                Add(GetDatabaseColumnName("typ_pozn", tableAlias)).
                Add(GetDatabaseColumnName("z_int", tableAlias)).
                Add(GetDatabaseColumnName("poznamka_2", tableAlias)).
                Add(GetDatabaseColumnName("uzo", tableAlias)).
                Add(GetDatabaseColumnName("por_cislo_puv", tableAlias)).
                Add(GetDatabaseColumnName("ktg_pozn", tableAlias)).
                From($"vas.{TABLE_NAME} {tableAlias}");

            select.Link(nameof(GWfldpozIslDto.ZmenuProvedl),
                l =>
                    CreateServer<GGinsfunService>().
                    LinkTo(l, GetDatabaseColumnName("zmenu_prov", tableAlias), $"{tableAlias}_zmenu_prov"));

            select.Link(nameof(GWfldpozIslDto.FunkcniMisto),
                l =>
                    CreateServer<GGinsfunService>().
                    LinkTo(l, GetDatabaseColumnName("ixs_fun", tableAlias), $"{tableAlias}_ixs_fun"));

            return select;
        }

        /// <summary>
        /// Vrací data seznamu záznamů v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        public GServiceListResponse<GWfldpozIslDto> Trans_List(GServiceListRequest<GWfldpozIslFilter> request)
        {
            return Select().
                Where(this.VytvorWhere(TABLE_NAME, request.Filters)).
                ExecuteRequest<GWfldpozIslDto>(this, request);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        GServiceListResponse<GWfldpozIslDto> IGWfldpozIsl.List(GServiceListRequest<GWfldpozIslFilter> request)
        {
            return List(request, newTransaction: true);
        }

        /// <summary>
        /// Vrací data seznamu záznamů v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        /// <param name="newTransaction">Provést požadavek v rámci nového dbKontextu? Pokud je požadavek volán bez nového kontextu, tak je považován za součást stávající transakce a neukládá ani nenačítá data z databáze či session.</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.13.0.0")]
        public GServiceListResponse<GWfldpozIslDto> List(GServiceListRequest<GWfldpozIslFilter> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_List(request);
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
    }
}
