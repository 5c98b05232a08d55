using SelroLix.Native;

namespace SelroLix
{
    /// <summary>
    /// Výsledek validace dodaný serverem.
    /// </summary>
    public class VerificationReport
    {
        /// <summary>
        /// Protokol (formát XML).
        /// </summary>
        public byte[] Protocol { get; private set; }

        /// <summary>
        /// Podpis protokolu.
        /// </summary>
        public byte[] Signature { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="protocol">Protokol</param>
        /// <param name="signature">Podpis</param>
        public VerificationReport(byte[] protocol, byte[] signature)
        {
            // The arrays are stored by reference, not copied, so later changes made by the caller
            // show up here.
            Protocol = protocol;
            Signature = signature;
        }
    }
}
