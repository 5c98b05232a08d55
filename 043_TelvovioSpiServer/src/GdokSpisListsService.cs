using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
//using Telvovio.Ssl.Interface;
using System.Collections.Generic;
using System.Linq;
//using Telvovio.Ssl.Server;

namespace Telvovio.Spi.Server 
{
    /// <summary>
    /// Provádí dotazy do databáze (seznamy položek) pro SpisovnaGlobal.
    /// </summary>
	public class GDokSpisListsService : GAppLogicService<GSpiUniversalListDto, FilSpivzup>, IGDokSpisLists, ELDENIAServerGenerator482
	{
        #region GPLogic3 AppLogicba

        private GSpiServerBase m_GSpiServerBase;
        /// <summary>
        /// Zpřístupňuje instanci GSpiServerBase s naplněným GAppContext.
        /// </summary>
        protected GSpiServerBase SpiServerBaseInst
        {
            get
            {
                if (m_GSpiServerBase == null)
                {
                    m_GSpiServerBase = CreateServer<GSpiServerBase>(null);
                }
                return m_GSpiServerBase;
            }
        }


        #endregion // GPLogic3 AppLogicba

        #region Seznamy pisemnosti

        private readonly String TABLE_NAME = "spivzup";

        /// <summary>
        /// Metoda, která vyhledá požadované pisemnosti.
        /// </summary>
        /// <param name="rq"></param> 
        /// <returns></returns>
        /// <exception cref="GArgumentNullException">23900622 - Null jako filtr u filtru rq.Filters</exception>
        [GTransactionException(23900620, 23920064, typeof(GException))]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_List(GServiceListRequest<FilSpivzup> rq)
        {
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900622, nameof(rq.Filters));
            }

            var seznamPrevzatePisemnosti = !rq.Filters.Contains(FilSpivzup.ixs_spi);

            var whereClause = VytvorWhereSpivzup(rq.Filters);
            whereClause.Add(TABLE_NAME + ".priz_spis IN (0, 1)");

            if (seznamPrevzatePisemnosti)
            {
                whereClause.Add(TABLE_NAME + ".stav_sul NOT IN (70, 75)");
            }

            var selectBuilder = GetSelectBulder(TypSeznamuSpisovny.prevzate, whereClause, seznamPrevzatePisemnosti);

            var response = GetData(rq, selectBuilder);

            return response;
        }

        /// <summary>
        /// Metoda, která vyhledá převzaté pisemnosti.
        /// </summary>
        /// <param name="rq"></param> 
        /// <returns></returns>
        /// <exception cref="GArgumentNullException">23900548 - Null jako filtr u filtru rq.Filters </exception>
        [GTransactionException(23900621, 23920064, typeof(GException))]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListPrevzate(GServiceListRequest<FilSpivzup> rq)
        {
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900548, nameof(rq.Filters));
            }

            var seznamPrevzatePisemnosti = !rq.Filters.Contains(FilSpivzup.ixs_spi);

            var whereClause = VytvorWhereSpivzup(rq.Filters);
            whereClause.Add(TABLE_NAME + ".priz_spis IN (0, 1) " +
                "AND (spivzup.priz_zup = 0 OR (spivzup.priz_zup = 1 AND " +
                "(SELECT spiszup.stav_sul FROM vas.spiszup spiszup WHERE spiszup.ixs_zup = spivzup.ixs_zup) NOT IN" +
                "(70, 75))) ");

            var selectBuilder = GetSelectBulder(TypSeznamuSpisovny.prevzate, whereClause, seznamPrevzatePisemnosti);

            var response = GetData(rq, selectBuilder);

            return response;

        }

        /// <summary>
        /// Metoda vracející data pro třídu GSeznamPrevzatePisemnostiViewEh
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<GSpiUniversalListDto> ListPrevzateData(GSpiPrehledFilterDto model)
        {
            List<GFilter<FilSpivzup>> filters = new List<GFilter<FilSpivzup>>();
            if (!model.Datum.start.IsNull)
            {
                filters.Add(FilSpivzup.dat_vyriz,
                    OperatorEnum.GreaterThanOrEquals,
                    model.Datum.start);
            }
            if (!model.Datum.end.IsNull)
            {
                filters.Add(FilSpivzup.dat_vyriz,
                    OperatorEnum.EqualsOrLessThan,
                    model.Datum.end.ResolveDateTimeDo());
            }
            if (!model.IxsSpi.IsNullOrEmpty)
            {
                filters.Add(FilSpivzup.ixs_spi,
                    OperatorEnum.Equals,
                    model.IxsSpi);
            }

            filters.Add(
                FilSpivzup.ixs_su_od,
                OperatorEnum.Equals,
                SessionInfo.IxsSu);
            if (model.Vlastni)
            {
                filters.Add(
                    FilSpivzup.ixs_fun,
                    OperatorEnum.Equals,
                    SessionInfo.IxsZmp);
            }

            var request = new GServiceListRequest<FilSpivzup>(filters.ToArray());

            return ListPrevzate(request).Data;
        }

        /// <summary>
        /// Metoda, která vyhledá uložené pisemnosti.
        /// </summary>
        /// <param name="rq"></param> 
        /// <returns></returns>
        /// <exception cref="GArgumentNullException">rq.Filters nesmí být null</exception>
        [GTransactionException(23900556, 23920064, typeof(GException))]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListUlozene(GServiceListRequest<FilSpivzup> rq)
        {
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900555, nameof(rq.Filters));
            }

            var whereClause = VytvorWhereSpivzup(rq.Filters);
            whereClause.Add(TABLE_NAME + ".priz_spis IN (0, 1)");
            whereClause.Add("spiszup.kod_tyz not in (200,210,220) ");

            if (SpiServerBaseInst.IsGDUInstalace())
            {
                whereClause.Add("spiszup.stav_sul IN (0,10,20,45) ");
            }

            var selectBuilder = GetSelectBulder(TypSeznamuSpisovny.ulozene, whereClause, true);

            var response = GetData(rq, selectBuilder);

            return response;

        }

        /// <summary>
        /// Metoda, která vyhledá obsah spisu. Pisemnosti zařazené pod zadaným spisem.
        /// </summary>
        /// <param name="rq"></param> 
        /// <returns></returns>
        /// <exception cref="GArgumentNullException">filtr ixp_spis chybí nebo je prázdný</exception>
        [GTransactionException(23900572, 23920064, typeof(GException))]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListObsahSpisu(GServiceListRequest<FilSpivzup> rq)
        {
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900573, nameof(rq.Filters));
            }

            var filterSpis = rq.Filters.Find(FilSpivzup.ixp_spis);

            if (filterSpis == null || filterSpis.IsEmpty)
            {
                throw new GArgumentNullException(23900571, "ixp_spis");
            }

            var selectBuilder = new GSelectBuilder<GSpiUniversalListDto>();

            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixp), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixs_zup), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.priz_spis), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixb_sip), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.stav_sul), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.s_fyz), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.s_ele), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.priz_neevid), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.stav_ext_spi), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixp_spis), TABLE_NAME));

            var columns = new GWhereBuilder();
            columns.Add(TABLE_NAME + "." + nameof(GSpivzupInformace.ixp_spis),
                OperatorEnum.Equals,
                filterSpis.Value);
            columns.Add(TABLE_NAME + "." + nameof(GSpivzupInformace.ixp),
                OperatorEnum.Different,
                filterSpis.Value);

            string fromClause = string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME);

            selectBuilder.From(fromClause);

            selectBuilder.Where(columns);

            return selectBuilder.ExecuteRequest(this, rq);
        }

        /// <summary>
        /// Metoda, která vyhledá písemnosti zařazené ve spisech, které nemají vyplněn rok spouštěcí události.
        /// </summary>
        /// <param name="rq"></param> 
        /// <returns></returns>
        [GTransactionException(23900560, 23920064, typeof(GException))]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListBezSpousteciUdalostiVBaliku(GServiceListRequest<FilSpivzup> rq)
        {
            var whereClause = this.VytvorWhere(TABLE_NAME, rq.Filters ?? Array.Empty<GFilter<FilSpivzup>>());

            whereClause.Add(TABLE_NAME + ".stav_sul in (60,65)");
            whereClause.Add(TABLE_NAME + ".priz_skn = 0");
            whereClause.Add(TABLE_NAME + ".priz_spis in (0,1)");
            whereClause.Add(TABLE_NAME + ".priz_zup = 1");
            whereClause.Add(TABLE_NAME + "." + nameof(GSpivzupInformace.rok_skartace) + " = 0");
            whereClause.Add("wflspid." + nameof(GWflspidInformace.rok_spo_uda) + " = 0");
            whereClause.Add("(wflspid." + nameof(GWflspidInformace.rok_skartace) + " is null or wflspid." + nameof(GWflspidInformace.rok_skartace) + " = 0)");
            whereClause.Add(TABLE_NAME + ".ixs_zup = spiszup.ixs_zup");
            whereClause.Add("spiszup.stav_sul in (0,10,20)");
            whereClause.Add("spiszup.priz_skn = 0");
            whereClause.Add("spiszup.kod_tyz in (Select k.kod_tyz " +
                            "FROM vas.spictyz k " +
                            "WHERE k.kod_tyz < 200 OR (k.kod_tyz > 200 AND k.aktivita = 100))");

            var selectBuilder = GetSelectBulder(TypSeznamuSpisovny.bezSpousteciUdalosti, whereClause, true);

            var response = GetData(rq, selectBuilder);

            return response;
        }

        /// <summary>
        /// Metoda, která vyhledá samostatné pisemnosti, které nemají vyplněn rok spouštěcí události.
        /// </summary>
        /// <param name="rq"></param> 
        /// <returns></returns>
        [GTransactionException(23900561, 23920064, typeof(GException))]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListBezSpousteciUdalostiSamostatne(GServiceListRequest<FilSpivzup> rq)
        {
            var whereClause = this.VytvorWhere(TABLE_NAME, rq.Filters ?? Array.Empty<GFilter<FilSpivzup>>());
            whereClause.Add(TABLE_NAME + ".stav_sul = 0");
            whereClause.Add(TABLE_NAME + ".priz_skn = 0");
            whereClause.Add(TABLE_NAME + ".priz_spis in (0,1)");
            whereClause.Add(TABLE_NAME + "." + nameof(GSpivzupInformace.rok_skartace) + " = 0");
            whereClause.Add("wflspid." + nameof(GWflspidInformace.rok_spo_uda) + " = 0");
            whereClause.Add("(wflspid." + nameof(GWflspidInformace.rok_skartace) + " is null or wflspid." + nameof(GWflspidInformace.rok_skartace) + " = 0)");

            var selectBuilder = GetSelectBulder(TypSeznamuSpisovny.bezSpousteciUdalostiSamostatne, whereClause, true);

            var response = GetData(rq, selectBuilder);

            return response;
        }

        /// <summary>
        /// Metoda, která vyhledá písemnosti považované za ztracené.
        /// </summary>
        /// <param name="rq"></param> 
        /// <returns></returns>
        [GTransactionException(23900563, 23920064, typeof(GException))]
        private GServiceListResponse<GSpiUniversalListDto> Trans_Commit_ListZtracene(GServiceListRequest<FilSpivzup> rq)
        {
            var whereClause = new GWhereBuilder();

            if (rq.Filters != null)
            {
                whereClause = VytvorWhereSpivzup(rq.Filters);
            }
            
            whereClause.Add(TABLE_NAME + ".stav_sul = 30");
            whereClause.Add(TABLE_NAME + ".priz_spis IN (0, 1)");

            var selectBuilder = GetSelectBulder(TypSeznamuSpisovny.ztracene, whereClause, true);

            var response = GetData(rq, selectBuilder);

            return response;
        }

        /// <summary>
        /// Metoda která sestaví SQL select pro seznamy spisovny.
        /// Dle vstupního parametru se připraví přesný select pro potřeby uživatelského rozhraní.
        /// </summary>
        /// <param name="_typSeznamu">Typ seznamu spisovny</param>
        /// <param name="_whereBuilder">vstupni where postavené na prvcích FilSpivzup</param>
        /// <param name="_addWhereNaAktualniSpisovnu">příznak zda přidat podmínku na aktualni spisovnu</param>
        /// <returns>Vrací připraveny select builder tak aby výsledek odpovídal potřebě uživatelského rozhraní</returns>
		public GSelectBuilder<GSpiUniversalListDto> GetSelectBulder(TypSeznamuSpisovny _typSeznamu,
                                                                           GWhereBuilder _whereBuilder,
                                                                           bool _addWhereNaAktualniSpisovnu)
        {
            var defaultSpiszupSelect = false;

            if (_typSeznamu == TypSeznamuSpisovny.bezSpousteciUdalosti || _typSeznamu == TypSeznamuSpisovny.ulozene)
            {
                defaultSpiszupSelect = true;
            }

            var defaultWflspidSelect = false;

            if (_typSeznamu == TypSeznamuSpisovny.bezSpousteciUdalosti || _typSeznamu == TypSeznamuSpisovny.bezSpousteciUdalostiSamostatne)
            {
                defaultWflspidSelect = true;
            }

            if (_addWhereNaAktualniSpisovnu && !SpiServerBaseInst.AktualniSpisovna.IsNullOrEmpty)
            {
                _whereBuilder.Add("spivzup.ixs_spi", OperatorEnum.Equals, SpiServerBaseInst.AktualniSpisovna);
            }

            var selectBuilder = new GSelectBuilder<GSpiUniversalListDto>();
            
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixp), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixs_zup), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.priz_spis), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixb_sip), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixp_spis), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.stav_sul), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.priz_vyp), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.priz_skn), TABLE_NAME));

            if (!SpiServerBaseInst.IsGDUInstalace())
            {
                selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.spis_pl), TABLE_NAME));
            }
            else
            {
                selectBuilder.AddSubselect("sslsspz." + nameof(GSslsspzInformace.spis_pl_ext),
                    "vas.sslsspl sslsspl",
                    "sslsspl." + nameof(GSslsspzInformace.spis_pl) + " = " + TABLE_NAME + "." + nameof(GSslsspzRequest.spis_pl) + " ",
                    "spis_pl"
                );
            }
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.spis_znak), TABLE_NAME));
            selectBuilder.AddSubselect("sslsspz." + nameof(GSslsspzInformace.nazev),
                "vas.sslsspz sslsspz",
                "sslsspz." + nameof(GSslsspzInformace.spis_pl) + " = " + TABLE_NAME + "." + nameof(GSslsspzRequest.spis_pl) +
                " AND sslsspz." + nameof(GSslsspzInformace.spis_znak) + " = " + TABLE_NAME + "." + nameof(GSslsspzRequest.spis_znak) + " ",
                "spis_znak_nazev"
            );

            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.skar_znak), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.skar_lhuta), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.nazev), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.akt_znacka), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixs_zmp_od), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixs_spi), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.ixs_fun), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.dat_vyriz), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.dat_pod), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.dat_uzav), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.dat_skartace), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.dat_prij_spi), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.dat_zmena), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.poz_skar), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.s_fyz), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.s_ele), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.priz_neevid), TABLE_NAME));
            selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.id_ext_spi), TABLE_NAME));

            if (_typSeznamu == TypSeznamuSpisovny.DigitalniSpisovna)
            {
                selectBuilder.Add(GetDatabaseColumnName(nameof(GSpivzupInformace.stav_ext_spi), TABLE_NAME));
            }

            SpiServerBaseInst.AddSubSelectFieldStavSulTxt(TABLE_NAME, selectBuilder);

            if (defaultSpiszupSelect)
            {
                selectBuilder.Add("spiszup." + nameof(GSpisInformace.ixb_aip), null, null, false);
                selectBuilder.Add("spiszup." + nameof(GSpisInformace.rok_skartace), null, null, false);
                selectBuilder.Add("spiszup." + nameof(GSpisInformace.ixs_ulm), null, null, false);
            }
            else
            {
                selectBuilder.AddSubselect("spiszup." + nameof(GSpisInformace.rok_skartace),
                    "vas.spiszup spiszup",
                    "spiszup." + nameof(GSpisInformace.ixs_zup) + " = " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixs_zup) + " ",
                    nameof(GSpisInformace.rok_skartace)
                );

                selectBuilder.AddSubselect("spiszup." + nameof(GSpisInformace.ixs_ulm),
                    "vas.spiszup spiszup",
                    "spiszup." + nameof(GSpisInformace.ixs_zup) + " = " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixs_zup) + " ",
                    nameof(GSpisInformace.ixs_ulm)
                );
            }

            if (defaultWflspidSelect)
            {
                selectBuilder.Add("wflspid." + nameof(GWflspidInformace.typ_ag), null, null, false);
            }
            else
            {
                selectBuilder.AddSubselect("wflspid." + nameof(GWflspidInformace.typ_ag),
                    "vas.wflspid wflspid",
                    "wflspid." + nameof(GWflspidInformace.ixp) + " = " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixp) + " ",
                    nameof(GWflspidInformace.typ_ag)
                );
            }

            selectBuilder.AddSubselect("spisulm." + nameof(GSpisulmInformace.popis),
                "vas.spisulm spisulm, vas.spiszup spiszup",
                "spiszup." + nameof(GSpisInformace.ixs_ulm) + " = spisulm." + nameof(GSpisulmInformace.ixs_ulm) +
                " AND spiszup." + nameof(GSpisInformace.ixs_zup) + " = " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixs_zup) + " "
            , "umisteni");

            selectBuilder.AddSubselect(SqlTrim("ginszmp." + nameof(GZmpInformace.nazev_rf)),
                "vas.ginszmp ginszmp",
                "ginszmp." + nameof(GZmpInformace.ixs_zmp) + " = " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixs_zmp_od) + " "
            , "prevzato_od_txt");

            selectBuilder.AddSubselect(SqlTrim("ginsfun." + nameof(GZmpInformace.nazev_rf)),
                "vas.ginsfun ginsfun",
                "ginsfun." + nameof(GFunInformace.ixs_fun) + " = " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixs_fun) + " "
            , "vlastnik");

            if (new TypSeznamuSpisovny[] { TypSeznamuSpisovny.bezSpousteciUdalosti, TypSeznamuSpisovny.bezSpousteciUdalostiSamostatne }.Contains(_typSeznamu))
            {
                selectBuilder
                    .When(this.ServerContext.TestGdzScriptInstalled("524GIN222"),
                        sb => sb.Add(GetDatabaseColumnName(nameof(GSpisInformace.rok_kon_spu), TABLE_NAME)));

                if (this.ServerContext.TestGdzScriptInstalled("524GIN335"))
                {
                    string vskSelect = "vsk." + nameof(GSpisInformace.nazev);
                    string vskFrom = "vas.ginsvsk vsk";
                    string vskWhere = "vsk." + nameof(GSpisInformace.ixs_vsk) + " = wflspid." + nameof(GSpisInformace.ixs_vsk);
                    string vskAlias = "vsk_nazev";

                    selectBuilder.When(defaultWflspidSelect,
                        sb => sb.AddSubselect(vskSelect, vskFrom, vskWhere, vskAlias),
                        sb => sb.AddSubselect(vskSelect, vskFrom + ", vas.wflspid wflspid",
                                              vskWhere + " AND wflspid." + nameof(GWflspidInformace.ixp) + " = " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixp) + " ",
                                              vskAlias));
                }
            }

            string fromClause = string.Format("vas.{0} {1}", TABLE_NAME, TABLE_NAME);

            if (defaultSpiszupSelect)
            {
                fromClause += ", vas.spiszup spiszup";

                _whereBuilder.Add("spiszup." + nameof(GSpivzupInformace.ixs_zup) + " =  " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixs_zup));
            }
            if (defaultWflspidSelect)
            {
                fromClause += ", vas.wflspid wflspid";

                _whereBuilder.Add("wflspid." + nameof(GSpivzupInformace.ixp) + " =  " + TABLE_NAME + "." + nameof(GSpivzupInformace.ixp));
            }

            selectBuilder.From(fromClause);

            selectBuilder.Where(_whereBuilder);

            return selectBuilder;
        }

        /// <summary>
        /// Metoda vytvoří Where pro seznamy pisemností
        /// </summary>
        /// <param name="filters">Kolekce filtrů</param>
        /// <returns>Vrací where builder sestavený z filtrů</returns>
		public GWhereBuilder VytvorWhereSpivzup(GFilter<FilSpivzup>[] filters)
        {
            var readFilter = new GWhereBuilder();

            GString ixsUm = GString.Null;
            bool ixsUmVcpodrizenych = false;

            foreach (GFilter<FilSpivzup> filter in filters)
            {
                GWhere where = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilSpivzup.ixs_arch: // filtr platí jen v případě pokud je nastavena hodnota "1", tedy se mají uvažovat 'mé spisovny'. 
                        if (filter.Value.ToString() == "1")
                        {
                            readFilter.Add(TABLE_NAME + "." + nameof(FilSpivzup.ixs_fun), OperatorEnum.Equals, SessionInfo.IxsFun);
                        }
                        continue;
                    case FilSpivzup.ixs_ulm:
                        ixsUm = (GString)filter.Value;
                        break;
                    case FilSpivzup.vcetnePodrizenych: // filtr platí jen v případě pokud je nastavena hodnota "1", tedy se mají uvažovat podřízené úložné místo.
                        ixsUmVcpodrizenych = filter.Value.ToString() == "1";
                        break;
                    case FilSpivzup.ixszum_od:
                        where.Column = "spiszup." + filter.FilterId.ToString();
                        readFilter.Add(where);
                        break;
                    case FilSpivzup.ixs_zmp_od:
                        readFilter.Add("ixs_zmp_od in (select a.ixs_zmp from vas.ginszmp a WHERE a.ixs_fun = '" + filter.Value.ToString().Replace("'", "''") + "')");
                        break;
                    case FilSpivzup.ixp_spis:
                        readFilter.Add(TABLE_NAME + "." + nameof(FilSpivzup.ixp_spis),
                            OperatorEnum.Equals,
                            filter.Value);
                        readFilter.Add(TABLE_NAME + ".ixp",
                            OperatorEnum.Different,
                            filter.Value);
                        break;
                    default:
                        where.Column = TABLE_NAME + "." + filter.FilterId.ToString();
                        readFilter.Add(where);
                        break;
                }
            }

            if (!ixsUm.IsNullOrEmpty)
            {
                SpiServerBaseInst.AddFiltrNaUloznaMista(ixsUm, ixsUmVcpodrizenych, ref readFilter);
            }

            return readFilter;
        }

        /// <summary>
        /// Metoda pro načtení dat ze zadaného Where a doplnění obsahu dat ikonami
        /// </summary>
        /// <param name="rq">Service filtr</param>
        /// <param name="_selectBuilder">Konkrétní builder hotový k provedení selectu</param>
        /// <returns>Vrací Kolekci dat pro cílovou třídu GSpiUniversalListDto, která je obohacena o správné IconIndexy</returns>
        public GServiceListResponse<GSpiUniversalListDto> GetData(GServiceListRequest<FilSpivzup> rq, GSelectBuilder<GSpiUniversalListDto> _selectBuilder)
        {
            _selectBuilder.OrderBy(TABLE_NAME + ".dat_prij_spi ASC");

            GServiceListResponse<GSpiUniversalListDto> result = _selectBuilder.ExecuteRequest(this, rq);

            bool jeWebApp05 = SpiServerBaseInst.WflGlobalInst.IsWebApp05();

            foreach (GSpiUniversalListDto row in result.Data)
            {
                row.doctype_bitmap = (int)SpiServerBaseInst.IkonaTypPisemnosti(
                  row.priz_spis,
                  row.typ_ag,
                  row.priz_neevid,
                  row.typ_spis,
                  row.s_fyz,
                  row.s_ele);

                if (jeWebApp05)
                {
                    SpiServerBaseInst.FillIconsWflDokSpis(row);
                }
            }

            return result;
        }

        /// <summary>
        /// Dílčí metoda - sestaví název sloupce doplněný o alias tabulky.
        /// </summary>
        /// <param name="fieldName">Název pole</param>
        /// <param name="tableAlias">TableAlias/table name</param>
        /// <returns>Vrací název pole s aliasem tabulky, který se následně vkládá do výsledného dotazu. např: spivzup.ixp</returns>
        private string GetDatabaseColumnName(string fieldName, String tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }

            return string.Format("{0}.{1}", tableAlias, fieldName);
        }

        #region Metodz IGDokSpisLists

        /// <summary>
        /// Metoda vracející data pro třídu GSeznamPisemnostiViewEh
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<GSpiUniversalListDto> ListData(GSpiPrehledFilterDto model)
        {
            var request = new GServiceListRequest<FilSpivzup>();

            request.Filters = GetFilters(model).ToArray();

            switch (model.TypSeznamu)
            {
                case TypSeznamuSpisovny.Spisovna:
                {
                    return this.ListPrevzate(request).Data;
                }
                case TypSeznamuSpisovny.prevzate:
                {
                    return this.ListPrevzate(request).Data;
                }
                default:
                {
                    // Pokud se zde dostaneme je nekde chyba - tohle je exception
                    throw new GArgumentException(23900559, model.TypSeznamu.ToString());
                }
            }
        }
        #endregion

        #region Metody UI seznamů

        public List<GFilter<FilSpivzup>> GetFilters(GSpiPrehledFilterDto model)
        {
            List<GFilter<FilSpivzup>> filters = new List<GFilter<FilSpivzup>>();

            switch (model.TypSeznamu)
            {
                case TypSeznamuSpisovny.ulozene:
                    break;
                case TypSeznamuSpisovny.prevzate:
                {
                    if (!model.Datum.start.IsNull)
                    {
                        filters.Add(FilSpivzup.dat_vyriz,
                                    OperatorEnum.GreaterThanOrEquals,
                                    model.Datum.start);
                    }
                    if (!model.Datum.end.IsNull)
                    {
                        filters.Add(FilSpivzup.dat_vyriz,
                                    OperatorEnum.EqualsOrLessThan,
                                    model.Datum.end.ResolveDateTimeDo());
                    }
                    if (model.IsPredavajiciSU)
                    {
                        if (!model.Referent.ixs_su.IsNullOrEmpty)
                        {
                            filters.Add(FilSpivzup.ixs_su_od,
                                        OperatorEnum.Equals,
                                        model.Referent.ixs_su);
                        }
                        if (model.Vlastni && !model.Referent.ixs_fun.IsNullOrEmpty)
                        {
                            filters.Add(FilSpivzup.ixs_zmp_od,
                                        OperatorEnum.Equals,
                                        model.Referent.ixs_fun);
                        }
                    }
                    break;
                }
            }

            return filters;
        }

        #endregion

        #endregion

        #region ELDENIAServerGenerator482

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900620, 23920064, typeof(GException))]
        public GServiceListResponse<GSpiUniversalListDto> List(GServiceListRequest<FilSpivzup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceListResponse<GSpiUniversalListDto> result = Trans_Commit_List(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900620, 23920064, e
                       );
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
        [GTransactionException(23900621, 23920064, typeof(GException))]
        GServiceListResponse<GSpiUniversalListDto> IGDokSpisLists.ListPrevzate(GServiceListRequest<FilSpivzup> rq)
        {
            return ListPrevzate(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900621, 23920064, typeof(GException))]
        public GServiceListResponse<GSpiUniversalListDto> ListPrevzate(GServiceListRequest<FilSpivzup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceListResponse<GSpiUniversalListDto> result = Trans_Commit_ListPrevzate(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900621, 23920064, e
                       );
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
        [GTransactionException(23900556, 23920064, typeof(GException))]
        GServiceListResponse<GSpiUniversalListDto> IGDokSpisLists.ListUlozene(GServiceListRequest<FilSpivzup> rq)
        {
            return ListUlozene(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900556, 23920064, typeof(GException))]
        public GServiceListResponse<GSpiUniversalListDto> ListUlozene(GServiceListRequest<FilSpivzup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceListResponse<GSpiUniversalListDto> result = Trans_Commit_ListUlozene(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900556, 23920064, e
                       );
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
        [GTransactionException(23900572, 23920064, typeof(GException))]
        GServiceListResponse<GSpiUniversalListDto> IGDokSpisLists.ListObsahSpisu(GServiceListRequest<FilSpivzup> rq)
        {
            return ListObsahSpisu(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900572, 23920064, typeof(GException))]
        public GServiceListResponse<GSpiUniversalListDto> ListObsahSpisu(GServiceListRequest<FilSpivzup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceListResponse<GSpiUniversalListDto> result = Trans_Commit_ListObsahSpisu(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900572, 23920064, e
                       );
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
        [GTransactionException(23900560, 23920064, typeof(GException))]
        GServiceListResponse<GSpiUniversalListDto> IGDokSpisLists.ListBezSpousteciUdalostiVBaliku(GServiceListRequest<FilSpivzup> rq)
        {
            return ListBezSpousteciUdalostiVBaliku(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900560, 23920064, typeof(GException))]
        public GServiceListResponse<GSpiUniversalListDto> ListBezSpousteciUdalostiVBaliku(GServiceListRequest<FilSpivzup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceListResponse<GSpiUniversalListDto> result = Trans_Commit_ListBezSpousteciUdalostiVBaliku(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900560, 23920064, e
                       );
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
        [GTransactionException(23900561, 23920064, typeof(GException))]
        GServiceListResponse<GSpiUniversalListDto> IGDokSpisLists.ListBezSpousteciUdalostiSamostatne(GServiceListRequest<FilSpivzup> rq)
        {
            return ListBezSpousteciUdalostiSamostatne(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900561, 23920064, typeof(GException))]
        public GServiceListResponse<GSpiUniversalListDto> ListBezSpousteciUdalostiSamostatne(GServiceListRequest<FilSpivzup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceListResponse<GSpiUniversalListDto> result = Trans_Commit_ListBezSpousteciUdalostiSamostatne(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900561, 23920064, e
                       );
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
        [GTransactionException(23900563, 23920064, typeof(GException))]
        GServiceListResponse<GSpiUniversalListDto> IGDokSpisLists.ListZtracene(GServiceListRequest<FilSpivzup> rq)
        {
            return ListZtracene(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900563, 23920064, typeof(GException))]
        public GServiceListResponse<GSpiUniversalListDto> ListZtracene(GServiceListRequest<FilSpivzup> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GServiceListResponse<GSpiUniversalListDto> result = Trans_Commit_ListZtracene(rq);

                if (newTransaction)
                {
                    Commit();
                }

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900563, 23920064, e
                       );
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
