using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using Telvovio.General;

namespace Telvovio.General.WcfInterface
{
    /// <summary>Výjimka pro serverovou a klientskou stranu.</summary>
    [Serializable]
    public class GFaultException : GException
    {
        /// <summary>
        /// Null unless a constructor receives a detail or a MessageFault with detail content;
        /// callers must check for null.
        /// </summary>
        private GFaultDetail m_oFaultDetail;
        /// <summary>
        /// Defaults to a client-side fault; only the constructors that take clientFault or a
        /// MessageFault change it.
        /// </summary>
        private bool m_bClientFault = true;

        /// <summary>Detail chyby.</summary>
        public GFaultDetail FaultDetail
        {
            get { return m_oFaultDetail; }
        }

        /// <summary>Příznak chyby na straně klienta. Pokud vrátí true, chyba je na straně klienta (= aplikace, která služnu vyvolala).
        /// Pokud vrátí false, chyba je na straně serveru. Naopak, pokud tato služba vyvolá výjimku <see cref="GFaultException"/>
        /// s parametrem clientFault = false, popř. hozená výjimka <see cref="GException"/> obsahuje chybu na straně serveru.
        /// </summary>
        public bool ClientFault
        {
            get { return m_bClientFault; }
        }

        /// <summary>Konstruktor.</summary>
        public GFaultException() : base() { }

        /// <summary>Konstruktor.</summary>
        /// <param name="message">Zpráva výjimky.</param>
        public GFaultException(string message) : base(message) { }

        /// <summary>Konstruktor.</summary>
        /// <param name="serializationInfo">Informace o serializaci.</param>
        /// <param name="streamingContext">Situační informace o proudu.</param>
        protected GFaultException(SerializationInfo serializationInfo, StreamingContext streamingContext) :
            base(serializationInfo, streamingContext) { }

        /// <summary>Konstruktor.</summary>
        /// <param name="message">Zpráva výjimky.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        public GFaultException(string message, Exception innerException) :
            base(message, innerException) { }

        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, int resourceCode, params object[] parameters) :
            base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) { }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, int resourceCode, Exception innerException, params object[] parameters) :
            base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) { }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, Assembly assembly, params object[] parameters) :
            base(code, code, assembly, null, parameters) { }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, int resourceCode, Assembly assembly, params object[] parameters) : base(code, resourceCode, assembly, null, parameters) { }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, Assembly assembly, Exception innerException, params object[] parameters) :
            base(code, code, assembly, innerException, parameters) { }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters) :
            base(code, resourceCode, assembly, innerException, parameters) { }

        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód.</param>
        /// <param name="assembly">Knihovna.</param>
        /// <param name="message">Zpráva výjimky.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        protected GFaultException(int code, Assembly assembly, string message, Exception innerException) :
            base(code, assembly, message, innerException) { }

        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, bool clientFault, params object[] parameters) :
            base(code, code, Assembly.GetCallingAssembly(), null, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, int resourceCode, bool clientFault, params object[] parameters) :
            base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, bool clientFault, Exception innerException, params object[] parameters) :
            base(code, code, Assembly.GetCallingAssembly(), innerException, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, int resourceCode, bool clientFault, Exception innerException, params object[] parameters) :
            base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, Assembly assembly, bool clientFault, params object[] parameters) :
            base(code, code, assembly, null, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, int resourceCode, Assembly assembly, bool clientFault, params object[] parameters) : 
            base(code, resourceCode, assembly, null, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, Assembly assembly, bool clientFault, Exception innerException, params object[] parameters) :
            base(code, code, assembly, innerException, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, int resourceCode, Assembly assembly, bool clientFault, Exception innerException, params object[] parameters) :
            base(code, resourceCode, assembly, innerException, parameters) { m_bClientFault = clientFault; }
        /// <summary>Konstruktor.</summary>
        /// <param name="exception">Výjimka.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        public GFaultException(GException exception, bool clientFault) : base(exception) { m_bClientFault = clientFault; }

        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, bool clientFault, GFaultDetail faultDetail, params object[] parameters) :
            base(code, code, Assembly.GetCallingAssembly(), null, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, int resourceCode, bool clientFault, GFaultDetail faultDetail, params object[] parameters) :
            base(code, resourceCode, Assembly.GetCallingAssembly(), null, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, bool clientFault, GFaultDetail faultDetail, Exception innerException, params object[] parameters) :
            base(code, code, Assembly.GetCallingAssembly(), innerException, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, int resourceCode, bool clientFault, GFaultDetail faultDetail, Exception innerException, params object[] parameters) :
            base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, Assembly assembly, bool clientFault, GFaultDetail faultDetail, params object[] parameters) :
            base(code, code, assembly, null, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, int resourceCode, Assembly assembly, bool clientFault, GFaultDetail faultDetail, params object[] parameters) : 
            base(code, resourceCode, assembly, null, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, Assembly assembly, bool clientFault, GFaultDetail faultDetail, Exception innerException, params object[] parameters) :
            base(code, code, assembly, innerException, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="resourceCode">Kód pro získání chybové hlášky z resources.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        /// <param name="innerException">Výjimka vyvolávající tuto výjimku.</param>
        /// <param name="parameters">Parametry pro chybovou zprávu na daný jazyk.</param>
        public GFaultException(int code, int resourceCode, Assembly assembly, bool clientFault, GFaultDetail faultDetail, Exception innerException, params object[] parameters) :
            base(code, resourceCode, assembly, innerException, parameters) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }
        /// <summary>Konstruktor.</summary>
        /// <param name="exception">Výjimka.</param>
        /// <param name="clientFault">Příznak chyby na strane klienta.</param>
        /// <param name="faultDetail">Detail chyby.</param>
        public GFaultException(GException exception, bool clientFault, GFaultDetail faultDetail) : base(exception) { m_bClientFault = clientFault; m_oFaultDetail = faultDetail; }

        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="messageFault">Message fault.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GFaultException(int code, MessageFault messageFault) :
            base(code, Assembly.GetCallingAssembly(), messageFault.Reason.ToString(), null)
        {
            // A SOAP Sender fault code is treated as a client-side fault; any other code, such as
            // Receiver, is a server fault.
            m_bClientFault = messageFault.Code.IsSenderFault;
            // A detail that is not a GFaultDetail makes Parse throw, so this constructor can fail
            // on a fault with foreign detail content.
            if (messageFault.HasDetail)
                m_oFaultDetail = GFaultDetail.Parse(messageFault.GetReaderAtDetailContents());
        }

        /// <summary>Konstruktor.</summary>
        /// <param name="code">Kód výjimky.</param>
        /// <param name="assembly">Knihovna padající.</param>
        /// <param name="messageFault">Message fault.</param>
        public GFaultException(int code, Assembly assembly, MessageFault messageFault) :
            base(code, assembly, messageFault.Reason.ToString(), null)
        {
            m_bClientFault = messageFault.Code.IsSenderFault;
            if (messageFault.HasDetail)
                m_oFaultDetail = GFaultDetail.Parse(messageFault.GetReaderAtDetailContents());
        }

        /// <summary>Vrací kategorii pro zprávu chyby.</summary>
        /// <returns>Kategorie chyby.</returns>
        protected override ExceptionCategory OnGetCategory()
        {
            return ExceptionCategory.FaultException;
        }
        /// <summary>Sparsuje GFaultException z MessageFaultu.</summary>
        /// <param name="messageFault">Message fault.</param>
        /// <returns>Nová instance GFaultException.</returns>
        public static GFaultException Parse(MessageFault messageFault)
        {
            try
            {
                // The reason text must parse back into a GException; if it does not, the result is
                // null and the caller must fall back to other handling.
                GException exception = GException.Parse(messageFault.Reason.ToString());
                if (exception == null)
                    return null;
                // The detail is read only when present, so a fault without detail gives an
                // exception whose FaultDetail is null.
                return new GFaultException(exception, messageFault.Code.IsSenderFault,
                    messageFault.HasDetail ? GFaultDetail.Parse(messageFault.GetReaderAtDetailContents()) : null);
            }
            catch
            {
                return null;
            }
        }
    }
}
