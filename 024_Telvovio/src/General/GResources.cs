using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telvovio.General {
    /// <summary>
    /// Message texts by their number, from the resources of an assembly; a number without a text
    /// gives the plain "Chyba {number}" that GException uses too.
    /// (Written for the database layer; members that other parts call may be added beside.)
    /// </summary>
    public static partial class GResources {
        /// <summary>The text of the number from the calling assembly's resources.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetResourceText(int a_code) {
            return GException.PrepareMessage(a_code, Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// The text of the number from the resources of a_assembly; with a_with_general the
        /// resources of this assembly are asked when a_assembly has none.
        /// </summary>
        public static string GetResourceText(Assembly a_assembly, int a_code, bool a_with_general) {
            string text = GException.PrepareMessage(a_code, a_assembly);
            if (a_with_general && a_assembly != typeof(GResources).Assembly && text == GException.PrepareMessage(a_code, null)) {
                text = GException.PrepareMessage(a_code, typeof(GResources).Assembly);
            }
            return text;
        }
    }
}
