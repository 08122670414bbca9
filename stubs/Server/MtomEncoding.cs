// Part of the stand-in for the product's back-end server (see Program.cs).
// Mono's MTOM client announces "multipart/related" with no boundary and writes the real MIME header
// at the top of the body, which Mono's own ServiceHost cannot read: this encoder takes the content
// type from that inner header, and writes replies as MTOM with a boundary it announces.
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace CALNEFEN.StubServer
{
    class MtomEncoder : MessageEncoder
    {
        const string Boundary = "stubboundary";
        const string Start = "body@stub";
        MessageVersion _version;

        public MtomEncoder(MessageVersion Version) { _version = Version; }

        public override string ContentType
        {
            get
            {
                return "multipart/related; type=\"application/xop+xml\"; boundary=\"" + Boundary + "\"; start=\"<" + Start
                    + ">\"; start-info=\"" + (_version.Envelope == EnvelopeVersion.Soap11 ? "text/xml" : "application/soap+xml") + "\"";
            }
        }
        public override string MediaType { get { return "multipart/related"; } }
        public override MessageVersion MessageVersion { get { return _version; } }
        public override bool IsContentTypeSupported(string contentType) { return true; }

        public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
        {
            return ReadMessage(new MemoryStream(buffer.Array, buffer.Offset, buffer.Count), int.MaxValue, contentType);
        }

        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            byte[] body = ms.ToArray();
            string head = Encoding.ASCII.GetString(body, 0, Math.Min(body.Length, 2000));
            int offset = 0;
            if (head.StartsWith("MIME-Version"))
            {
                int end = head.IndexOf("\r\n\r\n");
                foreach (string line in head.Substring(0, end).Split(new[] { "\r\n" }, StringSplitOptions.None))
                    if (line.StartsWith("Content-Type:"))
                        contentType = line.Substring(13).Trim();
                offset = end + 4;
            }
            XmlDictionaryReader reader = XmlDictionaryReader.CreateMtomReader(new MemoryStream(body, offset, body.Length - offset),
                new[] { Encoding.UTF8 }, contentType, XmlDictionaryReaderQuotas.Max);
            return Message.CreateMessage(reader, maxSizeOfHeaders, _version);
        }

        public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
        {
            MemoryStream ms = new MemoryStream();
            WriteMessage(message, ms);
            byte[] data = ms.ToArray();
            byte[] buffer = bufferManager.TakeBuffer(data.Length + messageOffset);
            Array.Copy(data, 0, buffer, messageOffset, data.Length);
            return new ArraySegment<byte>(buffer, messageOffset, data.Length);
        }

        public override void WriteMessage(Message message, Stream stream)
        {
            XmlDictionaryWriter writer = XmlDictionaryWriter.CreateMtomWriter(stream, Encoding.UTF8, int.MaxValue,
                _version.Envelope == EnvelopeVersion.Soap11 ? "text/xml" : "application/soap+xml", Boundary, Start, false, false);
            message.WriteMessage(writer);
            writer.Flush();
        }
    }

    class MtomEncoderFactory : MessageEncoderFactory
    {
        MessageEncoder _encoder;
        public MtomEncoderFactory(MessageVersion Version) { _encoder = new MtomEncoder(Version); }
        public override MessageEncoder Encoder { get { return _encoder; } }
        public override MessageVersion MessageVersion { get { return _encoder.MessageVersion; } }
    }

    class MtomEncodingElement : MessageEncodingBindingElement
    {
        MessageVersion _version;
        public MtomEncodingElement(MessageVersion Version) { _version = Version; }
        public override MessageEncoderFactory CreateMessageEncoderFactory() { return new MtomEncoderFactory(_version); }
        public override MessageVersion MessageVersion { get { return _version; } set { _version = value; } }
        public override BindingElement Clone() { return new MtomEncodingElement(_version); }

        public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelListener<TChannel>();
        }

        public override bool CanBuildChannelListener<TChannel>(BindingContext context)
        {
            return context.CanBuildInnerChannelListener<TChannel>();
        }

        /// <summary>
        /// SOAP 1.2 with WS-Addressing for the WS2007HttpBinding clients, or SOAP 1.1 streamed for
        /// the module download's BasicHttpBinding.
        /// </summary>
        public static Binding CreateBinding(bool Streamed)
        {
            HttpTransportBindingElement transport = new HttpTransportBindingElement();
            transport.MaxReceivedMessageSize = 40960000;
            transport.MaxBufferSize = 40960000;
            if (Streamed)
                transport.TransferMode = System.ServiceModel.TransferMode.Streamed;
            return new CustomBinding(new MtomEncodingElement(Streamed ? MessageVersion.Soap11 : MessageVersion.Soap12WSAddressing10), transport);
        }
    }
}
