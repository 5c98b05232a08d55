/*
 * Answers the getVersion request with the major.minor part of the running assembly's version,
 * behind the same version gate as GOutlookManager. ProcessMessage accepts only getVersion.
 * CheckVersion reads the Version attribute on GetVersion and compares it with the caller's
 * version, and GetVersion runs only when that state is neither unknownState nor updateNeeded.
 */
using Newtonsoft.Json;
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Telvovio.Calletix.NativeClient
{
    public class GSettingsManager : GBaseManager
    {
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                    _logger = new GNativeClientLogger("Settings", true);
                return _logger;
            }
        }
        #region nativni metody        

        private static Regex l_oRegEx = new Regex(@"^([0-9]+\.[0-9]+).*");

        /// <summary>
        /// CheckVersion finds this attribute by reflection, so it must stay on a public,
        /// parameterless method with this name.
        /// </summary>
        [Version("1.0")]
        public static ResultDto GetVersion()
        {
            ResultDto rtnVal = new ResultDto();


            Assembly asm = Assembly.GetExecutingAssembly();
            Match match = l_oRegEx.Match(asm.GetName().Version.ToString());

            if (match.Success)
            {
                rtnVal.HasError = false;
                var result = new ResultMessageDto("OK", match.Groups[1].Value);
                rtnVal.Response = result.ToJson();
            }
            else
            {
                // On a failed match, the raw version string is appended to the error text.
                rtnVal.HasError = true;
                rtnVal.Response = "Chyba při parsovaní verze programu. " + asm.GetName().Version.ToString();
            }
            return rtnVal;
        }


        #endregion

        public override ResultDto ProcessMessage(GMessage message)
        {
            ResultDto result = new ResultDto();
            try
            {
                string request = message.GetData("req");

                // Other requests are rejected before any version check, so they carry
                // unknownVersionState rather than a computed state.
                if (!string.IsNullOrWhiteSpace(request) && request == "getVersion")
                {
                    VersionStateDto versionState = CheckVersion(message.version, request);
                    #region version Check
                    // Probe mode returns the version state without reading the assembly version.
                    if(message.versionCheck)
                    {
                        result.HasError = false;
                        result.Response = JsonConvert.SerializeObject(new { message = "OK", versionState });
                        result.VersionState = versionState.state.ToString();
                        return result;
                    }
                    // Same gate as GOutlookManager, written as its inverse: only a state other
                    // than unknownState and updateNeeded reaches GetVersion.
                    if (versionState.state != VersionStateEnum.unknownState && versionState.state != VersionStateEnum.updateNeeded)
                    {
                        result = GetVersion();
                    }
                    else
                    {
                        result.HasError = true;
                        result.Response = "Need update";
                    }
                    #endregion version check
                    result.VersionState = versionState.state.ToString();
                }
                else
                {
                    result.HasError = true;
                    result.Response = "Bad request.";
                    result.VersionState = unknownVersionState;
                }
            }
            catch (Exception ex)
            {
                // The existing result object is kept on exceptions, but it is marked with
                // unknownVersionState.
                result.HasError = true;
                result.Response = "Settings error: "+ ex.Message;
                result.VersionState = unknownVersionState;
            }
            return result;
        }

        
        public override VersionStateDto CheckVersion(string version, string request)
        {
            var methodName = default(string);
            var versionState = new VersionStateDto()
            {
                webVersion = version,
                state = VersionStateEnum.unknownState,
                extensionVersion = "?"
            };

            if (request == "getVersion")
            {
                methodName = nameof(GetVersion);
            }

            if (methodName != null)
            {
                // new Type[0] selects the parameterless overload. A renamed or reshaped GetVersion
                // makes the lookup null, and the version becomes "-1".
                var methodInfo = typeof(GSettingsManager).GetRuntimeMethod(methodName, new Type[0]);
                var extensionVersion = methodInfo?.GetCustomAttribute<VersionAttribute>()?.Version;
                if (extensionVersion == null)
                    extensionVersion = "-1";

                versionState.extensionVersion = extensionVersion;
                versionState.state = CompareVersions(extensionVersion, version);
            }

            return versionState;
        }
    }
}
