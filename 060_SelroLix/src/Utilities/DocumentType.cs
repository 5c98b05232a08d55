/*
 * Five document kinds numbered 0 to 4, where PDF is the default zero value.
 */
namespace SelroLix.Utilities
{
    internal enum DocumentType
    {
        PDF = 0,
        XML = 1,
        CMS = 2,
        ASiC = 3,
        Other = 4
    }
}
