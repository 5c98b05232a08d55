/*
 * Bundles raw bytes with a name, two form fields, an attachment type and a signed flag.
 */
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{
    public class UPSRPridejPecetDataDto : IGDto
	{
		/// <summary>
		/// Only the byte array has a GTypeScript attribute, set to any. IsSigned is a plain bool
		/// rather than a G type.
		/// </summary>
		[Telvovio.General.GTypeScript(Type = "any")]
        public byte[] data { get; set; }
        public GString Nazev { get; set; }
        public GString Idformu { get; set; }
        public GString VerzeFormu { get; set; }
        public UPSRPridejPecetDataTxpPrilohy typPrilohy { get; set; }
		public bool IsSigned { get; set; }

	}
}
