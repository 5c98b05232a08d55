using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DatabaseInterface; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	
	/// <summary>
	/// Interface vrstva pro zmeny produkci. Mapping na tabulku wflhpis.
	/// </summary>
	public class GWflhpisService : GAppLogicService<GWflhpisDto, GWflhpisFilter>, IGWflhpisI, ELDENIAServerGenerator482
	{
		#region constants

		public const string TABLE_NAME = "wflhpis";
		public const string TABLE_PREFIX_DEFAULT = "hpi";

		/// <summary>
		/// Vraci pouzity alias tabulky ve Select prikazech. Pokud <paramref name="prefix"/> je prazdny, vraci defaultni alias
        /// pouzivany v sestavenych selectech.
		/// </summary>
		public static string TableAlias(string prefix)
		{
			return prefix + "_" + TABLE_NAME;
		}

        /// <summary>
        /// Vraci pouzity alias tabulky VAS_WflSPID ve Select prikazech. Pokud <paramref name="prefix"/> je prazdny, vraci defaultni alias
        /// pouzivany v sestavenych selectech.
        /// </summary>
        public static string WflspidTableAlias(string prefix)
        {
            return prefix + "_wflspid";
        }

        #endregion constants

        #region service interface
        /// <summary>
        /// Create select for IXX, POR_CISLO (we need an external info about POR_CISLO type)
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "", IEnumerable<string> usedTables = null)
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
				tableAlias = TableAlias(aliasPrefix);
            string wflspidAlias = WflspidTableAlias(aliasPrefix);
			GSelectBuilder selectBuilder = 
				new GSelectBuilder<GWflhpisDto>()
					.Add(tableAlias + ".ixp", return_element_attribute_name: true)
					.Add(tableAlias + ".por_cislo", return_element_attribute_name: true)
                    .Add(tableAlias + ".zmena")
					.Add(tableAlias + ".zmena_ext")
					.Add(tableAlias + ".zmena_txt")
					.Add(tableAlias + ".zmena_ktg")
					.Add(tableAlias + ".poznamka")
					.Add(tableAlias + ".dat_zmena")
					.Add(tableAlias + ".zmenu_prov")
					.Add(tableAlias + ".typ_ag")
					.Add(tableAlias + ".z_int")
					.Add(tableAlias + ".ixs_lpc")
					.Add(tableAlias + ".ixx")
					.From("vas.wflhpis " + tableAlias)
					.Link("ZmenuProvedl", 
						l => new Telvovio.Gin.Server.GGinszmpService().LinkTo(l, tableAlias + ".zmenu_prov", tableAlias + "zp"))
                    .Link("Dokument",
                        l => new GWflspidService().LinkTo(l, tableAlias + ".ixp", "WFLSPID", wflspidAlias, false));

			//pridame vsechny join povolene v hlavnim where
			AddJoin(ref selectBuilder, tableAlias, tableAlias + ".ixp", aliasPrefix, usedTables);

			return selectBuilder;
		}

        /// <summary>
        /// Adds LEFT JOIN of the tables used in WHERE.
        /// </summary>
        private static void AddJoin(ref GSelectBuilder selectBuilder, string tableAlias, string join, string aliasPrefix, IEnumerable<string> usedTables)
        {
            string wflspidAlias = WflspidTableAlias(aliasPrefix);
            selectBuilder.When(
                       usedTables != null && usedTables.Contains("wflspid"),
                        sb => sb.LeftJoin("vas.wflspid " + wflspidAlias + "wp2", wflspidAlias + "wp2.ixp = " + join)
                       );
        }

		/// <summary>
		/// Params for link to parent service.<br/>
		/// Links by ixp column and por_cislo value.<br/>
		/// Table alias is set in variable 'tableAlias'.
		/// </summary>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, GInt32 por_cisloCol, string tableAlias)
		{
			if (link == null || String.IsNullOrWhiteSpace(tableAlias) || String.IsNullOrWhiteSpace(ixpCol) || ((GDbType)por_cisloCol).IsNull)
				throw new GArgumentNullException(26230132, 32150001, GThisAssembly.Assembly);
			link.SimpleLink(
					Select(tableAlias),
					new GWhereBuilder
					{
						tableAlias + ".ixp = " + ixpCol,
						$"{tableAlias}.por_cislo = {por_cisloCol}"
					}.ToString());
		}

        #endregion service interface

        #region static helpers

        /// <summary>
        /// Create where. String returned can be prepended by "WHERE ".
        /// The filter names (GWflhpisFilter) are prepended by database alias and / or table name.
        /// You can pass the attributeAliases to return only that fields.
        /// </summary>
        /// <param name="filters">List of fields to be used in WHERE and their filter conditions.</param>
        /// <param name="aliasPrefix">Used in SELECT. If specified, set all fields by this prefix. </param>
        public static Tuple<GWhereBuilder, List<string>> CreateWhere(IEnumerable<GFilter<GWflhpisFilter>> filters, string aliasPrefix)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder();
            var joins = ApplyWhere(ref whereBuilder, filters, aliasPrefix);
            return new Tuple<GWhereBuilder, List<string>>(whereBuilder, joins);
        }

        /// <summary>
        /// Applies the where.
        /// </summary>
        /// <param name="whereBuilder">The where builder.</param>
        /// <param name="filters">The filters.</param>
        /// <param name="aliasPrefix">The alias prefix.</param>
        /// <returns>Returns list of necessary tables (to join in the SELECT).</returns>
        public static List<string> ApplyWhere(ref GWhereBuilder whereBuilder, IEnumerable<GFilter<GWflhpisFilter>> filters, string aliasPrefix)
		{
            List<string> joins = new List<string>();
			foreach (GFilter<GWflhpisFilter> filter in filters.Where(i => !i.IsEmpty))
			{
				string alias = GetWhereAlias(filter.FilterId, aliasPrefix);
				if (String.IsNullOrWhiteSpace(alias))
					continue;
                switch (filter.FilterId)
                {
                    case GWflhpisFilter.zmenu_prov:
                        string gminz1 = "ginszmpfun";
                        GSelectBuilder select1 = new GSelectBuilder()
                            .Add(gminz1 + ".ixs_zmp ")
                            .From(" vas.ginszmp " + gminz1 + " ")
                            .Where(new GWhereBuilder()
                            .Add(gminz1 + ".ixs_fun", OperatorEnum.Equals, filter.Value)
                            );
                        whereBuilder.Add(new GWhere($"{alias}.zmenu_prov IN ({select1})"));
                        joins.Add("ginszmp");
                        break;
                    case GWflhpisFilter.dat_zmena:
                        if (filter.HasMultipleValue)
                        {
                            foreach (GOperatorValue<IGDbType> value in filter.OperatorValueList)
                            {
                                GDateTime date = GDateTime.Null;
                                GDateTime valueToUse = GDateTime.Parse(value.Value);
                                switch (value.Operator)
                                {
                                    case OperatorEnum.GreaterThanOrEquals:
                                        {
                                            date = IGWflCommon.ResolveDateTimeOd(valueToUse);
                                            whereBuilder.Add(string.Format("{0}.{1}", alias, filter.FilterId), new GFilter<GWflhpisFilter>(filter.FilterId, new GOperatorValue(OperatorEnum.GreaterThanOrEquals, date)));
                                        }
                                        break;
                                    case OperatorEnum.EqualsOrLessThan:
                                        {
                                            date = IGWflCommon.ResolveDateTimeDo(valueToUse);
                                            whereBuilder.Add(string.Format("{0}.{1}", alias, filter.FilterId), new GFilter<GWflhpisFilter>(filter.FilterId, new GOperatorValue(OperatorEnum.LessThan, date)));
                                        }
                                        break;
                                    default:
                                        whereBuilder.Add(string.Format("{0}.{1}", alias, filter.FilterId), filter);
                                        break;
                                }
                            }
                        }
                        else
                        {
                            whereBuilder.Add(string.Format("{0}.{1}", alias, filter.FilterId), filter);
                        }
                        break;
                    case GWflhpisFilter.typ_ag:
                        {
                            // used in joins of lpc sets -> we must use attribute with the same name (typ_ag in wflspid) instead of ixs_lpc 
                            string wflspidTabAlias = WflspidTableAlias(aliasPrefix);
                            StringBuilder sb = new StringBuilder();
                            foreach (GInt32 type in filter.Values)
                            {
                                sb.Append(type.ToString() + ",");
                            }
                            string values = sb.ToString();
                            if (values.Length > 0)
                            {
                                values = values.Substring(0, values.Length - 1);
                            }
                            whereBuilder.Add(wflspidTabAlias + "wp2.typ_ag IN (" + values + ")");
                            joins.Add("wflspid");
                        }
                        break;
                    default:
                        whereBuilder.Add(string.Format("{0}.{1}", alias, filter.FilterId), filter);
                        joins.Add("ginszmp");
                        break;
                }
            }
            return joins;
        }

		/// <summary>
		/// Metoda vraci string zkratku pouzite v aliasu atributu pro sestaveni where klauzy.
		/// </summary>
		public static string GetWhereAlias(int filterNumber, string aliasPrefix)
		{
            return TableAlias(aliasPrefix);
		}

		//metoda musi existet kvuli generatoru
		public static string GetWhereAlias(GWflhpisFilter filterEnum, string aliasPrefix)
		{
			return GetWhereAlias((int)filterEnum, aliasPrefix);
		}
		#endregion

		#region service transactions

		public GServiceListResponse<GWflhpisDto> Trans_List(GServiceListRequest<GWflhpisFilter> request)
		{
            var whereResult = CreateWhere(request.Filters, TABLE_PREFIX_DEFAULT);
            return Select(aliasPrefix: TABLE_PREFIX_DEFAULT, usedTables: whereResult.Item2).Where(whereResult.Item1).ExecuteRequest<GWflhpisDto>(
                  this, request);
		}

		#endregion service transactions

		#region service boilerplate

		/// <summary>
		/// This function performs following actions:<br/>
		/// 1. initializes the context<br/>
		/// 2. performs the business logic, specified by <see cref="Trans_List"/><br/>
		/// 3. cleans up the context <br/>
		/// Thrown exceptions:<br/>
		/// * If business logic causes GException, it is re-trown.<br/>
		/// * If there is an unhandled exception in body it is converted to GException and thrown.<br/>
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceListResponse<GWflhpisDto> IGWflhpisI.List(GServiceListRequest<GWflhpisFilter> request)
		{
			return this.List(request, true);
		}

		/// <summary>
		/// This function performs following actions:<br/>
		/// 1. initializes the context, if the second parameter is true<br/>
		/// 2. performs the business logic, specified by <see cref="Trans_List"/><br/>
		/// 3. if the second parameter is true it cleans up the context <br/>
		/// Thrown exceptions:<br/>
		/// * If business logic causes GException, it is re-trown.<br/>
		/// * If there is an unhandled exception in body it is converted to GException and thrown.<br/>
		/// </summary>
		/// <param name="newTransaction">false if the function is called as a sub-transaction of some other service function</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceListResponse<GWflhpisDto> List(GServiceListRequest<GWflhpisFilter> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) this.ReinitServerContext();

				return Trans_List(request);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw this.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction) this.CondDbDisconnect();
			}
		}
		#endregion service boilerplate
	}
}
