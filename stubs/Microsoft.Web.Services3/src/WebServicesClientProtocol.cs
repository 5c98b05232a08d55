// Stand-in for Microsoft.Web.Services3.WebServicesClientProtocol of Web Services Enhancements 3.0 (WSE3 is not
// served): a SOAP client (System.Web.Services SoapHttpClientProtocol) whose outgoing envelope runs through the
// client output filters of its policy before it is sent, and whose incoming envelope runs through the client
// input filters before it is read, as WSE3 does it: in GetWriterForMessage and GetReaderForMessage.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services3.Design;

namespace Microsoft.Web.Services3
{
    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private Policy m_oPolicy;

        public void SetPolicy(Policy policy)
        {
            m_oPolicy = policy;
        }

        public Policy GetPolicy()
        {
            return m_oPolicy;
        }

        /// <summary>The context of the last request sent (its envelope after the output filters).</summary>
        public SoapContext RequestSoapContext { get; } = new SoapContext();

        /// <summary>The context of the last response received (its envelope after the input filters).</summary>
        public SoapContext ResponseSoapContext { get; } = new SoapContext();

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            if (m_oPolicy == null)
                return base.GetWriterForMessage(message, bufferSize);
            return new FilteringWriter(this, message.Stream, RequestEncoding ?? new UTF8Encoding(false));
        }

        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize)
        {
            if (m_oPolicy == null)
                return base.GetReaderForMessage(message, bufferSize);
            var envelope = new SoapEnvelope();
            envelope.Load(message.Stream);
            RunFilters(m_oPolicy.ClientInputFilters(new FilterCreationContext()), envelope);
            ResponseSoapContext.Envelope = envelope;
            return new XmlTextReader(new StringReader(envelope.OuterXml)) { DtdProcessing = DtdProcessing.Prohibit };
        }

        private static void RunFilters(IEnumerable<SoapFilter> filters, SoapEnvelope envelope)
        {
            foreach (SoapFilter filter in filters)
                if (filter.ProcessMessage(envelope) == SoapFilterResult.Terminate)
                    break;
        }

        /// <summary>Collects the serialized envelope; when the document is complete it filters it and writes it out.</summary>
        private sealed class FilteringWriter : XmlTextWriter
        {
            private readonly WebServicesClientProtocol m_oOwner;
            private readonly Stream m_oTarget;
            private readonly Encoding m_oEncoding;
            private readonly MemoryStream m_oBuffer;
            private bool m_bSent;

            public FilteringWriter(WebServicesClientProtocol owner, Stream target, Encoding encoding)
                : this(owner, target, encoding, new MemoryStream())
            {
            }

            private FilteringWriter(WebServicesClientProtocol owner, Stream target, Encoding encoding, MemoryStream buffer)
                : base(buffer, new UTF8Encoding(false))
            {
                m_oOwner = owner;
                m_oTarget = target;
                m_oEncoding = encoding;
                m_oBuffer = buffer;
            }

            public override void WriteEndDocument()
            {
                base.WriteEndDocument();
                Send();
            }

            public override void Flush()
            {
                base.Flush();
                if (WriteState == WriteState.Start || m_bSent)
                    return;
                // the serializer flushes once the envelope element is closed
                if (m_oBuffer.Length > 0 && IsComplete())
                    Send();
            }

            public override void Close()
            {
                Send();
                base.Close();
            }

            private bool IsComplete()
            {
                try
                {
                    new XmlDocument().Load(new MemoryStream(m_oBuffer.ToArray()));
                    return true;
                }
                catch (XmlException)
                {
                    return false;
                }
            }

            private void Send()
            {
                if (m_bSent)
                    return;
                base.Flush();
                if (m_oBuffer.Length == 0)
                    return;
                m_bSent = true;
                var envelope = new SoapEnvelope();
                envelope.Load(new MemoryStream(m_oBuffer.ToArray()));
                RunFilters(m_oOwner.m_oPolicy.ClientOutputFilters(new FilterCreationContext()), envelope);
                m_oOwner.RequestSoapContext.Envelope = envelope;
                using (XmlWriter writer = XmlWriter.Create(m_oTarget, new XmlWriterSettings { Encoding = m_oEncoding, CloseOutput = false }))
                    envelope.Save(writer);
                m_oTarget.Flush();
            }
        }
    }
}
