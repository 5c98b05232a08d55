/*
 * Exports via GSpisovyPlanService as an asynchronous task that cannot be cancelled. It writes the
 * exported XML bytes to a file in a new temporary directory, uploads that file through
 * GFileService, removes the file and directory, and returns the upload's file DTO. Any exception
 * is rethrown as a GException that keeps at most 500 characters of the message.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

using System;
using System.IO;
using System.Linq;

namespace Telvovio.Wfl.Server
{
	public class GExportSpisPlanAsync : GAsyncTaskServer<GInputExportSpisPlanDto, GFileInfoDto>
	{
		private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

		public override bool IsCancellable => false;

		public override bool IsRelationOnly => true;

		protected override GFileInfoDto RunAsync(GInputExportSpisPlanDto input, GAsyncProgressDto lastProgress)
		{
			try
			{
				byte[] xmlObsah = new GSpisovyPlanService().Export(new GSpisovyPlanExportRequestDto(input.spis_pl)).Data.XmlObsah.Value;
				string tempDirectory = GTempFiles.CreateTempDirectory();
				// Path.GetFileName drops any directory part of the requested name, so
				// "a\\b\\plan.xml" becomes "plan.xml" and the file is written inside the temporary
				// directory.
				string path = $"{tempDirectory}\\{Path.GetFileName(input.filename)}";
				GFileInfoDto result = new GFileInfoDto();
				File.WriteAllBytes(path, xmlObsah);
				GFileInfoDto gFileInfo = new GFileInfoDto();
				using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					// Only the last backslash-separated segment is kept, so the upload is named
					// without the temporary path.
					gFileInfo.filename = path.Split('\\').Last();
					result = GFileService.PutFileWithDto(fileStream, gFileInfo, true);
				}

				if (File.Exists(path))
					File.Delete(path);
				if (Directory.Exists(tempDirectory))
					Directory.Delete(tempDirectory);
				return result;
			}
			catch (Exception ex)
			{
				throw new GException(32150312, 32150014, ex, ex.Message.Left(500));
			}
		}


	}
}
