/*
 * Reads login-permission and application title settings, preferring global database parameters and
 * falling back to configuration parameters when the database value is unavailable, unreadable or
 * empty. The database reads are wrapped so that their exceptions are logged and not rethrown.
 * Title and subtitle come from the database only for applications whose phase matches a fixed
 * code.
 */
using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    public static class GLoginUtilsStatic
    {
        public static PublicUserLoginRegistrationTypeEnum GetRegisterationType(IGPublicUserInfo userInfo)
        {
            // Delegates to the same-named method of the interface-layer GLoginUtilsStatic.
            return ApplicationInterface.GLoginUtilsStatic.GetRegisterationType(userInfo);
        }

        public static GPovoleniPraceSInternimUzivatelem GetPovoleniPraceSInternimUzivatelem(IGConfiguration configuration)
        {
            if (configuration == null)
                throw new GArgumentNullException(32160003, nameof(configuration));

            Log.Debug("GLoginUtilsStatic:GetPovoleniPraceSInternimUzivatelem - Start");

            try
            {
                // A database value that parses as the enum is returned at once and the
                // configuration flags are ignored; a value that does not parse falls through to
                // the flags without logging.
                if (Enum.TryParse(configuration.GetGlobalDatabaseParameter("rap_app_vl_udaj"), out GPovoleniPraceSInternimUzivatelem paramValue))
                {
                    Log.Debug("GLoginUtilsStatic:GetPovoleniPraceSInternimUzivatelem - DB Param. {paramValue}", paramValue);
                    return paramValue;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "GLoginUtilsStatic:GetPovoleniPraceSInternimUzivatelem - Cannot read global parameter rap_app_vl_udaj.");
                // ignore unavailable database params (depending on the app faze).
            }

            // Fallback from the two flags, each read with true as the second argument: internal
            // login off gives Zakazano; internal login on and register off gives PouzePrihlaseni;
            // both on gives RegistraceAPrihlaseni. The register flag is read only when internal
            // login is allowed.
            GPovoleniPraceSInternimUzivatelem result = GPovoleniPraceSInternimUzivatelem.Zakazano;

            if (configuration.GetParameter("Public-login-allow-internal-login", true))
            {
                Log.Debug("GLoginUtilsStatic:GetPovoleniPraceSInternimUzivatelem - Public-login-allow-internal-login");
                result = GPovoleniPraceSInternimUzivatelem.PouzePrihlaseni;

                if (configuration.GetParameter("Public-login-allow-register", true))
                {
                    Log.Debug("GLoginUtilsStatic:GetPovoleniPraceSInternimUzivatelem - Public-login-allow-register");
                    result = GPovoleniPraceSInternimUzivatelem.RegistraceAPrihlaseni;
                }
            }

            Log.Debug("GLoginUtilsStatic:GetPovoleniPraceSInternimUzivatelem - End");
            return result;
        }

        public static bool IsPublicUserRegistrationAllowed(IGConfiguration configuration)
        {
            // True only for RegistraceAPrihlaseni, whether that value came from the database or
            // from both configuration flags.
            return GetPovoleniPraceSInternimUzivatelem(configuration) == GPovoleniPraceSInternimUzivatelem.RegistraceAPrihlaseni;
        }

        public static string GetApplicationTitle(IGConfiguration configuration, IGApplicationInfo applicationInfo)
        {
            if (configuration == null)
                throw new GArgumentNullException(32160004, nameof(configuration));

            string strResult = null;

            // Non-RAP applications skip the database and go straight to the configuration
            // parameter.
            if (IsRap(applicationInfo))
            {
                try
                {
                    strResult = configuration.GetGlobalDatabaseParameter("rap_app_title");
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "GLoginUtilsStatic:GetApplicationTitle - Cannot read global parameter rap_app_title.");
                    // ignore (depending app faze)
                }
            }

            // A null, empty or whitespace-only database title all lead to the configuration value,
            // which is then returned as is.
            if (string.IsNullOrWhiteSpace(strResult))
                strResult = configuration.GetParameter("Application-title");

            return strResult;
        }

        public static string GetApplicationSubTitle(IGConfiguration configuration, IGApplicationInfo applicationInfo)
        {
            if (configuration == null)
                throw new GArgumentNullException(32160005, nameof(configuration));

            string strResult = null;

            if (IsRap(applicationInfo))
            {
                try
                {
                    strResult = configuration.GetGlobalDatabaseParameter("rap_app_subtit");
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "GLoginUtilsStatic:GetApplicationSubTitle - Cannot read global parameter rap_app_subtit.");
                    // ignore (depending app faze)
                }
            }

            // Same fallback as the title: a blank database subtitle is replaced by the
            // configuration value.
            if (string.IsNullOrWhiteSpace(strResult))
                strResult = configuration.GetParameter("Application-subtitle");

            return strResult;
        }

        public static bool IsRap(IGApplicationInfo applicationInfo)
        {
            // A null applicationInfo gives a null phase and therefore false.
            return IsRap(applicationInfo?.Faze);
        }

        public static bool IsRap(string faze)
        {
            // The comparison is exact and case-sensitive, so only that one phase string counts as
            // RAP.
            return !string.IsNullOrWhiteSpace(faze) && faze == "GWARAP05";
        }


        /// <summary>
        /// Shared by all methods of the class for their debug and error messages.
        /// </summary>
        private static readonly IGLogger Log = GLogManager.CurrentClassLogger();
    }
}
