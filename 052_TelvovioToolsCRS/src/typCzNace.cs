namespace Telvovio.Tools.CRS {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public enum typCzNace {
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("011")]
        Item011,
        
        [System.Xml.Serialization.XmlEnumAttribute("0111")]
        Item0111,
        
        [System.Xml.Serialization.XmlEnumAttribute("0112")]
        Item0112,
        
        [System.Xml.Serialization.XmlEnumAttribute("0113")]
        Item0113,
        
        [System.Xml.Serialization.XmlEnumAttribute("0114")]
        Item0114,
        
        [System.Xml.Serialization.XmlEnumAttribute("0115")]
        Item0115,
        
        [System.Xml.Serialization.XmlEnumAttribute("0116")]
        Item0116,
        
        [System.Xml.Serialization.XmlEnumAttribute("0119")]
        Item0119,
        
        [System.Xml.Serialization.XmlEnumAttribute("012")]
        Item012,
        
        [System.Xml.Serialization.XmlEnumAttribute("0121")]
        Item0121,
        
        [System.Xml.Serialization.XmlEnumAttribute("0122")]
        Item0122,
        
        [System.Xml.Serialization.XmlEnumAttribute("0123")]
        Item0123,
        
        [System.Xml.Serialization.XmlEnumAttribute("0124")]
        Item0124,
        
        [System.Xml.Serialization.XmlEnumAttribute("0125")]
        Item0125,
        
        [System.Xml.Serialization.XmlEnumAttribute("0126")]
        Item0126,
        
        [System.Xml.Serialization.XmlEnumAttribute("0127")]
        Item0127,
        
        [System.Xml.Serialization.XmlEnumAttribute("0128")]
        Item0128,
        
        [System.Xml.Serialization.XmlEnumAttribute("0129")]
        Item0129,
        
        [System.Xml.Serialization.XmlEnumAttribute("013")]
        Item013,
        
        [System.Xml.Serialization.XmlEnumAttribute("0130")]
        Item0130,
        
        [System.Xml.Serialization.XmlEnumAttribute("014")]
        Item014,
        
        [System.Xml.Serialization.XmlEnumAttribute("0141")]
        Item0141,
        
        [System.Xml.Serialization.XmlEnumAttribute("0142")]
        Item0142,
        
        [System.Xml.Serialization.XmlEnumAttribute("0143")]
        Item0143,
        
        [System.Xml.Serialization.XmlEnumAttribute("0144")]
        Item0144,
        
        [System.Xml.Serialization.XmlEnumAttribute("0145")]
        Item0145,
        
        [System.Xml.Serialization.XmlEnumAttribute("0146")]
        Item0146,
        
        [System.Xml.Serialization.XmlEnumAttribute("0147")]
        Item0147,
        
        [System.Xml.Serialization.XmlEnumAttribute("0149")]
        Item0149,
        
        [System.Xml.Serialization.XmlEnumAttribute("01491")]
        Item01491,
        
        [System.Xml.Serialization.XmlEnumAttribute("01492")]
        Item01492,
        
        [System.Xml.Serialization.XmlEnumAttribute("01493")]
        Item01493,
        
        [System.Xml.Serialization.XmlEnumAttribute("01499")]
        Item01499,
        
        [System.Xml.Serialization.XmlEnumAttribute("015")]
        Item015,
        
        [System.Xml.Serialization.XmlEnumAttribute("0150")]
        Item0150,
        
        [System.Xml.Serialization.XmlEnumAttribute("016")]
        Item016,
        
        [System.Xml.Serialization.XmlEnumAttribute("0161")]
        Item0161,
        
        [System.Xml.Serialization.XmlEnumAttribute("0162")]
        Item0162,
        
        [System.Xml.Serialization.XmlEnumAttribute("0163")]
        Item0163,
        
        [System.Xml.Serialization.XmlEnumAttribute("0164")]
        Item0164,
        
        [System.Xml.Serialization.XmlEnumAttribute("017")]
        Item017,
        
        [System.Xml.Serialization.XmlEnumAttribute("0170")]
        Item0170,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        Item021,
        
        [System.Xml.Serialization.XmlEnumAttribute("0210")]
        Item0210,
        
        [System.Xml.Serialization.XmlEnumAttribute("022")]
        Item022,
        
        [System.Xml.Serialization.XmlEnumAttribute("0220")]
        Item0220,
        
        [System.Xml.Serialization.XmlEnumAttribute("023")]
        Item023,
        
        [System.Xml.Serialization.XmlEnumAttribute("0230")]
        Item0230,
        
        [System.Xml.Serialization.XmlEnumAttribute("024")]
        Item024,
        
        [System.Xml.Serialization.XmlEnumAttribute("0240")]
        Item0240,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        [System.Xml.Serialization.XmlEnumAttribute("031")]
        Item031,
        
        [System.Xml.Serialization.XmlEnumAttribute("0311")]
        Item0311,
        
        [System.Xml.Serialization.XmlEnumAttribute("0312")]
        Item0312,
        
        [System.Xml.Serialization.XmlEnumAttribute("032")]
        Item032,
        
        [System.Xml.Serialization.XmlEnumAttribute("0321")]
        Item0321,
        
        [System.Xml.Serialization.XmlEnumAttribute("0322")]
        Item0322,
        
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        [System.Xml.Serialization.XmlEnumAttribute("051")]
        Item051,
        
        [System.Xml.Serialization.XmlEnumAttribute("0510")]
        Item0510,
        
        [System.Xml.Serialization.XmlEnumAttribute("05101")]
        Item05101,
        
        [System.Xml.Serialization.XmlEnumAttribute("05102")]
        Item05102,
        
        [System.Xml.Serialization.XmlEnumAttribute("052")]
        Item052,
        
        [System.Xml.Serialization.XmlEnumAttribute("0520")]
        Item0520,
        
        [System.Xml.Serialization.XmlEnumAttribute("05201")]
        Item05201,
        
        [System.Xml.Serialization.XmlEnumAttribute("05202")]
        Item05202,
        
        [System.Xml.Serialization.XmlEnumAttribute("05203")]
        Item05203,
        
        [System.Xml.Serialization.XmlEnumAttribute("05204")]
        Item05204,
        
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        [System.Xml.Serialization.XmlEnumAttribute("061")]
        Item061,
        
        [System.Xml.Serialization.XmlEnumAttribute("0610")]
        Item0610,
        
        [System.Xml.Serialization.XmlEnumAttribute("062")]
        Item062,
        
        [System.Xml.Serialization.XmlEnumAttribute("0620")]
        Item0620,
        
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        [System.Xml.Serialization.XmlEnumAttribute("071")]
        Item071,
        
        [System.Xml.Serialization.XmlEnumAttribute("0710")]
        Item0710,
        
        [System.Xml.Serialization.XmlEnumAttribute("07101")]
        Item07101,
        
        [System.Xml.Serialization.XmlEnumAttribute("07102")]
        Item07102,
        
        [System.Xml.Serialization.XmlEnumAttribute("072")]
        Item072,
        
        [System.Xml.Serialization.XmlEnumAttribute("0721")]
        Item0721,
        
        [System.Xml.Serialization.XmlEnumAttribute("07211")]
        Item07211,
        
        [System.Xml.Serialization.XmlEnumAttribute("07212")]
        Item07212,
        
        [System.Xml.Serialization.XmlEnumAttribute("0729")]
        Item0729,
        
        [System.Xml.Serialization.XmlEnumAttribute("07291")]
        Item07291,
        
        [System.Xml.Serialization.XmlEnumAttribute("07292")]
        Item07292,
        
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        [System.Xml.Serialization.XmlEnumAttribute("081")]
        Item081,
        
        [System.Xml.Serialization.XmlEnumAttribute("0811")]
        Item0811,
        
        [System.Xml.Serialization.XmlEnumAttribute("0812")]
        Item0812,
        
        [System.Xml.Serialization.XmlEnumAttribute("089")]
        Item089,
        
        [System.Xml.Serialization.XmlEnumAttribute("0891")]
        Item0891,
        
        [System.Xml.Serialization.XmlEnumAttribute("0892")]
        Item0892,
        
        [System.Xml.Serialization.XmlEnumAttribute("0893")]
        Item0893,
        
        [System.Xml.Serialization.XmlEnumAttribute("0899")]
        Item0899,
        
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        [System.Xml.Serialization.XmlEnumAttribute("091")]
        Item091,
        
        [System.Xml.Serialization.XmlEnumAttribute("0910")]
        Item0910,
        
        [System.Xml.Serialization.XmlEnumAttribute("099")]
        Item099,
        
        [System.Xml.Serialization.XmlEnumAttribute("0990")]
        Item0990,
        
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        [System.Xml.Serialization.XmlEnumAttribute("101")]
        Item101,
        
        [System.Xml.Serialization.XmlEnumAttribute("1011")]
        Item1011,
        
        [System.Xml.Serialization.XmlEnumAttribute("1012")]
        Item1012,
        
        [System.Xml.Serialization.XmlEnumAttribute("1013")]
        Item1013,
        
        [System.Xml.Serialization.XmlEnumAttribute("102")]
        Item102,
        
        [System.Xml.Serialization.XmlEnumAttribute("1020")]
        Item1020,
        
        [System.Xml.Serialization.XmlEnumAttribute("103")]
        Item103,
        
        [System.Xml.Serialization.XmlEnumAttribute("1031")]
        Item1031,
        
        [System.Xml.Serialization.XmlEnumAttribute("1032")]
        Item1032,
        
        [System.Xml.Serialization.XmlEnumAttribute("1039")]
        Item1039,
        
        [System.Xml.Serialization.XmlEnumAttribute("104")]
        Item104,
        
        [System.Xml.Serialization.XmlEnumAttribute("1041")]
        Item1041,
        
        [System.Xml.Serialization.XmlEnumAttribute("1042")]
        Item1042,
        
        [System.Xml.Serialization.XmlEnumAttribute("105")]
        Item105,
        
        [System.Xml.Serialization.XmlEnumAttribute("1051")]
        Item1051,
        
        [System.Xml.Serialization.XmlEnumAttribute("1052")]
        Item1052,
        
        [System.Xml.Serialization.XmlEnumAttribute("106")]
        Item106,
        
        [System.Xml.Serialization.XmlEnumAttribute("1061")]
        Item1061,
        
        [System.Xml.Serialization.XmlEnumAttribute("1062")]
        Item1062,
        
        [System.Xml.Serialization.XmlEnumAttribute("107")]
        Item107,
        
        [System.Xml.Serialization.XmlEnumAttribute("1071")]
        Item1071,
        
        [System.Xml.Serialization.XmlEnumAttribute("1072")]
        Item1072,
        
        [System.Xml.Serialization.XmlEnumAttribute("1073")]
        Item1073,
        
        [System.Xml.Serialization.XmlEnumAttribute("108")]
        Item108,
        
        [System.Xml.Serialization.XmlEnumAttribute("1081")]
        Item1081,
        
        [System.Xml.Serialization.XmlEnumAttribute("1082")]
        Item1082,
        
        [System.Xml.Serialization.XmlEnumAttribute("1083")]
        Item1083,
        
        [System.Xml.Serialization.XmlEnumAttribute("1084")]
        Item1084,
        
        [System.Xml.Serialization.XmlEnumAttribute("1085")]
        Item1085,
        
        [System.Xml.Serialization.XmlEnumAttribute("1086")]
        Item1086,
        
        [System.Xml.Serialization.XmlEnumAttribute("1089")]
        Item1089,
        
        [System.Xml.Serialization.XmlEnumAttribute("109")]
        Item109,
        
        [System.Xml.Serialization.XmlEnumAttribute("1091")]
        Item1091,
        
        [System.Xml.Serialization.XmlEnumAttribute("1092")]
        Item1092,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("110")]
        Item110,
        
        [System.Xml.Serialization.XmlEnumAttribute("1101")]
        Item1101,
        
        [System.Xml.Serialization.XmlEnumAttribute("1102")]
        Item1102,
        
        [System.Xml.Serialization.XmlEnumAttribute("1103")]
        Item1103,
        
        [System.Xml.Serialization.XmlEnumAttribute("1104")]
        Item1104,
        
        [System.Xml.Serialization.XmlEnumAttribute("1105")]
        Item1105,
        
        [System.Xml.Serialization.XmlEnumAttribute("1106")]
        Item1106,
        
        [System.Xml.Serialization.XmlEnumAttribute("1107")]
        Item1107,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("120")]
        Item120,
        
        [System.Xml.Serialization.XmlEnumAttribute("1200")]
        Item1200,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("131")]
        Item131,
        
        [System.Xml.Serialization.XmlEnumAttribute("1310")]
        Item1310,
        
        [System.Xml.Serialization.XmlEnumAttribute("132")]
        Item132,
        
        [System.Xml.Serialization.XmlEnumAttribute("1320")]
        Item1320,
        
        [System.Xml.Serialization.XmlEnumAttribute("133")]
        Item133,
        
        [System.Xml.Serialization.XmlEnumAttribute("1330")]
        Item1330,
        
        [System.Xml.Serialization.XmlEnumAttribute("139")]
        Item139,
        
        [System.Xml.Serialization.XmlEnumAttribute("1391")]
        Item1391,
        
        [System.Xml.Serialization.XmlEnumAttribute("1392")]
        Item1392,
        
        [System.Xml.Serialization.XmlEnumAttribute("1393")]
        Item1393,
        
        [System.Xml.Serialization.XmlEnumAttribute("1394")]
        Item1394,
        
        [System.Xml.Serialization.XmlEnumAttribute("1395")]
        Item1395,
        
        [System.Xml.Serialization.XmlEnumAttribute("1396")]
        Item1396,
        
        [System.Xml.Serialization.XmlEnumAttribute("1399")]
        Item1399,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("141")]
        Item141,
        
        [System.Xml.Serialization.XmlEnumAttribute("1411")]
        Item1411,
        
        [System.Xml.Serialization.XmlEnumAttribute("1412")]
        Item1412,
        
        [System.Xml.Serialization.XmlEnumAttribute("1413")]
        Item1413,
        
        [System.Xml.Serialization.XmlEnumAttribute("1414")]
        Item1414,
        
        [System.Xml.Serialization.XmlEnumAttribute("1419")]
        Item1419,
        
        [System.Xml.Serialization.XmlEnumAttribute("142")]
        Item142,
        
        [System.Xml.Serialization.XmlEnumAttribute("1420")]
        Item1420,
        
        [System.Xml.Serialization.XmlEnumAttribute("143")]
        Item143,
        
        [System.Xml.Serialization.XmlEnumAttribute("1431")]
        Item1431,
        
        [System.Xml.Serialization.XmlEnumAttribute("1439")]
        Item1439,
        
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,
        
        [System.Xml.Serialization.XmlEnumAttribute("151")]
        Item151,
        
        [System.Xml.Serialization.XmlEnumAttribute("1511")]
        Item1511,
        
        [System.Xml.Serialization.XmlEnumAttribute("1512")]
        Item1512,
        
        [System.Xml.Serialization.XmlEnumAttribute("152")]
        Item152,
        
        [System.Xml.Serialization.XmlEnumAttribute("1520")]
        Item1520,
        
        [System.Xml.Serialization.XmlEnumAttribute("15201")]
        Item15201,
        
        [System.Xml.Serialization.XmlEnumAttribute("15209")]
        Item15209,
        
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,
        
        [System.Xml.Serialization.XmlEnumAttribute("161")]
        Item161,
        
        [System.Xml.Serialization.XmlEnumAttribute("1610")]
        Item1610,
        
        [System.Xml.Serialization.XmlEnumAttribute("162")]
        Item162,
        
        [System.Xml.Serialization.XmlEnumAttribute("1621")]
        Item1621,
        
        [System.Xml.Serialization.XmlEnumAttribute("1622")]
        Item1622,
        
        [System.Xml.Serialization.XmlEnumAttribute("1623")]
        Item1623,
        
        [System.Xml.Serialization.XmlEnumAttribute("1624")]
        Item1624,
        
        [System.Xml.Serialization.XmlEnumAttribute("1629")]
        Item1629,
        
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,
        
        [System.Xml.Serialization.XmlEnumAttribute("171")]
        Item171,
        
        [System.Xml.Serialization.XmlEnumAttribute("1711")]
        Item1711,
        
        [System.Xml.Serialization.XmlEnumAttribute("17111")]
        Item17111,
        
        [System.Xml.Serialization.XmlEnumAttribute("17112")]
        Item17112,
        
        [System.Xml.Serialization.XmlEnumAttribute("17113")]
        Item17113,
        
        [System.Xml.Serialization.XmlEnumAttribute("1712")]
        Item1712,
        
        [System.Xml.Serialization.XmlEnumAttribute("172")]
        Item172,
        
        [System.Xml.Serialization.XmlEnumAttribute("1721")]
        Item1721,
        
        [System.Xml.Serialization.XmlEnumAttribute("1722")]
        Item1722,
        
        [System.Xml.Serialization.XmlEnumAttribute("1723")]
        Item1723,
        
        [System.Xml.Serialization.XmlEnumAttribute("1724")]
        Item1724,
        
        [System.Xml.Serialization.XmlEnumAttribute("1729")]
        Item1729,
        
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,
        
        [System.Xml.Serialization.XmlEnumAttribute("181")]
        Item181,
        
        [System.Xml.Serialization.XmlEnumAttribute("1811")]
        Item1811,
        
        [System.Xml.Serialization.XmlEnumAttribute("1812")]
        Item1812,
        
        [System.Xml.Serialization.XmlEnumAttribute("1813")]
        Item1813,
        
        [System.Xml.Serialization.XmlEnumAttribute("1814")]
        Item1814,
        
        [System.Xml.Serialization.XmlEnumAttribute("182")]
        Item182,
        
        [System.Xml.Serialization.XmlEnumAttribute("1820")]
        Item1820,
        
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,
        
        [System.Xml.Serialization.XmlEnumAttribute("191")]
        Item191,
        
        [System.Xml.Serialization.XmlEnumAttribute("1910")]
        Item1910,
        
        [System.Xml.Serialization.XmlEnumAttribute("192")]
        Item192,
        
        [System.Xml.Serialization.XmlEnumAttribute("1920")]
        Item1920,
        
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        [System.Xml.Serialization.XmlEnumAttribute("201")]
        Item201,
        
        [System.Xml.Serialization.XmlEnumAttribute("2011")]
        Item2011,
        
        [System.Xml.Serialization.XmlEnumAttribute("2012")]
        Item2012,
        
        [System.Xml.Serialization.XmlEnumAttribute("2013")]
        Item2013,
        
        [System.Xml.Serialization.XmlEnumAttribute("2014")]
        Item2014,
        
        [System.Xml.Serialization.XmlEnumAttribute("20141")]
        Item20141,
        
        [System.Xml.Serialization.XmlEnumAttribute("20149")]
        Item20149,
        
        [System.Xml.Serialization.XmlEnumAttribute("2015")]
        Item2015,
        
        [System.Xml.Serialization.XmlEnumAttribute("2016")]
        Item2016,
        
        [System.Xml.Serialization.XmlEnumAttribute("2017")]
        Item2017,
        
        [System.Xml.Serialization.XmlEnumAttribute("202")]
        Item202,
        
        [System.Xml.Serialization.XmlEnumAttribute("2020")]
        Item2020,
        
        [System.Xml.Serialization.XmlEnumAttribute("203")]
        Item203,
        
        [System.Xml.Serialization.XmlEnumAttribute("2030")]
        Item2030,
        
        [System.Xml.Serialization.XmlEnumAttribute("204")]
        Item204,
        
        [System.Xml.Serialization.XmlEnumAttribute("2041")]
        Item2041,
        
        [System.Xml.Serialization.XmlEnumAttribute("2042")]
        Item2042,
        
        [System.Xml.Serialization.XmlEnumAttribute("205")]
        Item205,
        
        [System.Xml.Serialization.XmlEnumAttribute("2051")]
        Item2051,
        
        [System.Xml.Serialization.XmlEnumAttribute("2052")]
        Item2052,
        
        [System.Xml.Serialization.XmlEnumAttribute("2053")]
        Item2053,
        
        [System.Xml.Serialization.XmlEnumAttribute("2059")]
        Item2059,
        
        [System.Xml.Serialization.XmlEnumAttribute("20591")]
        Item20591,
        
        [System.Xml.Serialization.XmlEnumAttribute("20599")]
        Item20599,
        
        [System.Xml.Serialization.XmlEnumAttribute("206")]
        Item206,
        
        [System.Xml.Serialization.XmlEnumAttribute("2060")]
        Item2060,
        
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        [System.Xml.Serialization.XmlEnumAttribute("211")]
        Item211,
        
        [System.Xml.Serialization.XmlEnumAttribute("2110")]
        Item2110,
        
        [System.Xml.Serialization.XmlEnumAttribute("212")]
        Item212,
        
        [System.Xml.Serialization.XmlEnumAttribute("2120")]
        Item2120,
        
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        [System.Xml.Serialization.XmlEnumAttribute("221")]
        Item221,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211")]
        Item2211,
        
        [System.Xml.Serialization.XmlEnumAttribute("2219")]
        Item2219,
        
        [System.Xml.Serialization.XmlEnumAttribute("222")]
        Item222,
        
        [System.Xml.Serialization.XmlEnumAttribute("2221")]
        Item2221,
        
        [System.Xml.Serialization.XmlEnumAttribute("2222")]
        Item2222,
        
        [System.Xml.Serialization.XmlEnumAttribute("2223")]
        Item2223,
        
        [System.Xml.Serialization.XmlEnumAttribute("2229")]
        Item2229,
        
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        [System.Xml.Serialization.XmlEnumAttribute("231")]
        Item231,
        
        [System.Xml.Serialization.XmlEnumAttribute("2311")]
        Item2311,
        
        [System.Xml.Serialization.XmlEnumAttribute("2312")]
        Item2312,
        
        [System.Xml.Serialization.XmlEnumAttribute("2313")]
        Item2313,
        
        [System.Xml.Serialization.XmlEnumAttribute("2314")]
        Item2314,
        
        [System.Xml.Serialization.XmlEnumAttribute("2319")]
        Item2319,
        
        [System.Xml.Serialization.XmlEnumAttribute("232")]
        Item232,
        
        [System.Xml.Serialization.XmlEnumAttribute("2320")]
        Item2320,
        
        [System.Xml.Serialization.XmlEnumAttribute("233")]
        Item233,
        
        [System.Xml.Serialization.XmlEnumAttribute("2331")]
        Item2331,
        
        [System.Xml.Serialization.XmlEnumAttribute("2332")]
        Item2332,
        
        [System.Xml.Serialization.XmlEnumAttribute("234")]
        Item234,
        
        [System.Xml.Serialization.XmlEnumAttribute("2341")]
        Item2341,
        
        [System.Xml.Serialization.XmlEnumAttribute("2342")]
        Item2342,
        
        [System.Xml.Serialization.XmlEnumAttribute("2343")]
        Item2343,
        
        [System.Xml.Serialization.XmlEnumAttribute("2344")]
        Item2344,
        
        [System.Xml.Serialization.XmlEnumAttribute("2349")]
        Item2349,
        
        [System.Xml.Serialization.XmlEnumAttribute("235")]
        Item235,
        
        [System.Xml.Serialization.XmlEnumAttribute("2351")]
        Item2351,
        
        [System.Xml.Serialization.XmlEnumAttribute("2352")]
        Item2352,
        
        [System.Xml.Serialization.XmlEnumAttribute("236")]
        Item236,
        
        [System.Xml.Serialization.XmlEnumAttribute("2361")]
        Item2361,
        
        [System.Xml.Serialization.XmlEnumAttribute("2362")]
        Item2362,
        
        [System.Xml.Serialization.XmlEnumAttribute("2363")]
        Item2363,
        
        [System.Xml.Serialization.XmlEnumAttribute("2364")]
        Item2364,
        
        [System.Xml.Serialization.XmlEnumAttribute("2365")]
        Item2365,
        
        [System.Xml.Serialization.XmlEnumAttribute("2369")]
        Item2369,
        
        [System.Xml.Serialization.XmlEnumAttribute("237")]
        Item237,
        
        [System.Xml.Serialization.XmlEnumAttribute("2370")]
        Item2370,
        
        [System.Xml.Serialization.XmlEnumAttribute("239")]
        Item239,
        
        [System.Xml.Serialization.XmlEnumAttribute("2391")]
        Item2391,
        
        [System.Xml.Serialization.XmlEnumAttribute("2399")]
        Item2399,
        
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        
        [System.Xml.Serialization.XmlEnumAttribute("241")]
        Item241,
        
        [System.Xml.Serialization.XmlEnumAttribute("2410")]
        Item2410,
        
        [System.Xml.Serialization.XmlEnumAttribute("24101")]
        Item24101,
        
        [System.Xml.Serialization.XmlEnumAttribute("24102")]
        Item24102,
        
        [System.Xml.Serialization.XmlEnumAttribute("24103")]
        Item24103,
        
        [System.Xml.Serialization.XmlEnumAttribute("242")]
        Item242,
        
        [System.Xml.Serialization.XmlEnumAttribute("2420")]
        Item2420,
        
        [System.Xml.Serialization.XmlEnumAttribute("243")]
        Item243,
        
        [System.Xml.Serialization.XmlEnumAttribute("2431")]
        Item2431,
        
        [System.Xml.Serialization.XmlEnumAttribute("2432")]
        Item2432,
        
        [System.Xml.Serialization.XmlEnumAttribute("2433")]
        Item2433,
        
        [System.Xml.Serialization.XmlEnumAttribute("2434")]
        Item2434,
        
        [System.Xml.Serialization.XmlEnumAttribute("244")]
        Item244,
        
        [System.Xml.Serialization.XmlEnumAttribute("2441")]
        Item2441,
        
        [System.Xml.Serialization.XmlEnumAttribute("2442")]
        Item2442,
        
        [System.Xml.Serialization.XmlEnumAttribute("2443")]
        Item2443,
        
        [System.Xml.Serialization.XmlEnumAttribute("2444")]
        Item2444,
        
        [System.Xml.Serialization.XmlEnumAttribute("2445")]
        Item2445,
        
        [System.Xml.Serialization.XmlEnumAttribute("2446")]
        Item2446,
        
        [System.Xml.Serialization.XmlEnumAttribute("245")]
        Item245,
        
        [System.Xml.Serialization.XmlEnumAttribute("2451")]
        Item2451,
        
        [System.Xml.Serialization.XmlEnumAttribute("24511")]
        Item24511,
        
        [System.Xml.Serialization.XmlEnumAttribute("24512")]
        Item24512,
        
        [System.Xml.Serialization.XmlEnumAttribute("24519")]
        Item24519,
        
        [System.Xml.Serialization.XmlEnumAttribute("2452")]
        Item2452,
        
        [System.Xml.Serialization.XmlEnumAttribute("24521")]
        Item24521,
        
        [System.Xml.Serialization.XmlEnumAttribute("24522")]
        Item24522,
        
        [System.Xml.Serialization.XmlEnumAttribute("2453")]
        Item2453,
        
        [System.Xml.Serialization.XmlEnumAttribute("2454")]
        Item2454,
        
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        
        [System.Xml.Serialization.XmlEnumAttribute("251")]
        Item251,
        
        [System.Xml.Serialization.XmlEnumAttribute("2511")]
        Item2511,
        
        [System.Xml.Serialization.XmlEnumAttribute("2512")]
        Item2512,
        
        [System.Xml.Serialization.XmlEnumAttribute("252")]
        Item252,
        
        [System.Xml.Serialization.XmlEnumAttribute("2521")]
        Item2521,
        
        [System.Xml.Serialization.XmlEnumAttribute("2529")]
        Item2529,
        
        [System.Xml.Serialization.XmlEnumAttribute("253")]
        Item253,
        
        [System.Xml.Serialization.XmlEnumAttribute("2530")]
        Item2530,
        
        [System.Xml.Serialization.XmlEnumAttribute("254")]
        Item254,
        
        [System.Xml.Serialization.XmlEnumAttribute("2540")]
        Item2540,
        
        [System.Xml.Serialization.XmlEnumAttribute("255")]
        Item255,
        
        [System.Xml.Serialization.XmlEnumAttribute("2550")]
        Item2550,
        
        [System.Xml.Serialization.XmlEnumAttribute("256")]
        Item256,
        
        [System.Xml.Serialization.XmlEnumAttribute("2561")]
        Item2561,
        
        [System.Xml.Serialization.XmlEnumAttribute("2562")]
        Item2562,
        
        [System.Xml.Serialization.XmlEnumAttribute("257")]
        Item257,
        
        [System.Xml.Serialization.XmlEnumAttribute("2571")]
        Item2571,
        
        [System.Xml.Serialization.XmlEnumAttribute("2572")]
        Item2572,
        
        [System.Xml.Serialization.XmlEnumAttribute("2573")]
        Item2573,
        
        [System.Xml.Serialization.XmlEnumAttribute("259")]
        Item259,
        
        [System.Xml.Serialization.XmlEnumAttribute("2591")]
        Item2591,
        
        [System.Xml.Serialization.XmlEnumAttribute("2592")]
        Item2592,
        
        [System.Xml.Serialization.XmlEnumAttribute("2593")]
        Item2593,
        
        [System.Xml.Serialization.XmlEnumAttribute("2594")]
        Item2594,
        
        [System.Xml.Serialization.XmlEnumAttribute("2599")]
        Item2599,
        
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        [System.Xml.Serialization.XmlEnumAttribute("261")]
        Item261,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611")]
        Item2611,
        
        [System.Xml.Serialization.XmlEnumAttribute("2612")]
        Item2612,
        
        [System.Xml.Serialization.XmlEnumAttribute("262")]
        Item262,
        
        [System.Xml.Serialization.XmlEnumAttribute("2620")]
        Item2620,
        
        [System.Xml.Serialization.XmlEnumAttribute("263")]
        Item263,
        
        [System.Xml.Serialization.XmlEnumAttribute("2630")]
        Item2630,
        
        [System.Xml.Serialization.XmlEnumAttribute("264")]
        Item264,
        
        [System.Xml.Serialization.XmlEnumAttribute("2640")]
        Item2640,
        
        [System.Xml.Serialization.XmlEnumAttribute("265")]
        Item265,
        
        [System.Xml.Serialization.XmlEnumAttribute("2651")]
        Item2651,
        
        [System.Xml.Serialization.XmlEnumAttribute("2652")]
        Item2652,
        
        [System.Xml.Serialization.XmlEnumAttribute("266")]
        Item266,
        
        [System.Xml.Serialization.XmlEnumAttribute("2660")]
        Item2660,
        
        [System.Xml.Serialization.XmlEnumAttribute("267")]
        Item267,
        
        [System.Xml.Serialization.XmlEnumAttribute("2670")]
        Item2670,
        
        [System.Xml.Serialization.XmlEnumAttribute("268")]
        Item268,
        
        [System.Xml.Serialization.XmlEnumAttribute("2680")]
        Item2680,
        
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,
        
        [System.Xml.Serialization.XmlEnumAttribute("271")]
        Item271,
        
        [System.Xml.Serialization.XmlEnumAttribute("2711")]
        Item2711,
        
        [System.Xml.Serialization.XmlEnumAttribute("2712")]
        Item2712,
        
        [System.Xml.Serialization.XmlEnumAttribute("272")]
        Item272,
        
        [System.Xml.Serialization.XmlEnumAttribute("2720")]
        Item2720,
        
        [System.Xml.Serialization.XmlEnumAttribute("273")]
        Item273,
        
        [System.Xml.Serialization.XmlEnumAttribute("2731")]
        Item2731,
        
        [System.Xml.Serialization.XmlEnumAttribute("2732")]
        Item2732,
        
        [System.Xml.Serialization.XmlEnumAttribute("2733")]
        Item2733,
        
        [System.Xml.Serialization.XmlEnumAttribute("274")]
        Item274,
        
        [System.Xml.Serialization.XmlEnumAttribute("2740")]
        Item2740,
        
        [System.Xml.Serialization.XmlEnumAttribute("275")]
        Item275,
        
        [System.Xml.Serialization.XmlEnumAttribute("2751")]
        Item2751,
        
        [System.Xml.Serialization.XmlEnumAttribute("2752")]
        Item2752,
        
        [System.Xml.Serialization.XmlEnumAttribute("279")]
        Item279,
        
        [System.Xml.Serialization.XmlEnumAttribute("2790")]
        Item2790,
        
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,
        
        [System.Xml.Serialization.XmlEnumAttribute("281")]
        Item281,
        
        [System.Xml.Serialization.XmlEnumAttribute("2811")]
        Item2811,
        
        [System.Xml.Serialization.XmlEnumAttribute("2812")]
        Item2812,
        
        [System.Xml.Serialization.XmlEnumAttribute("2813")]
        Item2813,
        
        [System.Xml.Serialization.XmlEnumAttribute("2814")]
        Item2814,
        
        [System.Xml.Serialization.XmlEnumAttribute("2815")]
        Item2815,
        
        [System.Xml.Serialization.XmlEnumAttribute("282")]
        Item282,
        
        [System.Xml.Serialization.XmlEnumAttribute("2821")]
        Item2821,
        
        [System.Xml.Serialization.XmlEnumAttribute("2822")]
        Item2822,
        
        [System.Xml.Serialization.XmlEnumAttribute("2823")]
        Item2823,
        
        [System.Xml.Serialization.XmlEnumAttribute("2824")]
        Item2824,
        
        [System.Xml.Serialization.XmlEnumAttribute("2825")]
        Item2825,
        
        [System.Xml.Serialization.XmlEnumAttribute("2829")]
        Item2829,
        
        [System.Xml.Serialization.XmlEnumAttribute("283")]
        Item283,
        
        [System.Xml.Serialization.XmlEnumAttribute("2830")]
        Item2830,
        
        [System.Xml.Serialization.XmlEnumAttribute("284")]
        Item284,
        
        [System.Xml.Serialization.XmlEnumAttribute("2841")]
        Item2841,
        
        [System.Xml.Serialization.XmlEnumAttribute("2849")]
        Item2849,
        
        [System.Xml.Serialization.XmlEnumAttribute("289")]
        Item289,
        
        [System.Xml.Serialization.XmlEnumAttribute("2891")]
        Item2891,
        
        [System.Xml.Serialization.XmlEnumAttribute("2892")]
        Item2892,
        
        [System.Xml.Serialization.XmlEnumAttribute("2893")]
        Item2893,
        
        [System.Xml.Serialization.XmlEnumAttribute("2894")]
        Item2894,
        
        [System.Xml.Serialization.XmlEnumAttribute("2895")]
        Item2895,
        
        [System.Xml.Serialization.XmlEnumAttribute("2896")]
        Item2896,
        
        [System.Xml.Serialization.XmlEnumAttribute("2899")]
        Item2899,
        
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,
        
        [System.Xml.Serialization.XmlEnumAttribute("291")]
        Item291,
        
        [System.Xml.Serialization.XmlEnumAttribute("2910")]
        Item2910,
        
        [System.Xml.Serialization.XmlEnumAttribute("292")]
        Item292,
        
        [System.Xml.Serialization.XmlEnumAttribute("2920")]
        Item2920,
        
        [System.Xml.Serialization.XmlEnumAttribute("293")]
        Item293,
        
        [System.Xml.Serialization.XmlEnumAttribute("2931")]
        Item2931,
        
        [System.Xml.Serialization.XmlEnumAttribute("2932")]
        Item2932,
        
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,
        
        [System.Xml.Serialization.XmlEnumAttribute("301")]
        Item301,
        
        [System.Xml.Serialization.XmlEnumAttribute("3011")]
        Item3011,
        
        [System.Xml.Serialization.XmlEnumAttribute("3012")]
        Item3012,
        
        [System.Xml.Serialization.XmlEnumAttribute("302")]
        Item302,
        
        [System.Xml.Serialization.XmlEnumAttribute("3020")]
        Item3020,
        
        [System.Xml.Serialization.XmlEnumAttribute("303")]
        Item303,
        
        [System.Xml.Serialization.XmlEnumAttribute("3030")]
        Item3030,
        
        [System.Xml.Serialization.XmlEnumAttribute("304")]
        Item304,
        
        [System.Xml.Serialization.XmlEnumAttribute("3040")]
        Item3040,
        
        [System.Xml.Serialization.XmlEnumAttribute("309")]
        Item309,
        
        [System.Xml.Serialization.XmlEnumAttribute("3091")]
        Item3091,
        
        [System.Xml.Serialization.XmlEnumAttribute("3092")]
        Item3092,
        
        [System.Xml.Serialization.XmlEnumAttribute("3099")]
        Item3099,
        
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        [System.Xml.Serialization.XmlEnumAttribute("310")]
        Item310,
        
        [System.Xml.Serialization.XmlEnumAttribute("3101")]
        Item3101,
        
        [System.Xml.Serialization.XmlEnumAttribute("3102")]
        Item3102,
        
        [System.Xml.Serialization.XmlEnumAttribute("3103")]
        Item3103,
        
        [System.Xml.Serialization.XmlEnumAttribute("3109")]
        Item3109,
        
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        
        [System.Xml.Serialization.XmlEnumAttribute("321")]
        Item321,
        
        [System.Xml.Serialization.XmlEnumAttribute("3211")]
        Item3211,
        
        [System.Xml.Serialization.XmlEnumAttribute("3212")]
        Item3212,
        
        [System.Xml.Serialization.XmlEnumAttribute("3213")]
        Item3213,
        
        [System.Xml.Serialization.XmlEnumAttribute("322")]
        Item322,
        
        [System.Xml.Serialization.XmlEnumAttribute("3220")]
        Item3220,
        
        [System.Xml.Serialization.XmlEnumAttribute("323")]
        Item323,
        
        [System.Xml.Serialization.XmlEnumAttribute("3230")]
        Item3230,
        
        [System.Xml.Serialization.XmlEnumAttribute("324")]
        Item324,
        
        [System.Xml.Serialization.XmlEnumAttribute("3240")]
        Item3240,
        
        [System.Xml.Serialization.XmlEnumAttribute("325")]
        Item325,
        
        [System.Xml.Serialization.XmlEnumAttribute("3250")]
        Item3250,
        
        [System.Xml.Serialization.XmlEnumAttribute("329")]
        Item329,
        
        [System.Xml.Serialization.XmlEnumAttribute("3291")]
        Item3291,
        
        [System.Xml.Serialization.XmlEnumAttribute("3299")]
        Item3299,
        
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        
        [System.Xml.Serialization.XmlEnumAttribute("331")]
        Item331,
        
        [System.Xml.Serialization.XmlEnumAttribute("3311")]
        Item3311,
        
        [System.Xml.Serialization.XmlEnumAttribute("3312")]
        Item3312,
        
        [System.Xml.Serialization.XmlEnumAttribute("3313")]
        Item3313,
        
        [System.Xml.Serialization.XmlEnumAttribute("3314")]
        Item3314,
        
        [System.Xml.Serialization.XmlEnumAttribute("3315")]
        Item3315,
        
        [System.Xml.Serialization.XmlEnumAttribute("3316")]
        Item3316,
        
        [System.Xml.Serialization.XmlEnumAttribute("3317")]
        Item3317,
        
        [System.Xml.Serialization.XmlEnumAttribute("33171")]
        Item33171,
        
        [System.Xml.Serialization.XmlEnumAttribute("33179")]
        Item33179,
        
        [System.Xml.Serialization.XmlEnumAttribute("3319")]
        Item3319,
        
        [System.Xml.Serialization.XmlEnumAttribute("332")]
        Item332,
        
        [System.Xml.Serialization.XmlEnumAttribute("3320")]
        Item3320,
        
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        
        [System.Xml.Serialization.XmlEnumAttribute("351")]
        Item351,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511")]
        Item3511,
        
        [System.Xml.Serialization.XmlEnumAttribute("3512")]
        Item3512,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513")]
        Item3513,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514")]
        Item3514,
        
        [System.Xml.Serialization.XmlEnumAttribute("352")]
        Item352,
        
        [System.Xml.Serialization.XmlEnumAttribute("3521")]
        Item3521,
        
        [System.Xml.Serialization.XmlEnumAttribute("3522")]
        Item3522,
        
        [System.Xml.Serialization.XmlEnumAttribute("3523")]
        Item3523,
        
        [System.Xml.Serialization.XmlEnumAttribute("353")]
        Item353,
        
        [System.Xml.Serialization.XmlEnumAttribute("3530")]
        Item3530,
        
        [System.Xml.Serialization.XmlEnumAttribute("35301")]
        Item35301,
        
        [System.Xml.Serialization.XmlEnumAttribute("35302")]
        Item35302,
        
        [System.Xml.Serialization.XmlEnumAttribute("35303")]
        Item35303,
        
        [System.Xml.Serialization.XmlEnumAttribute("35304")]
        Item35304,
        
        [System.Xml.Serialization.XmlEnumAttribute("35305")]
        Item35305,
        
        [System.Xml.Serialization.XmlEnumAttribute("35306")]
        Item35306,
        
        [System.Xml.Serialization.XmlEnumAttribute("35307")]
        Item35307,
        
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,
        
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        
        [System.Xml.Serialization.XmlEnumAttribute("3600")]
        Item3600,
        
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,
        
        [System.Xml.Serialization.XmlEnumAttribute("370")]
        Item370,
        
        [System.Xml.Serialization.XmlEnumAttribute("3700")]
        Item3700,
        
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,
        
        [System.Xml.Serialization.XmlEnumAttribute("381")]
        Item381,
        
        [System.Xml.Serialization.XmlEnumAttribute("3811")]
        Item3811,
        
        [System.Xml.Serialization.XmlEnumAttribute("3812")]
        Item3812,
        
        [System.Xml.Serialization.XmlEnumAttribute("382")]
        Item382,
        
        [System.Xml.Serialization.XmlEnumAttribute("3821")]
        Item3821,
        
        [System.Xml.Serialization.XmlEnumAttribute("3822")]
        Item3822,
        
        [System.Xml.Serialization.XmlEnumAttribute("383")]
        Item383,
        
        [System.Xml.Serialization.XmlEnumAttribute("3831")]
        Item3831,
        
        [System.Xml.Serialization.XmlEnumAttribute("3832")]
        Item3832,
        
        [System.Xml.Serialization.XmlEnumAttribute("39")]
        Item39,
        
        [System.Xml.Serialization.XmlEnumAttribute("390")]
        Item390,
        
        [System.Xml.Serialization.XmlEnumAttribute("3900")]
        Item3900,
        
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        
        [System.Xml.Serialization.XmlEnumAttribute("411")]
        Item411,
        
        [System.Xml.Serialization.XmlEnumAttribute("4110")]
        Item4110,
        
        [System.Xml.Serialization.XmlEnumAttribute("412")]
        Item412,
        
        [System.Xml.Serialization.XmlEnumAttribute("4120")]
        Item4120,
        
        [System.Xml.Serialization.XmlEnumAttribute("41201")]
        Item41201,
        
        [System.Xml.Serialization.XmlEnumAttribute("41202")]
        Item41202,
        
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        
        [System.Xml.Serialization.XmlEnumAttribute("421")]
        Item421,
        
        [System.Xml.Serialization.XmlEnumAttribute("4211")]
        Item4211,
        
        [System.Xml.Serialization.XmlEnumAttribute("4212")]
        Item4212,
        
        [System.Xml.Serialization.XmlEnumAttribute("4213")]
        Item4213,
        
        [System.Xml.Serialization.XmlEnumAttribute("422")]
        Item422,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221")]
        Item4221,
        
        [System.Xml.Serialization.XmlEnumAttribute("42211")]
        Item42211,
        
        [System.Xml.Serialization.XmlEnumAttribute("42212")]
        Item42212,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222")]
        Item4222,
        
        [System.Xml.Serialization.XmlEnumAttribute("429")]
        Item429,
        
        [System.Xml.Serialization.XmlEnumAttribute("4291")]
        Item4291,
        
        [System.Xml.Serialization.XmlEnumAttribute("4299")]
        Item4299,
        
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        
        [System.Xml.Serialization.XmlEnumAttribute("431")]
        Item431,
        
        [System.Xml.Serialization.XmlEnumAttribute("4311")]
        Item4311,
        
        [System.Xml.Serialization.XmlEnumAttribute("4312")]
        Item4312,
        
        [System.Xml.Serialization.XmlEnumAttribute("4313")]
        Item4313,
        
        [System.Xml.Serialization.XmlEnumAttribute("432")]
        Item432,
        
        [System.Xml.Serialization.XmlEnumAttribute("4321")]
        Item4321,
        
        [System.Xml.Serialization.XmlEnumAttribute("4322")]
        Item4322,
        
        [System.Xml.Serialization.XmlEnumAttribute("4329")]
        Item4329,
        
        [System.Xml.Serialization.XmlEnumAttribute("433")]
        Item433,
        
        [System.Xml.Serialization.XmlEnumAttribute("4331")]
        Item4331,
        
        [System.Xml.Serialization.XmlEnumAttribute("4332")]
        Item4332,
        
        [System.Xml.Serialization.XmlEnumAttribute("4333")]
        Item4333,
        
        [System.Xml.Serialization.XmlEnumAttribute("4334")]
        Item4334,
        
        [System.Xml.Serialization.XmlEnumAttribute("43341")]
        Item43341,
        
        [System.Xml.Serialization.XmlEnumAttribute("43342")]
        Item43342,
        
        [System.Xml.Serialization.XmlEnumAttribute("4339")]
        Item4339,
        
        [System.Xml.Serialization.XmlEnumAttribute("439")]
        Item439,
        
        [System.Xml.Serialization.XmlEnumAttribute("4391")]
        Item4391,
        
        [System.Xml.Serialization.XmlEnumAttribute("4399")]
        Item4399,
        
        [System.Xml.Serialization.XmlEnumAttribute("43991")]
        Item43991,
        
        [System.Xml.Serialization.XmlEnumAttribute("43999")]
        Item43999,
        
        [System.Xml.Serialization.XmlEnumAttribute("45")]
        Item45,
        
        [System.Xml.Serialization.XmlEnumAttribute("451")]
        Item451,
        
        [System.Xml.Serialization.XmlEnumAttribute("4511")]
        Item4511,
        
        [System.Xml.Serialization.XmlEnumAttribute("4519")]
        Item4519,
        
        [System.Xml.Serialization.XmlEnumAttribute("452")]
        Item452,
        
        [System.Xml.Serialization.XmlEnumAttribute("4520")]
        Item4520,
        
        [System.Xml.Serialization.XmlEnumAttribute("453")]
        Item453,
        
        [System.Xml.Serialization.XmlEnumAttribute("4531")]
        Item4531,
        
        [System.Xml.Serialization.XmlEnumAttribute("4532")]
        Item4532,
        
        [System.Xml.Serialization.XmlEnumAttribute("454")]
        Item454,
        
        [System.Xml.Serialization.XmlEnumAttribute("4540")]
        Item4540,
        
        [System.Xml.Serialization.XmlEnumAttribute("46")]
        Item46,
        
        [System.Xml.Serialization.XmlEnumAttribute("461")]
        Item461,
        
        [System.Xml.Serialization.XmlEnumAttribute("4611")]
        Item4611,
        
        [System.Xml.Serialization.XmlEnumAttribute("4612")]
        Item4612,
        
        [System.Xml.Serialization.XmlEnumAttribute("4613")]
        Item4613,
        
        [System.Xml.Serialization.XmlEnumAttribute("4614")]
        Item4614,
        
        [System.Xml.Serialization.XmlEnumAttribute("4615")]
        Item4615,
        
        [System.Xml.Serialization.XmlEnumAttribute("4616")]
        Item4616,
        
        [System.Xml.Serialization.XmlEnumAttribute("4617")]
        Item4617,
        
        [System.Xml.Serialization.XmlEnumAttribute("4618")]
        Item4618,
        
        [System.Xml.Serialization.XmlEnumAttribute("46181")]
        Item46181,
        
        [System.Xml.Serialization.XmlEnumAttribute("46189")]
        Item46189,
        
        [System.Xml.Serialization.XmlEnumAttribute("4619")]
        Item4619,
        
        [System.Xml.Serialization.XmlEnumAttribute("462")]
        Item462,
        
        [System.Xml.Serialization.XmlEnumAttribute("4621")]
        Item4621,
        
        [System.Xml.Serialization.XmlEnumAttribute("4622")]
        Item4622,
        
        [System.Xml.Serialization.XmlEnumAttribute("4623")]
        Item4623,
        
        [System.Xml.Serialization.XmlEnumAttribute("4624")]
        Item4624,
        
        [System.Xml.Serialization.XmlEnumAttribute("463")]
        Item463,
        
        [System.Xml.Serialization.XmlEnumAttribute("4631")]
        Item4631,
        
        [System.Xml.Serialization.XmlEnumAttribute("4632")]
        Item4632,
        
        [System.Xml.Serialization.XmlEnumAttribute("4633")]
        Item4633,
        
        [System.Xml.Serialization.XmlEnumAttribute("4634")]
        Item4634,
        
        [System.Xml.Serialization.XmlEnumAttribute("4635")]
        Item4635,
        
        [System.Xml.Serialization.XmlEnumAttribute("4636")]
        Item4636,
        
        [System.Xml.Serialization.XmlEnumAttribute("4637")]
        Item4637,
        
        [System.Xml.Serialization.XmlEnumAttribute("4638")]
        Item4638,
        
        [System.Xml.Serialization.XmlEnumAttribute("4639")]
        Item4639,
        
        [System.Xml.Serialization.XmlEnumAttribute("464")]
        Item464,
        
        [System.Xml.Serialization.XmlEnumAttribute("4641")]
        Item4641,
        
        [System.Xml.Serialization.XmlEnumAttribute("4642")]
        Item4642,
        
        [System.Xml.Serialization.XmlEnumAttribute("46421")]
        Item46421,
        
        [System.Xml.Serialization.XmlEnumAttribute("46422")]
        Item46422,
        
        [System.Xml.Serialization.XmlEnumAttribute("4643")]
        Item4643,
        
        [System.Xml.Serialization.XmlEnumAttribute("4644")]
        Item4644,
        
        [System.Xml.Serialization.XmlEnumAttribute("46441")]
        Item46441,
        
        [System.Xml.Serialization.XmlEnumAttribute("46442")]
        Item46442,
        
        [System.Xml.Serialization.XmlEnumAttribute("4645")]
        Item4645,
        
        [System.Xml.Serialization.XmlEnumAttribute("4646")]
        Item4646,
        
        [System.Xml.Serialization.XmlEnumAttribute("4647")]
        Item4647,
        
        [System.Xml.Serialization.XmlEnumAttribute("4648")]
        Item4648,
        
        [System.Xml.Serialization.XmlEnumAttribute("4649")]
        Item4649,
        
        [System.Xml.Serialization.XmlEnumAttribute("465")]
        Item465,
        
        [System.Xml.Serialization.XmlEnumAttribute("4651")]
        Item4651,
        
        [System.Xml.Serialization.XmlEnumAttribute("4652")]
        Item4652,
        
        [System.Xml.Serialization.XmlEnumAttribute("466")]
        Item466,
        
        [System.Xml.Serialization.XmlEnumAttribute("4661")]
        Item4661,
        
        [System.Xml.Serialization.XmlEnumAttribute("4662")]
        Item4662,
        
        [System.Xml.Serialization.XmlEnumAttribute("4663")]
        Item4663,
        
        [System.Xml.Serialization.XmlEnumAttribute("4664")]
        Item4664,
        
        [System.Xml.Serialization.XmlEnumAttribute("4665")]
        Item4665,
        
        [System.Xml.Serialization.XmlEnumAttribute("4666")]
        Item4666,
        
        [System.Xml.Serialization.XmlEnumAttribute("4669")]
        Item4669,
        
        [System.Xml.Serialization.XmlEnumAttribute("467")]
        Item467,
        
        [System.Xml.Serialization.XmlEnumAttribute("4671")]
        Item4671,
        
        [System.Xml.Serialization.XmlEnumAttribute("46711")]
        Item46711,
        
        [System.Xml.Serialization.XmlEnumAttribute("46712")]
        Item46712,
        
        [System.Xml.Serialization.XmlEnumAttribute("46713")]
        Item46713,
        
        [System.Xml.Serialization.XmlEnumAttribute("4672")]
        Item4672,
        
        [System.Xml.Serialization.XmlEnumAttribute("4673")]
        Item4673,
        
        [System.Xml.Serialization.XmlEnumAttribute("4674")]
        Item4674,
        
        [System.Xml.Serialization.XmlEnumAttribute("4675")]
        Item4675,
        
        [System.Xml.Serialization.XmlEnumAttribute("4676")]
        Item4676,
        
        [System.Xml.Serialization.XmlEnumAttribute("46761")]
        Item46761,
        
        [System.Xml.Serialization.XmlEnumAttribute("46769")]
        Item46769,
        
        [System.Xml.Serialization.XmlEnumAttribute("4677")]
        Item4677,
        
        [System.Xml.Serialization.XmlEnumAttribute("469")]
        Item469,
        
        [System.Xml.Serialization.XmlEnumAttribute("4690")]
        Item4690,
        
        [System.Xml.Serialization.XmlEnumAttribute("47")]
        Item47,
        
        [System.Xml.Serialization.XmlEnumAttribute("471")]
        Item471,
        
        [System.Xml.Serialization.XmlEnumAttribute("4711")]
        Item4711,
        
        [System.Xml.Serialization.XmlEnumAttribute("4719")]
        Item4719,
        
        [System.Xml.Serialization.XmlEnumAttribute("472")]
        Item472,
        
        [System.Xml.Serialization.XmlEnumAttribute("4721")]
        Item4721,
        
        [System.Xml.Serialization.XmlEnumAttribute("4722")]
        Item4722,
        
        [System.Xml.Serialization.XmlEnumAttribute("4723")]
        Item4723,
        
        [System.Xml.Serialization.XmlEnumAttribute("4724")]
        Item4724,
        
        [System.Xml.Serialization.XmlEnumAttribute("4725")]
        Item4725,
        
        [System.Xml.Serialization.XmlEnumAttribute("4726")]
        Item4726,
        
        [System.Xml.Serialization.XmlEnumAttribute("4729")]
        Item4729,
        
        [System.Xml.Serialization.XmlEnumAttribute("473")]
        Item473,
        
        [System.Xml.Serialization.XmlEnumAttribute("4730")]
        Item4730,
        
        [System.Xml.Serialization.XmlEnumAttribute("474")]
        Item474,
        
        [System.Xml.Serialization.XmlEnumAttribute("4741")]
        Item4741,
        
        [System.Xml.Serialization.XmlEnumAttribute("4742")]
        Item4742,
        
        [System.Xml.Serialization.XmlEnumAttribute("4743")]
        Item4743,
        
        [System.Xml.Serialization.XmlEnumAttribute("475")]
        Item475,
        
        [System.Xml.Serialization.XmlEnumAttribute("4751")]
        Item4751,
        
        [System.Xml.Serialization.XmlEnumAttribute("4752")]
        Item4752,
        
        [System.Xml.Serialization.XmlEnumAttribute("4753")]
        Item4753,
        
        [System.Xml.Serialization.XmlEnumAttribute("4754")]
        Item4754,
        
        [System.Xml.Serialization.XmlEnumAttribute("4759")]
        Item4759,
        
        [System.Xml.Serialization.XmlEnumAttribute("476")]
        Item476,
        
        [System.Xml.Serialization.XmlEnumAttribute("4761")]
        Item4761,
        
        [System.Xml.Serialization.XmlEnumAttribute("4762")]
        Item4762,
        
        [System.Xml.Serialization.XmlEnumAttribute("4763")]
        Item4763,
        
        [System.Xml.Serialization.XmlEnumAttribute("4764")]
        Item4764,
        
        [System.Xml.Serialization.XmlEnumAttribute("4765")]
        Item4765,
        
        [System.Xml.Serialization.XmlEnumAttribute("477")]
        Item477,
        
        [System.Xml.Serialization.XmlEnumAttribute("4771")]
        Item4771,
        
        [System.Xml.Serialization.XmlEnumAttribute("4772")]
        Item4772,
        
        [System.Xml.Serialization.XmlEnumAttribute("4773")]
        Item4773,
        
        [System.Xml.Serialization.XmlEnumAttribute("4774")]
        Item4774,
        
        [System.Xml.Serialization.XmlEnumAttribute("4775")]
        Item4775,
        
        [System.Xml.Serialization.XmlEnumAttribute("4776")]
        Item4776,
        
        [System.Xml.Serialization.XmlEnumAttribute("4777")]
        Item4777,
        
        [System.Xml.Serialization.XmlEnumAttribute("4778")]
        Item4778,
        
        [System.Xml.Serialization.XmlEnumAttribute("47781")]
        Item47781,
        
        [System.Xml.Serialization.XmlEnumAttribute("47782")]
        Item47782,
        
        [System.Xml.Serialization.XmlEnumAttribute("47783")]
        Item47783,
        
        [System.Xml.Serialization.XmlEnumAttribute("47784")]
        Item47784,
        
        [System.Xml.Serialization.XmlEnumAttribute("47789")]
        Item47789,
        
        [System.Xml.Serialization.XmlEnumAttribute("4779")]
        Item4779,
        
        [System.Xml.Serialization.XmlEnumAttribute("478")]
        Item478,
        
        [System.Xml.Serialization.XmlEnumAttribute("4781")]
        Item4781,
        
        [System.Xml.Serialization.XmlEnumAttribute("4782")]
        Item4782,
        
        [System.Xml.Serialization.XmlEnumAttribute("4789")]
        Item4789,
        
        [System.Xml.Serialization.XmlEnumAttribute("479")]
        Item479,
        
        [System.Xml.Serialization.XmlEnumAttribute("4791")]
        Item4791,
        
        [System.Xml.Serialization.XmlEnumAttribute("47911")]
        Item47911,
        
        [System.Xml.Serialization.XmlEnumAttribute("47912")]
        Item47912,
        
        [System.Xml.Serialization.XmlEnumAttribute("4799")]
        Item4799,
        
        [System.Xml.Serialization.XmlEnumAttribute("49")]
        Item49,
        
        [System.Xml.Serialization.XmlEnumAttribute("491")]
        Item491,
        
        [System.Xml.Serialization.XmlEnumAttribute("4910")]
        Item4910,
        
        [System.Xml.Serialization.XmlEnumAttribute("492")]
        Item492,
        
        [System.Xml.Serialization.XmlEnumAttribute("4920")]
        Item4920,
        
        [System.Xml.Serialization.XmlEnumAttribute("493")]
        Item493,
        
        [System.Xml.Serialization.XmlEnumAttribute("4931")]
        Item4931,
        
        [System.Xml.Serialization.XmlEnumAttribute("4932")]
        Item4932,
        
        [System.Xml.Serialization.XmlEnumAttribute("4939")]
        Item4939,
        
        [System.Xml.Serialization.XmlEnumAttribute("49391")]
        Item49391,
        
        [System.Xml.Serialization.XmlEnumAttribute("49392")]
        Item49392,
        
        [System.Xml.Serialization.XmlEnumAttribute("49393")]
        Item49393,
        
        [System.Xml.Serialization.XmlEnumAttribute("49399")]
        Item49399,
        
        [System.Xml.Serialization.XmlEnumAttribute("494")]
        Item494,
        
        [System.Xml.Serialization.XmlEnumAttribute("4941")]
        Item4941,
        
        [System.Xml.Serialization.XmlEnumAttribute("4942")]
        Item4942,
        
        [System.Xml.Serialization.XmlEnumAttribute("495")]
        Item495,
        
        [System.Xml.Serialization.XmlEnumAttribute("4950")]
        Item4950,
        
        [System.Xml.Serialization.XmlEnumAttribute("49501")]
        Item49501,
        
        [System.Xml.Serialization.XmlEnumAttribute("49502")]
        Item49502,
        
        [System.Xml.Serialization.XmlEnumAttribute("49509")]
        Item49509,
        
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,
        
        [System.Xml.Serialization.XmlEnumAttribute("501")]
        Item501,
        
        [System.Xml.Serialization.XmlEnumAttribute("5010")]
        Item5010,
        
        [System.Xml.Serialization.XmlEnumAttribute("502")]
        Item502,
        
        [System.Xml.Serialization.XmlEnumAttribute("5020")]
        Item5020,
        
        [System.Xml.Serialization.XmlEnumAttribute("503")]
        Item503,
        
        [System.Xml.Serialization.XmlEnumAttribute("5030")]
        Item5030,
        
        [System.Xml.Serialization.XmlEnumAttribute("504")]
        Item504,
        
        [System.Xml.Serialization.XmlEnumAttribute("5040")]
        Item5040,
        
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        
        [System.Xml.Serialization.XmlEnumAttribute("511")]
        Item511,
        
        [System.Xml.Serialization.XmlEnumAttribute("5110")]
        Item5110,
        
        [System.Xml.Serialization.XmlEnumAttribute("51101")]
        Item51101,
        
        [System.Xml.Serialization.XmlEnumAttribute("51102")]
        Item51102,
        
        [System.Xml.Serialization.XmlEnumAttribute("51103")]
        Item51103,
        
        [System.Xml.Serialization.XmlEnumAttribute("51104")]
        Item51104,
        
        [System.Xml.Serialization.XmlEnumAttribute("51109")]
        Item51109,
        
        [System.Xml.Serialization.XmlEnumAttribute("512")]
        Item512,
        
        [System.Xml.Serialization.XmlEnumAttribute("5121")]
        Item5121,
        
        [System.Xml.Serialization.XmlEnumAttribute("5122")]
        Item5122,
        
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        
        [System.Xml.Serialization.XmlEnumAttribute("521")]
        Item521,
        
        [System.Xml.Serialization.XmlEnumAttribute("5210")]
        Item5210,
        
        [System.Xml.Serialization.XmlEnumAttribute("522")]
        Item522,
        
        [System.Xml.Serialization.XmlEnumAttribute("5221")]
        Item5221,
        
        [System.Xml.Serialization.XmlEnumAttribute("5222")]
        Item5222,
        
        [System.Xml.Serialization.XmlEnumAttribute("5223")]
        Item5223,
        
        [System.Xml.Serialization.XmlEnumAttribute("5224")]
        Item5224,
        
        [System.Xml.Serialization.XmlEnumAttribute("5229")]
        Item5229,
        
        [System.Xml.Serialization.XmlEnumAttribute("53")]
        Item53,
        
        [System.Xml.Serialization.XmlEnumAttribute("531")]
        Item531,
        
        [System.Xml.Serialization.XmlEnumAttribute("5310")]
        Item5310,
        
        [System.Xml.Serialization.XmlEnumAttribute("532")]
        Item532,
        
        [System.Xml.Serialization.XmlEnumAttribute("5320")]
        Item5320,
        
        [System.Xml.Serialization.XmlEnumAttribute("55")]
        Item55,
        
        [System.Xml.Serialization.XmlEnumAttribute("551")]
        Item551,
        
        [System.Xml.Serialization.XmlEnumAttribute("5510")]
        Item5510,
        
        [System.Xml.Serialization.XmlEnumAttribute("55101")]
        Item55101,
        
        [System.Xml.Serialization.XmlEnumAttribute("55102")]
        Item55102,
        
        [System.Xml.Serialization.XmlEnumAttribute("55109")]
        Item55109,
        
        [System.Xml.Serialization.XmlEnumAttribute("552")]
        Item552,
        
        [System.Xml.Serialization.XmlEnumAttribute("5520")]
        Item5520,
        
        [System.Xml.Serialization.XmlEnumAttribute("553")]
        Item553,
        
        [System.Xml.Serialization.XmlEnumAttribute("5530")]
        Item5530,
        
        [System.Xml.Serialization.XmlEnumAttribute("559")]
        Item559,
        
        [System.Xml.Serialization.XmlEnumAttribute("5590")]
        Item5590,
        
        [System.Xml.Serialization.XmlEnumAttribute("55901")]
        Item55901,
        
        [System.Xml.Serialization.XmlEnumAttribute("55902")]
        Item55902,
        
        [System.Xml.Serialization.XmlEnumAttribute("55909")]
        Item55909,
        
        [System.Xml.Serialization.XmlEnumAttribute("56")]
        Item56,
        
        [System.Xml.Serialization.XmlEnumAttribute("561")]
        Item561,
        
        [System.Xml.Serialization.XmlEnumAttribute("5610")]
        Item5610,
        
        [System.Xml.Serialization.XmlEnumAttribute("562")]
        Item562,
        
        [System.Xml.Serialization.XmlEnumAttribute("5621")]
        Item5621,
        
        [System.Xml.Serialization.XmlEnumAttribute("5629")]
        Item5629,
        
        [System.Xml.Serialization.XmlEnumAttribute("56291")]
        Item56291,
        
        [System.Xml.Serialization.XmlEnumAttribute("56292")]
        Item56292,
        
        [System.Xml.Serialization.XmlEnumAttribute("56299")]
        Item56299,
        
        [System.Xml.Serialization.XmlEnumAttribute("563")]
        Item563,
        
        [System.Xml.Serialization.XmlEnumAttribute("5630")]
        Item5630,
        
        [System.Xml.Serialization.XmlEnumAttribute("58")]
        Item58,
        
        [System.Xml.Serialization.XmlEnumAttribute("581")]
        Item581,
        
        [System.Xml.Serialization.XmlEnumAttribute("5811")]
        Item5811,
        
        [System.Xml.Serialization.XmlEnumAttribute("5812")]
        Item5812,
        
        [System.Xml.Serialization.XmlEnumAttribute("5813")]
        Item5813,
        
        [System.Xml.Serialization.XmlEnumAttribute("5814")]
        Item5814,
        
        [System.Xml.Serialization.XmlEnumAttribute("5819")]
        Item5819,
        
        [System.Xml.Serialization.XmlEnumAttribute("582")]
        Item582,
        
        [System.Xml.Serialization.XmlEnumAttribute("5821")]
        Item5821,
        
        [System.Xml.Serialization.XmlEnumAttribute("5829")]
        Item5829,
        
        [System.Xml.Serialization.XmlEnumAttribute("59")]
        Item59,
        
        [System.Xml.Serialization.XmlEnumAttribute("591")]
        Item591,
        
        [System.Xml.Serialization.XmlEnumAttribute("5911")]
        Item5911,
        
        [System.Xml.Serialization.XmlEnumAttribute("5912")]
        Item5912,
        
        [System.Xml.Serialization.XmlEnumAttribute("5913")]
        Item5913,
        
        [System.Xml.Serialization.XmlEnumAttribute("5914")]
        Item5914,
        
        [System.Xml.Serialization.XmlEnumAttribute("592")]
        Item592,
        
        [System.Xml.Serialization.XmlEnumAttribute("5920")]
        Item5920,
        
        [System.Xml.Serialization.XmlEnumAttribute("60")]
        Item60,
        
        [System.Xml.Serialization.XmlEnumAttribute("601")]
        Item601,
        
        [System.Xml.Serialization.XmlEnumAttribute("6010")]
        Item6010,
        
        [System.Xml.Serialization.XmlEnumAttribute("602")]
        Item602,
        
        [System.Xml.Serialization.XmlEnumAttribute("6020")]
        Item6020,
        
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        
        [System.Xml.Serialization.XmlEnumAttribute("611")]
        Item611,
        
        [System.Xml.Serialization.XmlEnumAttribute("6110")]
        Item6110,
        
        [System.Xml.Serialization.XmlEnumAttribute("61101")]
        Item61101,
        
        [System.Xml.Serialization.XmlEnumAttribute("61102")]
        Item61102,
        
        [System.Xml.Serialization.XmlEnumAttribute("61103")]
        Item61103,
        
        [System.Xml.Serialization.XmlEnumAttribute("61104")]
        Item61104,
        
        [System.Xml.Serialization.XmlEnumAttribute("61109")]
        Item61109,
        
        [System.Xml.Serialization.XmlEnumAttribute("612")]
        Item612,
        
        [System.Xml.Serialization.XmlEnumAttribute("6120")]
        Item6120,
        
        [System.Xml.Serialization.XmlEnumAttribute("61201")]
        Item61201,
        
        [System.Xml.Serialization.XmlEnumAttribute("61202")]
        Item61202,
        
        [System.Xml.Serialization.XmlEnumAttribute("61203")]
        Item61203,
        
        [System.Xml.Serialization.XmlEnumAttribute("61204")]
        Item61204,
        
        [System.Xml.Serialization.XmlEnumAttribute("61209")]
        Item61209,
        
        [System.Xml.Serialization.XmlEnumAttribute("613")]
        Item613,
        
        [System.Xml.Serialization.XmlEnumAttribute("6130")]
        Item6130,
        
        [System.Xml.Serialization.XmlEnumAttribute("619")]
        Item619,
        
        [System.Xml.Serialization.XmlEnumAttribute("6190")]
        Item6190,
        
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        
        [System.Xml.Serialization.XmlEnumAttribute("620")]
        Item620,
        
        [System.Xml.Serialization.XmlEnumAttribute("6201")]
        Item6201,
        
        [System.Xml.Serialization.XmlEnumAttribute("6202")]
        Item6202,
        
        [System.Xml.Serialization.XmlEnumAttribute("6203")]
        Item6203,
        
        [System.Xml.Serialization.XmlEnumAttribute("6209")]
        Item6209,
        
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,
        
        [System.Xml.Serialization.XmlEnumAttribute("631")]
        Item631,
        
        [System.Xml.Serialization.XmlEnumAttribute("6311")]
        Item6311,
        
        [System.Xml.Serialization.XmlEnumAttribute("6312")]
        Item6312,
        
        [System.Xml.Serialization.XmlEnumAttribute("639")]
        Item639,
        
        [System.Xml.Serialization.XmlEnumAttribute("6391")]
        Item6391,
        
        [System.Xml.Serialization.XmlEnumAttribute("6399")]
        Item6399,
        
        [System.Xml.Serialization.XmlEnumAttribute("64")]
        Item64,
        
        [System.Xml.Serialization.XmlEnumAttribute("641")]
        Item641,
        
        [System.Xml.Serialization.XmlEnumAttribute("6411")]
        Item6411,
        
        [System.Xml.Serialization.XmlEnumAttribute("6419")]
        Item6419,
        
        [System.Xml.Serialization.XmlEnumAttribute("642")]
        Item642,
        
        [System.Xml.Serialization.XmlEnumAttribute("6420")]
        Item6420,
        
        [System.Xml.Serialization.XmlEnumAttribute("643")]
        Item643,
        
        [System.Xml.Serialization.XmlEnumAttribute("6430")]
        Item6430,
        
        [System.Xml.Serialization.XmlEnumAttribute("649")]
        Item649,
        
        [System.Xml.Serialization.XmlEnumAttribute("6491")]
        Item6491,
        
        [System.Xml.Serialization.XmlEnumAttribute("6492")]
        Item6492,
        
        [System.Xml.Serialization.XmlEnumAttribute("64921")]
        Item64921,
        
        [System.Xml.Serialization.XmlEnumAttribute("64922")]
        Item64922,
        
        [System.Xml.Serialization.XmlEnumAttribute("64923")]
        Item64923,
        
        [System.Xml.Serialization.XmlEnumAttribute("64929")]
        Item64929,
        
        [System.Xml.Serialization.XmlEnumAttribute("6499")]
        Item6499,
        
        [System.Xml.Serialization.XmlEnumAttribute("64991")]
        Item64991,
        
        [System.Xml.Serialization.XmlEnumAttribute("64992")]
        Item64992,
        
        [System.Xml.Serialization.XmlEnumAttribute("64999")]
        Item64999,
        
        [System.Xml.Serialization.XmlEnumAttribute("65")]
        Item65,
        
        [System.Xml.Serialization.XmlEnumAttribute("651")]
        Item651,
        
        [System.Xml.Serialization.XmlEnumAttribute("6511")]
        Item6511,
        
        [System.Xml.Serialization.XmlEnumAttribute("6512")]
        Item6512,
        
        [System.Xml.Serialization.XmlEnumAttribute("652")]
        Item652,
        
        [System.Xml.Serialization.XmlEnumAttribute("6520")]
        Item6520,
        
        [System.Xml.Serialization.XmlEnumAttribute("653")]
        Item653,
        
        [System.Xml.Serialization.XmlEnumAttribute("6530")]
        Item6530,
        
        [System.Xml.Serialization.XmlEnumAttribute("66")]
        Item66,
        
        [System.Xml.Serialization.XmlEnumAttribute("661")]
        Item661,
        
        [System.Xml.Serialization.XmlEnumAttribute("6611")]
        Item6611,
        
        [System.Xml.Serialization.XmlEnumAttribute("6612")]
        Item6612,
        
        [System.Xml.Serialization.XmlEnumAttribute("6619")]
        Item6619,
        
        [System.Xml.Serialization.XmlEnumAttribute("662")]
        Item662,
        
        [System.Xml.Serialization.XmlEnumAttribute("6621")]
        Item6621,
        
        [System.Xml.Serialization.XmlEnumAttribute("6622")]
        Item6622,
        
        [System.Xml.Serialization.XmlEnumAttribute("6629")]
        Item6629,
        
        [System.Xml.Serialization.XmlEnumAttribute("663")]
        Item663,
        
        [System.Xml.Serialization.XmlEnumAttribute("6630")]
        Item6630,
        
        [System.Xml.Serialization.XmlEnumAttribute("68")]
        Item68,
        
        [System.Xml.Serialization.XmlEnumAttribute("681")]
        Item681,
        
        [System.Xml.Serialization.XmlEnumAttribute("6810")]
        Item6810,
        
        [System.Xml.Serialization.XmlEnumAttribute("682")]
        Item682,
        
        [System.Xml.Serialization.XmlEnumAttribute("6820")]
        Item6820,
        
        [System.Xml.Serialization.XmlEnumAttribute("68201")]
        Item68201,
        
        [System.Xml.Serialization.XmlEnumAttribute("68202")]
        Item68202,
        
        [System.Xml.Serialization.XmlEnumAttribute("68203")]
        Item68203,
        
        [System.Xml.Serialization.XmlEnumAttribute("68204")]
        Item68204,
        
        [System.Xml.Serialization.XmlEnumAttribute("683")]
        Item683,
        
        [System.Xml.Serialization.XmlEnumAttribute("6831")]
        Item6831,
        
        [System.Xml.Serialization.XmlEnumAttribute("6832")]
        Item6832,
        
        [System.Xml.Serialization.XmlEnumAttribute("69")]
        Item69,
        
        [System.Xml.Serialization.XmlEnumAttribute("691")]
        Item691,
        
        [System.Xml.Serialization.XmlEnumAttribute("6910")]
        Item6910,
        
        [System.Xml.Serialization.XmlEnumAttribute("692")]
        Item692,
        
        [System.Xml.Serialization.XmlEnumAttribute("6920")]
        Item6920,
        
        [System.Xml.Serialization.XmlEnumAttribute("70")]
        Item70,
        
        [System.Xml.Serialization.XmlEnumAttribute("701")]
        Item701,
        
        [System.Xml.Serialization.XmlEnumAttribute("7010")]
        Item7010,
        
        [System.Xml.Serialization.XmlEnumAttribute("702")]
        Item702,
        
        [System.Xml.Serialization.XmlEnumAttribute("7021")]
        Item7021,
        
        [System.Xml.Serialization.XmlEnumAttribute("7022")]
        Item7022,
        
        [System.Xml.Serialization.XmlEnumAttribute("71")]
        Item71,
        
        [System.Xml.Serialization.XmlEnumAttribute("711")]
        Item711,
        
        [System.Xml.Serialization.XmlEnumAttribute("7111")]
        Item7111,
        
        [System.Xml.Serialization.XmlEnumAttribute("7112")]
        Item7112,
        
        [System.Xml.Serialization.XmlEnumAttribute("71121")]
        Item71121,
        
        [System.Xml.Serialization.XmlEnumAttribute("71122")]
        Item71122,
        
        [System.Xml.Serialization.XmlEnumAttribute("71123")]
        Item71123,
        
        [System.Xml.Serialization.XmlEnumAttribute("71129")]
        Item71129,
        
        [System.Xml.Serialization.XmlEnumAttribute("712")]
        Item712,
        
        [System.Xml.Serialization.XmlEnumAttribute("7120")]
        Item7120,
        
        [System.Xml.Serialization.XmlEnumAttribute("71201")]
        Item71201,
        
        [System.Xml.Serialization.XmlEnumAttribute("71209")]
        Item71209,
        
        [System.Xml.Serialization.XmlEnumAttribute("72")]
        Item72,
        
        [System.Xml.Serialization.XmlEnumAttribute("721")]
        Item721,
        
        [System.Xml.Serialization.XmlEnumAttribute("7211")]
        Item7211,
        
        [System.Xml.Serialization.XmlEnumAttribute("7219")]
        Item7219,
        
        [System.Xml.Serialization.XmlEnumAttribute("72191")]
        Item72191,
        
        [System.Xml.Serialization.XmlEnumAttribute("72192")]
        Item72192,
        
        [System.Xml.Serialization.XmlEnumAttribute("72199")]
        Item72199,
        
        [System.Xml.Serialization.XmlEnumAttribute("722")]
        Item722,
        
        [System.Xml.Serialization.XmlEnumAttribute("7220")]
        Item7220,
        
        [System.Xml.Serialization.XmlEnumAttribute("73")]
        Item73,
        
        [System.Xml.Serialization.XmlEnumAttribute("731")]
        Item731,
        
        [System.Xml.Serialization.XmlEnumAttribute("7311")]
        Item7311,
        
        [System.Xml.Serialization.XmlEnumAttribute("7312")]
        Item7312,
        
        [System.Xml.Serialization.XmlEnumAttribute("732")]
        Item732,
        
        [System.Xml.Serialization.XmlEnumAttribute("7320")]
        Item7320,
        
        [System.Xml.Serialization.XmlEnumAttribute("74")]
        Item74,
        
        [System.Xml.Serialization.XmlEnumAttribute("741")]
        Item741,
        
        [System.Xml.Serialization.XmlEnumAttribute("7410")]
        Item7410,
        
        [System.Xml.Serialization.XmlEnumAttribute("742")]
        Item742,
        
        [System.Xml.Serialization.XmlEnumAttribute("7420")]
        Item7420,
        
        [System.Xml.Serialization.XmlEnumAttribute("743")]
        Item743,
        
        [System.Xml.Serialization.XmlEnumAttribute("7430")]
        Item7430,
        
        [System.Xml.Serialization.XmlEnumAttribute("749")]
        Item749,
        
        [System.Xml.Serialization.XmlEnumAttribute("7490")]
        Item7490,
        
        [System.Xml.Serialization.XmlEnumAttribute("74901")]
        Item74901,
        
        [System.Xml.Serialization.XmlEnumAttribute("74902")]
        Item74902,
        
        [System.Xml.Serialization.XmlEnumAttribute("74909")]
        Item74909,
        
        [System.Xml.Serialization.XmlEnumAttribute("75")]
        Item75,
        
        [System.Xml.Serialization.XmlEnumAttribute("750")]
        Item750,
        
        [System.Xml.Serialization.XmlEnumAttribute("7500")]
        Item7500,
        
        [System.Xml.Serialization.XmlEnumAttribute("77")]
        Item77,
        
        [System.Xml.Serialization.XmlEnumAttribute("771")]
        Item771,
        
        [System.Xml.Serialization.XmlEnumAttribute("7711")]
        Item7711,
        
        [System.Xml.Serialization.XmlEnumAttribute("7712")]
        Item7712,
        
        [System.Xml.Serialization.XmlEnumAttribute("772")]
        Item772,
        
        [System.Xml.Serialization.XmlEnumAttribute("7721")]
        Item7721,
        
        [System.Xml.Serialization.XmlEnumAttribute("7722")]
        Item7722,
        
        [System.Xml.Serialization.XmlEnumAttribute("7729")]
        Item7729,
        
        [System.Xml.Serialization.XmlEnumAttribute("773")]
        Item773,
        
        [System.Xml.Serialization.XmlEnumAttribute("7731")]
        Item7731,
        
        [System.Xml.Serialization.XmlEnumAttribute("7732")]
        Item7732,
        
        [System.Xml.Serialization.XmlEnumAttribute("7733")]
        Item7733,
        
        [System.Xml.Serialization.XmlEnumAttribute("7734")]
        Item7734,
        
        [System.Xml.Serialization.XmlEnumAttribute("7735")]
        Item7735,
        
        [System.Xml.Serialization.XmlEnumAttribute("7739")]
        Item7739,
        
        [System.Xml.Serialization.XmlEnumAttribute("774")]
        Item774,
        
        [System.Xml.Serialization.XmlEnumAttribute("7740")]
        Item7740,
        
        [System.Xml.Serialization.XmlEnumAttribute("78")]
        Item78,
        
        [System.Xml.Serialization.XmlEnumAttribute("781")]
        Item781,
        
        [System.Xml.Serialization.XmlEnumAttribute("7810")]
        Item7810,
        
        [System.Xml.Serialization.XmlEnumAttribute("782")]
        Item782,
        
        [System.Xml.Serialization.XmlEnumAttribute("7820")]
        Item7820,
        
        [System.Xml.Serialization.XmlEnumAttribute("783")]
        Item783,
        
        [System.Xml.Serialization.XmlEnumAttribute("7830")]
        Item7830,
        
        [System.Xml.Serialization.XmlEnumAttribute("79")]
        Item79,
        
        [System.Xml.Serialization.XmlEnumAttribute("791")]
        Item791,
        
        [System.Xml.Serialization.XmlEnumAttribute("7911")]
        Item7911,
        
        [System.Xml.Serialization.XmlEnumAttribute("7912")]
        Item7912,
        
        [System.Xml.Serialization.XmlEnumAttribute("799")]
        Item799,
        
        [System.Xml.Serialization.XmlEnumAttribute("7990")]
        Item7990,
        
        [System.Xml.Serialization.XmlEnumAttribute("79901")]
        Item79901,
        
        [System.Xml.Serialization.XmlEnumAttribute("79909")]
        Item79909,
        
        [System.Xml.Serialization.XmlEnumAttribute("80")]
        Item80,
        
        [System.Xml.Serialization.XmlEnumAttribute("801")]
        Item801,
        
        [System.Xml.Serialization.XmlEnumAttribute("8010")]
        Item8010,
        
        [System.Xml.Serialization.XmlEnumAttribute("802")]
        Item802,
        
        [System.Xml.Serialization.XmlEnumAttribute("8020")]
        Item8020,
        
        [System.Xml.Serialization.XmlEnumAttribute("803")]
        Item803,
        
        [System.Xml.Serialization.XmlEnumAttribute("8030")]
        Item8030,
        
        [System.Xml.Serialization.XmlEnumAttribute("81")]
        Item81,
        
        [System.Xml.Serialization.XmlEnumAttribute("811")]
        Item811,
        
        [System.Xml.Serialization.XmlEnumAttribute("8110")]
        Item8110,
        
        [System.Xml.Serialization.XmlEnumAttribute("812")]
        Item812,
        
        [System.Xml.Serialization.XmlEnumAttribute("8121")]
        Item8121,
        
        [System.Xml.Serialization.XmlEnumAttribute("8122")]
        Item8122,
        
        [System.Xml.Serialization.XmlEnumAttribute("8129")]
        Item8129,
        
        [System.Xml.Serialization.XmlEnumAttribute("813")]
        Item813,
        
        [System.Xml.Serialization.XmlEnumAttribute("8130")]
        Item8130,
        
        [System.Xml.Serialization.XmlEnumAttribute("82")]
        Item82,
        
        [System.Xml.Serialization.XmlEnumAttribute("821")]
        Item821,
        
        [System.Xml.Serialization.XmlEnumAttribute("8211")]
        Item8211,
        
        [System.Xml.Serialization.XmlEnumAttribute("8219")]
        Item8219,
        
        [System.Xml.Serialization.XmlEnumAttribute("822")]
        Item822,
        
        [System.Xml.Serialization.XmlEnumAttribute("8220")]
        Item8220,
        
        [System.Xml.Serialization.XmlEnumAttribute("823")]
        Item823,
        
        [System.Xml.Serialization.XmlEnumAttribute("8230")]
        Item8230,
        
        [System.Xml.Serialization.XmlEnumAttribute("829")]
        Item829,
        
        [System.Xml.Serialization.XmlEnumAttribute("8291")]
        Item8291,
        
        [System.Xml.Serialization.XmlEnumAttribute("8292")]
        Item8292,
        
        [System.Xml.Serialization.XmlEnumAttribute("8299")]
        Item8299,
        
        [System.Xml.Serialization.XmlEnumAttribute("84")]
        Item84,
        
        [System.Xml.Serialization.XmlEnumAttribute("841")]
        Item841,
        
        [System.Xml.Serialization.XmlEnumAttribute("8411")]
        Item8411,
        
        [System.Xml.Serialization.XmlEnumAttribute("8412")]
        Item8412,
        
        [System.Xml.Serialization.XmlEnumAttribute("8413")]
        Item8413,
        
        [System.Xml.Serialization.XmlEnumAttribute("842")]
        Item842,
        
        [System.Xml.Serialization.XmlEnumAttribute("8421")]
        Item8421,
        
        [System.Xml.Serialization.XmlEnumAttribute("84211")]
        Item84211,
        
        [System.Xml.Serialization.XmlEnumAttribute("84212")]
        Item84212,
        
        [System.Xml.Serialization.XmlEnumAttribute("84219")]
        Item84219,
        
        [System.Xml.Serialization.XmlEnumAttribute("8422")]
        Item8422,
        
        [System.Xml.Serialization.XmlEnumAttribute("8423")]
        Item8423,
        
        [System.Xml.Serialization.XmlEnumAttribute("8424")]
        Item8424,
        
        [System.Xml.Serialization.XmlEnumAttribute("8425")]
        Item8425,
        
        [System.Xml.Serialization.XmlEnumAttribute("843")]
        Item843,
        
        [System.Xml.Serialization.XmlEnumAttribute("8430")]
        Item8430,
        
        [System.Xml.Serialization.XmlEnumAttribute("85")]
        Item85,
        
        [System.Xml.Serialization.XmlEnumAttribute("851")]
        Item851,
        
        [System.Xml.Serialization.XmlEnumAttribute("8510")]
        Item8510,
        
        [System.Xml.Serialization.XmlEnumAttribute("852")]
        Item852,
        
        [System.Xml.Serialization.XmlEnumAttribute("8520")]
        Item8520,
        
        [System.Xml.Serialization.XmlEnumAttribute("853")]
        Item853,
        
        [System.Xml.Serialization.XmlEnumAttribute("8531")]
        Item8531,
        
        [System.Xml.Serialization.XmlEnumAttribute("85311")]
        Item85311,
        
        [System.Xml.Serialization.XmlEnumAttribute("85312")]
        Item85312,
        
        [System.Xml.Serialization.XmlEnumAttribute("8532")]
        Item8532,
        
        [System.Xml.Serialization.XmlEnumAttribute("85321")]
        Item85321,
        
        [System.Xml.Serialization.XmlEnumAttribute("85322")]
        Item85322,
        
        [System.Xml.Serialization.XmlEnumAttribute("854")]
        Item854,
        
        [System.Xml.Serialization.XmlEnumAttribute("8541")]
        Item8541,
        
        [System.Xml.Serialization.XmlEnumAttribute("8542")]
        Item8542,
        
        [System.Xml.Serialization.XmlEnumAttribute("855")]
        Item855,
        
        [System.Xml.Serialization.XmlEnumAttribute("8551")]
        Item8551,
        
        [System.Xml.Serialization.XmlEnumAttribute("8552")]
        Item8552,
        
        [System.Xml.Serialization.XmlEnumAttribute("8553")]
        Item8553,
        
        [System.Xml.Serialization.XmlEnumAttribute("85531")]
        Item85531,
        
        [System.Xml.Serialization.XmlEnumAttribute("85532")]
        Item85532,
        
        [System.Xml.Serialization.XmlEnumAttribute("85539")]
        Item85539,
        
        [System.Xml.Serialization.XmlEnumAttribute("8559")]
        Item8559,
        
        [System.Xml.Serialization.XmlEnumAttribute("85591")]
        Item85591,
        
        [System.Xml.Serialization.XmlEnumAttribute("85592")]
        Item85592,
        
        [System.Xml.Serialization.XmlEnumAttribute("85593")]
        Item85593,
        
        [System.Xml.Serialization.XmlEnumAttribute("85599")]
        Item85599,
        
        [System.Xml.Serialization.XmlEnumAttribute("856")]
        Item856,
        
        [System.Xml.Serialization.XmlEnumAttribute("8560")]
        Item8560,
        
        [System.Xml.Serialization.XmlEnumAttribute("86")]
        Item86,
        
        [System.Xml.Serialization.XmlEnumAttribute("861")]
        Item861,
        
        [System.Xml.Serialization.XmlEnumAttribute("8610")]
        Item8610,
        
        [System.Xml.Serialization.XmlEnumAttribute("862")]
        Item862,
        
        [System.Xml.Serialization.XmlEnumAttribute("8621")]
        Item8621,
        
        [System.Xml.Serialization.XmlEnumAttribute("8622")]
        Item8622,
        
        [System.Xml.Serialization.XmlEnumAttribute("8623")]
        Item8623,
        
        [System.Xml.Serialization.XmlEnumAttribute("869")]
        Item869,
        
        [System.Xml.Serialization.XmlEnumAttribute("8690")]
        Item8690,
        
        [System.Xml.Serialization.XmlEnumAttribute("86901")]
        Item86901,
        
        [System.Xml.Serialization.XmlEnumAttribute("86909")]
        Item86909,
        
        [System.Xml.Serialization.XmlEnumAttribute("87")]
        Item87,
        
        [System.Xml.Serialization.XmlEnumAttribute("871")]
        Item871,
        
        [System.Xml.Serialization.XmlEnumAttribute("8710")]
        Item8710,
        
        [System.Xml.Serialization.XmlEnumAttribute("872")]
        Item872,
        
        [System.Xml.Serialization.XmlEnumAttribute("8720")]
        Item8720,
        
        [System.Xml.Serialization.XmlEnumAttribute("87201")]
        Item87201,
        
        [System.Xml.Serialization.XmlEnumAttribute("87202")]
        Item87202,
        
        [System.Xml.Serialization.XmlEnumAttribute("873")]
        Item873,
        
        [System.Xml.Serialization.XmlEnumAttribute("8730")]
        Item8730,
        
        [System.Xml.Serialization.XmlEnumAttribute("87301")]
        Item87301,
        
        [System.Xml.Serialization.XmlEnumAttribute("87302")]
        Item87302,
        
        [System.Xml.Serialization.XmlEnumAttribute("879")]
        Item879,
        
        [System.Xml.Serialization.XmlEnumAttribute("8790")]
        Item8790,
        
        [System.Xml.Serialization.XmlEnumAttribute("88")]
        Item88,
        
        [System.Xml.Serialization.XmlEnumAttribute("881")]
        Item881,
        
        [System.Xml.Serialization.XmlEnumAttribute("8810")]
        Item8810,
        
        [System.Xml.Serialization.XmlEnumAttribute("88101")]
        Item88101,
        
        [System.Xml.Serialization.XmlEnumAttribute("88102")]
        Item88102,
        
        [System.Xml.Serialization.XmlEnumAttribute("889")]
        Item889,
        
        [System.Xml.Serialization.XmlEnumAttribute("8891")]
        Item8891,
        
        [System.Xml.Serialization.XmlEnumAttribute("8899")]
        Item8899,
        
        [System.Xml.Serialization.XmlEnumAttribute("88991")]
        Item88991,
        
        [System.Xml.Serialization.XmlEnumAttribute("88992")]
        Item88992,
        
        [System.Xml.Serialization.XmlEnumAttribute("88993")]
        Item88993,
        
        [System.Xml.Serialization.XmlEnumAttribute("88999")]
        Item88999,
        
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90,
        
        [System.Xml.Serialization.XmlEnumAttribute("900")]
        Item900,
        
        [System.Xml.Serialization.XmlEnumAttribute("9001")]
        Item9001,
        
        [System.Xml.Serialization.XmlEnumAttribute("9002")]
        Item9002,
        
        [System.Xml.Serialization.XmlEnumAttribute("9003")]
        Item9003,
        
        [System.Xml.Serialization.XmlEnumAttribute("9004")]
        Item9004,
        
        [System.Xml.Serialization.XmlEnumAttribute("91")]
        Item91,
        
        [System.Xml.Serialization.XmlEnumAttribute("910")]
        Item910,
        
        [System.Xml.Serialization.XmlEnumAttribute("9101")]
        Item9101,
        
        [System.Xml.Serialization.XmlEnumAttribute("9102")]
        Item9102,
        
        [System.Xml.Serialization.XmlEnumAttribute("9103")]
        Item9103,
        
        [System.Xml.Serialization.XmlEnumAttribute("9104")]
        Item9104,
        
        [System.Xml.Serialization.XmlEnumAttribute("91041")]
        Item91041,
        
        [System.Xml.Serialization.XmlEnumAttribute("91042")]
        Item91042,
        
        [System.Xml.Serialization.XmlEnumAttribute("92")]
        Item92,
        
        [System.Xml.Serialization.XmlEnumAttribute("920")]
        Item920,
        
        [System.Xml.Serialization.XmlEnumAttribute("9200")]
        Item9200,
        
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93,
        
        [System.Xml.Serialization.XmlEnumAttribute("931")]
        Item931,
        
        [System.Xml.Serialization.XmlEnumAttribute("9311")]
        Item9311,
        
        [System.Xml.Serialization.XmlEnumAttribute("9312")]
        Item9312,
        
        [System.Xml.Serialization.XmlEnumAttribute("9313")]
        Item9313,
        
        [System.Xml.Serialization.XmlEnumAttribute("9319")]
        Item9319,
        
        [System.Xml.Serialization.XmlEnumAttribute("932")]
        Item932,
        
        [System.Xml.Serialization.XmlEnumAttribute("9321")]
        Item9321,
        
        [System.Xml.Serialization.XmlEnumAttribute("9329")]
        Item9329,
        
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        Item94,
        
        [System.Xml.Serialization.XmlEnumAttribute("941")]
        Item941,
        
        [System.Xml.Serialization.XmlEnumAttribute("9411")]
        Item9411,
        
        [System.Xml.Serialization.XmlEnumAttribute("9412")]
        Item9412,
        
        [System.Xml.Serialization.XmlEnumAttribute("942")]
        Item942,
        
        [System.Xml.Serialization.XmlEnumAttribute("9420")]
        Item9420,
        
        [System.Xml.Serialization.XmlEnumAttribute("949")]
        Item949,
        
        [System.Xml.Serialization.XmlEnumAttribute("9491")]
        Item9491,
        
        [System.Xml.Serialization.XmlEnumAttribute("9492")]
        Item9492,
        
        [System.Xml.Serialization.XmlEnumAttribute("9499")]
        Item9499,
        
        [System.Xml.Serialization.XmlEnumAttribute("94991")]
        Item94991,
        
        [System.Xml.Serialization.XmlEnumAttribute("94992")]
        Item94992,
        
        [System.Xml.Serialization.XmlEnumAttribute("94993")]
        Item94993,
        
        [System.Xml.Serialization.XmlEnumAttribute("94994")]
        Item94994,
        
        [System.Xml.Serialization.XmlEnumAttribute("94995")]
        Item94995,
        
        [System.Xml.Serialization.XmlEnumAttribute("94996")]
        Item94996,
        
        [System.Xml.Serialization.XmlEnumAttribute("94997")]
        Item94997,
        
        [System.Xml.Serialization.XmlEnumAttribute("94999")]
        Item94999,
        
        [System.Xml.Serialization.XmlEnumAttribute("95")]
        Item95,
        
        [System.Xml.Serialization.XmlEnumAttribute("951")]
        Item951,
        
        [System.Xml.Serialization.XmlEnumAttribute("9511")]
        Item9511,
        
        [System.Xml.Serialization.XmlEnumAttribute("9512")]
        Item9512,
        
        [System.Xml.Serialization.XmlEnumAttribute("952")]
        Item952,
        
        [System.Xml.Serialization.XmlEnumAttribute("9521")]
        Item9521,
        
        [System.Xml.Serialization.XmlEnumAttribute("9522")]
        Item9522,
        
        [System.Xml.Serialization.XmlEnumAttribute("9523")]
        Item9523,
        
        [System.Xml.Serialization.XmlEnumAttribute("9524")]
        Item9524,
        
        [System.Xml.Serialization.XmlEnumAttribute("9525")]
        Item9525,
        
        [System.Xml.Serialization.XmlEnumAttribute("9529")]
        Item9529,
        
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        Item96,
        
        [System.Xml.Serialization.XmlEnumAttribute("960")]
        Item960,
        
        [System.Xml.Serialization.XmlEnumAttribute("9601")]
        Item9601,
        
        [System.Xml.Serialization.XmlEnumAttribute("9602")]
        Item9602,
        
        [System.Xml.Serialization.XmlEnumAttribute("9603")]
        Item9603,
        
        [System.Xml.Serialization.XmlEnumAttribute("9604")]
        Item9604,
        
        [System.Xml.Serialization.XmlEnumAttribute("9609")]
        Item9609,
        
        [System.Xml.Serialization.XmlEnumAttribute("97")]
        Item97,
        
        [System.Xml.Serialization.XmlEnumAttribute("970")]
        Item970,
        
        [System.Xml.Serialization.XmlEnumAttribute("9700")]
        Item9700,
        
        [System.Xml.Serialization.XmlEnumAttribute("98")]
        Item98,
        
        [System.Xml.Serialization.XmlEnumAttribute("981")]
        Item981,
        
        [System.Xml.Serialization.XmlEnumAttribute("9810")]
        Item9810,
        
        [System.Xml.Serialization.XmlEnumAttribute("982")]
        Item982,
        
        [System.Xml.Serialization.XmlEnumAttribute("9820")]
        Item9820,
        
        [System.Xml.Serialization.XmlEnumAttribute("99")]
        Item99,
        
        [System.Xml.Serialization.XmlEnumAttribute("990")]
        Item990,
        
        [System.Xml.Serialization.XmlEnumAttribute("9900")]
        Item9900,
    }
}
