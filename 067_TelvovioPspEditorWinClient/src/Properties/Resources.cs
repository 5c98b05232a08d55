using System.Drawing;

namespace Telvovio.PspEditor.WinClient.Properties
{
    /// <summary>
    /// Obrazky aplikace. Puvodni obrazky nejsou k dispozici, vraci se prazdne bitmapy.
    /// </summary>
    internal class Resources
    {
        private static Bitmap m_oEu;

        /// <summary>
        /// Logo v hlavnim okne (prazdny obrazek).
        /// </summary>
        internal static Bitmap eu
        {
            get
            {
                if (m_oEu == null)
                {
                    m_oEu = new Bitmap(1, 1);
                }
                return m_oEu;
            }
        }
    }
}
