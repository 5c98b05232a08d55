/*
 * DTOs for checking an uploaded byte array for a form or a signed container holding forms. The
 * caller fills data and fileName, and the same object comes back with editability, the container
 * flag, the error text and the list of found forms.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Psr.Interface
{
	public class ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto : IGDto
	{
		[GTypeScript(Type = "any")]
		public byte[] data { get; set; }

		public GString fileName { get; set; }

		public GBoolean lzeEditovat { get; set; }

		public GBoolean isAsicForm { get; set; }
		public GString chybovaHlaska { get; set; }


		/// <summary>
		/// Each entry is filled with Base64 data, a file name and a newly generated id;
		/// UPVSFormInfo is not set by the helper that builds these entries.
		/// </summary>
		public List<ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto> nalezeneFormulare { get; set; }
	}

	public class ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto : IGDto
	{
		public GString fileDataBase64 { get; set; }

		public GString fileName { get; set; }

		public GString id { get; set; }

		[GTypeScript(Type = "any")]
		public GWflsfskDto UPVSFormInfo { get; set; }
	}
}
