using System;
using System.Globalization;
using Telvovio.General;

namespace Telvovio.Gin.Server
{
    // Ruční část GDashboardSqlParameterResolver, kterou první commit nemá: hodnota z Ginscas převedená na typ
    // parametru, s formátem šablony (je-li zadán) jako text.
    partial class GDashboardSqlParameterResolver
    {
        private object FormatValue<T>(object value, string format)
        {
            object typed = value is T || value is IGDbType ? value : Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(format)) return typed;
            if (typed is GDbType<DateTime> d) return d.IsNull ? null : d.Value.ToString(format, CultureInfo.InvariantCulture);
            return typed is IFormattable f ? f.ToString(format, CultureInfo.InvariantCulture) : typed?.ToString();
        }
    }
}
