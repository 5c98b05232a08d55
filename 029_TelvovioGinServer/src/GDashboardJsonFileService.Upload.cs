/*
 * Turns an uploaded file, fetched from GFileService by fileGuid, into a parsed JSON token stored
 * in the request's jsonObject, then returns that same DTO. UploadZipFile first unpacks the archive
 * to a temp folder and reads the alphabetically first JSON file at its top level.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// The hand-written half of the generated service: an uploaded file (in GFileService under fileGuid) is read as a
  /// panel or view JSON and handed back in jsonObject; a zip is unpacked first (as ImportViewTemplate does).
  /// </summary>
  public partial class GDashboardJsonFileService
  {
    /// <summary>
    /// Works like UploadFile but answers as a read response.
    /// </summary>
    private GServiceReadResponse<GDashboardJsonFileDto> Trans_Read(GServiceReadRequest<GDashboardJsonFileDto> rq)
    {
      using (Stream file = GFileService.GetFile(rq.Data.fileGuid))
      {
        rq.Data.jsonObject = ReadJson(file);
      }
      return new GServiceReadResponse<GDashboardJsonFileDto>(rq.Data);
    }

    public GServiceActionResponse<GDashboardJsonFileDto> UploadFile(GServiceActionRequest<GDashboardJsonFileDto> rq)
    {
      using (Stream file = GFileService.GetFile(rq.Data.fileGuid))
      {
        rq.Data.jsonObject = ReadJson(file);
      }
      return Success(rq.Data);
    }

    public GServiceActionResponse<GDashboardJsonFileDto> UploadZipFile(GServiceActionRequest<GDashboardJsonFileDto> rq)
    {
      string tempDirectory = GTempFiles.GetTempDirectory();
      // The extract folder is named after the file-name part of fileGuid, inside the temp
      // directory.
      string extractPath = Path.Combine(tempDirectory, Path.GetFileName(rq.Data.fileGuid));
      using (Stream file = GFileService.GetFile(rq.Data.fileGuid))
      {
        GZip.Unzip(file, extractPath);
      }
      // GetFiles with only a pattern searches just the top level of the folder; sorting by path
      // means that with a.json and b.json present, a.json is read.
      string json = Directory.GetFiles(extractPath, "*.json").OrderBy(f => f).FirstOrDefault();
      if (json == null)
      {
        throw new FileNotFoundException("The archive holds no JSON file.", rq.Data.fileName);
      }
      using (Stream file = File.OpenRead(json))
      {
        rq.Data.jsonObject = ReadJson(file);
      }
      // fileName is replaced by the chosen JSON file's own name, so the caller learns which entry
      // was read.
      rq.Data.fileName = Path.GetFileName(json);
      return Success(rq.Data);
    }

    private static object ReadJson(Stream stream)
    {
      // Disposing the reader also closes the stream passed in. JToken.ReadFrom parses one token
      // and throws on an empty stream.
      using (var reader = new JsonTextReader(new StreamReader(stream)))
      {
        return JToken.ReadFrom(reader);
      }
    }

    private static GServiceActionResponse<GDashboardJsonFileDto> Success(GDashboardJsonFileDto dto)
    {
      return new GServiceActionResponse<GDashboardJsonFileDto>()
      {
        Result = new GOperationResult<GDashboardJsonFileDto>(GOperationResultKind.Success, "success", dto)
      };
    }
  }
}
