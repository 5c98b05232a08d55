/*
 * ColumnName maps the PredictedLabel output column of ML.NET onto PredictedAkce, read as a string.
 */
using Telvovio.General;
using Microsoft.ML.Data;

namespace Telvovio.Wfl.Interface
{
    public class GMLRozborPodaniPredictedDto : IGDto
    {
        [ColumnName("PredictedLabel")]
        public string PredictedAkce { get; set; }
    }
}
