/*
 * DTO pairing a Mapping object, initially null, with a HasMetadataConf flag that defaults to
 * false.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Psr.Interface
{
	public class SkEFormMetadaConf : IGDto
	{
		public GBoolean HasMetadataConf { get; set; } = false;
		public SkEFormMetadaConf_Mapping Mapping { get; set; }
	}
}
