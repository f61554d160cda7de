using System.Linq;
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
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini("EncEnable=" + encEnable));

                Assert.True(Ui.Video(form).IsOpen());
                Assert.Equal(new[] { 640, 480, 8 }, new[] { Ui.Image(form).Width, Ui.Image(form).Height, Ui.Image(form).Bits });
                Assert.Equal(1, form.ComboBoxTrigger.SelectedIndex);
                Assert.Equal(800m, form.NumericUpDownExposure.Value);
                Assert.Equal(33333m, form.NumericUpDownCycleTime.Value);
                Assert.True(form.CheckLineSensorMode.Checked);
                Assert.Equal(encEnable, form.ComboBoxEncMode.SelectedIndex);
                Assert.Equal(groupEnabled, form.GroupEncorderParam.Enabled);
                Assert.Empty(Ui.Seen.Where(s => s.Contains("Error")));
            });
        }
    }
}
