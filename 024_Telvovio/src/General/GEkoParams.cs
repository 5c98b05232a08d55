using System;

namespace Telvovio.General {
    /// <summary>
    /// The accounting context chosen by the Eko initial steps: the organisation (IČO), the accounting unit
    /// (ÚCS), its book and year. The client keeps it in the server context, so it travels to the server.
    /// </summary>
    [Serializable]
    public class GEkoParams : IGObject {
        private GString m_oIco = new GString();
        private GString m_oUcs = new GString();
        private GString m_oUus = new GString();
        private GString m_oNks = new GString();
        private GString m_oNksVl = new GString();
        private GString m_oKniha = new GString();
        private GString m_oCfu = new GString();
        private GString m_oTypPhl = new GString();
        private GString m_oIxpDen = new GString();
        private GString m_oIxsRoz = new GString();
        private GInt16 m_oRok = new GInt16();
        private GInt16 m_oMesic = new GInt16();
        private GInt16 m_oRokPhl = new GInt16();
        private GInt16 m_oPrizIissp = new GInt16();
        private bool m_bLoaded;
        private bool m_bAktDenArchivovano;

        /// <summary>IČO of the organisation.</summary>
        public GString Ico { get { return m_oIco; } set { m_oIco = value; } }
        /// <summary>The accounting unit (účetní jednotka).</summary>
        public GString Ucs { get { return m_oUcs; } set { m_oUcs = value; } }
        public GString Uus { get { return m_oUus; } set { m_oUus = value; } }
        public GString Nks { get { return m_oNks; } set { m_oNks = value; } }
        public GString NksVl { get { return m_oNksVl; } set { m_oNksVl = value; } }
        public GString Kniha { get { return m_oKniha; } set { m_oKniha = value; } }
        /// <summary>The chart of accounts setting ("A" keeps the uus and nks columns).</summary>
        public GString Cfu { get { return m_oCfu; } set { m_oCfu = value; } }
        public GString TypPhl { get { return m_oTypPhl; } set { m_oTypPhl = value; } }
        /// <summary>The key of the accounting journal (ixp_den).</summary>
        public GString IxpDen { get { return m_oIxpDen; } set { m_oIxpDen = value; } }
        public GString IxsRoz { get { return m_oIxsRoz; } set { m_oIxsRoz = value; } }
        public GInt16 Rok { get { return m_oRok; } set { m_oRok = value; } }
        public GInt16 Mesic { get { return m_oMesic; } set { m_oMesic = value; } }
        public GInt16 RokPhl { get { return m_oRokPhl; } set { m_oRokPhl = value; } }
        public GInt16 PrizIissp { get { return m_oPrizIissp; } set { m_oPrizIissp = value; } }
        /// <summary>True once the context has been read in full.</summary>
        public bool Loaded { get { return m_bLoaded; } set { m_bLoaded = value; } }
        /// <summary>True when the current journal has been archived (its entries are in the archive tables).</summary>
        public bool AktDenArchivovano { get { return m_bAktDenArchivovano; } set { m_bAktDenArchivovano = value; } }

        /// <summary>
        /// Takes over the context of another instance as copies, so that later changes of either do not
        /// show in the other; a null source leaves this one as it is.
        /// </summary>
        public void LoadFrom(GEkoParams source) {
            if (source == null) {
                return;
            }
            m_oIco = GDbType.Clone(source.m_oIco);
            m_oUcs = GDbType.Clone(source.m_oUcs);
            m_oUus = GDbType.Clone(source.m_oUus);
            m_oNks = GDbType.Clone(source.m_oNks);
            m_oNksVl = GDbType.Clone(source.m_oNksVl);
            m_oKniha = GDbType.Clone(source.m_oKniha);
            m_oCfu = GDbType.Clone(source.m_oCfu);
            m_oTypPhl = GDbType.Clone(source.m_oTypPhl);
            m_oIxpDen = GDbType.Clone(source.m_oIxpDen);
            m_oIxsRoz = GDbType.Clone(source.m_oIxsRoz);
            m_oRok = GDbType.Clone(source.m_oRok);
            m_oMesic = GDbType.Clone(source.m_oMesic);
            m_oRokPhl = GDbType.Clone(source.m_oRokPhl);
            m_oPrizIissp = GDbType.Clone(source.m_oPrizIissp);
            m_bLoaded = source.m_bLoaded;
            m_bAktDenArchivovano = source.m_bAktDenArchivovano;
        }
    }
}
