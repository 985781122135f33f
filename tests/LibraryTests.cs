using EnCryptDecrypt;
using Validation;
using Xunit;

namespace Tests
{
    // The small libraries that the launcher and the console share.
    public class LibraryTests
    {
        [Fact]
        public void RegistryValueEncryptionRoundTrips()
        {
            var crypt = new Cls_EnCryptDecrypt();
            string stored = crypt.Encrypt("secret pass");
            Assert.NotEqual("secret pass", stored);
            Assert.Equal("secret pass", crypt.Decrypt(stored));
        }

        [Fact]
        public void HasSpecialCharactersIsTrueForTextWithSpaceOrPunctuation()
        {
            // The launcher's login form refuses a field when this returns true.
            var check = new Cls_Validations();
            Assert.True(check.HasSpecialCharacters("ab c"));
            Assert.False(check.HasSpecialCharacters("abc12"));
        }
    }
}
