#pragma warning disable 1591

namespace Telvovio.Ehpn.DzdpnWsdl.CsszVrep
{
    // The completed-event arguments of the asynchronous calls of the gateway's CsszVrep service (in the form
    // wsdl.exe gives them): the result of the call, or its error.

    public partial class ZavolejVrepSubmitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The array is read only after the exception check, so a failed or cancelled call never
        /// reaches the cast.
        /// </summary>
        private object[] results;

        internal ZavolejVrepSubmitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Throws InvalidOperationException when the call was cancelled, or
                // TargetInvocationException wrapping the call's error, before slot 0 is touched.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class ZavolejVrepPollCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejVrepPollCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Same guard as every other Result here: the check runs on each read, not once, so
                // every access to a failed result throws again.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class ZavolejZpPortalSubmitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejZpPortalSubmitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Telvovio.Ehpn.Interface.XsdZP.Komunikace Result
        {
            get
            {
                // Slot 0 holds the deserialized portal message. The cast succeeds only when the
                // reply was read as that type.
                this.RaiseExceptionIfNecessary();
                return ((Telvovio.Ehpn.Interface.XsdZP.Komunikace)(this.results[0]));
            }
        }
    }

    public partial class ZavolejVrepDzdpnSubmitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejVrepDzdpnSubmitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class ZavolejVrepDzdpnPollCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejVrepDzdpnPollCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class ZavolejVrepDznpSubmitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejVrepDznpSubmitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class ZavolejVrepDznpPollCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejVrepDznpPollCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class ZavolejAdisPortalSubmitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejAdisPortalSubmitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Xml.XmlNode Result
        {
            get
            {
                // Slot 0 is cast to XmlNode, while the synchronous client method declares
                // XmlDocument. An XmlDocument is an XmlNode, so the cast holds for that reply.
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }

    public partial class ZavolejAdisPortalStavPodaniCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        internal ZavolejAdisPortalStavPodaniCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public System.Xml.XmlNode Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
}
#pragma warning restore 1591
