/*
 * Runs the client GBankovniUcet check against SlovakBankServer, with a server context built by
 * DebugContextProxy that reports debug mode on. DebugUserProcess supplies that context in place of
 * the one BankUserProcess would create. The test shows that a valid IBAN of such a branch passes
 * and comes back as given.
 */
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.ControlsLogic.Client.Tests {
    /// <summary>The server's data of a Slovak branch: state 235, code SK, IBAN asked for; one valid IBAN.</summary>
    public class SlovakBankServer : IGBankovniUcet {
        /// <summary>
        /// The only IBAN that TestIban accepts.
        /// </summary>
        public const string Iban = "SK3112000000198742637541";

        public bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic) {
            stat = new GInt16(235);
            statSisAA = (GString)"SK";
            prizIban = new GInt16(1);
            bic = (GString)"SUBASKBX";
            return true;
        }

        public bool TestIban(string iban) { return iban == Iban; }
        /// <summary>
        /// Calls the test does not expect throw NotSupportedException instead of returning a value.
        /// </summary>
        public GString ZjistiSisAAMeny(GInt16 mena) { throw new NotSupportedException(); }
        public GString VratIBAN(GInt16 mena, GString predcisliUctu, GString cisloUctu, GString smerovyKod, string statBanky = "CZ") { throw new NotSupportedException(); }
        public GString VratNazevFO(GString ixsEsu) { throw new NotSupportedException(); }
        public void RozdelCisloUctu(string puvodniCisloUctu, out GString PredcisliUctu, out GString CisloUctu) { throw new NotSupportedException(); }
        public bool KontrolaIBANversusPriznak(GString IxsEsuBan, GString CisloUctu) { throw new NotSupportedException(); }
    }

    /// <summary>The server context of a user in debug mode; every database parameter keeps its default.</summary>
    public class DebugContextProxy : RealProxy {
        public DebugContextProxy(Type type) : base(type) { }
        /// <summary>
        /// Answers every call on the proxied interface by method name and returns no out arguments.
        /// </summary>
        public override IMessage Invoke(IMessage msg) {
            var call = (IMethodCallMessage)msg;
            object result = null;
            // GetObject yields true only for the debug-mode name and null for any other name. The
            // Configuration getter yields another proxy of the same kind, so configuration calls
            // follow these rules too. The two-argument GetDatabaseParameter returns its second
            // argument, the default its caller passes. Any other call returns null.
            if (call.MethodName == "GetObject")
                result = (string)call.Args[0] == GApplicationCommon.DebugModeSerializationName ? (object)true : null;
            else if (call.MethodName == "get_Configuration")
                result = new DebugContextProxy(typeof(IGConfiguration)).GetTransparentProxy();
            else if (call.MethodName == "GetDatabaseParameter" && call.ArgCount == 2)
                result = call.Args[1];
            return new ReturnMessage(result, null, 0, null, call);
        }
    }

    public class DebugUserProcess : BankUserProcess {
        public DebugUserProcess(IGAppContext context) : base(context) { }
        protected override IGServerContext OnCreateServerContext() { return (IGServerContext)new DebugContextProxy(typeof(IGServerContext)).GetTransparentProxy(); }
    }

    public class BankAccountDebugModeTests {
        [Fact]
        public void SlovakBranch_ValidIbanPassesUnsplit() {
            string text, formatted;
            GBankovniUcet check = new GBankovniUcet(new DebugUserProcess(new BankContext { Logic = new SlovakBankServer() }));
            Assert.Equal(VysledekKontrolyBUEnum.OK,
                check.TestujBankovniUcet((GString)SlovakBankServer.Iban, new GInt16(978), (GString)"BANKA1", out text, out formatted));
            // formatted equals the input, so the IBAN is not split into prefix and number.
            Assert.Equal(SlovakBankServer.Iban, formatted);
            Assert.Equal("OK", text);
        }
    }
}
