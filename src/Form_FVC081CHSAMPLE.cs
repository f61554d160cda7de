/*
 * Windows Forms front end for one video channel of the FVIL library. On first show it requires a
 * licence dialog and an ini file, opens the video from that file, and copies the device's encoder,
 * trigger, exposure and line-sensor settings into the controls. Change handlers push each edit
 * back to the device, but only while m_flgVideoOpened is true. Frames are grabbed into the shared
 * m_image, either once per button press or repeatedly from timer1, timed with m_timer and shown in
 * cFviImageView1. The form also exchanges text over the device's Sio port, zooms the view, saves
 * the image and closes the video on exit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using FVIL;
using FVIL.Data;
using FVIL.GDI;
using FVIL.Video;

namespace FVC08_1chSample
{
    public partial class Form_FVC081CHSAMPLE : Form
    {

        /// 画像object
        CFviImage m_image = new CFviImage();
        /// <summary>
        /// Stopwatch around each grab; Stop returns the elapsed time, which the grab handlers print
        /// with three decimals into TextBoxTime beside its ms label. Single and continuous grabs
        /// share it but never overlap, because both run on the UI thread and Grab One is disabled
        /// during free run.
        /// </summary>
        CFviTimeCounter m_timer = new CFviTimeCounter();
        /// ビデオobject
        CFviVideoFVC08 m_video;

        /// ビデオオープン処理に使用するiniファイル名
        public string m_strIniFilePath;

        /// ビデオオープン完了フラグ
        bool m_flgVideoOpened;

        /// フリーラン動作中フラグ
        private bool m_flgFreerun;
       
        /// <summary>
        /// Only builds the controls; the vision library, the combo box items and the video are set
        /// up later in Load and Shown.
        /// </summary>
        public Form_FVC081CHSAMPLE()
        {
            // Besides creating the controls, this wires Load, Shown and FormClosing to the
            // handlers below.
            InitializeComponent();
        }

        #region Formイベント処理

        /// フォームがロードされ、すべて表示された直後に発生するイベントの処理
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Any result other than OK, including closing the dialog, closes the form before an
            // ini file is asked for.
            dialogLicence dlg = new dialogLicence();
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                this.Close();
                return;
            }
            // Chooses the ini file and opens the video; it closes the form itself when no file is
            // chosen.
            fnSetIniFile();

            // The view is given m_image, the object every grab writes into, so the grab handlers
            // only need to call Refresh afterwards.
            cFviImageView1.Image = m_image;
        }

        /// フォームがロードされたときに発生するイベントの処理
        private void Form1_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the library is initialised before the video is opened.
            FVIL._SetUp.InitVisionLibrary();

            // Both flags start false so that the SelectedIndex assignments below, which raise
            // SelectedIndexChanged, send nothing to a device.
            m_flgVideoOpened = false;
            m_flgFreerun = false;
            TextBoxTime.Text = "0";

            // The item order in each box equals the device's numeric value: fnSetIniFile selects
            // the index equal to the device value, and the handlers write the selected index back.
            // Reordering items therefore changes what is sent; for example Mlt value 2 selects the
            // third item, "4倍".
            ComboBoxEncMode.Items.Clear();
            ComboBoxEncMode.Items.Add("エンコーダを使用しない");
            ComboBoxEncMode.Items.Add("エンコーダスキャンモード");
            ComboBoxEncMode.Items.Add("エンコーダライン選択モード");
            ComboBoxEncMode.SelectedIndex = 0;

            ComboBoxSignal.Items.Clear();
            ComboBoxSignal.Items.Add("AB相");
            ComboBoxSignal.Items.Add("A相");
            ComboBoxSignal.SelectedIndex = 0;

            ComboBoxMlt.Items.Clear();
            ComboBoxMlt.Items.Add("1倍");
            ComboBoxMlt.Items.Add("2倍");
            ComboBoxMlt.Items.Add("4倍");
            ComboBoxMlt.SelectedIndex = 0;

            ComboBoxStart.Items.Clear();
            ComboBoxStart.Items.Add("CPU");
            ComboBoxStart.Items.Add("外部トリガ");
            ComboBoxStart.Items.Add("Z相");
            ComboBoxStart.SelectedIndex = 0;

            ComboBoxPulse.Items.Clear();
            ComboBoxPulse.Items.Add("CW");
            ComboBoxPulse.Items.Add("CCW");
            ComboBoxPulse.SelectedIndex = 0;

            ComboBoxInit.Items.Clear();
            ComboBoxInit.Items.Add("1フレーム完了後に初期化する");
            ComboBoxInit.Items.Add("初期化しない");
            ComboBoxInit.Items.Add("全取り込み完了後に初期化する");
            ComboBoxInit.SelectedIndex = 0;

            ComboBoxCntEnb.Items.Clear();
            ComboBoxCntEnb.Items.Add("無効");
            ComboBoxCntEnb.Items.Add("相対位置エンコーダ");
            ComboBoxCntEnb.Items.Add("絶対位置エンコーダ");
            ComboBoxCntEnb.SelectedIndex = 0;

            ComboBoxSwapAB.Items.Clear();
            ComboBoxSwapAB.Items.Add("無効");
            ComboBoxSwapAB.Items.Add("A/B相入替");
            ComboBoxSwapAB.SelectedIndex = 0;

            ComboBoxSignalSrc.Items.Clear();
            ComboBoxSignalSrc.Items.Add("A#0、B#0、Z#0");
            ComboBoxSignalSrc.Items.Add("A#1、B#1、Z#1");
            ComboBoxSignalSrc.SelectedIndex = 0;

            ComboBoxTrigger.Items.Clear();
            ComboBoxTrigger.Items.Add("ノーマル");
            ComboBoxTrigger.Items.Add("内部トリガ");
            ComboBoxTrigger.Items.Add("外部トリガ");
            ComboBoxTrigger.Items.Add("外部トリガリトライ");
            ComboBoxTrigger.SelectedIndex = 0;
        }
        #endregion

        #region Sampleコードのための共通ルーチン

        /// ビデオオープン処理に使用するiniファイル名を確定し画像オブジェクトを初期化する
        private void fnSetIniFile()
        {
            // A cancelled browse dialog leaves the path empty.
            Form_BROWSEIN frmBrowse = new Form_BROWSEIN();

            m_strIniFilePath = "";
            if (frmBrowse.ShowDialog(this) == DialogResult.OK)
            {
                m_strIniFilePath = frmBrowse.strIniFilePath;
            }

            // An empty path closes the whole form, also when this is reached from the reload
            // button.
            if (m_strIniFilePath == "")
            {
                this.Close();
                return;
            }

            if (m_strIniFilePath.Length > 0)
            {
                try
                {
                    // A video from an earlier load is closed and dropped before the new one is
                    // created; one that exists but reports not open is simply overwritten.
                    if (m_video != null)
                    {
                        if (m_video.IsOpen())
                        {
                            m_video.Close();
                            m_video = null;
                            m_flgVideoOpened = false;
                        }
                    }

                    // If CreateInstance returns something other than a CFviVideoFVC08, the cast
                    // throws InvalidCastException, which the general catch reports.
                    m_video = (CFviVideoFVC08)FVIL.Video.Function.CreateInstance(m_strIniFilePath);
                    // The flag is set before the controls are filled, so each SelectedIndex or
                    // Value change below raises its handler, which writes the same value back to
                    // the device. Controls whose value does not change raise no event.
                    m_flgVideoOpened = true;

                    // m_image is handed to ChangeImageSize right after opening, before any grab
                    // writes into it.
                    m_video.ChangeImageSize(m_image);

                    // Each device value is used directly as a list index, so it must be below that
                    // box's item count from Form1_Load; a larger value throws
                    // ArgumentOutOfRangeException and the remaining copies are skipped.
                    ComboBoxSignal.SelectedIndex = (int)m_video.EncoderParam.Signal;
                    ComboBoxMlt.SelectedIndex = (int)m_video.EncoderParam.Mlt;
                    ComboBoxStart.SelectedIndex = (int)m_video.EncoderParam.Start;
                    ComboBoxPulse.SelectedIndex = (int)m_video.EncoderParam.Pulse;
                    // A value outside the control's Minimum to Maximum range also throws
                    // ArgumentOutOfRangeException and ends the copying here.
                    NumericUpDownComp1.Value = m_video.EncoderParam.Comp1;
                    NumericUpDownComp2.Value = m_video.EncoderParam.Comp2;
                    ComboBoxInit.SelectedIndex = (int)m_video.EncoderParam.Init;
                    ComboBoxCntEnb.SelectedIndex = (int)m_video.EncoderParam.Cntenb;
                    ComboBoxSwapAB.SelectedIndex = (int)m_video.EncoderParam.Swapab;
                    ComboBoxSignalSrc.SelectedIndex = (int)m_video.EncoderParam.Signalsource;

                    ComboBoxTrigger.SelectedIndex = (int)m_video.Trigger;
                    NumericUpDownExposure.Value = m_video.ExposureTime;
                    NumericUpDownCycleTime.Value = (decimal)m_video.TriggerCycleTime;

                    // Only an LsEnable of exactly 1 checks the box; any other value leaves it
                    // unchecked.
                    if (m_video.LineSensorMode.LsEnable == 1)
                    {
                        CheckLineSensorMode.Checked = true;
                    }
                    else
                    {
                        CheckLineSensorMode.Checked = false;
                    }

                    // This may raise ComboBoxEncMode_SelectedIndexChanged, but when the index is
                    // already equal no event fires, so the group box state is also set here.
                    ComboBoxEncMode.SelectedIndex = (int)m_video.LineSensorMode.EncEnable;

                    // Any non-zero EncEnable enables the encoder parameter group; 0 disables it.
                    if (m_video.LineSensorMode.EncEnable != 0)
                    {
                        GroupEncorderParam.Enabled = true;
                    }
                    else
                    {
                        GroupEncorderParam.Enabled = false;
                    }
                }
                catch (CFviException e)
                {
                    // When the failure comes after the video was created, m_flgVideoOpened stays
                    // true and the controls keep whatever values had been copied so far.
                    MessageBox.Show(string.Format("ErrorCode={0}", e.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                this.Close();
                return;
            }
        }
        #endregion

        #region Buttonイベント処理

        /// Grabワン ボタンが押されたとき発生するイベント
        private void ButtonGrabOne_Click(object sender, EventArgs e)
        {
            double dTime = 0;
            try
            {
                // Only the GrabImageSync call lies between Start and Stop, so the displayed time
                // excludes the repaint.
                m_timer.Start();
                m_video.GrabImageSync(m_image);
                dTime = m_timer.Stop();
                TextBoxTime.Text = dTime.ToString("0.000");

                // Skipped when the grab throws, so the view keeps the previous picture.
                cFviImageView1.Refresh();
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Grabコンティニュー ボタンが押されたとき発生するイベント
        private void ButtonGrabContinue_Click(object sender, EventArgs e)
        {
            // In free run the button stops it; otherwise it starts it. Grab One is disabled during
            // free run so a single grab cannot be started from the button while timer1 is
            // grabbing.
            if (m_flgFreerun == true) //連続動作
            {
                ButtonGrabContinue.Text = "Grab Continue";
                ButtonGrabOne.Enabled = true;
                m_flgFreerun = false;
                timer1.Enabled = false;
            }
            else //停止中
            {
                ButtonGrabContinue.Text = "Stop";
                ButtonGrabOne.Enabled = false;
                m_flgFreerun = true;

                // timer1_Tick stops the timer during each grab and restarts it afterwards, so 100
                // ms is the gap between the end of one grab and the next tick, not a fixed frame
                // period.
                timer1.Interval = 100;
                timer1.Start();
            }

            // Processes pending messages, such as the repaint of the new button text, before the
            // handler returns.
            Application.DoEvents();
        }
        #endregion

        #region 定期タイマイベント処理

        /// 定期タイマ1イベント
        private void timer1_Tick(object sender, EventArgs e)
        {
            double dTime = 0;
            // Stopping here and re-enabling only after a successful grab restarts the 100 ms count
            // from the end of the grab.
            timer1.Stop();
            try
            {
                // Without an open video no grab is made, but the timer is still re-enabled, so
                // free run keeps ticking until stopped.
                if (m_flgVideoOpened)
                {
                    m_timer.Start();
                    m_video.GrabImageSync(m_image);
                    dTime = m_timer.Stop();
                    TextBoxTime.Text = dTime.ToString("0.000");
                }

                timer1.Enabled = true;
            }
            catch (CFviException ee)
            {
                // On any error, free run is ended the same way as by the Stop button, so no
                // further tick runs after a failed grab.
                ButtonGrabContinue.Text = "Grab Continue";
                ButtonGrabOne.Enabled = true;
                m_flgFreerun = false;
                timer1.Enabled = false;

                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                ButtonGrabContinue.Text = "Grab Continue";
                ButtonGrabOne.Enabled = true;
                m_flgFreerun = false;
                timer1.Enabled = false;

                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The view is repainted after every tick, also when the grab failed or no video is
            // open.
            cFviImageView1.Refresh();
        }
        #endregion

        #region その他のイベント処理

        /// Trigger Mode選択コンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxTrigger_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Edits reach the device only once a video is open. Every settings handler below
                // uses the same guard, so the defaults chosen in Form1_Load stay local.
                if (m_flgVideoOpened == true)
                {
                    // When the device rejects a value, the error is shown but the combo box keeps
                    // the new selection.
                    m_video.Trigger = (uint)ComboBoxTrigger.SelectedIndex;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// Video Exposure 数値フィールドが変更されたときに発生するイベント
        private void NumericUpDownExposure_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    // The control has no decimal places and a Minimum of 1, so the uint cast
                    // always receives a whole positive number.
                    m_video.ExposureTime = (uint)NumericUpDownExposure.Value;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Cycle Time 数値フィールドが変更されたときに発生するイベント
        private void NumericUpDownCycleTime_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    // Sent as a double, the same type fnSetIniFile read it as.
                    m_video.TriggerCycleTime = (double)NumericUpDownCycleTime.Value;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// LineSensorMode チェックボックスのチェック状態が変更されたときに発生するイベント
        private void CheckLineSensorMode_CheckedChanged(object sender, EventArgs e)
        {           
            try
            {
                if (m_flgVideoOpened == true)
                {
                    // The whole line-sensor setting is read, one field is changed, and the setting
                    // is written back through the property, so EncEnable keeps its current device
                    // value.
                    CFviLineSensorMode item = m_video.LineSensorMode;
                    // Checked becomes 1 and unchecked becomes 0, matching the exact test on 1 in
                    // fnSetIniFile.
                    item.LsEnable = Convert.ToUInt32(CheckLineSensorMode.Checked); //LineSensorMode
                    m_video.LineSensorMode = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Signalコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    // Read-modify-write: only Signal changes, and the other encoder fields are
                    // sent back with the values just read. Each encoder handler below follows this
                    // pattern for its own field.
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Signal = (uint)ComboBoxSignal.SelectedIndex;       //Signal(AB相/A相)
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Multiplierコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxMlt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Mlt = (uint)ComboBoxMlt.SelectedIndex;       //Multiplier(1倍/2倍/4倍)
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Startコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Start = (uint)ComboBoxStart.SelectedIndex;       //Start(CPU/外部トリガ/Z相)
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Pulseコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxPulse_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Pulse = (uint)ComboBoxPulse.SelectedIndex;       //Pulse(CW/CCW)
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Initコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxInit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Init = (uint)ComboBoxInit.SelectedIndex;       //Init
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Comp1 数値フィールドが変更されたときに発生するイベント
        private void NumericUpDownComp1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    // Comp1 is written as int while Comp2 is written as uint; both controls allow
                    // 0 to 3276799, which fits either type.
                    item.Comp1 = (int)NumericUpDownComp1.Value;      //Comp1
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Comp2 数値フィールドが変更されたときに発生するイベント
        private void NumericUpDownComp2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Comp2 = (uint)NumericUpDownComp2.Value;      //Comp2
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// CntEnablmeコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxCntEnb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Cntenb = (uint)ComboBoxCntEnb.SelectedIndex;       //Cntenb
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// SwapABコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxSwapAB_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Swapab = (uint)ComboBoxSwapAB.SelectedIndex;       //Swapab
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// SignalSrcコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxSignalSrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    CFviEncoderParam3 item = m_video.EncoderParam;
                    item.Signalsource = (uint)ComboBoxSignalSrc.SelectedIndex;       //Signalsource
                    m_video.EncoderParam = item;
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// Send ボタンが押されたとき発生するイベント
        private void ButtonSendSIO_Click(object sender, EventArgs e)
        {
            try
            {
                // ASCII encoding turns every non-ASCII character into '?' before sending.
                List<byte> InData = new List<byte>(System.Text.Encoding.ASCII.GetBytes(TextBoxSendData.Text));
                // The port is opened for each send and closed in finally, also after a failure.
                m_video.Sio.Open();
                List<byte> OutData = m_video.Sio.SendData(InData, 0);
                TextBoxRecieveData.Text = "";
                for (int i = 0; i < OutData.Count; i++)
                {
                    // Bytes 0 to 31 are shown as a space, 0x and two lowercase hex digits, and the
                    // rest as ASCII characters. A reply of 4F 4B 0D is shown as "OK 0x0d", and
                    // bytes above 127 decode to '?'.
                    if (OutData[i] >= 0 && OutData[i] <= 31)
                    {
                        TextBoxRecieveData.Text += " 0x" + string.Format("{0:x2}", OutData[i]);
                    }
                    else
                    {
                        TextBoxRecieveData.Text += System.Text.Encoding.ASCII.GetString(new byte[] { OutData[i] });
                    }
                }
            }
            catch (CFviException eFvi)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", eFvi.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception eFvi)
            {
                MessageBox.Show(eFvi.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // m_video is null when no video was ever created, so Sio is closed only when the
                // video exists.
                if (m_video != null)
                {
                    m_video.Sio.Close();
                }
            }
        }

        /// Display倍率変更ボタン 等倍 ボタンが押されたとき発生するイベント
        private void ButtonMag1_Click(object sender, EventArgs e)
        {
            cFviImageView1.Display.Magnification = 1.0;
            cFviImageView1.Refresh();
        }

        /// Display倍率変更ボタン フィット ボタンが押されたとき発生するイベント
        private void ButtonFit_Click(object sender, EventArgs e)
        {
            cFviImageView1.FitImageSize();
            cFviImageView1.Refresh();
        }

        /// Display倍率変更ボタン ＋ ボタンが押されたとき発生するイベント
        private void ButtonPlus_Click(object sender, EventArgs e)
        {
            double dMag = 0;

            dMag = cFviImageView1.Display.Magnification;
            // Each press adds 0.5 with no upper bound: 1.0 becomes 1.5, then 2.0.
            dMag += 0.5d;
            cFviImageView1.Display.Magnification = dMag;
            cFviImageView1.Refresh();
        }

        /// Display倍率変更ボタン － ボタンが押されたとき発生するイベント
        private void ButtonMinus_Click(object sender, EventArgs e)
        {
            double dMag = 0;

            dMag = cFviImageView1.Display.Magnification;
            dMag -= 0.5d;
            // Results at or below zero become 0.1: from 0.5 the result 0 becomes 0.1, and from 0.1
            // the result -0.4 again becomes 0.1.
            if (dMag <= 0)
            {
                dMag = 0.1d;
            }
            cFviImageView1.Display.Magnification = dMag;
            cFviImageView1.Refresh();
        }

        /// アスコープ状態変更ボックスのチェック状態が変更されたときに発生するイベント
        private void CheckBoxAscope_CheckedChanged(object sender, EventArgs e)
        {
            // Both the Active and Enable flags of OverlayAscope follow the box, and Refresh
            // redraws the view with or without the overlay.
            if (this.CheckBoxAscope.Checked)
            {
                cFviImageView1.Display.OverlayAscope.Active = true;
                cFviImageView1.Display.OverlayAscope.Enable = true;
            }
            else
            {
                cFviImageView1.Display.OverlayAscope.Enable = false;
                cFviImageView1.Display.OverlayAscope.Active = false;
            }
            cFviImageView1.Refresh();
        }

        /// iniファイル再読み込みボタンが押されたとき発生するイベント
        private void ButtonReLoadIni_Click(object sender, EventArgs e)
        {
            // Free run is stopped before reloading because fnSetIniFile shows a modal dialog,
            // during which timer1 would keep ticking and grabbing from the video that is about to
            // be closed.
            if (m_flgFreerun == true) //連続動作
            {
                ButtonGrabContinue.Text = "Grab Continue";
                ButtonGrabOne.Enabled = true;
                m_flgFreerun = false;
                timer1.Enabled = false;

                // Lets the restored button text paint before the dialog opens.
                System.Windows.Forms.Application.DoEvents();
            }

            // Cancelling the file choice here closes the form, just as at startup.
            fnSetIniFile();
        }

        /// 画像保存ボタンが押されたとき発生するイベント
        private void ButtonSaveImage_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();

            // FilterIndex is not set, so the first entry, which combines every listed extension,
            // is selected by default.
            dlg.Filter = "画像ファイル(*.bmp;*.dib;*.png;*.jpg;*.jpeg;*.tif;*.tiff;*.raw;*.pat)|*.bmp;*.dib;*.png;*.jpg;*.jpeg;*.tif;*.tiff;*.raw;*.pat";
            dlg.Filter += "|Bitmap ファイル (*.bmp;*.dib)|*.bmp;*.dib";
            dlg.Filter += "|Png ファイル (*.png)|*.png";
            dlg.Filter += "|Jpeg ファイル (*.jpg;*.jpeg)|*.jpg;*.jpeg";
            dlg.Filter += "|Tiff ファイル (*.tif;*.tiff)|*.tif;*.tiff";
            dlg.Filter += "|Raw ファイル (*.raw)|*.raw";
            dlg.Filter += "|すべてのファイル (*.*)|*.*";
            dlg.OverwritePrompt = true;

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    //ユーザーによって保存ダイアログで選択されたファイル
                    FVIL.File.Function.SaveImageFile(dlg.FileName, cFviImageView1.Image);
                }
                catch (CFviException eFvi)
                {
                    // The message carries both the library's error code and the name of the
                    // failing function.
                    string strErrorMessage = string.Format("ライブラリが例外を発行しました。code={0} func={1}", eFvi.ErrorCode, eFvi.Function);
                    switch (eFvi.ErrorCode)
                    {
                        // For codes 12 and 21, a note is added saying that the image object is
                        // unsupported and that it should be saved in Raw format.
                        case 12:
                        case 21:
                            strErrorMessage += "\r\nサポートされていない画像オブジェクトです。";
                            strErrorMessage += "\r\nRaw 形式で保存してください。";
                            break;
                    }
                    MessageBox.Show(strErrorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception eFvi)
                {
                    MessageBox.Show(eFvi.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        /// Formがクローズしている時に発生するイベント
        private void Form_FVC081CHSAMPLE_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The video is closed only when the flag is set, so a close from Shown before any
            // video was opened does nothing here.
            if (m_flgVideoOpened == true)
            {
                m_video.Close();
                m_video = null;
                m_flgVideoOpened = false;
            }
        }

        /// EncModeコンボボックスで選択インデックスが変更されたときに発生するイベント
        private void ComboBoxEncMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_flgVideoOpened == true)
                {
                    // The same read-modify-write as the line-sensor checkbox, so LsEnable keeps
                    // its device value.
                    CFviLineSensorMode item = m_video.LineSensorMode;
                    item.EncEnable = (uint)ComboBoxEncMode.SelectedIndex;
                    m_video.LineSensorMode = item;

                    // The group state follows the value read back from the device, not the
                    // selected index.
                    if (m_video.LineSensorMode.EncEnable != 0)
                    {
                        GroupEncorderParam.Enabled = true;
                    }
                    else
                    {
                        GroupEncorderParam.Enabled = false;
                    }
                }
            }
            catch (CFviException ee)
            {
                MessageBox.Show(string.Format("ErrorCode={0}", ee.ErrorCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }        
        }        
    }
}
