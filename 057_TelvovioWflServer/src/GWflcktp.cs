using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using System;
using System.Diagnostics;
using Telvovio.General.GeneratedBy;
using System.Reflection;

namespace Telvovio.Wfl.Server
{
    /// <summary>Číselník kategorie spisu</summary>
    // ReSharper disable once InconsistentNaming
    class GWflcktp : GAppLogic, IGAttachmentCategories, ELDENIAServerGenerator482
    {
        #region Table meta-data

        public const string TABLE_NAME = "wflcktp";

        private Dictionary<short, string> Trans_GetData(string categoriesFilter)
        {
            DataTable tb = new DataTable();
            int wfl_include_prf_diagram = Configuration.GetDatabaseParameter("gin_rad_priektg", 0);

            GSelectBuilder builder = new GSelectBuilder()
                .Add("wflcktp.ktg_typ_pri", "ktg_typ_pri")
                .Add("wflcktp.ktg_typ_pri_txt", "ktg_typ_pri_txt")
                .From("vas." + GWflcktp.TABLE_NAME + " " + GWflcktp.TABLE_NAME)
                .Where("wflcktp.aktivita", OperatorEnum.Equals,
                    new GInt16(100));

            if (wfl_include_prf_diagram == 2 ||
                wfl_include_prf_diagram == 3)
            {
                if (!categoriesFilter.Equals("") && !categoriesFilter.Equals(","))
                {
                    builder.Where("wflcktp.ktg_typ_pri", OperatorEnum.In,
                        new GString(categoriesFilter));
                }
            }

            builder.FillDataTable(this, tb);

            return tb.AsEnumerable().ToDictionary(row => short.Parse(row["KTG_TYP_PRI"].ToString()), row => row.Field<string>("KTG_TYP_PRI_TXT"));
        }

        #endregion

        #region IGAttachmentCategories implementation

        private static Dictionary<string, Dictionary<short, string>> _cache = new Dictionary<string, Dictionary<short, string>>();
        private static readonly object _cacheLock = new object();

        public Dictionary<short, string> Values(string categoriesFilter)
        {
            GString profile = ServerContext.GetLoginInfo().Profile;
            string key = (string)profile + "\0" + categoriesFilter;
            if (!_cache.ContainsKey(key))
            {
                lock (_cacheLock)
                {
                    GString locked_profile = ServerContext.GetLoginInfo().Profile;
                    string locked_key = (string)locked_profile + "\0" + categoriesFilter;
                    if (!_cache.ContainsKey(locked_key))
                    {
                        _cache[locked_key] = GetData(categoriesFilter, false);
                    }
                }
            }
            return new Dictionary<short, string>(_cache[key]);
        }

        #endregion

        private GSelectBuilder CreateSelectBuilder(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }

            GSelectBuilder builder = new GSelectBuilder<GWflcktpDto>()
                .Add(tableAlias + ".ktg_typ_pri", required: true)
                .Add(tableAlias + ".ktg_typ_pri_txt")
                .Add(tableAlias + ".ktg_typ_pri_rsx")
                .Add(tableAlias + ".k_v")
                .Add(tableAlias + ".aktivita")
                .From("vas." + TABLE_NAME + " " + tableAlias);

            return builder;
        }
        /// <summary>
        /// Create service and link him to select builder object
        /// </summary>
        /// <param name="link"></param>
        /// <param name="ktg_typ_priCol"></param>
        /// <param name="tableAlias"></param>
        /// <element>Wfl.Wflcktp_link_to</element>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ktg_typ_priCol, string tableAlias)
        {
            if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(ktg_typ_priCol))
            {
                throw new GArgumentNullException(32150420, 32150001, GThisAssembly.Assembly);
            }

            link.SimpleLink(CreateSelectBuilder(tableAlias),
                "" + new GWhereBuilder() { { "" + tableAlias + ".ktg_typ_pri = " + ktg_typ_priCol } });
        }

        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public Dictionary<short, string> GetData(string categoriesFilter, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(categoriesFilter);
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
