/*
 * Lists rows of the vas.spitmaz table as GNeaktivDokSpisDto records for the IGPripraveneKeSmazani
 * interface. A call to List optionally reinitializes the server context, then Trans_List runs
 * AktualizujSpitmaz, builds the select through GetSelectBulder and Select, executes it against the
 * request, and passes the result through FillIkonyTypPis. Unless the filters include
 * NEZOHLEDNUJ_SPISOVNU, rows are limited to the current spisovna. One GSpiServerBase instance is
 * created lazily and shared by the query building and the post-processing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Ssl.Server;
using Telvovio.Esu.Interface;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.Spi.Interface;
using Telvovio.Desa.Server;

using Telvovio.Ele.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
//using Telvovio.Report.Server;
using GOperatorEnum = Telvovio.General.OperatorEnum;

namespace Telvovio.Spi.Server
{
    //CSFactoryIgnore  
    public class GPripraveneKeSmazaniService : GAppLogicService<GNeaktivDokSpisListRequestDto, FilWflspid>, IGPripraveneKeSmazani
    {
        /// <summary>
        /// Serves as both the table name in the FROM clause and the default column alias, giving
        /// "vas.spitmaz spitmaz".
        /// </summary>
        private readonly string TABLE_NAME = "spitmaz";

        private GSpiServerBase m_GSpiServerBase;

        protected GSpiServerBase SpiServerBaseInst
        {
            get
            {
                // Creates the server on first access and reuses that instance for every later call
                // on this service.
                return (m_GSpiServerBase = m_GSpiServerBase ?? CreateServer<GSpiServerBase>());
            }
        }

        #region List

        /// <summary>
        /// Interface calls always pass true, so each one gets a fresh server context and a
        /// disconnect afterwards.
        /// </summary>
        [GTransactionExceptionAttribute(23900543, 23920064, typeof(GException))]
        GServiceListResponse<GNeaktivDokSpisDto> IGPripraveneKeSmazani.List(GServiceListRequest<FilSpitmaz> rq)
        {
            return List(rq, true);
        }

        [GTransactionExceptionAttribute(23900543, 23920064, typeof(GException))]
        public GServiceListResponse<GNeaktivDokSpisDto> List(GServiceListRequest<FilSpitmaz> rq, bool newTransaction = false)
        {
            try
            {
                // Only the caller that asks for its own transaction resets the context; otherwise
                // the query runs in the caller's existing context.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any non-GException failure is wrapped with the same codes as the attribute,
                // while GException passes through unchanged.
                throw new GException(23900543, 23920064, ex);
            }
            finally
            {
                // The disconnect is paired with the reinitialization above, so a caller's shared
                // connection stays open when newTransaction is false.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionExceptionAttribute(23900543, 23920064, typeof(GException))]
        private GServiceListResponse<GNeaktivDokSpisDto> Trans_List(GServiceListRequest<FilSpitmaz> rq)
        {
            // AktualizujSpitmaz runs before the select is built, so the query reads the table
            // after that call has finished.
            CreateServer<GAkceVeSpisovne>().AktualizujSpitmaz(false);
            GSelectBuilder<GNeaktivDokSpisDto> sqlSelect = GetSelectBulder(rq.Filters);
            GServiceListResponse<GNeaktivDokSpisDto> odpoved = sqlSelect.ExecuteRequest<GNeaktivDokSpisDto>(this, rq);

            // Data is replaced by the result of FillIkonyTypPis rather than being modified in
            // place.
            odpoved.Data = SpiServerBaseInst.FillIkonyTypPis(odpoved.Data);
          
            return odpoved;
        }

        private GSelectBuilder<GNeaktivDokSpisDto> GetSelectBulder(GFilter<FilSpitmaz>[] filters = null)
        {
            var sqlSelect = Select("", "");
            string fromClause = string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME);
            sqlSelect.From(fromClause);

            // With no filters, the WHERE clause starts empty and may hold only the spisovna
            // condition added below.
            var sqlWhere = new GWhereBuilder();
            if (filters != null)
            {
                sqlWhere = VytvorWhere(TABLE_NAME, filters);
            }

            // filtr podle spisovny
            if (!filters.Contains(FilSpitmaz.NEZOHLEDNUJ_SPISOVNU))
            {
                // Restricts ixs_spi to the server's AktualniSpisovna unless the filters include
                // NEZOHLEDNUJ_SPISOVNU.
                sqlWhere.Add("ixs_spi", GOperatorEnum.Equals, SpiServerBaseInst.AktualniSpisovna);
            }
            
            sqlSelect.Where(sqlWhere);

            return sqlSelect;
        }

        /// <summary>
        /// An empty table defaults to spitmaz, and an empty alias defaults to the table. The call
        /// from GetSelectBulder passes ("", ""), so every column becomes spitmaz.&lt;column&gt;.
        /// </summary>
        private GSelectBuilder<GNeaktivDokSpisDto> Select(string table = "", string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(table))
                table = TABLE_NAME;

            if (string.IsNullOrWhiteSpace(tableAlias))
                tableAlias = table;

            var selectBuilder = new GSelectBuilder<GNeaktivDokSpisDto>();
            // Unlike the other columns, ixp is added with extra arguments (null, null, true).
            selectBuilder.Add(GetDatabaseColumnName("ixp", tableAlias), null, null, true);
            selectBuilder.Add(GetDatabaseColumnName("nazev", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("stav_pis", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("ixs_typ", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("priz_spis", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("stav_sul", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("s_fyz", tableAlias));     
            selectBuilder.Add(GetDatabaseColumnName("s_ele", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("ixs_su_akt", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("ixs_fun_akt", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("priz_neevid", tableAlias));
            selectBuilder.Add(GetDatabaseColumnName("ixs_spi", tableAlias)); //#407325

            selectBuilder.Add(GetDatabaseColumnName("typ_duv_del", tableAlias)); //#414778 - k rozliseni, zda se jedna o duvod SkartZmar/DelZmar
            selectBuilder.Add(GetDatabaseColumnName("dat_zmena", tableAlias)); //#412944 - pro razeni
            selectBuilder.Add(GetDatabaseColumnName("typ_ag", tableAlias));    //#415093 - priznak zda to je agendova zprava

            // Each subselect takes one trimmed text column from a lookup table, joined on a column
            // of the main row, and returns it under the given alias, here typ_ag_txt matched by
            // typ_ag.
            selectBuilder.AddSubselect(SqlTrim("ginctag.typ_ag_txt"), "vas.ginctag ginctag",
                "ginctag.typ_ag = " + tableAlias + ".typ_ag ", "typ_ag_txt");

            //SubSelect pro stav Skupiny uloh
            SpiServerBaseInst.AddSubSelectFieldStavSulTxt(tableAlias, selectBuilder);

            selectBuilder.AddSubselect(SqlTrim("ginsfun.nazev_rf"), "vas.ginsfun ginsfun",
                "ginsfun.ixs_fun = " + tableAlias + ".ixs_fun_akt ", "vlastnik");
            selectBuilder.AddSubselect(SqlTrim("ginszmp.nazev_rf"), "vas.ginszmp ginszmp",
                "ginszmp.ixs_zmp = " + tableAlias + ".zmenu_prov", "nazev_zmenu_prov_add");

            // NULLABLE sloupce je nutne davat nakonec kvuli akci pri navazani v DeSerializeData
            selectBuilder.Add(GetDatabaseColumnName("m_vyber", tableAlias));
			// Passing "m_err_txt AS m_err" through the name helper yields "spitmaz.m_err_txt AS
			// m_err", which exposes the column as m_err.
			selectBuilder.Add(GetDatabaseColumnName("m_err_txt AS m_err", tableAlias));

            return selectBuilder;
        }

        /// <summary>
        /// Qualifies a column with an alias, for example ("nazev", "spitmaz") gives
        /// "spitmaz.nazev". An empty alias falls back to TABLE_NAME.
        /// </summary>
        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TABLE_NAME;

            return string.Format("{0}.{1}", tableAlias, fieldName);
        }

		public List<GFilter<GNeaktivDokSpisFilter>> GetFilters(GSeznamNeaktivniFilterDto model)
		{
			var value = new List<GFilter<GNeaktivDokSpisFilter>>();
			
			return value;
		}

        #endregion
    }
}
