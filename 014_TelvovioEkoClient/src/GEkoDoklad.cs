/*
 * Holds a GDetWflspid object and an Ac string as plain settable properties on top of
 * GAppLogicClient. Nothing here loads or checks them, and WflDoklad starts null until a caller
 * assigns it.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.Wfl.Server;

namespace Telvovio.Eko.Client
{
    public class GEkoDoklad : GAppLogicClient
    {
        public GEkoDoklad(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        GDetWflspid m_WflDoklad=null;
        public GDetWflspid WflDoklad
        {
            get { return m_WflDoklad; }
            set { m_WflDoklad = value; }
        }

        string m_Ac;
        public string Ac
        {
            get { return m_Ac; }
            set { m_Ac = value; }
        }
       
    }
}
