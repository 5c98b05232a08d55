namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Edit is 4, not 3, which leaves room for flag-style values.
    /// </summary>
    public enum TypZobrazeniEntity
    {
        Preview = 0,

        New = 1,

        View = 2,

        Edit = 4,

        /// <summary>Display of a book (list of records; 042 GBalikReadRequestDto needs no package key in it).</summary>
        Book = 8,

        /// <summary>No display given (043 GBalikService.CreatePermissions' default); the next free bit.</summary>
        None = 16
    }
}
