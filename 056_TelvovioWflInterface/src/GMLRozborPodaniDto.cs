/*
 * Holds one row of seven text columns; the ML.NET LoadColumn indexes 0 to 6 bind them by position,
 * so the column order of the loaded data decides which property each value fills.
 */
using Telvovio.General;
using Microsoft.ML.Data;

namespace Telvovio.Wfl.Interface
{
    public class GMLRozborPodaniDto :IGDto
    {
        [LoadColumn(0)]
        public string AdresaOd { get; set; }
        [LoadColumn(1)]
        public string AdresaKomu { get; set; }
        [LoadColumn(2)]
        public string Predmet { get; set; }
        [LoadColumn(3)]
        public string TeloMailu { get; set; }
        [LoadColumn(4)]
        public string TextPriloh { get; set; }
        [LoadColumn(5)]
        public string TypDokumentu { get; set; }
        [LoadColumn(6)]
        public string Redistribuce { get; set; }
    }
}
