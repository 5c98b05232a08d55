/*
 * Exports through GSpisovyPlanService.ExportNS2023 as an asynchronous task that cannot be
 * cancelled, using ixs_spn and ico from the input. The XML bytes go to a file in a new temporary
 * directory. That file is uploaded through GFileService, then the file and directory are removed
 * and the upload's DTO is returned. Any exception is rethrown as a GException with the message cut
 * to 500 characters.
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
	public class GExportSpisPlanNS2023Async : GAsyncTaskServer<GInputExportSpisPlanNS2023Dto, GFileInfoDto>
	{
		public override bool IsCancellable => false;

		public override bool IsRelationOnly => true;

		protected override GFileInfoDto RunAsync(GInputExportSpisPlanNS2023Dto input, GAsyncProgressDto lastProgress)
		{
			try
            {
                byte[] xmlObsah = new GSpisovyPlanService().ExportNS2023(new GSpisovyPlanExportNS2023RequestDto(input.ixs_spn, input.ico)).Data.XmlObsah.Value;

				string tempDirectory = GTempFiles.CreateTempDirectory();
				// ".xml" is always appended, so "plan" gives "plan.xml" and "plan.xml" gives
				// "plan.xml.xml".
				string path = $"{tempDirectory}\\{Path.GetFileName(input.filename)}.xml";
				GFileInfoDto result = new GFileInfoDto();
				File.WriteAllBytes(path, xmlObsah);
				GFileInfoDto gFileInfo = new GFileInfoDto();
				using (var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					gFileInfo.filename = path.Split('\\').Last();
					result = GFileService.PutFileWithDto(fileStream, gFileInfo, true);
				}

				if (File.Exists(path))
				{
					File.Delete(path);
				}
				if (Directory.Exists(tempDirectory))
				{
					Directory.Delete(tempDirectory);
				}

				return result;
			}
			catch (Exception ex)
			{
				// The first code differs from the other export task, while the second code is the
				// same.
				throw new GException(33005011, 32150014, ex, ex.Message.Left(500));
			}
		}
	}
}
