/*
 * Carries one ixs_ulo value, marked required and as the key, as the request asking whether that
 * object is already recognized. The parameterless constructor leaves it null for later assignment.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Security.Service;

namespace Telvovio.Gin.Interface
{
    public class GAiRecognizerIsRecognizedRequestDto : IGDto
    {
        /// <summary>
        /// Ixs objektu, který má být rozpoznán
        /// </summary>
        [GIxs(nullable: false)]
        [GRequired]
        [GKey]
        public GString ixs_ulo { get; set; }

        public GAiRecognizerIsRecognizedRequestDto()
        { }

        /// <summary>
        /// Stores the given value as is, with no null check here.
        /// </summary>
        public GAiRecognizerIsRecognizedRequestDto(GString ixs_ulo) : this()
        {
            this.ixs_ulo = ixs_ulo;
        }
    }
}
