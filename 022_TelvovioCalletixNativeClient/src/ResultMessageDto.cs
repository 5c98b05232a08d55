/*
 * Pairs a status with detail data, e.g. ("OK", "print"), which callers serialize as a response.
 */
namespace Telvovio.Calletix.NativeClient
{
    public class ResultMessageDto
    {
        public ResultMessageDto(string response, string responseData)
        {
            this.response = response;
            this.responseData = responseData;
        }
        
        public string response { get; set; }
        public string responseData { get; set; }
    }
}
