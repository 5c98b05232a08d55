/*
 * Request naming the form record ixs_fsk whose e-form file name is wanted.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GetEFormFileNameRequestDto : IGDto
    {
        public GString ixs_fsk { get; set; }
    }
}
