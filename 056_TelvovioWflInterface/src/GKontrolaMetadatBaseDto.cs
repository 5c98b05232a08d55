/*
 * Bundles options for an operation chosen by `TypOperace` with boolean switches that adjust it;
 * `KontrolaMetadatRadkuDto` adds one `Ixs` string on top.
 */
using System;
using System.Runtime.CompilerServices;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Wfl.Interface
{
	public class KontrolaMetadatBaseDto : IGDto
	{
		/// <summary>
		/// `CurrentUserProcess` is a public field, not a property, and has no initializer; the
		/// attribute gives it the TypeScript type "any".
		/// </summary>
		[GTypeScriptAttribute(Type = "any")]
		public GUserProcess CurrentUserProcess; // dle instance

		public TypOperaceSKontrolouMetadat TypOperace { get; set; }

		public bool OznacitChybne { get; set; }

		/// <summary>
		/// Starts as `neurceno`, whereas `TypOperace` has no initializer and starts at its enum's
		/// zero value.
		/// </summary>
		public TypWflObjektu typWflObjektu { get; set; } = TypWflObjektu.neurceno;

		public GBoolean JizJeVeSpisovne { get; set; }

		public bool TestNaPovolenouNevaliditu { get; set; }

        public bool IgnorovatChybejiciSpisZnak { get; set; }
    }

    public class KontrolaMetadatRadkuDto : KontrolaMetadatBaseDto
    {
        public GString Ixs { get; set; }
    }
}
