/*
 * Lists records from vas.spivbal joined to vas.spiszup, with the location from vas.spisulm, and
 * turns each row into display text. The interface entry point wraps the query in its own
 * transaction: it resets the server context, runs the query, then commits, or rolls back on
 * failure, and disconnects in every case. VytvorWhere turns the request filters into SQL
 * conditions but holds back the Ixs_sr value; the query then uses it, or the current
 * AktualniSpisovna when it is empty, as the spivbal.ixs_spi condition. GetData runs the paged
 * select and then fills the derived text fields of each returned DTO.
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
using System.Data;
using System.Linq;
using System.ServiceModel;

namespace Telvovio.Spi.Server
{
	public class GArchivKnihaLists : GAppLogicService<GSpiUniversalListDto, FilSpiszup>, IGArchivKnihaLists
	{
        /// <summary>
        /// Created lazily by SpiBaseInst on first access and reused for the rest of this instance's
        /// life.
        /// </summary>
        private GSpiServerBase m_GSpiServerBase;

        protected GSpiServerBase SpiBaseInst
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

        /// <summary>
        /// Prefix that the default filter branch and AddFilterSpisovna put in front of column
        /// names.
        /// </summary>
        private readonly string TABLE_NAME = "spiszup";


        #region List

        [GTransactionExceptionAttribute(23900615, 23920064)]
        GServiceListResponse<GSpiUniversalListDto> IGArchivKnihaLists.List(GServiceListRequest<FilSpiszup> rq)
        {
            // Calls from the service interface always run in a transaction owned by this call.
            return List(rq, true);
        }

        /// <summary>
        /// When newTransaction is false the caller owns the transaction, so there is no commit,
        /// rollback or disconnect here and errors only pass through or get wrapped.
        /// </summary>
        [GTransactionExceptionAttribute(23900615, 23920064)]
        public GServiceListResponse<GSpiUniversalListDto> List(GServiceListRequest<FilSpiszup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_List(rq);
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
                // Any non-GException failure is wrapped with the same codes as the attribute,
                // keeping the original as the inner exception.
                throw new GException(23900615, 23920064, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs after the commit or the rollback, so the connection is released on both
                    // paths.
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionExceptionAttribute(23900615, 23920064)]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_List(GServiceListRequest<FilSpiszup> rq)
        {
            // A null filter array is rejected, but an empty one is accepted and still yields the
            // fixed stav_sul condition.
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900617, "Filters");
            }

            GString spisovna;
            var where = VytvorWhere(rq.Filters, out spisovna);

            // An Ixs_sr filter wins; otherwise the current spisovna is used, and if both are empty
            // no spisovna condition is added.
            if (spisovna.IsNullOrEmpty)
            {
                spisovna = this.SpiBaseInst.AktualniSpisovna;
            }

            if (!spisovna.IsNullOrEmpty)
            {
                where.Add("spivbal.ixs_spi", OperatorEnum.Equals, spisovna);
            }

            // The base column set comes from SpiBaseInst; dat_zmena is exposed as dat_vzniku and
            // spisulm.popis as umisteni.
            var selectBuilder = this.SpiBaseInst.GetSelectBuilderBalikuBase();
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("znacka_zup", "spivbal"));
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("por_cislo", "spivbal"));
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("rok", "spivbal"));
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("stav_spi", "spivbal"));
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("dat_zmena", "spivbal", "", "dat_vzniku"));
            selectBuilder.Add(GWflCommon.GetDatabaseColumnName("popis", "spisulm", "", "umisteni"));
            SpiBaseInst.AddSubSelectFieldPrizSknTxt("spiszup", selectBuilder);
            SpiBaseInst.AddSubSelectFieldPrizVypTxt("spiszup", selectBuilder);
            SpiBaseInst.AddSubSelectFieldStavSpiTxt("spivbal", selectBuilder);
            // Builds one text from trimmed nazev_su, nazev_ref and nazev_fun of the ginszmp row
            // whose ixs_zmp equals spiszup.ixs_zmp_od, joined by ", ", as prevzato_od_txt.
            selectBuilder.AddSubselect(
                SqlTrim("ginszmp.nazev_su") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun "),
                "vas.ginszmp ginszmp",
                $"ginszmp.ixs_zmp = spiszup.ixs_zmp_od ",
                "prevzato_od_txt");

            selectBuilder.From("vas.spivbal spivbal");

            selectBuilder.Join("vas.spiszup spiszup", "spiszup.ixs_zup = spivbal.ixs_zup");
            // A left join keeps spiszup rows that have no matching spisulm row; their umisteni
            // stays empty.
            selectBuilder.LeftJoin("vas.spisulm spisulm", "spisulm.ixs_ulm = spiszup.ixs_ulm");

            selectBuilder.Where(where);
            selectBuilder.OrderBy("spivbal.rok ASC, spivbal.por_cislo ASC ");
            return GetData(rq, selectBuilder);
        }


        private GServiceListResponse<GSpiUniversalListDto> GetData(GServiceListRequest<FilSpiszup> rq, GSelectBuilder<GSpiUniversalListDto> _selectBuilder)
        {
            var result = _selectBuilder.ExecuteRequest(this, rq);


            foreach (GSpiUniversalListDto dto in result.Data)
            {
                // For example, pocet_pis 3 and pocet_j 5 give "3/5".
                dto.pocet_pis_jed_txt_add = dto.pocet_pis.ToString().Trim() + "/" + dto.pocet_j.ToString().Trim();
                dto.typ_bal_add = (short)IGSpiCommon.GetTypBaliky(dto.kod_tyz, dto.stav_sul, true);
                dto.por_cislo_add = dto.por_cislo.ToString().Trim() + "/" + dto.rok.ToString().Trim();
                // Result shape is "spis_pl, spis_znak + skar_znakskar_lhuta", with nothing between
                // the last two values.
                dto.ukladaci_znacka = dto.spis_pl.ToString().Trim() + ", " + dto.spis_znak.ToString().Trim() +" + " + dto.skar_znak.ToString().Trim() + dto.skar_lhuta.ToString().Trim();
                if (!dto.ixs_ulm.IsNullOrEmpty)
                {
                    // Appends the ixs_ulm key in brackets, e.g. "Shelf" with "12" gives "Shelf
                    // [12] ", including the trailing space.
                    dto.umisteni = dto.umisteni.ToString().Trim() + " [" + dto.ixs_ulm.ToString().Trim() + "] ";
                }
                // A zero year is treated as missing, so rok_od 2010 with rok_do 0 leaves
                // rok_od_do_add unset.
                if (dto.rok_od.IsNull || dto.rok_od == 0)
                {
                    dto.rok_od = GInt16.Null;
                }
                if (dto.rok_do.IsNull || dto.rok_do == 0)
                {
                    dto.rok_do = GInt16.Null;
                }
                if (!dto.rok_od.IsNull && !dto.rok_do.IsNull)
                {
                    dto.rok_od_do_add = dto.rok_od.ToString().Trim() + " - " + dto.rok_do.ToString().Trim();
                }

            }
            return result;
        }

        private GWhereBuilder VytvorWhere(GFilter<FilSpiszup>[] _filters, out GString _ixsSpi)
		{
			_ixsSpi = GString.Null;
			GWhereBuilder builder = new GWhereBuilder();
			// Every query excludes stav_sul values 70 and 75, whatever filters are sent.
			builder.Add("spiszup.stav_sul NOT IN (70,75) "); 


            foreach (GFilter<FilSpiszup> item in _filters)
            {
                var gWhere = new GWhere(item);

                switch (item.FilterId)
                {
                    case FilSpiszup.Pz_sb:
                        builder.Add("spivbal.dat_zmena", item.Operator, item.Value);
                        break;
                    case FilSpiszup.Pz_sf:
                        // Pz_sf only has an effect when its value is the string "1"; any other
                        // value skips it and adds nothing.
                        if (item.Value.ToString() != "1") continue;
                        builder.Add("spiszup.ixs_fun_akt ", OperatorEnum.Equals, SessionInfo.IxsFun);
                        break;
                
                    case FilSpiszup.Ixs_sr:
                        {
                            // Ixs_sr is not added to the WHERE here; the caller gets it through
                            // the out parameter.
                            _ixsSpi = (GString)item.Value;
                            break;
                        }
                
                    default:
                        // Other filters map by enum name to a spiszup column, keeping the operator
                        // and value that GWhere took from the filter.
                        gWhere.Column = TABLE_NAME + "." + item.FilterId.ToString();
                        builder.Add(gWhere);
                        break;
                }
            }

			return builder;
		}
        /// <summary>
        /// Restricts spiszup.ixs_spi_akt to the current spisovna, but only when the filters do not
        /// already contain Ixs_sr and a current spisovna is set.
        /// </summary>
        protected void AddFilterSpisovna(GFilter<FilSpiszup>[] _filters, ref GWhereBuilder _whereBuilder)
        {
            if (!_filters.Contains(FilSpiszup.Ixs_sr))
            {
                GString spisovna = SpiBaseInst.AktualniSpisovna;
                if (!spisovna.IsNullOrEmpty)
                {
                    _whereBuilder.Add(TABLE_NAME + ".ixs_spi_akt", OperatorEnum.Equals, spisovna);
                }
            }
        }
        #endregion

    }


	
	
}
