using System;
using System.IO;
using System.Windows.Forms;
using picker3;
using Xunit;

namespace Recorder.Tests
{
    public class SettingsTests : RegistryTest
    {
        [Fact]
        public void FirstRunShowsTheDefaults()
        {
            frmSet form = UI.OpenSettings();

            Assert.Equal(70000, UI.Get<NumericUpDown>(form, "nUDWatchTime").Value);
            Assert.Equal(8, UI.Get<NumericUpDown>(form, "NUDFirstSH").Value);
            Assert.Equal(30, UI.Get<NumericUpDown>(form, "NmSkipAf").Value);
            Assert.Equal(DateTime.Now.Year.ToString(), UI.Get<ComboBox>(form, "cmbDate").Text);
            Assert.Equal("1分足", UI.Get<ComboBox>(form, "cmbTime").Text);
            Assert.True(UI.Get<RadioButton>(form, "rbFileName").Checked);
            Assert.True(UI.Get<RadioButton>(form, "rdbOwarineOn").Checked);
            Assert.Equal(new UserRegKey().rssPath, UI.Get<TextBox>(form, "txRss").Text);
            form.Close();
        }

        [Fact]
        public void ApplySavesEverySettingAndANewWindowShowsIt()
        {
            frmSet form = UI.OpenSettings();
            UI.Get<CheckBox>(form, "chkBoxWatch").Checked = false;
            UI.Get<NumericUpDown>(form, "nUDWatchTime").Value = 90000;
            UI.Get<NumericUpDown>(form, "NUDSecondEM").Value = 30;
            UI.Get<NumericUpDown>(form, "nmSkipBf").Value = 15;
            UI.Get<CheckBox>(form, "chkFrmCSV").Checked = false;
            UI.Get<ComboBox>(form, "cmbTime").SelectedIndex = 5;
            UI.Get<RadioButton>(form, "rbTimeDate").Checked = true;
            UI.Get<ComboBox>(form, "cmbDate").Text = "2020";
            UI.Get<RadioButton>(form, "rbFileTime").Checked = true;
            UI.Get<TextBox>(form, "txOutPath").Text = @"D:\data\";
            UI.Get<TextBox>(form, "TxBsSMTP").Text = "smtp.example.jp";
            UI.Get<TextBox>(form, "TxBsPortNo").Text = "587";
            UI.Get<RadioButton>(form, "RbBsSSLTrue").Checked = true;
            UI.Get<RadioButton>(form, "rdbOwarineOff").Checked = true;

            UI.Click(UI.Get<Button>(form, "SaveButton"));

            Assert.Equal(DialogResult.OK, form.DialogResult);
            UserRegKey saved = new UserRegKey();
            Assert.False(saved.usewatchF);
            Assert.Equal(90000, saved.watchTime);
            Assert.Equal(30, saved.secondEM);
            Assert.Equal(15, saved.skipMae);
            Assert.False(saved.outCsv);
            Assert.Equal(5, saved.outTimeType);
            Assert.Equal(UserRegKey.TIMESET_TYPE.date, saved.fTimeType);
            Assert.Equal(2020, saved.dmyYear);
            Assert.Equal(UserRegKey.FTYPE.time, saved.fType);
            Assert.Equal(@"D:\data", saved.outPath);
            Assert.Equal("smtp.example.jp", saved.SMTP);
            Assert.True(saved.SSLF);
            Assert.False(saved.OwarineF);

            frmSet again = UI.OpenSettings();
            Assert.False(UI.Get<CheckBox>(again, "chkBoxWatch").Checked);
            Assert.Equal(90000, UI.Get<NumericUpDown>(again, "nUDWatchTime").Value);
            Assert.Equal("10分足", UI.Get<ComboBox>(again, "cmbTime").Text);
            Assert.Equal("2020", UI.Get<ComboBox>(again, "cmbDate").Text);
            Assert.True(UI.Get<RadioButton>(again, "rbFileTime").Checked);
            Assert.Equal(@"D:\data", UI.Get<TextBox>(again, "txOutPath").Text);
            Assert.Equal("587", UI.Get<TextBox>(again, "TxBsPortNo").Text);
            Assert.True(UI.Get<RadioButton>(again, "rdbOwarineOff").Checked);
            again.Close();
        }

        [Fact]
        public void ADummyYearThatIsNoNumberSavesNothing()
        {
            frmSet form = UI.OpenSettings();
            UI.Get<NumericUpDown>(form, "nUDWatchTime").Value = 90000;
            UI.Get<ComboBox>(form, "cmbDate").Text = "二〇二〇";

            string shown = UI.MessageShownBy(() => UI.Click(UI.Get<Button>(form, "SaveButton")));

            Assert.Equal("ダミー日付は数値を入力してください。", shown);
            Assert.True(form.Visible);
            Assert.Equal(70000, new UserRegKey().watchTime);
            form.Close();
        }

        [Fact]
        public void CloseSavesNothing()
        {
            frmSet form = UI.OpenSettings();
            UI.Get<NumericUpDown>(form, "nUDWatchTime").Value = 90000;

            UI.Click(UI.Get<Button>(form, "minimize1"));

            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.Equal(70000, new UserRegKey().watchTime);
        }

        [Fact]
        public void BrowseChoosesTheOutputFolder()
        {
            string folder = Path.GetTempPath().TrimEnd('/');
            frmSet form = UI.OpenSettings();
            TextBox outPath = UI.Get<TextBox>(form, "txOutPath");
            outPath.Text = folder;

            UI.WithModal(() => UI.Click(UI.Get<Button>(form, "button1")),
                dialog => UI.ButtonOf(dialog, "OK").PerformClick());

            Assert.Equal(folder + "\\", outPath.Text);
            form.Close();
        }
    }
}
