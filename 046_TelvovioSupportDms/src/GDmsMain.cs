/*
 * Runs document-store operations as a template: each public operation calls VirtualConnect, then
 * one protected Virtual step, then VirtualDisconnect from a finally block. A derived class
 * supplies the steps by overriding them. The base version of every step throws, so an operation
 * whose steps a subclass does not override fails at connect or at the step itself. Remote and
 * Local describe the two ends of a transfer, and Search holds the query and its result. Callers
 * fill these objects through the getters before calling an operation, and the subclass reads them
 * during the steps.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Support.Dms
{
    public class GDmsMain : IGObject
    {
        /// <summary>
        /// Remote, Local and Search are created once in the constructor and exposed only through
        /// getters, so callers change these instances rather than replace them.
        /// </summary>
        protected GSite moRemote;
        protected GSite moLocal;
        protected GSearch moSearch;
        protected bool mbDebugOutput;
        protected string msOutputDebugFile = String.Empty;
        /// <summary>
        /// This is the log engine given at construction; subclasses pass it to their trace calls.
        /// </summary>
        protected IGLogEngine moLogEngine;

        /// <summary>
        /// These values can only be set from outside; because the fields are protected, only
        /// derived classes can read them. The EleAdvParams setter swaps a null for a fresh
        /// GEleAdvParams, so assigning through it keeps this field non-null.
        /// </summary>
        protected GEleAdvParams moEleAdvParams = new GEleAdvParams();
        protected string msSrcDocSHA1InHexa = String.Empty;
        protected string msSrcDocSHA256InHexa = String.Empty;
        protected bool mbExtranetConnection = false;
        protected string msZmenuProv = String.Empty;

        /// <summary>
        /// The constructor is protected, so only a derived class can be built, and it must pass the
        /// log engine through.
        /// </summary>
        protected GDmsMain(IGLogEngine LogEngine)
        {
            moRemote = new GSite();
            moLocal = new GSite();
            moSearch = new GSearch();
            mbDebugOutput = false;
            msOutputDebugFile = String.Empty;
            moLogEngine = LogEngine;
        }

        public GSite Remote
        {
            get { return moRemote; }
        }

        public GSite Local
        {
            get { return moLocal; }
        }

        public GSearch Search
        {
            get { return moSearch; }
        }

        public GEleAdvParams EleAdvParams
        {
            set {
                moEleAdvParams = value;
                if (moEleAdvParams == null)
                {
                    moEleAdvParams = new GEleAdvParams();
                }
            }
        }

        public bool ExtranetConnection
        {
            set { mbExtranetConnection = value; }
        }

        public string SrcDocSHA1InHexa
        {
            set { msSrcDocSHA1InHexa = value; }
        }

        public string SrcDocSHA256InHexa
        {
            set { msSrcDocSHA256InHexa = value; }
        }

        public string ZmenuProv
        {
            set { msZmenuProv = value; }
        }

        /// <summary>
        /// The default step implementations throw, so a subclass overrides exactly those its back
        /// end supports.
        /// </summary>
        protected virtual void VirtualConnect()
        {
            throw new Exception("Method 'VirtualConnect()' not implemented");
        }

        protected virtual void VirtualDisconnect()
        {
            throw new Exception("Method 'VirtualDisconnect()' not implemented");
        }

        protected virtual void VirtualUpload()
        {
            throw new Exception("Method 'VirtualUpload()' not implemented");
        }

        protected virtual void VirtualDownload()
        {
            throw new Exception("Method 'VirtualDownload()' not implemented");
        }

        /// <summary>
        /// This step throws GNotImplementedException rather than a plain Exception, so callers can
        /// tell this missing step apart by type.
        /// </summary>
        protected virtual GDmsDirectoryInfo VirtualGetDirectoryInfo(bool recursive)
        {
            throw new GNotImplementedException("Method 'VirtualGetDirectoryInfo' not implemented");
        }

        protected virtual void VirtualDelete()
        {
            throw new Exception("Method 'VirtualDelete()' not implemented");
        }


        protected virtual void VirtualSearch()
        {
            throw new Exception("Method 'VirtualSearch()' not implemented");
        }


        /// <summary>
        /// Connect, act, disconnect. Disconnect runs in finally, so it happens even if the
        /// upload throws. Download, Delete and DoSearch behave the same way.
        /// </summary>
        public void Upload()
        {
            VirtualConnect();
            try
            {
                VirtualUpload();
            }
            finally
            {
                VirtualDisconnect();
            }
        }

        public void Download()
        {
            VirtualConnect();

            try
            {
                VirtualDownload();
            }
            finally
            {
                VirtualDisconnect();
            }
        }

        public void Delete()
        {
            VirtualConnect();

            try
            {
                VirtualDelete();
            }
            finally
            {
                VirtualDisconnect();
            }
        }


        public void DoSearch()
        {
            VirtualConnect();

            try
            {
                VirtualSearch();
            }
            finally
            {
                VirtualDisconnect();
            }
        }

        /// <summary>
        /// As with the other operations, disconnect runs in finally, so it happens even when the
        /// directory listing throws.
        /// </summary>
        public GDmsDirectoryInfo GetDirectoryInfo(bool recursive)
        {
            // Unlike the other operations, VirtualConnect sits inside the try here, so
            // VirtualDisconnect also runs when connecting throws. The listing's return value
            // leaves the method only after the finally block finishes.
            try
            {
                VirtualConnect();
                return VirtualGetDirectoryInfo(recursive);
            }

            finally
            {
                VirtualDisconnect();
            }
        }





    }
}
