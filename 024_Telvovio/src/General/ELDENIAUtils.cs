using System;
using System.Data;

namespace Telvovio.General {
    /// <summary>
    /// Small helpers shared by the client and the server logic.
    /// </summary>
    public class ELDENIAUtils {
        /// <summary>The values as one array (no values give an empty array).</summary>
        public static TP[] Pack<TP>(params TP[] toBePacked) {
            return toBePacked ?? new TP[0];
        }

        /// <summary>The rows of the view, filtered and in its order, as a table of their own (null for no view).</summary>
        public static DataTable ViewToTable(DataView view) {
            if (view == null) {
                return null;
            }
            DataTable table = view.ToTable();
            table.TableName = view.Table != null ? view.Table.TableName : table.TableName;
            return table;
        }

        /// <summary>
        /// The short text of an operator, as a stored filter writes it ("&gt;=", "like", "not in" …); it is
        /// the text that GFilter.Create reads back. An operator without a sign gives its
        /// (first declared) name.
        /// </summary>
        public static string OperatorEnum2Shortcut(OperatorEnum operato) {
            switch (operato) {
                case OperatorEnum.Equals:
                    return "=";
                case OperatorEnum.Different:
                    return "<>";
                case OperatorEnum.LessThan:
                    return "<";
                case OperatorEnum.GreaterThan:
                    return ">";
                case OperatorEnum.EqualsOrLessThan:
                case OperatorEnum.LessThanOrEquals:
                    return "<=";
                case OperatorEnum.GreaterThanOrEquals:
                case OperatorEnum.EqualsOrGreaterThan:
                    return ">=";
                case OperatorEnum.Like:
                    return "like";
                case OperatorEnum.NotLike:
                    return "not like";
                case OperatorEnum.In:
                    return "in";
                case OperatorEnum.NotIn:
                    return "not in";
                default:
                    return operato.ToString();
            }
        }
    }
}
