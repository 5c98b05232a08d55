/*
 * The inventory client's five calls share two helpers. Query turns the optional id, uid, paging
 * and filter arguments into a query string and leaves out every null. SendAsync joins the path to
 * the base address, sends any body as UTF-8 JSON, and either deserializes the reply into the
 * response type or throws ApiException. Nothing here attaches the API token that LoginAsync
 * returns. A request carries only the headers the HttpClient already has.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Telvovio.Support.ExtData.Inventarizuj
{
    // REST client of the inventory service (inventories of assets and the states their scans gave), in the form of a
    // generated client: JSON bodies, paths relative to the HttpClient's base address (…/api-client/); after the login
    // the caller sends the API token as a bearer. A status other than 2xx becomes an ApiException. Only the operations
    // GInventarizuj calls. The enums have no members where no caller names a value (the service's codes are not in the
    // code); FilterStateType.All is the one named.

    public partial class Client
    {
        /// <summary>
        /// Client never disposes this HttpClient; the caller owns it and its default headers.
        /// </summary>
        private readonly HttpClient _httpClient;

        public Client(HttpClient httpClient)
        {
            _httpClient = httpClient;
        }

        /// <summary>POST login: signs the user in, answers the API token.</summary>
        public Task<Response> LoginAsync(Body body)
        {
            return SendAsync<Response>(HttpMethod.Post, "login", body);
        }

        /// <summary>GET inventory-list: the inventories of the account.</summary>
        public Task<Response2> InventoryListAsync()
        {
            return SendAsync<Response2>(HttpMethod.Get, "inventory-list", null);
        }

        /// <summary>POST inventory-create: a new inventory, answers its id.</summary>
        public Task<Response3> InventoryCreateAsync(Body4 body)
        {
            return SendAsync<Response3>(HttpMethod.Post, "inventory-create", body);
        }

        /// <summary>POST add-property-to-inventory?id=|uid=: adds properties to the inventory given by id or uid.</summary>
        public Task<Response4> AddPropertyToInventoryAsync(int? id, string uid, Body8 body)
        {
            // Only id and uid reach the query here. For example, id 5 with a null uid gives
            // "add-property-to-inventory?id=5", and passing both sends both.
            return SendAsync<Response4>(HttpMethod.Post, "add-property-to-inventory" + Query(id, uid, null, null, null), body);
        }

        /// <summary>GET get-property-state-by-inventory: a page of the inventory's properties with their scan states.</summary>
        public Task<Response5> GetPropertyStateByInventoryAsync(int? id, string uid, int? limit, int? skip, FilterStateType? filterState)
        {
            // For example, id 7, limit 50, skip 100 and FilterStateType.All give
            // "?id=7&limit=50&skip=100&filter_state=All". Null arguments are dropped, and the
            // order of the pairs is fixed by the Add calls.
            return SendAsync<Response5>(HttpMethod.Get, "get-property-state-by-inventory" + Query(id, uid, limit, skip, filterState), null);
        }

        /// <summary>
        /// Returns an empty string when every argument is null, so the path is then sent without a
        /// "?".
        /// </summary>
        private static string Query(int? id, string uid, int? limit, int? skip, FilterStateType? filterState)
        {
            var query = new StringBuilder();
            // A "?" goes before the first pair and a "&" before each later one. Values are
            // formatted with the invariant culture so numbers never get locale separators.
            // Escaping stops a uid containing spaces or "&" from splitting the query.
            void Add(string name, object value)
            {
                if (value != null)
                    query.Append(query.Length == 0 ? "?" : "&").Append(name).Append('=').Append(Uri.EscapeDataString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
            }
            Add("id", id);
            Add("uid", uid);
            Add("limit", limit);
            Add("skip", skip);
            // StringEnumConverter writes the member name as a JSON string, for example "\"All\"",
            // and Trim strips the quotes to leave All. A null filter passes null, so Add skips it.
            Add("filter_state", filterState == null ? null : JsonConvert.SerializeObject(filterState, new Newtonsoft.Json.Converters.StringEnumConverter()).Trim('"'));
            return query.ToString();
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string path, object body)
        {
            // Same trailing-slash normalisation as the other client. A base address ending in
            // api-client, with or without a slash, gives ".../api-client/login".
            string baseUrl = _httpClient.BaseAddress == null ? "" : _httpClient.BaseAddress.ToString().TrimEnd('/') + "/";
            using (var request = new HttpRequestMessage(method, baseUrl + path))
            {
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = await _httpClient.SendAsync(request).ConfigureAwait(false))
                {
                    // The body is read before the status check so that ApiException can carry the
                    // service's error text.
                    string content = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new ApiException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, content);
                    // An empty body on a 2xx reply deserializes to null, which is then returned
                    // without an exception.
                    return JsonConvert.DeserializeObject<T>(content);
                }
            }
        }
    }

    public partial class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public ApiException(string message, int statusCode, string response)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }

    /// <summary>Login.</summary>
    public partial class Body
    {
        [JsonProperty("user")]
        public string User { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    /// <summary>Login's answer.</summary>
    public partial class Response
    {
        [JsonProperty("api_token")]
        public string Api_token { get; set; }
    }

    /// <summary>Inventory list.</summary>
    public partial class Response2
    {
        /// <summary>
        /// Starting as an empty list means a reply without an "inventories" key still yields a list
        /// that can be enumerated.
        /// </summary>
        [JsonProperty("inventories")]
        public List<Inventories> Inventories { get; set; } = new List<Inventories>();
    }

    public partial class Inventories
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("uid")]
        public string Uid { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// These dates are nullable, so a null or missing date reads as null instead of failing
        /// deserialization.
        /// </summary>
        [JsonProperty("date_from")]
        public DateTime? Date_from { get; set; }

        [JsonProperty("date_to")]
        public DateTime? Date_to { get; set; }
    }

    /// <summary>A new inventory.</summary>
    public partial class Body4
    {
        /// <summary>
        /// Neither SendAsync nor the JSON serializer checks the DataAnnotations attributes in these
        /// classes. A null Uid or Name is sent as JSON null.
        /// </summary>
        [JsonProperty("uid")]
        [Required]
        public string Uid { get; set; }

        [JsonProperty("name")]
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// These DateTime values are not nullable, so they are always sent. When left unset they go
        /// out as DateTime.MinValue.
        /// </summary>
        [JsonProperty("date_from")]
        public DateTime Date_from { get; set; }

        [JsonProperty("date_to")]
        public DateTime Date_to { get; set; }
    }

    /// <summary>The new inventory's id.</summary>
    public partial class Response3
    {
        [JsonProperty("inventory_id")]
        [Range(1, int.MaxValue)]
        public int InventoryId { get; set; }
    }

    /// <summary>Properties to add.</summary>
    public partial class Body8
    {
        [JsonProperty("properties")]
        public List<Properties> Properties { get; set; }
    }

    public partial class Properties
    {
        [JsonProperty("property_number")]
        public string PropertyNumber { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// A null marking type is left out of the JSON completely instead of being sent as null. A
        /// set value goes out as its member name.
        /// </summary>
        [JsonProperty("marking_type", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PropertiesMarkingType? MarkingType { get; set; }

        [JsonProperty("note")]
        public string Note { get; set; }

        [JsonProperty("department_number")]
        public string DepartmentNumber { get; set; }

        [JsonProperty("building_number")]
        public string BuildingNumber { get; set; }

        [JsonProperty("floor_number")]
        public string FloorNumber { get; set; }

        [JsonProperty("room_number")]
        public string RoomNumber { get; set; }
    }

    /// <summary>How many properties were added.</summary>
    public partial class Response4
    {
        [JsonProperty("quantity")]
        public int Quantity { get; set; }
    }

    /// <summary>A page of properties with their scan states.</summary>
    public partial class Response5
    {
        [JsonProperty("quantity")]
        public int Quantity { get; set; }

        /// <summary>
        /// Initialised like Inventories, so a missing "properties" key gives an empty page rather
        /// than null.
        /// </summary>
        [JsonProperty("properties")]
        public List<Properties2> Properties { get; set; } = new List<Properties2>();
    }

    public partial class Properties2
    {
        [JsonProperty("property_number")]
        public string PropertyNumber { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("department_number")]
        public string DepartmentNumber { get; set; }

        [JsonProperty("building_number")]
        public string BuildingNumber { get; set; }

        [JsonProperty("floor_number")]
        public string FloorNumber { get; set; }

        [JsonProperty("room_number")]
        public string RoomNumber { get; set; }

        /// <summary>
        /// A null or absent state reads as null. A state name in the reply is converted by
        /// StringEnumConverter, which throws unless the name matches a member of Properties2State.
        /// </summary>
        [JsonProperty("state")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Properties2State? State { get; set; }

        [JsonProperty("date")]
        public DateTime? Date { get; set; }

        [JsonProperty("user_uid")]
        public string UserUid { get; set; }

        [JsonProperty("scan_source")]
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Properties2ScanSource? ScanSource { get; set; }
    }

    public enum PropertiesMarkingType
    {
    }

    public enum Properties2State
    {
    }

    public enum Properties2ScanSource
    {
    }

    public enum FilterStateType
    {
        /// <summary>
        /// The member name is the text sent as filter_state, so renaming this member changes the
        /// request.
        /// </summary>
        All,
    }
}
