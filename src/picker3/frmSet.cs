/*
 * Settings dialog that copies stored settings from a UserRegKey into its controls when loaded, and
 * writes them back in one batch when the apply button is pressed. ON_Load fills the combo boxes
 * first, because the saved interval is restored as a list index. Event handlers keep dependent
 * controls enabled or disabled as check boxes and radio buttons change. Static helpers send mail
 * through CDO, build an ID from the volume serial number of the program's drive, and hash strings
 * with MD5. The registration button compares the typed password with the hash of that ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using picker3.Properties;
using System.Reflection;
using System.Security.Cryptography;
using System.Management;

namespace picker3
{
    /// <summary>
    /// Settings form with four tabs: watch times, output, mail, and registration. Closing returns
    /// Cancel, and applying returns OK after all values are written.
    /// </summary>
    public class frmSet : Form
    {
        /// <summary>
        /// Designer component container, released in Dispose only when it was created.
        /// </summary>
        private IContainer components;
        private Button minimize1;
        private Button SaveButton;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label16;
        private NumericUpDown nUDWatchTime;
        private Label label4;
        private Label label1;
        private Label label2;
        private NumericUpDown nmEndH;
        private NumericUpDown nmEndM;
        private Label label3;
        private Label label5;
        private GroupBox groupBox1;
        private CheckBox chkFrmZIP;
        private CheckBox chkFrmTXT;
        private CheckBox chkFrmCSV;
        private ComboBox cmbTime;
        private GroupBox groupBox2;
        private ComboBox cmbDate;
        private RadioButton rbTimeDate;
        private RadioButton rbTimeHMS;
        private RadioButton rbFileTime;
        private RadioButton rbFileName;
        private GroupBox groupBox3;
        private Label label7;
        private Label label6;
        private NumericUpDown NUDFirstEM;
        private Label label8;
        private NumericUpDown NUDFirstEH;
        private NumericUpDown NUDFirstSM;
        private NumericUpDown NUDFirstSH;
        private Label label9;
        private Label label10;
        private NumericUpDown NUDSecondEM;
        private Label label11;
        private NumericUpDown NUDSecondEH;
        private Label label12;
        private Label label13;
        private NumericUpDown NUDSecondSM;
        private Label label14;
        private NumericUpDown NUDSecondSH;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button button1;
        private TextBox txOutPath;
        private TabPage tabPage3;
        internal Label Label21;
        private TextBox TxBsRecievMail;
        internal Label Label32;
        private TextBox TxBsSendMail;
        internal Label Label33;
        internal GroupBox GroupBox12;
        internal RadioButton RbBsSSLTrue;
        internal RadioButton RbBsSSLFalse;
        internal Button Button10;
        internal TextBox TxBsPassWord;
        internal Label Label25;
        internal TextBox TxBsPortNo;
        internal Label Label26;
        internal TextBox TxBsUserID;
        internal Label Label27;
        internal TextBox TxBsSMTP;
        internal Label Label28;
        internal Label Label29;
        internal TextBox TxBsKbn;
        internal Label Label30;
        internal Label Label31;
        private TabPage tabPage4;
        private TextBox txRss;
        private Label label15;
        private GroupBox groupBox7;
        private Button button5;
        private TextBox RegTxtOut;
        private Label label18;
        private GroupBox groupBox8;
        private Button registerpass;
        private Label label19;
        private TextBox cmpassword;
        private OpenFileDialog openFileDialog1;
        private Button button2;
        private CheckBox chkBox;
        private GroupBox groupBox6;
        private Label label22;
        private NumericUpDown nmMidEndM;
        private Label label20;
        private NumericUpDown nmMidEndH;
        private Label label17;
        private Label label23;
        private Label 前場;
        private CheckBox chkBoxWatch;
        private GroupBox groupBox9;
        private Label label34;
        private Label label24;
        private NumericUpDown nmSkipBf;
        private Label label35;
        private Label label36;
        private Label label38;
        private NumericUpDown NmSkipAf;
        private Label label37;
        private GroupBox groupBox10;
        private RadioButton rdbOwarineOff;
        private RadioButton rdbOwarineOn;
        private Label label39;

        /// <summary>
        /// Disposes the designer components when called with disposing true, then lets the base
        /// Form release the window and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Builds the layout and wires the events. The Minimum and Maximum set here are binding
        /// limits: 70000–120000 for the watch interval, 0–29 and 30–59 for the two skip values,
        /// 0–23 for hours and 0–59 for minutes. ON_Load assigns stored values to these controls,
        /// and a NumericUpDown throws ArgumentOutOfRangeException for any value outside its range.
        /// </summary>
        private void InitializeComponent()
        {
            this.minimize1 = new System.Windows.Forms.Button();
            this.SaveButton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkBoxWatch = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.NmSkipAf = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.nmSkipBf = new System.Windows.Forms.NumericUpDown();
            this.chkBox = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.txRss = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUDSecondEM = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.NUDSecondEH = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NUDSecondSM = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.NUDSecondSH = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUDFirstEM = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.NUDFirstEH = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUDFirstSM = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.NUDFirstSH = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nUDWatchTime = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rdbOwarineOff = new System.Windows.Forms.RadioButton();
            this.rdbOwarineOn = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.前場 = new System.Windows.Forms.Label();
            this.nmMidEndM = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.nmMidEndH = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nmEndM = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nmEndH = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txOutPath = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbTime = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbFileTime = new System.Windows.Forms.RadioButton();
            this.rbFileName = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbDate = new System.Windows.Forms.ComboBox();
            this.rbTimeDate = new System.Windows.Forms.RadioButton();
            this.rbTimeHMS = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkFrmZIP = new System.Windows.Forms.CheckBox();
            this.chkFrmTXT = new System.Windows.Forms.CheckBox();
            this.chkFrmCSV = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Label21 = new System.Windows.Forms.Label();
            this.GroupBox12 = new System.Windows.Forms.GroupBox();
            this.RbBsSSLTrue = new System.Windows.Forms.RadioButton();
            this.RbBsSSLFalse = new System.Windows.Forms.RadioButton();
            this.Button10 = new System.Windows.Forms.Button();
            this.TxBsPassWord = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.TxBsPortNo = new System.Windows.Forms.TextBox();
            this.Label26 = new System.Windows.Forms.Label();
            this.TxBsUserID = new System.Windows.Forms.TextBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.TxBsSMTP = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.TxBsKbn = new System.Windows.Forms.TextBox();
            this.Label30 = new System.Windows.Forms.Label();
            this.Label31 = new System.Windows.Forms.Label();
            this.TxBsRecievMail = new System.Windows.Forms.TextBox();
            this.Label32 = new System.Windows.Forms.Label();
            this.TxBsSendMail = new System.Windows.Forms.TextBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.registerpass = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmpassword = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.RegTxtOut = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmSkipAf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmSkipBf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondEH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstEH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDWatchTime)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMidEndM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmMidEndH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmEndM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmEndH)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.GroupBox12.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // minimize1
            // 
            this.minimize1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.minimize1.Location = new System.Drawing.Point(285, 358);
            this.minimize1.Name = "minimize1";
            this.minimize1.Size = new System.Drawing.Size(75, 25);
            this.minimize1.TabIndex = 11;
            this.minimize1.Text = "閉じる";
            this.minimize1.UseVisualStyleBackColor = true;
            this.minimize1.Click += new System.EventHandler(this.minimize1_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(195, 358);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 25);
            this.SaveButton.TabIndex = 10;
            this.SaveButton.Text = "適用";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(4, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(369, 351);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkBoxWatch);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.chkBox);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.txRss);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.NUDSecondEM);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.NUDSecondEH);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.NUDSecondSM);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.NUDSecondSH);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.NUDFirstEM);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.NUDFirstEH);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.NUDFirstSM);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.NUDFirstSH);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.nUDWatchTime);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(361, 326);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "監視時間";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkBoxWatch
            // 
            this.chkBoxWatch.AutoSize = true;
            this.chkBoxWatch.Checked = true;
            this.chkBoxWatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxWatch.Location = new System.Drawing.Point(9, 4);
            this.chkBoxWatch.Name = "chkBoxWatch";
            this.chkBoxWatch.Size = new System.Drawing.Size(72, 16);
            this.chkBoxWatch.TabIndex = 57;
            this.chkBoxWatch.Text = "監視実行";
            this.chkBoxWatch.UseVisualStyleBackColor = true;
            this.chkBoxWatch.CheckedChanged += new System.EventHandler(this.chkBoxWatch_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label39);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.label38);
            this.groupBox9.Controls.Add(this.NmSkipAf);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.nmSkipBf);
            this.groupBox9.Location = new System.Drawing.Point(8, 202);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(345, 120);
            this.groupBox9.TabIndex = 56;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "スキップ機能";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(7, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(304, 12);
            this.label39.TabIndex = 12;
            this.label39.Text = "（板情報の取得や分足の出力を以下の時間帯は中止します。）";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(107, 103);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(235, 12);
            this.label35.TabIndex = 11;
            this.label35.Text = "※ 30分を選択するとスキップ機能オフになります。";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(232, 84);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 10;
            this.label36.Text = "分";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(11, 83);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(178, 12);
            this.label38.TabIndex = 9;
            this.label38.Text = "後場スキップ時間12時30分から12時";
            // 
            // NmSkipAf
            // 
            this.NmSkipAf.Location = new System.Drawing.Point(187, 80);
            this.NmSkipAf.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NmSkipAf.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NmSkipAf.Name = "NmSkipAf";
            this.NmSkipAf.Size = new System.Drawing.Size(42, 19);
            this.NmSkipAf.TabIndex = 8;
            this.NmSkipAf.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(108, 60);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(233, 12);
            this.label37.TabIndex = 7;
            this.label37.Text = "※  0分を選択するとスキップ機能オフになります。";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(232, 39);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 2;
            this.label34.Text = "分";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(178, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "前場スキップ時間  9時00分から 9時";
            // 
            // nmSkipBf
            // 
            this.nmSkipBf.Location = new System.Drawing.Point(187, 36);
            this.nmSkipBf.Maximum = new decimal(new int[] {
            29,
            0,
            0,
            0});
            this.nmSkipBf.Name = "nmSkipBf";
            this.nmSkipBf.Size = new System.Drawing.Size(42, 19);
            this.nmSkipBf.TabIndex = 0;
            // 
            // chkBox
            // 
            this.chkBox.AutoSize = true;
            this.chkBox.Checked = true;
            this.chkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBox.Location = new System.Drawing.Point(8, 147);
            this.chkBox.Name = "chkBox";
            this.chkBox.Size = new System.Drawing.Size(146, 16);
            this.chkBox.TabIndex = 55;
            this.chkBox.Text = "Conecting Manager併用";
            this.chkBox.UseVisualStyleBackColor = true;
            this.chkBox.CheckedChanged += new System.EventHandler(this.chkBox_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(305, 178);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(48, 23);
            this.button2.TabIndex = 54;
            this.button2.Text = "参照";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // txRss
            // 
            this.txRss.Location = new System.Drawing.Point(8, 180);
            this.txRss.Name = "txRss";
            this.txRss.Size = new System.Drawing.Size(292, 19);
            this.txRss.TabIndex = 53;
            this.txRss.Text = "C:\\Program Files\\MarketSpeed\\MarketSpeed\\RSS.exe";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 167);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 12);
            this.label15.TabIndex = 52;
            this.label15.Text = "RSSパス";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(201, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 51;
            this.label9.Text = "分";
            // 
            // NUDSecondEM
            // 
            this.NUDSecondEM.Location = new System.Drawing.Point(161, 125);
            this.NUDSecondEM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUDSecondEM.Name = "NUDSecondEM";
            this.NUDSecondEM.Size = new System.Drawing.Size(38, 19);
            this.NUDSecondEM.TabIndex = 50;
            this.NUDSecondEM.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(138, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 49;
            this.label10.Text = "時";
            // 
            // NUDSecondEH
            // 
            this.NUDSecondEH.Location = new System.Drawing.Point(100, 125);
            this.NUDSecondEH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUDSecondEH.Name = "NUDSecondEH";
            this.NUDSecondEH.Size = new System.Drawing.Size(38, 19);
            this.NUDSecondEH.TabIndex = 48;
            this.NUDSecondEH.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 127);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 47;
            this.label11.Text = "後場監視終了";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(201, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 46;
            this.label12.Text = "分";
            // 
            // NUDSecondSM
            // 
            this.NUDSecondSM.Location = new System.Drawing.Point(161, 100);
            this.NUDSecondSM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUDSecondSM.Name = "NUDSecondSM";
            this.NUDSecondSM.Size = new System.Drawing.Size(38, 19);
            this.NUDSecondSM.TabIndex = 45;
            this.NUDSecondSM.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(138, 102);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 44;
            this.label13.Text = "時";
            // 
            // NUDSecondSH
            // 
            this.NUDSecondSH.Location = new System.Drawing.Point(100, 100);
            this.NUDSecondSH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUDSecondSH.Name = "NUDSecondSH";
            this.NUDSecondSH.Size = new System.Drawing.Size(38, 19);
            this.NUDSecondSH.TabIndex = 43;
            this.NUDSecondSH.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 42;
            this.label14.Text = "後場監視開始";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(201, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 41;
            this.label6.Text = "分";
            // 
            // NUDFirstEM
            // 
            this.NUDFirstEM.Location = new System.Drawing.Point(161, 75);
            this.NUDFirstEM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUDFirstEM.Name = "NUDFirstEM";
            this.NUDFirstEM.Size = new System.Drawing.Size(38, 19);
            this.NUDFirstEM.TabIndex = 40;
            this.NUDFirstEM.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(138, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "時";
            // 
            // NUDFirstEH
            // 
            this.NUDFirstEH.Location = new System.Drawing.Point(100, 75);
            this.NUDFirstEH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUDFirstEH.Name = "NUDFirstEH";
            this.NUDFirstEH.Size = new System.Drawing.Size(38, 19);
            this.NUDFirstEH.TabIndex = 38;
            this.NUDFirstEH.Value = new decimal(new int[] {
            11,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "前場監視終了";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 36;
            this.label5.Text = "分";
            // 
            // NUDFirstSM
            // 
            this.NUDFirstSM.Location = new System.Drawing.Point(161, 50);
            this.NUDFirstSM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUDFirstSM.Name = "NUDFirstSM";
            this.NUDFirstSM.Size = new System.Drawing.Size(38, 19);
            this.NUDFirstSM.TabIndex = 35;
            this.NUDFirstSM.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 34;
            this.label3.Text = "時";
            // 
            // NUDFirstSH
            // 
            this.NUDFirstSH.Location = new System.Drawing.Point(100, 50);
            this.NUDFirstSH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUDFirstSH.Name = "NUDFirstSH";
            this.NUDFirstSH.Size = new System.Drawing.Size(38, 19);
            this.NUDFirstSH.TabIndex = 33;
            this.NUDFirstSH.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "前場監視開始";
            // 
            // nUDWatchTime
            // 
            this.nUDWatchTime.Location = new System.Drawing.Point(157, 25);
            this.nUDWatchTime.Maximum = new decimal(new int[] {
            120000,
            0,
            0,
            0});
            this.nUDWatchTime.Minimum = new decimal(new int[] {
            70000,
            0,
            0,
            0});
            this.nUDWatchTime.Name = "nUDWatchTime";
            this.nUDWatchTime.Size = new System.Drawing.Size(83, 19);
            this.nUDWatchTime.TabIndex = 30;
            this.nUDWatchTime.Value = new decimal(new int[] {
            70000,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 12);
            this.label4.TabIndex = 29;
            this.label4.Text = "接続状態監視間隔(ミリ秒)";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(361, 326);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "出力";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rdbOwarineOff);
            this.groupBox10.Controls.Add(this.rdbOwarineOn);
            this.groupBox10.Location = new System.Drawing.Point(6, 164);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(349, 41);
            this.groupBox10.TabIndex = 58;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "始値約定前株価";
            // 
            // rdbOwarineOff
            // 
            this.rdbOwarineOff.AutoSize = true;
            this.rdbOwarineOff.Location = new System.Drawing.Point(162, 17);
            this.rdbOwarineOff.Name = "rdbOwarineOff";
            this.rdbOwarineOff.Size = new System.Drawing.Size(86, 16);
            this.rdbOwarineOff.TabIndex = 10;
            this.rdbOwarineOff.TabStop = true;
            this.rdbOwarineOff.Text = "株価0を選択";
            this.rdbOwarineOff.UseVisualStyleBackColor = true;
            // 
            // rdbOwarineOn
            // 
            this.rdbOwarineOn.AutoSize = true;
            this.rdbOwarineOn.Location = new System.Drawing.Point(13, 17);
            this.rdbOwarineOn.Name = "rdbOwarineOn";
            this.rdbOwarineOn.Size = new System.Drawing.Size(104, 16);
            this.rdbOwarineOn.TabIndex = 9;
            this.rdbOwarineOn.TabStop = true;
            this.rdbOwarineOn.Text = "前日終値を流用";
            this.rdbOwarineOn.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.前場);
            this.groupBox6.Controls.Add(this.nmMidEndM);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.nmMidEndH);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.nmEndM);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.nmEndH);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Location = new System.Drawing.Point(6, 254);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(349, 69);
            this.groupBox6.TabIndex = 57;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "終値時刻の設定";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(24, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 63;
            this.label23.Text = "後場";
            // 
            // 前場
            // 
            this.前場.AutoSize = true;
            this.前場.Location = new System.Drawing.Point(23, 19);
            this.前場.Name = "前場";
            this.前場.Size = new System.Drawing.Size(29, 12);
            this.前場.TabIndex = 62;
            this.前場.Text = "前場";
            // 
            // nmMidEndM
            // 
            this.nmMidEndM.Location = new System.Drawing.Point(119, 17);
            this.nmMidEndM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nmMidEndM.Name = "nmMidEndM";
            this.nmMidEndM.Size = new System.Drawing.Size(38, 19);
            this.nmMidEndM.TabIndex = 60;
            this.nmMidEndM.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(159, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 12);
            this.label20.TabIndex = 61;
            this.label20.Text = "分";
            // 
            // nmMidEndH
            // 
            this.nmMidEndH.Location = new System.Drawing.Point(58, 17);
            this.nmMidEndH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nmMidEndH.Name = "nmMidEndH";
            this.nmMidEndH.Size = new System.Drawing.Size(38, 19);
            this.nmMidEndH.TabIndex = 58;
            this.nmMidEndH.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(96, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 59;
            this.label22.Text = "時";
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(194, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 27);
            this.label17.TabIndex = 57;
            this.label17.Text = "※パソコン時刻を正確に合わせる必要があります。";
            // 
            // nmEndM
            // 
            this.nmEndM.Location = new System.Drawing.Point(119, 42);
            this.nmEndM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nmEndM.Name = "nmEndM";
            this.nmEndM.Size = new System.Drawing.Size(38, 19);
            this.nmEndM.TabIndex = 55;
            this.nmEndM.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "分";
            // 
            // nmEndH
            // 
            this.nmEndH.Location = new System.Drawing.Point(58, 42);
            this.nmEndH.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nmEndH.Name = "nmEndH";
            this.nmEndH.Size = new System.Drawing.Size(38, 19);
            this.nmEndH.TabIndex = 53;
            this.nmEndH.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(96, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 54;
            this.label16.Text = "時";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.txOutPath);
            this.groupBox5.Location = new System.Drawing.Point(6, 210);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(349, 41);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "出力先の指定";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(298, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 20);
            this.button1.TabIndex = 9;
            this.button1.Text = "参照";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txOutPath
            // 
            this.txOutPath.Location = new System.Drawing.Point(6, 16);
            this.txOutPath.Name = "txOutPath";
            this.txOutPath.Size = new System.Drawing.Size(286, 19);
            this.txOutPath.TabIndex = 6;
            this.txOutPath.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbTime);
            this.groupBox4.Location = new System.Drawing.Point(6, 44);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(349, 42);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "出力間隔";
            // 
            // cmbTime
            // 
            this.cmbTime.DisplayMember = "1;2;3;4;5;10";
            this.cmbTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime.FormattingEnabled = true;
            this.cmbTime.ImeMode = System.Windows.Forms.ImeMode.On;
            this.cmbTime.Location = new System.Drawing.Point(14, 16);
            this.cmbTime.Name = "cmbTime";
            this.cmbTime.Size = new System.Drawing.Size(65, 20);
            this.cmbTime.TabIndex = 3;
            this.cmbTime.ValueMember = "1;2;3;4;5;10";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbFileTime);
            this.groupBox3.Controls.Add(this.rbFileName);
            this.groupBox3.Location = new System.Drawing.Point(6, 123);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(349, 37);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "フォーマット";
            // 
            // rbFileTime
            // 
            this.rbFileTime.AutoSize = true;
            this.rbFileTime.Location = new System.Drawing.Point(162, 16);
            this.rbFileTime.Name = "rbFileTime";
            this.rbFileTime.Size = new System.Drawing.Size(47, 16);
            this.rbFileTime.TabIndex = 8;
            this.rbFileTime.TabStop = true;
            this.rbFileTime.Text = "時間";
            this.rbFileTime.UseVisualStyleBackColor = true;
            // 
            // rbFileName
            // 
            this.rbFileName.AutoSize = true;
            this.rbFileName.Location = new System.Drawing.Point(13, 15);
            this.rbFileName.Name = "rbFileName";
            this.rbFileName.Size = new System.Drawing.Size(47, 16);
            this.rbFileName.TabIndex = 7;
            this.rbFileName.TabStop = true;
            this.rbFileName.Text = "銘柄";
            this.rbFileName.UseVisualStyleBackColor = true;
            this.rbFileName.CheckedChanged += new System.EventHandler(this.rbFileName_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbDate);
            this.groupBox2.Controls.Add(this.rbTimeDate);
            this.groupBox2.Controls.Add(this.rbTimeHMS);
            this.groupBox2.Location = new System.Drawing.Point(6, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(349, 35);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ファイル内時間設定";
            // 
            // cmbDate
            // 
            this.cmbDate.FormattingEnabled = true;
            this.cmbDate.Location = new System.Drawing.Point(249, 11);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Size = new System.Drawing.Size(59, 20);
            this.cmbDate.TabIndex = 6;
            // 
            // rbTimeDate
            // 
            this.rbTimeDate.AutoSize = true;
            this.rbTimeDate.Location = new System.Drawing.Point(162, 15);
            this.rbTimeDate.Name = "rbTimeDate";
            this.rbTimeDate.Size = new System.Drawing.Size(73, 16);
            this.rbTimeDate.TabIndex = 5;
            this.rbTimeDate.TabStop = true;
            this.rbTimeDate.Text = "ダミー日付";
            this.rbTimeDate.UseVisualStyleBackColor = true;
            this.rbTimeDate.CheckedChanged += new System.EventHandler(this.rbTimeDate_CheckedChanged);
            // 
            // rbTimeHMS
            // 
            this.rbTimeHMS.AutoSize = true;
            this.rbTimeHMS.Location = new System.Drawing.Point(13, 15);
            this.rbTimeHMS.Name = "rbTimeHMS";
            this.rbTimeHMS.Size = new System.Drawing.Size(59, 16);
            this.rbTimeHMS.TabIndex = 4;
            this.rbTimeHMS.TabStop = true;
            this.rbTimeHMS.Text = "時分秒";
            this.rbTimeHMS.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkFrmZIP);
            this.groupBox1.Controls.Add(this.chkFrmTXT);
            this.groupBox1.Controls.Add(this.chkFrmCSV);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(349, 37);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ファイル形式";
            // 
            // chkFrmZIP
            // 
            this.chkFrmZIP.AutoSize = true;
            this.chkFrmZIP.Location = new System.Drawing.Point(215, 17);
            this.chkFrmZIP.Name = "chkFrmZIP";
            this.chkFrmZIP.Size = new System.Drawing.Size(40, 16);
            this.chkFrmZIP.TabIndex = 2;
            this.chkFrmZIP.Text = "Zip";
            this.chkFrmZIP.UseVisualStyleBackColor = true;
            this.chkFrmZIP.CheckedChanged += new System.EventHandler(this.chkFrmZIP_CheckedChanged);
            // 
            // chkFrmTXT
            // 
            this.chkFrmTXT.AutoSize = true;
            this.chkFrmTXT.Location = new System.Drawing.Point(115, 17);
            this.chkFrmTXT.Name = "chkFrmTXT";
            this.chkFrmTXT.Size = new System.Drawing.Size(38, 16);
            this.chkFrmTXT.TabIndex = 1;
            this.chkFrmTXT.Text = "txt";
            this.chkFrmTXT.UseVisualStyleBackColor = true;
            this.chkFrmTXT.CheckedChanged += new System.EventHandler(this.chkFrmTXT_CheckedChanged);
            // 
            // chkFrmCSV
            // 
            this.chkFrmCSV.AutoSize = true;
            this.chkFrmCSV.Location = new System.Drawing.Point(15, 17);
            this.chkFrmCSV.Name = "chkFrmCSV";
            this.chkFrmCSV.Size = new System.Drawing.Size(47, 16);
            this.chkFrmCSV.TabIndex = 0;
            this.chkFrmCSV.Text = "CSV";
            this.chkFrmCSV.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Label21);
            this.tabPage3.Controls.Add(this.GroupBox12);
            this.tabPage3.Controls.Add(this.Button10);
            this.tabPage3.Controls.Add(this.TxBsPassWord);
            this.tabPage3.Controls.Add(this.Label25);
            this.tabPage3.Controls.Add(this.TxBsPortNo);
            this.tabPage3.Controls.Add(this.Label26);
            this.tabPage3.Controls.Add(this.TxBsUserID);
            this.tabPage3.Controls.Add(this.Label27);
            this.tabPage3.Controls.Add(this.TxBsSMTP);
            this.tabPage3.Controls.Add(this.Label28);
            this.tabPage3.Controls.Add(this.Label29);
            this.tabPage3.Controls.Add(this.TxBsKbn);
            this.tabPage3.Controls.Add(this.Label30);
            this.tabPage3.Controls.Add(this.Label31);
            this.tabPage3.Controls.Add(this.TxBsRecievMail);
            this.tabPage3.Controls.Add(this.Label32);
            this.tabPage3.Controls.Add(this.TxBsSendMail);
            this.tabPage3.Controls.Add(this.Label33);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(361, 326);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "メール";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // Label21
            // 
            this.Label21.ForeColor = System.Drawing.Color.Red;
            this.Label21.Location = new System.Drawing.Point(19, 260);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(316, 65);
            this.Label21.TabIndex = 38;
            this.Label21.Text = "yahooやgmailなどのフリーメールは、プロバイダのセキュリティのため、対応しておりません。ご自身のPCメールアドレスをご利用下さい。　プロバイダーによっては、アカウント名、パスワードが必要な場合が　あります。プロバイダーからの接続説明書を確認の上、ポート番号の変更及び登録をお願いします。　　　";
            // 
            // GroupBox12
            // 
            this.GroupBox12.Controls.Add(this.RbBsSSLTrue);
            this.GroupBox12.Controls.Add(this.RbBsSSLFalse);
            this.GroupBox12.Location = new System.Drawing.Point(15, 220);
            this.GroupBox12.Name = "GroupBox12";
            this.GroupBox12.Size = new System.Drawing.Size(108, 36);
            this.GroupBox12.TabIndex = 31;
            this.GroupBox12.TabStop = false;
            this.GroupBox12.Text = "SSL接続";
            // 
            // RbBsSSLTrue
            // 
            this.RbBsSSLTrue.AutoSize = true;
            this.RbBsSSLTrue.Location = new System.Drawing.Point(60, 16);
            this.RbBsSSLTrue.Name = "RbBsSSLTrue";
            this.RbBsSSLTrue.Size = new System.Drawing.Size(41, 16);
            this.RbBsSSLTrue.TabIndex = 1;
            this.RbBsSSLTrue.Text = "あり";
            this.RbBsSSLTrue.UseVisualStyleBackColor = true;
            // 
            // RbBsSSLFalse
            // 
            this.RbBsSSLFalse.AutoSize = true;
            this.RbBsSSLFalse.Checked = true;
            this.RbBsSSLFalse.Location = new System.Drawing.Point(12, 16);
            this.RbBsSSLFalse.Name = "RbBsSSLFalse";
            this.RbBsSSLFalse.Size = new System.Drawing.Size(42, 16);
            this.RbBsSSLFalse.TabIndex = 0;
            this.RbBsSSLFalse.TabStop = true;
            this.RbBsSSLFalse.Text = "なし";
            this.RbBsSSLFalse.UseVisualStyleBackColor = true;
            // 
            // Button10
            // 
            this.Button10.Location = new System.Drawing.Point(200, 229);
            this.Button10.Name = "Button10";
            this.Button10.Size = new System.Drawing.Size(140, 23);
            this.Button10.TabIndex = 32;
            this.Button10.Text = "テストメール 送信用ボタン";
            this.Button10.UseVisualStyleBackColor = true;
            this.Button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // TxBsPassWord
            // 
            this.TxBsPassWord.Location = new System.Drawing.Point(71, 195);
            this.TxBsPassWord.Name = "TxBsPassWord";
            this.TxBsPassWord.PasswordChar = '*';
            this.TxBsPassWord.Size = new System.Drawing.Size(144, 19);
            this.TxBsPassWord.TabIndex = 29;
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.ForeColor = System.Drawing.Color.Red;
            this.Label25.Location = new System.Drawing.Point(13, 198);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(52, 12);
            this.Label25.TabIndex = 36;
            this.Label25.Text = "パスワード";
            // 
            // TxBsPortNo
            // 
            this.TxBsPortNo.Location = new System.Drawing.Point(284, 170);
            this.TxBsPortNo.Name = "TxBsPortNo";
            this.TxBsPortNo.Size = new System.Drawing.Size(59, 19);
            this.TxBsPortNo.TabIndex = 28;
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.ForeColor = System.Drawing.Color.Red;
            this.Label26.Location = new System.Drawing.Point(221, 174);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(57, 12);
            this.Label26.TabIndex = 35;
            this.Label26.Text = "ポート番号";
            // 
            // TxBsUserID
            // 
            this.TxBsUserID.Location = new System.Drawing.Point(71, 170);
            this.TxBsUserID.Name = "TxBsUserID";
            this.TxBsUserID.Size = new System.Drawing.Size(144, 19);
            this.TxBsUserID.TabIndex = 26;
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.ForeColor = System.Drawing.Color.Red;
            this.Label27.Location = new System.Drawing.Point(12, 173);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(57, 12);
            this.Label27.TabIndex = 34;
            this.Label27.Text = "ユーザーＩＤ";
            // 
            // TxBsSMTP
            // 
            this.TxBsSMTP.Location = new System.Drawing.Point(27, 145);
            this.TxBsSMTP.Name = "TxBsSMTP";
            this.TxBsSMTP.Size = new System.Drawing.Size(318, 19);
            this.TxBsSMTP.TabIndex = 24;
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new System.Drawing.Point(12, 130);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(81, 12);
            this.Label28.TabIndex = 33;
            this.Label28.Text = "ＳＭＴＰサーバー";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(158, 113);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(185, 12);
            this.Label29.TabIndex = 30;
            this.Label29.Text = "（例）PC1 or A機 or 1号　or ☆　など";
            // 
            // TxBsKbn
            // 
            this.TxBsKbn.Location = new System.Drawing.Point(27, 108);
            this.TxBsKbn.Name = "TxBsKbn";
            this.TxBsKbn.Size = new System.Drawing.Size(130, 19);
            this.TxBsKbn.TabIndex = 22;
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new System.Drawing.Point(12, 93);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(268, 12);
            this.Label30.TabIndex = 27;
            this.Label30.Text = "複数台ので運用時,パソコンを区別するためのメール表示";
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(67, 56);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(241, 12);
            this.Label31.TabIndex = 25;
            this.Label31.Text = "（複数のメールアドレスをカンマで区切り入力可能）";
            // 
            // TxBsRecievMail
            // 
            this.TxBsRecievMail.Location = new System.Drawing.Point(27, 71);
            this.TxBsRecievMail.Name = "TxBsRecievMail";
            this.TxBsRecievMail.Size = new System.Drawing.Size(318, 19);
            this.TxBsRecievMail.TabIndex = 21;
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(12, 44);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(97, 12);
            this.Label32.TabIndex = 23;
            this.Label32.Text = "宛先メールアドレス ";
            // 
            // TxBsSendMail
            // 
            this.TxBsSendMail.Location = new System.Drawing.Point(27, 22);
            this.TxBsSendMail.Name = "TxBsSendMail";
            this.TxBsSendMail.Size = new System.Drawing.Size(318, 19);
            this.TxBsSendMail.TabIndex = 20;
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new System.Drawing.Point(12, 7);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(109, 12);
            this.Label33.TabIndex = 19;
            this.Label33.Text = "発信者メールアドレス ";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(361, 326);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "購入・登録";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.registerpass);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.cmpassword);
            this.groupBox8.Location = new System.Drawing.Point(5, 128);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(350, 91);
            this.groupBox8.TabIndex = 20;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "登録";
            // 
            // registerpass
            // 
            this.registerpass.Location = new System.Drawing.Point(284, 43);
            this.registerpass.Name = "registerpass";
            this.registerpass.Size = new System.Drawing.Size(59, 25);
            this.registerpass.TabIndex = 17;
            this.registerpass.Text = "登録";
            this.registerpass.UseVisualStyleBackColor = true;
            this.registerpass.Click += new System.EventHandler(this.registerpass_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(121, 12);
            this.label19.TabIndex = 16;
            this.label19.Text = "アプリケーションパスワード";
            // 
            // cmpassword
            // 
            this.cmpassword.Location = new System.Drawing.Point(9, 44);
            this.cmpassword.Name = "cmpassword";
            this.cmpassword.PasswordChar = '*';
            this.cmpassword.Size = new System.Drawing.Size(267, 19);
            this.cmpassword.TabIndex = 15;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.RegTxtOut);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.button5);
            this.groupBox7.Location = new System.Drawing.Point(3, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(352, 102);
            this.groupBox7.TabIndex = 19;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "購入";
            // 
            // RegTxtOut
            // 
            this.RegTxtOut.Location = new System.Drawing.Point(130, 61);
            this.RegTxtOut.Name = "RegTxtOut";
            this.RegTxtOut.ReadOnly = true;
            this.RegTxtOut.Size = new System.Drawing.Size(189, 19);
            this.RegTxtOut.TabIndex = 18;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(21, 21);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(310, 26);
            this.label18.TabIndex = 17;
            this.label18.Text = "購入用ID発行ボタンをクリックして、表示される文字列をそのまま利用者連絡欄にコピーしてください。";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(20, 60);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(101, 23);
            this.button5.TabIndex = 16;
            this.button5.Text = "購入用ID発行";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 385);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.minimize1);
            this.Controls.Add(this.SaveButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSet";
            this.ShowInTaskbar = false;
            this.Text = "環境設定";
            this.Load += new System.EventHandler(this.ON_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmSkipAf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmSkipBf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondEH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDSecondSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstEH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDFirstSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDWatchTime)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMidEndM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmMidEndH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmEndM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmEndH)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.GroupBox12.ResumeLayout(false);
            this.GroupBox12.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The designer builds all controls here; stored values are only loaded later, in the Load
        /// event.
        /// </summary>
        public frmSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes without writing anything, so any edits in the dialog are discarded.
        /// </summary>
        private void minimize1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 適用ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // A fresh UserRegKey receives every control value, and WriteRegKey persists them
            // together at the end.
            UserRegKey regKey = new UserRegKey();
            regKey.usewatchF = chkBoxWatch.Checked;
            regKey.useCMgr = chkBox.Checked;
            regKey.watchTime = nUDWatchTime.Value;
            regKey.firstSH = NUDFirstSH.Value;
            regKey.firstSM = NUDFirstSM.Value;
            regKey.firstEH = NUDFirstEH.Value;
            regKey.firstEM = NUDFirstEM.Value;
            regKey.secondSH = NUDSecondSH.Value;
            regKey.secondSM = NUDSecondSM.Value;
            regKey.secondEH = NUDSecondEH.Value;
            regKey.secondEM = NUDSecondEM.Value;
            regKey.outCsv = chkFrmCSV.Checked;
            regKey.outTxt = chkFrmTXT.Checked;
            regKey.outZip = chkFrmZIP.Checked;
            // Stores the list position, not the minute count. The items are added in the order 1,
            // 2, 3, 4, 5, 10 minutes, so 10 minutes is saved as 5. Reordering the items in ON_Load
            // would change the meaning of saved values.
            regKey.outTimeType = cmbTime.SelectedIndex;
            if (rbTimeDate.Checked)
            {
                regKey.fTimeType = UserRegKey.TIMESET_TYPE.date;
            }
            else
            {
                regKey.fTimeType = UserRegKey.TIMESET_TYPE.hms;
            }
            try
            {
                // A non-numeric dummy year makes int.Parse throw. The method then returns before
                // WriteRegKey, so no setting at all is saved and the dialog stays open with focus
                // on the year box.
                regKey.dmyYear = int.Parse(cmbDate.Text);
            }
            catch
            {
                MessageBox.Show("ダミー日付は数値を入力してください。", Assembly.GetExecutingAssembly().GetName().Name + "　エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbDate.Focus();
                return;
            }
            if (rbFileTime.Checked)
            {
                regKey.fType = UserRegKey.FTYPE.time;
            }
            else
            {
                regKey.fType = UserRegKey.FTYPE.name;
            }

            // Removes the single trailing backslash that button1 appends, so "C:\out\" is stored
            // as "C:\out". Only one backslash is stripped.
            if (txOutPath.Text.EndsWith("\\"))
            {
                regKey.outPath = txOutPath.Text.Substring(0, txOutPath.Text.Length - 1);
            }
            else
            {
                regKey.outPath = txOutPath.Text;
            }
            regKey.rssPath = txRss.Text;
            regKey.skipMae = nmSkipBf.Value;
            regKey.skipAto = NmSkipAf.Value;
            regKey.midH = nmMidEndH.Value;
            regKey.midM = nmMidEndM.Value;
            regKey.endH = nmEndH.Value;
            regKey.endM = nmEndM.Value;

            regKey.SendMail = TxBsSendMail.Text;
            regKey.RecievMail = TxBsRecievMail.Text;
            regKey.Kbn = TxBsKbn.Text;
            regKey.SMTP = TxBsSMTP.Text;
            regKey.UserID = TxBsUserID.Text;
            regKey.PortNo = TxBsPortNo.Text;
            regKey.PassWord = TxBsPassWord.Text;
            regKey.SSLF = RbBsSSLTrue.Checked;

            regKey.OwarineF = rdbOwarineOn.Checked;
            // Writes only after all fields are set. The only early exit, on a bad year, happens
            // before this call.
            regKey.WriteRegKey();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ON_Load(object sender, EventArgs e)
        {
            #region コンボボックス初期化
            // Items are added at load time, before cmbTime.SelectedIndex is restored further down,
            // because that restore needs the items to exist.
            cmbTime.Items.Add(new cmbItem(1, "1分足"));
            cmbTime.Items.Add(new cmbItem(2, "2分足"));
            cmbTime.Items.Add(new cmbItem(3, "3分足"));
            cmbTime.Items.Add(new cmbItem(4, "4分足"));
            cmbTime.Items.Add(new cmbItem(5, "5分足"));
            cmbTime.Items.Add(new cmbItem(10, "10分足"));

            // Offers 21 years, from ten years before to ten years after the current year. cmbDate
            // is not a drop-down list, so other typed text is also accepted and checked on save.
            int year = System.DateTime.Now.Year;
            for (int i = year - 10; i <= year + 10; i++)
            {
                cmbDate.Items.Add(i);
            }
            #endregion

            UserRegKey regKey = new UserRegKey();
            // The companion check box can only be used when the "confirmed" value is set.
            // Otherwise it is forced off and locked, whatever the stored useCMgr value is.
            if (!RegKeyConnecting.DirectGetBool("confirmed"))//confirmedがなかった場合
            {
                this.chkBox.Checked = false;
                this.chkBox.Enabled = false;
            }
            else//confirmedがあった場合
            {
                this.chkBox.Checked = regKey.useCMgr;
                this.chkBox.Enabled = true;
            }

            // The dependent controls are updated only when this value actually changes from the
            // designer default, which is checked.
            chkBoxWatch.Checked = regKey.usewatchF;

            // Stored intervals below the control's minimum of 70000 are raised to that minimum, so
            // the assignment does not throw. Values above 120000 are not clamped.
            if (regKey.watchTime < 70000)
            {
                nUDWatchTime.Value = 70000;
            }
            else
            {
                nUDWatchTime.Value = regKey.watchTime;
            }

            // These stored hours and minutes must already be within 0–23 and 0–59, or the
            // assignment throws.
            NUDFirstSH.Value = regKey.firstSH;
            NUDFirstSM.Value = regKey.firstSM;
            NUDFirstEH.Value = regKey.firstEH;
            NUDFirstEM.Value = regKey.firstEM;

            NUDSecondSH.Value = regKey.secondSH;
            NUDSecondSM.Value = regKey.secondSM;
            NUDSecondEH.Value = regKey.secondEH;
            NUDSecondEM.Value = regKey.secondEM;

            nmSkipBf.Value = regKey.skipMae;
            // A stored value below 30, such as an unset 0, is shown as 30, the control's minimum.
            // nmSkipBf is not clamped and must be within 0–29.
            if (regKey.skipAto < 30)
            {
                NmSkipAf.Value = 30;
            }
            else
            {
                NmSkipAf.Value = regKey.skipAto;
            }

            chkFrmCSV.Checked = regKey.outCsv;
            chkFrmTXT.Checked = regKey.outTxt;
            chkFrmZIP.Checked = regKey.outZip;

            // Must be between -1 and 5, the index range of the six items added above, or the
            // setter throws.
            cmbTime.SelectedIndex = regKey.outTimeType;

            if (regKey.fTimeType == UserRegKey.TIMESET_TYPE.date)
            {
                rbTimeDate.Checked = true;
            }
            else
            {
                rbTimeHMS.Checked = true;
            }

            // Set directly because rbTimeDate's CheckedChanged handler runs only when its state
            // changes, and it may already be in the loaded state.
            cmbDate.Enabled = rbTimeDate.Checked;
            cmbDate.Text = regKey.dmyYear.ToString();

            if (regKey.fType == UserRegKey.FTYPE.name)
            {
                rbFileName.Checked = true;
            }
            else
            {
                rbFileTime.Checked = true;
            }

            txOutPath.Text = regKey.outPath;
            txRss.Text = regKey.rssPath;

            nmMidEndH.Value = regKey.midH;
            nmMidEndM.Value = regKey.midM;
            nmEndH.Value = regKey.endH;
            nmEndM.Value = regKey.endM;

            TxBsSendMail.Text = regKey.SendMail;
            TxBsRecievMail.Text = regKey.RecievMail;
            TxBsKbn.Text = regKey.Kbn;
            TxBsSMTP.Text = regKey.SMTP;
            TxBsUserID.Text = regKey.UserID;
            TxBsPortNo.Text = regKey.PortNo;
            TxBsPassWord.Text = regKey.PassWord;
            RbBsSSLTrue.Checked = regKey.SSLF;
            // Both radio buttons are set explicitly so that exactly one of them reflects the
            // stored value.
            RbBsSSLFalse.Checked = !regKey.SSLF;

            cmpassword.Text = regKey.cmpassword;
            rdbOwarineOn.Checked = regKey.OwarineF;
            rdbOwarineOff.Checked = !regKey.OwarineF;
        }

        /// <summary>
        /// Opens the folder picker at the current path. On OK it appends a backslash, which
        /// SaveButton_Click removes again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = txOutPath.Text;
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                txOutPath.Text = folderBrowserDialog1.SelectedPath + "\\";
            }
        }

        /// <summary>
        /// The dummy year box can be used only while the dummy-date option is selected.
        /// </summary>
        private void rbTimeDate_CheckedChanged(object sender, EventArgs e)
        {
            cmbDate.Enabled = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// Both this handler and rbFileName_CheckedChanged call setTextRdbtn, so the txt rule holds
        /// whichever control changes last.
        /// </summary>
        private void chkFrmZIP_CheckedChanged(object sender, EventArgs e)
        {
            setTextRdbtn();
        }

        private void rbFileName_CheckedChanged(object sender, EventArgs e)
        {
            setTextRdbtn();
        }

        /// <summary>
        /// ファイル名ラジオボタンonでかつZIPファイル作成onの場合はTXTをonにして押せないようにする
        /// </summary>
        private void setTextRdbtn()
        {
            // When ZIP and name-based files are both chosen, txt is forced on and locked. In any
            // other case txt is only unlocked, and its checked state is left as it was.
            if (chkFrmZIP.Checked && rbFileName.Checked)
            {
                chkFrmTXT.Checked = true;
                chkFrmTXT.Enabled = false;
            }
            else
            {
                chkFrmTXT.Enabled = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "RSS実行ファイル(Rss.exe)|Rss.exe|全てのファイル(*.*)|*.*";
            // Removes the last 7 characters, the length of "RSS.exe", to get the folder part:
            // "C:\Tools\RSS.exe" becomes "C:\Tools\". Paths of 7 characters or fewer leave the
            // initial directory unchanged.
            if (txRss.Text.Length > 7)
            {
                this.openFileDialog1.InitialDirectory = txRss.Text.Substring(0, txRss.Text.Length - 7);
            }
            // If the dialog throws, for example on an unusable initial directory, it is opened
            // once more with no initial directory.
            try
            {
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.txRss.Text = openFileDialog1.FileName;
                }
            }
            catch
            {
                this.openFileDialog1.InitialDirectory = string.Empty;
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.txRss.Text = openFileDialog1.FileName;
                }
            }
        }

        /// <summary>
        /// The RSS path box and its browse button follow this check box.
        /// </summary>
        private void chkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.txRss.Enabled = this.chkBox.Checked;
            this.button2.Enabled = this.chkBox.Checked;
        }

        /// <summary>
        /// Sends using the values currently typed on the mail tab, not the saved ones, so settings
        /// can be tested before they are applied.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            sendMail("メール送信　テスト", "Board Data Recoderテストメール",
                TxBsSendMail.Text, TxBsRecievMail.Text, TxBsSMTP.Text, TxBsPortNo.Text,
                TxBsUserID.Text, TxBsPassWord.Text, RbBsSSLTrue.Checked, TxBsKbn.Text);
        }

        /// <summary>
        /// メール送信
        /// </summary>
        /// <param name="subject"></param>
        /// <param name="body"></param>
        /// <param name="fromAddr"></param>
        /// <param name="toAddr"></param>
        /// <param name="SMTP"></param>
        /// <param name="portNo"></param>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        /// <param name="useSSL"></param>
        /// <param name="kbn"></param>
        public static void sendMail(string subject, string body, string fromAddr, string toAddr
            , string SMTP, string portNo, string userId, string password, bool useSSL, string kbn)
        {
            // Every failure is reported in a message box and not rethrown, including a non-numeric
            // port in int.Parse. An empty or null recipient returns silently without sending.
            try
            {
                if ((toAddr == null) || (toAddr == string.Empty))
                {
                    return;
                }
                CDO.Message sendMessage = new CDO.Message();
                CDO.Configuration configSet = new CDO.Configuration();
                ADODB.Fields fields = configSet.Fields;

                //*******************************************
                // CDO設定
                // sendusing → SMTPサーバーへの物理的な配信方法
                //             cdoSendUsingPickup(1) ＝ローカルピックアップフォルダに退避
                //            cdoSendUsingPort(2) ＝　SMTPポート経由で直接配信
                // smtpauthenticate  →　SMTPの認証方法　0(認証なし)1(基本認証)2(NTLM？)
                // sendusername, sendpassword →　サーバに接続する為の認証アカウントとパスワード
                ADODB.Field fld = fields["http://schemas.microsoft.com/cdo/configuration/sendusing"];
                fld.Value = CDO.CdoSendUsing.cdoSendUsingPort;
                fld = fields["http://schemas.microsoft.com/cdo/configuration/smtpserver"];
                fld.Value = SMTP;
                fld = fields["http://schemas.microsoft.com/cdo/configuration/smtpserverport"];
                fld.Value = int.Parse(portNo);
                fld = fields["http://schemas.microsoft.com/cdo/configuration/smtpauthenticate"];
                fld.Value = 1;
                fld = fields["http://schemas.microsoft.com/cdo/configuration/sendusername"];
                fld.Value = userId;
                fld = fields["http://schemas.microsoft.com/cdo/configuration/sendpassword"];
                fld.Value = password;
                fld = fields["http://schemas.microsoft.com/cdo/configuration/smtpusessl"];
                fld.Value = useSSL;
                // Commits the configuration fields before they are attached to the message.
                fields.Update();


                //*******************************************
                // メール送信
                sendMessage.Configuration = configSet;
                sendMessage.From = fromAddr;
                sendMessage.To = toAddr;
                // The machine label is joined to the subject with no separator: kbn "A" and
                // subject "Test" give "ATest".
                sendMessage.Subject = kbn + subject;
                sendMessage.TextBody = body;
                sendMessage.Send();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Assembly.GetExecutingAssembly().GetName().Name + "　エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the ID as "ID[...]" and selects it for copying. Any exception, such as a failing
        /// WMI query, is swallowed and leaves the box unchanged.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                RegTxtOut.Text = "ID[" + getId() + "]";
                RegTxtOut.Focus();
                RegTxtOut.SelectAll();
            }
            catch { }
        }

        /// <summary>
        /// Takes the drive from the first two characters of the entry assembly's path, so
        /// "C:\app\x.exe" gives "C:". It then queries WMI's Win32_LogicalDisk for that drive and
        /// returns "REC" followed by the VolumeSerialNumber. If no such property is found, it
        /// returns an empty string.
        /// </summary>
        public static string getId()
        {
            Assembly myAsm = Assembly.GetEntryAssembly();
            string myDrive = "\"" + myAsm.Location.Substring(0, 2) + "\"";

            ManagementObject mo =
                new ManagementObject("Win32_LogicalDisk.DeviceID=" + myDrive);
            foreach (PropertyData p in mo.Properties)
            {
                if (p.Name.Equals("VolumeSerialNumber"))
                {
                    return ("REC" + p.Value.ToString());
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Converts the string to ASCII bytes, computes an MD5 hash, and returns it as 32 lowercase
        /// hex characters. Non-ASCII characters are encoded as '?' before hashing.
        /// </summary>
        public static string getHsshStrig(string str)
        {
            //文字列をバイト配列に
            byte[] bs = System.Text.Encoding.ASCII.GetBytes(str);
            //MD5CryptoServiceProviderオブジェクトを作成
            MD5CryptoServiceProvider md5 =
                new MD5CryptoServiceProvider();
            //ハッシュ値を計算
            byte[] bs2 = md5.ComputeHash(bs);
            //byte型配列を16進数の文字列に変換
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            foreach (byte b in bs2)
            {
                // "x2" writes each byte as two lowercase digits, so 10 becomes "0a", which keeps
                // the output at a fixed length.
                result.Append(b.ToString("x2"));
            }
            //結果を返す
            return result.ToString();
        }

        /// <summary>
        /// Does nothing beyond a message if registration is already confirmed. Otherwise it checks
        /// the typed password against the hash of getId(), shows Form2 modally, and then reads a
        /// new UserRegKey to see whether confirmed was set during that dialog.
        /// </summary>
        private void registerpass_Click(object sender, EventArgs e)
        {
            UserRegKey regKey = new UserRegKey();
            if (regKey.confirmed)
            {
                MessageBox.Show("すでに登録されています．", "登録");
                return;
            }

            string mypass = cmpassword.Text;
            // Half-width and full-width spaces are removed only for the comparison below. The raw
            // text, spaces included, is what gets stored.
            mypass = mypass.Replace(" ", "");
            mypass = mypass.Replace("　", "");

            // The entered password is written before it is validated, so it stays stored even when
            // the check below rejects it.
            regKey.cmpassword = cmpassword.Text;
            regKey.WriteRegKey();

            if (!mypass.Equals(getHsshStrig(getId())))
            {
                MessageBox.Show("このパスワードは無効です．", "登録");
                return;
            }

            Form2 z = new Form2();
            z.ShowDialog();
            regKey = new UserRegKey();
            // Reads the settings again after Form2 closes. If they are still not confirmed,
            // registration ends quietly with no message.
            if (!regKey.confirmed) { return; }

            MessageBox.Show("登録が完了しました．プログラムを再起動して下さい．", "Connecting Manager");

            this.Terminate();
        }

        /// <summary>
        /// Environment.Exit ends the whole process at once, so the restart requested in the message
        /// must be done by the user.
        /// </summary>
        private void Terminate()
        {
            System.Environment.Exit(0);
        }

        private void chkFrmTXT_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turning watching off disables the interval and session-time inputs. The companion check
        /// box also needs the "confirmed" value, while the RSS path box and button follow
        /// chkBox.Checked even when chkBox itself is locked.
        /// </summary>
        private void chkBoxWatch_CheckedChanged(object sender, EventArgs e)
        {
            this.nUDWatchTime.Enabled = this.chkBoxWatch.Checked;
            this.NUDFirstSH.Enabled = this.chkBoxWatch.Checked;
            this.NUDFirstSM.Enabled = this.chkBoxWatch.Checked;
            this.NUDFirstEH.Enabled = this.chkBoxWatch.Checked;
            this.NUDFirstEM.Enabled = this.chkBoxWatch.Checked;
            this.NUDSecondSH.Enabled = this.chkBoxWatch.Checked;
            this.NUDSecondSM.Enabled = this.chkBoxWatch.Checked;
            this.NUDSecondEH.Enabled = this.chkBoxWatch.Checked;
            this.NUDSecondEM.Enabled = this.chkBoxWatch.Checked;
            this.chkBox.Enabled = this.chkBoxWatch.Checked && RegKeyConnecting.DirectGetBool("confirmed");
            this.txRss.Enabled = this.chkBox.Checked;
            this.button2.Enabled = this.chkBox.Checked;
        }

        /// <summary>
        /// Combo box entry. The list shows ToString, which returns Disp, while the setting is saved
        /// by position, not by Id.
        /// </summary>
        public class cmbItem
        {
            public cmbItem(int id, string disp)
            {
                Id = id;
                Disp = disp;
            }
            public int Id { get; set; }
            public string Disp { get; set; }
            public override string ToString()
            {
                return Disp;
            }
        }
    }
}
