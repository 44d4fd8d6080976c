/*
 * Drives the licence check through the licence file it reads. Each test deletes the file or writes
 * text into it, calls Licenser.Check, then reads what Licenser and ViewerUtil report. Every test
 * leaves no file and a fresh Check behind, because all tests share this file and static state and
 * run one at a time.
 */
using Gartalia.DOMUtils;
using Gartalia.TextViewer;

namespace Gartalia.Tests
{
    /// <summary>The licence check: the tests never hold a valid key.</summary>
    public class LicenserTests
    {
        /// <summary>
        /// This one path under the LOC_ROOT folder is shared by every test, which deletes it or
        /// rewrites it.
        /// </summary>
        private static readonly string licenseFile = Path.Combine(FileManager.GetFolder(FileLocation.LOC_ROOT), "TextViewer.lic");

        [Fact]
        public void WithoutALicenceFileTheCopyIsUnregistered()
        {
            File.Delete(licenseFile);
            Licenser.Check();

            Assert.Equal(LicenseStatus.Unregistered, Licenser.Status);
            Assert.False(Licenser.Licensed);
            Assert.Null(Licenser.LicenseInfo);
            Assert.Equal("Unregistered", ViewerUtil.LicenseInfo);
        }

        [Theory]
        [InlineData("not a licence")]
        [InlineData("q83vEjRWeJCrze8SNFZ4kKvN7xI0VniQq83vEjRWeJA=")]
        public void ACorruptLicenceFileIsAnError(string content)
        {
            try
            {
                File.WriteAllText(licenseFile, content);
                Licenser.Check();

                Assert.Equal(LicenseStatus.Error, Licenser.Status);
                Assert.False(Licenser.Licensed);
                Assert.Equal("Registration error. Please re-register", ViewerUtil.LicenseInfo);
            }
            finally
            {
                // Runs even when an assertion fails, so a corrupt file never carries over into the
                // other tests.
                File.Delete(licenseFile);
                Licenser.Check();
            }
        }

        [Fact]
        public void RegistrationRefusesAMadeUpKeyAndChangesNothing()
        {
            File.Delete(licenseFile);
            Licenser.Check();

            using (var form = new RegForm())
            {
                form.Show();
                Ui.Get<TextBox>(form, "textBoxUserName").Text = "Test User";
                Ui.Get<TextBox>(form, "textBoxKey").Text = "q83vEjRWeJCrze8SNFZ4kKvN7xI0VniQq83vEjRWeJA=";

                // ClosingDialogs collects the captions of the message boxes the click raises.
                // Exactly one is expected, and a DialogResult of None means the form stays open.
                var captions = Ui.ClosingDialogs(() => Ui.Get<Button>(form, "buttonOK").PerformClick());

                Assert.Equal(new[] { "Software Registration" }, captions);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }

            Assert.False(File.Exists(licenseFile));
            Assert.Equal(LicenseStatus.Unregistered, Licenser.Status);
        }
    }
}
