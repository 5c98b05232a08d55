/*
 * Holds what was read from a PDF: its version, whether it is encrypted, whether decryption
 * succeeded, whether it is signed, and its signatures keyed by integer, plus the document it came
 * from. It can only be created inside the assembly and is filled through its setters. Dispose
 * releases every contained signature and empties the dictionary, but leaves the document reference
 * alone.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    public class GPdfSgnInfo : IDisposable
    {
        private int msPdfVersion;
        private bool mbEncrypted;
        private bool mbDecryptStatus;
        private bool mbSigned;
        /// <summary>
        /// Callers such as GPAdES treat the keys as 0-based positions and bound-check them against
        /// Count.
        /// </summary>
        private Dictionary<int, GPdfSign> moSignatures = new Dictionary<int, GPdfSign>();
        internal GTElPDFDocument m_Doc;

        internal GPdfSgnInfo(GTElPDFDocument doc)
        {
            m_Doc = doc;
        }
 
        public int PdfVersion
        {
            get { return msPdfVersion; }
            set { msPdfVersion = value;}
        }

        public bool Encrypted
        {
            get { return mbEncrypted; }
            set { mbEncrypted = value;}
        }

        public bool DecryptStatus
        {
            get { return mbDecryptStatus; }
            set { mbDecryptStatus = value;}
        }

        public bool Signed
        {
            get { return mbSigned; }
            set { mbSigned = value;}
        }

        public Dictionary<int, GPdfSign> Signatures
        {
            get { return moSignatures; }
        }

        #region IDisposable Members

        public void Dispose()
        {
            if(moSignatures != null)
            {
                foreach(GPdfSign pdfsignature in moSignatures.Values)
                {
                    pdfsignature.Dispose();
                }
                moSignatures.Clear();
            }
        }
                
        #endregion
    }
}
