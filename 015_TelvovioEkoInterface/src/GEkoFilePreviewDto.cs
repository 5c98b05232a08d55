/*
 * Extends the workflow file-fetch base DTO with a nullable preview-source enum, three nullable
 * strings and one GInt16; it has no behaviour of its own.
 */
using Telvovio.Wfl.Interface;
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GEkoFilePreviewDto : GWflFileFetchAsyncBaseDataDto
    {
        public GEkoFilePreviewEnum? source { get; set; }

        public GString? ixp { get; set; }

        public GString? ixb { get; set; }

        public GInt16 drd { get; set; }

		public GString? reason { get; set; }
    }
}
