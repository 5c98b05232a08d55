namespace Telvovio.Wfl.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;

    //using Database; // namespace declared by no part

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Wfl.Interface;

    /// <summary>
    /// Pole pro číselník e-mail/datová schránka
    /// </summary>
    public class GGinsmbxField : GAppLogic, IGGinsmbxField, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Stáhne datovou kolekci plnohodnotného objektu. Je nutné zavolat <a cref="Connect">Connect</a> (resp. <a cref="ConnectImmediateOnly">ConnectImmediateOnly</a>), je nutné ukončit transakci (.Commit|.Rollback|.EndTransaction). Objekt se po stažení odpojí z databáze. Invoked on partially (re)connected objects for internal purposes
        /// </summary>
        /// <param name="filters">Filters used to specify DB filters.</param>
        /// <returns>DTO collection of the object.</returns>
        /// <exception cref="UnexpectedException"><c>UnexpectedException</c> - Any unhandled non-telvovio exception</exception>
        /// <exception cref="GException"><c>GException</c> - Any telvovio exception raised by SQL.</exception>
        public IList<GGinsmbxFieldDto> Trans_GetData(params GFilter<FilterGinsmbxField>[] filters)
        {
            GWhereBuilder where = this.VytvorWhere<FilterGinsmbxField>("ginsmbx", filters);

            string sql = "SELECT ginsmbx.mailbox, ginsmbx.ixs_su, ginsmbx.typ_mbx, ginsmbx.ldb, ginsmbx.pdb, ginsmbx.aktivita, ginsmbx.nazev, ginsmbx.ixs_isu FROM vas.ginsmbx ginsmbx WHERE ";
            return this.FillDto<GGinsmbxFieldDto>(sql, where);
        }

        #region Interface methods

        #region GetData
        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        [DebuggerNonUserCode]
        IList<GGinsmbxFieldDto> IGGinsmbxField.GetData(GFilter<FilterGinsmbxField>[] filters)
        {
            return this.GetData(filters, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        [DebuggerNonUserCode]
        public IList<GGinsmbxFieldDto> GetData(GFilter<FilterGinsmbxField>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return this.Trans_GetData(filters);
            }
            catch (GException) { throw; }
            catch (Exception e) { throw this.GetUnexpectedException(e); }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        #endregion
        #endregion
    }
}
