/*
 * Wraps one of two license interfaces, chosen by constructor overload, and reports its available
 * export formats.
 */
using Telvovio.Interop.Abbyy12;

namespace Telvovio.ToPDF.Support
{
    public class GFRLicense
    {
        ILicense m_License12;
        Interop.Abbyy11.ILicense m_License11;

        public GFRLicense(ILicense license12)
        {
            m_License12 = license12;
        }
        
        public GFRLicense(Interop.Abbyy11.ILicense license11)
        {
            m_License11 = license11;
        }

        public int AvailableExportFormats
        {
            get
            {
                // m_License11 is checked first. Each constructor sets only one field, and with
                // neither set the result is 0.
                if (m_License11 != null)
                    return m_License11.AvailableExportFormats;
                if (m_License12 != null)
                    return m_License12.AvailableExportFormats;

                return 0;
            }
        }
    }
}
