using System;
using Telvovio.General;
using Telvovio.Support.ExtData;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Objekt pro JSON datovou výměnu právnických osob
    /// </summary>
    [Serializable]
    public class GEsuVeraOrganizace : IGObject
    {
        /// <summary>
        /// Celý název
        /// </summary>
        public GString name;

        /// <summary>
        /// Plný úřední název
        /// </summary>
        public GString official_name;

        /// <summary>
        /// IČ
        /// </summary>
        public GString company_id;

        /// <summary>
        /// Obec
        /// </summary>
        public GString city;

        /// <summary>
        /// Část obce
        /// </summary>
        public GString city_part;

        /// <summary>
        /// Ulice
        /// </summary>
        public GString street_name;

        /// <summary>
        /// Jméno domovního čísla (CP=čp., E=evidenční, O=čo., X=neč., P=pop., Z=zproz.)
        /// </summary>
        public GString house_name;
        
        /// <summary>
        /// Číslo domovní
        /// </summary>
        public GString house_number;
	
        /// <summary>
        /// PSČ
        /// </summary>
        public GString postcode;
	
        /// <summary>
        /// Číslo popisné k číslu domovnímu (10/55)
        /// </summary>
        public GString number_add;

        /// <summary>
        /// Stát
        /// </summary>
        public GString state;
    }
}
