using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
//using Database; // namespace declared by no part
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkosicoDataSet;

namespace Telvovio.ControlsLogic.Server
{
    /// --------------------------------------------------------------------------------------------
    /// <summary>
    /// Business logika pro ovládací prvky.
    /// </summary>
    public class GEkosico : GAppLogic, ELDENIAServerGenerator482, IGEkosico
    {
        #region Generated

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        SeznamDataTable IGEkosico.GetData(GFilter<FilterEkosico>[] filters)
        {
            return GetData(filters, true);
        }
        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_GetData"/> 
        /// se předává parametr <see cref="filters"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public SeznamDataTable GetData(GFilter<FilterEkosico>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_PriznakRozvrhu"/> 
        /// se předává parametr <see cref="ico"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_PriznakRozvrhu"/> 
        /// se předává parametr <see cref="ico"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GInt16 PriznakRozvrhu(GString ico, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_PriznakRozvrhu(ico);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_NazevIco"/> 
        /// se předává parametr <see cref="ico"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_NazevIco"/> 
        /// se předává parametr <see cref="ico"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GString IGEkosico.NazevIco(GString ico)
        {
            return NazevIco(ico, true);
        }
        /// --------------------------------------------------------------------------------------------
        /// <history>
        /// Pokud je <see cref="newTransaction"/> je <c>false</c> metodě <see cref="Trans_NazevIco"/> 
        /// se předává parametr <see cref="ico"/>.
        /// Pokud je <see cref="newTransaction"/> je <c>true</c> metodě <see cref="Trans_NazevIco"/> 
        /// se předává parametr <see cref="ico"/> a inicializuje se nová transakce.
        /// </history>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GString NazevIco(GString ico, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_NazevIco(ico);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion

        public SeznamDataTable Trans_GetData(params GFilter<FilterEkosico>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400118);

            SeznamDataTable table = new SeznamDataTable();

            FillDataTable(table, "SELECT ekosico.ico, ekosico.typ_org, ekosico.nazev, ekosico.ixs_esu FROM vas.ekosico ekosico WHERE ", this.VytvorWhere("ekosico", filters), "ORDER BY nazev");

            return table;
        }

        public GInt16 Trans_PriznakRozvrhu(GString ico)
        {
            if (ico == null || ico.IsNullOrEmpty) throw new GArgumentNullException(23400079, "ico");

            GInt16 o_PriznakRozvrhu = new GInt16();

            SQL.SelectImmediate("SELECT priz_roz FROM vas.ekosico WHERE ico = ?", new IGDbType[] { ico }, new IGDbType[] { o_PriznakRozvrhu });

            return o_PriznakRozvrhu;
        }

        public GString Trans_NazevIco(GString ico)
        {
            if (ico == null || ico.IsNullOrEmpty) throw new GArgumentNullException(23400262, "ico");

            GString o_Nazev = new GString((ushort)50);

            SQL.SelectImmediate("SELECT nazev FROM vas.ekosico WHERE ico = ?", new IGDbType[] { ico }, new IGDbType[] { o_Nazev });

            return o_Nazev;
        }
    }
}
