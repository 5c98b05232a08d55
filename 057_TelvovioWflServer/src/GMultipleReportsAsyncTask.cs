/*
 * Runs a cancellable background job that generates one report for each parameter dictionary in the
 * input, writing each into its own file inside a fresh temporary directory through
 * GNonVisualReportAl.Generate. Progress is reported as i+1 of the total before and after each
 * item. A cancellation is swallowed, and the finally block deletes the directory whether the loop
 * finishes, is cancelled or throws. The returned dto copies only selected workflow fields from the
 * input.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Wfl.Server
{
    public class GMultipleReportsAsyncTask : GAsyncTaskServer<GInputDto, GAsyncProgressDto, GInputDto>
    {
        public GMultipleReportsAsyncTask() : base(false, null)
        {
        }

        public override bool IsCancellable => true;

        protected override GInputDto RunAsync(GInputDto data, GAsyncProgressDto lastProgress)
        {
            var input = data;
            // A null Parameters array counts as empty, so the loop is skipped and the empty
            // directory is still created and then deleted.
            var dataList = input.Parameters ?? Array.Empty<Dictionary<string, string>>();
            var tempDirectory = GTempFiles.CreateTempDirectory();
            GNonVisualReportAl al = new GNonVisualReportAl();
            try
            {
                for (int i = 0; i < dataList.Length; i++)
                {
                    Dictionary<string, string> parameters = dataList[i];
                    // Every dictionary must hold IXP_ZDROJ, which selects both the FK dto and the
                    // UPD for this item; a missing key throws and ends the remaining items.
                    string currentFKIxpZdroj = parameters["IXP_ZDROJ"];
                    ReportProgress(new GAsyncProgressDto { Current = i + 1, Total = dataList.Length });

                    // Cancellation is checked once per item before generation, so a report that is
                    // already being generated runs to completion.
                    CancellationToken.Token.ThrowIfCancellationRequested();
                    // The two-digit index prefixes the temp file name, e.g. i = 3 gives "03_".
                    // Array.Find yields null when no FKDto matches the source.
                    al.Generate(new GNonVisualReportAl.GGenerateInputDto
                    {
                        FilePath = GTempFiles.CreateTempFile(tempDirectory, $"{i.ToString("00")}_", null),
                        Parameters = parameters,
                        Platnost = input.Platnost,
                        ScheduledParams = input.ScheduledParams,
                        ReportId = input.ReportId,
                        FKDto = Array.Find(input.FKDtos, item => item.ixp_zdroj == (GString)currentFKIxpZdroj),
                        UPD = input.UPDs[currentFKIxpZdroj]
                    });

                    ReportProgress(new GAsyncProgressDto { Current = i + 1, Total = dataList.Length });
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // The recursive delete also removes every generated file, so only what Generate
                // saved elsewhere persists.
                Directory.Delete(tempDirectory, true);
            }

            return new GInputDto
            {
                FKIxps = input.FKIxps,
                ColumnList = input.ColumnList,
                TypKontroly = input.TypKontroly,
                InputDto = input.InputDto,
                TypHKontroly = input.TypHKontroly,
                SelectedKtgTyp = input.SelectedKtgTyp,
                ToStep = input.ToStep,
            };
        }
    }
}
