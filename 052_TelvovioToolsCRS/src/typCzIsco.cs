namespace Telvovio.Tools.CRS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://portal.mpsv.cz/xml/grc-ws/1.0")]
    public enum typCzIsco {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("00")]
        Item00,
        
        [System.Xml.Serialization.XmlEnumAttribute("000")]
        Item000,
        
        [System.Xml.Serialization.XmlEnumAttribute("0000")]
        Item0000,
        
        [System.Xml.Serialization.XmlEnumAttribute("00000")]
        Item00000,
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        [System.Xml.Serialization.XmlEnumAttribute("011")]
        Item011,
        
        [System.Xml.Serialization.XmlEnumAttribute("0110")]
        Item0110,
        
        [System.Xml.Serialization.XmlEnumAttribute("01101")]
        Item01101,
        
        [System.Xml.Serialization.XmlEnumAttribute("01102")]
        Item01102,
        
        [System.Xml.Serialization.XmlEnumAttribute("01103")]
        Item01103,
        
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        Item021,
        
        [System.Xml.Serialization.XmlEnumAttribute("0210")]
        Item0210,
        
        [System.Xml.Serialization.XmlEnumAttribute("02100")]
        Item02100,
        
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        [System.Xml.Serialization.XmlEnumAttribute("031")]
        Item031,
        
        [System.Xml.Serialization.XmlEnumAttribute("0310")]
        Item0310,
        
        [System.Xml.Serialization.XmlEnumAttribute("03101")]
        Item03101,
        
        [System.Xml.Serialization.XmlEnumAttribute("03102")]
        Item03102,
        
        [System.Xml.Serialization.XmlEnumAttribute("03103")]
        Item03103,
        
        [System.Xml.Serialization.XmlEnumAttribute("03109")]
        Item03109,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        [System.Xml.Serialization.XmlEnumAttribute("111")]
        Item111,
        
        [System.Xml.Serialization.XmlEnumAttribute("1111")]
        Item1111,
        
        [System.Xml.Serialization.XmlEnumAttribute("11110")]
        Item11110,
        
        [System.Xml.Serialization.XmlEnumAttribute("1112")]
        Item1112,
        
        [System.Xml.Serialization.XmlEnumAttribute("11121")]
        Item11121,
        
        [System.Xml.Serialization.XmlEnumAttribute("11122")]
        Item11122,
        
        [System.Xml.Serialization.XmlEnumAttribute("11123")]
        Item11123,
        
        [System.Xml.Serialization.XmlEnumAttribute("11124")]
        Item11124,
        
        [System.Xml.Serialization.XmlEnumAttribute("11125")]
        Item11125,
        
        [System.Xml.Serialization.XmlEnumAttribute("11126")]
        Item11126,
        
        [System.Xml.Serialization.XmlEnumAttribute("11127")]
        Item11127,
        
        [System.Xml.Serialization.XmlEnumAttribute("11129")]
        Item11129,
        
        [System.Xml.Serialization.XmlEnumAttribute("1113")]
        Item1113,
        
        [System.Xml.Serialization.XmlEnumAttribute("11130")]
        Item11130,
        
        [System.Xml.Serialization.XmlEnumAttribute("1114")]
        Item1114,
        
        [System.Xml.Serialization.XmlEnumAttribute("11140")]
        Item11140,
        
        [System.Xml.Serialization.XmlEnumAttribute("112")]
        Item112,
        
        [System.Xml.Serialization.XmlEnumAttribute("1120")]
        Item1120,
        
        [System.Xml.Serialization.XmlEnumAttribute("11201")]
        Item11201,
        
        [System.Xml.Serialization.XmlEnumAttribute("11202")]
        Item11202,
        
        [System.Xml.Serialization.XmlEnumAttribute("11203")]
        Item11203,
        
        [System.Xml.Serialization.XmlEnumAttribute("11204")]
        Item11204,
        
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
        
        [System.Xml.Serialization.XmlEnumAttribute("121")]
        Item121,
        
        [System.Xml.Serialization.XmlEnumAttribute("1211")]
        Item1211,
        
        [System.Xml.Serialization.XmlEnumAttribute("12111")]
        Item12111,
        
        [System.Xml.Serialization.XmlEnumAttribute("12112")]
        Item12112,
        
        [System.Xml.Serialization.XmlEnumAttribute("12113")]
        Item12113,
        
        [System.Xml.Serialization.XmlEnumAttribute("12119")]
        Item12119,
        
        [System.Xml.Serialization.XmlEnumAttribute("1212")]
        Item1212,
        
        [System.Xml.Serialization.XmlEnumAttribute("12121")]
        Item12121,
        
        [System.Xml.Serialization.XmlEnumAttribute("12122")]
        Item12122,
        
        [System.Xml.Serialization.XmlEnumAttribute("12123")]
        Item12123,
        
        [System.Xml.Serialization.XmlEnumAttribute("12129")]
        Item12129,
        
        [System.Xml.Serialization.XmlEnumAttribute("1213")]
        Item1213,
        
        [System.Xml.Serialization.XmlEnumAttribute("12130")]
        Item12130,
        
        [System.Xml.Serialization.XmlEnumAttribute("1219")]
        Item1219,
        
        [System.Xml.Serialization.XmlEnumAttribute("12191")]
        Item12191,
        
        [System.Xml.Serialization.XmlEnumAttribute("12192")]
        Item12192,
        
        [System.Xml.Serialization.XmlEnumAttribute("12193")]
        Item12193,
        
        [System.Xml.Serialization.XmlEnumAttribute("12194")]
        Item12194,
        
        [System.Xml.Serialization.XmlEnumAttribute("12195")]
        Item12195,
        
        [System.Xml.Serialization.XmlEnumAttribute("12196")]
        Item12196,
        
        [System.Xml.Serialization.XmlEnumAttribute("12199")]
        Item12199,
        
        [System.Xml.Serialization.XmlEnumAttribute("122")]
        Item122,
        
        [System.Xml.Serialization.XmlEnumAttribute("1221")]
        Item1221,
        
        [System.Xml.Serialization.XmlEnumAttribute("12211")]
        Item12211,
        
        [System.Xml.Serialization.XmlEnumAttribute("12212")]
        Item12212,
        
        [System.Xml.Serialization.XmlEnumAttribute("12213")]
        Item12213,
        
        [System.Xml.Serialization.XmlEnumAttribute("12214")]
        Item12214,
        
        [System.Xml.Serialization.XmlEnumAttribute("12215")]
        Item12215,
        
        [System.Xml.Serialization.XmlEnumAttribute("12219")]
        Item12219,
        
        [System.Xml.Serialization.XmlEnumAttribute("1222")]
        Item1222,
        
        [System.Xml.Serialization.XmlEnumAttribute("12221")]
        Item12221,
        
        [System.Xml.Serialization.XmlEnumAttribute("12222")]
        Item12222,
        
        [System.Xml.Serialization.XmlEnumAttribute("1223")]
        Item1223,
        
        [System.Xml.Serialization.XmlEnumAttribute("12231")]
        Item12231,
        
        [System.Xml.Serialization.XmlEnumAttribute("12232")]
        Item12232,
        
        [System.Xml.Serialization.XmlEnumAttribute("12233")]
        Item12233,
        
        [System.Xml.Serialization.XmlEnumAttribute("12239")]
        Item12239,
        
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,
        
        [System.Xml.Serialization.XmlEnumAttribute("131")]
        Item131,
        
        [System.Xml.Serialization.XmlEnumAttribute("1311")]
        Item1311,
        
        [System.Xml.Serialization.XmlEnumAttribute("13111")]
        Item13111,
        
        [System.Xml.Serialization.XmlEnumAttribute("13112")]
        Item13112,
        
        [System.Xml.Serialization.XmlEnumAttribute("13113")]
        Item13113,
        
        [System.Xml.Serialization.XmlEnumAttribute("13114")]
        Item13114,
        
        [System.Xml.Serialization.XmlEnumAttribute("13115")]
        Item13115,
        
        [System.Xml.Serialization.XmlEnumAttribute("1312")]
        Item1312,
        
        [System.Xml.Serialization.XmlEnumAttribute("13121")]
        Item13121,
        
        [System.Xml.Serialization.XmlEnumAttribute("13122")]
        Item13122,
        
        [System.Xml.Serialization.XmlEnumAttribute("132")]
        Item132,
        
        [System.Xml.Serialization.XmlEnumAttribute("1321")]
        Item1321,
        
        [System.Xml.Serialization.XmlEnumAttribute("13211")]
        Item13211,
        
        [System.Xml.Serialization.XmlEnumAttribute("13212")]
        Item13212,
        
        [System.Xml.Serialization.XmlEnumAttribute("13213")]
        Item13213,
        
        [System.Xml.Serialization.XmlEnumAttribute("13214")]
        Item13214,
        
        [System.Xml.Serialization.XmlEnumAttribute("13215")]
        Item13215,
        
        [System.Xml.Serialization.XmlEnumAttribute("1322")]
        Item1322,
        
        [System.Xml.Serialization.XmlEnumAttribute("13221")]
        Item13221,
        
        [System.Xml.Serialization.XmlEnumAttribute("13222")]
        Item13222,
        
        [System.Xml.Serialization.XmlEnumAttribute("13223")]
        Item13223,
        
        [System.Xml.Serialization.XmlEnumAttribute("1323")]
        Item1323,
        
        [System.Xml.Serialization.XmlEnumAttribute("13231")]
        Item13231,
        
        [System.Xml.Serialization.XmlEnumAttribute("13232")]
        Item13232,
        
        [System.Xml.Serialization.XmlEnumAttribute("13233")]
        Item13233,
        
        [System.Xml.Serialization.XmlEnumAttribute("13234")]
        Item13234,
        
        [System.Xml.Serialization.XmlEnumAttribute("13235")]
        Item13235,
        
        [System.Xml.Serialization.XmlEnumAttribute("13239")]
        Item13239,
        
        [System.Xml.Serialization.XmlEnumAttribute("1324")]
        Item1324,
        
        [System.Xml.Serialization.XmlEnumAttribute("13241")]
        Item13241,
        
        [System.Xml.Serialization.XmlEnumAttribute("13242")]
        Item13242,
        
        [System.Xml.Serialization.XmlEnumAttribute("13243")]
        Item13243,
        
        [System.Xml.Serialization.XmlEnumAttribute("13244")]
        Item13244,
        
        [System.Xml.Serialization.XmlEnumAttribute("13245")]
        Item13245,
        
        [System.Xml.Serialization.XmlEnumAttribute("13249")]
        Item13249,
        
        [System.Xml.Serialization.XmlEnumAttribute("133")]
        Item133,
        
        [System.Xml.Serialization.XmlEnumAttribute("1330")]
        Item1330,
        
        [System.Xml.Serialization.XmlEnumAttribute("13301")]
        Item13301,
        
        [System.Xml.Serialization.XmlEnumAttribute("13302")]
        Item13302,
        
        [System.Xml.Serialization.XmlEnumAttribute("13303")]
        Item13303,
        
        [System.Xml.Serialization.XmlEnumAttribute("13309")]
        Item13309,
        
        [System.Xml.Serialization.XmlEnumAttribute("134")]
        Item134,
        
        [System.Xml.Serialization.XmlEnumAttribute("1341")]
        Item1341,
        
        [System.Xml.Serialization.XmlEnumAttribute("13411")]
        Item13411,
        
        [System.Xml.Serialization.XmlEnumAttribute("13412")]
        Item13412,
        
        [System.Xml.Serialization.XmlEnumAttribute("13413")]
        Item13413,
        
        [System.Xml.Serialization.XmlEnumAttribute("1342")]
        Item1342,
        
        [System.Xml.Serialization.XmlEnumAttribute("13421")]
        Item13421,
        
        [System.Xml.Serialization.XmlEnumAttribute("13422")]
        Item13422,
        
        [System.Xml.Serialization.XmlEnumAttribute("13423")]
        Item13423,
        
        [System.Xml.Serialization.XmlEnumAttribute("13424")]
        Item13424,
        
        [System.Xml.Serialization.XmlEnumAttribute("13425")]
        Item13425,
        
        [System.Xml.Serialization.XmlEnumAttribute("13429")]
        Item13429,
        
        [System.Xml.Serialization.XmlEnumAttribute("1343")]
        Item1343,
        
        [System.Xml.Serialization.XmlEnumAttribute("13431")]
        Item13431,
        
        [System.Xml.Serialization.XmlEnumAttribute("13432")]
        Item13432,
        
        [System.Xml.Serialization.XmlEnumAttribute("13433")]
        Item13433,
        
        [System.Xml.Serialization.XmlEnumAttribute("13434")]
        Item13434,
        
        [System.Xml.Serialization.XmlEnumAttribute("13439")]
        Item13439,
        
        [System.Xml.Serialization.XmlEnumAttribute("1344")]
        Item1344,
        
        [System.Xml.Serialization.XmlEnumAttribute("13441")]
        Item13441,
        
        [System.Xml.Serialization.XmlEnumAttribute("13442")]
        Item13442,
        
        [System.Xml.Serialization.XmlEnumAttribute("13443")]
        Item13443,
        
        [System.Xml.Serialization.XmlEnumAttribute("1345")]
        Item1345,
        
        [System.Xml.Serialization.XmlEnumAttribute("13451")]
        Item13451,
        
        [System.Xml.Serialization.XmlEnumAttribute("13452")]
        Item13452,
        
        [System.Xml.Serialization.XmlEnumAttribute("13453")]
        Item13453,
        
        [System.Xml.Serialization.XmlEnumAttribute("13454")]
        Item13454,
        
        [System.Xml.Serialization.XmlEnumAttribute("13455")]
        Item13455,
        
        [System.Xml.Serialization.XmlEnumAttribute("13456")]
        Item13456,
        
        [System.Xml.Serialization.XmlEnumAttribute("13459")]
        Item13459,
        
        [System.Xml.Serialization.XmlEnumAttribute("1346")]
        Item1346,
        
        [System.Xml.Serialization.XmlEnumAttribute("13461")]
        Item13461,
        
        [System.Xml.Serialization.XmlEnumAttribute("13462")]
        Item13462,
        
        [System.Xml.Serialization.XmlEnumAttribute("1349")]
        Item1349,
        
        [System.Xml.Serialization.XmlEnumAttribute("13491")]
        Item13491,
        
        [System.Xml.Serialization.XmlEnumAttribute("13492")]
        Item13492,
        
        [System.Xml.Serialization.XmlEnumAttribute("13493")]
        Item13493,
        
        [System.Xml.Serialization.XmlEnumAttribute("13494")]
        Item13494,
        
        [System.Xml.Serialization.XmlEnumAttribute("13495")]
        Item13495,
        
        [System.Xml.Serialization.XmlEnumAttribute("13499")]
        Item13499,
        
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,
        
        [System.Xml.Serialization.XmlEnumAttribute("141")]
        Item141,
        
        [System.Xml.Serialization.XmlEnumAttribute("1411")]
        Item1411,
        
        [System.Xml.Serialization.XmlEnumAttribute("14111")]
        Item14111,
        
        [System.Xml.Serialization.XmlEnumAttribute("14112")]
        Item14112,
        
        [System.Xml.Serialization.XmlEnumAttribute("14113")]
        Item14113,
        
        [System.Xml.Serialization.XmlEnumAttribute("14119")]
        Item14119,
        
        [System.Xml.Serialization.XmlEnumAttribute("1412")]
        Item1412,
        
        [System.Xml.Serialization.XmlEnumAttribute("14121")]
        Item14121,
        
        [System.Xml.Serialization.XmlEnumAttribute("14122")]
        Item14122,
        
        [System.Xml.Serialization.XmlEnumAttribute("14123")]
        Item14123,
        
        [System.Xml.Serialization.XmlEnumAttribute("14124")]
        Item14124,
        
        [System.Xml.Serialization.XmlEnumAttribute("14125")]
        Item14125,
        
        [System.Xml.Serialization.XmlEnumAttribute("14126")]
        Item14126,
        
        [System.Xml.Serialization.XmlEnumAttribute("14129")]
        Item14129,
        
        [System.Xml.Serialization.XmlEnumAttribute("142")]
        Item142,
        
        [System.Xml.Serialization.XmlEnumAttribute("1420")]
        Item1420,
        
        [System.Xml.Serialization.XmlEnumAttribute("14201")]
        Item14201,
        
        [System.Xml.Serialization.XmlEnumAttribute("14202")]
        Item14202,
        
        [System.Xml.Serialization.XmlEnumAttribute("143")]
        Item143,
        
        [System.Xml.Serialization.XmlEnumAttribute("1431")]
        Item1431,
        
        [System.Xml.Serialization.XmlEnumAttribute("14311")]
        Item14311,
        
        [System.Xml.Serialization.XmlEnumAttribute("14312")]
        Item14312,
        
        [System.Xml.Serialization.XmlEnumAttribute("14313")]
        Item14313,
        
        [System.Xml.Serialization.XmlEnumAttribute("14314")]
        Item14314,
        
        [System.Xml.Serialization.XmlEnumAttribute("14319")]
        Item14319,
        
        [System.Xml.Serialization.XmlEnumAttribute("1439")]
        Item1439,
        
        [System.Xml.Serialization.XmlEnumAttribute("14391")]
        Item14391,
        
        [System.Xml.Serialization.XmlEnumAttribute("14392")]
        Item14392,
        
        [System.Xml.Serialization.XmlEnumAttribute("14393")]
        Item14393,
        
        [System.Xml.Serialization.XmlEnumAttribute("14394")]
        Item14394,
        
        [System.Xml.Serialization.XmlEnumAttribute("14395")]
        Item14395,
        
        [System.Xml.Serialization.XmlEnumAttribute("14399")]
        Item14399,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,
        
        [System.Xml.Serialization.XmlEnumAttribute("211")]
        Item211,
        
        [System.Xml.Serialization.XmlEnumAttribute("2111")]
        Item2111,
        
        [System.Xml.Serialization.XmlEnumAttribute("21111")]
        Item21111,
        
        [System.Xml.Serialization.XmlEnumAttribute("21112")]
        Item21112,
        
        [System.Xml.Serialization.XmlEnumAttribute("21113")]
        Item21113,
        
        [System.Xml.Serialization.XmlEnumAttribute("21114")]
        Item21114,
        
        [System.Xml.Serialization.XmlEnumAttribute("21119")]
        Item21119,
        
        [System.Xml.Serialization.XmlEnumAttribute("2112")]
        Item2112,
        
        [System.Xml.Serialization.XmlEnumAttribute("21120")]
        Item21120,
        
        [System.Xml.Serialization.XmlEnumAttribute("2113")]
        Item2113,
        
        [System.Xml.Serialization.XmlEnumAttribute("21131")]
        Item21131,
        
        [System.Xml.Serialization.XmlEnumAttribute("21132")]
        Item21132,
        
        [System.Xml.Serialization.XmlEnumAttribute("21133")]
        Item21133,
        
        [System.Xml.Serialization.XmlEnumAttribute("21134")]
        Item21134,
        
        [System.Xml.Serialization.XmlEnumAttribute("21135")]
        Item21135,
        
        [System.Xml.Serialization.XmlEnumAttribute("21139")]
        Item21139,
        
        [System.Xml.Serialization.XmlEnumAttribute("2114")]
        Item2114,
        
        [System.Xml.Serialization.XmlEnumAttribute("21141")]
        Item21141,
        
        [System.Xml.Serialization.XmlEnumAttribute("21142")]
        Item21142,
        
        [System.Xml.Serialization.XmlEnumAttribute("21143")]
        Item21143,
        
        [System.Xml.Serialization.XmlEnumAttribute("21144")]
        Item21144,
        
        [System.Xml.Serialization.XmlEnumAttribute("21149")]
        Item21149,
        
        [System.Xml.Serialization.XmlEnumAttribute("212")]
        Item212,
        
        [System.Xml.Serialization.XmlEnumAttribute("2120")]
        Item2120,
        
        [System.Xml.Serialization.XmlEnumAttribute("21201")]
        Item21201,
        
        [System.Xml.Serialization.XmlEnumAttribute("21202")]
        Item21202,
        
        [System.Xml.Serialization.XmlEnumAttribute("21203")]
        Item21203,
        
        [System.Xml.Serialization.XmlEnumAttribute("213")]
        Item213,
        
        [System.Xml.Serialization.XmlEnumAttribute("2131")]
        Item2131,
        
        [System.Xml.Serialization.XmlEnumAttribute("21311")]
        Item21311,
        
        [System.Xml.Serialization.XmlEnumAttribute("21312")]
        Item21312,
        
        [System.Xml.Serialization.XmlEnumAttribute("21313")]
        Item21313,
        
        [System.Xml.Serialization.XmlEnumAttribute("21314")]
        Item21314,
        
        [System.Xml.Serialization.XmlEnumAttribute("21315")]
        Item21315,
        
        [System.Xml.Serialization.XmlEnumAttribute("21316")]
        Item21316,
        
        [System.Xml.Serialization.XmlEnumAttribute("21317")]
        Item21317,
        
        [System.Xml.Serialization.XmlEnumAttribute("21318")]
        Item21318,
        
        [System.Xml.Serialization.XmlEnumAttribute("21319")]
        Item21319,
        
        [System.Xml.Serialization.XmlEnumAttribute("2132")]
        Item2132,
        
        [System.Xml.Serialization.XmlEnumAttribute("21321")]
        Item21321,
        
        [System.Xml.Serialization.XmlEnumAttribute("21322")]
        Item21322,
        
        [System.Xml.Serialization.XmlEnumAttribute("21323")]
        Item21323,
        
        [System.Xml.Serialization.XmlEnumAttribute("21324")]
        Item21324,
        
        [System.Xml.Serialization.XmlEnumAttribute("21325")]
        Item21325,
        
        [System.Xml.Serialization.XmlEnumAttribute("21326")]
        Item21326,
        
        [System.Xml.Serialization.XmlEnumAttribute("21329")]
        Item21329,
        
        [System.Xml.Serialization.XmlEnumAttribute("2133")]
        Item2133,
        
        [System.Xml.Serialization.XmlEnumAttribute("21330")]
        Item21330,
        
        [System.Xml.Serialization.XmlEnumAttribute("214")]
        Item214,
        
        [System.Xml.Serialization.XmlEnumAttribute("2141")]
        Item2141,
        
        [System.Xml.Serialization.XmlEnumAttribute("21411")]
        Item21411,
        
        [System.Xml.Serialization.XmlEnumAttribute("21412")]
        Item21412,
        
        [System.Xml.Serialization.XmlEnumAttribute("21413")]
        Item21413,
        
        [System.Xml.Serialization.XmlEnumAttribute("21414")]
        Item21414,
        
        [System.Xml.Serialization.XmlEnumAttribute("21415")]
        Item21415,
        
        [System.Xml.Serialization.XmlEnumAttribute("21416")]
        Item21416,
        
        [System.Xml.Serialization.XmlEnumAttribute("21419")]
        Item21419,
        
        [System.Xml.Serialization.XmlEnumAttribute("2142")]
        Item2142,
        
        [System.Xml.Serialization.XmlEnumAttribute("21421")]
        Item21421,
        
        [System.Xml.Serialization.XmlEnumAttribute("21422")]
        Item21422,
        
        [System.Xml.Serialization.XmlEnumAttribute("21423")]
        Item21423,
        
        [System.Xml.Serialization.XmlEnumAttribute("21424")]
        Item21424,
        
        [System.Xml.Serialization.XmlEnumAttribute("21425")]
        Item21425,
        
        [System.Xml.Serialization.XmlEnumAttribute("21426")]
        Item21426,
        
        [System.Xml.Serialization.XmlEnumAttribute("21427")]
        Item21427,
        
        [System.Xml.Serialization.XmlEnumAttribute("21428")]
        Item21428,
        
        [System.Xml.Serialization.XmlEnumAttribute("21429")]
        Item21429,
        
        [System.Xml.Serialization.XmlEnumAttribute("2143")]
        Item2143,
        
        [System.Xml.Serialization.XmlEnumAttribute("21430")]
        Item21430,
        
        [System.Xml.Serialization.XmlEnumAttribute("2144")]
        Item2144,
        
        [System.Xml.Serialization.XmlEnumAttribute("21441")]
        Item21441,
        
        [System.Xml.Serialization.XmlEnumAttribute("21442")]
        Item21442,
        
        [System.Xml.Serialization.XmlEnumAttribute("21443")]
        Item21443,
        
        [System.Xml.Serialization.XmlEnumAttribute("21444")]
        Item21444,
        
        [System.Xml.Serialization.XmlEnumAttribute("21445")]
        Item21445,
        
        [System.Xml.Serialization.XmlEnumAttribute("21446")]
        Item21446,
        
        [System.Xml.Serialization.XmlEnumAttribute("21449")]
        Item21449,
        
        [System.Xml.Serialization.XmlEnumAttribute("2145")]
        Item2145,
        
        [System.Xml.Serialization.XmlEnumAttribute("21451")]
        Item21451,
        
        [System.Xml.Serialization.XmlEnumAttribute("21452")]
        Item21452,
        
        [System.Xml.Serialization.XmlEnumAttribute("21453")]
        Item21453,
        
        [System.Xml.Serialization.XmlEnumAttribute("21454")]
        Item21454,
        
        [System.Xml.Serialization.XmlEnumAttribute("21455")]
        Item21455,
        
        [System.Xml.Serialization.XmlEnumAttribute("21456")]
        Item21456,
        
        [System.Xml.Serialization.XmlEnumAttribute("21459")]
        Item21459,
        
        [System.Xml.Serialization.XmlEnumAttribute("2146")]
        Item2146,
        
        [System.Xml.Serialization.XmlEnumAttribute("21461")]
        Item21461,
        
        [System.Xml.Serialization.XmlEnumAttribute("21462")]
        Item21462,
        
        [System.Xml.Serialization.XmlEnumAttribute("21463")]
        Item21463,
        
        [System.Xml.Serialization.XmlEnumAttribute("21464")]
        Item21464,
        
        [System.Xml.Serialization.XmlEnumAttribute("21465")]
        Item21465,
        
        [System.Xml.Serialization.XmlEnumAttribute("21466")]
        Item21466,
        
        [System.Xml.Serialization.XmlEnumAttribute("21469")]
        Item21469,
        
        [System.Xml.Serialization.XmlEnumAttribute("2149")]
        Item2149,
        
        [System.Xml.Serialization.XmlEnumAttribute("21491")]
        Item21491,
        
        [System.Xml.Serialization.XmlEnumAttribute("21492")]
        Item21492,
        
        [System.Xml.Serialization.XmlEnumAttribute("21493")]
        Item21493,
        
        [System.Xml.Serialization.XmlEnumAttribute("21494")]
        Item21494,
        
        [System.Xml.Serialization.XmlEnumAttribute("21495")]
        Item21495,
        
        [System.Xml.Serialization.XmlEnumAttribute("21496")]
        Item21496,
        
        [System.Xml.Serialization.XmlEnumAttribute("21497")]
        Item21497,
        
        [System.Xml.Serialization.XmlEnumAttribute("21498")]
        Item21498,
        
        [System.Xml.Serialization.XmlEnumAttribute("21499")]
        Item21499,
        
        [System.Xml.Serialization.XmlEnumAttribute("215")]
        Item215,
        
        [System.Xml.Serialization.XmlEnumAttribute("2151")]
        Item2151,
        
        [System.Xml.Serialization.XmlEnumAttribute("21511")]
        Item21511,
        
        [System.Xml.Serialization.XmlEnumAttribute("21512")]
        Item21512,
        
        [System.Xml.Serialization.XmlEnumAttribute("21513")]
        Item21513,
        
        [System.Xml.Serialization.XmlEnumAttribute("21514")]
        Item21514,
        
        [System.Xml.Serialization.XmlEnumAttribute("21515")]
        Item21515,
        
        [System.Xml.Serialization.XmlEnumAttribute("21516")]
        Item21516,
        
        [System.Xml.Serialization.XmlEnumAttribute("21517")]
        Item21517,
        
        [System.Xml.Serialization.XmlEnumAttribute("21518")]
        Item21518,
        
        [System.Xml.Serialization.XmlEnumAttribute("21519")]
        Item21519,
        
        [System.Xml.Serialization.XmlEnumAttribute("2152")]
        Item2152,
        
        [System.Xml.Serialization.XmlEnumAttribute("21521")]
        Item21521,
        
        [System.Xml.Serialization.XmlEnumAttribute("21522")]
        Item21522,
        
        [System.Xml.Serialization.XmlEnumAttribute("21523")]
        Item21523,
        
        [System.Xml.Serialization.XmlEnumAttribute("21524")]
        Item21524,
        
        [System.Xml.Serialization.XmlEnumAttribute("21525")]
        Item21525,
        
        [System.Xml.Serialization.XmlEnumAttribute("21526")]
        Item21526,
        
        [System.Xml.Serialization.XmlEnumAttribute("21529")]
        Item21529,
        
        [System.Xml.Serialization.XmlEnumAttribute("2153")]
        Item2153,
        
        [System.Xml.Serialization.XmlEnumAttribute("21531")]
        Item21531,
        
        [System.Xml.Serialization.XmlEnumAttribute("21532")]
        Item21532,
        
        [System.Xml.Serialization.XmlEnumAttribute("21533")]
        Item21533,
        
        [System.Xml.Serialization.XmlEnumAttribute("21534")]
        Item21534,
        
        [System.Xml.Serialization.XmlEnumAttribute("21535")]
        Item21535,
        
        [System.Xml.Serialization.XmlEnumAttribute("21536")]
        Item21536,
        
        [System.Xml.Serialization.XmlEnumAttribute("21539")]
        Item21539,
        
        [System.Xml.Serialization.XmlEnumAttribute("216")]
        Item216,
        
        [System.Xml.Serialization.XmlEnumAttribute("2161")]
        Item2161,
        
        [System.Xml.Serialization.XmlEnumAttribute("21610")]
        Item21610,
        
        [System.Xml.Serialization.XmlEnumAttribute("2162")]
        Item2162,
        
        [System.Xml.Serialization.XmlEnumAttribute("21620")]
        Item21620,
        
        [System.Xml.Serialization.XmlEnumAttribute("2163")]
        Item2163,
        
        [System.Xml.Serialization.XmlEnumAttribute("21631")]
        Item21631,
        
        [System.Xml.Serialization.XmlEnumAttribute("21632")]
        Item21632,
        
        [System.Xml.Serialization.XmlEnumAttribute("2164")]
        Item2164,
        
        [System.Xml.Serialization.XmlEnumAttribute("21640")]
        Item21640,
        
        [System.Xml.Serialization.XmlEnumAttribute("2165")]
        Item2165,
        
        [System.Xml.Serialization.XmlEnumAttribute("21650")]
        Item21650,
        
        [System.Xml.Serialization.XmlEnumAttribute("2166")]
        Item2166,
        
        [System.Xml.Serialization.XmlEnumAttribute("21660")]
        Item21660,
        
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        [System.Xml.Serialization.XmlEnumAttribute("221")]
        Item221,
        
        [System.Xml.Serialization.XmlEnumAttribute("2211")]
        Item2211,
        
        [System.Xml.Serialization.XmlEnumAttribute("22111")]
        Item22111,
        
        [System.Xml.Serialization.XmlEnumAttribute("22112")]
        Item22112,
        
        [System.Xml.Serialization.XmlEnumAttribute("22113")]
        Item22113,
        
        [System.Xml.Serialization.XmlEnumAttribute("22119")]
        Item22119,
        
        [System.Xml.Serialization.XmlEnumAttribute("2212")]
        Item2212,
        
        [System.Xml.Serialization.XmlEnumAttribute("22121")]
        Item22121,
        
        [System.Xml.Serialization.XmlEnumAttribute("22122")]
        Item22122,
        
        [System.Xml.Serialization.XmlEnumAttribute("22123")]
        Item22123,
        
        [System.Xml.Serialization.XmlEnumAttribute("22124")]
        Item22124,
        
        [System.Xml.Serialization.XmlEnumAttribute("22125")]
        Item22125,
        
        [System.Xml.Serialization.XmlEnumAttribute("22126")]
        Item22126,
        
        [System.Xml.Serialization.XmlEnumAttribute("22127")]
        Item22127,
        
        [System.Xml.Serialization.XmlEnumAttribute("22128")]
        Item22128,
        
        [System.Xml.Serialization.XmlEnumAttribute("22129")]
        Item22129,
        
        [System.Xml.Serialization.XmlEnumAttribute("222")]
        Item222,
        
        [System.Xml.Serialization.XmlEnumAttribute("2221")]
        Item2221,
        
        [System.Xml.Serialization.XmlEnumAttribute("22211")]
        Item22211,
        
        [System.Xml.Serialization.XmlEnumAttribute("22212")]
        Item22212,
        
        [System.Xml.Serialization.XmlEnumAttribute("22213")]
        Item22213,
        
        [System.Xml.Serialization.XmlEnumAttribute("22214")]
        Item22214,
        
        [System.Xml.Serialization.XmlEnumAttribute("22215")]
        Item22215,
        
        [System.Xml.Serialization.XmlEnumAttribute("22216")]
        Item22216,
        
        [System.Xml.Serialization.XmlEnumAttribute("22217")]
        Item22217,
        
        [System.Xml.Serialization.XmlEnumAttribute("22218")]
        Item22218,
        
        [System.Xml.Serialization.XmlEnumAttribute("22219")]
        Item22219,
        
        [System.Xml.Serialization.XmlEnumAttribute("2222")]
        Item2222,
        
        [System.Xml.Serialization.XmlEnumAttribute("22221")]
        Item22221,
        
        [System.Xml.Serialization.XmlEnumAttribute("22222")]
        Item22222,
        
        [System.Xml.Serialization.XmlEnumAttribute("22223")]
        Item22223,
        
        [System.Xml.Serialization.XmlEnumAttribute("22224")]
        Item22224,
        
        [System.Xml.Serialization.XmlEnumAttribute("22229")]
        Item22229,
        
        [System.Xml.Serialization.XmlEnumAttribute("223")]
        Item223,
        
        [System.Xml.Serialization.XmlEnumAttribute("2230")]
        Item2230,
        
        [System.Xml.Serialization.XmlEnumAttribute("22300")]
        Item22300,
        
        [System.Xml.Serialization.XmlEnumAttribute("224")]
        Item224,
        
        [System.Xml.Serialization.XmlEnumAttribute("2240")]
        Item2240,
        
        [System.Xml.Serialization.XmlEnumAttribute("22400")]
        Item22400,
        
        [System.Xml.Serialization.XmlEnumAttribute("225")]
        Item225,
        
        [System.Xml.Serialization.XmlEnumAttribute("2250")]
        Item2250,
        
        [System.Xml.Serialization.XmlEnumAttribute("22500")]
        Item22500,
        
        [System.Xml.Serialization.XmlEnumAttribute("226")]
        Item226,
        
        [System.Xml.Serialization.XmlEnumAttribute("2261")]
        Item2261,
        
        [System.Xml.Serialization.XmlEnumAttribute("22611")]
        Item22611,
        
        [System.Xml.Serialization.XmlEnumAttribute("22612")]
        Item22612,
        
        [System.Xml.Serialization.XmlEnumAttribute("22613")]
        Item22613,
        
        [System.Xml.Serialization.XmlEnumAttribute("22614")]
        Item22614,
        
        [System.Xml.Serialization.XmlEnumAttribute("22619")]
        Item22619,
        
        [System.Xml.Serialization.XmlEnumAttribute("2262")]
        Item2262,
        
        [System.Xml.Serialization.XmlEnumAttribute("22621")]
        Item22621,
        
        [System.Xml.Serialization.XmlEnumAttribute("22622")]
        Item22622,
        
        [System.Xml.Serialization.XmlEnumAttribute("22623")]
        Item22623,
        
        [System.Xml.Serialization.XmlEnumAttribute("22629")]
        Item22629,
        
        [System.Xml.Serialization.XmlEnumAttribute("2263")]
        Item2263,
        
        [System.Xml.Serialization.XmlEnumAttribute("22630")]
        Item22630,
        
        [System.Xml.Serialization.XmlEnumAttribute("2264")]
        Item2264,
        
        [System.Xml.Serialization.XmlEnumAttribute("22641")]
        Item22641,
        
        [System.Xml.Serialization.XmlEnumAttribute("22642")]
        Item22642,
        
        [System.Xml.Serialization.XmlEnumAttribute("22643")]
        Item22643,
        
        [System.Xml.Serialization.XmlEnumAttribute("22644")]
        Item22644,
        
        [System.Xml.Serialization.XmlEnumAttribute("22649")]
        Item22649,
        
        [System.Xml.Serialization.XmlEnumAttribute("2265")]
        Item2265,
        
        [System.Xml.Serialization.XmlEnumAttribute("22650")]
        Item22650,
        
        [System.Xml.Serialization.XmlEnumAttribute("2266")]
        Item2266,
        
        [System.Xml.Serialization.XmlEnumAttribute("22661")]
        Item22661,
        
        [System.Xml.Serialization.XmlEnumAttribute("22662")]
        Item22662,
        
        [System.Xml.Serialization.XmlEnumAttribute("22663")]
        Item22663,
        
        [System.Xml.Serialization.XmlEnumAttribute("22669")]
        Item22669,
        
        [System.Xml.Serialization.XmlEnumAttribute("2267")]
        Item2267,
        
        [System.Xml.Serialization.XmlEnumAttribute("22671")]
        Item22671,
        
        [System.Xml.Serialization.XmlEnumAttribute("22672")]
        Item22672,
        
        [System.Xml.Serialization.XmlEnumAttribute("22673")]
        Item22673,
        
        [System.Xml.Serialization.XmlEnumAttribute("22679")]
        Item22679,
        
        [System.Xml.Serialization.XmlEnumAttribute("2269")]
        Item2269,
        
        [System.Xml.Serialization.XmlEnumAttribute("22691")]
        Item22691,
        
        [System.Xml.Serialization.XmlEnumAttribute("22692")]
        Item22692,
        
        [System.Xml.Serialization.XmlEnumAttribute("22693")]
        Item22693,
        
        [System.Xml.Serialization.XmlEnumAttribute("22699")]
        Item22699,
        
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        [System.Xml.Serialization.XmlEnumAttribute("231")]
        Item231,
        
        [System.Xml.Serialization.XmlEnumAttribute("2310")]
        Item2310,
        
        [System.Xml.Serialization.XmlEnumAttribute("23101")]
        Item23101,
        
        [System.Xml.Serialization.XmlEnumAttribute("23102")]
        Item23102,
        
        [System.Xml.Serialization.XmlEnumAttribute("23103")]
        Item23103,
        
        [System.Xml.Serialization.XmlEnumAttribute("23104")]
        Item23104,
        
        [System.Xml.Serialization.XmlEnumAttribute("23105")]
        Item23105,
        
        [System.Xml.Serialization.XmlEnumAttribute("23106")]
        Item23106,
        
        [System.Xml.Serialization.XmlEnumAttribute("23107")]
        Item23107,
        
        [System.Xml.Serialization.XmlEnumAttribute("232")]
        Item232,
        
        [System.Xml.Serialization.XmlEnumAttribute("2320")]
        Item2320,
        
        [System.Xml.Serialization.XmlEnumAttribute("23201")]
        Item23201,
        
        [System.Xml.Serialization.XmlEnumAttribute("23202")]
        Item23202,
        
        [System.Xml.Serialization.XmlEnumAttribute("23203")]
        Item23203,
        
        [System.Xml.Serialization.XmlEnumAttribute("23204")]
        Item23204,
        
        [System.Xml.Serialization.XmlEnumAttribute("233")]
        Item233,
        
        [System.Xml.Serialization.XmlEnumAttribute("2330")]
        Item2330,
        
        [System.Xml.Serialization.XmlEnumAttribute("23301")]
        Item23301,
        
        [System.Xml.Serialization.XmlEnumAttribute("23302")]
        Item23302,
        
        [System.Xml.Serialization.XmlEnumAttribute("23303")]
        Item23303,
        
        [System.Xml.Serialization.XmlEnumAttribute("234")]
        Item234,
        
        [System.Xml.Serialization.XmlEnumAttribute("2341")]
        Item2341,
        
        [System.Xml.Serialization.XmlEnumAttribute("23411")]
        Item23411,
        
        [System.Xml.Serialization.XmlEnumAttribute("23412")]
        Item23412,
        
        [System.Xml.Serialization.XmlEnumAttribute("2342")]
        Item2342,
        
        [System.Xml.Serialization.XmlEnumAttribute("23420")]
        Item23420,
        
        [System.Xml.Serialization.XmlEnumAttribute("235")]
        Item235,
        
        [System.Xml.Serialization.XmlEnumAttribute("2351")]
        Item2351,
        
        [System.Xml.Serialization.XmlEnumAttribute("23511")]
        Item23511,
        
        [System.Xml.Serialization.XmlEnumAttribute("23512")]
        Item23512,
        
        [System.Xml.Serialization.XmlEnumAttribute("23513")]
        Item23513,
        
        [System.Xml.Serialization.XmlEnumAttribute("23514")]
        Item23514,
        
        [System.Xml.Serialization.XmlEnumAttribute("23515")]
        Item23515,
        
        [System.Xml.Serialization.XmlEnumAttribute("23519")]
        Item23519,
        
        [System.Xml.Serialization.XmlEnumAttribute("2352")]
        Item2352,
        
        [System.Xml.Serialization.XmlEnumAttribute("23521")]
        Item23521,
        
        [System.Xml.Serialization.XmlEnumAttribute("23522")]
        Item23522,
        
        [System.Xml.Serialization.XmlEnumAttribute("23523")]
        Item23523,
        
        [System.Xml.Serialization.XmlEnumAttribute("23524")]
        Item23524,
        
        [System.Xml.Serialization.XmlEnumAttribute("23525")]
        Item23525,
        
        [System.Xml.Serialization.XmlEnumAttribute("23526")]
        Item23526,
        
        [System.Xml.Serialization.XmlEnumAttribute("23527")]
        Item23527,
        
        [System.Xml.Serialization.XmlEnumAttribute("23529")]
        Item23529,
        
        [System.Xml.Serialization.XmlEnumAttribute("2353")]
        Item2353,
        
        [System.Xml.Serialization.XmlEnumAttribute("23530")]
        Item23530,
        
        [System.Xml.Serialization.XmlEnumAttribute("2354")]
        Item2354,
        
        [System.Xml.Serialization.XmlEnumAttribute("23540")]
        Item23540,
        
        [System.Xml.Serialization.XmlEnumAttribute("2355")]
        Item2355,
        
        [System.Xml.Serialization.XmlEnumAttribute("23550")]
        Item23550,
        
        [System.Xml.Serialization.XmlEnumAttribute("2356")]
        Item2356,
        
        [System.Xml.Serialization.XmlEnumAttribute("23560")]
        Item23560,
        
        [System.Xml.Serialization.XmlEnumAttribute("2359")]
        Item2359,
        
        [System.Xml.Serialization.XmlEnumAttribute("23591")]
        Item23591,
        
        [System.Xml.Serialization.XmlEnumAttribute("23592")]
        Item23592,
        
        [System.Xml.Serialization.XmlEnumAttribute("23593")]
        Item23593,
        
        [System.Xml.Serialization.XmlEnumAttribute("23594")]
        Item23594,
        
        [System.Xml.Serialization.XmlEnumAttribute("23599")]
        Item23599,
        
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,
        
        [System.Xml.Serialization.XmlEnumAttribute("241")]
        Item241,
        
        [System.Xml.Serialization.XmlEnumAttribute("2411")]
        Item2411,
        
        [System.Xml.Serialization.XmlEnumAttribute("24111")]
        Item24111,
        
        [System.Xml.Serialization.XmlEnumAttribute("24112")]
        Item24112,
        
        [System.Xml.Serialization.XmlEnumAttribute("24113")]
        Item24113,
        
        [System.Xml.Serialization.XmlEnumAttribute("24114")]
        Item24114,
        
        [System.Xml.Serialization.XmlEnumAttribute("24115")]
        Item24115,
        
        [System.Xml.Serialization.XmlEnumAttribute("24116")]
        Item24116,
        
        [System.Xml.Serialization.XmlEnumAttribute("24119")]
        Item24119,
        
        [System.Xml.Serialization.XmlEnumAttribute("2412")]
        Item2412,
        
        [System.Xml.Serialization.XmlEnumAttribute("24121")]
        Item24121,
        
        [System.Xml.Serialization.XmlEnumAttribute("24122")]
        Item24122,
        
        [System.Xml.Serialization.XmlEnumAttribute("24123")]
        Item24123,
        
        [System.Xml.Serialization.XmlEnumAttribute("24124")]
        Item24124,
        
        [System.Xml.Serialization.XmlEnumAttribute("24125")]
        Item24125,
        
        [System.Xml.Serialization.XmlEnumAttribute("24129")]
        Item24129,
        
        [System.Xml.Serialization.XmlEnumAttribute("2413")]
        Item2413,
        
        [System.Xml.Serialization.XmlEnumAttribute("24131")]
        Item24131,
        
        [System.Xml.Serialization.XmlEnumAttribute("24132")]
        Item24132,
        
        [System.Xml.Serialization.XmlEnumAttribute("24133")]
        Item24133,
        
        [System.Xml.Serialization.XmlEnumAttribute("24134")]
        Item24134,
        
        [System.Xml.Serialization.XmlEnumAttribute("24135")]
        Item24135,
        
        [System.Xml.Serialization.XmlEnumAttribute("24136")]
        Item24136,
        
        [System.Xml.Serialization.XmlEnumAttribute("24139")]
        Item24139,
        
        [System.Xml.Serialization.XmlEnumAttribute("242")]
        Item242,
        
        [System.Xml.Serialization.XmlEnumAttribute("2421")]
        Item2421,
        
        [System.Xml.Serialization.XmlEnumAttribute("24210")]
        Item24210,
        
        [System.Xml.Serialization.XmlEnumAttribute("2422")]
        Item2422,
        
        [System.Xml.Serialization.XmlEnumAttribute("24221")]
        Item24221,
        
        [System.Xml.Serialization.XmlEnumAttribute("24222")]
        Item24222,
        
        [System.Xml.Serialization.XmlEnumAttribute("24223")]
        Item24223,
        
        [System.Xml.Serialization.XmlEnumAttribute("24224")]
        Item24224,
        
        [System.Xml.Serialization.XmlEnumAttribute("24225")]
        Item24225,
        
        [System.Xml.Serialization.XmlEnumAttribute("24226")]
        Item24226,
        
        [System.Xml.Serialization.XmlEnumAttribute("24227")]
        Item24227,
        
        [System.Xml.Serialization.XmlEnumAttribute("24228")]
        Item24228,
        
        [System.Xml.Serialization.XmlEnumAttribute("24229")]
        Item24229,
        
        [System.Xml.Serialization.XmlEnumAttribute("2423")]
        Item2423,
        
        [System.Xml.Serialization.XmlEnumAttribute("24230")]
        Item24230,
        
        [System.Xml.Serialization.XmlEnumAttribute("2424")]
        Item2424,
        
        [System.Xml.Serialization.XmlEnumAttribute("24240")]
        Item24240,
        
        [System.Xml.Serialization.XmlEnumAttribute("243")]
        Item243,
        
        [System.Xml.Serialization.XmlEnumAttribute("2431")]
        Item2431,
        
        [System.Xml.Serialization.XmlEnumAttribute("24311")]
        Item24311,
        
        [System.Xml.Serialization.XmlEnumAttribute("24312")]
        Item24312,
        
        [System.Xml.Serialization.XmlEnumAttribute("24313")]
        Item24313,
        
        [System.Xml.Serialization.XmlEnumAttribute("2432")]
        Item2432,
        
        [System.Xml.Serialization.XmlEnumAttribute("24320")]
        Item24320,
        
        [System.Xml.Serialization.XmlEnumAttribute("2433")]
        Item2433,
        
        [System.Xml.Serialization.XmlEnumAttribute("24331")]
        Item24331,
        
        [System.Xml.Serialization.XmlEnumAttribute("24332")]
        Item24332,
        
        [System.Xml.Serialization.XmlEnumAttribute("24333")]
        Item24333,
        
        [System.Xml.Serialization.XmlEnumAttribute("24334")]
        Item24334,
        
        [System.Xml.Serialization.XmlEnumAttribute("24335")]
        Item24335,
        
        [System.Xml.Serialization.XmlEnumAttribute("24336")]
        Item24336,
        
        [System.Xml.Serialization.XmlEnumAttribute("24337")]
        Item24337,
        
        [System.Xml.Serialization.XmlEnumAttribute("24339")]
        Item24339,
        
        [System.Xml.Serialization.XmlEnumAttribute("2434")]
        Item2434,
        
        [System.Xml.Serialization.XmlEnumAttribute("24340")]
        Item24340,
        
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,
        
        [System.Xml.Serialization.XmlEnumAttribute("251")]
        Item251,
        
        [System.Xml.Serialization.XmlEnumAttribute("2511")]
        Item2511,
        
        [System.Xml.Serialization.XmlEnumAttribute("25110")]
        Item25110,
        
        [System.Xml.Serialization.XmlEnumAttribute("2512")]
        Item2512,
        
        [System.Xml.Serialization.XmlEnumAttribute("25120")]
        Item25120,
        
        [System.Xml.Serialization.XmlEnumAttribute("2513")]
        Item2513,
        
        [System.Xml.Serialization.XmlEnumAttribute("25130")]
        Item25130,
        
        [System.Xml.Serialization.XmlEnumAttribute("2514")]
        Item2514,
        
        [System.Xml.Serialization.XmlEnumAttribute("25140")]
        Item25140,
        
        [System.Xml.Serialization.XmlEnumAttribute("2519")]
        Item2519,
        
        [System.Xml.Serialization.XmlEnumAttribute("25190")]
        Item25190,
        
        [System.Xml.Serialization.XmlEnumAttribute("252")]
        Item252,
        
        [System.Xml.Serialization.XmlEnumAttribute("2521")]
        Item2521,
        
        [System.Xml.Serialization.XmlEnumAttribute("25210")]
        Item25210,
        
        [System.Xml.Serialization.XmlEnumAttribute("2522")]
        Item2522,
        
        [System.Xml.Serialization.XmlEnumAttribute("25220")]
        Item25220,
        
        [System.Xml.Serialization.XmlEnumAttribute("2523")]
        Item2523,
        
        [System.Xml.Serialization.XmlEnumAttribute("25230")]
        Item25230,
        
        [System.Xml.Serialization.XmlEnumAttribute("2529")]
        Item2529,
        
        [System.Xml.Serialization.XmlEnumAttribute("25290")]
        Item25290,
        
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,
        
        [System.Xml.Serialization.XmlEnumAttribute("261")]
        Item261,
        
        [System.Xml.Serialization.XmlEnumAttribute("2611")]
        Item2611,
        
        [System.Xml.Serialization.XmlEnumAttribute("26111")]
        Item26111,
        
        [System.Xml.Serialization.XmlEnumAttribute("26112")]
        Item26112,
        
        [System.Xml.Serialization.XmlEnumAttribute("26113")]
        Item26113,
        
        [System.Xml.Serialization.XmlEnumAttribute("26114")]
        Item26114,
        
        [System.Xml.Serialization.XmlEnumAttribute("26119")]
        Item26119,
        
        [System.Xml.Serialization.XmlEnumAttribute("2612")]
        Item2612,
        
        [System.Xml.Serialization.XmlEnumAttribute("26121")]
        Item26121,
        
        [System.Xml.Serialization.XmlEnumAttribute("26122")]
        Item26122,
        
        [System.Xml.Serialization.XmlEnumAttribute("26123")]
        Item26123,
        
        [System.Xml.Serialization.XmlEnumAttribute("26124")]
        Item26124,
        
        [System.Xml.Serialization.XmlEnumAttribute("26129")]
        Item26129,
        
        [System.Xml.Serialization.XmlEnumAttribute("2619")]
        Item2619,
        
        [System.Xml.Serialization.XmlEnumAttribute("26191")]
        Item26191,
        
        [System.Xml.Serialization.XmlEnumAttribute("26192")]
        Item26192,
        
        [System.Xml.Serialization.XmlEnumAttribute("26193")]
        Item26193,
        
        [System.Xml.Serialization.XmlEnumAttribute("26194")]
        Item26194,
        
        [System.Xml.Serialization.XmlEnumAttribute("26195")]
        Item26195,
        
        [System.Xml.Serialization.XmlEnumAttribute("26196")]
        Item26196,
        
        [System.Xml.Serialization.XmlEnumAttribute("26199")]
        Item26199,
        
        [System.Xml.Serialization.XmlEnumAttribute("262")]
        Item262,
        
        [System.Xml.Serialization.XmlEnumAttribute("2621")]
        Item2621,
        
        [System.Xml.Serialization.XmlEnumAttribute("26211")]
        Item26211,
        
        [System.Xml.Serialization.XmlEnumAttribute("26212")]
        Item26212,
        
        [System.Xml.Serialization.XmlEnumAttribute("26213")]
        Item26213,
        
        [System.Xml.Serialization.XmlEnumAttribute("2622")]
        Item2622,
        
        [System.Xml.Serialization.XmlEnumAttribute("26220")]
        Item26220,
        
        [System.Xml.Serialization.XmlEnumAttribute("263")]
        Item263,
        
        [System.Xml.Serialization.XmlEnumAttribute("2631")]
        Item2631,
        
        [System.Xml.Serialization.XmlEnumAttribute("26311")]
        Item26311,
        
        [System.Xml.Serialization.XmlEnumAttribute("26312")]
        Item26312,
        
        [System.Xml.Serialization.XmlEnumAttribute("2632")]
        Item2632,
        
        [System.Xml.Serialization.XmlEnumAttribute("26321")]
        Item26321,
        
        [System.Xml.Serialization.XmlEnumAttribute("26322")]
        Item26322,
        
        [System.Xml.Serialization.XmlEnumAttribute("26323")]
        Item26323,
        
        [System.Xml.Serialization.XmlEnumAttribute("26324")]
        Item26324,
        
        [System.Xml.Serialization.XmlEnumAttribute("26325")]
        Item26325,
        
        [System.Xml.Serialization.XmlEnumAttribute("26326")]
        Item26326,
        
        [System.Xml.Serialization.XmlEnumAttribute("26329")]
        Item26329,
        
        [System.Xml.Serialization.XmlEnumAttribute("2633")]
        Item2633,
        
        [System.Xml.Serialization.XmlEnumAttribute("26330")]
        Item26330,
        
        [System.Xml.Serialization.XmlEnumAttribute("2634")]
        Item2634,
        
        [System.Xml.Serialization.XmlEnumAttribute("26341")]
        Item26341,
        
        [System.Xml.Serialization.XmlEnumAttribute("26342")]
        Item26342,
        
        [System.Xml.Serialization.XmlEnumAttribute("26343")]
        Item26343,
        
        [System.Xml.Serialization.XmlEnumAttribute("26344")]
        Item26344,
        
        [System.Xml.Serialization.XmlEnumAttribute("26345")]
        Item26345,
        
        [System.Xml.Serialization.XmlEnumAttribute("26349")]
        Item26349,
        
        [System.Xml.Serialization.XmlEnumAttribute("2635")]
        Item2635,
        
        [System.Xml.Serialization.XmlEnumAttribute("26351")]
        Item26351,
        
        [System.Xml.Serialization.XmlEnumAttribute("26352")]
        Item26352,
        
        [System.Xml.Serialization.XmlEnumAttribute("26353")]
        Item26353,
        
        [System.Xml.Serialization.XmlEnumAttribute("26354")]
        Item26354,
        
        [System.Xml.Serialization.XmlEnumAttribute("26355")]
        Item26355,
        
        [System.Xml.Serialization.XmlEnumAttribute("26356")]
        Item26356,
        
        [System.Xml.Serialization.XmlEnumAttribute("26357")]
        Item26357,
        
        [System.Xml.Serialization.XmlEnumAttribute("26359")]
        Item26359,
        
        [System.Xml.Serialization.XmlEnumAttribute("2636")]
        Item2636,
        
        [System.Xml.Serialization.XmlEnumAttribute("26360")]
        Item26360,
        
        [System.Xml.Serialization.XmlEnumAttribute("264")]
        Item264,
        
        [System.Xml.Serialization.XmlEnumAttribute("2641")]
        Item2641,
        
        [System.Xml.Serialization.XmlEnumAttribute("26410")]
        Item26410,
        
        [System.Xml.Serialization.XmlEnumAttribute("2642")]
        Item2642,
        
        [System.Xml.Serialization.XmlEnumAttribute("26421")]
        Item26421,
        
        [System.Xml.Serialization.XmlEnumAttribute("26422")]
        Item26422,
        
        [System.Xml.Serialization.XmlEnumAttribute("26423")]
        Item26423,
        
        [System.Xml.Serialization.XmlEnumAttribute("26424")]
        Item26424,
        
        [System.Xml.Serialization.XmlEnumAttribute("26429")]
        Item26429,
        
        [System.Xml.Serialization.XmlEnumAttribute("2643")]
        Item2643,
        
        [System.Xml.Serialization.XmlEnumAttribute("26431")]
        Item26431,
        
        [System.Xml.Serialization.XmlEnumAttribute("26432")]
        Item26432,
        
        [System.Xml.Serialization.XmlEnumAttribute("265")]
        Item265,
        
        [System.Xml.Serialization.XmlEnumAttribute("2651")]
        Item2651,
        
        [System.Xml.Serialization.XmlEnumAttribute("26511")]
        Item26511,
        
        [System.Xml.Serialization.XmlEnumAttribute("26512")]
        Item26512,
        
        [System.Xml.Serialization.XmlEnumAttribute("26513")]
        Item26513,
        
        [System.Xml.Serialization.XmlEnumAttribute("26514")]
        Item26514,
        
        [System.Xml.Serialization.XmlEnumAttribute("26519")]
        Item26519,
        
        [System.Xml.Serialization.XmlEnumAttribute("2652")]
        Item2652,
        
        [System.Xml.Serialization.XmlEnumAttribute("26521")]
        Item26521,
        
        [System.Xml.Serialization.XmlEnumAttribute("26522")]
        Item26522,
        
        [System.Xml.Serialization.XmlEnumAttribute("26523")]
        Item26523,
        
        [System.Xml.Serialization.XmlEnumAttribute("26524")]
        Item26524,
        
        [System.Xml.Serialization.XmlEnumAttribute("26525")]
        Item26525,
        
        [System.Xml.Serialization.XmlEnumAttribute("26529")]
        Item26529,
        
        [System.Xml.Serialization.XmlEnumAttribute("2653")]
        Item2653,
        
        [System.Xml.Serialization.XmlEnumAttribute("26531")]
        Item26531,
        
        [System.Xml.Serialization.XmlEnumAttribute("26532")]
        Item26532,
        
        [System.Xml.Serialization.XmlEnumAttribute("26533")]
        Item26533,
        
        [System.Xml.Serialization.XmlEnumAttribute("26534")]
        Item26534,
        
        [System.Xml.Serialization.XmlEnumAttribute("26539")]
        Item26539,
        
        [System.Xml.Serialization.XmlEnumAttribute("2654")]
        Item2654,
        
        [System.Xml.Serialization.XmlEnumAttribute("26541")]
        Item26541,
        
        [System.Xml.Serialization.XmlEnumAttribute("26542")]
        Item26542,
        
        [System.Xml.Serialization.XmlEnumAttribute("26543")]
        Item26543,
        
        [System.Xml.Serialization.XmlEnumAttribute("26544")]
        Item26544,
        
        [System.Xml.Serialization.XmlEnumAttribute("26549")]
        Item26549,
        
        [System.Xml.Serialization.XmlEnumAttribute("2655")]
        Item2655,
        
        [System.Xml.Serialization.XmlEnumAttribute("26550")]
        Item26550,
        
        [System.Xml.Serialization.XmlEnumAttribute("2656")]
        Item2656,
        
        [System.Xml.Serialization.XmlEnumAttribute("26561")]
        Item26561,
        
        [System.Xml.Serialization.XmlEnumAttribute("26562")]
        Item26562,
        
        [System.Xml.Serialization.XmlEnumAttribute("26569")]
        Item26569,
        
        [System.Xml.Serialization.XmlEnumAttribute("2659")]
        Item2659,
        
        [System.Xml.Serialization.XmlEnumAttribute("26590")]
        Item26590,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        [System.Xml.Serialization.XmlEnumAttribute("311")]
        Item311,
        
        [System.Xml.Serialization.XmlEnumAttribute("3111")]
        Item3111,
        
        [System.Xml.Serialization.XmlEnumAttribute("31111")]
        Item31111,
        
        [System.Xml.Serialization.XmlEnumAttribute("31112")]
        Item31112,
        
        [System.Xml.Serialization.XmlEnumAttribute("31113")]
        Item31113,
        
        [System.Xml.Serialization.XmlEnumAttribute("31114")]
        Item31114,
        
        [System.Xml.Serialization.XmlEnumAttribute("31115")]
        Item31115,
        
        [System.Xml.Serialization.XmlEnumAttribute("31116")]
        Item31116,
        
        [System.Xml.Serialization.XmlEnumAttribute("31117")]
        Item31117,
        
        [System.Xml.Serialization.XmlEnumAttribute("31119")]
        Item31119,
        
        [System.Xml.Serialization.XmlEnumAttribute("3112")]
        Item3112,
        
        [System.Xml.Serialization.XmlEnumAttribute("31121")]
        Item31121,
        
        [System.Xml.Serialization.XmlEnumAttribute("31122")]
        Item31122,
        
        [System.Xml.Serialization.XmlEnumAttribute("31123")]
        Item31123,
        
        [System.Xml.Serialization.XmlEnumAttribute("31124")]
        Item31124,
        
        [System.Xml.Serialization.XmlEnumAttribute("31125")]
        Item31125,
        
        [System.Xml.Serialization.XmlEnumAttribute("31126")]
        Item31126,
        
        [System.Xml.Serialization.XmlEnumAttribute("31127")]
        Item31127,
        
        [System.Xml.Serialization.XmlEnumAttribute("31128")]
        Item31128,
        
        [System.Xml.Serialization.XmlEnumAttribute("31129")]
        Item31129,
        
        [System.Xml.Serialization.XmlEnumAttribute("3113")]
        Item3113,
        
        [System.Xml.Serialization.XmlEnumAttribute("31131")]
        Item31131,
        
        [System.Xml.Serialization.XmlEnumAttribute("31132")]
        Item31132,
        
        [System.Xml.Serialization.XmlEnumAttribute("31133")]
        Item31133,
        
        [System.Xml.Serialization.XmlEnumAttribute("31134")]
        Item31134,
        
        [System.Xml.Serialization.XmlEnumAttribute("31135")]
        Item31135,
        
        [System.Xml.Serialization.XmlEnumAttribute("31136")]
        Item31136,
        
        [System.Xml.Serialization.XmlEnumAttribute("31137")]
        Item31137,
        
        [System.Xml.Serialization.XmlEnumAttribute("31138")]
        Item31138,
        
        [System.Xml.Serialization.XmlEnumAttribute("31139")]
        Item31139,
        
        [System.Xml.Serialization.XmlEnumAttribute("3114")]
        Item3114,
        
        [System.Xml.Serialization.XmlEnumAttribute("31141")]
        Item31141,
        
        [System.Xml.Serialization.XmlEnumAttribute("31142")]
        Item31142,
        
        [System.Xml.Serialization.XmlEnumAttribute("31143")]
        Item31143,
        
        [System.Xml.Serialization.XmlEnumAttribute("31144")]
        Item31144,
        
        [System.Xml.Serialization.XmlEnumAttribute("31145")]
        Item31145,
        
        [System.Xml.Serialization.XmlEnumAttribute("31146")]
        Item31146,
        
        [System.Xml.Serialization.XmlEnumAttribute("31147")]
        Item31147,
        
        [System.Xml.Serialization.XmlEnumAttribute("31148")]
        Item31148,
        
        [System.Xml.Serialization.XmlEnumAttribute("31149")]
        Item31149,
        
        [System.Xml.Serialization.XmlEnumAttribute("3115")]
        Item3115,
        
        [System.Xml.Serialization.XmlEnumAttribute("31151")]
        Item31151,
        
        [System.Xml.Serialization.XmlEnumAttribute("31152")]
        Item31152,
        
        [System.Xml.Serialization.XmlEnumAttribute("31153")]
        Item31153,
        
        [System.Xml.Serialization.XmlEnumAttribute("31154")]
        Item31154,
        
        [System.Xml.Serialization.XmlEnumAttribute("31155")]
        Item31155,
        
        [System.Xml.Serialization.XmlEnumAttribute("31156")]
        Item31156,
        
        [System.Xml.Serialization.XmlEnumAttribute("31157")]
        Item31157,
        
        [System.Xml.Serialization.XmlEnumAttribute("31158")]
        Item31158,
        
        [System.Xml.Serialization.XmlEnumAttribute("31159")]
        Item31159,
        
        [System.Xml.Serialization.XmlEnumAttribute("3116")]
        Item3116,
        
        [System.Xml.Serialization.XmlEnumAttribute("31161")]
        Item31161,
        
        [System.Xml.Serialization.XmlEnumAttribute("31162")]
        Item31162,
        
        [System.Xml.Serialization.XmlEnumAttribute("31163")]
        Item31163,
        
        [System.Xml.Serialization.XmlEnumAttribute("31164")]
        Item31164,
        
        [System.Xml.Serialization.XmlEnumAttribute("31165")]
        Item31165,
        
        [System.Xml.Serialization.XmlEnumAttribute("31166")]
        Item31166,
        
        [System.Xml.Serialization.XmlEnumAttribute("31167")]
        Item31167,
        
        [System.Xml.Serialization.XmlEnumAttribute("31169")]
        Item31169,
        
        [System.Xml.Serialization.XmlEnumAttribute("3117")]
        Item3117,
        
        [System.Xml.Serialization.XmlEnumAttribute("31171")]
        Item31171,
        
        [System.Xml.Serialization.XmlEnumAttribute("31172")]
        Item31172,
        
        [System.Xml.Serialization.XmlEnumAttribute("31173")]
        Item31173,
        
        [System.Xml.Serialization.XmlEnumAttribute("31174")]
        Item31174,
        
        [System.Xml.Serialization.XmlEnumAttribute("31175")]
        Item31175,
        
        [System.Xml.Serialization.XmlEnumAttribute("31176")]
        Item31176,
        
        [System.Xml.Serialization.XmlEnumAttribute("31177")]
        Item31177,
        
        [System.Xml.Serialization.XmlEnumAttribute("31178")]
        Item31178,
        
        [System.Xml.Serialization.XmlEnumAttribute("31179")]
        Item31179,
        
        [System.Xml.Serialization.XmlEnumAttribute("3118")]
        Item3118,
        
        [System.Xml.Serialization.XmlEnumAttribute("31181")]
        Item31181,
        
        [System.Xml.Serialization.XmlEnumAttribute("31182")]
        Item31182,
        
        [System.Xml.Serialization.XmlEnumAttribute("31183")]
        Item31183,
        
        [System.Xml.Serialization.XmlEnumAttribute("31189")]
        Item31189,
        
        [System.Xml.Serialization.XmlEnumAttribute("3119")]
        Item3119,
        
        [System.Xml.Serialization.XmlEnumAttribute("31191")]
        Item31191,
        
        [System.Xml.Serialization.XmlEnumAttribute("31192")]
        Item31192,
        
        [System.Xml.Serialization.XmlEnumAttribute("31193")]
        Item31193,
        
        [System.Xml.Serialization.XmlEnumAttribute("31194")]
        Item31194,
        
        [System.Xml.Serialization.XmlEnumAttribute("31195")]
        Item31195,
        
        [System.Xml.Serialization.XmlEnumAttribute("31196")]
        Item31196,
        
        [System.Xml.Serialization.XmlEnumAttribute("31197")]
        Item31197,
        
        [System.Xml.Serialization.XmlEnumAttribute("31198")]
        Item31198,
        
        [System.Xml.Serialization.XmlEnumAttribute("31199")]
        Item31199,
        
        [System.Xml.Serialization.XmlEnumAttribute("312")]
        Item312,
        
        [System.Xml.Serialization.XmlEnumAttribute("3121")]
        Item3121,
        
        [System.Xml.Serialization.XmlEnumAttribute("31211")]
        Item31211,
        
        [System.Xml.Serialization.XmlEnumAttribute("31212")]
        Item31212,
        
        [System.Xml.Serialization.XmlEnumAttribute("31213")]
        Item31213,
        
        [System.Xml.Serialization.XmlEnumAttribute("3122")]
        Item3122,
        
        [System.Xml.Serialization.XmlEnumAttribute("31221")]
        Item31221,
        
        [System.Xml.Serialization.XmlEnumAttribute("31222")]
        Item31222,
        
        [System.Xml.Serialization.XmlEnumAttribute("31223")]
        Item31223,
        
        [System.Xml.Serialization.XmlEnumAttribute("31224")]
        Item31224,
        
        [System.Xml.Serialization.XmlEnumAttribute("31225")]
        Item31225,
        
        [System.Xml.Serialization.XmlEnumAttribute("31226")]
        Item31226,
        
        [System.Xml.Serialization.XmlEnumAttribute("31227")]
        Item31227,
        
        [System.Xml.Serialization.XmlEnumAttribute("31228")]
        Item31228,
        
        [System.Xml.Serialization.XmlEnumAttribute("31229")]
        Item31229,
        
        [System.Xml.Serialization.XmlEnumAttribute("3123")]
        Item3123,
        
        [System.Xml.Serialization.XmlEnumAttribute("31230")]
        Item31230,
        
        [System.Xml.Serialization.XmlEnumAttribute("313")]
        Item313,
        
        [System.Xml.Serialization.XmlEnumAttribute("3131")]
        Item3131,
        
        [System.Xml.Serialization.XmlEnumAttribute("31311")]
        Item31311,
        
        [System.Xml.Serialization.XmlEnumAttribute("31312")]
        Item31312,
        
        [System.Xml.Serialization.XmlEnumAttribute("3132")]
        Item3132,
        
        [System.Xml.Serialization.XmlEnumAttribute("31321")]
        Item31321,
        
        [System.Xml.Serialization.XmlEnumAttribute("31322")]
        Item31322,
        
        [System.Xml.Serialization.XmlEnumAttribute("3133")]
        Item3133,
        
        [System.Xml.Serialization.XmlEnumAttribute("31330")]
        Item31330,
        
        [System.Xml.Serialization.XmlEnumAttribute("3134")]
        Item3134,
        
        [System.Xml.Serialization.XmlEnumAttribute("31340")]
        Item31340,
        
        [System.Xml.Serialization.XmlEnumAttribute("3135")]
        Item3135,
        
        [System.Xml.Serialization.XmlEnumAttribute("31351")]
        Item31351,
        
        [System.Xml.Serialization.XmlEnumAttribute("31352")]
        Item31352,
        
        [System.Xml.Serialization.XmlEnumAttribute("31353")]
        Item31353,
        
        [System.Xml.Serialization.XmlEnumAttribute("31354")]
        Item31354,
        
        [System.Xml.Serialization.XmlEnumAttribute("31359")]
        Item31359,
        
        [System.Xml.Serialization.XmlEnumAttribute("3139")]
        Item3139,
        
        [System.Xml.Serialization.XmlEnumAttribute("31391")]
        Item31391,
        
        [System.Xml.Serialization.XmlEnumAttribute("31392")]
        Item31392,
        
        [System.Xml.Serialization.XmlEnumAttribute("31399")]
        Item31399,
        
        [System.Xml.Serialization.XmlEnumAttribute("314")]
        Item314,
        
        [System.Xml.Serialization.XmlEnumAttribute("3141")]
        Item3141,
        
        [System.Xml.Serialization.XmlEnumAttribute("31411")]
        Item31411,
        
        [System.Xml.Serialization.XmlEnumAttribute("31412")]
        Item31412,
        
        [System.Xml.Serialization.XmlEnumAttribute("31413")]
        Item31413,
        
        [System.Xml.Serialization.XmlEnumAttribute("31414")]
        Item31414,
        
        [System.Xml.Serialization.XmlEnumAttribute("31415")]
        Item31415,
        
        [System.Xml.Serialization.XmlEnumAttribute("31419")]
        Item31419,
        
        [System.Xml.Serialization.XmlEnumAttribute("3142")]
        Item3142,
        
        [System.Xml.Serialization.XmlEnumAttribute("31421")]
        Item31421,
        
        [System.Xml.Serialization.XmlEnumAttribute("31422")]
        Item31422,
        
        [System.Xml.Serialization.XmlEnumAttribute("31423")]
        Item31423,
        
        [System.Xml.Serialization.XmlEnumAttribute("31424")]
        Item31424,
        
        [System.Xml.Serialization.XmlEnumAttribute("31425")]
        Item31425,
        
        [System.Xml.Serialization.XmlEnumAttribute("31429")]
        Item31429,
        
        [System.Xml.Serialization.XmlEnumAttribute("3143")]
        Item3143,
        
        [System.Xml.Serialization.XmlEnumAttribute("31430")]
        Item31430,
        
        [System.Xml.Serialization.XmlEnumAttribute("315")]
        Item315,
        
        [System.Xml.Serialization.XmlEnumAttribute("3151")]
        Item3151,
        
        [System.Xml.Serialization.XmlEnumAttribute("31510")]
        Item31510,
        
        [System.Xml.Serialization.XmlEnumAttribute("3152")]
        Item3152,
        
        [System.Xml.Serialization.XmlEnumAttribute("31520")]
        Item31520,
        
        [System.Xml.Serialization.XmlEnumAttribute("3153")]
        Item3153,
        
        [System.Xml.Serialization.XmlEnumAttribute("31531")]
        Item31531,
        
        [System.Xml.Serialization.XmlEnumAttribute("31532")]
        Item31532,
        
        [System.Xml.Serialization.XmlEnumAttribute("31533")]
        Item31533,
        
        [System.Xml.Serialization.XmlEnumAttribute("31534")]
        Item31534,
        
        [System.Xml.Serialization.XmlEnumAttribute("31535")]
        Item31535,
        
        [System.Xml.Serialization.XmlEnumAttribute("3154")]
        Item3154,
        
        [System.Xml.Serialization.XmlEnumAttribute("31540")]
        Item31540,
        
        [System.Xml.Serialization.XmlEnumAttribute("3155")]
        Item3155,
        
        [System.Xml.Serialization.XmlEnumAttribute("31550")]
        Item31550,
        
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,
        
        [System.Xml.Serialization.XmlEnumAttribute("321")]
        Item321,
        
        [System.Xml.Serialization.XmlEnumAttribute("3211")]
        Item3211,
        
        [System.Xml.Serialization.XmlEnumAttribute("32111")]
        Item32111,
        
        [System.Xml.Serialization.XmlEnumAttribute("32112")]
        Item32112,
        
        [System.Xml.Serialization.XmlEnumAttribute("32113")]
        Item32113,
        
        [System.Xml.Serialization.XmlEnumAttribute("32119")]
        Item32119,
        
        [System.Xml.Serialization.XmlEnumAttribute("3212")]
        Item3212,
        
        [System.Xml.Serialization.XmlEnumAttribute("32121")]
        Item32121,
        
        [System.Xml.Serialization.XmlEnumAttribute("32122")]
        Item32122,
        
        [System.Xml.Serialization.XmlEnumAttribute("32129")]
        Item32129,
        
        [System.Xml.Serialization.XmlEnumAttribute("3213")]
        Item3213,
        
        [System.Xml.Serialization.XmlEnumAttribute("32130")]
        Item32130,
        
        [System.Xml.Serialization.XmlEnumAttribute("3214")]
        Item3214,
        
        [System.Xml.Serialization.XmlEnumAttribute("32141")]
        Item32141,
        
        [System.Xml.Serialization.XmlEnumAttribute("32142")]
        Item32142,
        
        [System.Xml.Serialization.XmlEnumAttribute("32143")]
        Item32143,
        
        [System.Xml.Serialization.XmlEnumAttribute("32144")]
        Item32144,
        
        [System.Xml.Serialization.XmlEnumAttribute("32149")]
        Item32149,
        
        [System.Xml.Serialization.XmlEnumAttribute("322")]
        Item322,
        
        [System.Xml.Serialization.XmlEnumAttribute("3221")]
        Item3221,
        
        [System.Xml.Serialization.XmlEnumAttribute("32211")]
        Item32211,
        
        [System.Xml.Serialization.XmlEnumAttribute("32213")]
        Item32213,
        
        [System.Xml.Serialization.XmlEnumAttribute("3222")]
        Item3222,
        
        [System.Xml.Serialization.XmlEnumAttribute("32220")]
        Item32220,
        
        [System.Xml.Serialization.XmlEnumAttribute("323")]
        Item323,
        
        [System.Xml.Serialization.XmlEnumAttribute("3230")]
        Item3230,
        
        [System.Xml.Serialization.XmlEnumAttribute("32300")]
        Item32300,
        
        [System.Xml.Serialization.XmlEnumAttribute("324")]
        Item324,
        
        [System.Xml.Serialization.XmlEnumAttribute("3240")]
        Item3240,
        
        [System.Xml.Serialization.XmlEnumAttribute("32400")]
        Item32400,
        
        [System.Xml.Serialization.XmlEnumAttribute("325")]
        Item325,
        
        [System.Xml.Serialization.XmlEnumAttribute("3251")]
        Item3251,
        
        [System.Xml.Serialization.XmlEnumAttribute("32510")]
        Item32510,
        
        [System.Xml.Serialization.XmlEnumAttribute("3252")]
        Item3252,
        
        [System.Xml.Serialization.XmlEnumAttribute("32520")]
        Item32520,
        
        [System.Xml.Serialization.XmlEnumAttribute("3253")]
        Item3253,
        
        [System.Xml.Serialization.XmlEnumAttribute("32530")]
        Item32530,
        
        [System.Xml.Serialization.XmlEnumAttribute("3254")]
        Item3254,
        
        [System.Xml.Serialization.XmlEnumAttribute("32540")]
        Item32540,
        
        [System.Xml.Serialization.XmlEnumAttribute("3255")]
        Item3255,
        
        [System.Xml.Serialization.XmlEnumAttribute("32551")]
        Item32551,
        
        [System.Xml.Serialization.XmlEnumAttribute("32553")]
        Item32553,
        
        [System.Xml.Serialization.XmlEnumAttribute("32559")]
        Item32559,
        
        [System.Xml.Serialization.XmlEnumAttribute("3256")]
        Item3256,
        
        [System.Xml.Serialization.XmlEnumAttribute("32560")]
        Item32560,
        
        [System.Xml.Serialization.XmlEnumAttribute("3257")]
        Item3257,
        
        [System.Xml.Serialization.XmlEnumAttribute("32570")]
        Item32570,
        
        [System.Xml.Serialization.XmlEnumAttribute("3258")]
        Item3258,
        
        [System.Xml.Serialization.XmlEnumAttribute("32580")]
        Item32580,
        
        [System.Xml.Serialization.XmlEnumAttribute("3259")]
        Item3259,
        
        [System.Xml.Serialization.XmlEnumAttribute("32591")]
        Item32591,
        
        [System.Xml.Serialization.XmlEnumAttribute("32592")]
        Item32592,
        
        [System.Xml.Serialization.XmlEnumAttribute("32593")]
        Item32593,
        
        [System.Xml.Serialization.XmlEnumAttribute("32599")]
        Item32599,
        
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,
        
        [System.Xml.Serialization.XmlEnumAttribute("331")]
        Item331,
        
        [System.Xml.Serialization.XmlEnumAttribute("3311")]
        Item3311,
        
        [System.Xml.Serialization.XmlEnumAttribute("33110")]
        Item33110,
        
        [System.Xml.Serialization.XmlEnumAttribute("3312")]
        Item3312,
        
        [System.Xml.Serialization.XmlEnumAttribute("33121")]
        Item33121,
        
        [System.Xml.Serialization.XmlEnumAttribute("33122")]
        Item33122,
        
        [System.Xml.Serialization.XmlEnumAttribute("33129")]
        Item33129,
        
        [System.Xml.Serialization.XmlEnumAttribute("3313")]
        Item3313,
        
        [System.Xml.Serialization.XmlEnumAttribute("33131")]
        Item33131,
        
        [System.Xml.Serialization.XmlEnumAttribute("33132")]
        Item33132,
        
        [System.Xml.Serialization.XmlEnumAttribute("33133")]
        Item33133,
        
        [System.Xml.Serialization.XmlEnumAttribute("33134")]
        Item33134,
        
        [System.Xml.Serialization.XmlEnumAttribute("33135")]
        Item33135,
        
        [System.Xml.Serialization.XmlEnumAttribute("33136")]
        Item33136,
        
        [System.Xml.Serialization.XmlEnumAttribute("33137")]
        Item33137,
        
        [System.Xml.Serialization.XmlEnumAttribute("33138")]
        Item33138,
        
        [System.Xml.Serialization.XmlEnumAttribute("33139")]
        Item33139,
        
        [System.Xml.Serialization.XmlEnumAttribute("3314")]
        Item3314,
        
        [System.Xml.Serialization.XmlEnumAttribute("33141")]
        Item33141,
        
        [System.Xml.Serialization.XmlEnumAttribute("33142")]
        Item33142,
        
        [System.Xml.Serialization.XmlEnumAttribute("33143")]
        Item33143,
        
        [System.Xml.Serialization.XmlEnumAttribute("3315")]
        Item3315,
        
        [System.Xml.Serialization.XmlEnumAttribute("33151")]
        Item33151,
        
        [System.Xml.Serialization.XmlEnumAttribute("33152")]
        Item33152,
        
        [System.Xml.Serialization.XmlEnumAttribute("332")]
        Item332,
        
        [System.Xml.Serialization.XmlEnumAttribute("3321")]
        Item3321,
        
        [System.Xml.Serialization.XmlEnumAttribute("33211")]
        Item33211,
        
        [System.Xml.Serialization.XmlEnumAttribute("33212")]
        Item33212,
        
        [System.Xml.Serialization.XmlEnumAttribute("33219")]
        Item33219,
        
        [System.Xml.Serialization.XmlEnumAttribute("3322")]
        Item3322,
        
        [System.Xml.Serialization.XmlEnumAttribute("33220")]
        Item33220,
        
        [System.Xml.Serialization.XmlEnumAttribute("3323")]
        Item3323,
        
        [System.Xml.Serialization.XmlEnumAttribute("33230")]
        Item33230,
        
        [System.Xml.Serialization.XmlEnumAttribute("3324")]
        Item3324,
        
        [System.Xml.Serialization.XmlEnumAttribute("33240")]
        Item33240,
        
        [System.Xml.Serialization.XmlEnumAttribute("333")]
        Item333,
        
        [System.Xml.Serialization.XmlEnumAttribute("3331")]
        Item3331,
        
        [System.Xml.Serialization.XmlEnumAttribute("33311")]
        Item33311,
        
        [System.Xml.Serialization.XmlEnumAttribute("33312")]
        Item33312,
        
        [System.Xml.Serialization.XmlEnumAttribute("33313")]
        Item33313,
        
        [System.Xml.Serialization.XmlEnumAttribute("3332")]
        Item3332,
        
        [System.Xml.Serialization.XmlEnumAttribute("33320")]
        Item33320,
        
        [System.Xml.Serialization.XmlEnumAttribute("3333")]
        Item3333,
        
        [System.Xml.Serialization.XmlEnumAttribute("33331")]
        Item33331,
        
        [System.Xml.Serialization.XmlEnumAttribute("33332")]
        Item33332,
        
        [System.Xml.Serialization.XmlEnumAttribute("33333")]
        Item33333,
        
        [System.Xml.Serialization.XmlEnumAttribute("33334")]
        Item33334,
        
        [System.Xml.Serialization.XmlEnumAttribute("33335")]
        Item33335,
        
        [System.Xml.Serialization.XmlEnumAttribute("33336")]
        Item33336,
        
        [System.Xml.Serialization.XmlEnumAttribute("33337")]
        Item33337,
        
        [System.Xml.Serialization.XmlEnumAttribute("33339")]
        Item33339,
        
        [System.Xml.Serialization.XmlEnumAttribute("3334")]
        Item3334,
        
        [System.Xml.Serialization.XmlEnumAttribute("33340")]
        Item33340,
        
        [System.Xml.Serialization.XmlEnumAttribute("3339")]
        Item3339,
        
        [System.Xml.Serialization.XmlEnumAttribute("33391")]
        Item33391,
        
        [System.Xml.Serialization.XmlEnumAttribute("33392")]
        Item33392,
        
        [System.Xml.Serialization.XmlEnumAttribute("33393")]
        Item33393,
        
        [System.Xml.Serialization.XmlEnumAttribute("33394")]
        Item33394,
        
        [System.Xml.Serialization.XmlEnumAttribute("33395")]
        Item33395,
        
        [System.Xml.Serialization.XmlEnumAttribute("33396")]
        Item33396,
        
        [System.Xml.Serialization.XmlEnumAttribute("33397")]
        Item33397,
        
        [System.Xml.Serialization.XmlEnumAttribute("33399")]
        Item33399,
        
        [System.Xml.Serialization.XmlEnumAttribute("334")]
        Item334,
        
        [System.Xml.Serialization.XmlEnumAttribute("3341")]
        Item3341,
        
        [System.Xml.Serialization.XmlEnumAttribute("33411")]
        Item33411,
        
        [System.Xml.Serialization.XmlEnumAttribute("33412")]
        Item33412,
        
        [System.Xml.Serialization.XmlEnumAttribute("33413")]
        Item33413,
        
        [System.Xml.Serialization.XmlEnumAttribute("33414")]
        Item33414,
        
        [System.Xml.Serialization.XmlEnumAttribute("33415")]
        Item33415,
        
        [System.Xml.Serialization.XmlEnumAttribute("33416")]
        Item33416,
        
        [System.Xml.Serialization.XmlEnumAttribute("33417")]
        Item33417,
        
        [System.Xml.Serialization.XmlEnumAttribute("33419")]
        Item33419,
        
        [System.Xml.Serialization.XmlEnumAttribute("3342")]
        Item3342,
        
        [System.Xml.Serialization.XmlEnumAttribute("33420")]
        Item33420,
        
        [System.Xml.Serialization.XmlEnumAttribute("3343")]
        Item3343,
        
        [System.Xml.Serialization.XmlEnumAttribute("33431")]
        Item33431,
        
        [System.Xml.Serialization.XmlEnumAttribute("33432")]
        Item33432,
        
        [System.Xml.Serialization.XmlEnumAttribute("33433")]
        Item33433,
        
        [System.Xml.Serialization.XmlEnumAttribute("33434")]
        Item33434,
        
        [System.Xml.Serialization.XmlEnumAttribute("33435")]
        Item33435,
        
        [System.Xml.Serialization.XmlEnumAttribute("33436")]
        Item33436,
        
        [System.Xml.Serialization.XmlEnumAttribute("33437")]
        Item33437,
        
        [System.Xml.Serialization.XmlEnumAttribute("33438")]
        Item33438,
        
        [System.Xml.Serialization.XmlEnumAttribute("33439")]
        Item33439,
        
        [System.Xml.Serialization.XmlEnumAttribute("3344")]
        Item3344,
        
        [System.Xml.Serialization.XmlEnumAttribute("33440")]
        Item33440,
        
        [System.Xml.Serialization.XmlEnumAttribute("335")]
        Item335,
        
        [System.Xml.Serialization.XmlEnumAttribute("3351")]
        Item3351,
        
        [System.Xml.Serialization.XmlEnumAttribute("33511")]
        Item33511,
        
        [System.Xml.Serialization.XmlEnumAttribute("33512")]
        Item33512,
        
        [System.Xml.Serialization.XmlEnumAttribute("33513")]
        Item33513,
        
        [System.Xml.Serialization.XmlEnumAttribute("33514")]
        Item33514,
        
        [System.Xml.Serialization.XmlEnumAttribute("33515")]
        Item33515,
        
        [System.Xml.Serialization.XmlEnumAttribute("33516")]
        Item33516,
        
        [System.Xml.Serialization.XmlEnumAttribute("33517")]
        Item33517,
        
        [System.Xml.Serialization.XmlEnumAttribute("33518")]
        Item33518,
        
        [System.Xml.Serialization.XmlEnumAttribute("33519")]
        Item33519,
        
        [System.Xml.Serialization.XmlEnumAttribute("3352")]
        Item3352,
        
        [System.Xml.Serialization.XmlEnumAttribute("33520")]
        Item33520,
        
        [System.Xml.Serialization.XmlEnumAttribute("3353")]
        Item3353,
        
        [System.Xml.Serialization.XmlEnumAttribute("33530")]
        Item33530,
        
        [System.Xml.Serialization.XmlEnumAttribute("3354")]
        Item3354,
        
        [System.Xml.Serialization.XmlEnumAttribute("33540")]
        Item33540,
        
        [System.Xml.Serialization.XmlEnumAttribute("3355")]
        Item3355,
        
        [System.Xml.Serialization.XmlEnumAttribute("33551")]
        Item33551,
        
        [System.Xml.Serialization.XmlEnumAttribute("33552")]
        Item33552,
        
        [System.Xml.Serialization.XmlEnumAttribute("33553")]
        Item33553,
        
        [System.Xml.Serialization.XmlEnumAttribute("33554")]
        Item33554,
        
        [System.Xml.Serialization.XmlEnumAttribute("33555")]
        Item33555,
        
        [System.Xml.Serialization.XmlEnumAttribute("3359")]
        Item3359,
        
        [System.Xml.Serialization.XmlEnumAttribute("33590")]
        Item33590,
        
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,
        
        [System.Xml.Serialization.XmlEnumAttribute("341")]
        Item341,
        
        [System.Xml.Serialization.XmlEnumAttribute("3411")]
        Item3411,
        
        [System.Xml.Serialization.XmlEnumAttribute("34111")]
        Item34111,
        
        [System.Xml.Serialization.XmlEnumAttribute("34112")]
        Item34112,
        
        [System.Xml.Serialization.XmlEnumAttribute("34113")]
        Item34113,
        
        [System.Xml.Serialization.XmlEnumAttribute("34119")]
        Item34119,
        
        [System.Xml.Serialization.XmlEnumAttribute("3412")]
        Item3412,
        
        [System.Xml.Serialization.XmlEnumAttribute("34121")]
        Item34121,
        
        [System.Xml.Serialization.XmlEnumAttribute("34122")]
        Item34122,
        
        [System.Xml.Serialization.XmlEnumAttribute("34123")]
        Item34123,
        
        [System.Xml.Serialization.XmlEnumAttribute("34124")]
        Item34124,
        
        [System.Xml.Serialization.XmlEnumAttribute("34125")]
        Item34125,
        
        [System.Xml.Serialization.XmlEnumAttribute("34126")]
        Item34126,
        
        [System.Xml.Serialization.XmlEnumAttribute("34127")]
        Item34127,
        
        [System.Xml.Serialization.XmlEnumAttribute("34129")]
        Item34129,
        
        [System.Xml.Serialization.XmlEnumAttribute("3413")]
        Item3413,
        
        [System.Xml.Serialization.XmlEnumAttribute("34130")]
        Item34130,
        
        [System.Xml.Serialization.XmlEnumAttribute("342")]
        Item342,
        
        [System.Xml.Serialization.XmlEnumAttribute("3421")]
        Item3421,
        
        [System.Xml.Serialization.XmlEnumAttribute("34210")]
        Item34210,
        
        [System.Xml.Serialization.XmlEnumAttribute("3422")]
        Item3422,
        
        [System.Xml.Serialization.XmlEnumAttribute("34221")]
        Item34221,
        
        [System.Xml.Serialization.XmlEnumAttribute("34222")]
        Item34222,
        
        [System.Xml.Serialization.XmlEnumAttribute("34223")]
        Item34223,
        
        [System.Xml.Serialization.XmlEnumAttribute("3423")]
        Item3423,
        
        [System.Xml.Serialization.XmlEnumAttribute("34230")]
        Item34230,
        
        [System.Xml.Serialization.XmlEnumAttribute("343")]
        Item343,
        
        [System.Xml.Serialization.XmlEnumAttribute("3431")]
        Item3431,
        
        [System.Xml.Serialization.XmlEnumAttribute("34311")]
        Item34311,
        
        [System.Xml.Serialization.XmlEnumAttribute("34312")]
        Item34312,
        
        [System.Xml.Serialization.XmlEnumAttribute("34313")]
        Item34313,
        
        [System.Xml.Serialization.XmlEnumAttribute("34319")]
        Item34319,
        
        [System.Xml.Serialization.XmlEnumAttribute("3432")]
        Item3432,
        
        [System.Xml.Serialization.XmlEnumAttribute("34321")]
        Item34321,
        
        [System.Xml.Serialization.XmlEnumAttribute("34322")]
        Item34322,
        
        [System.Xml.Serialization.XmlEnumAttribute("34323")]
        Item34323,
        
        [System.Xml.Serialization.XmlEnumAttribute("34324")]
        Item34324,
        
        [System.Xml.Serialization.XmlEnumAttribute("34325")]
        Item34325,
        
        [System.Xml.Serialization.XmlEnumAttribute("34329")]
        Item34329,
        
        [System.Xml.Serialization.XmlEnumAttribute("3433")]
        Item3433,
        
        [System.Xml.Serialization.XmlEnumAttribute("34331")]
        Item34331,
        
        [System.Xml.Serialization.XmlEnumAttribute("34332")]
        Item34332,
        
        [System.Xml.Serialization.XmlEnumAttribute("34333")]
        Item34333,
        
        [System.Xml.Serialization.XmlEnumAttribute("34334")]
        Item34334,
        
        [System.Xml.Serialization.XmlEnumAttribute("34339")]
        Item34339,
        
        [System.Xml.Serialization.XmlEnumAttribute("3434")]
        Item3434,
        
        [System.Xml.Serialization.XmlEnumAttribute("34341")]
        Item34341,
        
        [System.Xml.Serialization.XmlEnumAttribute("34342")]
        Item34342,
        
        [System.Xml.Serialization.XmlEnumAttribute("34343")]
        Item34343,
        
        [System.Xml.Serialization.XmlEnumAttribute("34344")]
        Item34344,
        
        [System.Xml.Serialization.XmlEnumAttribute("34349")]
        Item34349,
        
        [System.Xml.Serialization.XmlEnumAttribute("3435")]
        Item3435,
        
        [System.Xml.Serialization.XmlEnumAttribute("34351")]
        Item34351,
        
        [System.Xml.Serialization.XmlEnumAttribute("34352")]
        Item34352,
        
        [System.Xml.Serialization.XmlEnumAttribute("34353")]
        Item34353,
        
        [System.Xml.Serialization.XmlEnumAttribute("34354")]
        Item34354,
        
        [System.Xml.Serialization.XmlEnumAttribute("34355")]
        Item34355,
        
        [System.Xml.Serialization.XmlEnumAttribute("34359")]
        Item34359,
        
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,
        
        [System.Xml.Serialization.XmlEnumAttribute("351")]
        Item351,
        
        [System.Xml.Serialization.XmlEnumAttribute("3511")]
        Item3511,
        
        [System.Xml.Serialization.XmlEnumAttribute("35110")]
        Item35110,
        
        [System.Xml.Serialization.XmlEnumAttribute("3512")]
        Item3512,
        
        [System.Xml.Serialization.XmlEnumAttribute("35120")]
        Item35120,
        
        [System.Xml.Serialization.XmlEnumAttribute("3513")]
        Item3513,
        
        [System.Xml.Serialization.XmlEnumAttribute("35130")]
        Item35130,
        
        [System.Xml.Serialization.XmlEnumAttribute("3514")]
        Item3514,
        
        [System.Xml.Serialization.XmlEnumAttribute("35140")]
        Item35140,
        
        [System.Xml.Serialization.XmlEnumAttribute("352")]
        Item352,
        
        [System.Xml.Serialization.XmlEnumAttribute("3521")]
        Item3521,
        
        [System.Xml.Serialization.XmlEnumAttribute("35211")]
        Item35211,
        
        [System.Xml.Serialization.XmlEnumAttribute("35212")]
        Item35212,
        
        [System.Xml.Serialization.XmlEnumAttribute("35213")]
        Item35213,
        
        [System.Xml.Serialization.XmlEnumAttribute("35214")]
        Item35214,
        
        [System.Xml.Serialization.XmlEnumAttribute("35219")]
        Item35219,
        
        [System.Xml.Serialization.XmlEnumAttribute("3522")]
        Item3522,
        
        [System.Xml.Serialization.XmlEnumAttribute("35221")]
        Item35221,
        
        [System.Xml.Serialization.XmlEnumAttribute("35222")]
        Item35222,
        
        [System.Xml.Serialization.XmlEnumAttribute("35223")]
        Item35223,
        
        [System.Xml.Serialization.XmlEnumAttribute("35224")]
        Item35224,
        
        [System.Xml.Serialization.XmlEnumAttribute("35225")]
        Item35225,
        
        [System.Xml.Serialization.XmlEnumAttribute("35226")]
        Item35226,
        
        [System.Xml.Serialization.XmlEnumAttribute("35227")]
        Item35227,
        
        [System.Xml.Serialization.XmlEnumAttribute("35228")]
        Item35228,
        
        [System.Xml.Serialization.XmlEnumAttribute("35229")]
        Item35229,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,
        
        [System.Xml.Serialization.XmlEnumAttribute("411")]
        Item411,
        
        [System.Xml.Serialization.XmlEnumAttribute("4110")]
        Item4110,
        
        [System.Xml.Serialization.XmlEnumAttribute("41100")]
        Item41100,
        
        [System.Xml.Serialization.XmlEnumAttribute("412")]
        Item412,
        
        [System.Xml.Serialization.XmlEnumAttribute("4120")]
        Item4120,
        
        [System.Xml.Serialization.XmlEnumAttribute("41200")]
        Item41200,
        
        [System.Xml.Serialization.XmlEnumAttribute("413")]
        Item413,
        
        [System.Xml.Serialization.XmlEnumAttribute("4131")]
        Item4131,
        
        [System.Xml.Serialization.XmlEnumAttribute("41311")]
        Item41311,
        
        [System.Xml.Serialization.XmlEnumAttribute("41312")]
        Item41312,
        
        [System.Xml.Serialization.XmlEnumAttribute("4132")]
        Item4132,
        
        [System.Xml.Serialization.XmlEnumAttribute("41321")]
        Item41321,
        
        [System.Xml.Serialization.XmlEnumAttribute("41322")]
        Item41322,
        
        [System.Xml.Serialization.XmlEnumAttribute("41323")]
        Item41323,
        
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,
        
        [System.Xml.Serialization.XmlEnumAttribute("421")]
        Item421,
        
        [System.Xml.Serialization.XmlEnumAttribute("4211")]
        Item4211,
        
        [System.Xml.Serialization.XmlEnumAttribute("42111")]
        Item42111,
        
        [System.Xml.Serialization.XmlEnumAttribute("42112")]
        Item42112,
        
        [System.Xml.Serialization.XmlEnumAttribute("42113")]
        Item42113,
        
        [System.Xml.Serialization.XmlEnumAttribute("42114")]
        Item42114,
        
        [System.Xml.Serialization.XmlEnumAttribute("42119")]
        Item42119,
        
        [System.Xml.Serialization.XmlEnumAttribute("4212")]
        Item4212,
        
        [System.Xml.Serialization.XmlEnumAttribute("42121")]
        Item42121,
        
        [System.Xml.Serialization.XmlEnumAttribute("42122")]
        Item42122,
        
        [System.Xml.Serialization.XmlEnumAttribute("42123")]
        Item42123,
        
        [System.Xml.Serialization.XmlEnumAttribute("42124")]
        Item42124,
        
        [System.Xml.Serialization.XmlEnumAttribute("4213")]
        Item4213,
        
        [System.Xml.Serialization.XmlEnumAttribute("42130")]
        Item42130,
        
        [System.Xml.Serialization.XmlEnumAttribute("4214")]
        Item4214,
        
        [System.Xml.Serialization.XmlEnumAttribute("42140")]
        Item42140,
        
        [System.Xml.Serialization.XmlEnumAttribute("422")]
        Item422,
        
        [System.Xml.Serialization.XmlEnumAttribute("4221")]
        Item4221,
        
        [System.Xml.Serialization.XmlEnumAttribute("42211")]
        Item42211,
        
        [System.Xml.Serialization.XmlEnumAttribute("42212")]
        Item42212,
        
        [System.Xml.Serialization.XmlEnumAttribute("42219")]
        Item42219,
        
        [System.Xml.Serialization.XmlEnumAttribute("4222")]
        Item4222,
        
        [System.Xml.Serialization.XmlEnumAttribute("42220")]
        Item42220,
        
        [System.Xml.Serialization.XmlEnumAttribute("4223")]
        Item4223,
        
        [System.Xml.Serialization.XmlEnumAttribute("42230")]
        Item42230,
        
        [System.Xml.Serialization.XmlEnumAttribute("4224")]
        Item4224,
        
        [System.Xml.Serialization.XmlEnumAttribute("42240")]
        Item42240,
        
        [System.Xml.Serialization.XmlEnumAttribute("4225")]
        Item4225,
        
        [System.Xml.Serialization.XmlEnumAttribute("42250")]
        Item42250,
        
        [System.Xml.Serialization.XmlEnumAttribute("4226")]
        Item4226,
        
        [System.Xml.Serialization.XmlEnumAttribute("42260")]
        Item42260,
        
        [System.Xml.Serialization.XmlEnumAttribute("4227")]
        Item4227,
        
        [System.Xml.Serialization.XmlEnumAttribute("42270")]
        Item42270,
        
        [System.Xml.Serialization.XmlEnumAttribute("4229")]
        Item4229,
        
        [System.Xml.Serialization.XmlEnumAttribute("42290")]
        Item42290,
        
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,
        
        [System.Xml.Serialization.XmlEnumAttribute("431")]
        Item431,
        
        [System.Xml.Serialization.XmlEnumAttribute("4311")]
        Item4311,
        
        [System.Xml.Serialization.XmlEnumAttribute("43111")]
        Item43111,
        
        [System.Xml.Serialization.XmlEnumAttribute("43112")]
        Item43112,
        
        [System.Xml.Serialization.XmlEnumAttribute("43113")]
        Item43113,
        
        [System.Xml.Serialization.XmlEnumAttribute("43114")]
        Item43114,
        
        [System.Xml.Serialization.XmlEnumAttribute("43115")]
        Item43115,
        
        [System.Xml.Serialization.XmlEnumAttribute("43119")]
        Item43119,
        
        [System.Xml.Serialization.XmlEnumAttribute("4312")]
        Item4312,
        
        [System.Xml.Serialization.XmlEnumAttribute("43121")]
        Item43121,
        
        [System.Xml.Serialization.XmlEnumAttribute("43122")]
        Item43122,
        
        [System.Xml.Serialization.XmlEnumAttribute("43123")]
        Item43123,
        
        [System.Xml.Serialization.XmlEnumAttribute("43124")]
        Item43124,
        
        [System.Xml.Serialization.XmlEnumAttribute("43125")]
        Item43125,
        
        [System.Xml.Serialization.XmlEnumAttribute("43129")]
        Item43129,
        
        [System.Xml.Serialization.XmlEnumAttribute("4313")]
        Item4313,
        
        [System.Xml.Serialization.XmlEnumAttribute("43130")]
        Item43130,
        
        [System.Xml.Serialization.XmlEnumAttribute("432")]
        Item432,
        
        [System.Xml.Serialization.XmlEnumAttribute("4321")]
        Item4321,
        
        [System.Xml.Serialization.XmlEnumAttribute("43210")]
        Item43210,
        
        [System.Xml.Serialization.XmlEnumAttribute("4322")]
        Item4322,
        
        [System.Xml.Serialization.XmlEnumAttribute("43220")]
        Item43220,
        
        [System.Xml.Serialization.XmlEnumAttribute("4323")]
        Item4323,
        
        [System.Xml.Serialization.XmlEnumAttribute("43231")]
        Item43231,
        
        [System.Xml.Serialization.XmlEnumAttribute("43232")]
        Item43232,
        
        [System.Xml.Serialization.XmlEnumAttribute("43233")]
        Item43233,
        
        [System.Xml.Serialization.XmlEnumAttribute("43234")]
        Item43234,
        
        [System.Xml.Serialization.XmlEnumAttribute("43235")]
        Item43235,
        
        [System.Xml.Serialization.XmlEnumAttribute("43236")]
        Item43236,
        
        [System.Xml.Serialization.XmlEnumAttribute("43237")]
        Item43237,
        
        [System.Xml.Serialization.XmlEnumAttribute("43238")]
        Item43238,
        
        [System.Xml.Serialization.XmlEnumAttribute("43239")]
        Item43239,
        
        [System.Xml.Serialization.XmlEnumAttribute("44")]
        Item44,
        
        [System.Xml.Serialization.XmlEnumAttribute("441")]
        Item441,
        
        [System.Xml.Serialization.XmlEnumAttribute("4411")]
        Item4411,
        
        [System.Xml.Serialization.XmlEnumAttribute("44110")]
        Item44110,
        
        [System.Xml.Serialization.XmlEnumAttribute("4412")]
        Item4412,
        
        [System.Xml.Serialization.XmlEnumAttribute("44121")]
        Item44121,
        
        [System.Xml.Serialization.XmlEnumAttribute("44122")]
        Item44122,
        
        [System.Xml.Serialization.XmlEnumAttribute("44123")]
        Item44123,
        
        [System.Xml.Serialization.XmlEnumAttribute("44124")]
        Item44124,
        
        [System.Xml.Serialization.XmlEnumAttribute("44125")]
        Item44125,
        
        [System.Xml.Serialization.XmlEnumAttribute("44126")]
        Item44126,
        
        [System.Xml.Serialization.XmlEnumAttribute("44129")]
        Item44129,
        
        [System.Xml.Serialization.XmlEnumAttribute("4413")]
        Item4413,
        
        [System.Xml.Serialization.XmlEnumAttribute("44130")]
        Item44130,
        
        [System.Xml.Serialization.XmlEnumAttribute("4415")]
        Item4415,
        
        [System.Xml.Serialization.XmlEnumAttribute("44150")]
        Item44150,
        
        [System.Xml.Serialization.XmlEnumAttribute("4416")]
        Item4416,
        
        [System.Xml.Serialization.XmlEnumAttribute("44160")]
        Item44160,
        
        [System.Xml.Serialization.XmlEnumAttribute("4419")]
        Item4419,
        
        [System.Xml.Serialization.XmlEnumAttribute("44191")]
        Item44191,
        
        [System.Xml.Serialization.XmlEnumAttribute("44192")]
        Item44192,
        
        [System.Xml.Serialization.XmlEnumAttribute("44193")]
        Item44193,
        
        [System.Xml.Serialization.XmlEnumAttribute("44194")]
        Item44194,
        
        [System.Xml.Serialization.XmlEnumAttribute("44199")]
        Item44199,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,
        
        [System.Xml.Serialization.XmlEnumAttribute("511")]
        Item511,
        
        [System.Xml.Serialization.XmlEnumAttribute("5111")]
        Item5111,
        
        [System.Xml.Serialization.XmlEnumAttribute("51111")]
        Item51111,
        
        [System.Xml.Serialization.XmlEnumAttribute("51112")]
        Item51112,
        
        [System.Xml.Serialization.XmlEnumAttribute("5112")]
        Item5112,
        
        [System.Xml.Serialization.XmlEnumAttribute("51121")]
        Item51121,
        
        [System.Xml.Serialization.XmlEnumAttribute("51122")]
        Item51122,
        
        [System.Xml.Serialization.XmlEnumAttribute("51123")]
        Item51123,
        
        [System.Xml.Serialization.XmlEnumAttribute("51129")]
        Item51129,
        
        [System.Xml.Serialization.XmlEnumAttribute("5113")]
        Item5113,
        
        [System.Xml.Serialization.XmlEnumAttribute("51131")]
        Item51131,
        
        [System.Xml.Serialization.XmlEnumAttribute("51132")]
        Item51132,
        
        [System.Xml.Serialization.XmlEnumAttribute("51133")]
        Item51133,
        
        [System.Xml.Serialization.XmlEnumAttribute("51139")]
        Item51139,
        
        [System.Xml.Serialization.XmlEnumAttribute("512")]
        Item512,
        
        [System.Xml.Serialization.XmlEnumAttribute("5120")]
        Item5120,
        
        [System.Xml.Serialization.XmlEnumAttribute("51201")]
        Item51201,
        
        [System.Xml.Serialization.XmlEnumAttribute("51202")]
        Item51202,
        
        [System.Xml.Serialization.XmlEnumAttribute("51203")]
        Item51203,
        
        [System.Xml.Serialization.XmlEnumAttribute("513")]
        Item513,
        
        [System.Xml.Serialization.XmlEnumAttribute("5131")]
        Item5131,
        
        [System.Xml.Serialization.XmlEnumAttribute("51310")]
        Item51310,
        
        [System.Xml.Serialization.XmlEnumAttribute("5132")]
        Item5132,
        
        [System.Xml.Serialization.XmlEnumAttribute("51321")]
        Item51321,
        
        [System.Xml.Serialization.XmlEnumAttribute("51322")]
        Item51322,
        
        [System.Xml.Serialization.XmlEnumAttribute("51329")]
        Item51329,
        
        [System.Xml.Serialization.XmlEnumAttribute("514")]
        Item514,
        
        [System.Xml.Serialization.XmlEnumAttribute("5141")]
        Item5141,
        
        [System.Xml.Serialization.XmlEnumAttribute("51410")]
        Item51410,
        
        [System.Xml.Serialization.XmlEnumAttribute("5142")]
        Item5142,
        
        [System.Xml.Serialization.XmlEnumAttribute("51421")]
        Item51421,
        
        [System.Xml.Serialization.XmlEnumAttribute("51422")]
        Item51422,
        
        [System.Xml.Serialization.XmlEnumAttribute("51423")]
        Item51423,
        
        [System.Xml.Serialization.XmlEnumAttribute("51429")]
        Item51429,
        
        [System.Xml.Serialization.XmlEnumAttribute("515")]
        Item515,
        
        [System.Xml.Serialization.XmlEnumAttribute("5151")]
        Item5151,
        
        [System.Xml.Serialization.XmlEnumAttribute("51511")]
        Item51511,
        
        [System.Xml.Serialization.XmlEnumAttribute("51512")]
        Item51512,
        
        [System.Xml.Serialization.XmlEnumAttribute("51513")]
        Item51513,
        
        [System.Xml.Serialization.XmlEnumAttribute("51519")]
        Item51519,
        
        [System.Xml.Serialization.XmlEnumAttribute("5152")]
        Item5152,
        
        [System.Xml.Serialization.XmlEnumAttribute("51521")]
        Item51521,
        
        [System.Xml.Serialization.XmlEnumAttribute("51522")]
        Item51522,
        
        [System.Xml.Serialization.XmlEnumAttribute("5153")]
        Item5153,
        
        [System.Xml.Serialization.XmlEnumAttribute("51530")]
        Item51530,
        
        [System.Xml.Serialization.XmlEnumAttribute("516")]
        Item516,
        
        [System.Xml.Serialization.XmlEnumAttribute("5161")]
        Item5161,
        
        [System.Xml.Serialization.XmlEnumAttribute("51610")]
        Item51610,
        
        [System.Xml.Serialization.XmlEnumAttribute("5162")]
        Item5162,
        
        [System.Xml.Serialization.XmlEnumAttribute("51620")]
        Item51620,
        
        [System.Xml.Serialization.XmlEnumAttribute("5163")]
        Item5163,
        
        [System.Xml.Serialization.XmlEnumAttribute("51630")]
        Item51630,
        
        [System.Xml.Serialization.XmlEnumAttribute("5164")]
        Item5164,
        
        [System.Xml.Serialization.XmlEnumAttribute("51641")]
        Item51641,
        
        [System.Xml.Serialization.XmlEnumAttribute("51642")]
        Item51642,
        
        [System.Xml.Serialization.XmlEnumAttribute("51643")]
        Item51643,
        
        [System.Xml.Serialization.XmlEnumAttribute("51644")]
        Item51644,
        
        [System.Xml.Serialization.XmlEnumAttribute("51645")]
        Item51645,
        
        [System.Xml.Serialization.XmlEnumAttribute("51649")]
        Item51649,
        
        [System.Xml.Serialization.XmlEnumAttribute("5165")]
        Item5165,
        
        [System.Xml.Serialization.XmlEnumAttribute("51650")]
        Item51650,
        
        [System.Xml.Serialization.XmlEnumAttribute("5169")]
        Item5169,
        
        [System.Xml.Serialization.XmlEnumAttribute("51690")]
        Item51690,
        
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,
        
        [System.Xml.Serialization.XmlEnumAttribute("521")]
        Item521,
        
        [System.Xml.Serialization.XmlEnumAttribute("5211")]
        Item5211,
        
        [System.Xml.Serialization.XmlEnumAttribute("52110")]
        Item52110,
        
        [System.Xml.Serialization.XmlEnumAttribute("5212")]
        Item5212,
        
        [System.Xml.Serialization.XmlEnumAttribute("52120")]
        Item52120,
        
        [System.Xml.Serialization.XmlEnumAttribute("522")]
        Item522,
        
        [System.Xml.Serialization.XmlEnumAttribute("5221")]
        Item5221,
        
        [System.Xml.Serialization.XmlEnumAttribute("52210")]
        Item52210,
        
        [System.Xml.Serialization.XmlEnumAttribute("5222")]
        Item5222,
        
        [System.Xml.Serialization.XmlEnumAttribute("52220")]
        Item52220,
        
        [System.Xml.Serialization.XmlEnumAttribute("5223")]
        Item5223,
        
        [System.Xml.Serialization.XmlEnumAttribute("52231")]
        Item52231,
        
        [System.Xml.Serialization.XmlEnumAttribute("52232")]
        Item52232,
        
        [System.Xml.Serialization.XmlEnumAttribute("52233")]
        Item52233,
        
        [System.Xml.Serialization.XmlEnumAttribute("52234")]
        Item52234,
        
        [System.Xml.Serialization.XmlEnumAttribute("52235")]
        Item52235,
        
        [System.Xml.Serialization.XmlEnumAttribute("52236")]
        Item52236,
        
        [System.Xml.Serialization.XmlEnumAttribute("52237")]
        Item52237,
        
        [System.Xml.Serialization.XmlEnumAttribute("52238")]
        Item52238,
        
        [System.Xml.Serialization.XmlEnumAttribute("52239")]
        Item52239,
        
        [System.Xml.Serialization.XmlEnumAttribute("523")]
        Item523,
        
        [System.Xml.Serialization.XmlEnumAttribute("5230")]
        Item5230,
        
        [System.Xml.Serialization.XmlEnumAttribute("52301")]
        Item52301,
        
        [System.Xml.Serialization.XmlEnumAttribute("52302")]
        Item52302,
        
        [System.Xml.Serialization.XmlEnumAttribute("52303")]
        Item52303,
        
        [System.Xml.Serialization.XmlEnumAttribute("52304")]
        Item52304,
        
        [System.Xml.Serialization.XmlEnumAttribute("52305")]
        Item52305,
        
        [System.Xml.Serialization.XmlEnumAttribute("52309")]
        Item52309,
        
        [System.Xml.Serialization.XmlEnumAttribute("524")]
        Item524,
        
        [System.Xml.Serialization.XmlEnumAttribute("5241")]
        Item5241,
        
        [System.Xml.Serialization.XmlEnumAttribute("52410")]
        Item52410,
        
        [System.Xml.Serialization.XmlEnumAttribute("5242")]
        Item5242,
        
        [System.Xml.Serialization.XmlEnumAttribute("52420")]
        Item52420,
        
        [System.Xml.Serialization.XmlEnumAttribute("5243")]
        Item5243,
        
        [System.Xml.Serialization.XmlEnumAttribute("52430")]
        Item52430,
        
        [System.Xml.Serialization.XmlEnumAttribute("5244")]
        Item5244,
        
        [System.Xml.Serialization.XmlEnumAttribute("52440")]
        Item52440,
        
        [System.Xml.Serialization.XmlEnumAttribute("5245")]
        Item5245,
        
        [System.Xml.Serialization.XmlEnumAttribute("52450")]
        Item52450,
        
        [System.Xml.Serialization.XmlEnumAttribute("5246")]
        Item5246,
        
        [System.Xml.Serialization.XmlEnumAttribute("52460")]
        Item52460,
        
        [System.Xml.Serialization.XmlEnumAttribute("5249")]
        Item5249,
        
        [System.Xml.Serialization.XmlEnumAttribute("52491")]
        Item52491,
        
        [System.Xml.Serialization.XmlEnumAttribute("52499")]
        Item52499,
        
        [System.Xml.Serialization.XmlEnumAttribute("53")]
        Item53,
        
        [System.Xml.Serialization.XmlEnumAttribute("531")]
        Item531,
        
        [System.Xml.Serialization.XmlEnumAttribute("5311")]
        Item5311,
        
        [System.Xml.Serialization.XmlEnumAttribute("53111")]
        Item53111,
        
        [System.Xml.Serialization.XmlEnumAttribute("53112")]
        Item53112,
        
        [System.Xml.Serialization.XmlEnumAttribute("53113")]
        Item53113,
        
        [System.Xml.Serialization.XmlEnumAttribute("53119")]
        Item53119,
        
        [System.Xml.Serialization.XmlEnumAttribute("5312")]
        Item5312,
        
        [System.Xml.Serialization.XmlEnumAttribute("53121")]
        Item53121,
        
        [System.Xml.Serialization.XmlEnumAttribute("53122")]
        Item53122,
        
        [System.Xml.Serialization.XmlEnumAttribute("53123")]
        Item53123,
        
        [System.Xml.Serialization.XmlEnumAttribute("532")]
        Item532,
        
        [System.Xml.Serialization.XmlEnumAttribute("5321")]
        Item5321,
        
        [System.Xml.Serialization.XmlEnumAttribute("53211")]
        Item53211,
        
        [System.Xml.Serialization.XmlEnumAttribute("53212")]
        Item53212,
        
        [System.Xml.Serialization.XmlEnumAttribute("53219")]
        Item53219,
        
        [System.Xml.Serialization.XmlEnumAttribute("5322")]
        Item5322,
        
        [System.Xml.Serialization.XmlEnumAttribute("53221")]
        Item53221,
        
        [System.Xml.Serialization.XmlEnumAttribute("53222")]
        Item53222,
        
        [System.Xml.Serialization.XmlEnumAttribute("53229")]
        Item53229,
        
        [System.Xml.Serialization.XmlEnumAttribute("5329")]
        Item5329,
        
        [System.Xml.Serialization.XmlEnumAttribute("53293")]
        Item53293,
        
        [System.Xml.Serialization.XmlEnumAttribute("53294")]
        Item53294,
        
        [System.Xml.Serialization.XmlEnumAttribute("53295")]
        Item53295,
        
        [System.Xml.Serialization.XmlEnumAttribute("53296")]
        Item53296,
        
        [System.Xml.Serialization.XmlEnumAttribute("53299")]
        Item53299,
        
        [System.Xml.Serialization.XmlEnumAttribute("54")]
        Item54,
        
        [System.Xml.Serialization.XmlEnumAttribute("541")]
        Item541,
        
        [System.Xml.Serialization.XmlEnumAttribute("5411")]
        Item5411,
        
        [System.Xml.Serialization.XmlEnumAttribute("54111")]
        Item54111,
        
        [System.Xml.Serialization.XmlEnumAttribute("54112")]
        Item54112,
        
        [System.Xml.Serialization.XmlEnumAttribute("54113")]
        Item54113,
        
        [System.Xml.Serialization.XmlEnumAttribute("54114")]
        Item54114,
        
        [System.Xml.Serialization.XmlEnumAttribute("54115")]
        Item54115,
        
        [System.Xml.Serialization.XmlEnumAttribute("54116")]
        Item54116,
        
        [System.Xml.Serialization.XmlEnumAttribute("54119")]
        Item54119,
        
        [System.Xml.Serialization.XmlEnumAttribute("5412")]
        Item5412,
        
        [System.Xml.Serialization.XmlEnumAttribute("54121")]
        Item54121,
        
        [System.Xml.Serialization.XmlEnumAttribute("54122")]
        Item54122,
        
        [System.Xml.Serialization.XmlEnumAttribute("54123")]
        Item54123,
        
        [System.Xml.Serialization.XmlEnumAttribute("54124")]
        Item54124,
        
        [System.Xml.Serialization.XmlEnumAttribute("54125")]
        Item54125,
        
        [System.Xml.Serialization.XmlEnumAttribute("5413")]
        Item5413,
        
        [System.Xml.Serialization.XmlEnumAttribute("54131")]
        Item54131,
        
        [System.Xml.Serialization.XmlEnumAttribute("54132")]
        Item54132,
        
        [System.Xml.Serialization.XmlEnumAttribute("54133")]
        Item54133,
        
        [System.Xml.Serialization.XmlEnumAttribute("54134")]
        Item54134,
        
        [System.Xml.Serialization.XmlEnumAttribute("54135")]
        Item54135,
        
        [System.Xml.Serialization.XmlEnumAttribute("54136")]
        Item54136,
        
        [System.Xml.Serialization.XmlEnumAttribute("54137")]
        Item54137,
        
        [System.Xml.Serialization.XmlEnumAttribute("54138")]
        Item54138,
        
        [System.Xml.Serialization.XmlEnumAttribute("54139")]
        Item54139,
        
        [System.Xml.Serialization.XmlEnumAttribute("5414")]
        Item5414,
        
        [System.Xml.Serialization.XmlEnumAttribute("54141")]
        Item54141,
        
        [System.Xml.Serialization.XmlEnumAttribute("54142")]
        Item54142,
        
        [System.Xml.Serialization.XmlEnumAttribute("54143")]
        Item54143,
        
        [System.Xml.Serialization.XmlEnumAttribute("54144")]
        Item54144,
        
        [System.Xml.Serialization.XmlEnumAttribute("54149")]
        Item54149,
        
        [System.Xml.Serialization.XmlEnumAttribute("5419")]
        Item5419,
        
        [System.Xml.Serialization.XmlEnumAttribute("54191")]
        Item54191,
        
        [System.Xml.Serialization.XmlEnumAttribute("54192")]
        Item54192,
        
        [System.Xml.Serialization.XmlEnumAttribute("54193")]
        Item54193,
        
        [System.Xml.Serialization.XmlEnumAttribute("54194")]
        Item54194,
        
        [System.Xml.Serialization.XmlEnumAttribute("54199")]
        Item54199,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        
        [System.Xml.Serialization.XmlEnumAttribute("611")]
        Item611,
        
        [System.Xml.Serialization.XmlEnumAttribute("6111")]
        Item6111,
        
        [System.Xml.Serialization.XmlEnumAttribute("61110")]
        Item61110,
        
        [System.Xml.Serialization.XmlEnumAttribute("6112")]
        Item6112,
        
        [System.Xml.Serialization.XmlEnumAttribute("61120")]
        Item61120,
        
        [System.Xml.Serialization.XmlEnumAttribute("6113")]
        Item6113,
        
        [System.Xml.Serialization.XmlEnumAttribute("61131")]
        Item61131,
        
        [System.Xml.Serialization.XmlEnumAttribute("61132")]
        Item61132,
        
        [System.Xml.Serialization.XmlEnumAttribute("61133")]
        Item61133,
        
        [System.Xml.Serialization.XmlEnumAttribute("61134")]
        Item61134,
        
        [System.Xml.Serialization.XmlEnumAttribute("61135")]
        Item61135,
        
        [System.Xml.Serialization.XmlEnumAttribute("61136")]
        Item61136,
        
        [System.Xml.Serialization.XmlEnumAttribute("61139")]
        Item61139,
        
        [System.Xml.Serialization.XmlEnumAttribute("6114")]
        Item6114,
        
        [System.Xml.Serialization.XmlEnumAttribute("61140")]
        Item61140,
        
        [System.Xml.Serialization.XmlEnumAttribute("612")]
        Item612,
        
        [System.Xml.Serialization.XmlEnumAttribute("6121")]
        Item6121,
        
        [System.Xml.Serialization.XmlEnumAttribute("61211")]
        Item61211,
        
        [System.Xml.Serialization.XmlEnumAttribute("61212")]
        Item61212,
        
        [System.Xml.Serialization.XmlEnumAttribute("61213")]
        Item61213,
        
        [System.Xml.Serialization.XmlEnumAttribute("61214")]
        Item61214,
        
        [System.Xml.Serialization.XmlEnumAttribute("61219")]
        Item61219,
        
        [System.Xml.Serialization.XmlEnumAttribute("6122")]
        Item6122,
        
        [System.Xml.Serialization.XmlEnumAttribute("61220")]
        Item61220,
        
        [System.Xml.Serialization.XmlEnumAttribute("6123")]
        Item6123,
        
        [System.Xml.Serialization.XmlEnumAttribute("61230")]
        Item61230,
        
        [System.Xml.Serialization.XmlEnumAttribute("6129")]
        Item6129,
        
        [System.Xml.Serialization.XmlEnumAttribute("61290")]
        Item61290,
        
        [System.Xml.Serialization.XmlEnumAttribute("613")]
        Item613,
        
        [System.Xml.Serialization.XmlEnumAttribute("6130")]
        Item6130,
        
        [System.Xml.Serialization.XmlEnumAttribute("61300")]
        Item61300,
        
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        
        [System.Xml.Serialization.XmlEnumAttribute("621")]
        Item621,
        
        [System.Xml.Serialization.XmlEnumAttribute("6210")]
        Item6210,
        
        [System.Xml.Serialization.XmlEnumAttribute("62101")]
        Item62101,
        
        [System.Xml.Serialization.XmlEnumAttribute("62102")]
        Item62102,
        
        [System.Xml.Serialization.XmlEnumAttribute("62109")]
        Item62109,
        
        [System.Xml.Serialization.XmlEnumAttribute("622")]
        Item622,
        
        [System.Xml.Serialization.XmlEnumAttribute("6221")]
        Item6221,
        
        [System.Xml.Serialization.XmlEnumAttribute("62210")]
        Item62210,
        
        [System.Xml.Serialization.XmlEnumAttribute("6222")]
        Item6222,
        
        [System.Xml.Serialization.XmlEnumAttribute("62220")]
        Item62220,
        
        [System.Xml.Serialization.XmlEnumAttribute("6223")]
        Item6223,
        
        [System.Xml.Serialization.XmlEnumAttribute("62230")]
        Item62230,
        
        [System.Xml.Serialization.XmlEnumAttribute("6224")]
        Item6224,
        
        [System.Xml.Serialization.XmlEnumAttribute("62240")]
        Item62240,
        
        [System.Xml.Serialization.XmlEnumAttribute("63")]
        Item63,
        
        [System.Xml.Serialization.XmlEnumAttribute("631")]
        Item631,
        
        [System.Xml.Serialization.XmlEnumAttribute("6310")]
        Item6310,
        
        [System.Xml.Serialization.XmlEnumAttribute("63100")]
        Item63100,
        
        [System.Xml.Serialization.XmlEnumAttribute("632")]
        Item632,
        
        [System.Xml.Serialization.XmlEnumAttribute("6320")]
        Item6320,
        
        [System.Xml.Serialization.XmlEnumAttribute("63200")]
        Item63200,
        
        [System.Xml.Serialization.XmlEnumAttribute("633")]
        Item633,
        
        [System.Xml.Serialization.XmlEnumAttribute("6330")]
        Item6330,
        
        [System.Xml.Serialization.XmlEnumAttribute("63300")]
        Item63300,
        
        [System.Xml.Serialization.XmlEnumAttribute("634")]
        Item634,
        
        [System.Xml.Serialization.XmlEnumAttribute("6340")]
        Item6340,
        
        [System.Xml.Serialization.XmlEnumAttribute("63400")]
        Item63400,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("71")]
        Item71,
        
        [System.Xml.Serialization.XmlEnumAttribute("711")]
        Item711,
        
        [System.Xml.Serialization.XmlEnumAttribute("7111")]
        Item7111,
        
        [System.Xml.Serialization.XmlEnumAttribute("71110")]
        Item71110,
        
        [System.Xml.Serialization.XmlEnumAttribute("7112")]
        Item7112,
        
        [System.Xml.Serialization.XmlEnumAttribute("71121")]
        Item71121,
        
        [System.Xml.Serialization.XmlEnumAttribute("71122")]
        Item71122,
        
        [System.Xml.Serialization.XmlEnumAttribute("71123")]
        Item71123,
        
        [System.Xml.Serialization.XmlEnumAttribute("71124")]
        Item71124,
        
        [System.Xml.Serialization.XmlEnumAttribute("7113")]
        Item7113,
        
        [System.Xml.Serialization.XmlEnumAttribute("71130")]
        Item71130,
        
        [System.Xml.Serialization.XmlEnumAttribute("7114")]
        Item7114,
        
        [System.Xml.Serialization.XmlEnumAttribute("71140")]
        Item71140,
        
        [System.Xml.Serialization.XmlEnumAttribute("7115")]
        Item7115,
        
        [System.Xml.Serialization.XmlEnumAttribute("71151")]
        Item71151,
        
        [System.Xml.Serialization.XmlEnumAttribute("71152")]
        Item71152,
        
        [System.Xml.Serialization.XmlEnumAttribute("7119")]
        Item7119,
        
        [System.Xml.Serialization.XmlEnumAttribute("71191")]
        Item71191,
        
        [System.Xml.Serialization.XmlEnumAttribute("71192")]
        Item71192,
        
        [System.Xml.Serialization.XmlEnumAttribute("71193")]
        Item71193,
        
        [System.Xml.Serialization.XmlEnumAttribute("71194")]
        Item71194,
        
        [System.Xml.Serialization.XmlEnumAttribute("71195")]
        Item71195,
        
        [System.Xml.Serialization.XmlEnumAttribute("71199")]
        Item71199,
        
        [System.Xml.Serialization.XmlEnumAttribute("712")]
        Item712,
        
        [System.Xml.Serialization.XmlEnumAttribute("7121")]
        Item7121,
        
        [System.Xml.Serialization.XmlEnumAttribute("71210")]
        Item71210,
        
        [System.Xml.Serialization.XmlEnumAttribute("7122")]
        Item7122,
        
        [System.Xml.Serialization.XmlEnumAttribute("71221")]
        Item71221,
        
        [System.Xml.Serialization.XmlEnumAttribute("71222")]
        Item71222,
        
        [System.Xml.Serialization.XmlEnumAttribute("71223")]
        Item71223,
        
        [System.Xml.Serialization.XmlEnumAttribute("7123")]
        Item7123,
        
        [System.Xml.Serialization.XmlEnumAttribute("71231")]
        Item71231,
        
        [System.Xml.Serialization.XmlEnumAttribute("71232")]
        Item71232,
        
        [System.Xml.Serialization.XmlEnumAttribute("7124")]
        Item7124,
        
        [System.Xml.Serialization.XmlEnumAttribute("71240")]
        Item71240,
        
        [System.Xml.Serialization.XmlEnumAttribute("7125")]
        Item7125,
        
        [System.Xml.Serialization.XmlEnumAttribute("71250")]
        Item71250,
        
        [System.Xml.Serialization.XmlEnumAttribute("7126")]
        Item7126,
        
        [System.Xml.Serialization.XmlEnumAttribute("71261")]
        Item71261,
        
        [System.Xml.Serialization.XmlEnumAttribute("71262")]
        Item71262,
        
        [System.Xml.Serialization.XmlEnumAttribute("71263")]
        Item71263,
        
        [System.Xml.Serialization.XmlEnumAttribute("71264")]
        Item71264,
        
        [System.Xml.Serialization.XmlEnumAttribute("71265")]
        Item71265,
        
        [System.Xml.Serialization.XmlEnumAttribute("71266")]
        Item71266,
        
        [System.Xml.Serialization.XmlEnumAttribute("71267")]
        Item71267,
        
        [System.Xml.Serialization.XmlEnumAttribute("7127")]
        Item7127,
        
        [System.Xml.Serialization.XmlEnumAttribute("71270")]
        Item71270,
        
        [System.Xml.Serialization.XmlEnumAttribute("713")]
        Item713,
        
        [System.Xml.Serialization.XmlEnumAttribute("7131")]
        Item7131,
        
        [System.Xml.Serialization.XmlEnumAttribute("71311")]
        Item71311,
        
        [System.Xml.Serialization.XmlEnumAttribute("71312")]
        Item71312,
        
        [System.Xml.Serialization.XmlEnumAttribute("71313")]
        Item71313,
        
        [System.Xml.Serialization.XmlEnumAttribute("7132")]
        Item7132,
        
        [System.Xml.Serialization.XmlEnumAttribute("71321")]
        Item71321,
        
        [System.Xml.Serialization.XmlEnumAttribute("71322")]
        Item71322,
        
        [System.Xml.Serialization.XmlEnumAttribute("71323")]
        Item71323,
        
        [System.Xml.Serialization.XmlEnumAttribute("71324")]
        Item71324,
        
        [System.Xml.Serialization.XmlEnumAttribute("71329")]
        Item71329,
        
        [System.Xml.Serialization.XmlEnumAttribute("7133")]
        Item7133,
        
        [System.Xml.Serialization.XmlEnumAttribute("71331")]
        Item71331,
        
        [System.Xml.Serialization.XmlEnumAttribute("71332")]
        Item71332,
        
        [System.Xml.Serialization.XmlEnumAttribute("71339")]
        Item71339,
        
        [System.Xml.Serialization.XmlEnumAttribute("72")]
        Item72,
        
        [System.Xml.Serialization.XmlEnumAttribute("721")]
        Item721,
        
        [System.Xml.Serialization.XmlEnumAttribute("7211")]
        Item7211,
        
        [System.Xml.Serialization.XmlEnumAttribute("72111")]
        Item72111,
        
        [System.Xml.Serialization.XmlEnumAttribute("72112")]
        Item72112,
        
        [System.Xml.Serialization.XmlEnumAttribute("72113")]
        Item72113,
        
        [System.Xml.Serialization.XmlEnumAttribute("7212")]
        Item7212,
        
        [System.Xml.Serialization.XmlEnumAttribute("72121")]
        Item72121,
        
        [System.Xml.Serialization.XmlEnumAttribute("72122")]
        Item72122,
        
        [System.Xml.Serialization.XmlEnumAttribute("72123")]
        Item72123,
        
        [System.Xml.Serialization.XmlEnumAttribute("7213")]
        Item7213,
        
        [System.Xml.Serialization.XmlEnumAttribute("72131")]
        Item72131,
        
        [System.Xml.Serialization.XmlEnumAttribute("72132")]
        Item72132,
        
        [System.Xml.Serialization.XmlEnumAttribute("72133")]
        Item72133,
        
        [System.Xml.Serialization.XmlEnumAttribute("72139")]
        Item72139,
        
        [System.Xml.Serialization.XmlEnumAttribute("7214")]
        Item7214,
        
        [System.Xml.Serialization.XmlEnumAttribute("72140")]
        Item72140,
        
        [System.Xml.Serialization.XmlEnumAttribute("7215")]
        Item7215,
        
        [System.Xml.Serialization.XmlEnumAttribute("72150")]
        Item72150,
        
        [System.Xml.Serialization.XmlEnumAttribute("722")]
        Item722,
        
        [System.Xml.Serialization.XmlEnumAttribute("7221")]
        Item7221,
        
        [System.Xml.Serialization.XmlEnumAttribute("72210")]
        Item72210,
        
        [System.Xml.Serialization.XmlEnumAttribute("7222")]
        Item7222,
        
        [System.Xml.Serialization.XmlEnumAttribute("72221")]
        Item72221,
        
        [System.Xml.Serialization.XmlEnumAttribute("72222")]
        Item72222,
        
        [System.Xml.Serialization.XmlEnumAttribute("72223")]
        Item72223,
        
        [System.Xml.Serialization.XmlEnumAttribute("72224")]
        Item72224,
        
        [System.Xml.Serialization.XmlEnumAttribute("72225")]
        Item72225,
        
        [System.Xml.Serialization.XmlEnumAttribute("72226")]
        Item72226,
        
        [System.Xml.Serialization.XmlEnumAttribute("72229")]
        Item72229,
        
        [System.Xml.Serialization.XmlEnumAttribute("7223")]
        Item7223,
        
        [System.Xml.Serialization.XmlEnumAttribute("72231")]
        Item72231,
        
        [System.Xml.Serialization.XmlEnumAttribute("72232")]
        Item72232,
        
        [System.Xml.Serialization.XmlEnumAttribute("72233")]
        Item72233,
        
        [System.Xml.Serialization.XmlEnumAttribute("72234")]
        Item72234,
        
        [System.Xml.Serialization.XmlEnumAttribute("72235")]
        Item72235,
        
        [System.Xml.Serialization.XmlEnumAttribute("72236")]
        Item72236,
        
        [System.Xml.Serialization.XmlEnumAttribute("72237")]
        Item72237,
        
        [System.Xml.Serialization.XmlEnumAttribute("72239")]
        Item72239,
        
        [System.Xml.Serialization.XmlEnumAttribute("7224")]
        Item7224,
        
        [System.Xml.Serialization.XmlEnumAttribute("72241")]
        Item72241,
        
        [System.Xml.Serialization.XmlEnumAttribute("72242")]
        Item72242,
        
        [System.Xml.Serialization.XmlEnumAttribute("72243")]
        Item72243,
        
        [System.Xml.Serialization.XmlEnumAttribute("723")]
        Item723,
        
        [System.Xml.Serialization.XmlEnumAttribute("7231")]
        Item7231,
        
        [System.Xml.Serialization.XmlEnumAttribute("72311")]
        Item72311,
        
        [System.Xml.Serialization.XmlEnumAttribute("72312")]
        Item72312,
        
        [System.Xml.Serialization.XmlEnumAttribute("72313")]
        Item72313,
        
        [System.Xml.Serialization.XmlEnumAttribute("72314")]
        Item72314,
        
        [System.Xml.Serialization.XmlEnumAttribute("72319")]
        Item72319,
        
        [System.Xml.Serialization.XmlEnumAttribute("7232")]
        Item7232,
        
        [System.Xml.Serialization.XmlEnumAttribute("72320")]
        Item72320,
        
        [System.Xml.Serialization.XmlEnumAttribute("7233")]
        Item7233,
        
        [System.Xml.Serialization.XmlEnumAttribute("72331")]
        Item72331,
        
        [System.Xml.Serialization.XmlEnumAttribute("72332")]
        Item72332,
        
        [System.Xml.Serialization.XmlEnumAttribute("72333")]
        Item72333,
        
        [System.Xml.Serialization.XmlEnumAttribute("72334")]
        Item72334,
        
        [System.Xml.Serialization.XmlEnumAttribute("72335")]
        Item72335,
        
        [System.Xml.Serialization.XmlEnumAttribute("72336")]
        Item72336,
        
        [System.Xml.Serialization.XmlEnumAttribute("72337")]
        Item72337,
        
        [System.Xml.Serialization.XmlEnumAttribute("72339")]
        Item72339,
        
        [System.Xml.Serialization.XmlEnumAttribute("7234")]
        Item7234,
        
        [System.Xml.Serialization.XmlEnumAttribute("72340")]
        Item72340,
        
        [System.Xml.Serialization.XmlEnumAttribute("73")]
        Item73,
        
        [System.Xml.Serialization.XmlEnumAttribute("731")]
        Item731,
        
        [System.Xml.Serialization.XmlEnumAttribute("7311")]
        Item7311,
        
        [System.Xml.Serialization.XmlEnumAttribute("73111")]
        Item73111,
        
        [System.Xml.Serialization.XmlEnumAttribute("73112")]
        Item73112,
        
        [System.Xml.Serialization.XmlEnumAttribute("73113")]
        Item73113,
        
        [System.Xml.Serialization.XmlEnumAttribute("73119")]
        Item73119,
        
        [System.Xml.Serialization.XmlEnumAttribute("7312")]
        Item7312,
        
        [System.Xml.Serialization.XmlEnumAttribute("73121")]
        Item73121,
        
        [System.Xml.Serialization.XmlEnumAttribute("73122")]
        Item73122,
        
        [System.Xml.Serialization.XmlEnumAttribute("7313")]
        Item7313,
        
        [System.Xml.Serialization.XmlEnumAttribute("73130")]
        Item73130,
        
        [System.Xml.Serialization.XmlEnumAttribute("7314")]
        Item7314,
        
        [System.Xml.Serialization.XmlEnumAttribute("73141")]
        Item73141,
        
        [System.Xml.Serialization.XmlEnumAttribute("73142")]
        Item73142,
        
        [System.Xml.Serialization.XmlEnumAttribute("73149")]
        Item73149,
        
        [System.Xml.Serialization.XmlEnumAttribute("7315")]
        Item7315,
        
        [System.Xml.Serialization.XmlEnumAttribute("73151")]
        Item73151,
        
        [System.Xml.Serialization.XmlEnumAttribute("73152")]
        Item73152,
        
        [System.Xml.Serialization.XmlEnumAttribute("73153")]
        Item73153,
        
        [System.Xml.Serialization.XmlEnumAttribute("73154")]
        Item73154,
        
        [System.Xml.Serialization.XmlEnumAttribute("73155")]
        Item73155,
        
        [System.Xml.Serialization.XmlEnumAttribute("7316")]
        Item7316,
        
        [System.Xml.Serialization.XmlEnumAttribute("73161")]
        Item73161,
        
        [System.Xml.Serialization.XmlEnumAttribute("73162")]
        Item73162,
        
        [System.Xml.Serialization.XmlEnumAttribute("73163")]
        Item73163,
        
        [System.Xml.Serialization.XmlEnumAttribute("73169")]
        Item73169,
        
        [System.Xml.Serialization.XmlEnumAttribute("7317")]
        Item7317,
        
        [System.Xml.Serialization.XmlEnumAttribute("73171")]
        Item73171,
        
        [System.Xml.Serialization.XmlEnumAttribute("73172")]
        Item73172,
        
        [System.Xml.Serialization.XmlEnumAttribute("73173")]
        Item73173,
        
        [System.Xml.Serialization.XmlEnumAttribute("73179")]
        Item73179,
        
        [System.Xml.Serialization.XmlEnumAttribute("7318")]
        Item7318,
        
        [System.Xml.Serialization.XmlEnumAttribute("73180")]
        Item73180,
        
        [System.Xml.Serialization.XmlEnumAttribute("7319")]
        Item7319,
        
        [System.Xml.Serialization.XmlEnumAttribute("73191")]
        Item73191,
        
        [System.Xml.Serialization.XmlEnumAttribute("73192")]
        Item73192,
        
        [System.Xml.Serialization.XmlEnumAttribute("73193")]
        Item73193,
        
        [System.Xml.Serialization.XmlEnumAttribute("73199")]
        Item73199,
        
        [System.Xml.Serialization.XmlEnumAttribute("732")]
        Item732,
        
        [System.Xml.Serialization.XmlEnumAttribute("7321")]
        Item7321,
        
        [System.Xml.Serialization.XmlEnumAttribute("73210")]
        Item73210,
        
        [System.Xml.Serialization.XmlEnumAttribute("7322")]
        Item7322,
        
        [System.Xml.Serialization.XmlEnumAttribute("73220")]
        Item73220,
        
        [System.Xml.Serialization.XmlEnumAttribute("7323")]
        Item7323,
        
        [System.Xml.Serialization.XmlEnumAttribute("73230")]
        Item73230,
        
        [System.Xml.Serialization.XmlEnumAttribute("74")]
        Item74,
        
        [System.Xml.Serialization.XmlEnumAttribute("741")]
        Item741,
        
        [System.Xml.Serialization.XmlEnumAttribute("7411")]
        Item7411,
        
        [System.Xml.Serialization.XmlEnumAttribute("74110")]
        Item74110,
        
        [System.Xml.Serialization.XmlEnumAttribute("7412")]
        Item7412,
        
        [System.Xml.Serialization.XmlEnumAttribute("74121")]
        Item74121,
        
        [System.Xml.Serialization.XmlEnumAttribute("74122")]
        Item74122,
        
        [System.Xml.Serialization.XmlEnumAttribute("74123")]
        Item74123,
        
        [System.Xml.Serialization.XmlEnumAttribute("7413")]
        Item7413,
        
        [System.Xml.Serialization.XmlEnumAttribute("74131")]
        Item74131,
        
        [System.Xml.Serialization.XmlEnumAttribute("74132")]
        Item74132,
        
        [System.Xml.Serialization.XmlEnumAttribute("742")]
        Item742,
        
        [System.Xml.Serialization.XmlEnumAttribute("7421")]
        Item7421,
        
        [System.Xml.Serialization.XmlEnumAttribute("74210")]
        Item74210,
        
        [System.Xml.Serialization.XmlEnumAttribute("7422")]
        Item7422,
        
        [System.Xml.Serialization.XmlEnumAttribute("74220")]
        Item74220,
        
        [System.Xml.Serialization.XmlEnumAttribute("75")]
        Item75,
        
        [System.Xml.Serialization.XmlEnumAttribute("751")]
        Item751,
        
        [System.Xml.Serialization.XmlEnumAttribute("7511")]
        Item7511,
        
        [System.Xml.Serialization.XmlEnumAttribute("75111")]
        Item75111,
        
        [System.Xml.Serialization.XmlEnumAttribute("75112")]
        Item75112,
        
        [System.Xml.Serialization.XmlEnumAttribute("75119")]
        Item75119,
        
        [System.Xml.Serialization.XmlEnumAttribute("7512")]
        Item7512,
        
        [System.Xml.Serialization.XmlEnumAttribute("75121")]
        Item75121,
        
        [System.Xml.Serialization.XmlEnumAttribute("75122")]
        Item75122,
        
        [System.Xml.Serialization.XmlEnumAttribute("75123")]
        Item75123,
        
        [System.Xml.Serialization.XmlEnumAttribute("7513")]
        Item7513,
        
        [System.Xml.Serialization.XmlEnumAttribute("75131")]
        Item75131,
        
        [System.Xml.Serialization.XmlEnumAttribute("75132")]
        Item75132,
        
        [System.Xml.Serialization.XmlEnumAttribute("75139")]
        Item75139,
        
        [System.Xml.Serialization.XmlEnumAttribute("7514")]
        Item7514,
        
        [System.Xml.Serialization.XmlEnumAttribute("75140")]
        Item75140,
        
        [System.Xml.Serialization.XmlEnumAttribute("7515")]
        Item7515,
        
        [System.Xml.Serialization.XmlEnumAttribute("75151")]
        Item75151,
        
        [System.Xml.Serialization.XmlEnumAttribute("75152")]
        Item75152,
        
        [System.Xml.Serialization.XmlEnumAttribute("75153")]
        Item75153,
        
        [System.Xml.Serialization.XmlEnumAttribute("75154")]
        Item75154,
        
        [System.Xml.Serialization.XmlEnumAttribute("7516")]
        Item7516,
        
        [System.Xml.Serialization.XmlEnumAttribute("75160")]
        Item75160,
        
        [System.Xml.Serialization.XmlEnumAttribute("752")]
        Item752,
        
        [System.Xml.Serialization.XmlEnumAttribute("7521")]
        Item7521,
        
        [System.Xml.Serialization.XmlEnumAttribute("75210")]
        Item75210,
        
        [System.Xml.Serialization.XmlEnumAttribute("7522")]
        Item7522,
        
        [System.Xml.Serialization.XmlEnumAttribute("75220")]
        Item75220,
        
        [System.Xml.Serialization.XmlEnumAttribute("7523")]
        Item7523,
        
        [System.Xml.Serialization.XmlEnumAttribute("75231")]
        Item75231,
        
        [System.Xml.Serialization.XmlEnumAttribute("75232")]
        Item75232,
        
        [System.Xml.Serialization.XmlEnumAttribute("753")]
        Item753,
        
        [System.Xml.Serialization.XmlEnumAttribute("7531")]
        Item7531,
        
        [System.Xml.Serialization.XmlEnumAttribute("75311")]
        Item75311,
        
        [System.Xml.Serialization.XmlEnumAttribute("75312")]
        Item75312,
        
        [System.Xml.Serialization.XmlEnumAttribute("75313")]
        Item75313,
        
        [System.Xml.Serialization.XmlEnumAttribute("7532")]
        Item7532,
        
        [System.Xml.Serialization.XmlEnumAttribute("75321")]
        Item75321,
        
        [System.Xml.Serialization.XmlEnumAttribute("75322")]
        Item75322,
        
        [System.Xml.Serialization.XmlEnumAttribute("75323")]
        Item75323,
        
        [System.Xml.Serialization.XmlEnumAttribute("75329")]
        Item75329,
        
        [System.Xml.Serialization.XmlEnumAttribute("7533")]
        Item7533,
        
        [System.Xml.Serialization.XmlEnumAttribute("75330")]
        Item75330,
        
        [System.Xml.Serialization.XmlEnumAttribute("7534")]
        Item7534,
        
        [System.Xml.Serialization.XmlEnumAttribute("75341")]
        Item75341,
        
        [System.Xml.Serialization.XmlEnumAttribute("75342")]
        Item75342,
        
        [System.Xml.Serialization.XmlEnumAttribute("75343")]
        Item75343,
        
        [System.Xml.Serialization.XmlEnumAttribute("75349")]
        Item75349,
        
        [System.Xml.Serialization.XmlEnumAttribute("7535")]
        Item7535,
        
        [System.Xml.Serialization.XmlEnumAttribute("75350")]
        Item75350,
        
        [System.Xml.Serialization.XmlEnumAttribute("7536")]
        Item7536,
        
        [System.Xml.Serialization.XmlEnumAttribute("75361")]
        Item75361,
        
        [System.Xml.Serialization.XmlEnumAttribute("75362")]
        Item75362,
        
        [System.Xml.Serialization.XmlEnumAttribute("75363")]
        Item75363,
        
        [System.Xml.Serialization.XmlEnumAttribute("75369")]
        Item75369,
        
        [System.Xml.Serialization.XmlEnumAttribute("754")]
        Item754,
        
        [System.Xml.Serialization.XmlEnumAttribute("7541")]
        Item7541,
        
        [System.Xml.Serialization.XmlEnumAttribute("75410")]
        Item75410,
        
        [System.Xml.Serialization.XmlEnumAttribute("7542")]
        Item7542,
        
        [System.Xml.Serialization.XmlEnumAttribute("75420")]
        Item75420,
        
        [System.Xml.Serialization.XmlEnumAttribute("7543")]
        Item7543,
        
        [System.Xml.Serialization.XmlEnumAttribute("75430")]
        Item75430,
        
        [System.Xml.Serialization.XmlEnumAttribute("7544")]
        Item7544,
        
        [System.Xml.Serialization.XmlEnumAttribute("75440")]
        Item75440,
        
        [System.Xml.Serialization.XmlEnumAttribute("7549")]
        Item7549,
        
        [System.Xml.Serialization.XmlEnumAttribute("75491")]
        Item75491,
        
        [System.Xml.Serialization.XmlEnumAttribute("75492")]
        Item75492,
        
        [System.Xml.Serialization.XmlEnumAttribute("75499")]
        Item75499,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("81")]
        Item81,
        
        [System.Xml.Serialization.XmlEnumAttribute("811")]
        Item811,
        
        [System.Xml.Serialization.XmlEnumAttribute("8111")]
        Item8111,
        
        [System.Xml.Serialization.XmlEnumAttribute("81111")]
        Item81111,
        
        [System.Xml.Serialization.XmlEnumAttribute("81112")]
        Item81112,
        
        [System.Xml.Serialization.XmlEnumAttribute("81113")]
        Item81113,
        
        [System.Xml.Serialization.XmlEnumAttribute("81114")]
        Item81114,
        
        [System.Xml.Serialization.XmlEnumAttribute("81115")]
        Item81115,
        
        [System.Xml.Serialization.XmlEnumAttribute("81116")]
        Item81116,
        
        [System.Xml.Serialization.XmlEnumAttribute("81117")]
        Item81117,
        
        [System.Xml.Serialization.XmlEnumAttribute("81118")]
        Item81118,
        
        [System.Xml.Serialization.XmlEnumAttribute("81119")]
        Item81119,
        
        [System.Xml.Serialization.XmlEnumAttribute("8112")]
        Item8112,
        
        [System.Xml.Serialization.XmlEnumAttribute("81121")]
        Item81121,
        
        [System.Xml.Serialization.XmlEnumAttribute("81122")]
        Item81122,
        
        [System.Xml.Serialization.XmlEnumAttribute("8113")]
        Item8113,
        
        [System.Xml.Serialization.XmlEnumAttribute("81131")]
        Item81131,
        
        [System.Xml.Serialization.XmlEnumAttribute("81132")]
        Item81132,
        
        [System.Xml.Serialization.XmlEnumAttribute("81133")]
        Item81133,
        
        [System.Xml.Serialization.XmlEnumAttribute("81139")]
        Item81139,
        
        [System.Xml.Serialization.XmlEnumAttribute("8114")]
        Item8114,
        
        [System.Xml.Serialization.XmlEnumAttribute("81141")]
        Item81141,
        
        [System.Xml.Serialization.XmlEnumAttribute("81142")]
        Item81142,
        
        [System.Xml.Serialization.XmlEnumAttribute("81149")]
        Item81149,
        
        [System.Xml.Serialization.XmlEnumAttribute("812")]
        Item812,
        
        [System.Xml.Serialization.XmlEnumAttribute("8121")]
        Item8121,
        
        [System.Xml.Serialization.XmlEnumAttribute("81211")]
        Item81211,
        
        [System.Xml.Serialization.XmlEnumAttribute("81212")]
        Item81212,
        
        [System.Xml.Serialization.XmlEnumAttribute("81213")]
        Item81213,
        
        [System.Xml.Serialization.XmlEnumAttribute("81214")]
        Item81214,
        
        [System.Xml.Serialization.XmlEnumAttribute("81215")]
        Item81215,
        
        [System.Xml.Serialization.XmlEnumAttribute("81216")]
        Item81216,
        
        [System.Xml.Serialization.XmlEnumAttribute("81219")]
        Item81219,
        
        [System.Xml.Serialization.XmlEnumAttribute("8122")]
        Item8122,
        
        [System.Xml.Serialization.XmlEnumAttribute("81221")]
        Item81221,
        
        [System.Xml.Serialization.XmlEnumAttribute("81222")]
        Item81222,
        
        [System.Xml.Serialization.XmlEnumAttribute("813")]
        Item813,
        
        [System.Xml.Serialization.XmlEnumAttribute("8131")]
        Item8131,
        
        [System.Xml.Serialization.XmlEnumAttribute("81311")]
        Item81311,
        
        [System.Xml.Serialization.XmlEnumAttribute("81312")]
        Item81312,
        
        [System.Xml.Serialization.XmlEnumAttribute("81313")]
        Item81313,
        
        [System.Xml.Serialization.XmlEnumAttribute("81314")]
        Item81314,
        
        [System.Xml.Serialization.XmlEnumAttribute("81315")]
        Item81315,
        
        [System.Xml.Serialization.XmlEnumAttribute("81316")]
        Item81316,
        
        [System.Xml.Serialization.XmlEnumAttribute("81317")]
        Item81317,
        
        [System.Xml.Serialization.XmlEnumAttribute("81319")]
        Item81319,
        
        [System.Xml.Serialization.XmlEnumAttribute("8132")]
        Item8132,
        
        [System.Xml.Serialization.XmlEnumAttribute("81321")]
        Item81321,
        
        [System.Xml.Serialization.XmlEnumAttribute("81322")]
        Item81322,
        
        [System.Xml.Serialization.XmlEnumAttribute("814")]
        Item814,
        
        [System.Xml.Serialization.XmlEnumAttribute("8141")]
        Item8141,
        
        [System.Xml.Serialization.XmlEnumAttribute("81410")]
        Item81410,
        
        [System.Xml.Serialization.XmlEnumAttribute("8142")]
        Item8142,
        
        [System.Xml.Serialization.XmlEnumAttribute("81420")]
        Item81420,
        
        [System.Xml.Serialization.XmlEnumAttribute("8143")]
        Item8143,
        
        [System.Xml.Serialization.XmlEnumAttribute("81430")]
        Item81430,
        
        [System.Xml.Serialization.XmlEnumAttribute("815")]
        Item815,
        
        [System.Xml.Serialization.XmlEnumAttribute("8151")]
        Item8151,
        
        [System.Xml.Serialization.XmlEnumAttribute("81510")]
        Item81510,
        
        [System.Xml.Serialization.XmlEnumAttribute("8152")]
        Item8152,
        
        [System.Xml.Serialization.XmlEnumAttribute("81521")]
        Item81521,
        
        [System.Xml.Serialization.XmlEnumAttribute("81522")]
        Item81522,
        
        [System.Xml.Serialization.XmlEnumAttribute("8153")]
        Item8153,
        
        [System.Xml.Serialization.XmlEnumAttribute("81530")]
        Item81530,
        
        [System.Xml.Serialization.XmlEnumAttribute("8154")]
        Item8154,
        
        [System.Xml.Serialization.XmlEnumAttribute("81540")]
        Item81540,
        
        [System.Xml.Serialization.XmlEnumAttribute("8155")]
        Item8155,
        
        [System.Xml.Serialization.XmlEnumAttribute("81550")]
        Item81550,
        
        [System.Xml.Serialization.XmlEnumAttribute("8156")]
        Item8156,
        
        [System.Xml.Serialization.XmlEnumAttribute("81561")]
        Item81561,
        
        [System.Xml.Serialization.XmlEnumAttribute("81562")]
        Item81562,
        
        [System.Xml.Serialization.XmlEnumAttribute("81569")]
        Item81569,
        
        [System.Xml.Serialization.XmlEnumAttribute("8157")]
        Item8157,
        
        [System.Xml.Serialization.XmlEnumAttribute("81570")]
        Item81570,
        
        [System.Xml.Serialization.XmlEnumAttribute("8159")]
        Item8159,
        
        [System.Xml.Serialization.XmlEnumAttribute("81591")]
        Item81591,
        
        [System.Xml.Serialization.XmlEnumAttribute("81592")]
        Item81592,
        
        [System.Xml.Serialization.XmlEnumAttribute("81599")]
        Item81599,
        
        [System.Xml.Serialization.XmlEnumAttribute("816")]
        Item816,
        
        [System.Xml.Serialization.XmlEnumAttribute("8160")]
        Item8160,
        
        [System.Xml.Serialization.XmlEnumAttribute("81601")]
        Item81601,
        
        [System.Xml.Serialization.XmlEnumAttribute("81602")]
        Item81602,
        
        [System.Xml.Serialization.XmlEnumAttribute("81603")]
        Item81603,
        
        [System.Xml.Serialization.XmlEnumAttribute("81604")]
        Item81604,
        
        [System.Xml.Serialization.XmlEnumAttribute("81605")]
        Item81605,
        
        [System.Xml.Serialization.XmlEnumAttribute("81606")]
        Item81606,
        
        [System.Xml.Serialization.XmlEnumAttribute("81607")]
        Item81607,
        
        [System.Xml.Serialization.XmlEnumAttribute("81608")]
        Item81608,
        
        [System.Xml.Serialization.XmlEnumAttribute("81609")]
        Item81609,
        
        [System.Xml.Serialization.XmlEnumAttribute("817")]
        Item817,
        
        [System.Xml.Serialization.XmlEnumAttribute("8171")]
        Item8171,
        
        [System.Xml.Serialization.XmlEnumAttribute("81710")]
        Item81710,
        
        [System.Xml.Serialization.XmlEnumAttribute("8172")]
        Item8172,
        
        [System.Xml.Serialization.XmlEnumAttribute("81720")]
        Item81720,
        
        [System.Xml.Serialization.XmlEnumAttribute("818")]
        Item818,
        
        [System.Xml.Serialization.XmlEnumAttribute("8181")]
        Item8181,
        
        [System.Xml.Serialization.XmlEnumAttribute("81811")]
        Item81811,
        
        [System.Xml.Serialization.XmlEnumAttribute("81812")]
        Item81812,
        
        [System.Xml.Serialization.XmlEnumAttribute("81813")]
        Item81813,
        
        [System.Xml.Serialization.XmlEnumAttribute("81814")]
        Item81814,
        
        [System.Xml.Serialization.XmlEnumAttribute("8182")]
        Item8182,
        
        [System.Xml.Serialization.XmlEnumAttribute("81821")]
        Item81821,
        
        [System.Xml.Serialization.XmlEnumAttribute("81822")]
        Item81822,
        
        [System.Xml.Serialization.XmlEnumAttribute("81823")]
        Item81823,
        
        [System.Xml.Serialization.XmlEnumAttribute("81824")]
        Item81824,
        
        [System.Xml.Serialization.XmlEnumAttribute("81825")]
        Item81825,
        
        [System.Xml.Serialization.XmlEnumAttribute("81829")]
        Item81829,
        
        [System.Xml.Serialization.XmlEnumAttribute("8183")]
        Item8183,
        
        [System.Xml.Serialization.XmlEnumAttribute("81830")]
        Item81830,
        
        [System.Xml.Serialization.XmlEnumAttribute("8189")]
        Item8189,
        
        [System.Xml.Serialization.XmlEnumAttribute("81891")]
        Item81891,
        
        [System.Xml.Serialization.XmlEnumAttribute("81892")]
        Item81892,
        
        [System.Xml.Serialization.XmlEnumAttribute("81893")]
        Item81893,
        
        [System.Xml.Serialization.XmlEnumAttribute("81894")]
        Item81894,
        
        [System.Xml.Serialization.XmlEnumAttribute("81895")]
        Item81895,
        
        [System.Xml.Serialization.XmlEnumAttribute("81896")]
        Item81896,
        
        [System.Xml.Serialization.XmlEnumAttribute("81897")]
        Item81897,
        
        [System.Xml.Serialization.XmlEnumAttribute("81899")]
        Item81899,
        
        [System.Xml.Serialization.XmlEnumAttribute("82")]
        Item82,
        
        [System.Xml.Serialization.XmlEnumAttribute("821")]
        Item821,
        
        [System.Xml.Serialization.XmlEnumAttribute("8211")]
        Item8211,
        
        [System.Xml.Serialization.XmlEnumAttribute("82110")]
        Item82110,
        
        [System.Xml.Serialization.XmlEnumAttribute("8212")]
        Item8212,
        
        [System.Xml.Serialization.XmlEnumAttribute("82121")]
        Item82121,
        
        [System.Xml.Serialization.XmlEnumAttribute("82122")]
        Item82122,
        
        [System.Xml.Serialization.XmlEnumAttribute("8219")]
        Item8219,
        
        [System.Xml.Serialization.XmlEnumAttribute("82191")]
        Item82191,
        
        [System.Xml.Serialization.XmlEnumAttribute("82192")]
        Item82192,
        
        [System.Xml.Serialization.XmlEnumAttribute("82193")]
        Item82193,
        
        [System.Xml.Serialization.XmlEnumAttribute("82194")]
        Item82194,
        
        [System.Xml.Serialization.XmlEnumAttribute("82195")]
        Item82195,
        
        [System.Xml.Serialization.XmlEnumAttribute("82196")]
        Item82196,
        
        [System.Xml.Serialization.XmlEnumAttribute("82197")]
        Item82197,
        
        [System.Xml.Serialization.XmlEnumAttribute("82199")]
        Item82199,
        
        [System.Xml.Serialization.XmlEnumAttribute("83")]
        Item83,
        
        [System.Xml.Serialization.XmlEnumAttribute("831")]
        Item831,
        
        [System.Xml.Serialization.XmlEnumAttribute("8311")]
        Item8311,
        
        [System.Xml.Serialization.XmlEnumAttribute("83111")]
        Item83111,
        
        [System.Xml.Serialization.XmlEnumAttribute("83112")]
        Item83112,
        
        [System.Xml.Serialization.XmlEnumAttribute("83113")]
        Item83113,
        
        [System.Xml.Serialization.XmlEnumAttribute("83114")]
        Item83114,
        
        [System.Xml.Serialization.XmlEnumAttribute("83119")]
        Item83119,
        
        [System.Xml.Serialization.XmlEnumAttribute("8312")]
        Item8312,
        
        [System.Xml.Serialization.XmlEnumAttribute("83121")]
        Item83121,
        
        [System.Xml.Serialization.XmlEnumAttribute("83122")]
        Item83122,
        
        [System.Xml.Serialization.XmlEnumAttribute("83123")]
        Item83123,
        
        [System.Xml.Serialization.XmlEnumAttribute("83124")]
        Item83124,
        
        [System.Xml.Serialization.XmlEnumAttribute("83125")]
        Item83125,
        
        [System.Xml.Serialization.XmlEnumAttribute("83126")]
        Item83126,
        
        [System.Xml.Serialization.XmlEnumAttribute("83127")]
        Item83127,
        
        [System.Xml.Serialization.XmlEnumAttribute("83128")]
        Item83128,
        
        [System.Xml.Serialization.XmlEnumAttribute("83129")]
        Item83129,
        
        [System.Xml.Serialization.XmlEnumAttribute("832")]
        Item832,
        
        [System.Xml.Serialization.XmlEnumAttribute("8321")]
        Item8321,
        
        [System.Xml.Serialization.XmlEnumAttribute("83210")]
        Item83210,
        
        [System.Xml.Serialization.XmlEnumAttribute("8322")]
        Item8322,
        
        [System.Xml.Serialization.XmlEnumAttribute("83221")]
        Item83221,
        
        [System.Xml.Serialization.XmlEnumAttribute("83222")]
        Item83222,
        
        [System.Xml.Serialization.XmlEnumAttribute("83223")]
        Item83223,
        
        [System.Xml.Serialization.XmlEnumAttribute("833")]
        Item833,
        
        [System.Xml.Serialization.XmlEnumAttribute("8331")]
        Item8331,
        
        [System.Xml.Serialization.XmlEnumAttribute("83311")]
        Item83311,
        
        [System.Xml.Serialization.XmlEnumAttribute("83312")]
        Item83312,
        
        [System.Xml.Serialization.XmlEnumAttribute("83313")]
        Item83313,
        
        [System.Xml.Serialization.XmlEnumAttribute("83314")]
        Item83314,
        
        [System.Xml.Serialization.XmlEnumAttribute("8332")]
        Item8332,
        
        [System.Xml.Serialization.XmlEnumAttribute("83321")]
        Item83321,
        
        [System.Xml.Serialization.XmlEnumAttribute("83322")]
        Item83322,
        
        [System.Xml.Serialization.XmlEnumAttribute("83323")]
        Item83323,
        
        [System.Xml.Serialization.XmlEnumAttribute("83324")]
        Item83324,
        
        [System.Xml.Serialization.XmlEnumAttribute("83325")]
        Item83325,
        
        [System.Xml.Serialization.XmlEnumAttribute("83326")]
        Item83326,
        
        [System.Xml.Serialization.XmlEnumAttribute("83329")]
        Item83329,
        
        [System.Xml.Serialization.XmlEnumAttribute("834")]
        Item834,
        
        [System.Xml.Serialization.XmlEnumAttribute("8341")]
        Item8341,
        
        [System.Xml.Serialization.XmlEnumAttribute("83411")]
        Item83411,
        
        [System.Xml.Serialization.XmlEnumAttribute("83412")]
        Item83412,
        
        [System.Xml.Serialization.XmlEnumAttribute("8342")]
        Item8342,
        
        [System.Xml.Serialization.XmlEnumAttribute("83421")]
        Item83421,
        
        [System.Xml.Serialization.XmlEnumAttribute("83422")]
        Item83422,
        
        [System.Xml.Serialization.XmlEnumAttribute("8343")]
        Item8343,
        
        [System.Xml.Serialization.XmlEnumAttribute("83431")]
        Item83431,
        
        [System.Xml.Serialization.XmlEnumAttribute("83432")]
        Item83432,
        
        [System.Xml.Serialization.XmlEnumAttribute("83433")]
        Item83433,
        
        [System.Xml.Serialization.XmlEnumAttribute("83434")]
        Item83434,
        
        [System.Xml.Serialization.XmlEnumAttribute("83439")]
        Item83439,
        
        [System.Xml.Serialization.XmlEnumAttribute("8344")]
        Item8344,
        
        [System.Xml.Serialization.XmlEnumAttribute("83441")]
        Item83441,
        
        [System.Xml.Serialization.XmlEnumAttribute("83442")]
        Item83442,
        
        [System.Xml.Serialization.XmlEnumAttribute("83443")]
        Item83443,
        
        [System.Xml.Serialization.XmlEnumAttribute("83449")]
        Item83449,
        
        [System.Xml.Serialization.XmlEnumAttribute("835")]
        Item835,
        
        [System.Xml.Serialization.XmlEnumAttribute("8350")]
        Item8350,
        
        [System.Xml.Serialization.XmlEnumAttribute("83501")]
        Item83501,
        
        [System.Xml.Serialization.XmlEnumAttribute("83502")]
        Item83502,
        
        [System.Xml.Serialization.XmlEnumAttribute("83509")]
        Item83509,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        [System.Xml.Serialization.XmlEnumAttribute("91")]
        Item91,
        
        [System.Xml.Serialization.XmlEnumAttribute("911")]
        Item911,
        
        [System.Xml.Serialization.XmlEnumAttribute("9111")]
        Item9111,
        
        [System.Xml.Serialization.XmlEnumAttribute("91110")]
        Item91110,
        
        [System.Xml.Serialization.XmlEnumAttribute("9112")]
        Item9112,
        
        [System.Xml.Serialization.XmlEnumAttribute("91121")]
        Item91121,
        
        [System.Xml.Serialization.XmlEnumAttribute("91122")]
        Item91122,
        
        [System.Xml.Serialization.XmlEnumAttribute("91123")]
        Item91123,
        
        [System.Xml.Serialization.XmlEnumAttribute("91124")]
        Item91124,
        
        [System.Xml.Serialization.XmlEnumAttribute("91125")]
        Item91125,
        
        [System.Xml.Serialization.XmlEnumAttribute("91126")]
        Item91126,
        
        [System.Xml.Serialization.XmlEnumAttribute("91127")]
        Item91127,
        
        [System.Xml.Serialization.XmlEnumAttribute("91128")]
        Item91128,
        
        [System.Xml.Serialization.XmlEnumAttribute("91129")]
        Item91129,
        
        [System.Xml.Serialization.XmlEnumAttribute("912")]
        Item912,
        
        [System.Xml.Serialization.XmlEnumAttribute("9121")]
        Item9121,
        
        [System.Xml.Serialization.XmlEnumAttribute("91210")]
        Item91210,
        
        [System.Xml.Serialization.XmlEnumAttribute("9122")]
        Item9122,
        
        [System.Xml.Serialization.XmlEnumAttribute("91220")]
        Item91220,
        
        [System.Xml.Serialization.XmlEnumAttribute("9123")]
        Item9123,
        
        [System.Xml.Serialization.XmlEnumAttribute("91230")]
        Item91230,
        
        [System.Xml.Serialization.XmlEnumAttribute("9129")]
        Item9129,
        
        [System.Xml.Serialization.XmlEnumAttribute("91290")]
        Item91290,
        
        [System.Xml.Serialization.XmlEnumAttribute("92")]
        Item92,
        
        [System.Xml.Serialization.XmlEnumAttribute("921")]
        Item921,
        
        [System.Xml.Serialization.XmlEnumAttribute("9211")]
        Item9211,
        
        [System.Xml.Serialization.XmlEnumAttribute("92110")]
        Item92110,
        
        [System.Xml.Serialization.XmlEnumAttribute("9212")]
        Item9212,
        
        [System.Xml.Serialization.XmlEnumAttribute("92120")]
        Item92120,
        
        [System.Xml.Serialization.XmlEnumAttribute("9213")]
        Item9213,
        
        [System.Xml.Serialization.XmlEnumAttribute("92130")]
        Item92130,
        
        [System.Xml.Serialization.XmlEnumAttribute("9214")]
        Item9214,
        
        [System.Xml.Serialization.XmlEnumAttribute("92140")]
        Item92140,
        
        [System.Xml.Serialization.XmlEnumAttribute("9215")]
        Item9215,
        
        [System.Xml.Serialization.XmlEnumAttribute("92150")]
        Item92150,
        
        [System.Xml.Serialization.XmlEnumAttribute("9216")]
        Item9216,
        
        [System.Xml.Serialization.XmlEnumAttribute("92160")]
        Item92160,
        
        [System.Xml.Serialization.XmlEnumAttribute("93")]
        Item93,
        
        [System.Xml.Serialization.XmlEnumAttribute("931")]
        Item931,
        
        [System.Xml.Serialization.XmlEnumAttribute("9311")]
        Item9311,
        
        [System.Xml.Serialization.XmlEnumAttribute("93111")]
        Item93111,
        
        [System.Xml.Serialization.XmlEnumAttribute("93112")]
        Item93112,
        
        [System.Xml.Serialization.XmlEnumAttribute("93113")]
        Item93113,
        
        [System.Xml.Serialization.XmlEnumAttribute("93114")]
        Item93114,
        
        [System.Xml.Serialization.XmlEnumAttribute("93115")]
        Item93115,
        
        [System.Xml.Serialization.XmlEnumAttribute("93119")]
        Item93119,
        
        [System.Xml.Serialization.XmlEnumAttribute("9312")]
        Item9312,
        
        [System.Xml.Serialization.XmlEnumAttribute("93121")]
        Item93121,
        
        [System.Xml.Serialization.XmlEnumAttribute("93122")]
        Item93122,
        
        [System.Xml.Serialization.XmlEnumAttribute("93123")]
        Item93123,
        
        [System.Xml.Serialization.XmlEnumAttribute("9313")]
        Item9313,
        
        [System.Xml.Serialization.XmlEnumAttribute("93130")]
        Item93130,
        
        [System.Xml.Serialization.XmlEnumAttribute("932")]
        Item932,
        
        [System.Xml.Serialization.XmlEnumAttribute("9321")]
        Item9321,
        
        [System.Xml.Serialization.XmlEnumAttribute("93210")]
        Item93210,
        
        [System.Xml.Serialization.XmlEnumAttribute("9329")]
        Item9329,
        
        [System.Xml.Serialization.XmlEnumAttribute("93291")]
        Item93291,
        
        [System.Xml.Serialization.XmlEnumAttribute("93292")]
        Item93292,
        
        [System.Xml.Serialization.XmlEnumAttribute("93293")]
        Item93293,
        
        [System.Xml.Serialization.XmlEnumAttribute("93294")]
        Item93294,
        
        [System.Xml.Serialization.XmlEnumAttribute("93299")]
        Item93299,
        
        [System.Xml.Serialization.XmlEnumAttribute("933")]
        Item933,
        
        [System.Xml.Serialization.XmlEnumAttribute("9331")]
        Item9331,
        
        [System.Xml.Serialization.XmlEnumAttribute("93310")]
        Item93310,
        
        [System.Xml.Serialization.XmlEnumAttribute("9332")]
        Item9332,
        
        [System.Xml.Serialization.XmlEnumAttribute("93320")]
        Item93320,
        
        [System.Xml.Serialization.XmlEnumAttribute("9333")]
        Item9333,
        
        [System.Xml.Serialization.XmlEnumAttribute("93331")]
        Item93331,
        
        [System.Xml.Serialization.XmlEnumAttribute("93332")]
        Item93332,
        
        [System.Xml.Serialization.XmlEnumAttribute("93333")]
        Item93333,
        
        [System.Xml.Serialization.XmlEnumAttribute("93334")]
        Item93334,
        
        [System.Xml.Serialization.XmlEnumAttribute("93339")]
        Item93339,
        
        [System.Xml.Serialization.XmlEnumAttribute("9334")]
        Item9334,
        
        [System.Xml.Serialization.XmlEnumAttribute("93340")]
        Item93340,
        
        [System.Xml.Serialization.XmlEnumAttribute("94")]
        Item94,
        
        [System.Xml.Serialization.XmlEnumAttribute("941")]
        Item941,
        
        [System.Xml.Serialization.XmlEnumAttribute("9411")]
        Item9411,
        
        [System.Xml.Serialization.XmlEnumAttribute("94111")]
        Item94111,
        
        [System.Xml.Serialization.XmlEnumAttribute("94112")]
        Item94112,
        
        [System.Xml.Serialization.XmlEnumAttribute("94119")]
        Item94119,
        
        [System.Xml.Serialization.XmlEnumAttribute("9412")]
        Item9412,
        
        [System.Xml.Serialization.XmlEnumAttribute("94120")]
        Item94120,
        
        [System.Xml.Serialization.XmlEnumAttribute("95")]
        Item95,
        
        [System.Xml.Serialization.XmlEnumAttribute("951")]
        Item951,
        
        [System.Xml.Serialization.XmlEnumAttribute("9510")]
        Item9510,
        
        [System.Xml.Serialization.XmlEnumAttribute("95100")]
        Item95100,
        
        [System.Xml.Serialization.XmlEnumAttribute("952")]
        Item952,
        
        [System.Xml.Serialization.XmlEnumAttribute("9520")]
        Item9520,
        
        [System.Xml.Serialization.XmlEnumAttribute("95200")]
        Item95200,
        
        [System.Xml.Serialization.XmlEnumAttribute("96")]
        Item96,
        
        [System.Xml.Serialization.XmlEnumAttribute("961")]
        Item961,
        
        [System.Xml.Serialization.XmlEnumAttribute("9611")]
        Item9611,
        
        [System.Xml.Serialization.XmlEnumAttribute("96110")]
        Item96110,
        
        [System.Xml.Serialization.XmlEnumAttribute("9612")]
        Item9612,
        
        [System.Xml.Serialization.XmlEnumAttribute("96120")]
        Item96120,
        
        [System.Xml.Serialization.XmlEnumAttribute("9613")]
        Item9613,
        
        [System.Xml.Serialization.XmlEnumAttribute("96131")]
        Item96131,
        
        [System.Xml.Serialization.XmlEnumAttribute("96132")]
        Item96132,
        
        [System.Xml.Serialization.XmlEnumAttribute("96139")]
        Item96139,
        
        [System.Xml.Serialization.XmlEnumAttribute("962")]
        Item962,
        
        [System.Xml.Serialization.XmlEnumAttribute("9621")]
        Item9621,
        
        [System.Xml.Serialization.XmlEnumAttribute("96210")]
        Item96210,
        
        [System.Xml.Serialization.XmlEnumAttribute("9622")]
        Item9622,
        
        [System.Xml.Serialization.XmlEnumAttribute("96220")]
        Item96220,
        
        [System.Xml.Serialization.XmlEnumAttribute("9623")]
        Item9623,
        
        [System.Xml.Serialization.XmlEnumAttribute("96230")]
        Item96230,
        
        [System.Xml.Serialization.XmlEnumAttribute("9629")]
        Item9629,
        
        [System.Xml.Serialization.XmlEnumAttribute("96291")]
        Item96291,
        
        [System.Xml.Serialization.XmlEnumAttribute("96292")]
        Item96292,
        
        [System.Xml.Serialization.XmlEnumAttribute("96293")]
        Item96293,
        
        [System.Xml.Serialization.XmlEnumAttribute("96294")]
        Item96294,
        
        [System.Xml.Serialization.XmlEnumAttribute("96299")]
        Item96299,
    }
}
