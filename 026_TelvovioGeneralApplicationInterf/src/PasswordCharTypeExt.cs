/*
 * Extends PasswordCharType so that each of its four handled values maps to a text that GResources
 * looks up by a fixed resource number.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Helps to identify password option.
    /// </summary>
    public static class PasswordCharTypeExt
    {
        /// <summary>
        /// Any value without a matching case, such as an integer cast to the enum, falls through
        /// the switch and returns null.
        /// </summary>
        public static string GetDescription(this PasswordCharType p)
        {
            switch (p)
            {
                case PasswordCharType.L: return GResources.GetResourceText(31400003);
                case PasswordCharType.U: return GResources.GetResourceText(31400015);
                case PasswordCharType.N: return GResources.GetResourceText(31400016);
                case PasswordCharType.S: return GResources.GetResourceText(31400017);
            }
            return null;
        }
    }
}
