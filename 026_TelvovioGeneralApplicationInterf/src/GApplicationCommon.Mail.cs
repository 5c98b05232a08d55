namespace Telvovio.General.ApplicationInterface
{
	public partial class GApplicationCommon
	{
		/// <summary>
		/// Hash algorithm of a mail whose configuration sets none (Mail-hash-algorithm absent).
		/// </summary>
		public static GHashAlgEnum DefaultHashAlgorithm => GHashAlgEnum.SHA256;
	}
}
