/*
 * Tests GCisloUctu through a BankUserProcess whose BankContext hands BankServer to every
 * GetAppLogic request. Each test passes an account number, a currency and a branch key to
 * TestujCisloUctu and checks the result, the message and the formatted number. BankServer's fields
 * are read at call time, so a test can change them between calls.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.ControlsLogic.Client.Tests {
    /// <summary>The server's bank data as GCisloUctu asks for it: a branch's state, its code and IBAN preference.</summary>
    public class BankServer : IGCisloUctu {
        public short Stat = 42;
        public string StatSisAA = "CZ";
        public short PrizIban = 1;
        /// <summary>
        /// Every IBAN passed to TestIban, in order, so a test can see whether, and how often, the
        /// server check ran.
        /// </summary>
        public List<string> TestedIbans = new List<string>();

        public bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic) {
            stat = new GInt16(Stat);
            statSisAA = (GString)StatSisAA;
            prizIban = new GInt16(PrizIban);
            bic = (GString)"BANKCZPP";
            return true;
        }

        /// <summary>
        /// Accepts only IBANs that start with CZ65; any other IBAN fails.
        /// </summary>
        public bool TestIban(string iban) { TestedIbans.Add(iban); return iban.StartsWith("CZ65"); }

        public GString ZjistiSisAAMeny(GInt16 mena) { return (GString)"CZ"; }
    }

    public class BankContext : IGAppContext {
        public object Logic;
        /// <summary>
        /// Returns Logic whatever type is asked for.
        /// </summary>
        public object GetAppLogic(Type alType) { return Logic; }
        public void SaveTicket(string ticketId) { }
        public string LoadTicket() { return null; }
        public string DefaultApplication() { return "test"; }
    }

    public class BankUserProcess : GUserProcess {
        public BankUserProcess(IGAppContext context) : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = context; }
    }

    public class BankAccountTests {
        private static GCisloUctu Check(BankServer server) {
            return new GCisloUctu(new BankUserProcess(new BankContext { Logic = server }));
        }

        [Fact]
        public void CzechAccount_PassesMod11AndIsFormattedAsPrefixDashNumber() {
            string text, formatted;
            // '0000192000145399' comes back as '19-2000145399': the last ten digits form the
            // number and the digits before them the prefix, both without leading zeros.
            Assert.Equal(VysledekKontrolyBUEnum.OK,
                Check(new BankServer()).TestujCisloUctu((GString)"0000192000145399", new GInt16(0), new GString(), out text, out formatted));
            Assert.Equal("19-2000145399", formatted);
            Assert.Equal("OK", text);
        }

        [Fact]
        public void CzechAccount_FailingMod11IsAnError() {
            string text, formatted;
            GCisloUctu check = Check(new BankServer());
            // Only the last digit differs from the passing number. The second case has a
            // seven-digit prefix in front of the passing number.
            Assert.Equal(VysledekKontrolyBUEnum.Chyba, check.TestujCisloUctu((GString)"19-2000145398", new GInt16(0), new GString(), out text, out formatted));
            Assert.Equal(VysledekKontrolyBUEnum.Chyba, check.TestujCisloUctu((GString)"1234567-2000145399", new GInt16(0), new GString(), out text, out formatted));
            Assert.Equal("1234567-2000145399", formatted);   // a failed number comes back as given
            Assert.NotEqual("OK", text);
        }

        [Fact]
        public void EmptyNumberPasses_MissingCurrencyThrows_UnknownBranchIsNotChecked() {
            string text, formatted;
            GCisloUctu check = Check(new BankServer());
            // An empty number passes even with a null currency, but a number with a null currency
            // throws. With currency 978 and no branch, the number is reported as not checked.
            Assert.Equal(VysledekKontrolyBUEnum.OK, check.TestujCisloUctu(new GString(), new GInt16(), new GString(), out text, out formatted));
            Assert.Throws<GControlsLogicClientException>(() => check.TestujCisloUctu((GString)"19-2000145399", new GInt16(), new GString(), out text, out formatted));
            Assert.Equal(VysledekKontrolyBUEnum.Nezkontrolovano, check.TestujCisloUctu((GString)"12345", new GInt16(978), new GString(), out text, out formatted));
        }

        [Fact]
        public void ForeignCurrency_IbanOfTheBranchStateIsCheckedByTheServer() {
            string text, formatted;
            BankServer server = new BankServer { Stat = 276, StatSisAA = "DE" };
            GCisloUctu check = Check(server);
            Assert.Equal(VysledekKontrolyBUEnum.Chyba, check.TestujCisloUctu((GString)"DE89370400440532013000", new GInt16(978), (GString)"BANKA1", out text, out formatted));
            // TestIban ran once with the number as given and returned false because the number
            // does not start with CZ65, hence Chyba.
            Assert.Equal(new[] { "DE89370400440532013000" }, server.TestedIbans);

            server.PrizIban = 0;                               // the state does not ask for IBAN: not checked
            Assert.Equal(VysledekKontrolyBUEnum.OK, Check(server).TestujCisloUctu((GString)"DE89370400440532013000", new GInt16(978), (GString)"BANKA1", out text, out formatted));
            // With PrizIban 0 the number passes, and TestIban is not called again.
            Assert.Single(server.TestedIbans);
        }
    }
}
