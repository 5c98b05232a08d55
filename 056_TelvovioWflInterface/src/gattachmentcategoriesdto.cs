using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// DTO pro kategorii přílohy
	/// </summary>
    public class GAttachmentCategoriesDto : IGDto
    {
		/// <summary>
		/// Kategorie
		/// </summary>
        public GInt16 KtgTypPri { get; set; }

		/// <summary>
		/// Kategorie - textový popis
		/// </summary>
		public GString KtgTypPriTxt { get; set; }

		/// <summary>
		/// Vytvoří novou instanci třídy GAttachmentCategoriesDto.
		/// </summary>
		public GAttachmentCategoriesDto()
		{
			// Starts from the library Null values rather than default structs, so an unset
			// category can be told apart from a real value.
			this.KtgTypPri = GInt16.Null;
			this.KtgTypPriTxt = GString.Null;
		}

		/// <summary>
		/// Vytvoří novou instanci třídy GAttachmentCategoriesDto.
		/// </summary>
		/// <param name="KtgTypPri">Kategorie</param>
        /// <param name="KtgTypPriTxt">Kategorie - textový popis</param>
        public GAttachmentCategoriesDto(GInt16 KtgTypPri, GString KtgTypPriTxt)
		{
			this.KtgTypPri = KtgTypPri;
			this.KtgTypPriTxt = KtgTypPriTxt;
		}
    }
}
