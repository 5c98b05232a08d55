/*
 * Decides whether the caller of a request may use an AIB module. The context overload loads proxy
 * parameters through the current platform provider, checks the DataOperations module and logs the
 * outcome. The general overload grants access when the module allows anonymous users, or when an
 * authenticated caller matches an allowed-user entry for that module. Every other case is denied,
 * including any exception.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.Ids2.WsProxy;

public static class AibRequestAccessChecker
{
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

    public static bool IsAllowedNET48(IAibCallContext aibCallContext)
    {
        // Always checks AibModules.DataOperations, whatever module the context is bound to.
        var isAllowed = IsAllowedNET48(ProxyParamsNET48.LoadFrom(AibPlatformProvider.Current),
          AibModules.DataOperations, aibCallContext.HttpContextAdapter);
        if (isAllowed)
        {
            Logger.Info("Uživateli byl povolen přístup do AIB pro volání: AIB-ISL");
            return isAllowed;
        }

        Logger.Error("Uživateli byl zamítnut přístup do AIB pro volání: AIB-ISL");
        return isAllowed;
    }

    public static bool IsAllowedNET48(ProxyParamsNET48 proxyParams, AibModules module, IGHttpContextAdapter httpContextAdapter)
    {
        AibUser aibUser = null;
        try
        {
            // Built from the logon user name; a failure here lands in the outer catch and denies
            // access.
            aibUser = new AibUser(httpContextAdapter.GetMetadata(HttpMetadata.LogonUserName));
            // Anonymous access needs a module entry set to true and is decided before any
            // authentication check.
            if (proxyParams.AnnonymousUser.ContainsKey(module) && proxyParams.AnnonymousUser[module])
            {
                Logger.Info($"ACCESS GRANTED FOR: Service[{module}], User[{(aibUser == null ? "null" : aibUser.UserName)}], Domain[{(aibUser == null ? "null" : aibUser.UserDomain)}] ");
                return true;
            }

            try
            {
                // Unauthenticated callers skip the list and fall through to denial.
                if (httpContextAdapter.IsAuthenticated)
                {
                    foreach (var allowedUser in proxyParams.GetAllowedUsersByWS(module))
                    {
                        // An entry matches in three ways: empty domain and same name; same domain
                        // and same name; or name "*" and same domain. All comparisons ignore case,
                        // so an entry with domain CORP and name "*" admits user1 in domain corp.
                        if ((string.IsNullOrWhiteSpace(allowedUser.UserDomain) &&
                             string.Compare(aibUser.UserName, allowedUser.UserName, ignoreCase: true) == 0) ||
                            (string.Compare(allowedUser.UserDomain, aibUser.UserDomain, ignoreCase: true) == 0 &&
                              string.Compare(aibUser.UserName, allowedUser.UserName, ignoreCase: true) == 0) ||
                            (string.Compare(allowedUser.UserName, "*", ignoreCase: true) == 0 &&
                              string.Compare(aibUser.UserDomain, allowedUser.UserDomain, ignoreCase: true) == 0))
                        {
                            Logger.Info(
                              $"ACCESS GRANTED FOR: Service[{module}], User[{(aibUser == null ? "null" : aibUser.UserName)}], Domain[{(aibUser == null ? "null" : aibUser.UserDomain)}] ");
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception while matching is logged as skipped and then falls through to the
                // denial below.
                Logger.Warn($"ACCESS SKIPPED FOR: Service[{module}], User[{(aibUser == null ? "null" : aibUser.UserName)}], Domain[{(aibUser == null ? "null" : aibUser.UserDomain)}] EXCEPTION: {ex} ");
            }
        }
        catch (Exception ex)
        {
            Logger.Warn($"ACCESS DENIED FOR: Service[{module}], User[{(aibUser == null ? "null" : aibUser.UserName)}], Domain[{(aibUser == null ? "null" : aibUser.UserDomain)}] EXCEPTION: {ex} ");
        }

        Logger.Warn($"ACCESS DENIED FOR: Service[{module}], User[{(aibUser == null ? "null" : aibUser.UserName)}], Domain[{(aibUser == null ? "null" : aibUser.UserDomain)}] ");
        return false;
    }
}
