using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// AUS - kontext do read, insert, a update událostí o důvodu změny.
    /// </summary>
    [System.Serializable()]
    public class GAusContext
    {
        /// <summary>
        /// Kod AUS, pokud je znam. Dle tohoto kodu muze primo byt nebo nebyt akce dovolena.
        /// </summary>
        public string ixs_aus = "";

        /// <summary>
        /// Duvod AUS, pokud jeste neni ulozen (napr. duvod je zadavan v ramci editace a ulozeni zaznamu)
        /// </summary>
        public string duvod = "";

        /// <summary>
        /// Instancny C'tor s pozadavanyma datovyma clenama.
        /// </summary>
        /// <param name="a_ixs_aus">AUS, nebo null</param>
        /// <param name="a_duvod">Duvod</param>
        public GAusContext(string a_ixs_aus, string a_duvod)
        {
            // Null arguments are stored as given and replace the "" defaults.
            ixs_aus = a_ixs_aus;
            duvod = a_duvod;
        }
    }
}
