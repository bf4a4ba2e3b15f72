using System.Windows.Forms;
using picker3;
using Xunit;

namespace Recorder.Tests
{
    public class InterlockTests : RegistryTest
    {
        [Fact]
        public void WatchOffDisablesTheWatchTimesAndOnLeavesTheLockedOptionLocked()
        {
            frmSet form = UI.OpenSettings();
            CheckBox watch = UI.Get<CheckBox>(form, "chkBoxWatch");

            watch.Checked = false;
            Assert.False(UI.Get<NumericUpDown>(form, "nUDWatchTime").Enabled);
            Assert.False(UI.Get<NumericUpDown>(form, "NUDFirstSH").Enabled);
            Assert.False(UI.Get<NumericUpDown>(form, "NUDSecondEM").Enabled);

            watch.Checked = true;
            Assert.True(UI.Get<NumericUpDown>(form, "NUDFirstSH").Enabled);
            Assert.False(UI.Get<CheckBox>(form, "chkBox").Enabled);
            form.Close();
        }

        [Fact]
        public void DummyDateEnablesTheYear()
        {
            frmSet form = UI.OpenSettings();
            ComboBox year = UI.Get<ComboBox>(form, "cmbDate");
            Assert.False(year.Enabled);

            UI.Get<RadioButton>(form, "rbTimeDate").Checked = true;
            Assert.True(year.Enabled);

            UI.Get<RadioButton>(form, "rbTimeHMS").Checked = true;
            Assert.False(year.Enabled);
            form.Close();
        }

        [Fact]
        public void ZipWithNameForcesTxtOn()
        {
            frmSet form = UI.OpenSettings();
            CheckBox txt = UI.Get<CheckBox>(form, "chkFrmTXT");
            txt.Checked = false;

            UI.Get<CheckBox>(form, "chkFrmZIP").Checked = true;
            Assert.True(txt.Checked);
            Assert.False(txt.Enabled);

            UI.Get<RadioButton>(form, "rbFileTime").Checked = true;
            Assert.True(txt.Enabled);
            form.Close();
        }

        [Fact]
        public void ConnectingManagerOptionNeedsTheOtherProgramsRegistration()
        {
            UserRegKey saved = new UserRegKey();
            saved.useCMgr = true;
            saved.WriteRegKey();

            frmSet missing = UI.OpenSettings();
            Assert.False(UI.Get<CheckBox>(missing, "chkBox").Enabled);
            Assert.False(UI.Get<CheckBox>(missing, "chkBox").Checked);
            Assert.False(UI.Get<TextBox>(missing, "txRss").Enabled);
            Assert.False(UI.Get<Button>(missing, "button2").Enabled);
            missing.Close();
        }
    }
}
