namespace Telvovio.General.SharedCertificateCache { class _x{} }
namespace Telvovio.Security.Service.Entities { class _x{} }
namespace Telvovio.Support.Sign.GSignerWcfService { class _x{} }
