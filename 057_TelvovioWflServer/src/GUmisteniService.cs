using Telvovio.General;
//using Telvovio.General.Configuration; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Tables; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System;
using System.Diagnostics;

namespace Telvovio.Wfl.Server
{
    public class GUmisteniService : GAppLogicService<GUmisteniDto, GUmisteniFilter>, IGUmisteni, ELDENIAServerGenerator482
    {
        public const string TABLE_NAME = "sslsumi";
        public const string TABLE_PREFIX_DEFAULT = "umi";
        public static string TableAlias(string prefix)
        {
            return prefix + "_sslsumi";
        }

        /// <summary>
        ///    Select nad tabulkou {TABLE_NAME}.
        /// </summary>
        /// <param name="tableAlias">Explicitní alias pro tabulku.</param>
        /// <param name="aliasPrefix">Prefix tabulky, pokud není zadán explicitní alias.</param>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = TABLE_PREFIX_DEFAULT)
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TableAlias(aliasPrefix);
            }

            GSelectBuilder select = new GSelectBuilder<GUmisteniDto>().
                Add($"{tableAlias}.ixs_su", required: true).
                Add($"{tableAlias}.umisteni", required: true).
                Add($"{tableAlias}.umisteni_nad").
                Add($"{tableAlias}.aktivita").
                Add($"{tableAlias}.poznamka").
                Add($"{tableAlias}.dat_zmena").
                Add($"{tableAlias}.zmenu_prov").
                Add($"{tableAlias}.umisteni_txt").
                Add($"{tableAlias}.priz_oper").
                Add($"{tableAlias}.ixs_fun_zodp").
                From($"vas.{TABLE_NAME} {tableAlias}");

            select.Link(nameof(GUmisteniDto.ZmenuProvedl),
                l =>
                    new GGinszmpService().
                    LinkTo(l, $"{tableAlias}.zmenu_prov", $"{tableAlias}zp"));

            select.Link(nameof(GUmisteniDto.ZodpovednaOsobaFunkce),
                l =>
                    new GGinsfunService().
                    LinkTo(l, $"{tableAlias}.ixs_fun_zodp", $"{tableAlias}fz"));

            return select;
        }

        /// <summary>
        /// Rozšíření záznamu v tabulce o hodnoty z SSLSUMI.
        /// </summary>
        /// <param name="link">Navazující služba.</param>
        /// <param name="ixs_SuCol">Sloupec na hledaný záznam v SSLSUMI (ixs_su).</param>
        /// <param name="umisteniCol">Sloupec na hledaný záznam v SSLSUMI (umisteni).</param>
        /// <param name="tableAlias">Alias tabulky SSLSUMI.</param>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_SuCol, string umisteniCol, string tableAlias)
        {
            if (link == null || String.IsNullOrWhiteSpace(tableAlias) || String.IsNullOrWhiteSpace(ixs_SuCol) || String.IsNullOrWhiteSpace(umisteniCol))
            {
                throw new GArgumentNullException(32150288, 32150001, GThisAssembly.Assembly);
            }

            link.
                SimpleLink(Select(tableAlias),
                new GWhereBuilder
                {
                    $"{tableAlias}.ixs_su = {ixs_SuCol}",
                    $"{tableAlias}.umisteni = {umisteniCol}"
                }.ToString());
        }

        /// <summary>
        /// Vrací data daného záznamu v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        public GServiceReadResponse<GUmisteniDto> Trans_Read(GServiceReadRequest<GUmisteniReadRequestDto> request)
        {
            if (request?.Data == null)
            {
                throw new GArgumentNullException(32150289, 32150001, GThisAssembly.Assembly);
            }
            GDtoValidator.Validate(request.Data);

            string tableAlias = TABLE_PREFIX_DEFAULT;
            return Select(tableAlias)
                .Where($"{tableAlias}.ixs_su", OperatorEnum.Equals, request.Data.ixs_su)
                .Where($"{tableAlias}.umisteni", OperatorEnum.Equals, request.Data.umisteni)
                .ExecuteRequest<GUmisteniDto>(this, request);
        }

        /// <summary>
        /// Vrací data seznamu záznamů v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        public GServiceListResponse<GUmisteniDto> Trans_List(GServiceListRequest<GUmisteniFilter> request)
        {
            string tableAlias = TABLE_PREFIX_DEFAULT;
            return Select(tableAlias)
                .Where(this.VytvorWhere(tableAlias, request.Filters))
                .ExecuteRequest<GUmisteniDto>(this, request);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GUmisteniDto> IGUmisteni.Read(GServiceReadRequest<GUmisteniReadRequestDto> request)
        {
            return Read(request, newTransaction: true);
        }

        /// <summary>
        /// Vrací data daného záznamu v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        /// <param name="newTransaction">Provést požadavek v rámci nového dbKontextu? Pokud je požadavek volán bez nového kontextu, tak je považován za součást stávající transakce a neukládá ani nenačítá data z databáze či session.</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GUmisteniDto> Read(GServiceReadRequest<GUmisteniReadRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_Read(request);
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
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceListResponse<GUmisteniDto> IGUmisteni.List(GServiceListRequest<GUmisteniFilter> request)
        {
            return List(request, newTransaction: true);
        }

        /// <summary>
        /// Vrací data seznamu záznamů v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        /// <param name="newTransaction">Provést požadavek v rámci nového dbKontextu? Pokud je požadavek volán bez nového kontextu, tak je považován za součást stávající transakce a neukládá ani nenačítá data z databáze či session.</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GUmisteniDto> List(GServiceListRequest<GUmisteniFilter> request, bool newTransaction = false)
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
