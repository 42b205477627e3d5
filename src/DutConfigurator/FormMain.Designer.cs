namespace DutConfigurator
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.tsConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsService = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSaveTable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLoadTable = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSaveSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLoadSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsPasswordChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBootloader = new System.Windows.Forms.ToolStripMenuItem();
            this.tsWriteLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStartWriteLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsStopWriteLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.splitContainerHorizontal = new System.Windows.Forms.SplitContainer();
            this.tcSettings = new System.Windows.Forms.TabControl();
            this.tbMainSettings = new System.Windows.Forms.TabPage();
            this.gbThermo = new System.Windows.Forms.GroupBox();
            this.numK2 = new System.Windows.Forms.NumericUpDown();
            this.bindingSourceDutSettings = new System.Windows.Forms.BindingSource(this.components);
            this.label32 = new System.Windows.Forms.Label();
            this.numK1 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbThermoType = new System.Windows.Forms.ComboBox();
            this.gbFiltration = new System.Windows.Forms.GroupBox();
            this.numR = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.numQ = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.numMedian = new System.Windows.Forms.NumericUpDown();
            this.cmbFiltrationType = new System.Windows.Forms.ComboBox();
            this.numAvarage = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gbOutput = new System.Windows.Forms.GroupBox();
            this.rbVolume = new System.Windows.Forms.RadioButton();
            this.rbLevel = new System.Windows.Forms.RadioButton();
            this.gbCommon = new System.Windows.Forms.GroupBox();
            this.nMaxValue = new System.Windows.Forms.NumericUpDown();
            this.nOffset = new System.Windows.Forms.NumericUpDown();
            this.nSendPeriod = new System.Windows.Forms.NumericUpDown();
            this.nAddr = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbPeriodicOutput = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gbMinMax = new System.Windows.Forms.GroupBox();
            this.cmbFluidType = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.bEditMinMax = new System.Windows.Forms.Button();
            this.bFull = new System.Windows.Forms.Button();
            this.bEmpty = new System.Windows.Forms.Button();
            this.gbInformation = new System.Windows.Forms.GroupBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.txtDutType = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tbCalibrationTable = new System.Windows.Forms.TabPage();
            this.bSaveTable = new System.Windows.Forms.Button();
            this.bReadTable = new System.Windows.Forms.Button();
            this.bDelete = new System.Windows.Forms.Button();
            this.bAdd = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbInterpolation = new System.Windows.Forms.ComboBox();
            this.zGraph = new ZedGraph.ZedGraphControl();
            this.dgTable = new System.Windows.Forms.DataGridView();
            this.tbAdditionalSettings = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bTest = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cbErrorSlave4 = new System.Windows.Forms.CheckBox();
            this.bindingSourceDutValues = new System.Windows.Forms.BindingSource(this.components);
            this.cbErrorSlave3 = new System.Windows.Forms.CheckBox();
            this.cbErrorSlave2 = new System.Windows.Forms.CheckBox();
            this.cbErrorGen0 = new System.Windows.Forms.CheckBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cbErrorSlave1 = new System.Windows.Forms.CheckBox();
            this.label76 = new System.Windows.Forms.Label();
            this.cbErrorFreqLowLimit = new System.Windows.Forms.CheckBox();
            this.cbErrorFreqHighLimit = new System.Windows.Forms.CheckBox();
            this.cbErrorNotCalibrated = new System.Windows.Forms.CheckBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.gbMasterSlave = new System.Windows.Forms.GroupBox();
            this.nSlaveCount = new System.Windows.Forms.NumericUpDown();
            this.nSlaveAddr4 = new System.Windows.Forms.NumericUpDown();
            this.nSlaveAddr3 = new System.Windows.Forms.NumericUpDown();
            this.nSlaveAddr2 = new System.Windows.Forms.NumericUpDown();
            this.nSlaveAddr1 = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.gbMasterType = new System.Windows.Forms.GroupBox();
            this.rbTranslation = new System.Windows.Forms.RadioButton();
            this.rbMaster = new System.Windows.Forms.RadioButton();
            this.rbSlave = new System.Windows.Forms.RadioButton();
            this.rbDisabled = new System.Windows.Forms.RadioButton();
            this.gbSpeed = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbRs485Speed = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbRs232Speed = new System.Windows.Forms.ComboBox();
            this.tbOneWire = new System.Windows.Forms.TabPage();
            this.bShowTable = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numSumMaxValue = new System.Windows.Forms.NumericUpDown();
            this.cmbFreqOutRes = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbMasterEnabled = new System.Windows.Forms.RadioButton();
            this.rbMasterDisabled = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cmbTmk2I1Rs232Speed = new System.Windows.Forms.ComboBox();
            this.bReadSettings = new System.Windows.Forms.Button();
            this.bWriteSettings = new System.Windows.Forms.Button();
            this.tcData = new System.Windows.Forms.TabControl();
            this.tbDut = new System.Windows.Forms.TabPage();
            this.pbConnected = new System.Windows.Forms.PictureBox();
            this.lblCntVal = new System.Windows.Forms.Label();
            this.txtDutLevel = new System.Windows.Forms.TextBox();
            this.txtDutFreq = new System.Windows.Forms.TextBox();
            this.txtDutTemp = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTemp = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblCnt = new System.Windows.Forms.Label();
            this.pbDutLevel = new System.Windows.Forms.ProgressBar();
            this.tbSlaves = new System.Windows.Forms.TabPage();
            this.txtSlaveFreq3 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtSlaveFreq4 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtSlaveFreq2 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtSlaveFreq1 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSummedValue = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSlaveTemp4 = new System.Windows.Forms.TextBox();
            this.txtSlaveLevel4 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSlaveTemp3 = new System.Windows.Forms.TextBox();
            this.txtSlaveLevel3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSlaveTemp2 = new System.Windows.Forms.TextBox();
            this.txtSlaveLevel2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSlaveTemp1 = new System.Windows.Forms.TextBox();
            this.txtSlaveLevel1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tmrPolling = new System.Windows.Forms.Timer(this.components);
            this.bindingSourceTable = new System.Windows.Forms.BindingSource(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialogSettings = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogTable = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogTable = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogSettings = new System.Windows.Forms.OpenFileDialog();
            this.bindingSourceConnection = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileLogDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHorizontal)).BeginInit();
            this.splitContainerHorizontal.Panel1.SuspendLayout();
            this.splitContainerHorizontal.Panel2.SuspendLayout();
            this.splitContainerHorizontal.SuspendLayout();
            this.tcSettings.SuspendLayout();
            this.tbMainSettings.SuspendLayout();
            this.gbThermo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numK2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDutSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numK1)).BeginInit();
            this.gbFiltration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMedian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvarage)).BeginInit();
            this.gbOutput.SuspendLayout();
            this.gbCommon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSendPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddr)).BeginInit();
            this.gbMinMax.SuspendLayout();
            this.gbInformation.SuspendLayout();
            this.tbCalibrationTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTable)).BeginInit();
            this.tbAdditionalSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDutValues)).BeginInit();
            this.gbMasterSlave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr1)).BeginInit();
            this.gbMasterType.SuspendLayout();
            this.gbSpeed.SuspendLayout();
            this.tbOneWire.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSumMaxValue)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tcData.SuspendLayout();
            this.tbDut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnected)).BeginInit();
            this.tbSlaves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsConnection,
            this.tsService,
            this.tsAbout});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(714, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // tsConnection
            // 
            this.tsConnection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsConnect,
            this.tsDisconnect,
            this.tsExit});
            this.tsConnection.Name = "tsConnection";
            this.tsConnection.Size = new System.Drawing.Size(86, 20);
            this.tsConnection.Text = "Соединение";
            // 
            // tsConnect
            // 
            this.tsConnect.Name = "tsConnect";
            this.tsConnect.Size = new System.Drawing.Size(156, 22);
            this.tsConnect.Text = "Подключиться";
            this.tsConnect.Click += new System.EventHandler(this.tsConnect_Click);
            // 
            // tsDisconnect
            // 
            this.tsDisconnect.Name = "tsDisconnect";
            this.tsDisconnect.Size = new System.Drawing.Size(156, 22);
            this.tsDisconnect.Text = "Отключится";
            this.tsDisconnect.Click += new System.EventHandler(this.tsDisconnect_Click);
            // 
            // tsExit
            // 
            this.tsExit.Name = "tsExit";
            this.tsExit.Size = new System.Drawing.Size(156, 22);
            this.tsExit.Text = "Выход";
            this.tsExit.Click += new System.EventHandler(this.tsExit_Click);
            // 
            // tsService
            // 
            this.tsService.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSaveTable,
            this.tsLoadTable,
            this.tsSaveSettings,
            this.tsLoadSettings,
            this.tsPasswordChange,
            this.tsBootloader,
            this.tsWriteLog});
            this.tsService.Name = "tsService";
            this.tsService.Size = new System.Drawing.Size(59, 20);
            this.tsService.Text = "Сервис";
            // 
            // tsSaveTable
            // 
            this.tsSaveTable.Name = "tsSaveTable";
            this.tsSaveTable.Size = new System.Drawing.Size(290, 22);
            this.tsSaveTable.Text = "Сохранить таблицу тарировки в файл";
            this.tsSaveTable.Click += new System.EventHandler(this.tsSaveTable_Click);
            // 
            // tsLoadTable
            // 
            this.tsLoadTable.Name = "tsLoadTable";
            this.tsLoadTable.Size = new System.Drawing.Size(290, 22);
            this.tsLoadTable.Text = "Загрузить таблицу тарировки из файла";
            this.tsLoadTable.Click += new System.EventHandler(this.tsLoadTable_Click);
            // 
            // tsSaveSettings
            // 
            this.tsSaveSettings.Name = "tsSaveSettings";
            this.tsSaveSettings.Size = new System.Drawing.Size(290, 22);
            this.tsSaveSettings.Text = "Сохранить настройки в файл";
            this.tsSaveSettings.Click += new System.EventHandler(this.tsSaveSettings_Click);
            // 
            // tsLoadSettings
            // 
            this.tsLoadSettings.Name = "tsLoadSettings";
            this.tsLoadSettings.Size = new System.Drawing.Size(290, 22);
            this.tsLoadSettings.Text = "Загрузить настройки из файла";
            this.tsLoadSettings.Click += new System.EventHandler(this.tsLoadSettings_Click);
            // 
            // tsPasswordChange
            // 
            this.tsPasswordChange.Name = "tsPasswordChange";
            this.tsPasswordChange.Size = new System.Drawing.Size(290, 22);
            this.tsPasswordChange.Text = "Изменить настроечный пароль";
            this.tsPasswordChange.Click += new System.EventHandler(this.tsPasswordChange_Click);
            // 
            // tsBootloader
            // 
            this.tsBootloader.Name = "tsBootloader";
            this.tsBootloader.Size = new System.Drawing.Size(290, 22);
            this.tsBootloader.Text = "Обновление прошивки";
            this.tsBootloader.Click += new System.EventHandler(this.tsBootloader_Click);
            // 
            // tsWriteLog
            // 
            this.tsWriteLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStartWriteLog,
            this.tsStopWriteLog});
            this.tsWriteLog.Name = "tsWriteLog";
            this.tsWriteLog.Size = new System.Drawing.Size(290, 22);
            this.tsWriteLog.Text = "Запись логов";
            this.tsWriteLog.Click += new System.EventHandler(this.tsWriteLog_Click);
            // 
            // tsStartWriteLog
            // 
            this.tsStartWriteLog.Name = "tsStartWriteLog";
            this.tsStartWriteLog.Size = new System.Drawing.Size(138, 22);
            this.tsStartWriteLog.Text = "Старт";
            this.tsStartWriteLog.Click += new System.EventHandler(this.tsStartWriteLog_Click);
            // 
            // tsStopWriteLog
            // 
            this.tsStopWriteLog.Name = "tsStopWriteLog";
            this.tsStopWriteLog.Size = new System.Drawing.Size(138, 22);
            this.tsStopWriteLog.Text = "Остановить";
            this.tsStopWriteLog.Click += new System.EventHandler(this.tsStopWriteLog_Click);
            // 
            // tsAbout
            // 
            this.tsAbout.Name = "tsAbout";
            this.tsAbout.Size = new System.Drawing.Size(94, 20);
            this.tsAbout.Text = "О программе";
            this.tsAbout.Click += new System.EventHandler(this.tsAbout_Click);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 24);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.splitContainerHorizontal);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.tcData);
            this.splitContainerMain.Size = new System.Drawing.Size(714, 458);
            this.splitContainerMain.SplitterDistance = 520;
            this.splitContainerMain.TabIndex = 3;
            // 
            // splitContainerHorizontal
            // 
            this.splitContainerHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHorizontal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerHorizontal.IsSplitterFixed = true;
            this.splitContainerHorizontal.Location = new System.Drawing.Point(0, 0);
            this.splitContainerHorizontal.Name = "splitContainerHorizontal";
            this.splitContainerHorizontal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerHorizontal.Panel1
            // 
            this.splitContainerHorizontal.Panel1.Controls.Add(this.tcSettings);
            // 
            // splitContainerHorizontal.Panel2
            // 
            this.splitContainerHorizontal.Panel2.Controls.Add(this.bReadSettings);
            this.splitContainerHorizontal.Panel2.Controls.Add(this.bWriteSettings);
            this.splitContainerHorizontal.Size = new System.Drawing.Size(520, 458);
            this.splitContainerHorizontal.SplitterDistance = 428;
            this.splitContainerHorizontal.TabIndex = 7;
            // 
            // tcSettings
            // 
            this.tcSettings.Controls.Add(this.tbMainSettings);
            this.tcSettings.Controls.Add(this.tbCalibrationTable);
            this.tcSettings.Controls.Add(this.tbAdditionalSettings);
            this.tcSettings.Controls.Add(this.tbOneWire);
            this.tcSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSettings.Location = new System.Drawing.Point(0, 0);
            this.tcSettings.Name = "tcSettings";
            this.tcSettings.SelectedIndex = 0;
            this.tcSettings.Size = new System.Drawing.Size(520, 428);
            this.tcSettings.TabIndex = 7;
            // 
            // tbMainSettings
            // 
            this.tbMainSettings.AutoScroll = true;
            this.tbMainSettings.Controls.Add(this.gbThermo);
            this.tbMainSettings.Controls.Add(this.gbFiltration);
            this.tbMainSettings.Controls.Add(this.gbOutput);
            this.tbMainSettings.Controls.Add(this.gbCommon);
            this.tbMainSettings.Controls.Add(this.gbMinMax);
            this.tbMainSettings.Controls.Add(this.gbInformation);
            this.tbMainSettings.Location = new System.Drawing.Point(4, 22);
            this.tbMainSettings.Name = "tbMainSettings";
            this.tbMainSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbMainSettings.Size = new System.Drawing.Size(512, 402);
            this.tbMainSettings.TabIndex = 0;
            this.tbMainSettings.Text = "Основные настройки";
            this.tbMainSettings.UseVisualStyleBackColor = true;
            // 
            // gbThermo
            // 
            this.gbThermo.Controls.Add(this.numK2);
            this.gbThermo.Controls.Add(this.label32);
            this.gbThermo.Controls.Add(this.numK1);
            this.gbThermo.Controls.Add(this.label31);
            this.gbThermo.Controls.Add(this.label30);
            this.gbThermo.Controls.Add(this.cmbThermoType);
            this.gbThermo.Location = new System.Drawing.Point(8, 297);
            this.gbThermo.Name = "gbThermo";
            this.gbThermo.Size = new System.Drawing.Size(209, 95);
            this.gbThermo.TabIndex = 20;
            this.gbThermo.TabStop = false;
            this.gbThermo.Text = "Температурная компенсация линейного расширения топлива:";
            // 
            // numK2
            // 
            this.numK2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "K2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N6"));
            this.numK2.DecimalPlaces = 8;
            this.numK2.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numK2.Location = new System.Drawing.Point(132, 65);
            this.numK2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numK2.Name = "numK2";
            this.numK2.Size = new System.Drawing.Size(71, 20);
            this.numK2.TabIndex = 34;
            // 
            // bindingSourceDutSettings
            // 
            this.bindingSourceDutSettings.DataSource = typeof(DutDigitalSettings);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 67);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(23, 13);
            this.label32.TabIndex = 19;
            this.label32.Text = "К1:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numK1
            // 
            this.numK1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "K1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N6"));
            this.numK1.DecimalPlaces = 8;
            this.numK1.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numK1.Location = new System.Drawing.Point(31, 65);
            this.numK1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numK1.Name = "numK1";
            this.numK1.Size = new System.Drawing.Size(71, 20);
            this.numK1.TabIndex = 33;
            this.numK1.ValueChanged += new System.EventHandler(this.numK1_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(103, 67);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 13);
            this.label31.TabIndex = 11;
            this.label31.Text = "К2:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 38);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 13);
            this.label30.TabIndex = 16;
            this.label30.Text = "Режим :";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbThermoType
            // 
            this.cmbThermoType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "ThermoCompensationType", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.cmbThermoType.DataSource = this.bindingSourceDutSettings;
            this.cmbThermoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThermoType.FormattingEnabled = true;
            this.cmbThermoType.Location = new System.Drawing.Point(65, 34);
            this.cmbThermoType.Name = "cmbThermoType";
            this.cmbThermoType.Size = new System.Drawing.Size(121, 21);
            this.cmbThermoType.TabIndex = 3;
            // 
            // gbFiltration
            // 
            this.gbFiltration.Controls.Add(this.numR);
            this.gbFiltration.Controls.Add(this.label37);
            this.gbFiltration.Controls.Add(this.numQ);
            this.gbFiltration.Controls.Add(this.label35);
            this.gbFiltration.Controls.Add(this.numMedian);
            this.gbFiltration.Controls.Add(this.cmbFiltrationType);
            this.gbFiltration.Controls.Add(this.numAvarage);
            this.gbFiltration.Controls.Add(this.label24);
            this.gbFiltration.Controls.Add(this.label23);
            this.gbFiltration.Controls.Add(this.label22);
            this.gbFiltration.Location = new System.Drawing.Point(223, 247);
            this.gbFiltration.Name = "gbFiltration";
            this.gbFiltration.Size = new System.Drawing.Size(281, 147);
            this.gbFiltration.TabIndex = 7;
            this.gbFiltration.TabStop = false;
            this.gbFiltration.Text = "Фильтрация";
            // 
            // numR
            // 
            this.numR.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "R", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.numR.DecimalPlaces = 5;
            this.numR.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numR.Location = new System.Drawing.Point(198, 120);
            this.numR.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numR.Name = "numR";
            this.numR.Size = new System.Drawing.Size(65, 20);
            this.numR.TabIndex = 32;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(25, 122);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(168, 13);
            this.label37.TabIndex = 22;
            this.label37.Text = "Ковариация шум измерения(R):";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numQ
            // 
            this.numQ.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "Q", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.numQ.DecimalPlaces = 5;
            this.numQ.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numQ.Location = new System.Drawing.Point(198, 95);
            this.numQ.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numQ.Name = "numQ";
            this.numQ.Size = new System.Drawing.Size(65, 20);
            this.numQ.TabIndex = 31;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(25, 97);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(169, 13);
            this.label35.TabIndex = 11;
            this.label35.Text = "Ковариация шума процесса (Q):";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numMedian
            // 
            this.numMedian.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "MedianLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numMedian.Location = new System.Drawing.Point(198, 72);
            this.numMedian.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numMedian.Name = "numMedian";
            this.numMedian.Size = new System.Drawing.Size(65, 20);
            this.numMedian.TabIndex = 30;
            // 
            // cmbFiltrationType
            // 
            this.cmbFiltrationType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "FilterType", true));
            this.cmbFiltrationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltrationType.FormattingEnabled = true;
            this.cmbFiltrationType.Items.AddRange(new object[] {
            "Выкл",
            "Усреднение",
            "Медиана",
            "Адаптивный"});
            this.cmbFiltrationType.Location = new System.Drawing.Point(147, 19);
            this.cmbFiltrationType.Name = "cmbFiltrationType";
            this.cmbFiltrationType.Size = new System.Drawing.Size(121, 21);
            this.cmbFiltrationType.TabIndex = 10;
            // 
            // numAvarage
            // 
            this.numAvarage.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "AvarageLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numAvarage.Location = new System.Drawing.Point(198, 48);
            this.numAvarage.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.numAvarage.Name = "numAvarage";
            this.numAvarage.Size = new System.Drawing.Size(65, 20);
            this.numAvarage.TabIndex = 29;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(81, 74);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(113, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Длина медианы(0-7):";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(48, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(144, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Время усреднения(0-21), с:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(48, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "Тип фильтрации:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbOutput
            // 
            this.gbOutput.Controls.Add(this.rbVolume);
            this.gbOutput.Controls.Add(this.rbLevel);
            this.gbOutput.Location = new System.Drawing.Point(223, 174);
            this.gbOutput.Name = "gbOutput";
            this.gbOutput.Size = new System.Drawing.Size(281, 71);
            this.gbOutput.TabIndex = 3;
            this.gbOutput.TabStop = false;
            this.gbOutput.Text = "Параметр в выходном сообщении датчика";
            // 
            // rbVolume
            // 
            this.rbVolume.AutoSize = true;
            this.rbVolume.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "OutputValueVolume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbVolume.Location = new System.Drawing.Point(20, 45);
            this.rbVolume.Name = "rbVolume";
            this.rbVolume.Size = new System.Drawing.Size(181, 17);
            this.rbVolume.TabIndex = 1;
            this.rbVolume.TabStop = true;
            this.rbVolume.Text = "Объем (по таблице тарировки)";
            this.rbVolume.UseVisualStyleBackColor = true;
            // 
            // rbLevel
            // 
            this.rbLevel.AutoSize = true;
            this.rbLevel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "OutputValueLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbLevel.Location = new System.Drawing.Point(20, 22);
            this.rbLevel.Name = "rbLevel";
            this.rbLevel.Size = new System.Drawing.Size(149, 17);
            this.rbLevel.TabIndex = 0;
            this.rbLevel.TabStop = true;
            this.rbLevel.Text = "Относительный уровень";
            this.rbLevel.UseVisualStyleBackColor = true;
            // 
            // gbCommon
            // 
            this.gbCommon.Controls.Add(this.nMaxValue);
            this.gbCommon.Controls.Add(this.nOffset);
            this.gbCommon.Controls.Add(this.nSendPeriod);
            this.gbCommon.Controls.Add(this.nAddr);
            this.gbCommon.Controls.Add(this.label28);
            this.gbCommon.Controls.Add(this.label27);
            this.gbCommon.Controls.Add(this.cmbPeriodicOutput);
            this.gbCommon.Controls.Add(this.label25);
            this.gbCommon.Controls.Add(this.label21);
            this.gbCommon.Controls.Add(this.label20);
            this.gbCommon.Location = new System.Drawing.Point(223, 15);
            this.gbCommon.Name = "gbCommon";
            this.gbCommon.Size = new System.Drawing.Size(281, 153);
            this.gbCommon.TabIndex = 2;
            this.gbCommon.TabStop = false;
            this.gbCommon.Text = "Общие настройки";
            // 
            // nMaxValue
            // 
            this.nMaxValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "MaxLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nMaxValue.Location = new System.Drawing.Point(222, 121);
            this.nMaxValue.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.nMaxValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nMaxValue.Name = "nMaxValue";
            this.nMaxValue.Size = new System.Drawing.Size(53, 20);
            this.nMaxValue.TabIndex = 33;
            this.nMaxValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nOffset
            // 
            this.nOffset.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "MinLevel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nOffset.Location = new System.Drawing.Point(222, 96);
            this.nOffset.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nOffset.Name = "nOffset";
            this.nOffset.Size = new System.Drawing.Size(53, 20);
            this.nOffset.TabIndex = 32;
            // 
            // nSendPeriod
            // 
            this.nSendPeriod.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "PeriodicSendTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nSendPeriod.Location = new System.Drawing.Point(222, 70);
            this.nSendPeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nSendPeriod.Name = "nSendPeriod";
            this.nSendPeriod.Size = new System.Drawing.Size(53, 20);
            this.nSendPeriod.TabIndex = 31;
            // 
            // nAddr
            // 
            this.nAddr.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "NetAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nAddr.Location = new System.Drawing.Point(222, 20);
            this.nAddr.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nAddr.Name = "nAddr";
            this.nAddr.Size = new System.Drawing.Size(53, 20);
            this.nAddr.TabIndex = 30;
            this.nAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 101);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(211, 13);
            this.label28.TabIndex = 19;
            this.label28.Text = "Минимальное значение уровня (0-1023):";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 123);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(217, 13);
            this.label27.TabIndex = 18;
            this.label27.Text = "Максимальное значение уровня (1-4095):";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPeriodicOutput
            // 
            this.cmbPeriodicOutput.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "PeriodicSendType", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.cmbPeriodicOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodicOutput.FormattingEnabled = true;
            this.cmbPeriodicOutput.Items.AddRange(new object[] {
            "Выкл",
            "Бинарная",
            "Символьная"});
            this.cmbPeriodicOutput.Location = new System.Drawing.Point(169, 45);
            this.cmbPeriodicOutput.Name = "cmbPeriodicOutput";
            this.cmbPeriodicOutput.Size = new System.Drawing.Size(106, 21);
            this.cmbPeriodicOutput.TabIndex = 11;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(25, 41);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(138, 26);
            this.label25.TabIndex = 8;
            this.label25.Text = "Самостоятельная выдача\r\n данных:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(49, 75);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(176, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Период выдачи данных (0-255), с:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(104, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(121, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "Сетевой адрес (1-254):";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbMinMax
            // 
            this.gbMinMax.Controls.Add(this.cmbFluidType);
            this.gbMinMax.Controls.Add(this.label38);
            this.gbMinMax.Controls.Add(this.label16);
            this.gbMinMax.Controls.Add(this.label15);
            this.gbMinMax.Controls.Add(this.bEditMinMax);
            this.gbMinMax.Controls.Add(this.bFull);
            this.gbMinMax.Controls.Add(this.bEmpty);
            this.gbMinMax.Location = new System.Drawing.Point(8, 133);
            this.gbMinMax.Name = "gbMinMax";
            this.gbMinMax.Size = new System.Drawing.Size(209, 154);
            this.gbMinMax.TabIndex = 1;
            this.gbMinMax.TabStop = false;
            this.gbMinMax.Text = "Калибровка Min-Max";
            // 
            // cmbFluidType
            // 
            this.cmbFluidType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "WaterMode", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.cmbFluidType.DataSource = this.bindingSourceDutSettings;
            this.cmbFluidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFluidType.FormattingEnabled = true;
            this.cmbFluidType.Location = new System.Drawing.Point(43, 126);
            this.cmbFluidType.Name = "cmbFluidType";
            this.cmbFluidType.Size = new System.Drawing.Size(121, 21);
            this.cmbFluidType.TabIndex = 20;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(61, 110);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(81, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "Тип жидкости:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(191, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Редактирование границ измерения:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(28, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Задание границ измерения:";
            // 
            // bEditMinMax
            // 
            this.bEditMinMax.Location = new System.Drawing.Point(52, 84);
            this.bEditMinMax.Name = "bEditMinMax";
            this.bEditMinMax.Size = new System.Drawing.Size(94, 23);
            this.bEditMinMax.TabIndex = 2;
            this.bEditMinMax.Text = "Редактировать";
            this.bEditMinMax.UseVisualStyleBackColor = true;
            this.bEditMinMax.Click += new System.EventHandler(this.bEditMinMax_Click);
            // 
            // bFull
            // 
            this.bFull.Location = new System.Drawing.Point(103, 39);
            this.bFull.Name = "bFull";
            this.bFull.Size = new System.Drawing.Size(75, 23);
            this.bFull.TabIndex = 1;
            this.bFull.Text = "Полный";
            this.bFull.UseVisualStyleBackColor = true;
            this.bFull.Click += new System.EventHandler(this.bFull_Click);
            // 
            // bEmpty
            // 
            this.bEmpty.Location = new System.Drawing.Point(22, 39);
            this.bEmpty.Name = "bEmpty";
            this.bEmpty.Size = new System.Drawing.Size(75, 23);
            this.bEmpty.TabIndex = 0;
            this.bEmpty.Text = "Пустой";
            this.bEmpty.UseVisualStyleBackColor = true;
            this.bEmpty.Click += new System.EventHandler(this.bEmpty_Click);
            // 
            // gbInformation
            // 
            this.gbInformation.Controls.Add(this.txtVersion);
            this.gbInformation.Controls.Add(this.txtSerialNumber);
            this.gbInformation.Controls.Add(this.txtDutType);
            this.gbInformation.Controls.Add(this.label19);
            this.gbInformation.Controls.Add(this.label18);
            this.gbInformation.Controls.Add(this.label17);
            this.gbInformation.Location = new System.Drawing.Point(8, 15);
            this.gbInformation.Name = "gbInformation";
            this.gbInformation.Size = new System.Drawing.Size(209, 108);
            this.gbInformation.TabIndex = 0;
            this.gbInformation.TabStop = false;
            this.gbInformation.Text = "Информация";
            // 
            // txtVersion
            // 
            this.txtVersion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutSettings, "DutProgramVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVersion.Location = new System.Drawing.Point(103, 74);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(100, 20);
            this.txtVersion.TabIndex = 8;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutSettings, "DutSerialNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerialNumber.Location = new System.Drawing.Point(103, 43);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(100, 20);
            this.txtSerialNumber.TabIndex = 7;
            // 
            // txtDutType
            // 
            this.txtDutType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutSettings, "DutType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDutType.Location = new System.Drawing.Point(104, 17);
            this.txtDutType.Name = "txtDutType";
            this.txtDutType.ReadOnly = true;
            this.txtDutType.Size = new System.Drawing.Size(100, 20);
            this.txtDutType.TabIndex = 6;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 5;
            this.label19.Text = "Версия ПО:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "Заводской номер:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Тип датчика:";
            // 
            // tbCalibrationTable
            // 
            this.tbCalibrationTable.Controls.Add(this.bSaveTable);
            this.tbCalibrationTable.Controls.Add(this.bReadTable);
            this.tbCalibrationTable.Controls.Add(this.bDelete);
            this.tbCalibrationTable.Controls.Add(this.bAdd);
            this.tbCalibrationTable.Controls.Add(this.label26);
            this.tbCalibrationTable.Controls.Add(this.cmbInterpolation);
            this.tbCalibrationTable.Controls.Add(this.zGraph);
            this.tbCalibrationTable.Controls.Add(this.dgTable);
            this.tbCalibrationTable.Location = new System.Drawing.Point(4, 22);
            this.tbCalibrationTable.Name = "tbCalibrationTable";
            this.tbCalibrationTable.Size = new System.Drawing.Size(512, 402);
            this.tbCalibrationTable.TabIndex = 2;
            this.tbCalibrationTable.Text = "Таблица тарировки";
            this.tbCalibrationTable.UseVisualStyleBackColor = true;
            // 
            // bSaveTable
            // 
            this.bSaveTable.Location = new System.Drawing.Point(131, 357);
            this.bSaveTable.Name = "bSaveTable";
            this.bSaveTable.Size = new System.Drawing.Size(117, 23);
            this.bSaveTable.TabIndex = 12;
            this.bSaveTable.Text = "Записать таблицу";
            this.bSaveTable.UseVisualStyleBackColor = true;
            this.bSaveTable.Click += new System.EventHandler(this.bSaveTable_Click);
            // 
            // bReadTable
            // 
            this.bReadTable.Location = new System.Drawing.Point(8, 357);
            this.bReadTable.Name = "bReadTable";
            this.bReadTable.Size = new System.Drawing.Size(117, 23);
            this.bReadTable.TabIndex = 11;
            this.bReadTable.Text = "Считать таблицу";
            this.bReadTable.UseVisualStyleBackColor = true;
            this.bReadTable.Click += new System.EventHandler(this.bReadTable_Click);
            // 
            // bDelete
            // 
            this.bDelete.Location = new System.Drawing.Point(131, 328);
            this.bDelete.Name = "bDelete";
            this.bDelete.Size = new System.Drawing.Size(117, 23);
            this.bDelete.TabIndex = 10;
            this.bDelete.Text = "Удалить";
            this.bDelete.UseVisualStyleBackColor = true;
            this.bDelete.Click += new System.EventHandler(this.bDelete_Click);
            // 
            // bAdd
            // 
            this.bAdd.Location = new System.Drawing.Point(8, 328);
            this.bAdd.Name = "bAdd";
            this.bAdd.Size = new System.Drawing.Size(117, 23);
            this.bAdd.TabIndex = 9;
            this.bAdd.Text = "Добавить";
            this.bAdd.UseVisualStyleBackColor = true;
            this.bAdd.Click += new System.EventHandler(this.bAdd_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(254, 350);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 13);
            this.label26.TabIndex = 8;
            this.label26.Text = "Тип интерполяции:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbInterpolation
            // 
            this.cmbInterpolation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "InterpolationType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbInterpolation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterpolation.FormattingEnabled = true;
            this.cmbInterpolation.Location = new System.Drawing.Point(363, 347);
            this.cmbInterpolation.Name = "cmbInterpolation";
            this.cmbInterpolation.Size = new System.Drawing.Size(121, 21);
            this.cmbInterpolation.TabIndex = 2;
            this.cmbInterpolation.SelectedIndexChanged += new System.EventHandler(this.cmbInterpolation_SelectedIndexChanged);
            // 
            // zGraph
            // 
            this.zGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.zGraph.Location = new System.Drawing.Point(257, 3);
            this.zGraph.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.zGraph.Name = "zGraph";
            this.zGraph.ScrollGrace = 0D;
            this.zGraph.ScrollMaxX = 0D;
            this.zGraph.ScrollMaxY = 0D;
            this.zGraph.ScrollMaxY2 = 0D;
            this.zGraph.ScrollMinX = 0D;
            this.zGraph.ScrollMinY = 0D;
            this.zGraph.ScrollMinY2 = 0D;
            this.zGraph.Size = new System.Drawing.Size(250, 319);
            this.zGraph.TabIndex = 1;
            // 
            // dgTable
            // 
            this.dgTable.AllowUserToAddRows = false;
            this.dgTable.AllowUserToResizeColumns = false;
            this.dgTable.AllowUserToResizeRows = false;
            this.dgTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTable.Location = new System.Drawing.Point(8, 3);
            this.dgTable.MultiSelect = false;
            this.dgTable.Name = "dgTable";
            this.dgTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTable.Size = new System.Drawing.Size(243, 319);
            this.dgTable.TabIndex = 0;
            this.dgTable.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTable_CellEndEdit);
            this.dgTable.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgTable_DataError);
            this.dgTable.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgTable_RowsRemoved);
            // 
            // tbAdditionalSettings
            // 
            this.tbAdditionalSettings.Controls.Add(this.groupBox1);
            this.tbAdditionalSettings.Controls.Add(this.gbMasterSlave);
            this.tbAdditionalSettings.Controls.Add(this.gbSpeed);
            this.tbAdditionalSettings.Location = new System.Drawing.Point(4, 22);
            this.tbAdditionalSettings.Name = "tbAdditionalSettings";
            this.tbAdditionalSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tbAdditionalSettings.Size = new System.Drawing.Size(512, 402);
            this.tbAdditionalSettings.TabIndex = 1;
            this.tbAdditionalSettings.Text = "Дополнительно";
            this.tbAdditionalSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bTest);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.cbErrorSlave4);
            this.groupBox1.Controls.Add(this.cbErrorSlave3);
            this.groupBox1.Controls.Add(this.cbErrorSlave2);
            this.groupBox1.Controls.Add(this.cbErrorGen0);
            this.groupBox1.Controls.Add(this.label77);
            this.groupBox1.Controls.Add(this.cbErrorSlave1);
            this.groupBox1.Controls.Add(this.label76);
            this.groupBox1.Controls.Add(this.cbErrorFreqLowLimit);
            this.groupBox1.Controls.Add(this.cbErrorFreqHighLimit);
            this.groupBox1.Controls.Add(this.cbErrorNotCalibrated);
            this.groupBox1.Controls.Add(this.label75);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Controls.Add(this.label73);
            this.groupBox1.Location = new System.Drawing.Point(295, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 387);
            this.groupBox1.TabIndex = 180;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ошибки:";
            // 
            // bTest
            // 
            this.bTest.Location = new System.Drawing.Point(67, 299);
            this.bTest.Name = "bTest";
            this.bTest.Size = new System.Drawing.Size(75, 23);
            this.bTest.TabIndex = 28;
            this.bTest.Text = "Прочесть";
            this.bTest.UseVisualStyleBackColor = true;
            this.bTest.Click += new System.EventHandler(this.bTest_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label41.Location = new System.Drawing.Point(41, 225);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(114, 26);
            this.label41.TabIndex = 268;
            this.label41.Text = "Ведомый датчик №4 \r\nне отвечает";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(41, 195);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(111, 26);
            this.label40.TabIndex = 267;
            this.label40.Text = "Ведомый датчик №3\r\n не отвечает";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label39.Location = new System.Drawing.Point(41, 165);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(111, 26);
            this.label39.TabIndex = 266;
            this.label39.Text = "Ведомый датчик №2\r\n не отвечает";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErrorSlave4
            // 
            this.cbErrorSlave4.AutoSize = true;
            this.cbErrorSlave4.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorSlave4.Enabled = false;
            this.cbErrorSlave4.Location = new System.Drawing.Point(20, 232);
            this.cbErrorSlave4.Name = "cbErrorSlave4";
            this.cbErrorSlave4.Size = new System.Drawing.Size(15, 14);
            this.cbErrorSlave4.TabIndex = 265;
            this.cbErrorSlave4.UseVisualStyleBackColor = true;
            // 
            // bindingSourceDutValues
            // 
            this.bindingSourceDutValues.DataSource = typeof(DutDigitalSettings);
            // 
            // cbErrorSlave3
            // 
            this.cbErrorSlave3.AutoSize = true;
            this.cbErrorSlave3.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorSlave3.Enabled = false;
            this.cbErrorSlave3.Location = new System.Drawing.Point(20, 202);
            this.cbErrorSlave3.Name = "cbErrorSlave3";
            this.cbErrorSlave3.Size = new System.Drawing.Size(15, 14);
            this.cbErrorSlave3.TabIndex = 264;
            this.cbErrorSlave3.UseVisualStyleBackColor = true;
            // 
            // cbErrorSlave2
            // 
            this.cbErrorSlave2.AutoSize = true;
            this.cbErrorSlave2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorSlave2.Enabled = false;
            this.cbErrorSlave2.Location = new System.Drawing.Point(20, 172);
            this.cbErrorSlave2.Name = "cbErrorSlave2";
            this.cbErrorSlave2.Size = new System.Drawing.Size(15, 14);
            this.cbErrorSlave2.TabIndex = 263;
            this.cbErrorSlave2.UseVisualStyleBackColor = true;
            // 
            // cbErrorGen0
            // 
            this.cbErrorGen0.AutoSize = true;
            this.cbErrorGen0.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorZeroFreq", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorGen0.Enabled = false;
            this.cbErrorGen0.Location = new System.Drawing.Point(20, 112);
            this.cbErrorGen0.Name = "cbErrorGen0";
            this.cbErrorGen0.Size = new System.Drawing.Size(15, 14);
            this.cbErrorGen0.TabIndex = 262;
            this.cbErrorGen0.UseVisualStyleBackColor = true;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label77.Location = new System.Drawing.Point(41, 105);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(125, 26);
            this.label77.TabIndex = 261;
            this.label77.Text = "Частота измерительно\r\n генератора 0 Гц";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErrorSlave1
            // 
            this.cbErrorSlave1.AutoSize = true;
            this.cbErrorSlave1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorSlave1.Enabled = false;
            this.cbErrorSlave1.Location = new System.Drawing.Point(20, 142);
            this.cbErrorSlave1.Name = "cbErrorSlave1";
            this.cbErrorSlave1.Size = new System.Drawing.Size(15, 14);
            this.cbErrorSlave1.TabIndex = 260;
            this.cbErrorSlave1.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label76.Location = new System.Drawing.Point(41, 135);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(111, 26);
            this.label76.TabIndex = 259;
            this.label76.Text = "Ведомый датчик №1\r\n не отвечает";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbErrorFreqLowLimit
            // 
            this.cbErrorFreqLowLimit.AutoSize = true;
            this.cbErrorFreqLowLimit.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorExceedMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorFreqLowLimit.Enabled = false;
            this.cbErrorFreqLowLimit.Location = new System.Drawing.Point(20, 52);
            this.cbErrorFreqLowLimit.Name = "cbErrorFreqLowLimit";
            this.cbErrorFreqLowLimit.Size = new System.Drawing.Size(15, 14);
            this.cbErrorFreqLowLimit.TabIndex = 258;
            this.cbErrorFreqLowLimit.UseVisualStyleBackColor = true;
            // 
            // cbErrorFreqHighLimit
            // 
            this.cbErrorFreqHighLimit.AutoSize = true;
            this.cbErrorFreqHighLimit.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorExceedMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorFreqHighLimit.Enabled = false;
            this.cbErrorFreqHighLimit.Location = new System.Drawing.Point(20, 82);
            this.cbErrorFreqHighLimit.Name = "cbErrorFreqHighLimit";
            this.cbErrorFreqHighLimit.Size = new System.Drawing.Size(15, 14);
            this.cbErrorFreqHighLimit.TabIndex = 257;
            this.cbErrorFreqHighLimit.UseVisualStyleBackColor = true;
            // 
            // cbErrorNotCalibrated
            // 
            this.cbErrorNotCalibrated.AutoSize = true;
            this.cbErrorNotCalibrated.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorCalibration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbErrorNotCalibrated.Enabled = false;
            this.cbErrorNotCalibrated.Location = new System.Drawing.Point(20, 22);
            this.cbErrorNotCalibrated.Name = "cbErrorNotCalibrated";
            this.cbErrorNotCalibrated.Size = new System.Drawing.Size(15, 14);
            this.cbErrorNotCalibrated.TabIndex = 256;
            this.cbErrorNotCalibrated.UseVisualStyleBackColor = true;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label75.Location = new System.Drawing.Point(41, 75);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(144, 26);
            this.label75.TabIndex = 255;
            this.label75.Text = "Выход за максимальную\r\nграницу измерения на 10%";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label74.Location = new System.Drawing.Point(41, 45);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(144, 26);
            this.label74.TabIndex = 254;
            this.label74.Text = "Выход за минимальную \r\nграницу измерения на 10%";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label73.Location = new System.Drawing.Point(41, 23);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(133, 13);
            this.label73.TabIndex = 253;
            this.label73.Text = "Датчик не откалиброван";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbMasterSlave
            // 
            this.gbMasterSlave.Controls.Add(this.nSlaveCount);
            this.gbMasterSlave.Controls.Add(this.nSlaveAddr4);
            this.gbMasterSlave.Controls.Add(this.nSlaveAddr3);
            this.gbMasterSlave.Controls.Add(this.nSlaveAddr2);
            this.gbMasterSlave.Controls.Add(this.nSlaveAddr1);
            this.gbMasterSlave.Controls.Add(this.label58);
            this.gbMasterSlave.Controls.Add(this.label56);
            this.gbMasterSlave.Controls.Add(this.label55);
            this.gbMasterSlave.Controls.Add(this.label57);
            this.gbMasterSlave.Controls.Add(this.label36);
            this.gbMasterSlave.Controls.Add(this.gbMasterType);
            this.gbMasterSlave.Location = new System.Drawing.Point(8, 102);
            this.gbMasterSlave.Name = "gbMasterSlave";
            this.gbMasterSlave.Size = new System.Drawing.Size(281, 294);
            this.gbMasterSlave.TabIndex = 179;
            this.gbMasterSlave.TabStop = false;
            this.gbMasterSlave.Text = "Ведущий-ведомые:";
            // 
            // nSlaveCount
            // 
            this.nSlaveCount.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "SlaveCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nSlaveCount.Location = new System.Drawing.Point(134, 130);
            this.nSlaveCount.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nSlaveCount.Name = "nSlaveCount";
            this.nSlaveCount.Size = new System.Drawing.Size(53, 20);
            this.nSlaveCount.TabIndex = 194;
            // 
            // nSlaveAddr4
            // 
            this.nSlaveAddr4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "SlaveAddress4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nSlaveAddr4.Location = new System.Drawing.Point(134, 239);
            this.nSlaveAddr4.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nSlaveAddr4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nSlaveAddr4.Name = "nSlaveAddr4";
            this.nSlaveAddr4.Size = new System.Drawing.Size(53, 20);
            this.nSlaveAddr4.TabIndex = 193;
            this.nSlaveAddr4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nSlaveAddr3
            // 
            this.nSlaveAddr3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "SlaveAddress3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nSlaveAddr3.Location = new System.Drawing.Point(134, 214);
            this.nSlaveAddr3.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nSlaveAddr3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nSlaveAddr3.Name = "nSlaveAddr3";
            this.nSlaveAddr3.Size = new System.Drawing.Size(53, 20);
            this.nSlaveAddr3.TabIndex = 192;
            this.nSlaveAddr3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nSlaveAddr2
            // 
            this.nSlaveAddr2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "SlaveAddress2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nSlaveAddr2.Location = new System.Drawing.Point(134, 187);
            this.nSlaveAddr2.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nSlaveAddr2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nSlaveAddr2.Name = "nSlaveAddr2";
            this.nSlaveAddr2.Size = new System.Drawing.Size(53, 20);
            this.nSlaveAddr2.TabIndex = 191;
            this.nSlaveAddr2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nSlaveAddr1
            // 
            this.nSlaveAddr1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "SlaveAddress1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nSlaveAddr1.Location = new System.Drawing.Point(134, 162);
            this.nSlaveAddr1.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nSlaveAddr1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nSlaveAddr1.Name = "nSlaveAddr1";
            this.nSlaveAddr1.Size = new System.Drawing.Size(53, 20);
            this.nSlaveAddr1.TabIndex = 190;
            this.nSlaveAddr1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(15, 242);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(113, 13);
            this.label58.TabIndex = 185;
            this.label58.Text = "Адрес ведомого № 4";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label56.Location = new System.Drawing.Point(15, 164);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(113, 13);
            this.label56.TabIndex = 184;
            this.label56.Text = "Адрес ведомого № 1";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(15, 190);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(113, 13);
            this.label55.TabIndex = 183;
            this.label55.Text = "Адрес ведомого № 2";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label57.Location = new System.Drawing.Point(15, 216);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(113, 13);
            this.label57.TabIndex = 182;
            this.label57.Text = "Адрес ведомого № 3";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(11, 133);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(117, 13);
            this.label36.TabIndex = 180;
            this.label36.Text = "Количество ведомых:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbMasterType
            // 
            this.gbMasterType.Controls.Add(this.rbTranslation);
            this.gbMasterType.Controls.Add(this.rbMaster);
            this.gbMasterType.Controls.Add(this.rbSlave);
            this.gbMasterType.Controls.Add(this.rbDisabled);
            this.gbMasterType.Location = new System.Drawing.Point(6, 19);
            this.gbMasterType.Name = "gbMasterType";
            this.gbMasterType.Size = new System.Drawing.Size(139, 105);
            this.gbMasterType.TabIndex = 179;
            this.gbMasterType.TabStop = false;
            this.gbMasterType.Text = "Режим";
            // 
            // rbTranslation
            // 
            this.rbTranslation.AutoSize = true;
            this.rbTranslation.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "MasterModeTranslation", true));
            this.rbTranslation.Location = new System.Drawing.Point(13, 84);
            this.rbTranslation.Name = "rbTranslation";
            this.rbTranslation.Size = new System.Drawing.Size(86, 17);
            this.rbTranslation.TabIndex = 3;
            this.rbTranslation.TabStop = true;
            this.rbTranslation.Text = "Трансляция";
            this.rbTranslation.UseVisualStyleBackColor = true;
            // 
            // rbMaster
            // 
            this.rbMaster.AutoSize = true;
            this.rbMaster.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "MasterModeMaster", true));
            this.rbMaster.Location = new System.Drawing.Point(13, 61);
            this.rbMaster.Name = "rbMaster";
            this.rbMaster.Size = new System.Drawing.Size(70, 17);
            this.rbMaster.TabIndex = 2;
            this.rbMaster.TabStop = true;
            this.rbMaster.Text = "Ведущий";
            this.rbMaster.UseVisualStyleBackColor = true;
            // 
            // rbSlave
            // 
            this.rbSlave.AutoSize = true;
            this.rbSlave.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "MasterModeSlave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbSlave.Location = new System.Drawing.Point(13, 38);
            this.rbSlave.Name = "rbSlave";
            this.rbSlave.Size = new System.Drawing.Size(72, 17);
            this.rbSlave.TabIndex = 1;
            this.rbSlave.TabStop = true;
            this.rbSlave.Text = "Ведомый";
            this.rbSlave.UseVisualStyleBackColor = true;
            // 
            // rbDisabled
            // 
            this.rbDisabled.AutoSize = true;
            this.rbDisabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "MasterModeDisabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbDisabled.Location = new System.Drawing.Point(13, 15);
            this.rbDisabled.Name = "rbDisabled";
            this.rbDisabled.Size = new System.Drawing.Size(52, 17);
            this.rbDisabled.TabIndex = 0;
            this.rbDisabled.TabStop = true;
            this.rbDisabled.Text = "Выкл";
            this.rbDisabled.UseVisualStyleBackColor = true;
            // 
            // gbSpeed
            // 
            this.gbSpeed.Controls.Add(this.label33);
            this.gbSpeed.Controls.Add(this.cmbRs485Speed);
            this.gbSpeed.Controls.Add(this.label29);
            this.gbSpeed.Controls.Add(this.cmbRs232Speed);
            this.gbSpeed.Location = new System.Drawing.Point(8, 9);
            this.gbSpeed.Name = "gbSpeed";
            this.gbSpeed.Size = new System.Drawing.Size(281, 87);
            this.gbSpeed.TabIndex = 18;
            this.gbSpeed.TabStop = false;
            this.gbSpeed.Text = "Скорость обмена:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 52);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 13);
            this.label33.TabIndex = 15;
            this.label33.Text = "Скорость обмена по RS485:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRs485Speed
            // 
            this.cmbRs485Speed.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "Rs485Speed", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.cmbRs485Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRs485Speed.FormattingEnabled = true;
            this.cmbRs485Speed.Items.AddRange(new object[] {
            "Выкл",
            "Бинарная",
            "Символьная"});
            this.cmbRs485Speed.Location = new System.Drawing.Point(167, 49);
            this.cmbRs485Speed.Name = "cmbRs485Speed";
            this.cmbRs485Speed.Size = new System.Drawing.Size(82, 21);
            this.cmbRs485Speed.TabIndex = 14;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(11, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(150, 13);
            this.label29.TabIndex = 13;
            this.label29.Text = "Скорость обмена по RS232:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRs232Speed
            // 
            this.cmbRs232Speed.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "Rs232Speed", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation));
            this.cmbRs232Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRs232Speed.FormattingEnabled = true;
            this.cmbRs232Speed.Items.AddRange(new object[] {
            "Выкл",
            "Бинарная",
            "Символьная"});
            this.cmbRs232Speed.Location = new System.Drawing.Point(167, 23);
            this.cmbRs232Speed.Name = "cmbRs232Speed";
            this.cmbRs232Speed.Size = new System.Drawing.Size(82, 21);
            this.cmbRs232Speed.TabIndex = 12;
            // 
            // tbOneWire
            // 
            this.tbOneWire.Controls.Add(this.bShowTable);
            this.tbOneWire.Controls.Add(this.groupBox3);
            this.tbOneWire.Controls.Add(this.groupBox4);
            this.tbOneWire.Controls.Add(this.groupBox2);
            this.tbOneWire.Controls.Add(this.groupBox5);
            this.tbOneWire.Location = new System.Drawing.Point(4, 22);
            this.tbOneWire.Name = "tbOneWire";
            this.tbOneWire.Size = new System.Drawing.Size(512, 402);
            this.tbOneWire.TabIndex = 3;
            this.tbOneWire.Text = "1 - Wire";
            this.tbOneWire.UseVisualStyleBackColor = true;
            // 
            // bShowTable
            // 
            this.bShowTable.Enabled = false;
            this.bShowTable.Location = new System.Drawing.Point(65, 278);
            this.bShowTable.Name = "bShowTable";
            this.bShowTable.Size = new System.Drawing.Size(128, 23);
            this.bShowTable.TabIndex = 201;
            this.bShowTable.Text = "Построить таблицу ";
            this.bShowTable.UseVisualStyleBackColor = true;
            this.bShowTable.Visible = false;
            this.bShowTable.Click += new System.EventHandler(this.bShowTable_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numSumMaxValue);
            this.groupBox3.Controls.Add(this.cmbFreqOutRes);
            this.groupBox3.Controls.Add(this.label54);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Location = new System.Drawing.Point(6, 134);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(281, 97);
            this.groupBox3.TabIndex = 200;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Частотный выход";
            // 
            // numSumMaxValue
            // 
            this.numSumMaxValue.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutSettings, "SumMaxVolume", true));
            this.numSumMaxValue.Location = new System.Drawing.Point(193, 64);
            this.numSumMaxValue.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.numSumMaxValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numSumMaxValue.Name = "numSumMaxValue";
            this.numSumMaxValue.Size = new System.Drawing.Size(53, 20);
            this.numSumMaxValue.TabIndex = 202;
            this.numSumMaxValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbFreqOutRes
            // 
            this.cmbFreqOutRes.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "FreqOutResEnable", true));
            this.cmbFreqOutRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFreqOutRes.FormattingEnabled = true;
            this.cmbFreqOutRes.Items.AddRange(new object[] {
            "Выкл",
            "Бинарная",
            "Символьная"});
            this.cmbFreqOutRes.Location = new System.Drawing.Point(167, 24);
            this.cmbFreqOutRes.Name = "cmbFreqOutRes";
            this.cmbFreqOutRes.Size = new System.Drawing.Size(82, 21);
            this.cmbFreqOutRes.TabIndex = 199;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(11, 66);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(176, 13);
            this.label54.TabIndex = 201;
            this.label54.Text = "Максимальный сумарный объем";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 24);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(157, 26);
            this.label59.TabIndex = 198;
            this.label59.Text = "Подтяжка частотного выхода\r\n к напряжению питания";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbMasterEnabled);
            this.groupBox4.Controls.Add(this.rbMasterDisabled);
            this.groupBox4.Location = new System.Drawing.Point(6, 64);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(281, 64);
            this.groupBox4.TabIndex = 195;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Режим ведущий-ведомые";
            // 
            // rbMasterEnabled
            // 
            this.rbMasterEnabled.AutoSize = true;
            this.rbMasterEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "MasterModeOneWireEnabled", true));
            this.rbMasterEnabled.Location = new System.Drawing.Point(13, 38);
            this.rbMasterEnabled.Name = "rbMasterEnabled";
            this.rbMasterEnabled.Size = new System.Drawing.Size(63, 17);
            this.rbMasterEnabled.TabIndex = 1;
            this.rbMasterEnabled.TabStop = true;
            this.rbMasterEnabled.Text = "Мастер";
            this.rbMasterEnabled.UseVisualStyleBackColor = true;
            // 
            // rbMasterDisabled
            // 
            this.rbMasterDisabled.AutoSize = true;
            this.rbMasterDisabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceDutSettings, "MasterModeOneWireDisabled", true));
            this.rbMasterDisabled.Location = new System.Drawing.Point(13, 15);
            this.rbMasterDisabled.Name = "rbMasterDisabled";
            this.rbMasterDisabled.Size = new System.Drawing.Size(72, 17);
            this.rbMasterDisabled.TabIndex = 0;
            this.rbMasterDisabled.TabStop = true;
            this.rbMasterDisabled.Text = "Ведомый";
            this.rbMasterDisabled.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.checkBox3);
            this.groupBox2.Controls.Add(this.checkBox4);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.checkBox5);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.checkBox6);
            this.groupBox2.Controls.Add(this.checkBox7);
            this.groupBox2.Controls.Add(this.checkBox8);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Location = new System.Drawing.Point(293, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(214, 387);
            this.groupBox2.TabIndex = 183;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ошибки:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(67, 299);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 28;
            this.button1.Text = "Прочесть";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.bTest_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(41, 225);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(114, 26);
            this.label42.TabIndex = 268;
            this.label42.Text = "Ведомый датчик №4 \r\nне отвечает";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label43.Location = new System.Drawing.Point(41, 195);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(111, 26);
            this.label43.TabIndex = 267;
            this.label43.Text = "Ведомый датчик №3\r\n не отвечает";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label44.Location = new System.Drawing.Point(41, 165);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(111, 26);
            this.label44.TabIndex = 266;
            this.label44.Text = "Ведомый датчик №2\r\n не отвечает";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(20, 232);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 265;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(20, 202);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 264;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(20, 172);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 263;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorZeroFreq", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(20, 112);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 262;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label49.Location = new System.Drawing.Point(41, 105);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(125, 26);
            this.label49.TabIndex = 261;
            this.label49.Text = "Частота измерительно\r\n генератора 0 Гц";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorSlave1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(20, 142);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 260;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label50.Location = new System.Drawing.Point(41, 135);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(111, 26);
            this.label50.TabIndex = 259;
            this.label50.Text = "Ведомый датчик №1\r\n не отвечает";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorExceedMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox6.Enabled = false;
            this.checkBox6.Location = new System.Drawing.Point(20, 52);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 258;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorExceedMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox7.Enabled = false;
            this.checkBox7.Location = new System.Drawing.Point(20, 82);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 257;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSourceDutValues, "ErrorCalibration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBox8.Enabled = false;
            this.checkBox8.Location = new System.Drawing.Point(20, 22);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 256;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label51.Location = new System.Drawing.Point(41, 75);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(144, 26);
            this.label51.TabIndex = 255;
            this.label51.Text = "Выход за максимальную\r\nграницу измерения на 10%";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label52.Location = new System.Drawing.Point(41, 45);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(144, 26);
            this.label52.TabIndex = 254;
            this.label52.Text = "Выход за минимальную \r\nграницу измерения на 10%";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label53.Location = new System.Drawing.Point(41, 23);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(133, 13);
            this.label53.TabIndex = 253;
            this.label53.Text = "Датчик не откалиброван";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label64);
            this.groupBox5.Controls.Add(this.cmbTmk2I1Rs232Speed);
            this.groupBox5.Location = new System.Drawing.Point(6, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(281, 50);
            this.groupBox5.TabIndex = 181;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Скорость обмена:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(11, 26);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(150, 13);
            this.label64.TabIndex = 13;
            this.label64.Text = "Скорость обмена по RS232:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTmk2I1Rs232Speed
            // 
            this.cmbTmk2I1Rs232Speed.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourceDutSettings, "Rs232Speed", true));
            this.cmbTmk2I1Rs232Speed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTmk2I1Rs232Speed.FormattingEnabled = true;
            this.cmbTmk2I1Rs232Speed.Location = new System.Drawing.Point(166, 23);
            this.cmbTmk2I1Rs232Speed.Name = "cmbTmk2I1Rs232Speed";
            this.cmbTmk2I1Rs232Speed.Size = new System.Drawing.Size(82, 21);
            this.cmbTmk2I1Rs232Speed.TabIndex = 12;
            // 
            // bReadSettings
            // 
            this.bReadSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.bReadSettings.Location = new System.Drawing.Point(270, 0);
            this.bReadSettings.Name = "bReadSettings";
            this.bReadSettings.Size = new System.Drawing.Size(125, 26);
            this.bReadSettings.TabIndex = 1;
            this.bReadSettings.Text = "Считать настройки";
            this.bReadSettings.UseVisualStyleBackColor = true;
            this.bReadSettings.Click += new System.EventHandler(this.bReadSettings_Click);
            // 
            // bWriteSettings
            // 
            this.bWriteSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.bWriteSettings.Location = new System.Drawing.Point(395, 0);
            this.bWriteSettings.Name = "bWriteSettings";
            this.bWriteSettings.Size = new System.Drawing.Size(125, 26);
            this.bWriteSettings.TabIndex = 0;
            this.bWriteSettings.Text = "Записать настройки";
            this.bWriteSettings.UseVisualStyleBackColor = true;
            this.bWriteSettings.Click += new System.EventHandler(this.bWriteSettings_Click);
            // 
            // tcData
            // 
            this.tcData.Controls.Add(this.tbDut);
            this.tcData.Controls.Add(this.tbSlaves);
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Size = new System.Drawing.Size(190, 458);
            this.tcData.TabIndex = 0;
            // 
            // tbDut
            // 
            this.tbDut.AutoScroll = true;
            this.tbDut.Controls.Add(this.pbConnected);
            this.tbDut.Controls.Add(this.lblCntVal);
            this.tbDut.Controls.Add(this.txtDutLevel);
            this.tbDut.Controls.Add(this.txtDutFreq);
            this.tbDut.Controls.Add(this.txtDutTemp);
            this.tbDut.Controls.Add(this.label34);
            this.tbDut.Controls.Add(this.label2);
            this.tbDut.Controls.Add(this.lblTemp);
            this.tbDut.Controls.Add(this.lblLevel);
            this.tbDut.Controls.Add(this.lblCnt);
            this.tbDut.Controls.Add(this.pbDutLevel);
            this.tbDut.Location = new System.Drawing.Point(4, 22);
            this.tbDut.Name = "tbDut";
            this.tbDut.Padding = new System.Windows.Forms.Padding(3);
            this.tbDut.Size = new System.Drawing.Size(182, 432);
            this.tbDut.TabIndex = 0;
            this.tbDut.Text = "Подключенный ДУТ";
            this.tbDut.UseVisualStyleBackColor = true;
            // 
            // pbConnected
            // 
            this.pbConnected.Location = new System.Drawing.Point(143, 38);
            this.pbConnected.Name = "pbConnected";
            this.pbConnected.Size = new System.Drawing.Size(16, 16);
            this.pbConnected.TabIndex = 28;
            this.pbConnected.TabStop = false;
            // 
            // lblCntVal
            // 
            this.lblCntVal.AutoSize = true;
            this.lblCntVal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "Cnt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCntVal.Location = new System.Drawing.Point(79, 61);
            this.lblCntVal.Name = "lblCntVal";
            this.lblCntVal.Size = new System.Drawing.Size(13, 13);
            this.lblCntVal.TabIndex = 27;
            this.lblCntVal.Text = "0";
            // 
            // txtDutLevel
            // 
            this.txtDutLevel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "Value", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDutLevel.Location = new System.Drawing.Point(107, 81);
            this.txtDutLevel.Name = "txtDutLevel";
            this.txtDutLevel.ReadOnly = true;
            this.txtDutLevel.Size = new System.Drawing.Size(67, 20);
            this.txtDutLevel.TabIndex = 26;
            // 
            // txtDutFreq
            // 
            this.txtDutFreq.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "Frequency", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDutFreq.Location = new System.Drawing.Point(107, 131);
            this.txtDutFreq.Name = "txtDutFreq";
            this.txtDutFreq.ReadOnly = true;
            this.txtDutFreq.Size = new System.Drawing.Size(67, 20);
            this.txtDutFreq.TabIndex = 25;
            // 
            // txtDutTemp
            // 
            this.txtDutTemp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "Temperature", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDutTemp.Location = new System.Drawing.Point(107, 105);
            this.txtDutTemp.Name = "txtDutTemp";
            this.txtDutTemp.ReadOnly = true;
            this.txtDutTemp.Size = new System.Drawing.Size(67, 20);
            this.txtDutTemp.TabIndex = 24;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(41, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(94, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "Данные датчика:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Частота, Гц:";
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSize = true;
            this.lblTemp.Location = new System.Drawing.Point(5, 110);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(94, 13);
            this.lblTemp.TabIndex = 3;
            this.lblTemp.Text = "Температура, *С:";
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(7, 84);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(94, 13);
            this.lblLevel.TabIndex = 2;
            this.lblLevel.Text = "Уровень/Объем:";
            // 
            // lblCnt
            // 
            this.lblCnt.AutoSize = true;
            this.lblCnt.Location = new System.Drawing.Point(41, 61);
            this.lblCnt.Name = "lblCnt";
            this.lblCnt.Size = new System.Drawing.Size(32, 13);
            this.lblCnt.TabIndex = 1;
            this.lblCnt.Text = "CNT:";
            // 
            // pbDutLevel
            // 
            this.pbDutLevel.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSourceDutValues, "Level", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pbDutLevel.Location = new System.Drawing.Point(37, 35);
            this.pbDutLevel.Maximum = 4095;
            this.pbDutLevel.Name = "pbDutLevel";
            this.pbDutLevel.Size = new System.Drawing.Size(100, 23);
            this.pbDutLevel.TabIndex = 0;
            // 
            // tbSlaves
            // 
            this.tbSlaves.Controls.Add(this.txtSlaveFreq3);
            this.tbSlaves.Controls.Add(this.label48);
            this.tbSlaves.Controls.Add(this.txtSlaveFreq4);
            this.tbSlaves.Controls.Add(this.label47);
            this.tbSlaves.Controls.Add(this.txtSlaveFreq2);
            this.tbSlaves.Controls.Add(this.label46);
            this.tbSlaves.Controls.Add(this.txtSlaveFreq1);
            this.tbSlaves.Controls.Add(this.label45);
            this.tbSlaves.Controls.Add(this.label14);
            this.tbSlaves.Controls.Add(this.label11);
            this.tbSlaves.Controls.Add(this.label8);
            this.tbSlaves.Controls.Add(this.txtSummedValue);
            this.tbSlaves.Controls.Add(this.label1);
            this.tbSlaves.Controls.Add(this.txtSlaveTemp4);
            this.tbSlaves.Controls.Add(this.txtSlaveLevel4);
            this.tbSlaves.Controls.Add(this.label12);
            this.tbSlaves.Controls.Add(this.label13);
            this.tbSlaves.Controls.Add(this.txtSlaveTemp3);
            this.tbSlaves.Controls.Add(this.txtSlaveLevel3);
            this.tbSlaves.Controls.Add(this.label9);
            this.tbSlaves.Controls.Add(this.label10);
            this.tbSlaves.Controls.Add(this.txtSlaveTemp2);
            this.tbSlaves.Controls.Add(this.txtSlaveLevel2);
            this.tbSlaves.Controls.Add(this.label6);
            this.tbSlaves.Controls.Add(this.label7);
            this.tbSlaves.Controls.Add(this.txtSlaveTemp1);
            this.tbSlaves.Controls.Add(this.txtSlaveLevel1);
            this.tbSlaves.Controls.Add(this.label3);
            this.tbSlaves.Controls.Add(this.label4);
            this.tbSlaves.Controls.Add(this.label5);
            this.tbSlaves.Location = new System.Drawing.Point(4, 22);
            this.tbSlaves.Name = "tbSlaves";
            this.tbSlaves.Padding = new System.Windows.Forms.Padding(3);
            this.tbSlaves.Size = new System.Drawing.Size(182, 432);
            this.tbSlaves.TabIndex = 1;
            this.tbSlaves.Text = "Ведомые";
            this.tbSlaves.UseVisualStyleBackColor = true;
            // 
            // txtSlaveFreq3
            // 
            this.txtSlaveFreq3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveFrequency3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveFreq3.Location = new System.Drawing.Point(106, 306);
            this.txtSlaveFreq3.Name = "txtSlaveFreq3";
            this.txtSlaveFreq3.ReadOnly = true;
            this.txtSlaveFreq3.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveFreq3.TabIndex = 54;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(28, 309);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(70, 13);
            this.label48.TabIndex = 53;
            this.label48.Text = "Частота, Гц:";
            // 
            // txtSlaveFreq4
            // 
            this.txtSlaveFreq4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveFrequency4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveFreq4.Location = new System.Drawing.Point(106, 396);
            this.txtSlaveFreq4.Name = "txtSlaveFreq4";
            this.txtSlaveFreq4.ReadOnly = true;
            this.txtSlaveFreq4.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveFreq4.TabIndex = 52;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(28, 399);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(70, 13);
            this.label47.TabIndex = 51;
            this.label47.Text = "Частота, Гц:";
            // 
            // txtSlaveFreq2
            // 
            this.txtSlaveFreq2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveFrequency2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveFreq2.Location = new System.Drawing.Point(106, 215);
            this.txtSlaveFreq2.Name = "txtSlaveFreq2";
            this.txtSlaveFreq2.ReadOnly = true;
            this.txtSlaveFreq2.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveFreq2.TabIndex = 50;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(28, 218);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 13);
            this.label46.TabIndex = 49;
            this.label46.Text = "Частота, Гц:";
            // 
            // txtSlaveFreq1
            // 
            this.txtSlaveFreq1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveFrequency1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveFreq1.Location = new System.Drawing.Point(106, 124);
            this.txtSlaveFreq1.Name = "txtSlaveFreq1";
            this.txtSlaveFreq1.ReadOnly = true;
            this.txtSlaveFreq1.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveFreq1.TabIndex = 48;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(28, 127);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(70, 13);
            this.label45.TabIndex = 47;
            this.label45.Text = "Частота, Гц:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 347);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 13);
            this.label14.TabIndex = 46;
            this.label14.Text = "Уровень/Объем:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 257);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 13);
            this.label11.TabIndex = 45;
            this.label11.Text = "Уровень/Объем:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 166);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 44;
            this.label8.Text = "Уровень/Объем:";
            // 
            // txtSummedValue
            // 
            this.txtSummedValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveSumValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSummedValue.Location = new System.Drawing.Point(51, 29);
            this.txtSummedValue.Name = "txtSummedValue";
            this.txtSummedValue.ReadOnly = true;
            this.txtSummedValue.Size = new System.Drawing.Size(67, 20);
            this.txtSummedValue.TabIndex = 43;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Суммарный объем, л:";
            // 
            // txtSlaveTemp4
            // 
            this.txtSlaveTemp4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveTemperature4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveTemp4.Location = new System.Drawing.Point(106, 370);
            this.txtSlaveTemp4.Name = "txtSlaveTemp4";
            this.txtSlaveTemp4.ReadOnly = true;
            this.txtSlaveTemp4.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveTemp4.TabIndex = 41;
            // 
            // txtSlaveLevel4
            // 
            this.txtSlaveLevel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveValue4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveLevel4.Location = new System.Drawing.Point(106, 344);
            this.txtSlaveLevel4.Name = "txtSlaveLevel4";
            this.txtSlaveLevel4.ReadOnly = true;
            this.txtSlaveLevel4.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveLevel4.TabIndex = 40;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(48, 329);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "Ведомый 4:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 373);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 13);
            this.label13.TabIndex = 38;
            this.label13.Text = "Температура, *С:";
            // 
            // txtSlaveTemp3
            // 
            this.txtSlaveTemp3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveTemperature3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveTemp3.Location = new System.Drawing.Point(106, 280);
            this.txtSlaveTemp3.Name = "txtSlaveTemp3";
            this.txtSlaveTemp3.ReadOnly = true;
            this.txtSlaveTemp3.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveTemp3.TabIndex = 35;
            // 
            // txtSlaveLevel3
            // 
            this.txtSlaveLevel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveValue3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveLevel3.Location = new System.Drawing.Point(106, 254);
            this.txtSlaveLevel3.Name = "txtSlaveLevel3";
            this.txtSlaveLevel3.ReadOnly = true;
            this.txtSlaveLevel3.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveLevel3.TabIndex = 34;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 238);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "Ведомый 3:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 283);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Температура, *С:";
            // 
            // txtSlaveTemp2
            // 
            this.txtSlaveTemp2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveTemperature2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveTemp2.Location = new System.Drawing.Point(106, 189);
            this.txtSlaveTemp2.Name = "txtSlaveTemp2";
            this.txtSlaveTemp2.ReadOnly = true;
            this.txtSlaveTemp2.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveTemp2.TabIndex = 29;
            // 
            // txtSlaveLevel2
            // 
            this.txtSlaveLevel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveValue2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveLevel2.Location = new System.Drawing.Point(106, 163);
            this.txtSlaveLevel2.Name = "txtSlaveLevel2";
            this.txtSlaveLevel2.ReadOnly = true;
            this.txtSlaveLevel2.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveLevel2.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(48, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Ведомый 2:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Температура, *С:";
            // 
            // txtSlaveTemp1
            // 
            this.txtSlaveTemp1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveTemperature1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveTemp1.Location = new System.Drawing.Point(106, 98);
            this.txtSlaveTemp1.Name = "txtSlaveTemp1";
            this.txtSlaveTemp1.ReadOnly = true;
            this.txtSlaveTemp1.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveTemp1.TabIndex = 23;
            // 
            // txtSlaveLevel1
            // 
            this.txtSlaveLevel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDutValues, "SlaveValue1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSlaveLevel1.Location = new System.Drawing.Point(106, 72);
            this.txtSlaveLevel1.Name = "txtSlaveLevel1";
            this.txtSlaveLevel1.ReadOnly = true;
            this.txtSlaveLevel1.Size = new System.Drawing.Size(67, 20);
            this.txtSlaveLevel1.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(48, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Ведомый 1:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Температура, *С:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Уровень/Объем:";
            // 
            // tmrPolling
            // 
            this.tmrPolling.Tick += new System.EventHandler(this.tmrPolling_Tick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "green.bmp");
            this.imageList.Images.SetKeyName(1, "red.bmp");
            // 
            // saveFileDialogSettings
            // 
            this.saveFileDialogSettings.DefaultExt = "set";
            this.saveFileDialogSettings.FileName = "Settings";
            // 
            // saveFileDialogTable
            // 
            this.saveFileDialogTable.DefaultExt = "csv";
            this.saveFileDialogTable.FileName = "Table";
            // 
            // openFileDialogTable
            // 
            this.openFileDialogTable.FileName = "Table.csv";
            // 
            // openFileDialogSettings
            // 
            this.openFileDialogSettings.FileName = "Settings.set";
            // 
            // bindingSourceConnection
            // 
            this.bindingSourceConnection.DataSource = typeof(DutDigitalSettings);
            // 
            // saveFileLogDialog
            // 
            this.saveFileLogDialog.DefaultExt = "csv";
            this.saveFileLogDialog.FileName = "Log";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 482);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "Конфигуратор ДУТ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerHorizontal.Panel1.ResumeLayout(false);
            this.splitContainerHorizontal.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerHorizontal)).EndInit();
            this.splitContainerHorizontal.ResumeLayout(false);
            this.tcSettings.ResumeLayout(false);
            this.tbMainSettings.ResumeLayout(false);
            this.gbThermo.ResumeLayout(false);
            this.gbThermo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numK2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDutSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numK1)).EndInit();
            this.gbFiltration.ResumeLayout(false);
            this.gbFiltration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMedian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAvarage)).EndInit();
            this.gbOutput.ResumeLayout(false);
            this.gbOutput.PerformLayout();
            this.gbCommon.ResumeLayout(false);
            this.gbCommon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSendPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nAddr)).EndInit();
            this.gbMinMax.ResumeLayout(false);
            this.gbMinMax.PerformLayout();
            this.gbInformation.ResumeLayout(false);
            this.gbInformation.PerformLayout();
            this.tbCalibrationTable.ResumeLayout(false);
            this.tbCalibrationTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTable)).EndInit();
            this.tbAdditionalSettings.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDutValues)).EndInit();
            this.gbMasterSlave.ResumeLayout(false);
            this.gbMasterSlave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nSlaveAddr1)).EndInit();
            this.gbMasterType.ResumeLayout(false);
            this.gbMasterType.PerformLayout();
            this.gbSpeed.ResumeLayout(false);
            this.gbSpeed.PerformLayout();
            this.tbOneWire.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSumMaxValue)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tcData.ResumeLayout(false);
            this.tbDut.ResumeLayout(false);
            this.tbDut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbConnected)).EndInit();
            this.tbSlaves.ResumeLayout(false);
            this.tbSlaves.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConnection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsConnection;
        private System.Windows.Forms.ToolStripMenuItem tsConnect;
        private System.Windows.Forms.ToolStripMenuItem tsDisconnect;
        private System.Windows.Forms.ToolStripMenuItem tsService;
        private System.Windows.Forms.ToolStripMenuItem tsAbout;
        private System.Windows.Forms.ToolStripMenuItem tsBootloader;
        private System.Windows.Forms.ToolStripMenuItem tsExit;
        private System.Windows.Forms.ToolStripMenuItem tsSaveTable;
        private System.Windows.Forms.ToolStripMenuItem tsLoadTable;
        private System.Windows.Forms.ToolStripMenuItem tsSaveSettings;
        private System.Windows.Forms.ToolStripMenuItem tsLoadSettings;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.SplitContainer splitContainerHorizontal;
        private System.Windows.Forms.Button bWriteSettings;
        private System.Windows.Forms.TabControl tcData;
        private System.Windows.Forms.TabPage tbDut;
        private System.Windows.Forms.TabPage tbSlaves;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblCnt;
        private System.Windows.Forms.ProgressBar pbDutLevel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TextBox txtSlaveTemp4;
        private System.Windows.Forms.TextBox txtSlaveLevel4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSlaveTemp3;
        private System.Windows.Forms.TextBox txtSlaveLevel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSlaveTemp2;
        private System.Windows.Forms.TextBox txtSlaveLevel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSlaveTemp1;
        private System.Windows.Forms.TextBox txtSlaveLevel1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtDutLevel;
        private System.Windows.Forms.TextBox txtDutFreq;
        private System.Windows.Forms.TextBox txtDutTemp;
        private System.Windows.Forms.TextBox txtSummedValue;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.BindingSource bindingSourceDutSettings;
        private System.Windows.Forms.Button bReadSettings;
        private System.Windows.Forms.Label lblCntVal;
        private System.Windows.Forms.TabControl tcSettings;
        private System.Windows.Forms.TabPage tbMainSettings;
        private System.Windows.Forms.GroupBox gbThermo;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cmbThermoType;
        private System.Windows.Forms.GroupBox gbFiltration;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbFiltrationType;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox gbOutput;
        private System.Windows.Forms.RadioButton rbVolume;
        private System.Windows.Forms.RadioButton rbLevel;
        private System.Windows.Forms.GroupBox gbCommon;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbPeriodicOutput;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox gbMinMax;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button bEditMinMax;
        private System.Windows.Forms.Button bFull;
        private System.Windows.Forms.Button bEmpty;
        private System.Windows.Forms.GroupBox gbInformation;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.TextBox txtDutType;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tbCalibrationTable;
        private System.Windows.Forms.Button bDelete;
        private System.Windows.Forms.Button bAdd;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbInterpolation;
        private ZedGraph.ZedGraphControl zGraph;
        private System.Windows.Forms.DataGridView dgTable;
        private System.Windows.Forms.TabPage tbAdditionalSettings;
        private System.Windows.Forms.GroupBox gbMasterSlave;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox gbMasterType;
        private System.Windows.Forms.RadioButton rbTranslation;
        private System.Windows.Forms.RadioButton rbMaster;
        private System.Windows.Forms.RadioButton rbSlave;
        private System.Windows.Forms.RadioButton rbDisabled;
        private System.Windows.Forms.GroupBox gbSpeed;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbRs485Speed;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbRs232Speed;
        private System.Windows.Forms.Button bSaveTable;
        private System.Windows.Forms.Button bReadTable;
        private System.Windows.Forms.Timer tmrPolling;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.BindingSource bindingSourceDutValues;
        private System.Windows.Forms.BindingSource bindingSourceTable;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox cbErrorSlave4;
        private System.Windows.Forms.CheckBox cbErrorSlave3;
        private System.Windows.Forms.CheckBox cbErrorSlave2;
        private System.Windows.Forms.CheckBox cbErrorGen0;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.CheckBox cbErrorSlave1;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.CheckBox cbErrorFreqLowLimit;
        private System.Windows.Forms.CheckBox cbErrorFreqHighLimit;
        private System.Windows.Forms.CheckBox cbErrorNotCalibrated;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Button bTest;
        private System.Windows.Forms.ToolStripMenuItem tsPasswordChange;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSettings;
        private System.Windows.Forms.SaveFileDialog saveFileDialogTable;
        private System.Windows.Forms.OpenFileDialog openFileDialogTable;
        private System.Windows.Forms.OpenFileDialog openFileDialogSettings;
        private System.Windows.Forms.TextBox txtSlaveFreq3;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtSlaveFreq4;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox txtSlaveFreq2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtSlaveFreq1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pbConnected;
        private System.Windows.Forms.BindingSource bindingSourceConnection;
        private System.Windows.Forms.ComboBox cmbFluidType;
        private System.Windows.Forms.NumericUpDown numAvarage;
        private System.Windows.Forms.NumericUpDown numK2;
        private System.Windows.Forms.NumericUpDown numK1;
        private System.Windows.Forms.NumericUpDown numR;
        private System.Windows.Forms.NumericUpDown numQ;
        private System.Windows.Forms.NumericUpDown numMedian;
        private System.Windows.Forms.NumericUpDown nAddr;
        private System.Windows.Forms.NumericUpDown nMaxValue;
        private System.Windows.Forms.NumericUpDown nOffset;
        private System.Windows.Forms.NumericUpDown nSendPeriod;
        private System.Windows.Forms.NumericUpDown nSlaveCount;
        private System.Windows.Forms.NumericUpDown nSlaveAddr4;
        private System.Windows.Forms.NumericUpDown nSlaveAddr3;
        private System.Windows.Forms.NumericUpDown nSlaveAddr2;
        private System.Windows.Forms.NumericUpDown nSlaveAddr1;
        private System.Windows.Forms.TabPage tbOneWire;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numSumMaxValue;
        private System.Windows.Forms.ComboBox cmbFreqOutRes;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbMasterEnabled;
        private System.Windows.Forms.RadioButton rbMasterDisabled;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox cmbTmk2I1Rs232Speed;
        private System.Windows.Forms.Button bShowTable;
        private System.Windows.Forms.ToolStripMenuItem tsWriteLog;
        private System.Windows.Forms.ToolStripMenuItem tsStartWriteLog;
        private System.Windows.Forms.ToolStripMenuItem tsStopWriteLog;
        private System.Windows.Forms.SaveFileDialog saveFileLogDialog;

    }
}
