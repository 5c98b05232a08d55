/*
 * Returns a byte array, tagged GTypeScript any, together with a GString text value.
 */
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
    public class UPSRPridejPecetReturnDto : IGDto
	{
        [Telvovio.General.GTypeScript(Type = "any")]
        public byte[] Data { get; set; }
        public GString ChybaTxt { get; set; }
    }
}
