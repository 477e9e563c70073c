/*
 * Checks that a setting survives the two-layer encoding used for stored configuration: DES first,
 * then DecryptEncrypt, undone in reverse order.
 */
using LorvaBex.Code.Encrypt;
using Xunit;

namespace LMS.Tests.LorvaBex
{
    public class EncryptTests
    {
        [Theory]
        [InlineData("888888")]
        [InlineData("北京总部 LMS")]
        public void DesRoundTripsThroughTheConfigEncryption(string plain)
        {
            // As SystemConfigOperation stores a setting: DES text, then ConfigOperation's DecryptEncrypt.
            string des = new DES().DESEncode(plain);
            string stored = new DecryptEncrypt().Encrypto(des);
            // Both layers must change the text, so a layer that passed its input through unchanged
            // would fail here.
            Assert.NotEqual(plain, des);
            Assert.NotEqual(des, stored);
            Assert.Equal(plain, new DES().DESDecode(new DecryptEncrypt().Decrypto(stored), null, null));
        }
    }
}
