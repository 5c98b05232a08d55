/*
 * Pairs an operator message and its type code with optional payloads (an exception, report
 * parameters, an argument array and an untyped settings object) and with outcome fields. Every
 * constructor stores the same marker in the inherited Member. Each overload fills only the members
 * its arguments name, and the others keep their initializers, so Message, Message2 and IdMessage
 * start as GString.Null and Result starts as NoServed.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Třída určená k uchování dat pro přenos dat do a z paralelního vlákna.
    /// </summary>
    [Serializable()]
    public class GTransferMessage : GValidationResult
    {

        #region Publick Properties

        /// <summary>
        /// Set by the exception constructor; the other overloads leave it null.
        /// </summary>
        [GTypeScript(Type = "any")]
        public Exception? Exception { get; set; }


        [JsonProperty("Served")]
        public bool Served { get; set; }

        /// <summary>
        /// True = okno bude na desktopu reprezentováno bliskem
        /// </summary>
        [JsonProperty("DisplayAsFlash")]
        public bool DisplayAsFlash { get; set; }

        /// <summary>
        /// Typ operace
        /// </summary>
        [JsonProperty("TypeMessage")]
        public GETypeTransferMessage TypeMessage { get; set; }

        /// <summary>
        /// Parametry reportu
        /// </summary>

        [JsonProperty("ReportParam")]
        public GReportParam? ReportParam { get; set; }


        /// <summary>
        /// Vstupní pole parametrů
        /// </summary>
		private Object[] mPoleParam;
        /// <summary>
        /// Exposes the mPoleParam field directly, so the array is shared with whoever set it; the
        /// params constructor stores the caller's array in the same way, without copying.
        /// </summary>
        public Object[] PoleParam
        {
            get { return mPoleParam; }
            set { mPoleParam = value; }
        }

        /// <summary>
        /// Untyped and without a JsonProperty name; nothing in this class sets it.
        /// </summary>
        public Object Nastaveni { get; set; }

        /// <summary>
        /// text zprávy pro operátora
        /// </summary>
        [JsonProperty("Message")]
        public GString? Message { get; set; } = GString.Null;

        /// <summary>
        /// text předzobrazené zprávy pro operátora (moduly ES)
        /// </summary>
        [JsonProperty("Message2")]
        public GString? Message2 { get; set; } = GString.Null;

        /// <summary>
        /// identifikace zprávy (hash)
        /// </summary>
        [JsonProperty("IdMessage")]
        public GString? IdMessage { get; set; } = GString.Null;

        /// <summary>
        /// Starts as NoServed whichever constructor is used, because property initializers run
        /// before each constructor body.
        /// </summary>
        [JsonProperty("Result")]
        public GEResultOfProcessingTheMessage Result { get; set; } = GEResultOfProcessingTheMessage.NoServed;

        [JsonProperty("ResultQuestion")]
        public string ResultQuestion { get; set; } = "";


        #endregion

        #region Konstruktory

        /// <summary>
        /// This is the only overload that names base() explicitly; the others call the same
        /// parameterless base constructor implicitly.
        /// </summary>
        public GTransferMessage()
            : base()
        {
            Member = "T_F_M";
        }

        public GTransferMessage(GString idZpravy, GString zprava, GETypeTransferMessage typZpravy)
        {
            IdMessage = idZpravy;
            TypeMessage = typZpravy;
            Message = zprava;
            Member = "T_F_M";
        }

        /// <summary>
        /// Marks the message as ExceptionMessage; IdMessage stays GString.Null, so such a message
        /// carries no identifier unless one is set afterwards.
        /// </summary>
        public GTransferMessage(Exception exception, GString zprava)
        {
            TypeMessage = GETypeTransferMessage.ExceptionMessage;
            Message = zprava;
            Exception = exception;
            Member = "T_F_M";
        }

        public GTransferMessage(GString idZpravy, GString zprava, GETypeTransferMessage typZpravy, GReportParam reportParam)
        {
            IdMessage = idZpravy;
            TypeMessage = typZpravy;
            Message = zprava;
            ReportParam = reportParam;
            Member = "T_F_M";
        }

        public GTransferMessage(GString idZpravy, GString zprava, GETypeTransferMessage typZpravy, GReportParam reportParam, GString zprava2)
        {
            IdMessage = idZpravy;
            TypeMessage = typZpravy;
            Message = zprava;
            ReportParam = reportParam;
            Message2 = zprava2;
            Member = "T_F_M";
        }

        /// <summary>
        /// With no extra arguments the params array is empty rather than null; Message keeps
        /// GString.Null because this overload takes no text.
        /// </summary>
        public GTransferMessage(GString idZpravy, GETypeTransferMessage typZpravy, params Object[] poleParam)
        {
            IdMessage = idZpravy;
            TypeMessage = typZpravy;
            mPoleParam = poleParam;
            Member = "T_F_M";
        }

        #endregion
    }
}
