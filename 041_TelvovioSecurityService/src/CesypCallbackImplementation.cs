/*
 * Receives CESYP callback results and stores each ResultDTO as a JSON file named after its message
 * id. Both callbacks build the path from GetWorkingDirectory and the message id through
 * GCesypTempFiles, serialize with Json.NET, write the file synchronously and return an already
 * completed task. Any failure is rethrown as a GException.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Telvovio.Security.Service
{
	public class CesypCallbackImplementation :
		GSBBObject,
		ICesypCallbackController
	{
		private string m_WorkingDirectory;

		public CesypCallbackImplementation(string workingDirectory, IGSecServiceLog logger) : base(logger) {
			m_WorkingDirectory = workingDirectory;
		}

		/// <summary>
		/// Virtual, so a subclass can change where both callbacks write their files.
		/// </summary>
		public virtual string GetWorkingDirectory()
		{
			return m_WorkingDirectory;
		}
		public Task ReturnSignedDocumentAsync(
			ResultDTO data,
			Guid x_Message_Id
		)
		{

			try {
				string filePath = GCesypTempFiles.GetResultJsonTempFilePath(GetWorkingDirectory(), x_Message_Id);
				Logger.WriteLn("CESYP-Callback: Serializing content of message {0} to JSON", x_Message_Id);
				string jsonData = JsonConvert.SerializeObject(data);
				Logger.WriteLn("CESYP-Callback: Saving content (length {0}) to {1}", jsonData.Length, filePath);
				// WriteAllText replaces any existing file, so a second result for the same message
				// id overwrites the first.
				File.WriteAllText(filePath, jsonData);
				Logger.WriteLn("CESYP-Callback: Content saved", jsonData.Length, filePath);
				return Task.CompletedTask;
			} catch (Exception ex) {
				// Wraps any failure from the steps above, keeping it as the inner exception along
				// with its message.
				throw new GException(29500060, 29550129, ex, ex.Message);
			}
		}

		public Task ReturnPdfValidationResultAsync(ResultDTO data, Guid x_Message_Id)
		{
			try
			{
				string filePath = GCesypTempFiles.GetResultJsonTempFilePath(GetWorkingDirectory(), x_Message_Id);
				Logger.WriteLn("CESYP-Callback: Serializing content of message {0} to JSON", x_Message_Id);
				string jsonData = JsonConvert.SerializeObject(data);
				Logger.WriteLn("CESYP-Callback: Saving content (length {0}) to {1}", jsonData.Length, filePath);
				File.WriteAllText(filePath, jsonData);
				Logger.WriteLn("CESYP-Callback: Content saved", jsonData.Length, filePath);

				return Task.CompletedTask;
			}
			catch (Exception ex)
			{
				throw new GException(29500079, 29550129, ex, ex.Message);
			}
		}
	}
}
