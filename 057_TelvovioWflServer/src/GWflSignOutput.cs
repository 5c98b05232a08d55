/*
 * Holds the results of a signing operation. These are three byte arrays (P7s, Tst and EZ), an
 * array of over-info items and the NavratValueLogTS return value. Callers set and read them
 * through plain properties. The constructor calls SetDefaults, so a new instance starts with null
 * arrays and a zero return value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using Telvovio.Security.Service;
using Telvovio.DocConv.WSClient;
using Telvovio.Gin.Server;

namespace Telvovio.Wfl.Server
{
    public class GWflSignOutput : GAppLogic, IGWflSignOutput
    {
        private byte[] m_DataP7s;

        public byte[] OutDataP7s
        {
            get
            {
                return m_DataP7s;
            }
            set
            {
                m_DataP7s = value;             
            }
        }

        private byte[] m_DataTst;

        public byte[] OutDataTst
        {
            get
            {
                return m_DataTst;
            }
            set
            {
                m_DataTst = value;
            }
        }

        private byte[] m_DataEZ;

        public byte[] OutDataEZ
        {
            get
            {
                return m_DataEZ;
            }
            set
            {
                m_DataEZ = value;
            }
        }
             
        private GWflOverInfoItem[] m_OverInfoItem;

        public GWflOverInfoItem[] OverInfoItem
        {
            get
            {
                return m_OverInfoItem;
            }
            set
            {
                m_OverInfoItem = value;
            }
        }
        
        /// <summary>
        /// Each instance creates its own log and GWflSecurity objects when it is constructed.
        /// </summary>
        private GWflLog wflLog = new GWflLog();
        private GWflSecurity m_Sec = new GWflSecurity();
        private GInt32 m_NavratValue = 0;

        public GInt32 NavratValueLogTS
        {
            get
            {
                return m_NavratValue;
            }
            set
            {
                m_NavratValue = value;
            }
        }
                      
        public GWflSignOutput()
        {
            SetDefaults();
        }
        
        /// <summary>
        /// Resetting lets one instance be reused between operations. It clears only the output
        /// values and leaves wflLog and m_Sec as they are.
        /// </summary>
        public void SetDefaults()
        {
            m_NavratValue = 0;
            m_OverInfoItem = null;
            m_DataTst = null;
            m_DataP7s = null;
            m_DataEZ = null;
        }
    }
}
