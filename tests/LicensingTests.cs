/*
 * Exercises round trips of the licence codes. A registration code built from a product identity
 * and a user code encodes a set of option statuses, and decoding it under another user code fails.
 * A DUA code encodes a date, which is checked against a given day and tied to the product version.
 * User codes are parsed back from their text. Every code here is built for the fixed test
 * identity.
 */
using System;
using Pro.Licensing;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The licence codes of Pro.Licensing: what makes a registration or DUA code valid.
    /// </summary>
    public class LicensingTests
    {
        // Another product's identity: no code computed here is valid for the program's own GUID and version.
        private static readonly Guid ProductGuid = new Guid("0c4f2a9e-7d13-4b85-a6e2-91f3d8c5b470");
        private static readonly Version ProductVersion = new Version(1, 2, 0, 0);

        private static ApplicationOptions PackOptions()
        {
            ApplicationOptions options = new ApplicationOptions();
            // Statuses are set by option index; an index that is never set reads back as
            // Unavailable, as the check on index 1 shows.
            options.SetOptionStatus(0, OptionStatus.Activated);
            options.SetOptionStatus(3, OptionStatus.Available);
            return options;
        }

        [Fact]
        public void RegistrationCodeIsAcceptedForItsUserCodeOnly()
        {
            UserCode mine = new UserCode(ProductGuid, ProductVersion, "POSTE-1");
            UserCode other = new UserCode(ProductGuid, ProductVersion, "POSTE-2");
            string code = new RegistrationCode(ProductGuid, ProductVersion, mine).GetRegistrationCodeToString(PackOptions());

            ApplicationOptions read = new RegistrationCode(ProductGuid, ProductVersion, mine).GetApplicationOptionsFromString(code);
            Assert.Equal(OptionStatus.Activated, read.GetOptionStatus(0));
            Assert.Equal(OptionStatus.Available, read.GetOptionStatus(3));
            Assert.Equal(OptionStatus.Unavailable, read.GetOptionStatus(1));

            // The same code read under another workstation's user code throws rather than
            // returning other options.
            Assert.Throws<RegistrationCodeInvalidException>(() => new RegistrationCode(ProductGuid, ProductVersion, other).GetApplicationOptionsFromString(code));
        }

        [Theory]
        [InlineData("12345")]
        [InlineData("ZZZZ-ZZZZ-ZZZZ-ZZZZ")]
        public void MalformedRegistrationCodeIsRefused(string code)
        {
            UserCode mine = new UserCode(ProductGuid, ProductVersion, "POSTE-1");
            Assert.Throws<RegistrationCodeInvalidException>(() => new RegistrationCode(ProductGuid, ProductVersion, mine).GetApplicationOptionsFromString(code));
        }

        [Fact]
        public void MistypedRegistrationCodeFailsItsChecksum()
        {
            UserCode mine = new UserCode(ProductGuid, ProductVersion, "POSTE-1");
            RegistrationCode registration = new RegistrationCode(ProductGuid, ProductVersion, mine);
            string code = registration.GetRegistrationCodeToString(PackOptions());
            char last = code[code.Length - 1];
            // Only the last character changes, and the code keeps its shape but its checksum no
            // longer matches; swapping 0 for 1 guarantees the character really differs.
            string mistyped = code.Substring(0, code.Length - 1) + (last == '0' ? '1' : '0');

            Assert.Throws<RegistrationCodeInvalidException>(() => registration.GetApplicationOptionsFromString(mistyped));
            // IsValid reports the same failure by returning false instead of throwing.
            Assert.False(registration.IsValid(mistyped, PackOptions()));
        }

        [Fact]
        public void DUACodeGivesBackItsDateAndExpires()
        {
            DUACode dua = new DUACode(ProductGuid, ProductVersion);
            DateTime date = new DateTime(2027, 3, 31);
            string code = dua.GetDUACodeToString(date);

            // The code is passed back with a hyphen inserted after six characters, so the parser
            // accepts that grouped form too.
            Assert.Equal(date, dua.GetDateTimeFromString(code.Substring(0, 6) + "-" + code.Substring(6)));
            // The date is inclusive: the code is valid on the encoded day itself and invalid from
            // the next day.
            Assert.True(dua.IsValid(code, new DateTime(2027, 3, 31)));
            Assert.False(dua.IsValid(code, new DateTime(2027, 4, 1)));
            // A code is bound to the version it was made for; another version refuses it even
            // before the date.
            Assert.False(new DUACode(ProductGuid, new Version(1, 3, 0, 0)).IsValid(code, new DateTime(2026, 1, 1)));
        }

        [Fact]
        public void UserCodeOfAnotherLengthIsRefused()
        {
            // Building a user code from text checks its length and throws on a wrong length.
            Assert.Throws<UserCodeInvalidException>(() => new UserCode("ABCD-1234"));
            string code = new UserCode(ProductGuid, ProductVersion, "POSTE-1").ToString();
            // Inserting a hyphen after four characters still parses to the same code, so this
            // grouping hyphen does not change the result.
            Assert.Equal(code, new UserCode(code.Substring(0, 4) + "-" + code.Substring(4)).ToString());
        }
    }
}
