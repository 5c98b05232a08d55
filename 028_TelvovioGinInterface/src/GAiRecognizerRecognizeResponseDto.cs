/*
 * Returns the ixs_ulo key together with the recognized items and their groups, both held as
 * arrays.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Gin.Interface
{
    public class GAiRecognizerRecognizeResponseDto : IGDto
    {
        [GKey]
        [GIxs(nullable: false)]
        public GString ixs_ulo { get; set; }

        public GAIRecognizedItemDto[] RecognizedItems;

        /// <summary>
        /// Skupiny týkající se jedné položky spisové služby - standardně se týkají vždy jednoho dokumentu
        /// </summary>
        public GAIRecognizedItemGroupDto[] RecognizedItemGroups;

        public GAiRecognizerRecognizeResponseDto()
        { }

        public GAiRecognizerRecognizeResponseDto(GString ixs_ulo, IEnumerable<GAIRecognizedItemDto> recognizedItems, IEnumerable<GAIRecognizedItemGroupDto> recognizedItemGroups)
            : this()
        {
            this.ixs_ulo = ixs_ulo;
            // ToArray copies each sequence into a new array, so later changes to a source list do
            // not show here. A null sequence gives a null field, not an empty array.
            RecognizedItems = recognizedItems?.ToArray();
            RecognizedItemGroups = recognizedItemGroups?.ToArray();
        }
    }
}
