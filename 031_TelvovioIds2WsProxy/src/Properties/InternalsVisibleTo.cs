using System.Runtime.CompilerServices;

// The tests reach the internal ADIS address rotation (RozhraniCRPDPHContext).
[assembly: InternalsVisibleTo("031_TelvovioIds2WsProxy.Tests")]
