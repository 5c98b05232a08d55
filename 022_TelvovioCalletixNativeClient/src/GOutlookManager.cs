/*
 * Handles mail requests that arrive as messages. ProcessMessage reads the request name and its
 * JSON arguments, checks the caller's version against a Version attribute on the matching helper
 * method, and only then dispatches to a private handler. Each handler calls GOutlookHelper and
 * fills the ResultDto passed by ref: Response holds a JSON OK message on success or the helper's
 * text on failure. ProcessMessage then strips internal detail from error text, logs it, and stamps
 * the version state on the result.
 */
using Telvovio.Calletix.NativeClient;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;

namespace Telvovio.Calletix.NativeClient
{
    public class GOutlookManager : GBaseManager
    {
        /// <summary>
        /// Created on first access and reused while _logger stays set, so the calls below log
        /// through one Outlook logger.
        /// </summary>
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                    _logger = new GNativeClientLogger("Outlook", true);
                return _logger;
            }
        }

        public override ResultDto ProcessMessage(GMessage message)
        {
            var result = new ResultDto();

            try
            {
                string request = message.GetData("req");
                string args = message.GetData("args");
                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Starting outlook operation...", Logger);

                // The version check runs before the request name is validated. For a name
                // CheckVersion does not know, the state stays unknownState, so that request ends
                // at the Need update branch below.
                VersionStateDto versionState = CheckVersion(message.version, request);
                #region version check
                // Version probe: it answers OK with the full version state, whatever that state
                // is, and no mail operation runs.
                if(message.versionCheck)
                {
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Version OK", Logger);
                    result.HasError = false;
                    result.Response = JsonConvert.SerializeObject(new { message = "OK", versionState });
                    result.VersionState = versionState.state.ToString();
                    return result;
                }

                // An outdated or unmatched helper version stops the request here, before any
                // helper call.
                if (versionState.state == VersionStateEnum.updateNeeded || versionState.state == VersionStateEnum.unknownState)
                {
                    result.HasError = true;
                    result.Response = "Need update";
                    result.VersionState = versionState.state.ToString();
                    GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Need update", Logger);
                    return result;
                }
                #endregion version check

                
                switch (request)
                {
                    case "getMailAddress":
                    case "getMailsInfo":
                    case "getMail":
                    case "saveAllAttachments":
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Get mail response...", Logger);
                        GetMailResponse(request, args, ref result);
                        if (result.HasError)
                        {
                            // Error text may join a caller-facing part and internal detail with
                            // the marker. For example, "Not found[internalExc]COM failure" returns
                            // "Not found" and logs "COM failure". Without the marker the whole
                            // text is kept and "none" is logged.
                            var resultArr = result.Response.Split(new[] { "[internalExc]" }, StringSplitOptions.RemoveEmptyEntries);
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: NOK.. error: {result.Response}", Logger);
                            result.Response = resultArr[0];
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: NOK.. error: {(resultArr.Length > 1 ? resultArr[1] : "none")}", Logger);
                        }
                        else
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: OK...", Logger);
                        break;
                    case "getMailFolders":
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Get mail folders...", Logger);
                        // GetFolders has no try/catch of its own, so a helper exception falls
                        // through to the outer catch below.
                        GetFolders(ref result);
                        if (result.HasError)
                        {
                            var resultArr = result.Response.Split(new[] { "[internalExc]" }, StringSplitOptions.RemoveEmptyEntries);
                            result.Response = resultArr[0];
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: NOK.. error: {(resultArr.Length > 1 ? resultArr[1] : "none")}", Logger);
                        }
                        else
                            GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: OK...", Logger);
                        break;
                    case "sendMail":
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Send email...", Logger);
                        // Unlike the branches above, sendMail error text is passed through whole
                        // and is not split on the marker.
                        SendMail(args, ref result);
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Email sent...", Logger);
                        break;
                    default:
                        GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Bad request...", Logger);
                        result.HasError = true;
                        result.Response = "Bad request.";
                        break;
                }
                result.VersionState = versionState.state.ToString();
                return result;
            }
            catch (Exception ex)
            {
                // Any exception escaping the handlers lands here. A fresh result is returned, so
                // the partly filled one is dropped and the version state becomes
                // unknownVersionState.
                GNativeClientLogger.doLog($"MSGID:{message.msgID} LOG: Exception", Logger);
                return new ResultDto()
                {
                    HasError = true,
                    Response = $"OutlookManager error: {ex.Message}",
                    VersionState = unknownVersionState
                };
            }

        }

        /// <summary>
        /// Deserializes args into a TransferMailDto and turns the helper's success flag into
        /// HasError. On success the helper's message is wrapped as a JSON OK message; on failure it
        /// is returned raw. Deserialization or helper exceptions become an error result instead of
        /// propagating.
        /// </summary>
        private void SendMail(string args, ref ResultDto result)
        {
            try
            {
                TransferMailDto mailItem = JsonConvert.DeserializeObject<TransferMailDto>(args);
                string message;
                result.HasError = !GOutlookHelper.SendMail(mailItem, out message);
                result.Response = result.HasError ? message : new ResultMessageDto("OK", message).ToJson();
                return;
            }
            catch (Exception ex)
            {
                result.HasError = true;
                result.Response = ex.Message;
            }
        }

        /// <summary>
        /// All four mail requests share one MailItemDto argument shape, and getMailAddress uses
        /// only its Index. The req values here must stay in step with ProcessMessage and
        /// CheckVersion: a name routed here but missing below leaves result false, so the request
        /// reports an error.
        /// </summary>
        private void GetMailResponse(string req, string args, ref ResultDto resultDto)
        {
            try
            {
                MailItemDto mailItem = JsonConvert.DeserializeObject<MailItemDto>(args);
                bool result = false;
                string message = "";
                switch (req)
                {
                    case "getMailsInfo": 
                        result = GOutlookHelper.GetMailsInfo(mailItem, out message); 
                        break;
                    case "getMail": 
                        result = GOutlookHelper.GetMail(mailItem, out message); 
                        break;
                    case "getMailAddress":
                        result = GOutlookHelper.GetAddress(mailItem.Index, out message);
                        break;
                    case "saveAllAttachments":
                        result = GOutlookHelper.SaveAllAttachments(mailItem, out message);
                        break;
                }
                resultDto.HasError = !result;
                resultDto.Response = result ? new ResultMessageDto("OK", message).ToJson() : message;
                return;
            }
            catch (Exception ex)
            {
                resultDto.HasError = true;
                resultDto.Response = ex.Message;
            }
        }

        /// <summary>
        /// Shapes the result the same way as the other handlers, with rtnVal holding either the
        /// folder data or the error text.
        /// </summary>
        private void GetFolders(ref ResultDto resultDto)
        {
            string rtnVal;
            if (GOutlookHelper.GetFolders(out rtnVal))
            {
                ResultMessageDto result = new ResultMessageDto("OK", rtnVal);
                resultDto.Response = result.ToJson();
                resultDto.HasError = false;
            }
            else
            {
                resultDto.HasError = true;
                resultDto.Response = rtnVal;
            }
        }

        /// <summary>
        /// Finds the public GOutlookHelper method that serves the request, by name and exact
        /// parameter list, and compares the version in its Version attribute with the caller's
        /// version. paramTypes must match the helper signature, with out parameters written as
        /// by-ref string; a mismatch makes the lookup return null.
        /// </summary>
        public override VersionStateDto CheckVersion(string version, string request)
        {
            var methodName = default(string);
            // Default signature (MailItemDto, out string), kept for getMailsInfo, getMail and
            // saveAllAttachments; the other cases replace it.
            Type[] paramTypes = new Type[] { typeof(MailItemDto), typeof(string).MakeByRefType() };

            // These starting values are returned unchanged when the request is not recognised:
            // unknownState, with extension version "?".
            var versionState = new VersionStateDto()
            {
                webVersion = version,
                state = VersionStateEnum.unknownState,
                extensionVersion = "?"
            };
            switch (request)
            {
                case "getMailAddress":
                    methodName = nameof(GOutlookHelper.GetAddress);
                    paramTypes = new Type[] {typeof(int), typeof(string).MakeByRefType() };
                    break;
                case "getMailsInfo":
                    methodName = nameof(GOutlookHelper.GetMailsInfo);
                    break;
                case "getMail":
                    methodName = nameof(GOutlookHelper.GetMail);
                    break;
                case "saveAllAttachments":
                    methodName = nameof(GOutlookHelper.SaveAllAttachments);
                    break;
                case "getMailFolders":
                    methodName = nameof(GOutlookHelper.GetFolders);
                    paramTypes = new Type[] { typeof(string).MakeByRefType() };
                    break;
                case "sendMail":
                    paramTypes = new Type[] { typeof(TransferMailDto), typeof(string).MakeByRefType() };
                    methodName = nameof(GOutlookHelper.SendMail);
                    break;

            }
            if (methodName != null)
            {
                
                var methodInfo = typeof(GOutlookHelper).GetRuntimeMethod(methodName, paramTypes);
                var extensionVersion = methodInfo?.GetCustomAttribute<VersionAttribute>()?.Version;
                // A missing method and a missing attribute both give "-1" as the extension version
                // passed to CompareVersions.
                if (extensionVersion == null)
                    extensionVersion = "-1";

                versionState.extensionVersion = extensionVersion;
                versionState.state = CompareVersions(extensionVersion, version);
            }
            return versionState;
        }
    }
}
