using System;

namespace Telvovio.Tools.DopisOnline.Proxy
{
    /// <summary>
    /// One file of a hybrid-post consignment: its name, content, and how the post converts and prints it
    /// (GWflHp.HPPridejSoubor makes it; GWfldprj writes it as a soubor element with konverze and typtisku).
    /// </summary>
    [Serializable]
    public class GOdesSoubor
    {
        public GOdesSoubor(short typKonverze, short typTisku, byte[] data, string jmenoSouboru, string popis)
        {
            TypKonverze = typKonverze;
            TypTisku = typTisku;
            Data = data;
            JmenoSouboru = jmenoSouboru;
            Popis = popis;
        }

        public short TypKonverze { get; set; }

        public short TypTisku { get; set; }

        public byte[] Data { get; set; }

        public string JmenoSouboru { get; set; }

        public string Popis { get; set; }
    }
}
