/*
 * Read-only OAuth profile backed by one JSON token, loaded from a stream whose root object holds a
 * Profiles array. Each interface property reads its field from the JSON on every access instead of
 * caching it. Enum-typed fields are parsed by name and unknown values throw
 * NotImplementedException, except Prompt, which falls back to Default. Secrets are not read from
 * the JSON; they are fetched from the secured vault under names built from the profile Name.
 */
using Telvovio.App.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;

namespace Telvovio.App.Server
{
    public sealed class GJsonOAuthProfile : IGOAuthProfile
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
        private readonly Newtonsoft.Json.Linq.JToken JsonObject;
        private static IGSecuredVault Vault => GComponentCatalog.Mediate<IGSecuredVault>();

        internal GJsonOAuthProfile(Newtonsoft.Json.Linq.JToken jProfile)
        {
            JsonObject = jProfile;
        }

        OAuthServiceProvider IGOAuthProfile.ServiceProvider => ConvertServiceProvider(GetValue("ServiceProvider", JsonObject));

        /// <summary>
        /// Id and Name both read the Name field.
        /// </summary>
        string IGOAuthProfile.Id => GetValue("Name", JsonObject);

        OAuthFlow IGOAuthProfile.Flow => ConvertFlow(GetValue("Flow", JsonObject));

        string IGOAuthProfile.MS_TenantId => GetValue("MS_TenantId", JsonObject);

        string IGOAuthProfile.RedirectUrl => GetValue("RedirectUrl", JsonObject);

        IPasswordSecret IGOAuthProfile.CSAS_ApiKey => Vault.GetPasswordSecret(GSecretNameBuilder.CSAS.ApiKey(Name));

        CSAS_Types IGOAuthProfile.CSAS_Type => ConvertCSASType(GetValue("CSAS_Type", JsonObject));

        OAuthPrompt IGOAuthProfile.Prompt
        {
            get
            {
                try
                {
                    string prompt = GetValue("Prompt", JsonObject);
                    // A missing Prompt gives null, which fails TryParse, so a warning is logged
                    // and Default is returned.
                    if (Enum.TryParse(prompt, out OAuthPrompt result))
                    {
                        return result;
                    }
                    Logger.Warn("Wrong prompt[{Value}] - using [Default]", prompt);
                    return OAuthPrompt.Default;
                }
                catch (Exception exc)
                {
                    Logger.Error(exc, "Wrong prompt - using [Default]");
                }
                return OAuthPrompt.Default;
            }
        }

        string IGOAuthProfile.ClientId => GetValue("ClientId", JsonObject);

        IPasswordSecret IGOAuthProfile.ClientSecret => Vault.GetPasswordSecret(GSecretNameBuilder.OAuth.ClientSecret(Name));

        public string Name => GetValue("Name", JsonObject);

        /// <summary>
        /// Each array entry contributes its Name and Value strings; a missing Attributes field
        /// yields null from the indexer, and Select then throws.
        /// </summary>
        ImmutableArray<OAuthAttribute> IGOAuthProfile.Attributes => ImmutableArray.CreateRange<OAuthAttribute>(
			JsonObject["Attributes"].Select(attr =>
			  new OAuthAttribute(attr.Value<string>("Name"), attr.Value<string>("Value"))));

        private static string GetValue(string key, Newtonsoft.Json.Linq.JToken obj)
        {
            // Returns null when the key is missing.
            return obj.Value<string>(key);
        }

        private CSAS_Types ConvertCSASType(string value)
        {
            if (Enum.TryParse(value, out CSAS_Types result))
            {
                return result;
            }
            throw new NotImplementedException("Unknown CSAS_Types type: " + value);
        }

        private OAuthServiceProvider ConvertServiceProvider(string value)
        {
            if (Enum.TryParse(value, out OAuthServiceProvider result))
            {
                return result;
            }

            throw new NotImplementedException("Unknown OAuthServiceProvider type: " + value);
        }

        private OAuthFlow ConvertFlow(string value)
        {
            if (Enum.TryParse(value, out OAuthFlow result))
            {
                return result;
            }

            throw new NotImplementedException("Unknown OAuthFlow type: " + value);
        }

        public static IEnumerable<IGOAuthProfile> LoadProfiles(Stream jsonStream)
        {
            return Profiles(new StreamReader(jsonStream));
        }

        private static IEnumerable<IGOAuthProfile> Profiles(TextReader reader)
        {
            // The JSON is read in full when this is called, while profile objects are created only
            // as the result is enumerated, and again on each enumeration.
            return Newtonsoft.Json.Linq.JObject.Load(new Newtonsoft.Json.JsonTextReader(reader))["Profiles"].Select(jt => new GJsonOAuthProfile(jt));
        }
    }
}
