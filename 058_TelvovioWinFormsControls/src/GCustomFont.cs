using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Linq;
using Telvovio.General;
// (no Telvovio.General.Client namespace in the sources; GSystemDefaults is in this library)

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Strojový popis fontu - podmnožina property třídy System.Drawing.Font, která mohou mít v rámci systému více významů
    /// <para>Slouží k převodu objektu System.Drawing.Font do strojového textového formátu a naopak</para>
    /// </summary>
    [Serializable, TypeConverter(typeof(GCustomFontConverter))]
    public class GCustomFont : IGObject, ICloneable
    {
        /// <summary>
        /// Název fontu. Výchozí null = viz šablona při transformaci z/na objekty System.Drawing.Font
        /// </summary>
        [DefaultValue(null)]
        public string Name
        {
            get { return this.m_Name; }
            // Blank names are stored as null, so "" and " " mean "take from template" and count as
            // empty in IsEmpty and Equals.
            set { this.m_Name = string.IsNullOrWhiteSpace(value) ? null : value; }
        }
        private string m_Name;

        /// <summary>
        /// Velikost fontu. Výchozí null = viz šablona při transformaci z/na objekty System.Drawing.Font
        /// </summary>
        [DefaultValue(null), MergableProperty(true)]
        public float? Size { get; set; }

        /// <summary>
        /// Stav výzoru písma tučný. Výchozí null = viz šablona při transformaci z/na objekty System.Drawing.Font
        /// </summary>
        [DefaultValue(null)]
        public bool? Bold { get; set; }

        /// <summary>
        /// Stav výzoru písma kurzíva. Výchozí null = viz šablona při transformaci z/na objekty System.Drawing.Font
        /// </summary>
        [DefaultValue(null)]
        public bool? Italic { get; set; }

        /// <summary>
        /// Stav výzoru písma podtržítkem. Výchozí null = viz šablona při transformaci z/na objekty System.Drawing.Font
        /// </summary>
        [DefaultValue(null)]
        public bool? Underline { get; set; }

        public GCustomFont() { }

        public GCustomFont(string name = null, float? size = null, bool? bold = null, bool? italic = null, bool? underline = null)
        {
            Name = name;
            Size = size;
            Bold = bold;
            Italic = italic;
            Underline = underline;
        }

        /// <summary>
        /// Vytvoří identickou kopii instance
        /// </summary>
        object ICloneable.Clone() => new GCustomFont()
        {
            Name = Name,
            Size = Size,
            Bold = Bold,
            Italic = Italic,
            Underline = Underline
        };

        /// <summary>
        /// Vypíše hodnoty ve strojovém formátu - slouží k převodu
        /// </summary>
        public override string ToString()
        {
            // The output is semicolon-separated Key=Value pairs in a fixed order, with booleans as
            // 1/0. For example, Name "Arial" with Bold true gives "Name=Arial;Bold=1". Size uses
            // the current culture, so 8.25 may come out as "8,25".
            if (IsEmpty)
                return "Empty";

            var flds = new StringBuilder();
            if (Name != null) flds.Append(";Name=" + Name);
            if (Size.HasValue) flds.Append(";Size=" + Size.ToString());
            if (Bold.HasValue) flds.Append(";Bold=" + (Bold.Value ? 1 : 0).ToString());
            if (Italic.HasValue) flds.Append(";Italic=" + (Italic.Value ? 1 : 0).ToString());
            if (Underline.HasValue) flds.Append(";Underline=" + (Underline.Value ? 1 : 0).ToString());
            // Drops the leading ';' added by the first field.
            if (flds.Length > 0) flds.Remove(0, 1);
            return flds.ToString();
        }

        /// <summary>
        /// Zjistí, zda jsou aktuální a porovnávaná hodnota obsahově shodné
        /// </summary>
        public override bool Equals(object obj)
        {
            var font = obj as GCustomFont;
            if (font == null)
                return false;
            // Names are compared case-sensitively.
            return Size == font.Size
                && Bold == font.Bold
                && Italic == font.Italic
                && Underline == font.Underline
                && Name == font.Name;
        }

        /// <summary>
        /// Vrátí Hash kod aktuální instance
        /// </summary>
        public override int GetHashCode()
        {
            // Style flags add a constant only for being set, not for their value, so Bold=true and
            // Bold=false hash alike. This stays consistent with Equals.
            var hash = 0;
            if (Name != null) hash += Name.GetHashCode();
            if (Size.HasValue) hash += Size.GetHashCode();
            if (Bold.HasValue) hash += 101;
            if (Italic.HasValue) hash += 103;
            if (Underline.HasValue) hash += 107;
            return hash;
        }

        /// <summary>
        /// Všechny hodnoty strojového fontu jsou null
        /// </summary>
        [Browsable(false)]
        public bool IsEmpty => Size == null && Bold == null && Italic == null && Underline == null && Name == null;

        /// <summary>
        /// Podle hodnot šablony a atributů strojového popisu vytvoří (pokud existuje možnost a důvod) nový objekt System.Drawing.Font
        /// </summary>
        /// <param name="template">Šablona fontu. Pokud je null, použije se stadardní desktopový font (viz GSystemDefaults.SystemFont)</param>
        /// <returns>Nový Font nebo null pokud vytvoření neexistuje podklad (IsEmpty) nebo pokud by vytvoření fontu nepřineslo žádnou změnu až na null</returns>
        public Font CreateFont(Font template = null)
        {
            if (template == null)
                template = GSystemDefaults.SystemFont;
            if (IsEmpty)
                return null;

            // Unset parts come from the template, with size taken in points.
            var name = Name ?? template.Name;
            float size = Size ?? template.SizeInPoints;

            // Style bits other than the three handled here, such as Strikeout, are copied from the
            // template unchanged.
            var style = template.Style;
            if (Bold.HasValue)
            {
                if (Bold.Value) style |= FontStyle.Bold;
                else style &= ~FontStyle.Bold;
            }
            if (Italic.HasValue)
            {
                if (Italic.Value) style |= FontStyle.Italic;
                else style &= ~FontStyle.Italic;
            }
            if (Underline.HasValue)
            {
                if (Underline.Value) style |= FontStyle.Underline;
                else style &= ~FontStyle.Underline;
            }

            // Null means the result would match the template, so the caller should keep the
            // template; it does not signal a failure.
            if (template.Name == name && template.SizeInPoints == size && template.Style == style)
                return null;
            return GSystemDefaults.CreateFont(name, size, style);
        }

        /// <summary>
        /// Naplní hodnoty strojového popisu podle vstpního objektu Font
        /// </summary>
        /// <param name="font">Vstupní font</param>
        /// <param name="template">Šablona vstupního fontu. Pokud je null, použije se stadardní desktopový font (viz GSystemDefaults.SystemFont)</param>
        /// <returns>Strojový font</returns>
        public static GCustomFont FromFont(Font font, Font template = null)
        {
            // The font must not be null. Only differences from the template are recorded, so a
            // font equal to the template yields an empty instance ("Empty").
            if (template == null)
                template = GSystemDefaults.SystemFont;

            var gcf = new GCustomFont();
            if (font.Name != template.Name)
                gcf.Name = font.Name;
            // This compares Font.Size in the font's own unit, while CreateFont reads SizeInPoints.
            // A round trip is exact only for point-sized fonts.
            if (font.Size != template.Size)
                gcf.Size = font.Size;
            if (font.Style != template.Style)
            {
                // Each bit is stored only when it differs from the template. A Bold template with
                // a Bold|Italic font gives just Italic=true.
                if ((font.Style & FontStyle.Bold) != (template.Style & FontStyle.Bold))
                    gcf.Bold = (font.Style & FontStyle.Bold) > 0;
                if ((font.Style & FontStyle.Italic) != (template.Style & FontStyle.Italic))
                    gcf.Italic = (font.Style & FontStyle.Italic) > 0;
                if ((font.Style & FontStyle.Underline) != (template.Style & FontStyle.Underline))
                    gcf.Underline = (font.Style & FontStyle.Underline) > 0;
            }
            return gcf;
        }
    }
}
