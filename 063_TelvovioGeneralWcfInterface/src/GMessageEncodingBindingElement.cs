/*
 * A WCF message-encoding binding element that chooses one of three inner encoders and wraps it in
 * GMessageEncoder. REST mode uses the web encoder with JSON mapping, useMtom uses MTOM SOAP 1.1,
 * and otherwise plain text SOAP 1.1 is used. The wrapper also receives the client/server role, the
 * raw-data archiving settings and the MTOM path. The constructor fixes all settings.
 * CreateMessageEncoderFactory hands a new nested factory a reference to this element, and that
 * factory builds its encoder on the first read of Encoder. The four Build/CanBuild overrides put
 * this element into the binding parameters and then defer to the next element in the binding
 * stack.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Telvovio.General;

namespace Telvovio.General.WcfInterface
{
    /// <summary>Třída pro kódování zpráv (parmetr, návratové hodnoty) pro WCF službu v XRG formátu.</summary>
    public class GMessageEncodingBindingElement : MessageEncodingBindingElement, IGObject
    {
        /// <summary>
        /// Reads the parent's private fields directly rather than copying them, so it uses the
        /// parent's settings as they stand when Encoder is first read.
        /// </summary>
        private class GMessageEncoderFactory : MessageEncoderFactory
        {
            private readonly GMessageEncodingBindingElement m_oParent;
            /// <summary>
            /// Null until Encoder is first read; after that, the same encoder is returned for every
            /// later read on this factory instance.
            /// </summary>
            private MessageEncoder m_oEncoder;

            /// <summary>
            /// Forwards to the parent, so a value assigned through the parent's MessageVersion
            /// setter is reported here as well.
            /// </summary>
            public override MessageVersion MessageVersion
            {
                get
                { return m_oParent.MessageVersion; }
            }

            public override MessageEncoder Encoder
            {
                get
                {
                    // Built once per factory instance; later reads skip this block and return the
                    // cached wrapper.
                    if (m_oEncoder == null)
                    {
                        MessageEncoder oEncoder = null;
                        // REST wins over MTOM: with restMode and useMtom both true, the web
                        // encoder is chosen, yet m_bUseMtom is still passed to GMessageEncoder
                        // below.
                        if (m_oParent.m_bRestMode)
                        {
                            // GRestContentTypeMapper maps every content type to JSON, so any
                            // incoming body is read as JSON regardless of its declared type.
                            oEncoder = new WebMessageEncodingBindingElement(System.Text.Encoding.UTF8)
                            {
                                ContentTypeMapper = new GRestContentTypeMapper()
                            }
                            .CreateMessageEncoderFactory().Encoder;
                        }
                        else if (m_oParent.m_bUseMtom)
                        {
                            // Receives the size already normalized by GWcfCommon.GetMaxMessageSize
                            // in the constructor, not the raw argument.
                            oEncoder = GWcfCommon.SetMtomBindingElementCommonProperties(new MtomMessageEncodingBindingElement(MessageVersion.Soap11, System.Text.Encoding.UTF8), m_oParent.m_nMaxMessageSize)
                            .CreateMessageEncoderFactory().Encoder;
                        }
                        else
                        {
                            oEncoder = new TextMessageEncodingBindingElement(MessageVersion.Soap11, System.Text.Encoding.UTF8)
                            .CreateMessageEncoderFactory().Encoder;
                        }
                        // The inner encoder is wrapped with the role flag, the archive flag and
                        // path, and the MTOM flag and path taken from the parent.
                        m_oEncoder = new GMessageEncoder(oEncoder, m_oParent.m_bIsClient, m_oParent.m_bArchiveRawData, m_oParent.m_sArchivePath, m_oParent.m_bUseMtom, m_oParent.m_sMtomPath);
                    }
                    return m_oEncoder;
                }
            }

            public GMessageEncoderFactory(GMessageEncodingBindingElement parent)
            {
                // Every getter of this factory dereferences the parent, so a null parent is
                // rejected up front with code 23200060.
                if (parent == null)
                    throw new GArgumentNullException(23200060);
                m_oParent = parent;
            }
        }

        private readonly bool m_bIsClient;
        private readonly bool m_bRestMode;
        private readonly bool m_bArchiveRawData;
        private readonly string m_sArchivePath;
        private readonly int m_nMaxMessageSize;
        private readonly bool m_bUseMtom;
        /// <summary>
        /// Starts as Soap11, but the constructor always overwrites it: None in REST mode, since
        /// REST messages carry no SOAP envelope.
        /// </summary>
        private MessageVersion m_eMessageVersion = MessageVersion.Soap11;
        private readonly string m_sMtomPath = string.Empty;

        public override MessageVersion MessageVersion
        {
            get
            { return m_eMessageVersion; }
            set
            { m_eMessageVersion = value; }
        }

        public GMessageEncodingBindingElement(bool restMode, bool isClient, bool archiveRawData, string archivePath, int maxMessageSize, bool useMtom, string mtomPath)
        {
            m_bRestMode = restMode;
            m_bIsClient = isClient;
            m_bArchiveRawData = archiveRawData;
            m_sArchivePath = archivePath;
            m_eMessageVersion = restMode ? MessageVersion.None : MessageVersion.Soap11;
            // Only the normalized result is stored; the MTOM branch and Clone both use this stored
            // value.
            m_nMaxMessageSize = GWcfCommon.GetMaxMessageSize(maxMessageSize);
            m_bUseMtom = useMtom;
            m_sMtomPath = mtomPath;
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            // Each call returns a new factory, and so a separately cached encoder.
            return new GMessageEncoderFactory(this);
        }

        public override BindingElement Clone()
        {
            // Re-runs the constructor, so the stored size goes through GetMaxMessageSize again.
            // MessageVersion is re-derived from restMode, which replaces any value set through the
            // setter.
            return new GMessageEncodingBindingElement(m_bRestMode, m_bIsClient, m_bArchiveRawData, m_sArchivePath, m_nMaxMessageSize, m_bUseMtom, m_sMtomPath);
        }

        // channel factory
        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            // A null context is rejected; each of the four overrides uses its own code (23200061
            // to 23200064).
            if (context == null)
                throw new GArgumentNullException(23200061);
            // Registering this element in BindingParameters lets the elements below it find the
            // encoding element; the other three overrides do the same before delegating.
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }
        // channel listener
        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new GArgumentNullException(23200062);
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }
        // can build channel factory
        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new GArgumentNullException(23200063);
            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelFactory<TChannel>();
        }
        // can build channel listener
        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            if (context == null)
                throw new GArgumentNullException(23200064);
            context.BindingParameters.Add(this);
            return context.CanBuildInnerChannelListener<TChannel>();
        }
    }
}
