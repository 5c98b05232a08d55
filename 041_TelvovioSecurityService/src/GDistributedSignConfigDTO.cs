/*
 * Serializable record for one item to sign: opaque state bytes, file name and id, and hash
 * algorithm.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Security.Service
{
    [Serializable]
    public class GDistributedSignConfigDTO : IGDto
    {
        public byte[] AsyncState;
        public string Filename;

        public GHashAlgEnum HashAlgorithm;
        public string FileId;
    }
}
