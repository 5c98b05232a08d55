/*
 * Defines a shared base record, a variant of it that adds vaha_od, vaha_do and cena, and a
 * separate filter that selects by stat and typ.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GCenikPostyBaseDto : Gen.IGDto
    {
        /// <summary>
        /// id is the only member marked GRequired in these types.
        /// </summary>
        [Gen.GRequired]
        public Gen.GInt16 id;

        public Gen.GString nazev;

        public Gen.GString zkratka;

        public Gen.GInt16 stat;

        public TypCenikuPosty typ { get; set; }
        
        /// <summary>
        /// por_cislo starts as GInt32.Null, while id, nazev, zkratka and stat are left at their
        /// default values.
        /// </summary>
        public Gen.GInt32 por_cislo { get; set; } = Gen.GInt32.Null;
    }

    public class GCenikPostyDetailDto : GCenikPostyBaseDto
    {
        public Gen.GDecimal vaha_od;

        public Gen.GDecimal vaha_do;

        public Gen.GDecimal cena;
    }

    public class GCenikPostyFiltrDto : Gen.IGDto
    {
        public Gen.GInt16 stat;

        public TypCenikuPosty typ { get; set; }
    }
}
