/*
 * Handles bulk signing messages after a version check against the Version attribute on
 * GSignerManager.SignFile. An "init" request records a batch's list of config IDs. A "sign"
 * request signs one file through GSignerManager.SignFile and, after a successful signature,
 * removes the message ID from its batch's list. The batch lists live in this instance, so init and
 * sign calls for one batch must reach the same manager object, and init must come first for the
 * removal to happen.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Telvovio.Calletix.NativeClient
{
    /// <inheritdoc />
    /// <summary>
    /// Class for processing signing requests
    /// </summary>
    public class GBulkSignerManager : GBaseManager
    {
        /// <summary>
        /// Maps a batch id to the config IDs still pending; a repeated init with the same id
        /// replaces the earlier list.
        /// </summary>
        private Dictionary<string, List<string>> chunks;

        public GBulkSignerManager() : base()
        {
            chunks = new Dictionary<string, List<string>>();
        }

        /// <inheritdoc />
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                {
                    _logger = new GNativeClientLogger("BulkSigner", true);
                }
                return _logger;
            }
        }

        /// <param name="l_oCustomSignConfig">parameters for init signing process</param>
        [Version("1.0")]
        public static ResultDto InitSign(GCustomSignCreateConfig l_oCustomSignConfig, GNativeClientLogger logger = null, string msgID = "")
        {
            var result = new ResultDto();
            return result;
        }


        /// <inheritdoc />
        public override ResultDto ProcessMessage(GMessage message)
        {
            ResultDto result = new ResultDto();
            try
            {
                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Begin signing ... ", Logger);
                // The request is always checked as "signFile", whatever the message asks for.
                VersionStateDto versionState = this.CheckVersion(message.version, "signFile");

                // A version-check message only reports the state as JSON of the form {"OK": state}
                // and does no signing.
                if (message.versionCheck)
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Version OK ... ", Logger);
                    result.HasError = false;
                    result.Response = JsonConvert.SerializeObject(
                        new Dictionary<string, VersionStateDto>() { { "OK", versionState } }
                    );
                    result.VersionState = versionState.state.ToString();
                    return result;
                }

                // oldWebApp, canUpdate and actualVersion all go on to processing; only these two
                // states stop here.
                if (versionState.state == VersionStateEnum.updateNeeded || versionState.state == VersionStateEnum.unknownState)
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Need update ... ", Logger);
                    result.HasError = true;
                    result.Response = "Need update";
                    result.VersionState = versionState.state.ToString();
                    return result;
                }

                var config = message.GetData("config");
                var req = message.GetData("req");
                // A blank config or the literal "{}" counts as missing and falls through to the
                // "Bad config." branch.
                if (req == "init" && !String.IsNullOrWhiteSpace(config) && config != "{}")
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: init ", Logger);
                    var chunk = JsonConvert.DeserializeObject<InitChunkDto>(config);
                    chunks[chunk.id] = chunk.configIDs;
                    result.HasError = false;
                    result.Response = JsonConvert.SerializeObject(new ResultMessageDto("OK", "OK"));
                }
                else if (req == "sign" && !String.IsNullOrWhiteSpace(config) && config != "{}")
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Signing ", Logger);
                    var configParams = JsonConvert.DeserializeObject<GCustomSignCreateConfig>(config);
                    // The signer's ResultDto replaces the one built here; only its VersionState is
                    // set afterwards.
                    result = GSignerManager.SignFile(configParams);
                    var bulkID = message.GetData("bulkID");
                    if (!result.HasError && !String.IsNullOrWhiteSpace(bulkID) && chunks.TryGetValue(bulkID, out var pendingIDs))
                    {
                        // A bulkID that was never initialised is skipped; the file was already
                        // signed at this point.
                        pendingIDs.Remove(message.msgID);
                    }
                }
                else
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Bad config ... ", Logger);
                    result.HasError = true;
                    result.Response = "Bad config.";
                }

                result.VersionState = versionState.state.ToString();
            }
            catch (Exception ex)
            {
                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Exception ... ", Logger);
                result.HasError = true;
                // The exception text is round-tripped through UTF-8, and the version state is
                // reported as unknown even if the check passed.
                result.Response = "Sign error: " + getUTF8String(ex.Message);
                result.VersionState = unknownVersionState;
            }
            return result;
        }

        /// <inheritdoc />
        public override VersionStateDto CheckVersion(string version, string request)
        {
            var state = new VersionStateDto
            {
                webVersion = version,
                state = VersionStateEnum.unknownState,
                extensionVersion = "?"
            };

            // Any request other than "signFile" leaves the state at unknownState with extension
            // version "?".
            string method = null;
            if (request == "signFile")
            {
                method = "SignFile";
            }

            if (method != null)
            {
                // Reads the Version attribute from the public SignFile overload taking
                // (GCustomSignCreateConfig, GNativeClientLogger, string). If the method or the
                // attribute is missing, "-1" is used, which against a caller version such as "1.0"
                // gives updateNeeded.
                string extensionVersion = typeof(GSignerManager).GetRuntimeMethod(method, new[] { typeof(GCustomSignCreateConfig), typeof(GNativeClientLogger), typeof(string) })?.GetCustomAttribute<VersionAttribute>()?.Version ?? "-1";
                state.extensionVersion = extensionVersion;
                state.state = this.CompareVersions(extensionVersion, version);                
            }

            return state;
        }
    }
}
