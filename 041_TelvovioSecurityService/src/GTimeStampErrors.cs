/*
 * Turns error codes from the time-stamp and TLS client into readable text. The three static
 * methods share no state and can be called in any order. GetTSError and GetFailureInfo fetch
 * localized text from GResources by resource number. GetSbbTspErrorMessage returns fixed English
 * strings instead. The two TSP lookups key on different enum types and cover different sets of
 * members. For example, WRONG_NONCE and UNEXPECTED_CERTIFICATES have text only in
 * GetSbbTspErrorMessage, while INVALID_TIMESTAMP, INVALID_SIGNATURE and INVALID_CERTIFICATE have
 * text only in GetTSError.
 */
using System;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    public class GTimeStampErrors
    {
        /// <summary>
        /// Takes the error code as a plain int, so each case casts the SbbTspErrors member to int
        /// to get a constant label.
        /// </summary>
        public static string GetTSError(int errcode)
        {
            // Each listed code returns directly from its case. Only codes missing from the list
            // reach the fallback below.
            switch (errcode)
            {
                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_ABORTED:
                    return GResources.GetResourceText(29550042);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_NO_REPLY:
                    return GResources.GetResourceText(29550043);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_NO_PARAMETERS:
                    return GResources.GetResourceText(29550044);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_NO_CERTIFICATES:
                    return GResources.GetResourceText(29550045);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_WRONG_DATA:
                    return GResources.GetResourceText(29550046);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_WRONG_IMPRINT:
                    return GResources.GetResourceText(29550047);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_UNRECOGNIZED_FORMAT:
                    return GResources.GetResourceText(23420360);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_DATA_TOO_LONG:
                    return GResources.GetResourceText(23420361);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_UNSUPPORTED_REPLY:
                    return GResources.GetResourceText(23420362);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_GENERAL_ERROR:
                    return GResources.GetResourceText(23420145);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_REQUEST_REJECTED:
                    return GResources.GetResourceText(23420363);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_INVALID_TIMESTAMP:
                    return GResources.GetResourceText(23420364);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_INVALID_SIGNATURE:
                    return GResources.GetResourceText(23420365);

                case (int)SBTSPClient.SbbTspErrors.SB_TSP_ERROR_INVALID_CERTIFICATE:
                    return GResources.GetResourceText(23420366);
            }
            // Unlisted codes come back as the number in angle brackets. If 12345 is not one of the
            // listed codes, the result is "<12345>". Callers can therefore still show something
            // meaningful.
            return "<" + errcode.ToString() + ">";
        }

        /// <summary>
        /// Accepts two nullable error values and reports at most one of them. A non-null TSP error
        /// always wins, and the TLS value is only looked at when the TSP value is null. Passing
        /// both null, or a TLS value with no matching case, ends at the generic message at the
        /// bottom.
        /// </summary>
        public static string GetSbbTspErrorMessage(SbbTspError? tspError, SbbTlsError? tlsError)
        {
            // The check against null is needed because switching on a nullable enum with a null
            // value would match no case and fall into default. That would print an empty
            // unknown-error text instead of trying the TLS value.
            if (tspError != null)
            {
                // Matching is on the enum value held inside the nullable. Cases return at once, so
                // none of them reach the TLS branch.
                switch (tspError)
                {
                    case SbbTspError.SB_TSP_ERROR_ABORTED:
                        return "Operation aborted";
                    case SbbTspError.SB_TSP_ERROR_NO_REPLY:
                        return "No reply from server";
                    case SbbTspError.SB_TSP_ERROR_NO_PARAMETERS:
                        return "No parameters";
                    case SbbTspError.SB_TSP_ERROR_NO_CERTIFICATES:
                        return "No certificates";
                    case SbbTspError.SB_TSP_ERROR_WRONG_DATA:
                        return "Invalid response data";
                    case SbbTspError.SB_TSP_ERROR_WRONG_IMPRINT:
                        return "Wrong message imprint";
                    case SbbTspError.SB_TSP_ERROR_WRONG_NONCE:
                        return "Wrong nonce from server";
                    case SbbTspError.SB_TSP_ERROR_UNEXPECTED_CERTIFICATES:
                        return "Unexpected certificates";
                    case SbbTspError.SB_TSP_ERROR_UNRECOGNIZED_FORMAT:
                        return "Unrecognized format";
                    case SbbTspError.SB_TSP_ERROR_DATA_TOO_LONG:
                        return "Invalid too long data";
                    case SbbTspError.SB_TSP_ERROR_UNSUPPORTED_REPLY:
                        return "Unsupported reply";
                    case SbbTspError.SB_TSP_ERROR_GENERAL_ERROR:
                        return "General error";
                    case SbbTspError.SB_TSP_ERROR_REQUEST_REJECTED:
                        return "Rejected request";
                    default:
                        // An unlisted TSP value is formatted into the text. The enum prints its
                        // member name, or its number if it has no name, for example "Unknown error
                        // 42".
                        return String.Format("Unknown error {0}", tspError);
                }
            }
            else if (tlsError != null)
            {
                // This switch has no default case. A TLS value without a case leaves the if/else
                // and reaches the final return.
                switch (tlsError)
                {
                    case SbbTlsError.ERROR_SSL_ACCESS_DENIED:
                        // Several TLS messages carry advice on what to check or change, not only a
                        // label. Keep that in mind when callers show them directly to users.
                        return "The requested application-layer resource cannot be accessed by the requestor. Check with the administrator of the remote resource.";
                    case SbbTlsError.ERROR_SSL_BAD_CERTIFICATE:
                        return "Bad certificate";
                    case SbbTlsError.ERROR_SSL_BAD_RECORD_MAC:
                        return "The peers failed to negotiate a shared key material.Try connecting with different cipher suites one-by-one and check if any of them helps.If neither does, try to use a different protocol version.";
                    case SbbTlsError.ERROR_SSL_CERTIFICATE_EXPIRED:
                        return "Certificate expired";
                    case SbbTlsError.ERROR_SSL_CERTIFICATE_REVOKED:
                        return " Certificate revoked";
                    case SbbTlsError.ERROR_SSL_CERTIFICATE_UNKNOWN:
                        return "Certificate unknown";
                    case SbbTlsError.ERROR_SSL_CLOSE_NOTIFY:
                        return "Does not indicate an error condition.The SSL connection was closed gracefully and can be restored or cloned in future.";
                    case SbbTlsError.ERROR_SSL_CONNECTION_CANCELLED_BY_USER:
                        return "Connection cancelled by user";
                    case SbbTlsError.ERROR_SSL_DECODE_ERROR:
                        return "Decode error";
                    case SbbTlsError.ERROR_SSL_DECOMPRESSION_FAILURE:
                        return "Compression or decompression failure.Switch off compression (CompressionAlgorithms property).";
                    case SbbTlsError.ERROR_SSL_DECRYPTION_FAILED:
                        return "Decryption failed";
                    case SbbTlsError.ERROR_SSL_DECRYPT_ERROR:
                        return "Decrypt error";
                    case SbbTlsError.ERROR_SSL_EXPORT_RESTRICTION:
                        return "The peer is only configured to use exportable cipher suites.Switch on support for “EXPORT” cipher suites.";
                    case SbbTlsError.ERROR_SSL_HANDSHAKE_FAILURE:
                        return "Incompatible versions or cipher suite lists.Try to play with version and cipher suite sets. Check that the server certificate is provided and has an associated private key.";
                    case SbbTlsError.ERROR_SSL_ILLEGAL_PARAMETER:
                        return "Illegal parameter";
                    case SbbTlsError.ERROR_SSL_INSUFFICIENT_SECURITY:
                        return "The cipher suites mutually supported by the peers are too weak and do not provide an adequate level of security.";
                    case SbbTlsError.ERROR_SSL_INTERNAL_ERROR:
                        return "Internal error - contact the vendor";
                    case SbbTlsError.ERROR_SSL_NO_CERTIFICATE:
                        return "The certificate provided by the peer is not valid.";
                    case SbbTlsError.ERROR_SSL_NO_RENEGOTIATION:
                        return "One of the peers requested a renegotiation, which was refused by the other.";
                    case SbbTlsError.ERROR_SSL_PROTOCOL_VERSION:
                        return "The peers have not been able to negotiate a version to use(no shared protocol versions).";
                    case SbbTlsError.ERROR_SSL_RECORD_OVERFLOW:
                        return "Packet size too large.Try to decrease the maximal size of the packet by adjusting the MaxFragmentLength extension.";
                    case SbbTlsError.ERROR_SSL_TIMEOUT:
                        return "Access denied";
                    case SbbTlsError.ERROR_SSL_UNEXPECTED_MESSAGE:
                        return " Connection is made to/from a service that doesn’t talk proper SSL(e.g.a plain HTTP connection is made to an HTTPS port). Re-check that both client and server services are talking SSL.";
                    case SbbTlsError.ERROR_SSL_UNKNOWN_CA:
                        return "Unknown protocol";
                    case SbbTlsError.ERROR_SSL_UNKNOWN_PROTOCOL_ERROR:
                        return "Access denied";
                    case SbbTlsError.ERROR_SSL_UNSUPPORTED_CERTIFICATE:
                        return "Unsupported certificate";
                    case SbbTlsError.ERROR_SSL_UNSUPPORTED_MAC_ALGORITHM:
                        return "Unsupported MAC algorithm";
                    case SbbTlsError.ERROR_SSL_USER_CANCELED:
                        return "Application layer has shut down the connection.";
                }
            }
            // The format string has no placeholder, so the argument is not used. This line yields
            // the literal text "Unknown error".
            return String.Format("Unknown error", tspError);
        }

        /// <summary>
        /// Maps a numeric failure-info value to localized text. Only the eight values listed in the
        /// switch produce text.
        /// </summary>
        public static string GetFailureInfo(int FailureInfo)
        {
            // The values are not contiguous. A value between two listed ones, such as 1 or 3, has
            // no case of its own.
            switch (FailureInfo)
            {
                case 0:
                    return GResources.GetResourceText(29550049);

                case 2:
                    return GResources.GetResourceText(29550048);

                case 5:
                    return GResources.GetResourceText(29550050);

                case 14:
                    return GResources.GetResourceText(23420370);

                case 15:
                    return GResources.GetResourceText(29550051);

                case 16:
                    return GResources.GetResourceText(29550052);

                case 17:
                    return GResources.GetResourceText(29550053);

                case 25:
                    return GResources.GetResourceText(29550054);
            }
            // Any other value, including negative ones, gives an empty string rather than a
            // placeholder. Unlike GetTSError, callers get nothing to show for an unknown value.
            return "";
        }
    }
}
