/*
 * Package read request that adds IxsZup to the inherited read options and checks it itself through
 * IGCustomValidation. Validate asks for IxsZup only when the display type is not Book, and the
 * second constructor builds a request from an existing action-read object.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    public class GBalikReadRequestDto : GBalikActionReadRequestDto, IGDto, IGCustomValidation
    {
        [GIxs]
        public GString IxsZup { get; set; }


        public IEnumerable<GValidationResult> Validate(string [] groups)
        {
            if (TypZobrazeniEntity != TypZobrazeniEntity.Book)
            {
                // A null reference and a GString that is null or whitespace both count as missing;
                // with Book the check is skipped.
                if (IxsZup == null || IxsZup.IsNullOrWhiteSpace)
                {
                    yield return new GValidationResult(nameof(IxsZup), GResources.GetResourceText(32140004));
                }
            }
        }

        public GBalikReadRequestDto() { }

        /// <summary>
        /// actionRead must not be null, since its properties are read directly.
        /// </summary>
        public GBalikReadRequestDto(GString ixsZup, GBalikActionReadRequestDto actionRead) : this()
        {
            IxsZup = ixsZup;
            RozbalenePisemnosti = actionRead.RozbalenePisemnosti;
            TypZobrazeniEntity = actionRead.TypZobrazeniEntity;
            IsRezimSpisovna = actionRead.IsRezimSpisovna;
        }
    }
}
