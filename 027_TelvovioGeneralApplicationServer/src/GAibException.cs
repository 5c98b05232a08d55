/*
 * Builds exceptions that describe a failed request to an AIB endpoint, each tagged with a
 * FailReasons category, and attaches diagnostic values to the AdditionalData dictionary inherited
 * from GException. The nested factory turns particular failures into exceptions with a readable
 * message: a malformed URL, an unexpected HTTP status, an execution error, a missing licence, an
 * unreachable server, a network fault, a non-JSON reply, or anything else. Its methods always pass
 * true for the AIB flag. The constructors set FailReason first and then copy it, with journal
 * identifiers or module attribute values, into AdditionalData.
 */
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Telvovio.General.ApplicationServer
{
    [Serializable]
    public sealed class GAibException : GException
    {
        /// <summary>
        /// Category of the failure; it is stored in AdditionalData as its integer value, so
        /// reordering members changes the recorded numbers.
        /// </summary>
        [Serializable]
        public enum FailReasons
        {
            GenericError,
            NetworkError,
            LocalError,
            JsonNotValid,
            IISDown,
            AibExecutionError,
            StatusCodeMismatch,
            BadUrl,
            NotAibLicensed,
            NotGinisLicensed
        }

        /// <summary>
        /// Set by every non-serialization constructor before AdditionalData is filled, because
        /// SetAdditionalData and the module-attribute constructor read it.
        /// </summary>
        public readonly FailReasons FailReason;
        public readonly Uri RequestUri;
        /// <summary>
        /// Journal identity of the request; SetAdditionalData also copies its SerialID, RequestID
        /// and Tag into AdditionalData.
        /// </summary>
        public readonly IGExternalLogicJournalID JournalID;

        /// <summary>
        /// Keeps the caught exception as the inner exception; journalID must not be null, since
        /// SetAdditionalData reads its members.
        /// </summary>
        public GAibException(FailReasons failReason, string message, IGExternalLogicJournalID journalID, bool aib, string dbProfile, Exception ex) : base(message, ex)
        {
            this.FailReason = failReason;
            this.JournalID = journalID;
            this.SetAdditionalData(journalID, aib, dbProfile);
        }

        public GAibException(FailReasons failReason, string message, IGExternalLogicJournalID journalID, bool aib, string dbProfile) : base(message)
        {
            this.FailReason = failReason;
            this.JournalID = journalID;
            this.SetAdditionalData(journalID, aib, dbProfile);
        }

        /// <summary>
        /// Licence failure path: passes the module attribute's Pol, PPol, Text and AibModule as an
        /// argument array to the base constructor, and stores the whole attribute rather than
        /// journal data.
        /// </summary>
        public GAibException(FailReasons failReason, AibModuleAttribute moduleAttribute) : base(24700002, 24700002, new object[] { moduleAttribute.Pol, moduleAttribute.PPol, moduleAttribute.Text, moduleAttribute.AibModule })
        {
            this.FailReason = failReason;

            ((IDictionary<string, object>)this.AdditionalData).Add("ModuleAttribute", moduleAttribute);
            ((IDictionary<string, object>)this.AdditionalData).Add("FailReason", (int)this.FailReason);
        }

        /// <summary>
        /// Rebuilds state only through the base class; this constructor assigns none of the
        /// readonly fields.
        /// </summary>
        private GAibException(System.Runtime.Serialization.SerializationInfo serializationInfo,
            System.Runtime.Serialization.StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }

        /// <summary>
        /// Uses Add for each key, so it is meant to run once per instance; adding a key that is
        /// already present throws under the IDictionary contract. Must run after FailReason is
        /// assigned, or the default GenericError value would be recorded.
        /// </summary>
        void SetAdditionalData(IGExternalLogicJournalID journalID, bool aib, string dbProfile)
        {
            ((IDictionary<string, object>)this.AdditionalData).Add("AIB", aib);
            ((IDictionary<string, object>)this.AdditionalData).Add("SerialID", journalID.SerialID);
            ((IDictionary<string, object>)this.AdditionalData).Add("RequestID", journalID.RequestID);
            ((IDictionary<string, object>)this.AdditionalData).Add("Module", journalID.Tag);
            ((IDictionary<string, object>)this.AdditionalData).Add("DbProfile", dbProfile);
            ((IDictionary<string, object>)this.AdditionalData).Add("FailReason", (int)this.FailReason);
        }

        #region Error Factory
        internal static class GGinisErrorFactory
        {
            internal static GAibException BadUrl(UriFormatException uriEx, string url, IGExternalLogicJournalID journalID, string dbProfile)
            {
                return new GAibException(FailReasons.BadUrl, $"Transport request to AIB failed(not valid URL): [{url}]", journalID, true, dbProfile, uriEx);
            }

            internal static GAibException StatusCodeMismatch(HttpResponseMessage httpResponse, string responseText, IGExternalLogicJournalID journalID, string dbProfile)
            {
                // Reads httpResponse.RequestMessage.RequestUri, so the response must still
                // reference its request.
                return new GAibException(FailReasons.StatusCodeMismatch, $"Transport request to AIB failed(unknown HTTP Code [{httpResponse.StatusCode}]): [{httpResponse.RequestMessage.RequestUri}] {responseText}", journalID, true, dbProfile);
            }

            internal static GAibException AibExecutionError(HttpResponseMessage httpResponse, string jsonContent, IGExternalLogicJournalID journalID, string dbProfile)
            {
                // A null body is written as the text "null", so the message always shows what AIB
                // returned.
                return new GAibException(FailReasons.AibExecutionError, $"Execution failed on AIB[{httpResponse.RequestMessage.RequestUri}], RESPONSE: [{(jsonContent ?? "null")}]", journalID, true, dbProfile);
            }

            internal static GAibException AibLicenseError(AibModuleAttribute moduleAttribute)
            {
                return new GAibException(FailReasons.NotAibLicensed, moduleAttribute);
            }

            internal static GAibException IISDown(AggregateException ex, Uri requestUri, IGExternalLogicJournalID journalID, string dbProfile)
            {
                // Keeps only the first wrapped exception of the AggregateException as the inner
                // exception; if InnerException is null, no inner exception is kept.
                return new GAibException(FailReasons.IISDown, $"Transport request to AIB failed(probably IIS down): [{requestUri}]", journalID, true, dbProfile, ex.InnerException);
            }

            internal static GAibException NetworkError(HttpRequestException ex, Uri requestUri, IGExternalLogicJournalID journalID, string dbProfile)
            {
                return new GAibException(FailReasons.NetworkError, $"Transport request to AIB failed(generic network problem): [{requestUri}]", journalID, true, dbProfile, ex);
            }

            internal static GAibException JsonNotValidResponse(JsonException ex, Uri requestUri, IGExternalLogicJournalID journalID, string dbProfile)
            {
                return new GAibException(FailReasons.JsonNotValid, $"Transport request to AIB failed(endpoint is probably not AIB): [{requestUri}]", journalID, true, dbProfile, ex);
            }

            /// <summary>
            /// Fallback for any exception the more specific factory methods do not cover, with the
            /// caught exception kept as the inner exception.
            /// </summary>
            internal static GAibException GenericError(Exception ex, Uri requestUri, IGExternalLogicJournalID journalID, string dbProfile)
            {
                return new GAibException(FailReasons.GenericError, $"Transport request to AIB failed(unknown problem): [{requestUri}]", journalID, true, dbProfile, ex);
            }
        }
        #endregion
    }
}
