// Stand-in for the generated client of the SAB secret broker's REST API (the NSwag "Client" and its
// reply types are not in the code). It makes no calls: every operation fails as an unreachable
// broker does (ApiException, status 503), so a SAB vault of the chain serves no secrets.
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Telvovio.General.ApplicationServer.Security.SAB {
    internal sealed partial class SABClient {
        public sealed class Client {
            private readonly string m_BaseUrl;

            public Client(string baseUrl, HttpClient httpClient) {
                m_BaseUrl = baseUrl;
            }

            public Task<LoginResponse> LoginAsync(string login, string password, CancellationToken cancellationToken) => Unavailable<LoginResponse>();

            public Task<SearchResults> FindRecordsAsync(string query, string template, CancellationToken cancellationToken) => Unavailable<SearchResults>();

            public Task<Response7> GetPasswordAsync(string accessCode, long recordId, CancellationToken cancellationToken) => Unavailable<Response7>();

            private Task<T> Unavailable<T>() {
                var tcs = new TaskCompletionSource<T>();
                tcs.SetException(new ApiException("SAB broker " + m_BaseUrl + " is not available", 503, string.Empty, null, null));
                return tcs.Task;
            }
        }

        public sealed class LoginResponse {
            public bool Authenticated { get; set; }
        }

        public sealed class SearchResults {
            public List<Record> Result { get; set; }
        }

        public sealed class Record {
            public long Id { get; set; }
        }

        public sealed class Response7 {
            public string Password { get; set; }
        }
    }
}
