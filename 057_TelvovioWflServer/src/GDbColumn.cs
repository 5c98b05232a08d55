namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// A column whose values are codes (016 GEkoSchvalovaciProcesService: WflvdfkTable.Aktivita.EnumBase.DalsiSchvaleni).
    /// In SQL text it stands for its name; EnumBase holds the codes the column takes.
    /// </summary>
    public sealed class GDbColumn<TCodes> where TCodes : new()
    {
        private readonly string m_sName;

        public GDbColumn(string name)
        {
            m_sName = name;
        }

        public readonly TCodes EnumBase = new TCodes();

        public override string ToString()
        {
            return m_sName;
        }
    }
}
