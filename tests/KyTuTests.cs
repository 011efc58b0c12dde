/*
 * Checks the key and input filters. checkINPUT_KEY accepts a plain code but rejects a quote, a
 * space or Vietnamese diacritics. checkInputErr returns true for any listed SQL or markup token,
 * and IsPrimaryKey reports through a ref string why a key failed.
 */
using RenviRex;
using Xunit;

namespace RenviRex.Tests
{
    public class KyTuTests
    {
        [Fact]
        public void CheckInputKey_TuChoiTuHackerDauCachVaDauTiengViet()
        {
            Assert.True(KyTu.checkINPUT_KEY("MH001"));
            Assert.False(KyTu.checkINPUT_KEY("a'or'1=1"));
            Assert.False(KyTu.checkINPUT_KEY("MH 001"));
            // Rejected even though it is upper case, so the diacritic check is not limited to
            // lower-case letters.
            Assert.False(KyTu.checkINPUT_KEY("MÃHÀNG"));
            Assert.True(KyTu.isSPACE("MH 001"));
            // Runs of spaces collapse to one.
            Assert.Equal("a b c", KyTu.cutSPACE("a    b  c"));
        }

        [Fact]
        public void CheckInputErr_TuBiTuChoi()
        {
            foreach (string s in new string[] { "=", "'", "union", @"\", "/", "{", "}", ">", "<", "script", "#",
                "delete from HangHoa", "update", "insert" })
                Assert.True(KyTu.checkInputErr(s), s);
            Assert.False(KyTu.checkInputErr("MH001"));
        }

        [Fact]
        public void IsPrimaryKey_VaEmail()
        {
            string err = "";
            Assert.True(MyValidation.IsPrimaryKey("MH001", ref err));
            Assert.False(MyValidation.IsPrimaryKey("MH 001", ref err));
            Assert.Equal("Không được chứa dấu cách", err);
            // The same err variable is reused; the second failure overwrites the previous message.
            Assert.False(MyValidation.IsPrimaryKey("mãhàng", ref err));
            Assert.Equal("Không có chứa dấu tiếng việt", err);

            Assert.True(MyValidation.IsValidEmailAddress("a@b.com"));
            Assert.False(MyValidation.IsValidEmailAddress("a@b@c"));
        }
    }
}
