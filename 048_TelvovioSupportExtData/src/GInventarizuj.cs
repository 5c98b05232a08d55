/*
 * Moves inventory data between the application and an external inventory service over HTTP. Export
 * logs in, puts the bearer token on the HttpClient, finds the inventory whose Uid matches the
 * request or creates one, and uploads the request's properties in batches of 100. Import logs in
 * the same way and pages through property states 1000 at a time, turning enum values into their
 * JSON names. Ping checks the URL and credential settings and performs a live GET against the URL.
 * Each operation uses its own HttpClient from the factory and blocks on every async call.
 */
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.ExtData.Inventarizuj;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Telvovio.Support.ExtData
{
    public class GInventarizuj :
        GAppLogicExternal<GInventarizuj.GInventarizujConfiguration>,
        IGInventarizuj
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Filled by CreateConfig from system parameters, with an empty string when one is missing,
        /// and from a vault password secret.
        /// </summary>
        public class GInventarizujConfiguration : GAppLogicExternalConfiguration
        {
            public string InventarizujUrl;
            public string UsernameEmail;
            public IPasswordSecret Password;
        }

        protected override GInventarizujConfiguration CreateConfig(IGSystemConfiguration systemConfiguration) => new()
        {
            InventarizujUrl = systemConfiguration.GetSystemParameter("maj_invcz_url", ""),
            UsernameEmail = systemConfiguration.GetSystemParameter("maj_invcz_login", ""),
            Password = Vault.GetPasswordSecret("maj_invcz_pwd")
        };
        private IGHttpClientFactory HttpClientFactory => GServiceCatalog.Mediate<IGHttpClientFactory>();


        /// <summary>
        /// Returns a new client per operation. The bearer header added later lives only on that
        /// instance, so Export and Import each log in again.
        /// </summary>
        private HttpClient BuildHttpClient()
        {
            return HttpClientFactory.CreateHttpClient(Config.InventarizujUrl);
        }

        public GInventarizujExportResponse Export(GInventarizujExportRequest rq)
        {
            LOG.Debug("GInventarizuj Export: {url}", Config.InventarizujUrl);
            using (HttpClient httpClient = BuildHttpClient())
            {
                var client = new Client(httpClient);

                LOG.Debug("GInventarizuj login");
                Response resp;
                try
                {
                    var login = new Body()
                    {
                        User = Config.UsernameEmail,
                        Password = Config.Password.Secret,
                    };
                    // Login has to succeed before the Authorization header can be set; any failure
                    // goes to the catch below.
                    resp = client.LoginAsync(login).Result;
                }
                catch (Exception ex)
                {
                    LOG.Error(ex, $"Selhalo přihlášení do Inventarizuj.cz");
                    // .Result wraps failures in AggregateException, so the inner exception is
                    // unwrapped and becomes the cause of the GException.
                    if (ex is AggregateException agg)
                    {
                        ex = agg.InnerException;
                    }
                    string exMsg = "";
                    // Resource text 21000002 becomes the message only when the base address path
                    // lacks "/api-client/"; otherwise the message stays empty.
                    if (!httpClient.BaseAddress.LocalPath.Contains("/api-client/"))
                    {
                        exMsg = GResources.GetResourceText(21000002);
                    }
                    throw new GException(21000001, 21000001, ex, exMsg);
                }

                // Goes on DefaultRequestHeaders so the later calls sent through this HttpClient
                // carry the token. It has to follow login because it needs Api_token.
                httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + resp.Api_token);

                LOG.Debug("GInventarizuj list inventory");
                // FirstOrDefault gives null when no listed inventory has the requested Uid, and
                // that null leads to creation below.
                var invList = client.InventoryListAsync().Result.Inventories.FirstOrDefault(i => i.Uid == rq.Uid);
                if (invList == null)
                {
                    LOG.Debug("GInventarizuj create inventory");
                    // Blank bounds are replaced with a fixed wide range on the request object
                    // itself, so the created inventory always gets both dates.
                    if (rq.DatOd.IsBlank(true))
                    {
                        rq.DatOd = new DateTime(2000, 1, 1);
                    }
                    if (rq.DatDo.IsBlank(true))
                    {
                        rq.DatDo = new DateTime(2999, 12, 31);
                    }
                    // The outgoing Body4 and the returned response both pass through
                    // GDataObjectValidator.ValidateDataObject, whose message lambda joins the
                    // validation messages with commas.
                    var invCreateResp =
                        client.InventoryCreateAsync(
                            GDataObjectValidator.ValidateDataObject(new Body4()
                            {
                                Uid = rq.Uid,
                                Name = rq.Name,
                                Date_from = rq.DatOd,
                                Date_to = rq.DatDo
                            }, (validationMessages) => $"GInventarizuj create request is not valid: {string.Join(", ", validationMessages)}")
                        ).Result;
                    var invCreate = GDataObjectValidator.ValidateDataObject(invCreateResp, (validationMessages) => $"GInventarizuj create response is not valid: {string.Join(", ", validationMessages)}");
                    // Builds a local Inventories record so that the code below reads invList.Id
                    // the same way for a found or a newly created inventory.
                    invList = new Inventories()
                    {
                        Id = invCreate.InventoryId,
                        Uid = rq.Uid,
                        Name = rq.Name,
                        Date_from = rq.DatOd,
                        Date_to = rq.DatDo,
                    };
                }

                List<Properties> uploadList = new List<Properties>();

                // Properties must be non-null. For example, 250 properties produce two calls of
                // 100 inside the loop and one call of 50 after it.
                foreach (var item in rq.Properties)
                {
                    // A blank marking type yields null; text that names no PropertiesMarkingType
                    // member makes the JSON deserializer throw.
                    var markingType = EnumFromString<PropertiesMarkingType>(item.MarkingType);
                    uploadList.Add(new Properties()
                    {
                        PropertyNumber = item.PropertyNumber,
                        Name = item.Name,
                        Code = item.Code,
                        MarkingType = markingType,
                        Note = item.Note,

                        DepartmentNumber = item.DepartmentNumber,
                        BuildingNumber = item.BuildingNumber,
                        FloorNumber = item.FloorNumber,
                        RoomNumber = item.RoomNumber,
                    });

                    if (uploadList.Count >= 100)
                    {
                        LOG.Debug($"GInventarizuj add {uploadList.Count} items");
                        var addCtx = new Body8()
                        {
                            Properties = uploadList,
                        };
                        var addRes = client.AddPropertyToInventoryAsync(invList.Id, null, addCtx).Result;
                        // The same list is reused for the next batch, which works because .Result
                        // has already waited for the previous upload.
                        uploadList.Clear();
                    }
                }

                // Sends whatever is left below 100. Nothing is sent when there were no properties
                // or the count was a multiple of 100.
                if (uploadList.Count > 0)
                {
                    LOG.Debug($"GInventarizuj add {uploadList.Count} items");
                    var addCtx = new Body8()
                    {
                        Properties = uploadList,
                    };
                    var addRes = client.AddPropertyToInventoryAsync(invList.Id, null, addCtx).Result;
                }

                LOG.Info($"GInventarizuj export success.");

                // Returns the found or created inventory id, even when no property was uploaded.
                return new GInventarizujExportResponse() { InventoryId = invList.Id };

            }
        }

        public GInventarizujImportResponse Import(GInventarizujImportRequest rq)
        {
            LOG.Debug("GInventarizuj Import: {url}", Config.InventarizujUrl);
            using (HttpClient httpClient = BuildHttpClient())
            {
                var client = new Client(httpClient);

                LOG.Debug("GInventarizuj login");
                var login = new Body()
                {
                    User = Config.UsernameEmail,
                    Password = Config.Password.Secret,
                };
                var resp = client.LoginAsync(login).Result;

                httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + resp.Api_token);

                var imports = new List<GInventarizujProperty>();
                // rsp holds the same list that the loop fills, so returning it returns every
                // collected item.
                var rsp = new GInventarizujImportResponse() { Properties = imports };

                const int BatchSize = 1000;
                // Each request asks for up to 1000 states starting at offset skip. The loop ends
                // when Quantity is below 1000; otherwise skip advances by the number received, for
                // example from 0 to 1000 after a full page.
                for (int skip = 0; ;)
                {
                    LOG.Debug($"GInventarizuj get-property-state-by-inventory {skip}");
                    var invList = client.GetPropertyStateByInventoryAsync(null, rq.Uid, BatchSize, skip, FilterStateType.All).Result;
                    foreach (var inv in invList.Properties)
                    {
                        // When State or ScanSource is nullable, the nullable overload of
                        // StringFromEnum is chosen, and it returns GString.Null for null.
                        var state = StringFromEnum(inv.State);
                        var scanSource = StringFromEnum(inv.ScanSource);
                        imports.Add(new GInventarizujProperty()
                        {
                            PropertyNumber = inv.PropertyNumber,
                            Name = inv.Name,
                            Code = inv.Code,

                            DepartmentNumber = inv.DepartmentNumber,
                            BuildingNumber = inv.BuildingNumber,
                            FloorNumber = inv.FloorNumber,
                            RoomNumber = inv.RoomNumber,

                            State = state,
                            Date = inv.Date,
                            User = inv.UserUid,
                            ScanSource = scanSource,
                        });
                    }
                    if (invList.Quantity < BatchSize)
                    {
                        break;
                    }
                    skip += invList.Properties.Count;
                }

                LOG.Info($"GInventarizuj import success {imports.Count} items.");

                return rsp;
            }
        }

        /// <summary>
        /// Performs a real GET on the configured URL and returns "true" only for a success status
        /// code. Any exception is logged and gives "false".
        /// </summary>
        private string IsNetworkOK()
        {
            try
            {
                using (HttpClient httpClient = BuildHttpClient())
                {
                    LOG.Debug("Checking network: {url}", Config.InventarizujUrl);
                    using (HttpResponseMessage response = httpClient.GetAsync(Config.InventarizujUrl).Result)
                    {
                        var result = response.IsSuccessStatusCode ? "true" : "false";
                        LOG.Debug("Network: {url} check-result: {result}", Config.InventarizujUrl, result);
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "Cannot reach Inventarizuj network");
                return "false";
            }
        }

        /// <summary>
        /// The URL check fails when the URL is blank or contains "xxx.", and the login check needs
        /// a username and an existing password. Only the network check contacts the service, so
        /// Ping waits as long as that GET takes.
        /// </summary>
        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            return new GAibPingResponse(
                new GAibPingResponse.StatusItem("Inventarizuj.IsUrlOK",
                    string.IsNullOrWhiteSpace(Config.InventarizujUrl) || Config.InventarizujUrl.Contains("xxx.") ? "false" : "true"),
                new GAibPingResponse.StatusItem("Inventarizuj.IsLoginOK",
                    string.IsNullOrWhiteSpace(Config.UsernameEmail) || !Config.Password.Exists ? "false" : "true"),
                new GAibPingResponse.StatusItem("Inventarizuj.IsNetworkOK",
                    IsNetworkOK()),
                new GAibPingResponse.StatusItem("Inventarizuj.Version", "2.4.2024")
                );

        }

        /// <summary>
        /// Wraps the trimmed text in quotes so the JSON deserializer reads it as a string and maps
        /// it to an enum member; blank input returns null.
        /// </summary>
        private static E? EnumFromString<E>(GString value) where E : struct, Enum
        {
            if (value.IsBlank(true))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<E>("\"" + value.BaseValueTrimmed + "\"");
        }

        /// <summary>
        /// StringEnumConverter writes the member's JSON name as a quoted string, and Trim strips
        /// the quotes. For a member with no custom name, All becomes "All".
        /// </summary>
        private static GString StringFromEnum<E>(E value) where E : struct, Enum
        {
            return JsonConvert.SerializeObject(value, new StringEnumConverter()).Trim('"');
        }
        private static GString StringFromEnum<E>(E? value) where E : struct, Enum
        {
            if (value == null)
            {
                return GString.Null;
            }
            return JsonConvert.SerializeObject(value, new StringEnumConverter()).Trim('"');
        }
    }
    /// <summary>
    /// Id of the inventory that Export found or created.
    /// </summary>
    public class GInventarizujExportResponse : GAibMethodResponse, IGDto
    {
        public GInt32 InventoryId;
    }
    /// <summary>
    /// Uid selects the inventory. DatOd and DatDo are used only when an inventory has to be
    /// created, and Export overwrites them when they are blank.
    /// </summary>
    public class GInventarizujExportRequest : GAibMethodRequest, IGDto
    {
        public GString Uid;
        public GString Name;
        public GDateTime DatOd;
        public GDateTime DatDo;
        public System.Collections.Generic.IEnumerable<GInventarizujProperty> Properties;
    }
    /// <summary>
    /// Filled by Import with the property states read across all pages.
    /// </summary>
    public class GInventarizujImportResponse : GAibMethodResponse, IGDto
    {
        public System.Collections.Generic.IEnumerable<GInventarizujProperty> Properties;
    }
    public class GInventarizujImportRequest : GAibMethodRequest, IGDto
    {
        public GString Uid;
    }
}
