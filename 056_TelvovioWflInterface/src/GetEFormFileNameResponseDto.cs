/*
 * Response returning the e-form file name as a single string.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GetEFormFileNameResponseDto : IGDto
    {
        public GString fileName { get; set; } 
    }

}
