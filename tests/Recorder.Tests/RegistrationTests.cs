using System.Text.RegularExpressions;
using System.Windows.Forms;
using picker3;
using Xunit;

namespace Recorder.Tests
{
    public class RegistrationTests : RegistryTest
    {
        [Fact]
        public void PurchaseIdShowsTheSameVolumeIdOnEveryClick()
        {
            frmSet form = UI.OpenSettings();
            TextBox idBox = UI.Get<TextBox>(form, "RegTxtOut");

            UI.Click(UI.Get<Button>(form, "button5"));
            string first = idBox.Text;
            UI.Click(UI.Get<Button>(form, "button5"));

            Assert.Matches(new Regex(@"^ID\[REC[0-9A-F]{8}\]$"), first);
            Assert.Equal(first, idBox.Text);
            form.Close();
        }

        [Fact]
        public void WrongPasswordIsRefusedButKept()
        {
            frmSet form = UI.OpenSettings();
            UI.Get<TextBox>(form, "cmpassword").Text = "0123456789abcdef";

            string shown = UI.MessageShownBy(() => UI.Click(UI.Get<Button>(form, "registerpass")));

            Assert.Equal("このパスワードは無効です．", shown);
            UserRegKey saved = new UserRegKey();
            Assert.Equal("0123456789abcdef", saved.cmpassword);
            Assert.False(saved.confirmed);
            form.Close();
        }

        [Fact]
        public void HashIsLowerCaseHexMd5()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", frmSet.getHsshStrig("abc"));
        }
    }
}
