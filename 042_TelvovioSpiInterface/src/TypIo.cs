namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Kinds of identifier a GIxs member of the archive DTOs holds (the attribute's fieldType).
    /// </summary>
    public static class TypIo
    {
        /// <summary>A document or file (ixp).</summary>
        public const int Ixp = 1;
    }
}
