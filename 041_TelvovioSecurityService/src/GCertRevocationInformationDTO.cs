/*
 * Serializable holder for one piece of certificate revocation information: its type, id, publish
 * date and the end of its validity.
 */
using System;

namespace Telvovio.Security.Service
{
    [Serializable]
    public class GCertRevocationInformationDTO
    {
        public GRevocationInformationType Type;

        public string Id;

        public DateTime PublishDate;

        public DateTime ValidTo;
    }
}
