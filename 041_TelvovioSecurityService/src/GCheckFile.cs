/*
 * Works out whether a byte array holds a detached CMS signature, a CMS message that also carries
 * the signed content, or neither. SignatureFileType decodes the bytes with the .NET SignedCms
 * class and chooses by whether any content came with the signature. GCheckFile keeps no state, and
 * its Dispose does nothing.
 */
using System;
using System.Security.Cryptography.Pkcs;
//using Telvovio.Security.SBBObject;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary> Pro zjištění typu souboru s podpisem
    /// </summary>
    public class GCheckFile : IDisposable
    {
        #region Enum

        /// <summary>
        /// Result of SignatureFileType. Unknown is also what any input that fails to decode as CMS
        /// gets.
        /// </summary>
        public enum SignatureFileTypeEnumX
        {
            Unknown = 0,
            DetachedSignature = 1,
            EnvelopedSignedDocument = 2
        }
        #endregion

        /// <summary> Zjistit informace o vstupu
        /// </summary>
        /// <param name="signedDocument">podpisaný dokument</param>
        /// <returns></returns>
        public static SignatureFileTypeEnumX SignatureFileType(byte[] signedDocument)
        {
            // Null input is the only case that throws. Every other failure shows up as Unknown.
            if (signedDocument == null)
            {
                throw new GArgumentNullException(23400019, "signedDocument");
            }

            SignedCms signedCms = new SignedCms();
            try
            {
                signedCms.Decode(signedDocument);
                // A detached signature decodes with empty content, so zero length means detached.
                // Any other length means the signed data is inside the message.
                if (signedCms.ContentInfo.Content.Length == 0)
                {
                    return GCheckFile.SignatureFileTypeEnumX.DetachedSignature;
                }
                return GCheckFile.SignatureFileTypeEnumX.EnvelopedSignedDocument;
            }
            catch
            {
            }
            return SignatureFileTypeEnumX.Unknown;
        }

        /// <summary>
        /// Implementace GCheckFile.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
