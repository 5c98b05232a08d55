/*
 * Turns typed grid filters into GWhereBuilder conditions by prefixing each filter id with the
 * alias of the table that holds the column, so the conditions fit the joined list queries. It also
 * supplies the per-database pieces for optionally joining vas.wflspio to wflspid, which must be
 * used as a pair. It loads code-to-name lookups from vas.sslstyp and vas.ginsfun, and reads the
 * latest interruption reason and the latest extension-request status of a record. It builds a
 * document-type condition from database parameters. Finally, it maps due dates and numeric status
 * codes to icon enum values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
//using Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Поддержка листов работы с WFL
    /// </summary>
    public partial class GWflLists : GWflCommon, ELDENIAServerGenerator482, IGWflLists
    {
        #region Transformation of filters

        /// <summary>
        /// Преобразует входящие фильтры в фильтры WhereBuilder клаузулы 
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <returns></returns>
        private GWhereBuilder PrepareNovaPostaNeaktivniFilters(params GFilter<ColNovaPostaNeaktivni>[] filters)
        {
            // Builds one GWhere per incoming filter, in array order. The GWhere constructor takes
            // the whole filter, and only its Column is overwritten afterwards with an
            // alias-qualified name.
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColNovaPostaNeaktivni> f in filters)
            {
                GWhere onwhere = new GWhere(f);

                // Only the AdrIce, DatOdeslani and Datum ids are qualified with wflspio; every
                // other id falls to the default and is qualified with wflspid. For example, a
                // DatOdeslani filter gets the column "wflspio." followed by the id's string form.
                switch (f.FilterId)
                {
                    case ColNovaPostaNeaktivni.AdrIce:
                    case ColNovaPostaNeaktivni.DatOdeslani:
                    case ColNovaPostaNeaktivni.Datum:
                        onwhere.Column = "wflspio." + f.FilterId;
                        break;
                    default:
                        onwhere.Column = "wflspid." + f.FilterId;
                        break;
                }
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола Редистрибуция ЭСУ
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private GWhereBuilder PrepareRedistribuceVsechnyFilters(params GFilter<ColRedistribuceVsechny>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColRedistribuceVsechny> f in filters)
            {
                GWhere onwhere = new GWhere(f);
                // Three-way routing: the first group goes to wflspio and the MaxTypId to Ucel
                // group goes to wflstop. Any id not listed is qualified with wflspid, so an
                // unlisted column must exist in that table.
                switch (f.FilterId)
                {
                    case ColRedistribuceVsechny.AdrIce:
                    case ColRedistribuceVsechny.DatumCas:
                    case ColRedistribuceVsechny.DatOdeslani:
                    case ColRedistribuceVsechny.TypFunkce:
                        onwhere.Column = "wflspio." + f.FilterId;
                        break;
                    case ColRedistribuceVsechny.MaxTypId:
                    case ColRedistribuceVsechny.TypId:
                    case ColRedistribuceVsechny.Typ:
                    case ColRedistribuceVsechny.Popis:
                    case ColRedistribuceVsechny.Pracoviste:
                    case ColRedistribuceVsechny.Ucel:
                        onwhere.Column = "wflstop." + f.FilterId;
                        break;
                    default:
                        onwhere.Column = "wflspid." + f.FilterId;
                        break;
                }
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола <see cref="DoslaPosta"/>
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private GWhereBuilder PrepareDoslaPostaFilters(params GFilter<ColDoslaPosta>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColDoslaPosta> f in filters)
            {
                GWhere onwhere = new GWhere(f);

                // The routing is the reverse of the previous methods: only Poznamka and CisloJedn
                // are read from wflspid, and every other id is qualified with wflspio.
                switch (f.FilterId)
                {
                    case ColDoslaPosta.Poznamka:
                    case ColDoslaPosta.CisloJedn:
                        onwhere.Column = "wflspid." + f.FilterId;
                        break;
                    default:
                        onwhere.Column = "wflspio." + f.FilterId;
                        break;
                }
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола <see cref="ElPodani"/>
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private GWhereBuilder PrepareElPodaniFilters(params GFilter<ColElPodani>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColElPodani> f in filters)
            {
                GWhere onwhere = new GWhere(f);

                // The switch has only a default branch, so every id is qualified with wflsinb.
                // Cases routing a column to another alias would be added above it.
                switch (f.FilterId)
                {
                    default:
                        onwhere.Column = "wflsinb." + f.FilterId;
                        break;
                }
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола Мои не пируделенные
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private GWhereBuilder PripravSeznamNeprideleneFiltry(params GFilter<FilNepridelene>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilNepridelene> f in filters)
            {
                GWhere onwhere = new GWhere(f);
                // None entries are skipped without adding a condition, and the GWhere built just
                // above is discarded for them. An input of only None filters therefore yields an
                // empty builder.
                if (f.FilterId == FilNepridelene.None)
                {
                    continue;
                }

                // Every remaining id is qualified with wflspid, with no per-column routing.
                onwhere.Column = "wflspid." + f.FilterId;
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола Ve frontě
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        private GWhereBuilder PripravSeznamNeprideleneFiltry2(params GFilter<FilNepridelene>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilNepridelene> f in filters)
            {
                GWhere onwhere = new GWhere(f);
                // Same logic as PripravSeznamNeprideleneFiltry: None entries are skipped and all
                // others are qualified with wflspid. The two methods produce equal conditions for
                // the same input.
                if (f.FilterId == FilNepridelene.None)
                {
                    continue;
                }

                onwhere.Column = "wflspid." + f.FilterId;
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола <see cref="MojeSsltpro"/>
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        internal GWhereBuilder PrepareSsltproFilters(params GFilter<ColSsltpro>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColSsltpro> f in filters)
            {
                GWhere onwhere = new GWhere(f);

                // Only the default branch exists, so every id is qualified with ssltpro. Being
                // internal, this method is reachable from other classes in the assembly.
                switch (f.FilterId)
                {
                    default:
                        onwhere.Column = "ssltpro." + f.FilterId;
                        break;
                }
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола <see cref="MojeSsltprv"/>
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        internal GWhereBuilder PrepareSsltprvFilters(params GFilter<ColSsltprv>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<ColSsltprv> f in filters)
            {
                GWhere onwhere = new GWhere(f);

                // Only the default branch exists, so every id is qualified with ssltprv.
                switch (f.FilterId)
                {
                    default:
                        onwhere.Column = "ssltprv." + f.FilterId;
                        break;
                }
                where.Add(onwhere);
            }
            return where;
        }

        /// <summary>
        /// Фильтры стола <see cref="MojeWfldprj"/>
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        internal GWhereBuilder PrepareWfldprjFilters(params GFilter<ColWfldprj>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();

            // Unlike the other filter methods, this one tolerates a null array and returns an
            // empty builder for it. Each filter in a non-null array is qualified with wfldprj.
            if (filters != null)
            {
                foreach (GFilter<ColWfldprj> f in filters)
                {
                    GWhere onwhere = new GWhere(f);
                    switch (f.FilterId)
                    {
                        default:
                            onwhere.Column = "wfldprj." + f.FilterId;
                            break;
                    }
                    where.Add(onwhere);
                }
            }
            return where;
        }

        #endregion

        /// <summary>
        /// Returns the FROM-clause fragment that attaches vas.wflspio to wflspid as the optional
        /// side. For Informix and Oracle the fragment has no join condition, so
        /// AddOuterJoinWflspioWhere must be called on the same query's WHERE builder.
        /// </summary>
        private string OuterJoinWflspio
        {
            get
            {
                string outerJoin = null;
                // For MSSQL the condition sits in the ON clause, which is why
                // AddOuterJoinWflspioWhere adds nothing for it. For any database type not listed
                // here the property returns null.
                switch (Database.Setup.ActiveDatabase)
                {
                    case GDBCommon.DatabaseType.Informix:
                        outerJoin = ",OUTER vas.wflspio wflspio";
                        break;
                    case GDBCommon.DatabaseType.MSSQL:
                        outerJoin = " LEFT OUTER JOIN vas.wflspio wflspio ON ( wflspid.ixp = wflspio.ixp )";
                        break;
                    case GDBCommon.DatabaseType.Oracle:
                        outerJoin = ",vas.wflspio wflspio";
                        break;
                }
                return outerJoin;
            }
        }

        /// <summary>
        /// Adds the wflspid–wflspio join condition only where the fragment is comma-separated.
        /// Informix gets a plain equality because the OUTER keyword in the fragment makes the join
        /// optional. Oracle marks the optional side with (+) on wflspio. Other types get no
        /// condition.
        /// </summary>
        private void AddOuterJoinWflspioWhere(GWhereBuilder where)
        {
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
            {
                where.Add("wflspid.ixp = wflspio.ixp");
            }
            else if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                where.Add("wflspio.ixp (+) = wflspid.ixp");
            }
        }

        /// <summary>
        /// Метод создает коллекцию типов уже выполненных работ ее ключи - коды, а значения - соответствующие названия. Вызывается базу.
        /// </summary>
        /// <returns>экземпляр HashTable {коды | названия}</returns>
        /// <remarks>
        /// Внутри используется метод <see cref="FillDataTable(System.Data.DataTable,System.String,IGDbType[])"/>
        /// </remarks>
        private Hashtable CreateVyrizeneSpisyTypHash()
        {
            DataTable tbl = new DataTable();
            // The table name is set before the try block because the generic catch passes it as
            // detail to the wrapped exception.
            tbl.TableName = "GWflLists.CreateVyrizeneSpisyTypHash";
            try
            {
                string sql;
                sql = "SELECT ixs_typ,nazev FROM vas.sslstyp";
                FillDataTable(tbl, sql);

                Hashtable kolekce = new Hashtable();

                // Keys are ixs_typ and values are nazev. Hashtable.Add throws ArgumentException on
                // a duplicate code, and the generic catch below wraps that in GWflServerException
                // with code 23400008.
                foreach (DataRow row in tbl.Rows)
                {
                    kolekce.Add(GString.Parse(row["ixs_typ"]), GString.Parse(row["nazev"]));
                }
                return kolekce;
            }
            catch (GNonFatalException e)
            {
                // Non-fatal exceptions propagate without wrapping; any other failure becomes a
                // GWflServerException.
                throw e;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400008, 23410001, e, tbl.TableName);
            }
        }

        /// <summary>
        /// Возвращает словарь названий статусов по их типам
        /// </summary>
        /// <returns></returns>
        private Dictionary<GString, GString> CreateGinsfunHash()
        {
            DataTable tbl = new DataTable();
            tbl.TableName = "GWflLists.CreateGinsfunHash";
            try
            {
                string sql;
                sql = @"SELECT nazev_rf,ixs_fun FROM vas.ginsfun";
                FillDataTable(tbl, sql);

                Dictionary<GString, GString> kolekce = new Dictionary<GString, GString>();

                foreach (DataRow row in tbl.Rows)
                {
                    // The key is ixs_fun and the value is nazev_rf, the reverse of the column
                    // order in the SELECT. A duplicate ixs_fun makes Dictionary.Add throw, and
                    // that failure is wrapped with code 23400028.
                    kolekce.Add(GString.Parse(row["ixs_fun"]), GString.Parse(row["nazev_rf"]));
                }
                return kolekce;
            }
            catch (GNonFatalException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400028, 23410001, e, tbl.TableName);
            }
        }

        /// <summary>
        /// Возвращает причину приерушебия отчсчета срока, действующую на текущую дату.
        /// </summary>
        /// <param name="ixpSpis">Идентификатор записи вас.ssldosp</param>
        /// <param name="prerusenDo">Out-параметр. Дата окончания прерушения.</param>
        /// <returns>Причина прерушения.</returns>
        public GString GetDuvodPreruseni(GString ixpSpis, out GDateTime prerusenDo)
        {
            // Passing true makes the private overload reinitialise the server context before
            // querying and disconnect in finally. This call therefore never reuses an outer
            // context.
            return GetDuvodPreruseni(ixpSpis, out prerusenDo, true);
        }

        /// <summary>
        /// Возвращает причину приерушебия отчсчета срока, действующую на текущую дату.
        /// </summary>
        /// <param name="ixpSpis">Идентификатор записи вас.ssldosp</param>
        /// <param name="prerusenDo">Out-параметр. Дата окончания прерушения.</param>
        /// <param name="newTransaction">Открывать ли новую транзакцию</param>
        /// <returns>Причина прерушения.</returns>
        private GString GetDuvodPreruseni(GString ixpSpis, out GDateTime prerusenDo, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    // The context must be reinitialised before any SQL call of this method runs.
                    ReinitServerContext();
                }

                GString duvod = new GString(50);
                // prerusenDo is assigned before the query because an out parameter must be set on
                // every normal return. SelectImmediate then fills duvod and prerusenDo in place
                // from the selected row.
                prerusenDo = new GDateTime();


                // Selects the interruption row with the highest por_cislo for the record, so
                // ixpSpis is bound twice: once for the outer condition and once for the subquery.
                // For example, with rows numbered 1, 2 and 3, the reason and end date come from
                // row 3.
                string PokazdOdPoslednihoDatuSqlString = "SELECT ssldosp.duvod, ssldosp.dat_do  " +
                                                "FROM vas.ssldosp ssldosp  " +
                                                "WHERE  ssldosp.ixp_spis = ? AND ssldosp.por_cislo = (SELECT Max(aa.por_cislo) FROM vas.ssldosp aa WHERE aa.ixp_spis = ? )";

                SQL.SelectImmediate(PokazdOdPoslednihoDatuSqlString, new IGDbType[] { ixpSpis, ixpSpis }, new IGDbType[] { duvod, prerusenDo });

                // Only the trimmed text of the reason is returned.
                return duvod.Trimmed;
            }
            catch (GNonFatalException)
            {
                // Non-fatal and workflow server exceptions are rethrown unchanged so they are not
                // wrapped twice. Any other failure is wrapped with code 23400012.
                throw;
            }
            catch (GWflServerException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400012, 23410001, e, "GWflLists.GetDuvodPreruseni");
            }
            finally
            {
                // The disconnect runs in finally so it also happens on errors. It is skipped when
                // newTransaction is false, which leaves the caller's connection open.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Возварщает строку для условия задания фильтрации документов по типу
        /// </summary>
        /// <value>The filtr dok.</value>
        private string FilterDok
        {
            get
            {
                string filtr_dok = string.Empty;
                // The value 1 selects a fixed list of type codes, and 2 reads the list from
                // ssl_filtr_doksk. Any other value, including the fallback 0, leaves the result
                // empty, meaning no condition. The trailing space lets callers append further SQL
                // text directly.
                int ixAktivdok = Configuration.GetDatabaseParameter("ssl_filtr_dok", 0);

                if (ixAktivdok == 1)
                    filtr_dok = "typ_ag IN(10, 20, 190, 200) ";
                else if (ixAktivdok == 2)
                {
                    string doksk = Configuration.GetDatabaseParameter("ssl_filtr_doksk");
                    // Only one trailing comma is removed, so "10,20," becomes "typ_ag IN(10,20) ".
                    // A blank list leaves the result empty instead of producing "IN()".
                    if (doksk.EndsWith(","))
                    {
                        doksk = doksk.Substring(0, doksk.Length - 1);
                    }
                    if (doksk.Trim() != "")
                    {
                        filtr_dok = "typ_ag IN(" + doksk + ") ";
                    }
                }
                return filtr_dok;
            }
        }

        /// <summary>
        /// Получение статуса запросв о продление срока на приложения с идентификатором <paramref name="ixp"/>.
        /// </summary>
        /// <param name="ixp">Идентификатор присвоения.</param>
        /// <returns>Статус запроса. 
        ///     <para>Если запрос не найден -1</para>
        /// </returns>
        private GInt32 GetPozadavekProdlouzeni(GString ixp)
        {
            try
            {
                GInt32 stav_ter = new GInt32();

                // Counts the requests first so that a record with no request can be told apart
                // from a stored status. A count of 0 yields -1.
                stav_ter.Value = SQL.SelectCount("SELECT Count(*)  " +
                                        "FROM vas.ssldlhu ssldlhu  " +
                                        "WHERE ssldlhu.ixp = ?",
                                        new IGDbType[] { ixp });
                if (stav_ter.Value == 0)
                {
                    stav_ter.Value = -1;
                }
                else
                {
                    // Otherwise reads stav_ter from the row with the highest por_cislo for ixp,
                    // binding ixp for both the outer condition and the subquery.
                    SQL.SelectImmediate("SELECT ssldlhu.stav_ter  " +
                        "FROM vas.ssldlhu ssldlhu  " +
                        "WHERE ssldlhu.ixp = ? AND por_cislo = ( SELECT Max( ssldlhu1.por_cislo) FROM Vas.ssldlhu ssldlhu1 WHERE ssldlhu1.ixp = ? ) ",
                        new IGDbType[] { ixp, ixp }, new IGDbType[] { stav_ter });
                }
                return stav_ter;
            }
            catch (Exception e)
            {
                // Every exception, non-fatal ones included, is wrapped here, with the trimmed ixp
                // as detail.
                throw new GWflServerException(23400158, 23400079, e, ixp.BaseValueTrimmed);
            }
        }

        protected override TerminBitmap IkonaTermin(GDateTime datum)
        {
            // A null date gets no icon. The later comparisons use only date parts, so times of day
            // are ignored.
            if (datum.IsNull)
            {
                return TerminBitmap.None;
            }

            // Example with a due date on the 10th: on the 11th the result is Overdue. On the 10th,
            // and on every day down to the 4th, the current date is later than the 3rd, so the
            // result is DueSoon. From the 3rd back the result is None. DueSoon thus covers a due
            // date zero to six days ahead.
            if (ActualDate.Value.Date.CompareTo(datum.Value.Date) > 0)
            {
                return TerminBitmap.Overdue;
            }
            else if (ActualDate.Value.Date.CompareTo(datum.Value.AddDays(-7).Date) > 0)
            {
                return TerminBitmap.DueSoon;
            }
            else
            {
                return TerminBitmap.None;
            }
        }

        protected virtual NovaPostaRedistribuceBitmap IkonaNovaRediBitmap(GInt16 ucelDist)
        {

            // Code 10 maps to white and 100 to red; null and every other value map to Unknown.
            // Being virtual, a derived class can remap the codes.
            if (ucelDist.IsNull)
            {
                return NovaPostaRedistribuceBitmap.Unknown;
            }
            else if (ucelDist.Value == 10)
            {
                return NovaPostaRedistribuceBitmap.ColorWhite;
            }
            else if (ucelDist.Value == 100)
            {
                return NovaPostaRedistribuceBitmap.ColorRed;
            }
            else
            {
                return NovaPostaRedistribuceBitmap.Unknown;
            }
        }

        protected virtual StavRozlozeniBitmap IkonaStavRozlozeni(GInt16 stavRoz)
        {
            // Code 2 maps to grey and 1 to green; null and any other value map to Unknown.
            if (stavRoz.IsNull)
            {
                return StavRozlozeniBitmap.Unknown;
            }
            else if (stavRoz.Value == 2)
            {
                return StavRozlozeniBitmap.ColorGrey;
            }
            else if (stavRoz.Value == 1)
            {
                return StavRozlozeniBitmap.ColorGreen;
            }
            else
            {
                return StavRozlozeniBitmap.Unknown;
            }
        }

        protected virtual StavOdpovediBitmap IkonaStavOdpovedi(GInt16 sOdp)
        {
            // Code 0 maps to red, 10 to green, 20 to blue and 30 to grey. Null and any value
            // between or beyond these map to Unknown.
            if (sOdp.IsNull)
            {
                return StavOdpovediBitmap.Unknown;
            }
            else if (sOdp.Value == 0)
            {
                return StavOdpovediBitmap.ColorRed;
            }
            else if (sOdp.Value == 10)
            {
                return StavOdpovediBitmap.ColorGreen;
            }
            else if (sOdp.Value == 20)
            {
                return StavOdpovediBitmap.ColorBlue;
            }
            else if (sOdp.Value == 30)
            {
                return StavOdpovediBitmap.ColorGrey;
            }
            else
            {
                return StavOdpovediBitmap.Unknown;
            }
        }
    }
}
