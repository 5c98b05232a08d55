namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    /// <summary>
    /// Evidence událostí zákona 106/1999 Sb. Seznam událostí.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfllevn")]
    public interface IGWfllevn
    {
        /// <summary>
        /// Nastaví datum i čas tisku (wfllevn) všech tištěných událostí
        /// </summary>
        /// <param name="pole">Pole události</param>
        bool SetDatumTiskuUdalosti(GSxsVyber[] pole);

        /// <summary>
        /// Nastaví datum i čas tisku (wfllevn) všech tištěných událostí
        /// </summary>
        /// <param name="IdDZ">ID DZ</param>
        bool SetDatumTiskuUdalosti(GString IdDZ);

        /// <summary>
        /// Vrací vybrané Udalosti
        /// </summary>
        /// <param name="IdDZ">ID DZ</param>
        GWfllevnDataSet GetUdalosti(GString IdDZ);
    }
}
