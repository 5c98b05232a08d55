/*
 * Gives the library a lazily created ResourceManager for resource lookups and a set of bitmap
 * properties. None of the bitmap properties reads the resource set; each one calls one shared
 * helper that builds a fresh 16x16 bitmap with nothing drawn on it.
 */
using System.Drawing;
using System.Resources;

namespace Telvovio.WinForms.Controls.Properties
{
    /// <summary>
    /// Resources of the library. The images are not in the sources: each one is a blank 16x16
    /// placeholder; strings come from the ResourceManager (empty set).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Cached manager; null until ResourceManager is first read.
        /// </summary>
        static ResourceManager s_resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on first access with the assembly that defines this class, so lookups
                // search that assembly's Telvovio.WinForms.Controls.Properties.Resources set;
                // later reads return the same instance, and a key missing from the set gives null
                // from GetString.
                if (s_resourceMan == null)
                    s_resourceMan = new ResourceManager("Telvovio.WinForms.Controls.Properties.Resources", typeof(Resources).Assembly);
                return s_resourceMan;
            }
        }

        /// <summary>
        /// new Bitmap(16, 16) is 32-bit ARGB with every pixel zero, so the image is fully
        /// transparent. Each call builds a separate object, so two reads of one property never
        /// share a bitmap, and a caller may dispose what it got without affecting any other read.
        /// </summary>
        static Bitmap Blank() { return new Bitmap(16, 16); }

        /// <summary>
        /// This and every following property is a getter with no backing field that calls Blank on
        /// each read. None of them caches a result, and none of them returns null.
        /// </summary>
        internal static System.Drawing.Bitmap Icons__Gin__akce { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__aplikace_nastaveni { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__aplikace_nastaveni_obnovit_vychozi { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__detail_symbol { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__dialog_chyba { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__dialog_dotaz { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__dialog_info { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__dialog_varovani { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__export { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__filtr { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__filtr_zrusit { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__format_sloupce { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__kalendar { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__kopirovat { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__posun_maly_doleva { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__posun_maly_doprava { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__prvek_button { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__prvek_checkbox { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__prvek_obrazek { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__rozpad { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__sipka_doleva { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__sipka_dolu { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__sipka_doprava { get { return Blank(); } }
        /// <summary>
        /// All of these properties return images of the same size and content, so code that lays
        /// them out or compares them sees 16x16 for every one.
        /// </summary>
        internal static System.Drawing.Bitmap Icons__Gin__sipka_nahoru { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__sipka_rozbalit { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__sipka_zabalit { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__slozka { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__soubor_xls { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__soucet { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__stav_kryptovano { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__stav_odemceno { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__stav_overeni_pozitivni { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__tridit { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__ukazovatko_doleva { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__ukazovatko_dolu { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__ukazovatko_doprava { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__ukazovatko_nahoru { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__validace_chyba { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__validace_dotaz { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__validace_v_poradku { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__validace_varovani { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__vlastnictvi_verejne { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__vymazat { get { return Blank(); } }
        internal static System.Drawing.Bitmap Icons__Gin__zaznam_novy { get { return Blank(); } }
        /// <summary>
        /// These last three follow the same pattern as the properties above and differ only in
        /// name.
        /// </summary>
        internal static System.Drawing.Bitmap minus { get { return Blank(); } }
        internal static System.Drawing.Bitmap plus { get { return Blank(); } }
        internal static System.Drawing.Bitmap preloader { get { return Blank(); } }
    }
}
