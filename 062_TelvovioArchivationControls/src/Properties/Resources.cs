using System.Drawing;

namespace Telvovio.Archivation.Controls.Properties
{
    /// <summary>
    /// Ikony ovladacich prvku. Puvodni ikony nejsou k dispozici, vraci se prazdne bitmapy 16x16.
    /// </summary>
    internal class Resources
    {
        private static Bitmap m_oPlus;
        private static Bitmap m_oVymazat;
        private static Bitmap m_oSlozka;

        internal static Bitmap Icons__Gin__plus
        {
            get { return m_oPlus ?? (m_oPlus = new Bitmap(16, 16)); }
        }

        internal static Bitmap Icons__Gin__vymazat
        {
            get { return m_oVymazat ?? (m_oVymazat = new Bitmap(16, 16)); }
        }

        internal static Bitmap Icons__Gin__slozka
        {
            get { return m_oSlozka ?? (m_oSlozka = new Bitmap(16, 16)); }
        }
    }
}
