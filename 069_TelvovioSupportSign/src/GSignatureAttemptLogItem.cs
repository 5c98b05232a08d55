/*
 * A serializable record of one signing attempt, holding its type, its status and a free-text note,
 * built either by the three-argument constructor or by deserialization.
 */
using System;
using System.Xml.Serialization;
using Telvovio.Security.Service;

namespace Telvovio.Support.Sign
{
    [Serializable]
    public class GSignatureAttemptLogItem
    {
        public GSignatureAttemptType Type;
        public GSignatureAttemptStatus Status;
        public string Note;


        /// <summary>
        /// The parameterless constructor lets an XML serializer create instances; the attribute
        /// warns other callers away from it.
        /// </summary>
        [Obsolete("Only for SERIALIZATION purpose")]
        public GSignatureAttemptLogItem() { }

        public GSignatureAttemptLogItem(GSignatureAttemptType type, GSignatureAttemptStatus status, string note)
        {
            Type = type;
            Status = status;
            Note = note;
        }


    }
}
