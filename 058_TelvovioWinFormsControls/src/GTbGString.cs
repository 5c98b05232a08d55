using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Textové pole pro zpracování textových údajů 
    /// </summary>
    /// <example>
    ///     <code>
    ///     <![CDATA[
    ///     // Zajišuje vazbu na proměnnou ovsOsoba v dataSourceru. 
    ///     this.gTbGString1.Bind(ovsOsoba); 
    ///     // Nastavuje omezení 10ti znaků vstupu. 
    ///     this.gTbGString1.MaxLength = 10; 
    ///     // Zaručuje, že při smazání obsahu editačního prvku (kteoukoliv cestou) 
    ///     // bude ovsOsoba obsahovat NULL 
    ///     this.gTbGString1.EmptyEqualsNull = true;
    ///     
    ///      // buttonClick
    ///     private slectPersonItemCategorieButton_Click(object sender, System.EventArgs e) 
    ///     {
    ///         // zahájí vyhledávání osob 
    ///         GObjectForm objForm = new GTestForm("Osoby");
    ///         objForm.Table = new OvsOsoba();
    ///         GMComplex cplx = new GMx(new GM("sPrijmeni"), GM.Like | GM.Ignorecase, gTbGString1.Value);
    ///         cplx.Add(new GMx(new GM("sJmeno"), GM.Ignorecase | GM.Like, gTbGString1.Value));
    ///         objForm.Mask = cplx;
    ///         
    ///         // Při výběru položky z Listu se nastaví tato callback metoda
    ///         objForm.Callback = delegate(object oSelectedPerson)
    ///         {
    ///             if (oSelectedPerson is OvsOsoba)
    ///             {
    ///                 gTbGString1.Text = ((OvsOsoba)oSelectedPerson).sPrijmeni;
    ///             }
    ///         };
    ///         objForm.Show();
    ///     }
    ///     ]]>
    ///     </code>
    /// </example>
    public class GTbGString : GTbBase<GString>
    {

        /// <summary>
        /// Cached value built from the text; null means it must be rebuilt from BaseText on the
        /// next read of Value.
        /// </summary>
        GString m_sValue = null;
        /// <summary>
        /// True only while SetText pushes a value into the box, so OnTextChanged keeps the cache
        /// instead of dropping it.
        /// </summary>
        bool m_InTextSet = false;
        bool m_bEmptyEqualsNull;
        /// <summary>
        /// Nastavuje zda se má automaticky nastavit MaxLength pole <c>Value</c> 
        /// při přesunu hodnoty do Textboxu. Pozor, tato vlastnost by nikdy 
        /// neměla být použita pro definici pole GTbGString (jeho MaxLenght).
        /// Pro nastavení omezení polovince (GString) a 
        /// jeho MaxLength by se vždy měla mět nastavovat vlastnost MaxLength ovládacího prvku GTbGString. 
        /// </summary>
        protected internal bool m_bSetMaxLengthWithValue = true;

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public GTbGString()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="maxsize">Maximum size of the inserted text.</param>
        public GTbGString(ushort maxsize)
            : base(maxsize)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="maxsize">Maximum size of the inserted text.</param>
        /// <param name="labelVisible">Show label with the text box?</param>
        public GTbGString(ushort maxsize, bool labelVisible)
            : base(maxsize, labelVisible)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="maxsize">Maximum size of the inserted text.</param>
        /// <param name="labelVisible">Show label with the text box?</param>
        /// <param name="emptyEqualsNull">Should the empty string value found in the database as GString null?</param>
        public GTbGString(ushort maxsize, bool labelVisible, bool emptyEqualsNull)
            : this(maxsize, labelVisible)
        {
            // Goes through the property, which only stores the flag; an already cached value keeps
            // its old empty-or-null meaning.
            EmptyEqualsNull = emptyEqualsNull;
        }
        private void SetText(GString value)
        {
            // The value's own MaxSize becomes the box limit, so a value bound with a larger size
            // widens the box.
            if (m_bSetMaxLengthWithValue)
                base.MaxLength = value.MaxSize;

            // A clone is cached so later edits to the caller's object do not change what Value
            // returns.
            m_sValue = (GString)value.Clone();

            m_InTextSet = true;
            try
            {
                // The flag stays set for both paths, and the finally block clears it even if
                // setting the text throws.
                if (value.IsNull)
                    Clear();
                else
                    SetInvalidData(value.Value);
            }
            finally
            {
                m_InTextSet = false;
            }
        }

        /// <summary>
        /// Any text change not made by SetText means the user typed or the text was set directly,
        /// so the cache is stale.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {

            if (!m_InTextSet)
            {
                m_sValue = null;
                // The getter reports short.MaxValue when the base limit is not positive, so
                // MaxLength reads as zero only if the base getter returns zero.
                if (MaxLength == 0)
                    this.Text = "";
            }
            base.OnTextChanged(e);
        }

        protected override void OnDataChanged(EventArgs e)
        {

            

            // Without EmptyEqualsNull a missing last value is compared as an empty string, so
            // going between null and empty does not count as a change.
            if (!EmptyEqualsNull && m_oLastValue == null)
                m_oLastValue = "";

            base.OnDataChanged(e);
        }

        public override IGDbType BaseValue
        {
            get
            {
                return Value;
            }
            set
            {
                // A null value of any type clears the box; non-GString values are shown through
                // ToString without changing the cache or the limit.
                if (value.IsNull)
                    Clear();
                else if (value is GString)
                    SetText((GString)value);
                else
                    SetInvalidData(value.ToString());
            }
        }

        [Browsable(false),Description("Obsah editačního pole"), Category("_GTbGString"),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override GString Value
        {
            get
            {

                // Reading Value does not touch the text, so repeated reads return the same
                // instance until the text or the limit changes.
                if (m_sValue != null)
                    return m_sValue;
                // Creating value from the text representation
                if (BaseText == string.Empty && EmptyEqualsNull)
                    m_sValue = new GString((ushort)MaxLength, true);
                else
                    m_sValue = new GString(BaseText, (ushort)MaxLength);
                return m_sValue;
            }
            set
            {
                // Null is replaced by a null GString of size 254; SetText then also sets the box
                // limit to 254 while m_bSetMaxLengthWithValue is set.
                if (value == null)
                    value = new GString(254, true);

                SetText(value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override int MaxLength
        {
            get
            {
                // Zero or negative means no limit and is reported as short.MaxValue, which fits
                // the ushort cast in the Value getter.
                if (base.MaxLength <= 0)
                    return short.MaxValue;

                return base.MaxLength;
            }
            set
            {
                if (value <= 0)
                    value = short.MaxValue;

                if (base.MaxLength != value)
                {
                    base.MaxLength = value;
                    // The cached value carries the old size, so it is dropped and rebuilt with the
                    // new limit.
                    m_sValue = null;
                }
            }
        }


        /// <summary>
        /// Empty value semantics of the control.
        /// </summary>
        [DefaultValue(false), Browsable(true), Description("Jakou hodnotu vrací prázdné políčko"), Category("_GTbGString"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EmptyEqualsNull
        {
            get { return m_bEmptyEqualsNull; }
            set { m_bEmptyEqualsNull = value; }
        }

        bool m_AllowButtonInReadOnly;
        ///<summary>
        ///příznak povolení tlačítka v režimu pouze pro čtení 
        ///</summary>
        [DefaultValue(false), Browsable(true), Description("příznak povolení tlačítka v režimu pouze pro čtení"), Category("_GTbGString"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Localizable(true)]
        public bool AllowButtonInReadOnly
        {
            set
            {
                m_AllowButtonInReadOnly = value;
                // Repaints so the button's enabled look follows the new setting.
                this.Invalidate();
            }
            get
            {
                return m_AllowButtonInReadOnly;
            }
        }

        /// <summary>
        /// check if button is enabled including readonly
        /// </summary>
        protected override bool ButtonIsEnabled
        {
            get
            {
                // The button is usable in read-only mode only when AllowButtonInReadOnly is set.
                return ButtonEnabled && (!ReadOnly || AllowButtonInReadOnly);
            }
        }

        /// <summary>
        /// Text to value as the Value getter builds it: an empty text is a null GString when
        /// EmptyEqualsNull, otherwise the text cut to MaxLength.
        /// </summary>
        protected override GString ParseInput(string input)
        {
            if (string.IsNullOrEmpty(input) && EmptyEqualsNull)
                return new GString((ushort)MaxLength, true);
            return new GString(input ?? string.Empty, (ushort)MaxLength);
        }

        /// <summary>
        /// Value to text: the string itself; a null GString is an empty text.
        /// </summary>
        protected override string FormatOutput(GString output, bool final)
        {
            if (output == null || output.IsNull)
                return string.Empty;
            return output.Value;
        }

        protected override bool IsAllowedInput(string input)
        {
            // With neither set every input passes; if both are set a character must be in
            // AllowedAlphabet and not in DisabledAlphabet.
            if (AllowedAlphabet == null && DisabledAlphabet == null)
                return true;
            // An empty input always passes.
            for (int i = 0; i < input.Length; i++)
            {
                char ch = input[i];
                if (AllowedAlphabet != null && AllowedAlphabet.IndexOf(ch) < 0)
                    return false;
                if (DisabledAlphabet != null && DisabledAlphabet.IndexOf(ch) >= 0)
                    return false;
            }
            return true;
        }

        [DefaultValue((string)null), Browsable(true), Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("_GTbGString")]
        public string AllowedAlphabet
        {
            get;
            set;
        }

        [DefaultValue((string)null), Browsable(true), Localizable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("_GTbGString")]
        public string DisabledAlphabet
        {
            get;
            set;
        }
    }
}
