/*
 * Pairs a GString value with a GInt16 value in one object. The constructor sets both through the
 * public properties, which read and write the two private fields directly with no checks.
 */
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{

#region GSxsVyber 

    /// <summary>
    /// Serializing an instance writes both fields, so GString and GInt16 must also be serializable
    /// for it to succeed.
    /// </summary>
    [Serializable]
    public class GSxsVyber
    {
        private GString m_gsSxs;
        private GInt16 m_gnVyber;

        // Metody 
        public GSxsVyber( GString sxs, GInt16 vyber )
        {
            Sxs                 = sxs;
            Vyber               = vyber;
        }

       // Vlastnosti
        public GString Sxs
        {
            get { return m_gsSxs; }
            set { m_gsSxs = value;  }
        }

        public GInt16 Vyber
        {
            get { return m_gnVyber; }
            set { m_gnVyber = value;  }
        }

    }

#endregion

}
