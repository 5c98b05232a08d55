/*
 * Wraps a GGincsvyEnum state value and derives the recognized flag from it instead of storing the
 * flag separately.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System;

namespace Telvovio.Gin.Interface
{
    public class GAiRecognizerIsRecognizedResponseDto : IGDto
    {
        public GGincsvyEnum stav_vytez { get; set; }
        /// <summary>
        /// Příznak, jestli byl daný Ixs rozpoznán (true = objekt už je rozpoznaný)
        /// </summary>

        public GBoolean IsRecognized
        {
            // True only when the state exists, is not IsNull and equals Vytezeno. A null
            // reference, a null value or any other state all give false.
            get { return stav_vytez != null && !stav_vytez.IsNull && stav_vytez.Value == GGincsvyEnum.Enum.Vytezeno; }
        }

        public GAiRecognizerIsRecognizedResponseDto()
        { }

        public GAiRecognizerIsRecognizedResponseDto(GGincsvyEnum stav_vytez) : this()
        {
            this.stav_vytez = stav_vytez;
        }
    }
}
