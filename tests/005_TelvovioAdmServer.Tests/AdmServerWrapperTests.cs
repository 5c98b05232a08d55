using System.Collections.Generic;
using Telvovio.Adm.Server;
using Telvovio.General;
using Xunit;

namespace Telvovio.Adm.Server.Tests
{
    /// <summary>
    /// 005 code that compiles while its readers wait for 027's GWhereBuilder/GSelectBuilder/VytvorWhere:
    /// the stored-procedure wrappers and the resource-text dictionary helper.
    /// </summary>
    public class AdmServerWrapperTests
    {
        [Fact]
        public void LicenceCheckWrapperRefusesMissingInputsAndDefaultsTheMode()
        {
            var sp = new gspg_admchecklic03();

            var e = Assert.Throws<GArgumentNullException>(() => sp.SetInParams(new GInt16(1), null));
            Assert.Equal("a_ixs_fun", e.ParamName);
            e = Assert.Throws<GArgumentNullException>(() => sp.SetInParams(new GInt32(5), null, new GInt16(1), new GString("FUN")));
            Assert.Equal("a_com_mode", e.ParamName);

            // the short form leaves the mode unset: it reads as 0, the given inputs are kept
            sp.SetInParams(new GInt16(3), new GString("ADMFUN"));
            Assert.Equal(0, (short)sp.a_com_mode.DbValue);
            Assert.Equal(3, (short)sp.a_typ_testu.DbValue);
            Assert.Equal("ADMFUN", sp.a_ixs_fun.Value);
            Assert.Equal("vas.spg_admchecklic03", sp.FullProcedureName);
        }

        [Fact]
        public void ResourceTextIsAddedOnlyForANewKey()
        {
            var texts = new Dictionary<string, string> { { "ico", "IČO" } };
            texts.Add("ico", 23920009);
            Assert.Equal("IČO", texts["ico"]);
            Assert.Single(texts);
        }
    }
}
