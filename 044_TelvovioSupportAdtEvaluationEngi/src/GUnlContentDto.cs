namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// A table unloaded to an UNL file: the data file's bytes and those of its .unl.config description.
	/// </summary>
	public class GUnlContentDto
	{
		public byte[] UnlContent { get; set; }
		public byte[] ConfigContent { get; set; }
	}
}
