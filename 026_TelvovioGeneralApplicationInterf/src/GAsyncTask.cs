/*
 * Data transfer objects for asynchronous tasks. A client sends a GAsyncRequestDto naming the task
 * class and its custom payload. GAsyncResponseDto extends it with state, progress, result, error
 * and version data, and GAsyncAppServerTaskDto pairs such a response with the caller's serialized
 * context held in GAsyncContextInitDto. Most properties carry explicit camelCase JSON names, so
 * renaming a C# property leaves the wire format unchanged, while changing a JsonProperty name
 * changes it.
 */
using System;
using Telvovio.General;
using System.Security;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface {
    /// <summary>
    /// App-server record of one running task. It combines the user-facing response in TaskInfo with
    /// the serialized caller context, the function name and synchronization fields used to track
    /// where and when the task last reported.
    /// </summary>
    [Serializable]
    public class GAsyncAppServerTaskDto : IGDto {

        #region "ctors"

        public GAsyncAppServerTaskDto() {
        }

        /// <summary>
        /// Copies only Id, ClassName, CustomDto and RelationId from the request into a new
        /// TaskInfo. TaskType and ClearOnFinish are not carried over, and ContextInit and IxsFun
        /// stay null.
        /// </summary>
        public GAsyncAppServerTaskDto(GAsyncRequestDto req) {
            this.TaskInfo = new GAsyncResponseDto() {
                Id = req.Id,
                ClassName = req.ClassName,
                CustomDto = req.CustomDto,
                RelationId = req.RelationId
            };
        }

        /// <summary>
        /// Chains to the request-only constructor first, so TaskInfo exists before the context is
        /// added. sessionInfo, appInfo, loginInfo and ticket are all dereferenced, so none of them
        /// may be null.
        /// </summary>
        [SecuritySafeCritical]
        public GAsyncAppServerTaskDto(IGSessionInfo sessionInfo, IGApplicationInfo appInfo, IGLoginInfo loginInfo, IGTicket ticket, GAsyncRequestDto req) : this(req) {

            this.ContextInit = new GAsyncContextInitDto(appInfo, loginInfo, ticket);
            this.IxsFun = sessionInfo.IxsFun;
        }


        #endregion


        /// <summary>
        /// Kompletní název funkce s přístupem k asynchronním úlohám
        /// </summary>
        public GString IxsFun { get; set; }
        /// <summary>
        /// Výchozí informace pro CallContext akceptovatelné serializací
        /// </summary>
        public GAsyncContextInitDto ContextInit { get; set; }

        /// <summary>
        /// Unikátní identifikátor task v rámci app serveru
        /// </summary>
        public string AppServerTaskId { get; set; }

        /// <summary>
        /// Popisná informace pro uživatele
        /// </summary>
        public GAsyncResponseDto TaskInfo { get; set; }

        public bool CancelRequested { get; set; }

        /// <summary>
        /// Čas poslední synchronizace se ZapTransServerem
        /// Slouží pro mazání osiřelých záznamů, kdy pro některé chybné stavy, se nestačí stát hlášek o uzavřená spojení nebo jiné chyby
        /// </summary>
        public GDateTime LastUpdated { get; set; }

        /// <summary>
        /// Identifikátor nodu kde úloha běží
        /// </summary>
        public string RunningOn { get; set; }

        /// <summary>
        /// Číslo ze systémové úlohy kde je synchronizována stav úloh
        /// </summary>
        public GInt16 Aktivita { get; set; }
		

    }



    /// <summary>
    /// Holds the caller's application, login and ticket information as JSON strings rather than as
    /// the interface objects, so the whole DTO survives plain serialization and can be passed
    /// through GAsyncCrypto.Encrypt.
    /// </summary>
    [Serializable]
    public class GAsyncContextInitDto : IGDto {

        public GAsyncContextInitDto() {
        }

        /// <summary>
        /// Each info object is turned into XML with ToXml and then into JSON text by Newtonsoft's
        /// SerializeXmlNode, so ToXml must yield an XmlNode. InstanceId is not set here and stays
        /// null until assigned.
        /// </summary>
        [SecuritySafeCritical]
        public GAsyncContextInitDto(IGApplicationInfo appInfo, IGLoginInfo loginInfo, IGTicket ticket) {
            this.ApplicationInfo = Newtonsoft.Json.JsonConvert.SerializeXmlNode(appInfo.ToXml());
            this.LoginInfo = Newtonsoft.Json.JsonConvert.SerializeXmlNode(loginInfo.ToXml());
            this.Ticket = Newtonsoft.Json.JsonConvert.SerializeXmlNode(ticket.ToXml());
        }

        public string ApplicationInfo { get; set; }
        public string LoginInfo { get; set; }
        public string Ticket { get; set; }

        public string InstanceId { get; set; }
    }


    /// <summary>
    /// Filter key for a task entry. IEquatable is implemented through the typed Equals only.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Id={Id}, Version={Version}, IsPersistent={IsPersistent}")]
    public class GAsyncFilterDto : IGDtoWithCompositeKey, IEquatable<GAsyncFilterDto> {

        [JsonProperty(PropertyName = "id")]
        public GString Id { get; set; }

        /// <summary>
        /// Optimistic locking version number of the For persistent DTOs only
        /// </summary>
        [JsonProperty(PropertyName = "version")]
        public GInt32 Version { get; set; }

        [JsonProperty(PropertyName = "isPersistent")]
        public bool IsPersistent { get; set; }

        [JsonProperty(PropertyName = "state")]
        public GAsyncState State { get; set; }

        /// <summary>
        /// Two filters are equal when their Ids compare equal through string.Compare and Version
        /// and IsPersistent match. State is ignored. other is read directly, so it must not be
        /// null.
        /// </summary>
        public bool Equals(GAsyncFilterDto other) {
            return string.Compare(Id, other.Id) == 0 && Version == other.Version && IsPersistent == other.IsPersistent;
        }
    }


    /// <summary>
    /// Progress report sent to clients. Total is nullable: with Current 25 and Total 200 a client
    /// can show 12.5 %, while a null Total leaves only the raw counter and Text.
    /// </summary>
    [Serializable]
    [SecuritySafeCritical]
    public class GAsyncProgressDto : IGDto {

        /// <summary>
        /// Current progress value
        /// </summary>
        [JsonProperty(PropertyName = "current")]
        [GTypeScript(AllowNull = false, AllowUndefined = false)]
        public int Current { get; set; }

        /// <summary>
        /// Total value - if defined, client should be able to display percental progress
        /// </summary>
        [JsonProperty(PropertyName = "total")]
        [GTypeScript(AllowNull = false)]
        public int? Total { get; set; }

        /// <summary>
        /// Short message application can display to user
        /// </summary>
        [JsonProperty(PropertyName = "text")]
        [GTypeScript(AllowNull = false)]
        public String Text { get; set; }

        [JsonProperty(PropertyName = "isCancellable")]
        [GTypeScript(AllowNull = false)]
        public bool IsCancellable { get; set; }
    }

    /// <summary>
    /// Carries only a last-sync timestamp. It has no JsonProperty attribute, so it serializes under
    /// its C# name.
    /// </summary>
    public class GAsyncTaskSyncDto : IGDto {
        public DateTime LastSync { get; set; }
    }


    /// <summary>
    /// Request to start a task. The constructors chain so that the class-name-only form leaves
    /// CustomDto null, and the Type form stores the type's FullName, e.g. "MyNs.MyTask" for
    /// typeof(MyNs.MyTask).
    /// </summary>
    [Serializable]
    public class GAsyncRequestDto : IGDto {

        public GAsyncRequestDto() {
        }

        public GAsyncRequestDto(String className) : this(className, null) { }
        public GAsyncRequestDto(Type asyncTaskType, Object customDto) : this(asyncTaskType.FullName, customDto) { }
        /// <summary>
        /// Both values are stored as given. A null name is not rejected here.
        /// </summary>
        public GAsyncRequestDto(String asyncTaskType, Object customDto) {
            this.ClassName = asyncTaskType;
            this.CustomDto = customDto;
        }

        /// <summary>
        /// Class name of the task
        /// </summary>
        [JsonProperty(PropertyName = "className")]
        public GString ClassName { get; set; }

        [JsonProperty(PropertyName = "taskType")]
        public GAsyncTaskType TaskType { get; set; }

        /// <summary>
        /// Task instance ID, autogenerate when not passed
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public GString Id { get; set; }

        /// <summary>
        /// Identifier of the original task which was repeated by this task
        /// </summary>
        [JsonProperty("relationId")]
        public GString RelationId { get; set; }

        /// <summary>
        /// Declared as Object, so with default Newtonsoft settings a JSON round trip gives back a
        /// generic JSON object instead of the original payload type.
        /// </summary>
        [JsonProperty(PropertyName = "customDto")]
        public Object CustomDto { get; set; }

        /// <summary>
        /// Indicates that task info should be thrown away sortly after process finishes, disables repeating also, so
        /// it can for example help for synchronous tasks, synchronous service
        /// </summary>
        [JsonProperty(PropertyName = "clearOnFinish")]
        public bool ClearOnFinish { get; set; }

    }


    /// <summary>
    /// Task status returned to clients. It inherits the request fields and adds state, progress,
    /// result, error, versioning and display data.
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("Id={Id},ClassName={ClassName},State={State},Version={Version}")]
    public class GAsyncResponseDto : GAsyncRequestDto {

        public GAsyncResponseDto() {
        }

        /// <summary>
        /// Sets only ClassName from the type's FullName and the payload. Id stays null.
        /// </summary>
        public GAsyncResponseDto(Type type, Object customDto) {
            this.ClassName = type.FullName;
            this.CustomDto = customDto;
        }


        /// <summary>
        /// Copies Id, ClassName, CustomDto and ClearOnFinish. TaskType and RelationId keep their
        /// defaults.
        /// </summary>
        public GAsyncResponseDto(GAsyncRequestDto req) {
            this.Id = req.Id;
            this.ClassName = req.ClassName;
            this.CustomDto = req.CustomDto;
            this.ClearOnFinish = req.ClearOnFinish;
        }

        /// <summary>
        /// Gets or sets a value indicating whether serializes the custom dto.
        /// </summary>
        [JsonIgnore]
        public bool SerializeCustomDto { get; set; } = true;

        [JsonProperty("instanceId")]
        public GString InstanceId { get; set; }

        [JsonProperty("ixsFun")]
        public GString IxsFun { get; set; }

        [JsonProperty(PropertyName = "state")]
        public GAsyncState State { get; set; }


        /// <summary>
        /// Progress notification indicating actual processing state a value which can be displayed to user
        /// </summary>
        [JsonProperty(PropertyName = "progress")]
        public GAsyncProgressDto Progress { get; set; }

        /// <summary>
        /// System exception in case the task has failed, null otherwise
        /// </summary>
        [JsonIgnore]
        public Exception Exception { get; set; }

        /// <summary>
        /// Unlike Exception, which is JsonIgnore, this error description is serialized. With no
        /// JsonProperty it uses the C# name "ExceptionInfo" instead of a camelCase key.
        /// </summary>
        public GExceptionInfo ExceptionInfo { get; set; }

        /// <summary>
        /// Task result - may be null
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public Object Result { get; set; }

        /// <summary>
        /// Optimistic locking version number of the For persistent DTOs only
        /// </summary>
        [JsonProperty(PropertyName = "version")]
        public GInt32 Version { get; set; }

        /// <summary>
        /// Newtonsoft calls ShouldSerialize plus a property name before writing that property.
        /// Setting SerializeCustomDto to false (it defaults to true) leaves "customDto" out of the
        /// JSON entirely.
        /// </summary>
        public bool ShouldSerializeCustomDto() {
            return SerializeCustomDto;
        }

        [JsonProperty("lastChange")]
        public GDateTime LastChange { get; set; }

        [JsonProperty("description")]
        public String Description { get; set; }

        [JsonProperty("category")]
        public String Category { get; set; }

        /// <summary>
        /// With DefaultValueHandling.Ignore a false value is omitted from output, and a reader that
        /// finds no key gets false again.
        /// </summary>
        [JsonProperty("isPersistent", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IsPersistent { get; set; }

        [JsonProperty("isCancellable")]
        public bool IsCancellable { get; set; }

        /// <summary>
        /// Nullable, so null can be told apart from an explicit true or false.
        /// </summary>
        [JsonProperty("canBeRepeated")]
        public bool? CanBeRepeated { get; set; }

        [JsonProperty("phase")]
        public String Phase { get; set; }

    }
}
