/*
 * Covers start-up and shutdown of the main form: accepting or declining the licence, choosing or
 * cancelling the ini in the browse dialog, the controls filled from the ini, the board closing
 * with the window, and ini files that cannot be read. Dialogs are answered through Ui.Answer or
 * Ui.Start, and Ui.Seen records which ones appeared.
 */
using System.IO;
using Xunit;

namespace FVC08_1chSample.Tests
{
    /// 起動、ライセンス、ini の選択、終了
    public class StartTests
    {
        [Theory]
        [InlineData(1, true)]
        [InlineData(0, false)]
        public void StartShowsTheIniValues(int encEnable, bool groupEnabled)
        {
            Ui.Run(() =>
            {
                // Only EncEnable differs between the two cases; the other values checked below
                // come from the sample ini.
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini("EncEnable=" + encEnable));

                Assert.True(Ui.Video(form).IsOpen());
                Assert.Equal(new[] { 640, 480, 8 }, new[] { Ui.Image(form).Width, Ui.Image(form).Height, Ui.Image(form).Bits });
                Assert.Equal(1, form.ComboBoxTrigger.SelectedIndex);
                Assert.Equal(800m, form.NumericUpDownExposure.Value);
                Assert.Equal(33333m, form.NumericUpDownCycleTime.Value);
                Assert.True(form.CheckLineSensorMode.Checked);
                // The encoder mode index follows EncEnable, and the encoder parameter group is
                // enabled only for 1.
                Assert.Equal(encEnable, form.ComboBoxEncMode.SelectedIndex);
                Assert.Equal(groupEnabled, form.GroupEncorderParam.Enabled);
                // Exactly these two dialogs appeared, in this order, so start-up showed no message
                // box.
                Assert.Equal(new[] { "dialogLicence", "Form_BROWSEIN" }, Ui.Seen);
            });
        }

        [Fact]
        public void DecliningTheLicenceClosesTheWindowBeforeAnyBoardIsOpened()
        {
            Ui.Run(() =>
            {
                // The answer is queued before Show; declining must close the form, and Pump waits
                // until it is disposed or hidden.
                Ui.Answer<dialogLicence>(d => d.ButtonDecline.PerformClick());
                Form_FVC081CHSAMPLE form = new Form_FVC081CHSAMPLE();
                form.Show();
                Ui.Pump(() => form.IsDisposed || !form.Visible);

                Assert.Equal(new[] { "dialogLicence" }, Ui.Seen);
                // No board was opened, so the video field is still null.
                Assert.Null(Ui.Video(form));
            });
        }

        [Fact]
        public void CancellingTheBrowseDialogClosesTheWindow()
        {
            Ui.Run(() =>
            {
                Ui.Answer<dialogLicence>(d => d.ButtonAccept.PerformClick());
                Ui.Answer<Form_BROWSEIN>(b => b.ButtonCancel.PerformClick());
                Form_FVC081CHSAMPLE form = new Form_FVC081CHSAMPLE();
                form.Show();
                Ui.Pump(() => form.IsDisposed || !form.Visible);

                Assert.Null(Ui.Video(form));
            });
        }

        [Fact]
        public void ClosingTheWindowClosesTheBoard()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                // The board is fetched before Close so that the same object can be checked
                // afterwards.
                FVIL.Video.CFviVideoFVC08 video = Ui.Video(form);

                form.Close();

                Assert.False(video.IsOpen());
            });
        }

        [Theory]
        [InlineData("missing", "ErrorCode=2")]
        [InlineData("Exposure", "ErrorCode=3")]
        public void AnIniThatCannotBeReadShowsTheErrorCodeAndTheWindowStaysOpen(string fault, string message)
        {
            Ui.Run(() =>
            {
                // One case points at a file that does not exist; the other replaces the exposure
                // value with text that is not a number.
                string ini = fault == "missing" ? Path.Combine(Path.GetTempPath(), "no-such-file.ini") : Ui.Ini("ExposureTime=fast");

                Form_FVC081CHSAMPLE form = Ui.Start(ini);

                // Seen must hold a message box whose text is exactly the expected string, and the
                // form must stay shown rather than close.
                Assert.Contains(message, Ui.Seen);
                Assert.True(form.Visible && !form.IsDisposed);
            });
        }
    }
}
