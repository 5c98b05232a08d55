/*
 * Returns stav_doruc codes with their texts from vas.ddpcsdo, plus a derived display column
 * stav_nazev built in SQL. The query text depends on the database type through PretypujNaString,
 * SqlConcat and SqlTrim. The rows then go through FillDataTableCached and ApplyClientFilter as in
 * the other lookups, and GetData adds the optional server context of its own.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	public class GDdpcsdo : GAppLogic, ELDENIAServerGenerator482, IGDdpcsdo
	{

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcsdoDataSet.DdpcsdoDataTable IGDdpcsdo.GetData(GFilter<FilterDdpcsdo>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcsdoDataSet.DdpcsdoDataTable GetData(GFilter<FilterDdpcsdo>[] filters, bool newTransaction = false)
        {
          try
          {
            if (newTransaction)
              this.ReinitServerContext();
            return this.Trans_GetData(filters);
          }
          catch (GException)
          {
            throw;
          }
          catch (Exception ex)
          {
            throw this.GetUnexpectedException(ex);
          }
          finally
          {
            if (newTransaction)
              this.CondDbDisconnect();
          }
        }

        public GDdpcsdoDataSet.DdpcsdoDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpcsdo>[] filters)
		{
			return ApplyClientFilter(
                GetDataCached(),
			    filters
			    );
		}

        protected virtual GDdpcsdoDataSet.DdpcsdoDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcsdoDataSet.DdpcsdoDataTable>(
                "ddpcsdo",
                @"SELECT " +
                @"  stav_doruc  " +
                @"  ,stav_doruc_txt  " +
                @"  ," + PretypujNaString("stav_doruc") + SqlConcat + @" ' - ' " + SqlConcat + SqlTrim("stav_doruc_txt") + @" stav_nazev " +
                @"FROM " +
                @"  vas.ddpcsdo "
                );
        }

        /// <summary>
        /// Only for PostgreSql is the column wrapped: "stav_doruc" becomes " CAST(stav_doruc AS
        /// VARCHAR) ", with spaces on both sides so it can be spliced between other SQL pieces.
        /// Every other database type gets the text back unchanged.
        /// </summary>
        private string PretypujNaString(string text)
        {
            if (LoginInfo.DatabaseType == GCommon.DatabaseType.PostgreSql)
                return string.Format(" CAST({0} AS VARCHAR) ", text);
            else
                return text;
        }
	}
}
