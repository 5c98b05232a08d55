using System;
using System.ComponentModel;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Popis člena (výčtu) jako text ze zdrojů: číslo textu se hledá ve zdrojích sestavy typu,
    /// který atribut nese; text se čte až při čtení popisu, tedy v aktuální kultuře.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class GDescriptionAttribute : DescriptionAttribute
    {
        private readonly Type m_oType;
        private readonly int m_nResourceCode;

        public GDescriptionAttribute(Type type, int resourceCode)
        {
            m_oType = type;
            m_nResourceCode = resourceCode;
        }

        public int ResourceCode => m_nResourceCode;

        public override string Description =>
            m_oType != null
                ? GResources.GetResourceText(m_oType.Assembly, m_nResourceCode, true)
                : GResources.GetResourceText(m_nResourceCode);
    }
}
