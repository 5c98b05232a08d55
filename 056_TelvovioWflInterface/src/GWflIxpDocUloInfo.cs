using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Struktura pro ulozeni spisu, zda je uz v DU a pripadne poctu listu a priloh
    /// </summary>
    public class GWflIxpDocUloInfo
    {
        /// <summary>
        /// Zda uz je spis v DU
        /// </summary>
        public bool IsInDU
        {
            get { return m_IsInDU; }
            set { m_IsInDU = value; }
        }
        private bool m_IsInDU = false;

        /// <summary>
        /// Identifikator spisu
        /// </summary>
        public GString Ixp
        {
            get { return m_Ixp; }
            set { m_Ixp = value; }
        }
        private GString m_Ixp = GString.Null;

        /// <summary>
        /// Cislo zpracovani dokumentu
        /// </summary>
        public GString IxsUmi
        {
            get { return m_IxsUmi; }
            set { m_IxsUmi = value; }
        }
        private GString m_IxsUmi = GString.Null;

        /// <summary>
        /// Identifikator zodpovedneho referenta
        /// </summary>
        public GString IxsFunZodp
        {
            get { return m_IxsFunZodp; }
            set { m_IxsFunZodp = value; }
        }
        private GString m_IxsFunZodp = GString.Null;

        /// <summary>
        /// Pocet listu prilohy
        /// </summary>
        public GInt16 PocetListu
        {
            get 
            { 
                // A null count is reported as 0, so callers never get a null GInt16 back here.
                if (!m_PocetListu.IsNull)
                {
                    return m_PocetListu;
                }
                // The stored value stays null; only the getter returns 0.
                return new GInt16(0);
            }
            set { m_PocetListu = value; }
        }
        private GInt16 m_PocetListu = GInt16.Null;

        /// <summary>
        /// Pocet priloh
        /// </summary>
        public GInt16 PocetPriloh
        {
            get 
            { 
                // Same rule as PocetListu: null is read as 0.
                if (!m_PocetPriloh.IsNull)
                {
                    return m_PocetPriloh;
                }
                return new GInt16(0);
            }
            set { m_PocetPriloh = value; }
        }
        private GInt16 m_PocetPriloh = GInt16.Null;
    }
}
