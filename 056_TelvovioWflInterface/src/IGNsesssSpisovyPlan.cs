using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using System.Xml;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GNsesssSpisovyPlan")]
    public interface IGNsesssSpisovyPlan : IGAppLogic
    {
        /// <summary>
        /// Returns the plan as an in-memory XmlDocument.
        /// </summary>
        XmlDocument GenerovatXmlSpisovyPlan(GString spisPl);

        /// <summary>
        /// Vygeneruje XML soubor spisového plánu do zadaného adresáře a vrátí jeho cestu.
        /// </summary>
        /// <param name="spisPl"></param>
        /// <param name="directoryPath"></param>
        /// <param name="newFilePath"></param>
        /// <param name="errorMessage"></param>
        void GenerovatXmlSpisovyPlan(GString spisPl, string directoryPath, out string newFilePath, out string errorMessage);
    }
}
