using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FVIL;
using FVIL.Video;
using Xunit;

namespace FVC08_1chSample.Tests
{
    /// 取り込み、ボードへの設定の書き込み、SIO、ini の再読み込み
    public class BoardTests
    {
        [Fact]
        public void GrabOneFillsTheImageAndShowsTheTime()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());

                form.ButtonGrabOne.PerformClick();

                Assert.Contains(Ui.Image(form).Pixels, p => p != 0);
                Assert.Matches(@"^\d+\.\d{3}$", form.TextBoxTime.Text);
            });
        }

        [Fact]
        public void GrabContinueGrabsUntilStopped()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                Timer timer = Ui.Field<Timer>(form, "timer1");

                form.ButtonGrabContinue.PerformClick();
                Assert.Equal("Stop", form.ButtonGrabContinue.Text);
                Assert.False(form.ButtonGrabOne.Enabled);
                byte[] last = (byte[])Ui.Image(form).Pixels.Clone();
                int changes = 0;
                Ui.Pump(() =>
                {
                    if (!last.SequenceEqual(Ui.Image(form).Pixels))
                    {
                        last = (byte[])Ui.Image(form).Pixels.Clone();
                        changes++;
                    }
                    return changes >= 2;
                });

                form.ButtonGrabContinue.PerformClick();
                Assert.Equal("Grab Continue", form.ButtonGrabContinue.Text);
                Assert.True(form.ButtonGrabOne.Enabled);
                Assert.False(timer.Enabled);
            });
        }

        [Fact]
        public void AFailedGrabEndsContinuousMode()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                form.ButtonGrabContinue.PerformClick();

                Ui.Video(form).Close();
                Ui.Pump(() => Ui.Seen.Contains("ErrorCode=1"));

                Assert.Equal("Grab Continue", form.ButtonGrabContinue.Text);
                Assert.True(form.ButtonGrabOne.Enabled);
                Assert.False(Ui.Field<Timer>(form, "timer1").Enabled);
            });
        }

        [Fact]
        public void TriggerGroupWritesToTheBoard()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                CFviVideoFVC08 video = Ui.Video(form);

                form.ComboBoxTrigger.SelectedIndex = 3;
                form.NumericUpDownExposure.Value = 250;
                form.NumericUpDownCycleTime.Value = 5000;

                Assert.Equal(3u, video.Trigger);
                Assert.Equal(250u, video.ExposureTime);
                Assert.Equal(5000.0, video.TriggerCycleTime);
            });
        }

        [Fact]
        public void ModeGroupWritesToTheBoardAndEnablesTheEncoderGroup()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                CFviVideoFVC08 video = Ui.Video(form);

                form.CheckLineSensorMode.Checked = false;
                Assert.Equal(0u, video.LineSensorMode.LsEnable);
                Assert.Equal(1u, video.LineSensorMode.EncEnable);

                form.ComboBoxEncMode.SelectedIndex = 0;
                Assert.Equal(0u, video.LineSensorMode.EncEnable);
                Assert.False(form.GroupEncorderParam.Enabled);

                form.ComboBoxEncMode.SelectedIndex = 2;
                Assert.Equal(2u, video.LineSensorMode.EncEnable);
                Assert.Equal(0u, video.LineSensorMode.LsEnable);
                Assert.True(form.GroupEncorderParam.Enabled);
            });
        }

        [Fact]
        public void EachEncoderControlWritesOnlyItsOwnField()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                CFviVideoFVC08 video = Ui.Video(form);
                var steps = new List<Tuple<string, Action, object>>
                {
                    Tuple.Create("Signal", (Action)(() => form.ComboBoxSignal.SelectedIndex = 0), (object)0u),
                    Tuple.Create("Mlt", (Action)(() => form.ComboBoxMlt.SelectedIndex = 1), (object)1u),
                    Tuple.Create("Start", (Action)(() => form.ComboBoxStart.SelectedIndex = 2), (object)2u),
                    Tuple.Create("Pulse", (Action)(() => form.ComboBoxPulse.SelectedIndex = 0), (object)0u),
                    Tuple.Create("Comp1", (Action)(() => form.NumericUpDownComp1.Value = 123), (object)123),
                    Tuple.Create("Comp2", (Action)(() => form.NumericUpDownComp2.Value = 456), (object)456u),
                    Tuple.Create("Init", (Action)(() => form.ComboBoxInit.SelectedIndex = 1), (object)1u),
                    Tuple.Create("Cntenb", (Action)(() => form.ComboBoxCntEnb.SelectedIndex = 2), (object)2u),
                    Tuple.Create("Swapab", (Action)(() => form.ComboBoxSwapAB.SelectedIndex = 0), (object)0u),
                    Tuple.Create("Signalsource", (Action)(() => form.ComboBoxSignalSrc.SelectedIndex = 1), (object)1u),
                };

                foreach (var step in steps)
                {
                    object before = video.EncoderParam;
                    step.Item2();
                    object after = video.EncoderParam;
                    foreach (var field in typeof(CFviEncoderParam3).GetFields())
                    {
                        Assert.Equal(field.Name == step.Item1 ? step.Item3 : field.GetValue(before), field.GetValue(after));
                    }
                }
            });
        }

        [Fact]
        public void SioSendShowsTheCameraReplyAndClosesThePort()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());

                form.TextBoxSendData.Text = "abc";
                form.ButtonSendSIO.PerformClick();

                Assert.Equal("abc 0x0d", form.TextBoxRecieveData.Text);
                Assert.Throws<CFviException>(() => Ui.Video(form).Sio.SendData(new List<byte> { 1 }, 0));
            });
        }

        [Fact]
        public void ReloadingTheIniDuringContinuousGrabStopsAndReopens()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini());
                CFviVideoFVC08 first = Ui.Video(form);
                form.ButtonGrabContinue.PerformClick();
                Ui.Pump(() => Ui.Field<Timer>(form, "timer1").Enabled);

                string second = Ui.Ini("Trigger=2", "ExposureTime=300", "TriggerCycleTime=1500.7", "LsEnable=0", "EncEnable=0", "Comp1=7", "Signalsource=1");
                Ui.Answer<Form_BROWSEIN>(b =>
                {
                    b.TextBoxIniFile.Text = second;
                    b.ButtonOK.PerformClick();
                });
                form.ButtonReLoadIni.PerformClick();
                Ui.WaitAnswered();

                Assert.False(first.IsOpen());
                Assert.True(Ui.Video(form).IsOpen());
                Assert.Equal("Grab Continue", form.ButtonGrabContinue.Text);
                Assert.False(Ui.Field<Timer>(form, "timer1").Enabled);
                Assert.Equal(2, form.ComboBoxTrigger.SelectedIndex);
                Assert.Equal(300m, form.NumericUpDownExposure.Value);
                Assert.Equal(1500.7, Ui.Video(form).TriggerCycleTime);
                Assert.False(form.CheckLineSensorMode.Checked);
                Assert.Equal(0, form.ComboBoxEncMode.SelectedIndex);
                Assert.False(form.GroupEncorderParam.Enabled);
                Assert.Equal(7m, form.NumericUpDownComp1.Value);
                Assert.Equal(1, form.ComboBoxSignalSrc.SelectedIndex);
            });
        }

        [Fact]
        public void ANegativeComp1StopsTheSyncWithAMessage()
        {
            Ui.Run(() =>
            {
                Form_FVC081CHSAMPLE form = Ui.Start(Ui.Ini("Comp1=-5"));

                Assert.Equal(3, Ui.Seen.Count);
                Assert.Contains("Minimum", Ui.Seen[2]);
                Assert.Equal(0, form.ComboBoxEncMode.SelectedIndex);
                Assert.Equal(1, form.ComboBoxStart.SelectedIndex);
                Assert.Equal(0, form.ComboBoxInit.SelectedIndex);
            });
        }
    }
}
