/*
 * Lists records from vas.spisvyl as GVypujckyDto pages, sorted by rok and then por_cislo. Its
 * interface entry point owns the transaction: it resets the context, runs the query, commits,
 * rolls back on any exception and always disconnects. The query builds its column list and three
 * lookup subselects, applies the WHERE built from the request filters, and limits ixs_spi_od to
 * the current spisovna unless a Pz_ar filter is present. The service instances it needs are
 * created on first use and reused for the rest of the instance's life.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.ModuleBase;
using Telvovio.General.WebService;
using Telvovio.Security.Service;
using Telvovio.Spi.Interface;
//using Telvovio.Spi.Server.GeneratedBy;
using Telvovio.Tools;
using Telvovio.Wfl.Server;
using System;
using System.ServiceModel;

namespace Telvovio.Spi.Server
{
	
	
	public class GVypujckyListService : GAppLogicService<GSpiUniversalListDto, FilSpisvyl>, IGVypujckyList
	{
        /// <summary>
        /// Used as both table name and alias in the FROM clause, the ORDER BY and every column
        /// reference.
        /// </summary>
        private readonly string TABLE_NAME = "spisvyl";

        private GSpiServerBase m_GSpiServerBase;
        private GWflsinbService m_WflsinbServiceInst;

        protected GSpiServerBase SpiServerBaseInst
        {
            get
            {
                if (m_GSpiServerBase == null)
                {
                    m_GSpiServerBase = CreateServer<GSpiServerBase>();
                }
                return m_GSpiServerBase;
            }
        }

        protected GWflsinbService WflsinbServiceInst
        {
            get
            {
                if (m_WflsinbServiceInst == null)
                {
                    m_WflsinbServiceInst = CreateServer<GWflsinbService>();
                }
                return m_WflsinbServiceInst;
            }
        }

        [GTransactionExceptionAttribute(23900609, 23920064)]
        GServiceListResponse<GVypujckyDto> IGVypujckyList.List(GServiceListRequest<FilSpisvyl> rq)
        {
            // Interface calls always get their own transaction, unlike direct calls that keep the
            // default false.
            return List(rq, true);
        }

        [GTransactionExceptionAttribute(23900609, 23920064)]
        public GServiceListResponse<GVypujckyDto> List(GServiceListRequest<FilSpisvyl> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GServiceListResponse<GVypujckyDto> response = Trans_Commit_List(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                // Unexpected exceptions become a GException with the same codes as the attribute,
                // keeping the cause as inner exception.
                throw new GException(23900609, 23920064, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // The connection is released after either the commit or the rollback path.
                    CondDbDisconnect();
                }
            }
        }

                [GTransactionExceptionAttribute(23900609, 23920064)]
        private GServiceListResponse<GVypujckyDto> Trans_Commit_List(GServiceListRequest<FilSpisvyl> rq)
        {
            if (rq.Filters == null)
            {
                // Only a null filter array is rejected; an empty one lists every row that the
                // spisovna condition allows.
                throw new GArgumentNullException(23900607, "Filters");
            }

            GVypujckyDto dtoFilters = (GVypujckyDto)rq.FilterDto;
            GSelectBuilder<GVypujckyDto> builder = GetSelectBulder();

            builder.From(string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME));

            GWhereBuilder whereBuilder = VytvorWhere(TABLE_NAME, rq.Filters);
            builder.Where(whereBuilder);
            GString ixsSpisovny = SpiServerBaseInst.AktualniSpisovna;
            // A Pz_ar filter in the request turns off the default limit to the current spisovna,
            // and so does an empty current spisovna.
            if (!ixsSpisovny.IsNullOrEmpty && !rq.Filters.Contains(FilSpisvyl.Pz_ar))
            {
                whereBuilder.Add("ixs_spi_od", OperatorEnum.Equals, ixsSpisovny);
            }

            builder.OrderBy(TABLE_NAME + ".rok ASC," + TABLE_NAME + ".por_cislo ASC");
            return builder.ExecuteRequest(this, rq);
        }


        /// <summary>
        /// Builds the full select list used by every list request; all plain columns are qualified
        /// with TABLE_NAME.
        /// </summary>
        private GSelectBuilder<GVypujckyDto> GetSelectBulder()
        {
            GSelectBuilder<GVypujckyDto> builder = new GSelectBuilder<GVypujckyDto>();
            builder.Add(GetDatabaseColumnName("ixs_vyl", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("znacka_vyl", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("por_cislo", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("rok", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("ixs", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("priz_obj", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("ixs_spi_od", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("ixs_fun_od", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("dat_vyp", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("priz_vyp", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("zmenu_prov", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("dat_zmena", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("nazev", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("sub_vyp_txt", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("znacka_vyl", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("akt_znacka", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("s_fyz", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("s_ele", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("sub_vyp_txt", TABLE_NAME));
            builder.Add(GetDatabaseColumnName("dat_vrac", TABLE_NAME));
            // Fetches the text for each row's priz_vyp code from spicvyp as priz_vyp_txt.
            builder.AddSubselect("spicvyp.priz_vyp_txt", "vas.spicvyp spicvyp", "spicvyp.priz_vyp = " + TABLE_NAME + ".priz_vyp ", "priz_vyp_txt");
            // Looks up the sslstyp name whose ixs_typ equals the row's ixs column and returns it
            // as ixs_typ_txt.
            builder.AddSubselect("sslstyp.nazev", "vas.sslstyp sslstyp", "sslstyp.ixs_typ = " + TABLE_NAME + ".ixs ", "ixs_typ_txt");
            // Joins trimmed nazev_ref, nazev_fun and nazev_su with ", " for the ginszmp row
            // matching zmenu_prov; this order differs from the one used for prevzato_od_txt.
            builder.AddSubselect(
                 SqlTrim("ginszmp.nazev_ref") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su "),
                "vas.ginszmp ginszmp",
                $"ginszmp.ixs_zmp = {TABLE_NAME}.zmenu_prov ",
                "nazev_zmenu_prov");
            return builder;
        }

        /// <summary>
        /// Qualifies a column with an alias; a null, empty or whitespace-only alias falls back to
        /// TABLE_NAME, so ("rok", "") gives "spisvyl.rok".
        /// </summary>
        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return string.Format("{0}.{1}", tableAlias, fieldName);
        }
    }
}
