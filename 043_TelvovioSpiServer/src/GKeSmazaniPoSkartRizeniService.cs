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
    /// SKARTACNI RIZENI
    /// </summary>
    public class GKeSmazaniPoSkartRizeniService : GAppLogicService<GNeaktivDokSpisListRequestDto /*NA TOMTO NIC NENI - JOIN*/, KeSmazaniPoSkartRizeniFilter>, IGKeSmazaniPoSkartRizeni, ELDENIAServerGenerator482
    {
        #region Variables and Properities

        #region Private Variables and Properties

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

        private string TABLE_NAME = "spivzup";

        /// <summary>
        /// Typ skartačního řízení <see cref="TypSkartacnihoRizeni"/>
        /// </summary>
        TypSkartacnihoRizeni Typ = TypSkartacnihoRizeni.SkartacniRizeni;
        #endregion Private Variables and Properties

        #endregion Variables and Properities

        #region Transactions

        /// <summary>
        /// Seznam spisů a dokumentů ke smazání po skartačním řízení
        /// </summary>
        /// <param name="rq">Požadavek s filtry</param>
        /// <returns>Seznam spisů a dokumentů</returns>
        [GTransactionException(23900541, 23920064, typeof(GException))]
        GServiceListResponse<GNeaktivDokSpisDto> Trans_List(GServiceListRequest<KeSmazaniPoSkartRizeniFilter> rq)
        {
            if (rq.Filters == null)
                throw new GArgumentNullException(23900539, nameof(rq.Filters));

            SetTypSkartacnihoRizeni(rq.Filters);

            GWhereBuilder whereBuilder = VytvorWhereThis(rq.Filters);
            GSelectBuilder<GNeaktivDokSpisDto> sqlSelect = GetSelectBulder(rq.Filters);

            sqlSelect.Where(whereBuilder);

            GServiceListResponse<GNeaktivDokSpisDto> dataList = sqlSelect.ExecuteRequest<GNeaktivDokSpisDto>(this, rq);

            var ms3 = Telvovio.General.GDtoConverter.ToDataTable(dataList.Data);

            dataList.Data = SpiServerBaseInst.FillIkonyTypPis(dataList.Data);

            return dataList;
        }

        private GWhereBuilder VytvorWhereThis(GFilter<KeSmazaniPoSkartRizeniFilter>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere[] { });

            whereBuilder.Add(TABLE_NAME + ".priz_spis IN (0, 1)");
            whereBuilder.Add(TABLE_NAME + ".typ_duv_del", OperatorEnum.Equals, new GInt16(0));

            foreach (var filter in filters)
            {
                switch (filter.FilterId)
                {
                    case KeSmazaniPoSkartRizeniFilter.ixs_ska:

                        if (this.Typ == TypSkartacnihoRizeni.delimitace) //se spisy to nepujde přes spivska, ale je potřeba spivdel
                        {
                            //FROM: spivzup JOIN spivdel
                            whereBuilder.Add("spivdel.ixs_del", OperatorEnum.Equals, (GString)filter.Value);
                            whereBuilder.Add(TABLE_NAME + ".ixp = spivdel.ixp"); //a spojení
                        }
                        else
                        {
                            //FROM: spivzup JOIN spivska
                            whereBuilder.Add("spivska.ixs_ska", OperatorEnum.Equals, (GString)filter.Value);
                            whereBuilder.Add(TABLE_NAME + @".ixs_zup = spivska.ixs_zup"); //podmínka JOIN
                        }

                        break;
                }
            }

            return whereBuilder;
        }

        private TypSkartacnihoRizeni SetTypSkartacnihoRizeni(GFilter<KeSmazaniPoSkartRizeniFilter>[] filters)
        {
            TypSkartacnihoRizeni typ = TypSkartacnihoRizeni.SkartacniRizeni;

            foreach (var filter in filters)
            {
                if (filter.FilterId == KeSmazaniPoSkartRizeniFilter.skar_znak)
                {
                    this.Typ = IGSpiCommon.IsSkarZnakDelimitace(filter.Value.ToString()) ? TypSkartacnihoRizeni.delimitace : TypSkartacnihoRizeni.SkartacniRizeni;
                }
            }

            return typ;
        }

        private GSelectBuilder<GNeaktivDokSpisDto> GetSelectBulder(GFilter<KeSmazaniPoSkartRizeniFilter>[] filters)
        {
            GSelectBuilder<GNeaktivDokSpisDto> sql = Select();
            string sqlFrom = string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME);

            if (Typ == TypSkartacnihoRizeni.delimitace)
                sqlFrom += ", vas.spivdel spivdel ";
            else
                sqlFrom += ", vas.spivska spivska ";

            sql.From(sqlFrom);

            return sql;
        }

        GSelectBuilder<GNeaktivDokSpisDto> Select(string table = "", string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(table))
                table = TABLE_NAME;

            if (String.IsNullOrWhiteSpace(tableAlias))
                tableAlias = table;

            GSelectBuilder<GNeaktivDokSpisDto> sql = new GSelectBuilder<GNeaktivDokSpisDto>();

            sql.Add(this.GetDatabaseColumnName("ixp", tableAlias), null, null, true);
            sql.Add(this.GetDatabaseColumnName("nazev", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("ixs_zup", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("priz_spis", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("stav_sul", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("s_fyz", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("s_ele", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("priz_neevid", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("ixs_spi", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("typ_duv_del", tableAlias), required: false);
            sql.Add(this.GetDatabaseColumnName("dat_zmena", tableAlias), required: false);

            SpiServerBaseInst.AddSubSelectFieldStavSulTxt(tableAlias, sql);

            sql.AddSubselect(SqlTrim("ginsfun.nazev_rf"), "vas.ginsfun ginsfun", "ginsfun.ixs_fun = " + tableAlias + ".ixs_fun ", "vlastnik");
            sql.AddSubselect("wflspid.typ_ag", "vas.wflspid wflspid", "wflspid.ixp = " + tableAlias + ".ixp ", "typ_ag");
            sql.AddSubselect("wflspid.dat_zmena", "vas.wflspid wflspid", "wflspid.ixp = " + tableAlias + ".ixp ", "dat_zmena_wflspid");
            sql.AddSubselect("wflspidxx.typ_ag", "vas.wflspidxx wflspidxx", "wflspidxx.ixp = " + tableAlias + ".ixp ", "typ_ag_xx");
            sql.AddSubselect("wflspidxx.dat_zmena", "vas.wflspidxx wflspidxx", "wflspidxx.ixp = " + tableAlias + ".ixp ", "dat_zmena_wflspidxx");
            sql.AddSubselect(SqlTrim("ginszmp.nazev_rf"), "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = " + tableAlias + ".zmenu_prov", "nazev_zmenu_prov_add");

            return sql;
        }

        private string GetDatabaseColumnName(string fieldName, string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TABLE_NAME;

            return String.Format("{0}.{1}", tableAlias, fieldName);
        }

        /// <summary>
        /// Doplnit filtry z server side
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<GFilter<GNeaktivDokSpisFilter>> GetFilters(GSeznamNeaktivniFilterDto model)
        {
            List<GFilter<GNeaktivDokSpisFilter>> filtrList = new List<GFilter<GNeaktivDokSpisFilter>>();

            return filtrList;
        }

        #endregion Transactions

        #region Service methods

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900541, 23920064, typeof(GException))]
        GServiceListResponse<GNeaktivDokSpisDto> IGKeSmazaniPoSkartRizeni.List(GServiceListRequest<KeSmazaniPoSkartRizeniFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900541, 23920064, typeof(GException))]
        public GServiceListResponse<GNeaktivDokSpisDto> List(GServiceListRequest<KeSmazaniPoSkartRizeniFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900541, 23920064, ex);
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
