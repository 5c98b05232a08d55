/*
 * Keeps a fixed in-memory list of issuer certificate SHA1 fingerprints, each paired with an owner
 * name and an identification number, and answers whether a given fingerprint is on that list. The
 * constructor fills the list once for each instance. IsCertifiedIssuer then scans the list, strips
 * the spaces from each stored fingerprint and compares it with the caller's value without regard
 * to letter case. The only order the code needs is construction before lookup. The list is private
 * and only the constructor adds to it, so it stays the same for the life of the instance.
 */
using System;
using System.Collections;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    ///     Trida pro kontrolu seznamu QCert akreditovanych vydavatelu.
    /// </summary>
    public class GAcreditCertificates
    {
        #region Class_GCertificateIdentity
        /// <summary>
        /// Holds one list entry. Its fields are set only in the constructor and never reassigned,
        /// so an entry cannot change after it is created; only the fingerprint is exposed, through
        /// HodnotaSHA1.
        /// </summary>
        private class GCertificateIdentity
        {
            /// <summary>
            /// Stored exactly as given, spaces and letter case included; normalization happens at
            /// comparison time in IsCertifiedIssuer, not here.
            /// </summary>
            private string SHA1;
            /// <summary>
            /// Kept with each entry next to the fingerprint, but the lookup never compares it, so
            /// two entries with the same owner do not interact.
            /// </summary>
            private string Owner;
            /// <summary>
            /// Stored as a string and kept verbatim; the lookup never compares it.
            /// </summary>
            private string IdentNumber;
            /// <summary>
            ///     Konstruktor.
            /// </summary>
            /// <param name="sha1">SHA1 hash vydavajiciho certifikatu.</param>
            /// <param name="owner">Vlastnik certifikatu.</param>
            /// <param name="identNumber">Identifikacni cislo vlastnika v ISO 6523 tvaru.</param>
            public GCertificateIdentity(string sha1, string owner, string identNumber)
            {
                // No validation is done on any argument, so a null or oddly formatted value is
                // accepted here and only shows up when IsCertifiedIssuer reads the fingerprint.
                SHA1 = sha1;
                Owner = owner;
                IdentNumber = identNumber;
            }
            /// <summary>
            /// SHA1 hash
            /// </summary>
            public string HodnotaSHA1
            {
                // Returns the raw stored text with its spaces; callers comparing against a compact
                // hex string must remove the spaces themselves, as IsCertifiedIssuer does.
                get { return SHA1; }
            }
        }

        #endregion
        /// <summary>
        /// Kolekce akreditovanych vydavatelu.
        /// </summary>
        private ArrayList CertifiedIssuers;
        /// <summary>
        /// Konstruktor. Vytvoří kolekci akreditovaných vydavatelů
        /// </summary>
        public GAcreditCertificates()
        {
            // A non-generic ArrayList holds object references. The foreach in IsCertifiedIssuer
            // casts every element to GCertificateIdentity, so anything else added to this list
            // would throw InvalidCastException during lookup.
            CertifiedIssuers = new System.Collections.ArrayList();
            // Fingerprints here are written as uppercase hex in space-separated groups of four.
            // The spacing is cosmetic, because the lookup deletes every space before comparing.
            CertifiedIssuers.Add(new GCertificateIdentity("4BFB ED36 68FC 2B0A B729 8EC0 53B5 3649 6E15 0AAE",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("6E32 893F 22A5 E1CD 9CD6 32E4 10E2 76FF 14B7 66BE",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("AC46 FB40 E929 F12D 758A 0B8E 0192 516B 1B65 6C8A",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("0E3B C53F F3B7 F040 AC91 4733 4FD5 7D11 6E82 5628",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("9866 58B9 4448 A2A0 85F9 7B06 0F85 10AC D4AA D4B5",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("E797 543F 6ECE 924C 9FAA 3D80 C7DB B896 5F4F CFD5",
                "První certifikační autorita, a.s.", "26439395"));
            // The order of entries does not affect results. The lookup returns true on the first
            // match, so grouping by owner or adding an entry twice changes nothing but scan
            // length.
            CertifiedIssuers.Add(new GCertificateIdentity("3BCB 0BEA EB9E 95BB DFD3 AC96 9102 066B F49D 4C37",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("AF3B 84BA 3437 63BB BE03 6C76 5A44 119E 48B5 2D34",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("A50D C93D 29D1 47E3 F804 555B 52C8 C9B6 21AA 8877",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("F003 37C6 474C 06BD 099C F863 5D5C 8DA7 FABD 76EB",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("1BDB 87C4 8102 977C A277 65E9 CCA4 1424 6C6D 88A2",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("7E2D F680 722F E209 2B08 A744 4166 87B6 C4C4 B0C0",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("6D8D 2C6F A10D FF7C 799D A42C 52AD DFD0 8620 D8CD",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("62A6 9CFB 4E93 1829 7E83 F94B FFEB DD1A E5F3 1E3A",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("2F37 0C8F 4159 94E0 216C 24F8 6B31 C7B6 039B 199B",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("455A 2841 7727 8AF2 54C3 9BE0 D5D7 FBDD 896F BB9B",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("CBC5 8D41 87F2 4206 955E 6A8B 28AA 2E80 D4D8 E3FD",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("EE6C C356 B6AF 1125 3BCD 7D2E FDE9 AAFC CC46 8027",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("FF22 28C6 7481 517F 414D 0C74 B494 AE08 804C 20F1",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("9EFD B496 DF7A 9F02 0370 119F 9E1C 8398 7DE9 F46C",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("A2E5 592D 9051 D008 1D5D D3AF 8461 DF3F A939 E4B2",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("131D AD4E FBA8 7727 4B53 3586 8857 54B0 5FC5 8E9C",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("0BF6 BC28 7E42 1328 0C79 DB29 C3DC 849D 9FC8 FCCE",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("BAA3 F6E3 D69E 239E 33C4 EC28 3A5D 6E52 81DD 6112",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("76D0 C339 635D 4F2A 020B C4ED 970D 9165 7444 40BF",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("6490 2AD7 277A F3E3 2CD8 CC1D C79D E1FD 7F80 69EA",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("E8E6 9BAC 4C9A 9C3A E7A8 E65C F478 FBEF 36D8 44DB",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("5315 F2C3 B829 E3A1 A3EA 7676 D0FB 462B E4A1 FEB9",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("31C5 4614 31B6 F01D EDA4 A56C CE4D E5EF FF93 2F00",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("C1D5 375B 11AC 5EBC 4B74 C1B6 FEBD 76F0 EF5E 7CB5",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("0DE6 DCF0 99B1 34D7 46BF 9E04 8A4F A92E F12D C823",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("4DF1 599E 7B2A A1F7 EA66 6DF5 D998 D0C9 08CE 23C9",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("1317 615D D24A 85F3 016E 7669 0E9E A97F 09A7 5288",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("459C 2F9D 40AA A066 432D F85B 1C31 FCB0 3ADE C8D5",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("86A6 92C7 63CD 2B3C 960D BD9D 5F1C 39B6 787B 935B",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("3FC2 5197 E97D 8E4B 4EF9 4AD8 3ADE 9AD9 4AF4 E42A",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("3B6B A808 F2CA B771 3B63 5E36 A654 DFAB 4EC4 DBB7",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("3103 4E04 4A26 BA14 7353 0B41 EDDE C867 6D23 E500",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("90CA 7B8E DD68 E52D 9414 591A 15C0 4DB7 B77F E280",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("17C2 0957 B114 B7F5 E2EB 87E1 5686 3A7D B6AE A203",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("D244 1AA8 C203 AECA A96E 501F 124D 52B6 8FE4 C375",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("397A D74F C918 32D4 497C 99D8 2932 A475 02E8 4F27",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("8585 65D4 7F65 2EFF 525C AE8B 5D6C 90AA 5089 E03F",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("0EF7 245F E5D8 24B2 F8A0 A3B5 1D33 347E 44F6 EEBF",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("F1EB 14D2 FF50 9BC0 1448 C609 F4F3 DE77 3F3B A6D1",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("1FD6 458C 6C0E 0D3F CDBC 45CC 63C9 24E3 AF84 0ED8",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("F409 747D A93C 173D 8B83 CBA0 2DEB 3BFD 9DAA 1276",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("7B1F 1FCE 069D E845 6C0C D9BF 8853 74C6 660E 5815",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("1787 6A4C BCB1 1401 CFB8 FA8E 5D9F 7A4C 01A4 7ADC",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("C0B1 76CA F77D B903 3EC0 B920 C49E 6967 D7AE 0FDF",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("0C54 4EBA 577D CCF6 E493 80B7 DCF7 372A F7EF CD05",
                "První certifikační autorita, a.s.", "26439395"));
            CertifiedIssuers.Add(new GCertificateIdentity("B680 B039 517B B935 D691 25EF 958C 75DD 1A42 4D37",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("A0F8 DB3F 0BF4 1769 3B28 2EB7 4A6A D86D F9D4 48A3",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("4621 E9C1 E862 7716 F28E E61E B6C2 3013 7DBB 7454",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("56A8 4D38 9F04 F39C 26DB A1F3 D530 C0C3 96D2 A8AE",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("1004 E08A 7E0D DFA6 FD1C 2CF2 9C49 0C48 5390 BF3D",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("02B4 156C 2929 5586 51CD D609 1F4B 3057 0448 3B7A",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("A630 3758 3F2E A340 1F92 F1FD 7447 F746 4E8F B4A1",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("8CAD 7F70 32D3 479A 2001 161B ED21 E882 9197 323A",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("C0F3 96C7 6F1A E8C6 CECD 63AE FD19 21C2 3825 65DD",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("0ED0 D803 2FD9 1228 06AE 5E3F C871 AA0A FB8C 78B4",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("15C3 D9FC 1C8A 9E8E D4B3 F767 F372 46C5 929F 9829",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("D0E0 2218 C70C 192C 975D 9F03 BE7E 383D 4CA7 6911",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("9323 7B79 87A5 2BCB 0E65 3760 09FE 588A 8724 3BBD",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("1BC5 B6FF E0DC 3DD7 75CF 3E58 3784 F1C9 3A85 8C8C",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("0C7E 30C3 4281 AB84 44DC 8022 37E9 B9F5 19CF 8F61",
                "eIdentity a.s.", "27112489"));
            CertifiedIssuers.Add(new GCertificateIdentity("2688 DADE 6D13 8D52 CBAF 340D 2ED8 0FE2 7F65 06BA",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("9FA9 E517 05FE F488 BEAE 2C55 C6EA C3F7 D84C 390C",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("7204 1427 6D64 EC1F 2C29 DEF1 D3F1 721C 403B 6146",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("79B0 6E64 B7B8 CBCC 5743 F8C0 1142 CB4E F3AF C920",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("9F8E DEA8 2B0D B85A F1EC 2A04 578C DFF8 A3C6 436B",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("9707 DBCA 9054 4BE6 7F48 251A B4BF 9258 2D66 AF3F",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("B9B3 C0FC 21F8 E376 2950 EE3E 3A1C 4D76 18EE 5817",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("4025 EA2F DB4D 235D FB87 FEF8 B641 319B FEF8 33AF",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("1FAA 149B 1A89 6EC4 4D6E 0F2A 17D4 0045 43BD 9278",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("E57 512E 5228 9ECE 28AB EF08 105A 05BD 7560 3339D",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("E9FD 9BC2 4DD5 F86E C7C9 7A39 7A92 7259 B2AB 4164",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("E703 164B 477A 2FA9 10B8 8753 88C1 3BBE 3D76 BD2A",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("C376 22A0 5909 C957 1D38 5765 5E3A 7CD9 D3B4 C7BA",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("B207 37A3 311E 2E22 7A87 5B0B 6E30 D8D5 7C59 1279",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("CC49 BFF2 3732 A59F 5CB5 33BF 362E EC5B 3D83 5684",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("5440 93AE 2320 98E0 801F 946C 3C28 5DB3 5E16 241B",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("A254 8585 C783 E51E B5C0 AD44 9F0D 9D3B CC98 9927",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("4464 DA05 C977 D1F3 BF67 49E2 D9D6 07F0 D2B5 71B6",
                "Česká pošta, s.p.", "47114983"));
            // From this entry on, fingerprints are written in lowercase hex. They still match
            // uppercase input because the comparison uses OrdinalIgnoreCase; a case-sensitive
            // comparison would make these entries unreachable for uppercase callers.
            CertifiedIssuers.Add(new GCertificateIdentity("b0d8 12c8 9981 d831 4cc6 a34a ed4b 6990 d065 7f61",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("f106 b5ce 626f b049 d7c2 b0d1 f331 8773 26e8 fd00",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("0dab 57e8 4144 34df 5d7e 804a 66a4 3e5f 19ce c398",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("e61f de4e 71ac 209b fadc 5f1a 7e72 cb05 5842 e7c3",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("9074 27c4 7082 5721 5c60 7445 dc11 1a5c deaf 246f",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("ca88 e85b 7395 67fc 946b 8cb0 a95b e71a 5938 0ea7",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("46f1 31d7 5aea ec3d 2670 2ecb 27ca 7ec2 1942 78ef",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("8a41 f4e7 19f1 e1c7 71d1 0fe6 8475 7b12 c3cb b9f9",
                "Česká pošta, s.p.", "47114983"));
            CertifiedIssuers.Add(new GCertificateIdentity("b15c bdd2 6a03 db13 909e 472b 1559 c704 9c6a 8304",
                "Česká pošta, s.p.", "47114983"));
        }
        /// <summary>
        /// Funkce pro kontrolu, zdali je daný identifikátor vydavatele akreditovaný.
        /// </summary>
        /// <param name="aSha1Hash">SHA1 hash vydavajiciho certifikatu bez mezer.</param>
        /// <returns>True, pokud je vydavatel v seznamu akreditovanych vydavatelu.</returns>
        public bool IsCertifiedIssuer(string aSha1Hash)
        {
            // Linear scan over the whole list on each call, stopping at the first match. Cost
            // grows with the number of entries, and nothing is cached between calls.
            foreach (GCertificateIdentity identity in CertifiedIssuers)
            {
                // Each stored fingerprint has its spaces removed before comparing, so "AB12 CD34"
                // becomes "AB12CD34" and matches an argument of "ab12cd34". Only spaces are
                // stripped: an argument containing spaces, colons or other separators will not
                // match. If aSha1Hash is null, string.Equals returns false for every non-null
                // stored value instead of throwing.
                if (string.Equals(aSha1Hash, identity.HodnotaSHA1.Replace(" ", ""), StringComparison.OrdinalIgnoreCase))
                {
                    // Returns as soon as one entry matches, so later entries, including
                    // duplicates, are never examined.
                    return true;
                }
            }
            // Reached when no stored fingerprint equals the argument after normalization; this
            // covers null input and any value of the wrong length or format.
            return false;
        }
    }
}
