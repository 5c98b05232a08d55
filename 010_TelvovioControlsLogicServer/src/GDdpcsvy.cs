/*
 * Reads stav_vym codes, texts, k_xml and aktivita from vas.ddpcsvy, ordered by code, and adds
 * stav_nazev, a display column assembled in SQL from the code and its text. The assembly depends
 * on the database type, so GetDataCached builds the SQL string on each call from PretypujNaString,
 * SqlConcat and SqlTrim before FillDataTableCached receives it. ApplyClientFilter then applies the
 * filters.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Data;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	public class GDdpcsvy : GAppLogic, ELDENIAServerGenerator482, IGDdpcsvy
	{

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        GDdpcsvyDataSet.DdpcsvyDataTable IGDdpcsvy.GetData(GFilter<FilterDdpcsvy>[] filters)
        {
          return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0")]
        public GDdpcsvyDataSet.DdpcsvyDataTable GetData(GFilter<FilterDdpcsvy>[] filters, bool newTransaction = false)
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

        public GDdpcsvyDataSet.DdpcsvyDataTable Trans_GetData(params Telvovio.General.GFilter<FilterDdpcsvy>[] filters)
		{
			return ApplyClientFilter(
                GetDataCached(),
			    filters
			    );
		}

        /// <summary>
        /// Virtual, so an override also replaces the database-dependent expression.
        /// </summary>
        protected virtual GDdpcsvyDataSet.DdpcsvyDataTable GetDataCached()
        {
            return FillDataTableCached<GDdpcsvyDataSet.DdpcsvyDataTable>(
                "ddpcsvy",
                @"SELECT " +
                @"  ddpcsvy.stav_vym  " +
                @"  ,ddpcsvy.stav_vym_txt  " +
                @"  ,ddpcsvy.k_xml  " +
                @"  ," + PretypujNaString("ddpcsvy.stav_vym") + SqlConcat + @" ' - ' " + SqlConcat + SqlTrim("ddpcsvy.stav_vym_txt") + @" stav_nazev " +
                @"  ,ddpcsvy.aktivita " +
                @"FROM " +
                @"  vas.ddpcsvy ddpcsvy " +
                @"ORDER BY" +
                @"  ddpcsvy.stav_vym "
                );
        }

        /// <summary>
        /// The same helper as in GDdpcsdo: only PostgreSql gets the CAST, and other database types
        /// get the text unchanged.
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
