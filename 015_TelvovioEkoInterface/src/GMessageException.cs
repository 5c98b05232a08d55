/*
 * Defines a non-fatal exception that carries a GTransferMessage, which is either built from the
 * constructor arguments or passed in whole. Each public constructor passes the message text to the
 * base class and stores the transfer message.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GMessageException : GNonFatalException
    {
        private GString mMessage = GString.Null;

        /// <summary>
        /// idZpravy and typZpravy go only into the transfer message; the base exception receives
        /// only zprava.
        /// </summary>
        public GMessageException(GString idZpravy, GString zprava, GETypeTransferMessage typZpravy) : base(zprava)
        {
            TransferMessage = new GTransferMessage(idZpravy, zprava, typZpravy);
        }

        /// <summary>
        /// The wrapped exception is given to GTransferMessage, not to the base constructor, so the
        /// base is built from zprava alone.
        /// </summary>
        public GMessageException(Exception exception, GString zprava) : base(zprava)
        {
            TransferMessage = new GTransferMessage(exception, zprava);
        }

        public GMessageException(GString idZpravy, GString zprava, GETypeTransferMessage typZpravy,
            GReportParam reportParam) : base(zprava)
        {
            TransferMessage = new GTransferMessage(idZpravy, zprava, typZpravy, reportParam);
        }

        public GMessageException(GString idZpravy, GString zprava, GETypeTransferMessage typZpravy,
            GReportParam reportParam, GString zprava2) : base(zprava)
        {
            TransferMessage = new GTransferMessage(idZpravy, zprava, typZpravy, reportParam, zprava2);
        }

        /// <summary>
        /// The base text is read from transferMessage.Message, so passing null throws
        /// NullReferenceException before anything is stored.
        /// </summary>
        public GMessageException(GTransferMessage transferMessage) : base(transferMessage.Message)
        {
            TransferMessage = transferMessage;
        }

        public GTransferMessage TransferMessage { get; }

        /// <summary>
        /// When TransferMessage is null, the null-conditional chain yields ErrorMessage instead of
        /// throwing, which is what happens after the protected constructors run.
        /// </summary>
        public GETypeTransferMessage TypeMessage => TransferMessage?.TypeMessage ?? GETypeTransferMessage.ErrorMessage;

        /// <summary>
        /// Used during deserialization; TransferMessage is not restored here and stays null.
        /// </summary>
        protected GMessageException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) :
            base(info, context) {}

        /// <summary>
        /// The resource-code constructors forward to the base class and leave TransferMessage null.
        /// </summary>
        protected GMessageException(int code, int resourceCode, System.Reflection.Assembly assembly,
            params object[] parameters) :
            base(code, resourceCode, assembly, parameters) {}

        protected GMessageException(int code, int resourceCode, System.Reflection.Assembly assembly,
            Exception innerException, params object[] parameters) :
            base(code, resourceCode, assembly, innerException, parameters) {}


        /// <summary>
        /// Four categories are combined with bitwise OR, so a check for any one of Application,
        /// Message, Dialog or NonFatal matches this exception.
        /// </summary>
        protected override ExceptionCategory OnGetCategory() => ExceptionCategory.Application |
                                                                ExceptionCategory.Message   |
                                                                ExceptionCategory.Dialog    |
                                                                ExceptionCategory.NonFatal;
    }
}
