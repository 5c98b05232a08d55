/*
 * Base class for signing-support classes that gives them a shared logger and three protected Log
 * overloads that forward to it. If no logger was assigned, one is created on first read, so
 * derived code can log without any setup.
 */
using System;

using Telvovio.Security.Service;

namespace Telvovio.Support.Sign
{
    public class GSupportSignBase
    {
        Telvovio.DocConv.Common.IGDocConvLog m_Log;

        public const string SgnTempDirName = "SGN";

        /// <summary>
        /// Kept out of XML serialization so the logger is not written out with derived objects.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Telvovio.DocConv.Common.IGDocConvLog Logger
        {

            get
            {
                if (m_Log == null)
                {
                    m_Log = new GSecServiceLog("");
                }
                return m_Log;
            }
            set
            {
                m_Log = value;
            }
        }

        protected void Log(string entry)
        {
            Logger.WriteLn(entry);
        }

        protected void Log(string entry, params object[] parameters)
        {
            Logger.WriteLn(entry, parameters);
        }

        protected void Log(Exception ex)
        {
            Logger.WriteLn(ex);
        }

    }
}
