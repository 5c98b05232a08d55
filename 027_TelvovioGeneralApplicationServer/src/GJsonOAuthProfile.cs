/*
 * Builds OAuth profiles from a JSON document whose Profiles array holds one object per profile.
 * Each entry's Name, Flow, MS_TenantId, ClientId, ClientSecret and RedirectUrl are copied into a
 * GOAuthProfilDto, which the base class reads through ProfilDto.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using System.Security;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    public sealed class GJsonOAuthProfile : GAbstractOAuthProfile
    {
        /// <summary>
        /// Value&lt;String&gt; yields null for a missing key before the GString cast.
        /// </summary>
        static GString GetValue(String key, JToken obj) => (GString)obj.Value<String>(key);

        readonly GOAuthProfilDto profilDto;

        OAuthFlow ConvertFlow(String flow)
        {
            switch (flow)
            {
                case "ClientCredentials": return OAuthFlow.ClientCredentials;
                case "Device": return OAuthFlow.DeviceFlow;
                case "Default": return OAuthFlow.Default;
                // Flow names must match exactly; any other value stops construction with
                // NotImplementedException.
                default: throw new NotImplementedException("Unknown JSON flow type: " + flow);
            }
        }

        internal GJsonOAuthProfile(JToken jProfile) : base((String)GetValue("Name", jProfile))
        {
            this.profilDto = new GOAuthProfilDto
            {
                ixs_oap = GetValue("Name", jProfile),
                nazev = GetValue("Name", jProfile),
                typ_aut_oauth = ConvertFlow((String)GetValue("Flow", jProfile)),
                tenant_id = GetValue("MS_TenantId", jProfile),
                clie_id = GetValue("ClientId", jProfile),
                cl_sec = GetValue("ClientSecret", jProfile),
                o365_url = GetValue("RedirectUrl", jProfile)
            };
        }

        protected override GOAuthProfilDto ProfilDto
        {
            [SecurityCritical]
            get { return profilDto; }
        }


        public static IEnumerable<IGOAuthProfile> LoadProfiles(String fileName)
        {
            // The JSON is fully loaded before the file closes, but Select is lazy, so profile
            // objects are created only when the result is enumerated.
            using (var fileStream = File.OpenRead(fileName))
                return Profiles(new StreamReader(fileStream));
        }

        public static IEnumerable<IGOAuthProfile> ParseJsonProfiles(String json)
        {
            return Profiles(new StringReader(json));
        }

        static IEnumerable<IGOAuthProfile> Profiles(TextReader reader)
        {
            return JObject.Load(new JsonTextReader(reader))["Profiles"].Select(jt => new GJsonOAuthProfile(jt));
        }
    }
}
