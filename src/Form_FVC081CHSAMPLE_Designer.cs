/*
 * Builds the form's layout: a split container whose left panel holds the grab buttons, the grab
 * time, the mode, encoder, trigger, SIO and display-size groups, and the reload and save buttons,
 * while the right panel holds the image view. InitializeComponent also sets control ranges and
 * defaults and wires every control event to the handlers in the form's code.
 */
namespace FVC08_1chSample
{
    partial class Form_FVC081CHSAMPLE
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, which was created with this container, so disposing it also
            // disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FVC081CHSAMPLE));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GroupBox6 = new System.Windows.Forms.GroupBox();
            this.ButtonSendSIO = new System.Windows.Forms.Button();
            this.TextBoxRecieveData = new System.Windows.Forms.TextBox();
            this.TextBoxSendData = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.NumericUpDownCycleTime = new System.Windows.Forms.NumericUpDown();
            this.Label16 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NumericUpDownExposure = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.ComboBoxTrigger = new System.Windows.Forms.ComboBox();
            this.GroupEncorderParam = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ComboBoxSignalSrc = new System.Windows.Forms.ComboBox();
            this.ComboBoxCntEnb = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ComboBoxSwapAB = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.ComboBoxInit = new System.Windows.Forms.ComboBox();
            this.NumericUpDownComp2 = new System.Windows.Forms.NumericUpDown();
            this.Label14 = new System.Windows.Forms.Label();
            this.ComboBoxPulse = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboBoxStart = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ComboBoxMlt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NumericUpDownComp1 = new System.Windows.Forms.NumericUpDown();
            this.Label7 = new System.Windows.Forms.Label();
            this.ComboBoxSignal = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ComboBoxEncMode = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.CheckLineSensorMode = new System.Windows.Forms.CheckBox();
            this.ButtonSaveImage = new System.Windows.Forms.Button();
            this.ButtonReLoadIni = new System.Windows.Forms.Button();
            this.CheckBoxAscope = new System.Windows.Forms.CheckBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.ButtonMinus = new System.Windows.Forms.Button();
            this.ButtonPlus = new System.Windows.Forms.Button();
            this.ButtonFit = new System.Windows.Forms.Button();
            this.ButtonMag1 = new System.Windows.Forms.Button();
            this.TextBoxTime = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.ButtonGrabOne = new System.Windows.Forms.Button();
            this.ButtonGrabContinue = new System.Windows.Forms.Button();
            this.cFviImageView1 = new FVIL.Forms.CFviImageView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownExposure)).BeginInit();
            this.GroupEncorderParam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GroupBox6);
            this.splitContainer1.Panel1.Controls.Add(this.GroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.GroupEncorderParam);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.ButtonSaveImage);
            this.splitContainer1.Panel1.Controls.Add(this.ButtonReLoadIni);
            this.splitContainer1.Panel1.Controls.Add(this.CheckBoxAscope);
            this.splitContainer1.Panel1.Controls.Add(this.GroupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.TextBoxTime);
            this.splitContainer1.Panel1.Controls.Add(this.Label1);
            this.splitContainer1.Panel1.Controls.Add(this.ButtonGrabOne);
            this.splitContainer1.Panel1.Controls.Add(this.ButtonGrabContinue);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.cFviImageView1);
            this.splitContainer1.Size = new System.Drawing.Size(912, 686);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.TabIndex = 0;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.ButtonSendSIO);
            this.GroupBox6.Controls.Add(this.TextBoxRecieveData);
            this.GroupBox6.Controls.Add(this.TextBoxSendData);
            this.GroupBox6.Controls.Add(this.label12);
            this.GroupBox6.Controls.Add(this.Label15);
            this.GroupBox6.Location = new System.Drawing.Point(20, 441);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(250, 102);
            this.GroupBox6.TabIndex = 23;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.Text = "SIO";
            // 
            // ButtonSendSIO
            // 
            this.ButtonSendSIO.Location = new System.Drawing.Point(175, 70);
            this.ButtonSendSIO.Name = "ButtonSendSIO";
            this.ButtonSendSIO.Size = new System.Drawing.Size(51, 22);
            this.ButtonSendSIO.TabIndex = 2;
            this.ButtonSendSIO.Text = "Send";
            this.ButtonSendSIO.UseVisualStyleBackColor = true;
            this.ButtonSendSIO.Click += new System.EventHandler(this.ButtonSendSIO_Click);
            // 
            // TextBoxRecieveData
            // 
            this.TextBoxRecieveData.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.TextBoxRecieveData.Location = new System.Drawing.Point(106, 45);
            this.TextBoxRecieveData.Name = "TextBoxRecieveData";
            this.TextBoxRecieveData.Size = new System.Drawing.Size(120, 19);
            this.TextBoxRecieveData.TabIndex = 1;
            // 
            // TextBoxSendData
            // 
            this.TextBoxSendData.Location = new System.Drawing.Point(106, 20);
            this.TextBoxSendData.Name = "TextBoxSendData";
            this.TextBoxSendData.Size = new System.Drawing.Size(120, 19);
            this.TextBoxSendData.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 49);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "Recieve Data:";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(32, 23);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(64, 12);
            this.Label15.TabIndex = 1;
            this.Label15.Text = "Send Data：";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.NumericUpDownCycleTime);
            this.GroupBox1.Controls.Add(this.Label16);
            this.GroupBox1.Controls.Add(this.label9);
            this.GroupBox1.Controls.Add(this.NumericUpDownExposure);
            this.GroupBox1.Controls.Add(this.label10);
            this.GroupBox1.Controls.Add(this.label11);
            this.GroupBox1.Controls.Add(this.ComboBoxTrigger);
            this.GroupBox1.Location = new System.Drawing.Point(20, 332);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(250, 100);
            this.GroupBox1.TabIndex = 22;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Trigger";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(227, 72);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(17, 12);
            this.Label8.TabIndex = 11;
            this.Label8.Text = "us";
            // 
            // NumericUpDownCycleTime
            // 
            this.NumericUpDownCycleTime.Location = new System.Drawing.Point(105, 69);
            this.NumericUpDownCycleTime.Maximum = new decimal(new int[] {
            64424509,
            0,
            0,
            0});
            this.NumericUpDownCycleTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownCycleTime.Name = "NumericUpDownCycleTime";
            this.NumericUpDownCycleTime.Size = new System.Drawing.Size(121, 19);
            this.NumericUpDownCycleTime.TabIndex = 3;
            this.NumericUpDownCycleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDownCycleTime.ThousandsSeparator = true;
            this.NumericUpDownCycleTime.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumericUpDownCycleTime.ValueChanged += new System.EventHandler(this.NumericUpDownCycleTime_ValueChanged);
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(32, 72);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(69, 12);
            this.Label16.TabIndex = 9;
            this.Label16.Text = "Cycle Time：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(227, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "us";
            // 
            // NumericUpDownExposure
            // 
            this.NumericUpDownExposure.Location = new System.Drawing.Point(105, 44);
            this.NumericUpDownExposure.Maximum = new decimal(new int[] {
            64424509,
            0,
            0,
            0});
            this.NumericUpDownExposure.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericUpDownExposure.Name = "NumericUpDownExposure";
            this.NumericUpDownExposure.Size = new System.Drawing.Size(121, 19);
            this.NumericUpDownExposure.TabIndex = 2;
            this.NumericUpDownExposure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDownExposure.ThousandsSeparator = true;
            this.NumericUpDownExposure.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NumericUpDownExposure.ValueChanged += new System.EventHandler(this.NumericUpDownExposure_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 12);
            this.label10.TabIndex = 4;
            this.label10.Text = "Video Exposure：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "Trigger Mode：";
            // 
            // ComboBoxTrigger
            // 
            this.ComboBoxTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxTrigger.FormattingEnabled = true;
            this.ComboBoxTrigger.Location = new System.Drawing.Point(104, 18);
            this.ComboBoxTrigger.Name = "ComboBoxTrigger";
            this.ComboBoxTrigger.Size = new System.Drawing.Size(133, 20);
            this.ComboBoxTrigger.TabIndex = 0;
            this.ComboBoxTrigger.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTrigger_SelectedIndexChanged);
            // 
            // GroupEncorderParam
            // 
            this.GroupEncorderParam.Controls.Add(this.label6);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxSignalSrc);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxCntEnb);
            this.GroupEncorderParam.Controls.Add(this.label19);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxSwapAB);
            this.GroupEncorderParam.Controls.Add(this.label18);
            this.GroupEncorderParam.Controls.Add(this.Label17);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxInit);
            this.GroupEncorderParam.Controls.Add(this.NumericUpDownComp2);
            this.GroupEncorderParam.Controls.Add(this.Label14);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxPulse);
            this.GroupEncorderParam.Controls.Add(this.label2);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxStart);
            this.GroupEncorderParam.Controls.Add(this.label3);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxMlt);
            this.GroupEncorderParam.Controls.Add(this.label4);
            this.GroupEncorderParam.Controls.Add(this.NumericUpDownComp1);
            this.GroupEncorderParam.Controls.Add(this.Label7);
            this.GroupEncorderParam.Controls.Add(this.ComboBoxSignal);
            this.GroupEncorderParam.Controls.Add(this.label5);
            this.GroupEncorderParam.Location = new System.Drawing.Point(12, 130);
            this.GroupEncorderParam.Name = "GroupEncorderParam";
            this.GroupEncorderParam.Size = new System.Drawing.Size(257, 196);
            this.GroupEncorderParam.TabIndex = 21;
            this.GroupEncorderParam.TabStop = false;
            this.GroupEncorderParam.Text = "Encorder Mode Param";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "SignalSrc:";
            // 
            // ComboBoxSignalSrc
            // 
            this.ComboBoxSignalSrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSignalSrc.FormattingEnabled = true;
            this.ComboBoxSignalSrc.Location = new System.Drawing.Point(60, 164);
            this.ComboBoxSignalSrc.Name = "ComboBoxSignalSrc";
            this.ComboBoxSignalSrc.Size = new System.Drawing.Size(187, 20);
            this.ComboBoxSignalSrc.TabIndex = 20;
            this.ComboBoxSignalSrc.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSignalSrc_SelectedIndexChanged);
            // 
            // ComboBoxCntEnb
            // 
            this.ComboBoxCntEnb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxCntEnb.FormattingEnabled = true;
            this.ComboBoxCntEnb.Location = new System.Drawing.Point(59, 18);
            this.ComboBoxCntEnb.Name = "ComboBoxCntEnb";
            this.ComboBoxCntEnb.Size = new System.Drawing.Size(187, 20);
            this.ComboBoxCntEnb.TabIndex = 18;
            this.ComboBoxCntEnb.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCntEnb_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 12);
            this.label19.TabIndex = 19;
            this.label19.Text = "EncType:";
            // 
            // ComboBoxSwapAB
            // 
            this.ComboBoxSwapAB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSwapAB.FormattingEnabled = true;
            this.ComboBoxSwapAB.Location = new System.Drawing.Point(59, 139);
            this.ComboBoxSwapAB.Name = "ComboBoxSwapAB";
            this.ComboBoxSwapAB.Size = new System.Drawing.Size(93, 20);
            this.ComboBoxSwapAB.TabIndex = 16;
            this.ComboBoxSwapAB.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSwapAB_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 142);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "SwapAB:";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(31, 119);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(23, 12);
            this.Label17.TabIndex = 13;
            this.Label17.Text = "Init:";
            // 
            // ComboBoxInit
            // 
            this.ComboBoxInit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxInit.FormattingEnabled = true;
            this.ComboBoxInit.Location = new System.Drawing.Point(59, 115);
            this.ComboBoxInit.Name = "ComboBoxInit";
            this.ComboBoxInit.Size = new System.Drawing.Size(187, 20);
            this.ComboBoxInit.TabIndex = 6;
            this.ComboBoxInit.SelectedIndexChanged += new System.EventHandler(this.ComboBoxInit_SelectedIndexChanged);
            // 
            // NumericUpDownComp2
            // 
            this.NumericUpDownComp2.Location = new System.Drawing.Point(178, 93);
            this.NumericUpDownComp2.Maximum = new decimal(new int[] {
            3276799,
            0,
            0,
            0});
            this.NumericUpDownComp2.Name = "NumericUpDownComp2";
            this.NumericUpDownComp2.Size = new System.Drawing.Size(68, 19);
            this.NumericUpDownComp2.TabIndex = 5;
            this.NumericUpDownComp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDownComp2.ValueChanged += new System.EventHandler(this.NumericUpDownComp2_ValueChanged);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(135, 97);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(42, 12);
            this.Label14.TabIndex = 10;
            this.Label14.Text = "Comp2:";
            // 
            // ComboBoxPulse
            // 
            this.ComboBoxPulse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxPulse.FormattingEnabled = true;
            this.ComboBoxPulse.Location = new System.Drawing.Point(178, 69);
            this.ComboBoxPulse.Name = "ComboBoxPulse";
            this.ComboBoxPulse.Size = new System.Drawing.Size(68, 20);
            this.ComboBoxPulse.TabIndex = 3;
            this.ComboBoxPulse.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPulse_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(141, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "Pulse:";
            // 
            // ComboBoxStart
            // 
            this.ComboBoxStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxStart.FormattingEnabled = true;
            this.ComboBoxStart.Location = new System.Drawing.Point(59, 68);
            this.ComboBoxStart.Name = "ComboBoxStart";
            this.ComboBoxStart.Size = new System.Drawing.Size(68, 20);
            this.ComboBoxStart.TabIndex = 2;
            this.ComboBoxStart.SelectedIndexChanged += new System.EventHandler(this.ComboBoxStart_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Start:";
            // 
            // ComboBoxMlt
            // 
            this.ComboBoxMlt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxMlt.FormattingEnabled = true;
            this.ComboBoxMlt.Location = new System.Drawing.Point(178, 45);
            this.ComboBoxMlt.Name = "ComboBoxMlt";
            this.ComboBoxMlt.Size = new System.Drawing.Size(68, 20);
            this.ComboBoxMlt.TabIndex = 1;
            this.ComboBoxMlt.SelectedIndexChanged += new System.EventHandler(this.ComboBoxMlt_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(149, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "Mlt:";
            // 
            // NumericUpDownComp1
            // 
            this.NumericUpDownComp1.Location = new System.Drawing.Point(59, 93);
            this.NumericUpDownComp1.Maximum = new decimal(new int[] {
            3276799,
            0,
            0,
            0});
            this.NumericUpDownComp1.Name = "NumericUpDownComp1";
            this.NumericUpDownComp1.Size = new System.Drawing.Size(68, 19);
            this.NumericUpDownComp1.TabIndex = 4;
            this.NumericUpDownComp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDownComp1.ValueChanged += new System.EventHandler(this.NumericUpDownComp1_ValueChanged);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(17, 97);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(42, 12);
            this.Label7.TabIndex = 2;
            this.Label7.Text = "Comp1:";
            // 
            // ComboBoxSignal
            // 
            this.ComboBoxSignal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxSignal.FormattingEnabled = true;
            this.ComboBoxSignal.Location = new System.Drawing.Point(59, 44);
            this.ComboBoxSignal.Name = "ComboBoxSignal";
            this.ComboBoxSignal.Size = new System.Drawing.Size(68, 20);
            this.ComboBoxSignal.TabIndex = 0;
            this.ComboBoxSignal.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSignal_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "Signal:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ComboBoxEncMode);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.CheckLineSensorMode);
            this.groupBox2.Location = new System.Drawing.Point(19, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 75);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mode";
            // 
            // ComboBoxEncMode
            // 
            this.ComboBoxEncMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxEncMode.FormattingEnabled = true;
            this.ComboBoxEncMode.Location = new System.Drawing.Point(76, 45);
            this.ComboBoxEncMode.Name = "ComboBoxEncMode";
            this.ComboBoxEncMode.Size = new System.Drawing.Size(159, 20);
            this.ComboBoxEncMode.TabIndex = 17;
            this.ComboBoxEncMode.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEncMode_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 16;
            this.label20.Text = "EncMode:";
            // 
            // CheckLineSensorMode
            // 
            this.CheckLineSensorMode.AutoSize = true;
            this.CheckLineSensorMode.Location = new System.Drawing.Point(13, 18);
            this.CheckLineSensorMode.Name = "CheckLineSensorMode";
            this.CheckLineSensorMode.Size = new System.Drawing.Size(107, 16);
            this.CheckLineSensorMode.TabIndex = 0;
            this.CheckLineSensorMode.Text = "LineSensorMode";
            this.CheckLineSensorMode.UseVisualStyleBackColor = true;
            this.CheckLineSensorMode.CheckedChanged += new System.EventHandler(this.CheckLineSensorMode_CheckedChanged);
            // 
            // ButtonSaveImage
            // 
            this.ButtonSaveImage.Location = new System.Drawing.Point(151, 639);
            this.ButtonSaveImage.Name = "ButtonSaveImage";
            this.ButtonSaveImage.Size = new System.Drawing.Size(100, 33);
            this.ButtonSaveImage.TabIndex = 18;
            this.ButtonSaveImage.Text = "Save Image";
            this.ButtonSaveImage.UseVisualStyleBackColor = true;
            this.ButtonSaveImage.Click += new System.EventHandler(this.ButtonSaveImage_Click);
            // 
            // ButtonReLoadIni
            // 
            this.ButtonReLoadIni.Location = new System.Drawing.Point(45, 639);
            this.ButtonReLoadIni.Name = "ButtonReLoadIni";
            this.ButtonReLoadIni.Size = new System.Drawing.Size(100, 33);
            this.ButtonReLoadIni.TabIndex = 17;
            this.ButtonReLoadIni.Text = "ReLoad Ini File";
            this.ButtonReLoadIni.UseVisualStyleBackColor = true;
            this.ButtonReLoadIni.Click += new System.EventHandler(this.ButtonReLoadIni_Click);
            // 
            // CheckBoxAscope
            // 
            this.CheckBoxAscope.AutoSize = true;
            this.CheckBoxAscope.Location = new System.Drawing.Point(192, 617);
            this.CheckBoxAscope.Name = "CheckBoxAscope";
            this.CheckBoxAscope.Size = new System.Drawing.Size(62, 16);
            this.CheckBoxAscope.TabIndex = 19;
            this.CheckBoxAscope.Text = "Ascope";
            this.CheckBoxAscope.UseVisualStyleBackColor = true;
            this.CheckBoxAscope.CheckedChanged += new System.EventHandler(this.CheckBoxAscope_CheckedChanged);
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.ButtonMinus);
            this.GroupBox3.Controls.Add(this.ButtonPlus);
            this.GroupBox3.Controls.Add(this.ButtonFit);
            this.GroupBox3.Controls.Add(this.ButtonMag1);
            this.GroupBox3.Location = new System.Drawing.Point(20, 549);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(250, 61);
            this.GroupBox3.TabIndex = 16;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Display Size";
            // 
            // ButtonMinus
            // 
            this.ButtonMinus.Location = new System.Drawing.Point(179, 21);
            this.ButtonMinus.Name = "ButtonMinus";
            this.ButtonMinus.Size = new System.Drawing.Size(47, 31);
            this.ButtonMinus.TabIndex = 3;
            this.ButtonMinus.Text = "－";
            this.ButtonMinus.UseVisualStyleBackColor = true;
            this.ButtonMinus.Click += new System.EventHandler(this.ButtonMinus_Click);
            // 
            // ButtonPlus
            // 
            this.ButtonPlus.Location = new System.Drawing.Point(124, 21);
            this.ButtonPlus.Name = "ButtonPlus";
            this.ButtonPlus.Size = new System.Drawing.Size(47, 31);
            this.ButtonPlus.TabIndex = 2;
            this.ButtonPlus.Text = "＋";
            this.ButtonPlus.UseVisualStyleBackColor = true;
            this.ButtonPlus.Click += new System.EventHandler(this.ButtonPlus_Click);
            // 
            // ButtonFit
            // 
            this.ButtonFit.Location = new System.Drawing.Point(71, 21);
            this.ButtonFit.Name = "ButtonFit";
            this.ButtonFit.Size = new System.Drawing.Size(47, 31);
            this.ButtonFit.TabIndex = 1;
            this.ButtonFit.Text = "Fit";
            this.ButtonFit.UseVisualStyleBackColor = true;
            this.ButtonFit.Click += new System.EventHandler(this.ButtonFit_Click);
            // 
            // ButtonMag1
            // 
            this.ButtonMag1.Location = new System.Drawing.Point(18, 21);
            this.ButtonMag1.Name = "ButtonMag1";
            this.ButtonMag1.Size = new System.Drawing.Size(47, 31);
            this.ButtonMag1.TabIndex = 0;
            this.ButtonMag1.Text = "x１";
            this.ButtonMag1.UseVisualStyleBackColor = true;
            this.ButtonMag1.Click += new System.EventHandler(this.ButtonMag1_Click);
            // 
            // TextBoxTime
            // 
            this.TextBoxTime.Location = new System.Drawing.Point(13, 18);
            this.TextBoxTime.Name = "TextBoxTime";
            this.TextBoxTime.ReadOnly = true;
            this.TextBoxTime.Size = new System.Drawing.Size(65, 19);
            this.TextBoxTime.TabIndex = 14;
            this.TextBoxTime.TabStop = false;
            this.TextBoxTime.Text = "0";
            this.TextBoxTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(78, 25);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(20, 12);
            this.Label1.TabIndex = 15;
            this.Label1.Text = "ms";
            // 
            // ButtonGrabOne
            // 
            this.ButtonGrabOne.Location = new System.Drawing.Point(100, 12);
            this.ButtonGrabOne.Name = "ButtonGrabOne";
            this.ButtonGrabOne.Size = new System.Drawing.Size(85, 31);
            this.ButtonGrabOne.TabIndex = 10;
            this.ButtonGrabOne.Text = "Grab One";
            this.ButtonGrabOne.UseVisualStyleBackColor = true;
            this.ButtonGrabOne.Click += new System.EventHandler(this.ButtonGrabOne_Click);
            // 
            // ButtonGrabContinue
            // 
            this.ButtonGrabContinue.Location = new System.Drawing.Point(188, 12);
            this.ButtonGrabContinue.Name = "ButtonGrabContinue";
            this.ButtonGrabContinue.Size = new System.Drawing.Size(88, 31);
            this.ButtonGrabContinue.TabIndex = 11;
            this.ButtonGrabContinue.Text = "Grab Continue";
            this.ButtonGrabContinue.UseVisualStyleBackColor = true;
            this.ButtonGrabContinue.Click += new System.EventHandler(this.ButtonGrabContinue_Click);
            // 
            // cFviImageView1
            // 
            this.cFviImageView1.Display = ((FVIL.GDI.CFviDisplay)(resources.GetObject("cFviImageView1.Display")));
            this.cFviImageView1.Location = new System.Drawing.Point(3, 0);
            this.cFviImageView1.Name = "cFviImageView1";
            this.cFviImageView1.Size = new System.Drawing.Size(618, 686);
            this.cFviImageView1.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_FVC081CHSAMPLE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 686);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Form_FVC081CHSAMPLE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FVC08 1Channel Sample";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FVC081CHSAMPLE_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.GroupBox6.ResumeLayout(false);
            this.GroupBox6.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownExposure)).EndInit();
            this.GroupEncorderParam.ResumeLayout(false);
            this.GroupEncorderParam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownComp1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        internal System.Windows.Forms.Button ButtonSaveImage;
        internal System.Windows.Forms.Button ButtonReLoadIni;
        internal System.Windows.Forms.CheckBox CheckBoxAscope;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.Button ButtonMinus;
        internal System.Windows.Forms.Button ButtonPlus;
        internal System.Windows.Forms.Button ButtonFit;
        internal System.Windows.Forms.Button ButtonMag1;
        /// <summary>
        /// Read-only with no tab stop; only the grab handlers write the elapsed time into it.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBoxTime;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button ButtonGrabOne;
        internal System.Windows.Forms.Button ButtonGrabContinue;
        /// <summary>
        /// No Interval is set here; ButtonGrabContinue_Click sets 100 ms before each start, and
        /// Tick calls timer1_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Enabled is driven by the device's EncEnable value, so its encoder controls can be edited
        /// only when an encoder mode is active.
        /// </summary>
        internal System.Windows.Forms.GroupBox GroupEncorderParam;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.ComboBox ComboBoxInit;
        /// <summary>
        /// Range 0 to 3276799, with the default Minimum of 0; the same range applies to
        /// NumericUpDownComp1.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NumericUpDownComp2;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.ComboBox ComboBoxPulse;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox ComboBoxStart;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox ComboBoxMlt;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.NumericUpDown NumericUpDownComp1;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.ComboBox ComboBoxSignal;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.CheckBox CheckLineSensorMode;
        internal System.Windows.Forms.GroupBox GroupBox6;
        internal System.Windows.Forms.Button ButtonSendSIO;
        internal System.Windows.Forms.TextBox TextBoxRecieveData;
        internal System.Windows.Forms.TextBox TextBoxSendData;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label8;
        /// <summary>
        /// Range runs from 1 upward, with a designer default of 1000 that fnSetIniFile overwrites
        /// with the device value.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NumericUpDownCycleTime;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.NumericUpDown NumericUpDownExposure;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.ComboBox ComboBoxTrigger;
        internal System.Windows.Forms.ComboBox ComboBoxCntEnb;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.ComboBox ComboBoxSwapAB;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.ComboBox ComboBoxEncMode;
        internal System.Windows.Forms.Label label20;
        /// <summary>
        /// Its Display object is loaded from the form's resources, and Form1_Shown assigns m_image
        /// as its Image.
        /// </summary>
        private FVIL.Forms.CFviImageView cFviImageView1;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox ComboBoxSignalSrc;
    }
}
