using System.Security;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer {
    /// <summary>
    /// Extension for Fast Filter.
    /// 
    /// 25-04-2024 Conversion to 25.4
    /// </summary>
    [SecurityCritical]
    public static class GFastFilterServer {
        /// <summary>
        /// Create where from Fast Filter value and server definitions.
        /// </summary>
        public static GWhere VytvorWhere<TFilterId>(this GFastFilter<TFilterId> ff, params GFastFilterServerDef<TFilterId>[] defs) where TFilterId : System.Enum {
            // Each space-separated word becomes one OR group across all defs, and the groups are
            // combined by the builder, so "ab cd" needs every word to match some column.
            var builder = new GWhereBuilder();
            // The array is allocated once and reused for every word, so the builder must not keep
            // a reference to it. A def with an unhandled Method leaves its slot holding the
            // previous word's condition, or null for the first word.
            var or = new GWhere[defs.Length];
            // 25-04-2024 Split on space (COMM-15015 Specifikace prohledávání)
            foreach(var value in ff.Value.ToString().Split(new[] {' '}, System.StringSplitOptions.RemoveEmptyEntries)) {
                int i = 0;
                foreach(var def in defs) {
                    
                    switch(def.Method) {
                        case GFastFilterServerMethod.Contains:
                            or[i++] = new GWhere(def.Column, OperatorEnum.Like, new GString(value), def.CaseSensitive);
                            break;
                        case GFastFilterServerMethod.StartWith:
                            or[i++] = new GWhere(def.Column, OperatorEnum.Like, new GString(value), def.CaseSensitive);
                            break;
                        case GFastFilterServerMethod.Equal:
                            or[i++] = new GWhere(def.Column, OperatorEnum.Equals, new GString(value), def.CaseSensitive);
                            break;
                        case GFastFilterServerMethod.EndsWith:
                            or[i++] = new GWhere(def.Column, OperatorEnum.Like, new GString("%" + value), def.CaseSensitive);
                            break;
                    }
                }
                builder.AddOr(or);
            }
            return builder.Result();
        }
    }
    /// <summary>
    /// Columns that will be searched for Fast Filter.
    /// </summary>
    public class GFastFilterServerDef<TFilterId> {
        
        /// <summary>
        /// Identifier of the Fast Filter (list) this definition applies to.
        /// </summary>
        public TFilterId FilterId;
        /// <summary>
        /// Column name
        /// </summary>
        public string Column;
        /// <summary>
        /// Whether the search is case sensitive on this column.
        /// </summary>
        public bool CaseSensitive;
        /// <summary>
        /// Method
        /// </summary>
        public GFastFilterServerMethod Method;
    }
}
