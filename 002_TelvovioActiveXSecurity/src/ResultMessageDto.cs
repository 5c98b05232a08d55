/*
 * Holds a response string and its accompanying data string, both set together by the constructor.
 */
namespace Telvovio.ActiveX.Security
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
