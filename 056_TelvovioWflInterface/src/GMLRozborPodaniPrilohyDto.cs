/*
 * Describes one file by path, name and Pripona, all strings that start null.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GMLRozborPodaniPrilohyDto : IGDto
    {
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string Pripona { get; set; }
    }
}
