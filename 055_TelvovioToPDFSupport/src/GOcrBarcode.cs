namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Barcode text read from a page, paired with the number of the page it came from. Text and
    /// page are set only by the constructor.
    /// </summary>
    public class GOcrBarcode
    {
        string m_Text;

        public string Text
        {
            get
            {
                return m_Text;
            }
            protected set
            {
                m_Text = value;
            }
        }
        public int Page { get; private set; }


        /// <summary>
        /// Zda je načtený barcode jen hodnota v konfiguraci vyplněná pro konstantní barcode
        /// </summary>
        public bool IsConstant()
        {
            GOcr.TelvovioBarcodeConstants? barcodeConstant;

            return GOcr.IsBarcodeConstant(Text, out barcodeConstant);
        }

        /// <summary>
        /// Zda je načtený barcode jen hodnota v konfiguraci vyplněná pro konstantní barcode.
        /// Pokud je nastaven, tak vrací JakouConstantu je
        /// </summary>
        public GOcr.TelvovioBarcodeConstants? AsConstant
        {
            get
            {
                GOcr.TelvovioBarcodeConstants? barcodeConstant;

                // The return value of IsBarcodeConstant is ignored here; the out value alone
                // decides the result, so a text that matches no constant yields null.
                GOcr.IsBarcodeConstant(Text, out barcodeConstant);

                return barcodeConstant;
            }
        }

        public GOcrBarcode(string text, int page)
        {
            Text = text;
            Page = page;
        }

        public override string ToString()
        {
            return Text;
        }

    }
}
