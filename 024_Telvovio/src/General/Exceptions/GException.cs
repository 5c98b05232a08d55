/*
 * Builds the application's base exception from an error code, a resource code, the assembly whose
 * resources hold the message and the message's arguments. The text is resolved once, in the
 * constructor, through PrepareMessage and kept as the short message; Message, LongMessage and
 * ToString build on it. LongMessage adds the code and walks the inner-exception chain, unless a
 * ready text sits in Data. Category is worked out on each read: a value set explicitly wins,
 * otherwise the exception type decides. GetObjectData and the serialization constructor write and
 * read the same "G…" keys, so the two must change together; Parse turns a "[code] message" text
 * back into an exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;

namespace Telvovio.General {
    /// <summary>
    /// Base of the application's exceptions. An exception carries its error code (Code), the code
    /// of its message text (ResourceCode), the assembly whose resources hold that text and the
    /// arguments of the text. The text is looked up in the assembly's resources under the
    /// resource code; where the resources hold no such text, a plain message is built from the
    /// code and the arguments.
    /// </summary>
    [Serializable]
    public partial class GException : Exception, IGObject {
        /// <summary>
        /// Marks a value of <see cref="AdditionalData"/> that is kept whole when the data of an
        /// exception chain is collected (GExceptionInfo.GetExceptionData).
        /// </summary>
        public interface IGExceptionData {
        }

        /// <summary>
        /// Error codes of the authentication service calls (request, response and their parts
        /// missing or invalid).
        /// </summary>
        public enum DatabaseError {
            /// <summary>
            /// Every member has an explicit value, so adding, removing or reordering members leaves
            /// the others' values unchanged.
            /// </summary>
            AuthServiceIsReadyRequestNotFound = 23250001,
            AuthServiceRequestNotFound = 23250002,
            AuthServiceIsReadyResponseNotFound = 23250003,
            AuthServiceIsReadyResponseInvalid = 23250004,
            AuthServiceGetAvailableProfilesRequestNotFound = 23250005,
            AuthServiceGetAvailableProfilesResponseNotFound = 23250006,
            AuthServiceGetAvailableProfilesResponseInvalid = 23250007,
            AuthServiceGetProfileRequestNotFound = 23250008,
            AuthServiceGetProfileRequestInvalid = 23250009,
            AuthServiceGetProfileResponseNotFound = 23250010,
            AuthServiceGetProfileResponseInvalid = 23250011,
            AuthServiceAuthorizeRequestNotFound = 23250012,
            AuthServiceAuthorizeRequestApplicationInfoInvalid = 23250013,
            AuthServiceAuthorizeRequestLoginInfoInvalid = 23250014,
            AuthServiceAuthorizeResponseNotFound = 23250015,
            AuthServiceAuthorizeResponseInvalid = 23250016,
            AuthServiceAuthorizeResponseSessionInfoInvalid = 23250017,
            AuthServiceAuthenticateWebServiceRequestNotFound = 23250018,
            AuthServiceAuthenticateWebServiceRequestApplicationInfoInvalid = 23250019,
            AuthServiceAuthenticateWebServiceRequestLoginInfoInvalid = 23250020,
            AuthServiceAuthenticateWebServiceResponseNotFound = 23250021,
            AuthServiceAuthenticateWebServiceResponseInvalid = 23250022,
            AuthServiceVerifyTicketRequestNotFound = 23250023,
            AuthServiceVerifyTicketRequestApplicationInfoInvalid = 23250024,
            AuthServiceVerifyTicketRequestLoginInfoInvalid = 23250025,
            AuthServiceVerifyTicketResponseNotFound = 23250026,
            AuthServiceVerifyTicketResponseInvalid = 23250027,
            AuthServiceWakeUpRequestNotFound = 23250028,
            AuthServiceWakeUpRequestInvalid = 23250029,
            AuthServiceWakeUpResponseNotFound = 23250030,
            AuthServiceWakeUpResponseInvalid = 23250031,
            AuthServiceGetOneShotTicketRequestNotFound = 23250032,
            AuthServiceGetOneShotTicketRequestProfileInvalid = 23250033,
            AuthServiceGetOneShotTicketRequestLoginInvalid = 23250034,
            AuthServiceGetOneShotTicketResponseNotFound = 23250035,
            AuthServiceGetOneShotTicketResponseInvalid = 23250036,
            AuthServiceCreatePublicUserRequestNotFound = 23250037,
            AuthServiceCreatePublicUserRequestProfileInvalid = 23250038,
            AuthServiceCreatePublicUserRequestPublicUserInfoInvalid = 23250039,
            AuthServiceCreatePublicUserResponseNotFound = 23250040,
            AuthServiceCreatePublicUserResponseInvalid = 23250041,
            AuthServiceGetCodeListRequestNotFound = 23250042,
            AuthServiceGetCodeListRequestProfileInvalid = 23250043,
            AuthServiceGetCodeListRequestCodeListInvalid = 23250044,
            AuthServiceGetCodeListResponseNotFound = 23250045,
            AuthServiceGetCodeListResponseInvalid = 23250046,
            AuthServiceGetPublicUserQuestionRequestNotFound = 23250047,
            AuthServiceGetPublicUserQuestionRequestProfileInvalid = 23250048,
            AuthServiceGetPublicUserQuestionRequestLoginInvalid = 23250049,
            AuthServiceGetPublicUserQuestionResponseNotFound = 23250050,
            AuthServiceGetPublicUserQuestionResponseQuestionInvalid = 23250051,
            AuthServiceGetPublicUserQuestionResponseMailInvalid = 23250052,
            AuthServiceGetPublicUserPasswordRequestNotFound = 23250053,
            AuthServiceGetPublicUserPasswordRequestProfileInvalid = 23250054,
            AuthServiceGetPublicUserPasswordRequestLoginInvalid = 23250055,
            AuthServiceGetPublicUserPasswordRequestAnswerInvalid = 23250056,
            AuthServiceGetPublicUserPasswordResponseNotFound = 23250057,
            AuthServiceGetPublicUserPasswordResponseInvalid = 23250058,
            AuthServiceGetPublicUserLoginRequestNotFound = 23250059,
            AuthServiceGetPublicUserLoginRequestProfileInvalid = 23250060,
            AuthServiceGetPublicUserLoginRequestMailInvalid = 23250061,
            AuthServiceGetPublicUserLoginResponseNotFound = 23250062,
            AuthServiceGetPublicUserLoginResponsePdbInvalid = 23250063,
            AuthServiceGetPublicUserLoginResponseInvalid = 23250064,
            AuthServiceObtainBeaAuthenticationPdbRequestNotFound = 23250065,
            AuthServiceObtainBeaAuthenticationPdbRequestProfileInvalid = 23250066,
            AuthServiceObtainBeaAuthenticationPdbRequestIxsExtInvalid = 23250067,
            AuthServiceObtainBeaAuthenticationPdbResponseNotFound = 23250068,
            AuthServiceObtainBeaAuthenticationPdbResponseInvalid = 23250069,
            AuthServiceChangePublicUserPasswordRequestNotFound = 23250070,
            AuthServiceChangePublicUserPasswordRequestProfileInvalid = 23250071,
            AuthServiceChangePublicUserPasswordRequestLoginInvalid = 23250072,
            AuthServiceChangePublicUserPasswordRequestOldPasswordInvalid = 23250073,
            AuthServiceChangePublicUserPasswordRequestNewPasswordInvalid = 23250074,
            AuthServiceChangePublicUserPasswordResponseNotFound = 23250075,
            AuthServiceChangePublicUserPasswordResponseInvalid = 23250076,
            AuthServiceGetMailTemplateRequestNotFound = 23250077,
            AuthServiceGetMailTemplateRequestProfileInvalid = 23250078,
            AuthServiceGetMailTemplateRequestMailTypeInvalid = 23250079,
            AuthServiceGetMailTemplateResponseNotFound = 23250080,
            AuthServiceGetMailTemplateResponseInvalid = 23250081,
            AuthServiceForgottenPublicPasswordRequestNotFound = 23250082,
            AuthServiceForgottenPublicPasswordRequestProfileInvalid = 23250083,
            AuthServiceForgottenPublicPasswordRequestLoginOrMailInvalid = 23250084,
            AuthServiceForgottenPublicPasswordResponseNotFound = 23250085,
            AuthServiceForgottenPublicPasswordDeserializeResponseInvalid = 23250086,
            AuthServiceLogErrorRequestNotFound = 23250087,
            AuthServiceLogErrorRequestProfileInvalid = 23250088,
            AuthServiceLogErrorRequestFazeInvalid = 23250089,
            AuthServiceLogErrorRequestExceptionInvalid = 23250090,
            AuthServiceLogErrorResponseNotFound = 23250091,
            AuthServiceLogErrorResponseInvalid = 23250092,
            AuthServiceReactivatePublicUserRequestNotFound = 23250093,
            AuthServiceReactivatePublicUserRequestProfileInvalid = 23250094,
            AuthServiceReactivatePublicUserRequestLoginOrMailInvalid = 23250095,
            AuthServiceReactivatePublicUserResponseNotFound = 23250096,
            AuthServiceReactivatePublicUserDeserializeResponseInvalid = 23250097,
            AuthServiceGetGlobalDatabaseParameterRequestNotFound = 23250098,
            AuthServiceGetGlobalDatabaseParameterRequestProfileInvalid = 23250099,
            AuthServiceGetGlobalDatabaseParameterRequestNameInvalid = 23250100,
            AuthServiceGetGlobalDatabaseParameterResponseNotFound = 23250101,
            AuthServiceGetGlobalDatabaseParameterResponseInvalid = 23250102,
            AuthServiceObtainPreparedSessionRequestNotFound = 23250103,
            AuthServiceObtainPreparedSessionRequestProfileInvalid = 23250104,
            AuthServiceObtainPreparedSessionRequestSessionIdInvalid = 23250105,
            AuthServiceObtainPreparedSessionResponseNotFound = 23250106,
            AuthServiceObtainPreparedSessionResponseInvalid = 23250107,
            AuthServiceAuthenticateLdapUserRequestNotFound = 23250108,
            AuthServiceAuthenticateLdapUserRequestApplicationInfoInvalid = 23250109,
            AuthServiceAuthenticateLdapUserRequestLoginInfoInvalid = 23250110,
            AuthServiceAuthenticateLdapUserResponseNotFound = 23250111,
            AuthServiceAuthenticateLdapUserResponseInvalid = 23250112,        }

        /// <summary>Key under which a derived exception may store a prepared long message in Data.</summary>
        public const string LongMessageKey = "LongMessage";

        /// <summary>
        /// Zero means no code; LongMessage and Parse both treat 0 that way.
        /// </summary>
        private int m_nCode;
        private int m_nResourceCode;
        /// <summary>
        /// Only the assembly's name is kept, not the Assembly object, so the field serializes as a
        /// plain string; AssemblyVersion finds the assembly again by this name among the loaded
        /// ones.
        /// </summary>
        private string m_sAssemblyName;
        /// <summary>
        /// After deserialization this holds strings, because GetObjectData stores each argument as
        /// its ToString text.
        /// </summary>
        private object[] m_aoParameters;
        /// <summary>
        /// Stays null after the parameterless constructor; ShortMessage then falls back to the base
        /// exception's own message.
        /// </summary>
        private string m_sShortMessage;
        /// <summary>
        /// Null means no category was set and OnGetCategory decides from the type; it is serialized
        /// as -1 for that case.
        /// </summary>
        private ExceptionCategory? m_eCategory;
        /// <summary>
        /// Created here and replaced on deserialization only by a non-null dictionary, so
        /// AdditionalData never returns null.
        /// </summary>
        private Dictionary<string, object> m_oAdditionalData = new Dictionary<string, object>();

        #region Constructors

        /// <summary>
        /// Leaves code, resource code and assembly unset (0 and null), so LongMessage has no
        /// "[code]" prefix and AssemblyVersion is empty.
        /// </summary>
        public GException()
            : base() {
        }

        public GException(string message)
            : base(message) {
            // The message is used as given; no resource lookup happens and the code stays 0.
            m_sShortMessage = message;
        }

        public GException(string message, Exception innerException)
            : base(message, innerException) {
            m_sShortMessage = message;
        }

        /// <summary>Code that is its own message code; the text comes from the calling assembly.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GException(int code)
            : this(code, code, Assembly.GetCallingAssembly(), null, null) {
        }

        /// <summary>
        /// NoInlining keeps this constructor as its own stack frame, so Assembly.GetCallingAssembly
        /// finds the assembly that created the exception; inlined, the lookup could land one frame
        /// further up and read the text from the wrong resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GException(int code, Exception innerException)
            : this(code, code, Assembly.GetCallingAssembly(), innerException, null) {
        }

        /// <summary>
        /// A resource code apart from the code lets several error codes share one message text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GException(int code, int resourceCode, params object[] parameters)
            : this(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : this(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
        }

        /// <summary>
        /// The assembly is passed in, so no stack lookup is needed and these overloads carry no
        /// NoInlining.
        /// </summary>
        public GException(int code, Assembly assembly, params object[] parameters)
            : this(code, code, assembly, null, parameters) {
        }

        public GException(int code, Assembly assembly, Exception innerException, params object[] parameters)
            : this(code, code, assembly, innerException, parameters) {
        }

        public GException(int code, int resourceCode, Assembly assembly, params object[] parameters)
            : this(code, resourceCode, assembly, null, parameters) {
        }

        /// <summary>
        /// All code-based constructors end here. The message is built inside the base-constructor
        /// argument, before the instance exists, which is why PrepareMessage has to be static.
        /// </summary>
        public GException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
            : base(PrepareMessage(resourceCode, assembly, parameters), innerException) {
            m_nCode = code;
            m_nResourceCode = resourceCode;
            // A null assembly leaves the name null; AssemblyVersion then returns an empty text.
            m_sAssemblyName = assembly == null ? null : assembly.GetName().Name;
            m_aoParameters = parameters;
            // Read from base.Message because the Message override returns ShortMessage; this
            // stores the resolved text so later reads don't depend on the base class.
            m_sShortMessage = base.Message;
        }

        /// <summary>An exception with a code and a message already prepared by the caller.</summary>
        protected GException(int code, Assembly assembly, string message)
            : this(code, assembly, message, (Exception)null) {
        }

        /// <summary>An exception with a code and a message already prepared by the caller.</summary>
        protected GException(int code, Assembly assembly, string message, Exception innerException)
            : base(message, innerException) {
            // Code and resource code are set to the same value because the message comes ready and
            // no resource lookup is made.
            m_nCode = code;
            m_nResourceCode = code;
            m_sAssemblyName = assembly == null ? null : assembly.GetName().Name;
            m_sShortMessage = message;
        }

        /// <summary>Copy of another exception (its code, texts, data and inner exception).</summary>
        protected GException(GException exception)
            : base(exception == null ? null : exception.ShortMessage, exception == null ? null : exception.InnerException) {
            // A null source yields an exception with code 0, no parameters and the base class's
            // default message.
            if (exception == null) {
                return;
            }
            m_nCode = exception.m_nCode;
            m_nResourceCode = exception.m_nResourceCode;
            m_sAssemblyName = exception.m_sAssemblyName;
            // The array reference is shared with the source, so changing an element of one changes
            // it in the other.
            m_aoParameters = exception.m_aoParameters;
            m_sShortMessage = exception.ShortMessage;
            m_eCategory = exception.m_eCategory;
            // Entries go into this instance's own dictionary; adding or removing keys later
            // affects only one of the two, though the values themselves are shared.
            foreach (KeyValuePair<string, object> pair in exception.m_oAdditionalData) {
                m_oAdditionalData[pair.Key] = pair.Value;
            }
            // Data is copied too, so a text prepared under LongMessageKey carries over to the
            // copy.
            foreach (DictionaryEntry entry in exception.Data) {
                Data[entry.Key] = entry.Value;
            }
        }

        /// <summary>
        /// Reads the keys GetObjectData writes; a key renamed in only one of the two makes this
        /// constructor fail when reading.
        /// </summary>
        protected GException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext) {
            m_nCode = serializationInfo.GetInt32("GCode");
            m_nResourceCode = serializationInfo.GetInt32("GResourceCode");
            m_sAssemblyName = serializationInfo.GetString("GAssembly");
            m_sShortMessage = serializationInfo.GetString("GShortMessage");
            int category = serializationInfo.GetInt32("GCategory");
            // -1 is the "not set" marker written by GetObjectData; every other value is cast back
            // to the flags.
            m_eCategory = category < 0 ? (ExceptionCategory?)null : (ExceptionCategory)category;
            // The arguments return as strings, not their original types.
            string[] args = (string[])serializationInfo.GetValue("GParameters", typeof(string[]));
            m_aoParameters = args;
            Dictionary<string, object> data = (Dictionary<string, object>)serializationInfo.GetValue("GAdditionalData", typeof(Dictionary<string, object>));
            // A missing dictionary keeps the empty one from the field initializer, so
            // AdditionalData stays non-null.
            if (data != null) {
                m_oAdditionalData = data;
            }
        }

        #endregion

        #region Properties

        /// <summary>Error code of the exception.</summary>
        public int Code {
            // Zero for exceptions built from a plain message.
            get { return m_nCode; }
        }

        /// <summary>Code of the message text in the resources of <see cref="AssemblyName"/>.</summary>
        public int ResourceCode {
            get { return m_nResourceCode; }
        }

        /// <summary>Error number; derived exceptions (database errors) give their own.</summary>
        public virtual int ErrorCode {
            // Equals Code here; virtual so a derived exception can report a different number.
            get { return m_nCode; }
        }

        /// <summary>Name of the assembly whose resources hold the message text.</summary>
        public string AssemblyName {
            get { return m_sAssemblyName; }
        }

        /// <summary>Arguments of the message text.</summary>
        public object[] Parameters {
            get { return m_aoParameters; }
        }

        /// <summary>The message text alone (without code and inner exceptions).</summary>
        public virtual string ShortMessage {
            // The fallback covers the parameterless constructor, which leaves the field null.
            get { return m_sShortMessage ?? base.Message; }
        }

        /// <summary>
        /// Overridden so Exception.Message, and everything that reads it, gives the short text
        /// without the code or inner messages.
        /// </summary>
        public override string Message {
            get { return ShortMessage; }
        }

        /// <summary>
        /// Text for the user. Exceptions raised by database procedures give the user part of the
        /// procedure's error text; the others give their message.
        /// </summary>
        public virtual string UserErrorText {
            // The same as ShortMessage here; virtual so derived exceptions can return a different
            // text for the user.
            get { return ShortMessage; }
        }

        /// <summary>
        /// Message with the code and the messages of the inner exceptions. A derived exception
        /// may prepare its own under <see cref="LongMessageKey"/> in Data.
        /// </summary>
        public virtual string LongMessage {
            get {
                // Both the key and a string value are required; any other value under the key
                // falls through to the text built below.
                if (Data.Contains(LongMessageKey) && Data[LongMessageKey] is string) {
                    return (string)Data[LongMessageKey];
                }
                StringBuilder sb = new StringBuilder();
                // Example: code 42, short message "Failed", one inner InvalidOperationException
                // "x" gives "[42] Failed", a line break, then " ---> InvalidOperationException:
                // x".
                if (m_nCode != 0) {
                    sb.Append('[').Append(m_nCode.ToString(CultureInfo.InvariantCulture)).Append("] ");
                }
                sb.Append(ShortMessage);
                // One line for each exception down the chain, in order from the outermost inner
                // one.
                for (Exception inner = InnerException; inner != null; inner = inner.InnerException) {
                    sb.AppendLine();
                    sb.Append(" ---> ").Append(inner.GetType().Name).Append(": ");
                    // Inner GExceptions add only their short message, so their code prefix and
                    // their own inner chains are not repeated; this loop already reaches every
                    // deeper exception.
                    sb.Append(inner is GException ? ((GException)inner).ShortMessage : inner.Message);
                }
                return sb.ToString();
            }
        }

        /// <summary>Values the code attaches to the exception for the client (keys are names).</summary>
        public Dictionary<string, object> AdditionalData {
            get { return m_oAdditionalData; }
        }

        /// <summary>Category of the exception; set explicitly or given by the exception type.</summary>
        public ExceptionCategory Category {
            // The getter goes through the virtual OnGetCategory so derived types can choose their
            // own default; the setter stores an explicit value that overrides it.
            get { return OnGetCategory(); }
            set { m_eCategory = value; }
        }

        #endregion

        #region Methods

        /// <summary>Category given by the exception type; a category set explicitly wins.</summary>
        protected virtual ExceptionCategory OnGetCategory() {
            if (m_eCategory.HasValue) {
                return m_eCategory.Value;
            }
            // Without an explicit value, a GNonFatalException (or a type derived from it) is
            // Application | NonFatal; every other type is Application alone.
            return this is GNonFatalException ? ExceptionCategory.Application | ExceptionCategory.NonFatal : ExceptionCategory.Application;
        }

        /// <summary>
        /// First exception of the chain (this one included) that is of the type given or derives
        /// from it; null when there is none.
        /// </summary>
        public Exception GetInnerException(Type type) {
            // The walk starts with this exception itself, so a type this one matches returns this
            // instance.
            for (Exception ex = this; ex != null; ex = ex.InnerException) {
                // A null type matches the first exception checked, which is this one, so
                // ContainsInnerException(null) is always true.
                if (type == null || type.IsInstanceOfType(ex)) {
                    return ex;
                }
            }
            return null;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            // The base class writes its standard fields first; the "G…" keys below are added
            // beside them.
            base.GetObjectData(info, context);
            info.AddValue("GCode", m_nCode);
            info.AddValue("GResourceCode", m_nResourceCode);
            info.AddValue("GAssembly", m_sAssemblyName);
            info.AddValue("GShortMessage", m_sShortMessage);
            // -1 is needed because Meaningless is 0 and so cannot mean "not set".
            info.AddValue("GCategory", m_eCategory.HasValue ? (int)m_eCategory.Value : -1);
            string[] args = null;
            if (m_aoParameters != null) {
                args = new string[m_aoParameters.Length];
                for (int i = 0; i < args.Length; i++) {
                    // Each argument is stored as its ToString text (null stays null), so any
                    // argument type can be serialized.
                    args[i] = m_aoParameters[i] == null ? null : m_aoParameters[i].ToString();
                }
            }
            info.AddValue("GParameters", args, typeof(string[]));
            Dictionary<string, object> data = new Dictionary<string, object>();
            foreach (KeyValuePair<string, object> pair in m_oAdditionalData) {
                // Values whose runtime type is not marked serializable are left out; null values
                // are kept.
                if (pair.Value == null || pair.Value.GetType().IsSerializable) {
                    data[pair.Key] = pair.Value;
                }
            }
            // A new dictionary is written, so the filtering above leaves AdditionalData of this
            // instance unchanged.
            info.AddValue("GAdditionalData", data, typeof(Dictionary<string, object>));
        }

        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            // Uses LongMessage, so the text includes the code and the inner exceptions and not
            // only Message.
            sb.Append(GetType().FullName).Append(": ").Append(LongMessage);
            // StackTrace is null for an exception that was never thrown; only then is the trace
            // left out.
            if (StackTrace != null) {
                sb.AppendLine().Append(StackTrace);
            }
            return sb.ToString();
        }

        #endregion

        #region Static methods

        /// <summary>
        /// Text of the message <paramref name="resourceCode"/> from the resources of
        /// <paramref name="assembly"/>, formatted with <paramref name="parameters"/>; where the
        /// resources hold no such text, the plain text "#code: arg1; arg2" (GResources).
        /// </summary>
        public static string PrepareMessage(int resourceCode, Assembly assembly, params object[] parameters) {
            // Static because the main constructor calls it in its base-constructor argument,
            // before the instance exists.
            return GResources.GetResourceText(assembly, resourceCode, parameters);
        }

        /// <summary>
        /// Exception rebuilt from a text made of an exception (a fault reason): "[code] message"
        /// gives the code and the message, any other text becomes the message. Null for an empty text.
        /// </summary>
        public static GException Parse(string text) {
            // Null or empty text gives null, not an exception with an empty message.
            if (string.IsNullOrEmpty(text)) {
                return null;
            }
            string message = text;
            int code = 0;
            // Example: "[1234] Not found" gives code 1234 and message "Not found"; "[abc] x" fails
            // the parse and keeps the whole text with code 0.
            if (text.StartsWith("[")) {
                int end = text.IndexOf(']');
                int parsed;
                // end > 1 requires at least one character between the brackets; "[]x" and a text
                // with no ']' (IndexOf -1) keep the whole text as the message.
                if (end > 1 && int.TryParse(text.Substring(1, end - 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)) {
                    code = parsed;
                    // TrimStart removes the space that LongMessage puts after the closing bracket.
                    message = text.Substring(end + 1).TrimStart();
                }
            }
            // Built without an assembly, so AssemblyName is null and the resource code equals the
            // parsed code; the message is used as it stands.
            return new GException(code, (Assembly)null, message, null);
        }

        #endregion
    }
}
