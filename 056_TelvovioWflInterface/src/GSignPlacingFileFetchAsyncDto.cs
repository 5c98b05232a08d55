/*
 * Extends the file-fetch request with a signCreateConfig, and extends the fetch result with
 * Positions and a DefaultSignature made of an image and two size pairs.
 */
namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;
    
    using Gen = Telvovio.General;

    public class GWflSignPlacingFileFetchAsyncDataDto : GWflFileFetchAsyncDataDto
    {
        public GWflSignCreateConfig signCreateConfig;
    }

    public class GWflSignPlacingFileFetchAsyncResultDto : GWflFileFetchAsyncResultDto
    {
        [Gen.GTypeScript(Type = "any[]")]
        public List<Security.Service.GPdfVisualSignPositionDto> Positions { get; set; }
        
        public GWflSignPlacingDefaultSignatureDto DefaultSignature { get; set; }
    }

    public class GWflSignPlacingDefaultSignatureDto : Gen.IGDto
    {
        public Gen.GString imageContent;
        
        /// <summary>
        /// imageWidth and imageHeight are kept apart from width and height, and nothing here ties
        /// one pair to the other.
        /// </summary>
        public Gen.GInt32 imageWidth;

        public Gen.GInt32 imageHeight;
        
        public Gen.GInt32 width;

        public Gen.GInt32 height;
    }
}
