/*
 * Holds one named value with a type code in one of four typed slots. The constructor stores the
 * name and code, then setValue switches on Typ to parse the raw object into the matching slot.
 * Slots that are not chosen are left as they were, including ones filled by an earlier call.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System;


namespace Telvovio.Eko.Interface
{
    #region DTO objekty pro UzemnFcista


    /// <summary>
    /// DTO objekt pro Telvovio.Eko.Business.GDefHodnotaDto
    /// </summary>
    [Serializable]
    public class GDefHodnotaDto : IGDto
    {
        #region Public vlastnoti

        public GString Name { get; set; }
        public GInt32 Typ { get; set; }
        public GDateTime ValueD { get; set; }
        public GInt32 ValueN { get; set; }
        public GDecimal ValueC { get; set; }
        public GString ValueS { get; set; }

        #endregion




        #region Konstruktory

        public GDefHodnotaDto(GString name, Int32 typ, Object value)
        {
            Name = name;
            Typ = typ;

            // Must follow the Typ assignment, because setValue reads Typ to pick the target
            // property.
            setValue(value);
        }

        #endregion

        public void setValue(Object value)
        {
            switch (Typ)
            {
                case (int)GETypeData.Number:
                    this.ValueN = (value == null) ? GInt32.Null : GInt32.Parse(value, true);
                    break;
                case (int)GETypeData.Decimal:
                    this.ValueC = (value == null) ? GDecimal.Null : GDecimal.Parse(value, true);
                    break;
                case (int)GETypeData.Date:
                    this.ValueD = (value == null) ? GDateTime.Null : GDateTime.Parse(value, true);
                    break;
                // Codes other than Number, Decimal and Date land here; unlike those cases, a null
                // value is not mapped to a Null constant but is passed on to GString.Parse.
                default:
                    this.ValueS = GString.Parse(value, true);
                    break;
            }
        }

    }
    #endregion
}
