using System;
using System.Linq;
using System.Text;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Members of newer .NET (Type.IsAssignableTo, StringBuilder ends) and of the DTO value dictionary
    /// that the server logics of this assembly call; .NET Framework 4.8 lacks them.
    /// </summary>
    public static class GFrameworkExtensions
    {
        public static bool IsAssignableTo(this Type a_type, Type a_target)
        {
            return a_target != null && a_type != null && a_target.IsAssignableFrom(a_type);
        }

        public static bool EndsWith(this StringBuilder a_text, string a_end)
        {
            if (a_text == null || a_end == null || a_end.Length > a_text.Length)
                return false;
            return a_text.ToString(a_text.Length - a_end.Length, a_end.Length) == a_end;
        }

        /// <summary>
        /// The name/value pairs of the dictionary, in its order.
        /// </summary>
        public static Tuple<string, IGDbType>[] ToTupleArray(this GDbTypeDictionary a_values)
        {
            return a_values.Select(p => Tuple.Create(p.Key, p.Value)).ToArray();
        }
    }
}
