/*
 * Serializable holder for an OCSP response; both status fields start at -1 until assigned.
 */
using System;

namespace Telvovio.Security.Service
{
    [Serializable]
    public class GOCSPData
    {
        public byte[] bytesResponse;
        public int responsestatus = -1;
        public int ocspstatus = -1;
        public string ErrorText = "";
        public GOCSPData() { }
    }
}
