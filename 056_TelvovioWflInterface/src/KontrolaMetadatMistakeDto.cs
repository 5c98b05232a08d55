/*
 * Pairs a workflow object type with the type of metadata mistake found for it.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class KontrolaMetadatMistakeDto : IGDto
    {
        public TypWflObjektu TypeWflObject { get; set; }
        public TypOpravyMetadatNevalidnichDokSpis TypeOfMistake { get; set; }

    }
}
