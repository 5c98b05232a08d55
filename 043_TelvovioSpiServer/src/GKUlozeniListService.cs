using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Služba pro seznam uložení, doplňující služby ke službě seznamu spisů
    /// data připravuje procedurou <see cref="gspg_pripro_ulo_01"/>
    /// </summary>
    public class GKUlozeniListService : GAppLogicService<GNeaktivDokSpisListRequestDto, FilterDokSpis>, IGKUlozeniList, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Základní instance serveru Spi
        /// </summary>
        protected GSpiServerBase SpiServerBaseInst
        {
            get
            {
                if (m_GSpiServerBase == null)
                    m_GSpiServerBase = CreateServer<GSpiServerBase>();

                return m_GSpiServerBase;
            }
        }
        private GSpiServerBase m_GSpiServerBase;

        /// <summary>
        /// Základní servisní instance modulu Wfl
        /// </summary>
        protected GWflsinbService WflsinbServiceInst
        {
            get
            {
                if (m_WflsinbServiceInst == null)
                    m_WflsinbServiceInst = CreateServer<GWflsinbService>();

                return m_WflsinbServiceInst;
            }
        }
        private GWflsinbService m_WflsinbServiceInst;

        private readonly string TABLE_NAME = "spitulo";

        #region Transactions

        /// <summary>
        /// Seznam spisů pro ukládání spisů na podacích místech
        /// </summary>
        /// <param name="rq">Požadavek s filtry a filtračními daty</param>
        /// <returns>Seznam spisů k uložení</returns>
        [GTransactionException(23900544, 23920064, typeof(GException))]
        GServiceListResponse<GKUlozeniDokSpisDto> Trans_Commit_List(GServiceListRequestWithData<FilterDokSpis, GDokSpisListBaseRequestDto> rq)
        {
            if (rq.Filters == null)
                throw new GArgumentNullException(23900545, nameof(rq.Filters));
            if (rq.FilterDto == null)
                throw new GArgumentNullException(23900546, nameof(rq.FilterDto));

            var filter = rq.FilterDto as GDokSpisListBaseRequestDto;

            if (filter.NacistDataDoTempTable)
            {
                gspg_pripro_ulo_01 procedureGspg = new gspg_pripro_ulo_01(Database);
                procedureGspg.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), SpiServerBaseInst.AktualniSpisovna, new GInt16(filter.Vlastni ? 1 : 0));
                procedureGspg.Execute();

                if (!procedureGspg.v_err_txt.Trim().IsNullOrEmpty)
                    throw new GNonFatalException(procedureGspg.v_err_txt);
            }
            GServiceListResponse<GKUlozeniDokSpisDto> dataList = GetSelectBulder().ExecuteRequest<GKUlozeniDokSpisDto>(this, rq);

            var isWebApp05 = SpiServerBaseInst.WflGlobalInst.IsWebApp05();

            foreach (var item in dataList.Data)
            {
                item.doctype_bitmap = (int)SpiServerBaseInst.IkonaTypPisemnosti(item.priz_spis, item.typ_ag, item.priz_neevid, item.typ_spis, item.s_fyz, item.s_ele);

                if (isWebApp05)
                {
                    SpiServerBaseInst.FillIconsWflDokSpis(item);
                }
            }

            return dataList;
        }

        GSelectBuilder<GKUlozeniDokSpisDto> GetSelectBulder()
        {
            GSelectBuilder<GKUlozeniDokSpisDto> sql = new GSelectBuilder<GKUlozeniDokSpisDto>();

            sql.Add(this.GetDatabaseColumnName("ixp", TABLE_NAME), null, null, true);
            sql.Add(this.GetDatabaseColumnName("spis_pl", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("spis_znak", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("skar_znak", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("skar_lhuta", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("nazev", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("akt_znacka", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("priz_spis", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("nazev", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("dat_pod", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("priz_vyp", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("priz_skn", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("dat_vyriz", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("dat_prij_spi", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("dat_zmena", TABLE_NAME));
            sql.Add(this.GetDatabaseColumnName("dat_uzav", TABLE_NAME));
            sql.AddSubselect("wflspid.typ_ag", "vas.wflspid wflspid", "wflspid.ixp = " + TABLE_NAME + ".ixp ", "typ_ag");
            sql.AddSubselect("wflspid.s_fyz", "vas.wflspid wflspid", "wflspid.ixp = " + TABLE_NAME + ".ixp ", "s_fyz");
            sql.AddSubselect("wflspid.s_ele", "vas.wflspid wflspid", "wflspid.ixp = " + TABLE_NAME + ".ixp ", "s_ele");
            sql.AddSubselect("spivzup.stav_sul", "vas.spivzup spivzup", "spivzup.ixp = " + TABLE_NAME + ".ixp ", "stav_sul");
            sql.AddSubselect("spivzup.rok_skartace", "vas.spivzup spivzup", "spivzup.ixp = " + TABLE_NAME + ".ixp ", "rok_skartace");

            sql.Add(this.GetDatabaseColumnName("m_vyber", TABLE_NAME), required: false);
            sql.Add(this.GetDatabaseColumnName("m_err", TABLE_NAME), required: false);

            string sqlFrom = string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME);

            sql.From(sqlFrom);

            GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[] { });

            //vlastní spisy aktuálního referenta
            whereBuilder.Add(TABLE_NAME + ".log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);

            sql.Where(whereBuilder);

            return sql;
        }
        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TABLE_NAME;
            return String.Format("{0}.{1}", tableAlias, fieldName);
        }
        #endregion Transactions

        #region Service methods

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23900544, 23920064, typeof(GException))]
        GServiceListResponse<GKUlozeniDokSpisDto> IGKUlozeniList.List(GServiceListRequestWithData<FilterDokSpis, GDokSpisListBaseRequestDto> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [GTransactionException(23900544, 23920064, typeof(GException))]
        public GServiceListResponse<GKUlozeniDokSpisDto> List(GServiceListRequestWithData<FilterDokSpis, GDokSpisListBaseRequestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GServiceListResponse<GKUlozeniDokSpisDto> response = Trans_Commit_List(rq);

                if (newTransaction)
                    Commit();

                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23900544, 23920064, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion Service methods
    }
}
