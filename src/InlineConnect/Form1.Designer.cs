namespace InlineConnect
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// These three Refractometer fields are separate members. Each stays unassigned until the
        /// form sets it, so code that reads one before that must allow for it being empty.
        /// </summary>
        private Refractometer RefractometerCurrent;
        private Refractometer RefractometerUI;
        private Refractometer RefractometerSaved;
        private System.Windows.Forms.ToolStripMenuItem tOffsetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tStabilityToolStripMenuItem;
        private System.Windows.Forms.Label labelLogging;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown VoltageScaleFactorNumericUpDown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown VoltageOffsetNumericUpDown;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown CurrentScaleFactorNumericUpDown;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown CurrentOffsetNumericUpDown;
        private System.Windows.Forms.Button LoadButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CalculateButton;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown FluidScaleFactorNumericUpDown;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown AnalogSerialNumberNumericUpDown;
        private System.Windows.Forms.GroupBox CalculationsBox;
        private System.Windows.Forms.GroupBox FileBox;
        private System.Windows.Forms.Button HighButton;
        private System.Windows.Forms.Button LowButton;
        private System.Windows.Forms.TabPage SensorTabPage;
        private System.Windows.Forms.GroupBox SensorGroupBox;
        private System.Windows.Forms.Button SensorSaveSettingsButton;
        private System.Windows.Forms.GroupBox MeasurementsBox;
        private System.Windows.Forms.Label FluidScaleFactorLabel;
        private System.Windows.Forms.Label OffsetLabel;
        private System.Windows.Forms.Button GoStopButton;
        private System.Windows.Forms.TextBox OutputBox;
        private System.Windows.Forms.ComboBox ScaleBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox TemperatureGroupBox;
        /// <summary>
        /// MicroTLabel and BoardTLabel are public rather than private like most controls. Any code
        /// holding a reference to the form can write to them, so renaming or removing them changes
        /// the form's public surface.
        /// </summary>
        public System.Windows.Forms.Label MicroTLabel;
        public System.Windows.Forms.Label BoardTLabel;
        private System.Windows.Forms.RadioButton CelsiusRadioButton;
        private System.Windows.Forms.RadioButton FahrenheitRadioButton;
        private System.Windows.Forms.TextBox TemperatureBox;
        private System.Windows.Forms.GroupBox OptionsBox;
        private System.Windows.Forms.NumericUpDown IntervalBox;
        private System.Windows.Forms.RadioButton AutomaticButton;
        private System.Windows.Forms.RadioButton ManualButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ConnectDisconnectButton;
        private System.Windows.Forms.ToolStripMenuItem loadScaleToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxCommunicationsOptions;
        private System.Windows.Forms.ToolStripMenuItem auxToolStripMenuItem;
        private System.Windows.Forms.TabPage AndonTabPage;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown AndonYellowLoNumericUpDown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown AndonRedLoNumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown AndonYellowHiNumericUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown AndonRedHiNumericUpDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonSetAndon;
        private System.Windows.Forms.ToolStripMenuItem checkSumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkDriverToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem connectionLogToolStripMenuItem;
        private System.Windows.Forms.Label labelAndonWarning;
        private System.Windows.Forms.Button RestoreButton;
        private System.Windows.Forms.CheckBox checkBoxANalogErrorMode;
        /// <summary>
        /// sStatus is private state with no initializer, so it holds null until something assigns
        /// it.
        /// </summary>
        private string sStatus;
        private System.Windows.Forms.ToolStripMenuItem bluetoothToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTipAndonSet;
        private System.Windows.Forms.ToolTip toolTipAnalogMode;
        private System.Windows.Forms.Button buttonStoredReadings;
        private System.Windows.Forms.GroupBox groupBoxStoredReadings;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Label labelSamplesToSkip;
        private System.Windows.Forms.NumericUpDown AndonSamplesToSkipnumericUpDown;
        private System.Windows.Forms.GroupBox groupBoxPH;
        private System.Windows.Forms.Button buttonPHRead;
        private System.Windows.Forms.Label labelPH;
        private System.Windows.Forms.NumericUpDown numericUpDownPHTemp;
        private System.Windows.Forms.CheckBox checkBoxPHAutoTemp;
        private System.Windows.Forms.TextBox textBoxPH;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolStripMenuItem communicationsTestToolStripMenuItem;
        private System.Windows.Forms.ProgressBar Form1progressBar;
        private System.Windows.Forms.Button buttonSyncTime;
        private System.Windows.Forms.TabPage BeerTabPage;
        private System.Windows.Forms.Button OEReadbutton;
        private System.Windows.Forms.Label ABVlabel;
        private System.Windows.Forms.Label CGlabel;
        private System.Windows.Forms.Label AAlabel;
        private System.Windows.Forms.Label OElabel;
        private System.Windows.Forms.Label ABV_Value_label;
        private System.Windows.Forms.Label CG_Value_label;
        private System.Windows.Forms.Label AA_Value_label;
        private System.Windows.Forms.NumericUpDown OEnumericUpDown;
        private System.Windows.Forms.Button BeerSaveSettingsbutton;
        private System.Windows.Forms.RadioButton BeerOutputRadioButton;
        private System.Windows.Forms.RadioButton AndonOutputRadioButton;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTipOffsetNumericUpDown;
        private System.Windows.Forms.ToolTip toolTipFluidScaleFactorNumericUpDown;
        private System.Windows.Forms.TabPage MfgTabPage;
        private System.Windows.Forms.Label measurementErrorLabel;
        private System.Windows.Forms.Label MeasurementLabel;
        private System.Windows.Forms.Label MeasuredLabel;
        private System.Windows.Forms.Label MeasuredValueLabel;
        private System.Windows.Forms.Label TargetLabel;
        private System.Windows.Forms.Label StdFluidLabel2;
        private System.Windows.Forms.Button calibrationConfirmationButton;
        private System.Windows.Forms.NumericUpDown StdFluidNumericUpDown;
        private System.Windows.Forms.Label StdFluidLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button spanSetButton;
        private System.Windows.Forms.Button zeroSetButton;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label readLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem HiPrecisionToolStripMenuItem;
        private System.Windows.Forms.RadioButton DisplayOutputRadioButton;
        /// <summary>
        /// UserProfile has no initializer and holds null until assigned.
        /// </summary>
        private string UserProfile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem loadSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilitiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem communicationSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeroSetToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread. Tick handlers can touch controls
        /// directly, but a slow handler blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage AdvancedTabPage;
        private System.Windows.Forms.Button AdvancedSaveSettingsButton;
        private System.Windows.Forms.GroupBox SensorSettingsGroupBox;
        private System.Windows.Forms.GroupBox groupBoxCommunications;
        /// <summary>
        /// BaudRateBox and COMPortBox are public, like the temperature labels. Other types can read
        /// or change the selected port and baud rate through them.
        /// </summary>
        public System.Windows.Forms.ComboBox BaudRateBox;
        public System.Windows.Forms.ComboBox COMPortBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox FluidNameTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton FullOutputRadioButton;
        private System.Windows.Forms.RadioButton SimpleOutputRadioButton;
        private System.Windows.Forms.Button CheckStatusButton;
        private System.Windows.Forms.NumericUpDown OffsetNumericUpDown;
        /// <summary>
        /// This is the designer container. Components created with it, such as the timer and
        /// tooltips, are disposed together with it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem defaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Monitor;
        private System.Windows.Forms.ToolStripMenuItem SendACommandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analogBoardCalibrateModeToolStripMenuItem;
        private System.Windows.Forms.TabPage AnalogTabPage;
        private System.Windows.Forms.NumericUpDown HighReadingNumericUpDown;
        private System.Windows.Forms.NumericUpDown LowReadingNumericUpDown;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Label HighReadingLabel;
        private System.Windows.Forms.Label LowReadingLabel;
        /// <summary>
        /// AnalogGroupBox is internal. Any type in the same assembly can reach it, but code outside
        /// the assembly cannot.
        /// </summary>
        internal System.Windows.Forms.GroupBox AnalogGroupBox;
        private System.Windows.Forms.Label CalculateUnitLabel2;
        private System.Windows.Forms.Label CalculateUnitLabel1;
        private System.Windows.Forms.ToolStripMenuItem analogBoardCalHighToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analogBoardCalLowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem;
        private System.Windows.Forms.GroupBox AnalogModeGroupBox;
        private System.Windows.Forms.RadioButton AnalogVRadioButton;
        private System.Windows.Forms.RadioButton AnalogIRadioButton;
        private System.Windows.Forms.GroupBox CalibrateBox;
        /// <summary>
        /// FactoryModeButton is public, so its state and events can be reached from outside the
        /// form.
        /// </summary>
        public System.Windows.Forms.Button FactoryModeButton;
        private System.Windows.Forms.ToolStripMenuItem logDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateFirmwareToolStripMenuItem;
        /// <summary>
        /// ErrorString is a public, writable field with no initializer. It stays null until set,
        /// and any code with the form can overwrite it.
        /// </summary>
        public string ErrorString;
        /// <summary>
        /// AnalogOffset and AnalogScaleFactor start at 0.0 like any unassigned double field. With a
        /// zero scale factor, every value multiplied by it comes out as 0 until a real factor is
        /// stored.
        /// </summary>
        private double AnalogOffset;
        private double AnalogScaleFactor;
        private System.Windows.Forms.Button ProgramSensorRescanCOMPortButton;

        /// <summary>
        /// Creates the controls that the form's code touches or wires a handler to, with their
        /// containers and labels. The Mfg tab is built but left out of TabControl1 until factory
        /// mode adds it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.utilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkDriverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SendACommandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Monitor = new System.Windows.Forms.ToolStripMenuItem();
            this.tOffsetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tStabilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HiPrecisionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.auxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bluetoothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationsTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.analogBoardCalibrateModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogBoardCalHighToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogBoardCalLowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.SensorTabPage = new System.Windows.Forms.TabPage();
            this.AdvancedTabPage = new System.Windows.Forms.TabPage();
            this.AnalogTabPage = new System.Windows.Forms.TabPage();
            this.AndonTabPage = new System.Windows.Forms.TabPage();
            this.BeerTabPage = new System.Windows.Forms.TabPage();
            this.MfgTabPage = new System.Windows.Forms.TabPage();
            this.SensorGroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ScaleBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.OffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OffsetLabel = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.FluidScaleFactorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FluidScaleFactorLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.FluidNameTextBox = new System.Windows.Forms.TextBox();
            this.OptionsBox = new System.Windows.Forms.GroupBox();
            this.AutomaticButton = new System.Windows.Forms.RadioButton();
            this.ManualButton = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.IntervalBox = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.FullOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.SimpleOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.BeerOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.AndonOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.DisplayOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.SensorSaveSettingsButton = new System.Windows.Forms.Button();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.OutputBox = new System.Windows.Forms.TextBox();
            this.groupBoxCommunications = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.COMPortBox = new System.Windows.Forms.ComboBox();
            this.ProgramSensorRescanCOMPortButton = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.BaudRateBox = new System.Windows.Forms.ComboBox();
            this.groupBoxCommunicationsOptions = new System.Windows.Forms.GroupBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.groupBoxPH = new System.Windows.Forms.GroupBox();
            this.checkBoxPHAutoTemp = new System.Windows.Forms.CheckBox();
            this.labelPH = new System.Windows.Forms.Label();
            this.numericUpDownPHTemp = new System.Windows.Forms.NumericUpDown();
            this.buttonPHRead = new System.Windows.Forms.Button();
            this.textBoxPH = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SensorSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.AnalogGroupBox = new System.Windows.Forms.GroupBox();
            this.AnalogModeGroupBox = new System.Windows.Forms.GroupBox();
            this.AnalogIRadioButton = new System.Windows.Forms.RadioButton();
            this.AnalogVRadioButton = new System.Windows.Forms.RadioButton();
            this.checkBoxANalogErrorMode = new System.Windows.Forms.CheckBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.HighButton = new System.Windows.Forms.Button();
            this.LowButton = new System.Windows.Forms.Button();
            this.CalibrateBox = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.AnalogSerialNumberNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.CurrentOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.CurrentScaleFactorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.VoltageOffsetNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.VoltageScaleFactorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CalculationsBox = new System.Windows.Forms.GroupBox();
            this.LowReadingLabel = new System.Windows.Forms.Label();
            this.LowReadingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.HighReadingLabel = new System.Windows.Forms.Label();
            this.HighReadingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.CalculateButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.AndonRedHiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.AndonYellowHiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.AndonYellowLoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.AndonRedLoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.labelSamplesToSkip = new System.Windows.Forms.Label();
            this.AndonSamplesToSkipnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.buttonSetAndon = new System.Windows.Forms.Button();
            this.OElabel = new System.Windows.Forms.Label();
            this.OEnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OEReadbutton = new System.Windows.Forms.Button();
            this.AAlabel = new System.Windows.Forms.Label();
            this.AA_Value_label = new System.Windows.Forms.Label();
            this.CGlabel = new System.Windows.Forms.Label();
            this.CG_Value_label = new System.Windows.Forms.Label();
            this.ABVlabel = new System.Windows.Forms.Label();
            this.ABV_Value_label = new System.Windows.Forms.Label();
            this.StdFluidLabel = new System.Windows.Forms.Label();
            this.StdFluidNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.readButton = new System.Windows.Forms.Button();
            this.MeasuredLabel = new System.Windows.Forms.Label();
            this.MeasuredValueLabel = new System.Windows.Forms.Label();
            this.MeasurementLabel = new System.Windows.Forms.Label();
            this.measurementErrorLabel = new System.Windows.Forms.Label();
            this.ConnectDisconnectButton = new System.Windows.Forms.Button();
            this.FactoryModeButton = new System.Windows.Forms.Button();
            this.Form1progressBar = new System.Windows.Forms.ProgressBar();
            this.BoardTLabel = new System.Windows.Forms.Label();
            this.MicroTLabel = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.SensorTabPage.SuspendLayout();
            this.AdvancedTabPage.SuspendLayout();
            this.AnalogTabPage.SuspendLayout();
            this.AndonTabPage.SuspendLayout();
            this.BeerTabPage.SuspendLayout();
            this.MfgTabPage.SuspendLayout();
            this.SensorGroupBox.SuspendLayout();
            this.OptionsBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBoxCommunications.SuspendLayout();
            this.groupBoxCommunicationsOptions.SuspendLayout();
            this.groupBoxPH.SuspendLayout();
            this.SensorSettingsGroupBox.SuspendLayout();
            this.AnalogGroupBox.SuspendLayout();
            this.AnalogModeGroupBox.SuspendLayout();
            this.CalibrateBox.SuspendLayout();
            this.CalculationsBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FluidScaleFactorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPHTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogSerialNumberNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentOffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentScaleFactorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltageOffsetNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltageScaleFactorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LowReadingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighReadingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonRedHiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonYellowHiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonYellowLoNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonRedLoNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonSamplesToSkipnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OEnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdFluidNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.utilitiesToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(624, 24);
            // 
            // utilitiesToolStripMenuItem
            // 
            this.utilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationSettingsToolStripMenuItem,
            this.loadScaleToolStripMenuItem,
            this.checkDriverToolStripMenuItem,
            this.connectionLogToolStripMenuItem,
            this.SendACommandToolStripMenuItem,
            this.informationToolStripMenuItem,
            this.toolStripSeparator2,
            this.Monitor,
            this.tOffsetToolStripMenuItem,
            this.tStabilityToolStripMenuItem,
            this.HiPrecisionToolStripMenuItem,
            this.auxToolStripMenuItem,
            this.bluetoothToolStripMenuItem,
            this.communicationsTestToolStripMenuItem,
            this.logDataToolStripMenuItem,
            this.toolStripSeparator3,
            this.analogBoardCalibrateModeToolStripMenuItem,
            this.analogBoardCalHighToolStripMenuItem,
            this.analogBoardCalLowToolStripMenuItem});
            this.utilitiesToolStripMenuItem.Name = "utilitiesToolStripMenuItem";
            this.utilitiesToolStripMenuItem.Text = "Utilities";
            // 
            // communicationSettingsToolStripMenuItem
            // 
            this.communicationSettingsToolStripMenuItem.Name = "communicationSettingsToolStripMenuItem";
            this.communicationSettingsToolStripMenuItem.Text = "Communication Settings";
            this.communicationSettingsToolStripMenuItem.Click += new System.EventHandler(this.communicationSettingsToolStripMenuItem_Click);
            // 
            // loadScaleToolStripMenuItem
            // 
            this.loadScaleToolStripMenuItem.Name = "loadScaleToolStripMenuItem";
            this.loadScaleToolStripMenuItem.Text = "Load Scale";
            this.loadScaleToolStripMenuItem.Click += new System.EventHandler(this.loadScaleToolStripMenuItem_Click);
            // 
            // checkDriverToolStripMenuItem
            // 
            this.checkDriverToolStripMenuItem.Name = "checkDriverToolStripMenuItem";
            this.checkDriverToolStripMenuItem.Text = "Check Driver";
            this.checkDriverToolStripMenuItem.Click += new System.EventHandler(this.checkDriverToolStripMenuItem_Click);
            // 
            // connectionLogToolStripMenuItem
            // 
            this.connectionLogToolStripMenuItem.Name = "connectionLogToolStripMenuItem";
            this.connectionLogToolStripMenuItem.Text = "Connection Log";
            this.connectionLogToolStripMenuItem.Click += new System.EventHandler(this.connectionLogToolStripMenuItem_Click);
            // 
            // SendACommandToolStripMenuItem
            // 
            this.SendACommandToolStripMenuItem.Name = "SendACommandToolStripMenuItem";
            this.SendACommandToolStripMenuItem.Text = "Send a Command";
            this.SendACommandToolStripMenuItem.Click += new System.EventHandler(this.SendACommandToolStripMenuItem_Click);
            // 
            // informationToolStripMenuItem
            // 
            this.informationToolStripMenuItem.Name = "informationToolStripMenuItem";
            this.informationToolStripMenuItem.Text = "Information";
            this.informationToolStripMenuItem.Click += new System.EventHandler(this.informationToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Monitor
            // 
            this.Monitor.Name = "Monitor";
            this.Monitor.Text = "Serial Monitor";
            this.Monitor.Visible = false;
            this.Monitor.Click += new System.EventHandler(this.Monitor_Click);
            // 
            // tOffsetToolStripMenuItem
            // 
            this.tOffsetToolStripMenuItem.Name = "tOffsetToolStripMenuItem";
            this.tOffsetToolStripMenuItem.Text = "TOffset";
            this.tOffsetToolStripMenuItem.Visible = false;
            this.tOffsetToolStripMenuItem.Click += new System.EventHandler(this.tOffsetToolStripMenuItem_Click);
            // 
            // tStabilityToolStripMenuItem
            // 
            this.tStabilityToolStripMenuItem.Name = "tStabilityToolStripMenuItem";
            this.tStabilityToolStripMenuItem.Text = "TStability";
            this.tStabilityToolStripMenuItem.Visible = false;
            this.tStabilityToolStripMenuItem.Click += new System.EventHandler(this.tStabilityToolStripMenuItem_Click);
            // 
            // HiPrecisionToolStripMenuItem
            // 
            this.HiPrecisionToolStripMenuItem.Name = "HiPrecisionToolStripMenuItem";
            this.HiPrecisionToolStripMenuItem.Text = "High Precision";
            this.HiPrecisionToolStripMenuItem.Visible = false;
            this.HiPrecisionToolStripMenuItem.Click += new System.EventHandler(this.hiPrecisionToolStripMenuItem_Click);
            // 
            // auxToolStripMenuItem
            // 
            this.auxToolStripMenuItem.Name = "auxToolStripMenuItem";
            this.auxToolStripMenuItem.Text = "Aux";
            this.auxToolStripMenuItem.Visible = false;
            this.auxToolStripMenuItem.Click += new System.EventHandler(this.auxToolStripMenuItem_Click);
            // 
            // bluetoothToolStripMenuItem
            // 
            this.bluetoothToolStripMenuItem.Name = "bluetoothToolStripMenuItem";
            this.bluetoothToolStripMenuItem.Text = "Bluetooth";
            this.bluetoothToolStripMenuItem.Visible = false;
            this.bluetoothToolStripMenuItem.Click += new System.EventHandler(this.bluetoothToolStripMenuItem_Click);
            // 
            // communicationsTestToolStripMenuItem
            // 
            this.communicationsTestToolStripMenuItem.Name = "communicationsTestToolStripMenuItem";
            this.communicationsTestToolStripMenuItem.Text = "Communications Test";
            this.communicationsTestToolStripMenuItem.Visible = false;
            // 
            // logDataToolStripMenuItem
            // 
            this.logDataToolStripMenuItem.Name = "logDataToolStripMenuItem";
            this.logDataToolStripMenuItem.Text = "Log Data";
            this.logDataToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // analogBoardCalibrateModeToolStripMenuItem
            // 
            this.analogBoardCalibrateModeToolStripMenuItem.Name = "analogBoardCalibrateModeToolStripMenuItem";
            this.analogBoardCalibrateModeToolStripMenuItem.Text = "Analog Board Calibrate Mode";
            this.analogBoardCalibrateModeToolStripMenuItem.Click += new System.EventHandler(this.analogBoardCalibrateModeToolStripMenuItem_Click);
            // 
            // analogBoardCalHighToolStripMenuItem
            // 
            this.analogBoardCalHighToolStripMenuItem.Name = "analogBoardCalHighToolStripMenuItem";
            this.analogBoardCalHighToolStripMenuItem.Text = "Analog Board Cal High";
            this.analogBoardCalHighToolStripMenuItem.Click += new System.EventHandler(this.analogBoardHighToolStripMenuItem_Click);
            // 
            // analogBoardCalLowToolStripMenuItem
            // 
            this.analogBoardCalLowToolStripMenuItem.Name = "analogBoardCalLowToolStripMenuItem";
            this.analogBoardCalLowToolStripMenuItem.Text = "Analog Board Cal Low";
            this.analogBoardCalLowToolStripMenuItem.Click += new System.EventHandler(this.analogBoardLowToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.SensorTabPage);
            this.TabControl1.Controls.Add(this.AdvancedTabPage);
            this.TabControl1.Controls.Add(this.AnalogTabPage);
            this.TabControl1.Controls.Add(this.AndonTabPage);
            this.TabControl1.Controls.Add(this.BeerTabPage);
            this.TabControl1.Location = new System.Drawing.Point(12, 27);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Size = new System.Drawing.Size(600, 400);
            this.TabControl1.SelectedIndex = 0;
            // 
            // SensorTabPage
            // 
            this.SensorTabPage.Controls.Add(this.SensorGroupBox);
            this.SensorTabPage.Controls.Add(this.SensorSaveSettingsButton);
            this.SensorTabPage.Controls.Add(this.RestoreButton);
            this.SensorTabPage.Controls.Add(this.label9);
            this.SensorTabPage.Controls.Add(this.OutputBox);
            this.SensorTabPage.Location = new System.Drawing.Point(4, 22);
            this.SensorTabPage.Name = "SensorTabPage";
            this.SensorTabPage.Size = new System.Drawing.Size(592, 374);
            this.SensorTabPage.Text = "Sensor";
            this.SensorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.SensorTabPage.UseVisualStyleBackColor = true;
            // 
            // AdvancedTabPage
            // 
            this.AdvancedTabPage.Controls.Add(this.groupBoxCommunications);
            this.AdvancedTabPage.Controls.Add(this.groupBoxCommunicationsOptions);
            this.AdvancedTabPage.Controls.Add(this.groupBoxPH);
            this.AdvancedTabPage.Location = new System.Drawing.Point(4, 22);
            this.AdvancedTabPage.Name = "AdvancedTabPage";
            this.AdvancedTabPage.Size = new System.Drawing.Size(592, 374);
            this.AdvancedTabPage.Text = "Advanced";
            this.AdvancedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AdvancedTabPage.UseVisualStyleBackColor = true;
            this.AdvancedTabPage.Enter += new System.EventHandler(this.AdvancedTabPage_Enter);
            // 
            // AnalogTabPage
            // 
            this.AnalogTabPage.Controls.Add(this.SensorSettingsGroupBox);
            this.AnalogTabPage.Location = new System.Drawing.Point(4, 22);
            this.AnalogTabPage.Name = "AnalogTabPage";
            this.AnalogTabPage.Size = new System.Drawing.Size(592, 374);
            this.AnalogTabPage.Text = "Analog";
            this.AnalogTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AnalogTabPage.UseVisualStyleBackColor = true;
            // 
            // AndonTabPage
            // 
            this.AndonTabPage.Controls.Add(this.label5);
            this.AndonTabPage.Controls.Add(this.AndonRedHiNumericUpDown);
            this.AndonTabPage.Controls.Add(this.label6);
            this.AndonTabPage.Controls.Add(this.AndonYellowHiNumericUpDown);
            this.AndonTabPage.Controls.Add(this.label10);
            this.AndonTabPage.Controls.Add(this.AndonYellowLoNumericUpDown);
            this.AndonTabPage.Controls.Add(this.label19);
            this.AndonTabPage.Controls.Add(this.AndonRedLoNumericUpDown);
            this.AndonTabPage.Controls.Add(this.labelSamplesToSkip);
            this.AndonTabPage.Controls.Add(this.AndonSamplesToSkipnumericUpDown);
            this.AndonTabPage.Controls.Add(this.buttonSetAndon);
            this.AndonTabPage.Location = new System.Drawing.Point(4, 22);
            this.AndonTabPage.Name = "AndonTabPage";
            this.AndonTabPage.Size = new System.Drawing.Size(592, 374);
            this.AndonTabPage.Text = "Andon";
            this.AndonTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AndonTabPage.UseVisualStyleBackColor = true;
            // 
            // BeerTabPage
            // 
            this.BeerTabPage.Controls.Add(this.OElabel);
            this.BeerTabPage.Controls.Add(this.OEnumericUpDown);
            this.BeerTabPage.Controls.Add(this.OEReadbutton);
            this.BeerTabPage.Controls.Add(this.AAlabel);
            this.BeerTabPage.Controls.Add(this.AA_Value_label);
            this.BeerTabPage.Controls.Add(this.CGlabel);
            this.BeerTabPage.Controls.Add(this.CG_Value_label);
            this.BeerTabPage.Controls.Add(this.ABVlabel);
            this.BeerTabPage.Controls.Add(this.ABV_Value_label);
            this.BeerTabPage.Location = new System.Drawing.Point(4, 22);
            this.BeerTabPage.Name = "BeerTabPage";
            this.BeerTabPage.Size = new System.Drawing.Size(592, 374);
            this.BeerTabPage.Text = "Beer";
            this.BeerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.BeerTabPage.UseVisualStyleBackColor = true;
            // 
            // MfgTabPage
            // 
            this.MfgTabPage.Controls.Add(this.StdFluidLabel);
            this.MfgTabPage.Controls.Add(this.StdFluidNumericUpDown);
            this.MfgTabPage.Controls.Add(this.readButton);
            this.MfgTabPage.Controls.Add(this.MeasuredLabel);
            this.MfgTabPage.Controls.Add(this.MeasuredValueLabel);
            this.MfgTabPage.Controls.Add(this.MeasurementLabel);
            this.MfgTabPage.Controls.Add(this.measurementErrorLabel);
            this.MfgTabPage.Location = new System.Drawing.Point(4, 22);
            this.MfgTabPage.Name = "MfgTabPage";
            this.MfgTabPage.Size = new System.Drawing.Size(592, 374);
            this.MfgTabPage.Text = "Mfg";
            this.MfgTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MfgTabPage.UseVisualStyleBackColor = true;
            // 
            // SensorGroupBox
            // 
            this.SensorGroupBox.Controls.Add(this.label3);
            this.SensorGroupBox.Controls.Add(this.ScaleBox);
            this.SensorGroupBox.Controls.Add(this.label1);
            this.SensorGroupBox.Controls.Add(this.OffsetNumericUpDown);
            this.SensorGroupBox.Controls.Add(this.OffsetLabel);
            this.SensorGroupBox.Controls.Add(this.label17);
            this.SensorGroupBox.Controls.Add(this.FluidScaleFactorNumericUpDown);
            this.SensorGroupBox.Controls.Add(this.FluidScaleFactorLabel);
            this.SensorGroupBox.Controls.Add(this.label7);
            this.SensorGroupBox.Controls.Add(this.FluidNameTextBox);
            this.SensorGroupBox.Controls.Add(this.OptionsBox);
            this.SensorGroupBox.Controls.Add(this.label8);
            this.SensorGroupBox.Controls.Add(this.panel2);
            this.SensorGroupBox.Location = new System.Drawing.Point(6, 6);
            this.SensorGroupBox.Name = "SensorGroupBox";
            this.SensorGroupBox.Size = new System.Drawing.Size(400, 330);
            this.SensorGroupBox.Text = "Sensor Settings";
            this.SensorGroupBox.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.Text = "Scale";
            // 
            // ScaleBox
            // 
            this.ScaleBox.Location = new System.Drawing.Point(130, 22);
            this.ScaleBox.Name = "ScaleBox";
            this.ScaleBox.Size = new System.Drawing.Size(150, 21);
            this.ScaleBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScaleBox.FormattingEnabled = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Text = "Offset";
            // 
            // OffsetNumericUpDown
            // 
            this.OffsetNumericUpDown.Location = new System.Drawing.Point(130, 53);
            this.OffsetNumericUpDown.Name = "OffsetNumericUpDown";
            this.OffsetNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.OffsetNumericUpDown.DecimalPlaces = 3;
            this.OffsetNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.OffsetNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            // 
            // OffsetLabel
            // 
            this.OffsetLabel.AutoSize = true;
            this.OffsetLabel.Location = new System.Drawing.Point(240, 55);
            this.OffsetLabel.Name = "OffsetLabel";
            this.OffsetLabel.Text = "Offset Active";
            this.OffsetLabel.ForeColor = System.Drawing.Color.Red;
            this.OffsetLabel.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 85);
            this.label17.Name = "label17";
            this.label17.Text = "Fluid Scale Factor";
            // 
            // FluidScaleFactorNumericUpDown
            // 
            this.FluidScaleFactorNumericUpDown.Location = new System.Drawing.Point(130, 83);
            this.FluidScaleFactorNumericUpDown.Name = "FluidScaleFactorNumericUpDown";
            this.FluidScaleFactorNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.FluidScaleFactorNumericUpDown.DecimalPlaces = 4;
            this.FluidScaleFactorNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.FluidScaleFactorNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // FluidScaleFactorLabel
            // 
            this.FluidScaleFactorLabel.AutoSize = true;
            this.FluidScaleFactorLabel.Location = new System.Drawing.Point(240, 85);
            this.FluidScaleFactorLabel.Name = "FluidScaleFactorLabel";
            this.FluidScaleFactorLabel.Text = "Scale Factor Active";
            this.FluidScaleFactorLabel.ForeColor = System.Drawing.Color.Red;
            this.FluidScaleFactorLabel.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 115);
            this.label7.Name = "label7";
            this.label7.Text = "Fluid Name";
            // 
            // FluidNameTextBox
            // 
            this.FluidNameTextBox.Location = new System.Drawing.Point(130, 112);
            this.FluidNameTextBox.Name = "FluidNameTextBox";
            this.FluidNameTextBox.Size = new System.Drawing.Size(150, 20);
            this.FluidNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FluidNameTextBox_KeyPress);
            // 
            // OptionsBox
            // 
            this.OptionsBox.Controls.Add(this.AutomaticButton);
            this.OptionsBox.Controls.Add(this.ManualButton);
            this.OptionsBox.Controls.Add(this.label2);
            this.OptionsBox.Controls.Add(this.IntervalBox);
            this.OptionsBox.Location = new System.Drawing.Point(12, 140);
            this.OptionsBox.Name = "OptionsBox";
            this.OptionsBox.Size = new System.Drawing.Size(370, 75);
            this.OptionsBox.Text = "Reading Mode";
            this.OptionsBox.TabStop = false;
            // 
            // AutomaticButton
            // 
            this.AutomaticButton.Location = new System.Drawing.Point(10, 20);
            this.AutomaticButton.Name = "AutomaticButton";
            this.AutomaticButton.Text = "Automatic";
            this.AutomaticButton.AutoSize = true;
            this.AutomaticButton.Checked = true;
            this.AutomaticButton.UseVisualStyleBackColor = true;
            // 
            // ManualButton
            // 
            this.ManualButton.Location = new System.Drawing.Point(10, 45);
            this.ManualButton.Name = "ManualButton";
            this.ManualButton.Text = "Manual";
            this.ManualButton.AutoSize = true;
            this.ManualButton.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 22);
            this.label2.Name = "label2";
            this.label2.Text = "Interval (s)";
            // 
            // IntervalBox
            // 
            this.IntervalBox.Location = new System.Drawing.Point(230, 20);
            this.IntervalBox.Name = "IntervalBox";
            this.IntervalBox.Size = new System.Drawing.Size(80, 20);
            this.IntervalBox.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.IntervalBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 225);
            this.label8.Name = "label8";
            this.label8.Text = "Output Format";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.FullOutputRadioButton);
            this.panel2.Controls.Add(this.SimpleOutputRadioButton);
            this.panel2.Controls.Add(this.BeerOutputRadioButton);
            this.panel2.Controls.Add(this.AndonOutputRadioButton);
            this.panel2.Controls.Add(this.DisplayOutputRadioButton);
            this.panel2.Location = new System.Drawing.Point(130, 220);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 95);
            // 
            // FullOutputRadioButton
            // 
            this.FullOutputRadioButton.Location = new System.Drawing.Point(0, 0);
            this.FullOutputRadioButton.Name = "FullOutputRadioButton";
            this.FullOutputRadioButton.Text = "Full";
            this.FullOutputRadioButton.AutoSize = true;
            this.FullOutputRadioButton.Checked = true;
            this.FullOutputRadioButton.UseVisualStyleBackColor = true;
            // 
            // SimpleOutputRadioButton
            // 
            this.SimpleOutputRadioButton.Location = new System.Drawing.Point(0, 23);
            this.SimpleOutputRadioButton.Name = "SimpleOutputRadioButton";
            this.SimpleOutputRadioButton.Text = "Simple";
            this.SimpleOutputRadioButton.AutoSize = true;
            this.SimpleOutputRadioButton.UseVisualStyleBackColor = true;
            // 
            // BeerOutputRadioButton
            // 
            this.BeerOutputRadioButton.Location = new System.Drawing.Point(0, 46);
            this.BeerOutputRadioButton.Name = "BeerOutputRadioButton";
            this.BeerOutputRadioButton.Text = "Beer";
            this.BeerOutputRadioButton.AutoSize = true;
            this.BeerOutputRadioButton.UseVisualStyleBackColor = true;
            // 
            // AndonOutputRadioButton
            // 
            this.AndonOutputRadioButton.Location = new System.Drawing.Point(130, 0);
            this.AndonOutputRadioButton.Name = "AndonOutputRadioButton";
            this.AndonOutputRadioButton.Text = "Andon";
            this.AndonOutputRadioButton.AutoSize = true;
            this.AndonOutputRadioButton.UseVisualStyleBackColor = true;
            // 
            // DisplayOutputRadioButton
            // 
            this.DisplayOutputRadioButton.Location = new System.Drawing.Point(130, 23);
            this.DisplayOutputRadioButton.Name = "DisplayOutputRadioButton";
            this.DisplayOutputRadioButton.Text = "Panelpilot";
            this.DisplayOutputRadioButton.AutoSize = true;
            this.DisplayOutputRadioButton.UseVisualStyleBackColor = true;
            // 
            // SensorSaveSettingsButton
            // 
            this.SensorSaveSettingsButton.Location = new System.Drawing.Point(420, 12);
            this.SensorSaveSettingsButton.Name = "SensorSaveSettingsButton";
            this.SensorSaveSettingsButton.Size = new System.Drawing.Size(150, 23);
            this.SensorSaveSettingsButton.Text = "Save Settings";
            this.SensorSaveSettingsButton.UseVisualStyleBackColor = true;
            this.SensorSaveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButton_Click);
            // 
            // RestoreButton
            // 
            this.RestoreButton.Location = new System.Drawing.Point(420, 41);
            this.RestoreButton.Name = "RestoreButton";
            this.RestoreButton.Size = new System.Drawing.Size(150, 23);
            this.RestoreButton.Text = "Restore";
            this.RestoreButton.UseVisualStyleBackColor = true;
            this.RestoreButton.Click += new System.EventHandler(this.RestoreButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(420, 80);
            this.label9.Name = "label9";
            this.label9.Text = "Reading";
            // 
            // OutputBox
            // 
            this.OutputBox.Location = new System.Drawing.Point(420, 96);
            this.OutputBox.Name = "OutputBox";
            this.OutputBox.Size = new System.Drawing.Size(150, 20);
            this.OutputBox.ReadOnly = true;
            // 
            // groupBoxCommunications
            // 
            this.groupBoxCommunications.Controls.Add(this.label11);
            this.groupBoxCommunications.Controls.Add(this.COMPortBox);
            this.groupBoxCommunications.Controls.Add(this.ProgramSensorRescanCOMPortButton);
            this.groupBoxCommunications.Controls.Add(this.label12);
            this.groupBoxCommunications.Controls.Add(this.BaudRateBox);
            this.groupBoxCommunications.Location = new System.Drawing.Point(6, 6);
            this.groupBoxCommunications.Name = "groupBoxCommunications";
            this.groupBoxCommunications.Size = new System.Drawing.Size(560, 85);
            this.groupBoxCommunications.Text = "Communications";
            this.groupBoxCommunications.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 25);
            this.label11.Name = "label11";
            this.label11.Text = "COM Port";
            // 
            // COMPortBox
            // 
            this.COMPortBox.Location = new System.Drawing.Point(90, 22);
            this.COMPortBox.Name = "COMPortBox";
            this.COMPortBox.Size = new System.Drawing.Size(330, 21);
            this.COMPortBox.FormattingEnabled = true;
            this.COMPortBox.SelectedIndexChanged += new System.EventHandler(this.COMPortBox_SelectedIndexChanged);
            // 
            // ProgramSensorRescanCOMPortButton
            // 
            this.ProgramSensorRescanCOMPortButton.Location = new System.Drawing.Point(430, 21);
            this.ProgramSensorRescanCOMPortButton.Name = "ProgramSensorRescanCOMPortButton";
            this.ProgramSensorRescanCOMPortButton.Size = new System.Drawing.Size(120, 23);
            this.ProgramSensorRescanCOMPortButton.Text = "Rescan COM Ports";
            this.ProgramSensorRescanCOMPortButton.UseVisualStyleBackColor = true;
            this.ProgramSensorRescanCOMPortButton.Click += new System.EventHandler(this.ProgramSensorRescanCOMPortButton_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 55);
            this.label12.Name = "label12";
            this.label12.Text = "Baud Rate";
            // 
            // BaudRateBox
            // 
            this.BaudRateBox.Location = new System.Drawing.Point(90, 52);
            this.BaudRateBox.Name = "BaudRateBox";
            this.BaudRateBox.Size = new System.Drawing.Size(100, 21);
            this.BaudRateBox.FormattingEnabled = true;
            this.BaudRateBox.Items.AddRange(new object[] {
            "115200",
            "57600",
            "28800",
            "14400",
            "9600",
            "2400",
            "1200"});
            this.BaudRateBox.SelectedIndexChanged += new System.EventHandler(this.BaudRateBox_SelectedIndexChanged);
            // 
            // groupBoxCommunicationsOptions
            // 
            this.groupBoxCommunicationsOptions.Controls.Add(this.buttonClear);
            this.groupBoxCommunicationsOptions.Location = new System.Drawing.Point(6, 97);
            this.groupBoxCommunicationsOptions.Name = "groupBoxCommunicationsOptions";
            this.groupBoxCommunicationsOptions.Size = new System.Drawing.Size(560, 55);
            this.groupBoxCommunicationsOptions.Text = "Stored Readings";
            this.groupBoxCommunicationsOptions.TabStop = false;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 20);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(120, 23);
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // groupBoxPH
            // 
            this.groupBoxPH.Controls.Add(this.checkBoxPHAutoTemp);
            this.groupBoxPH.Controls.Add(this.labelPH);
            this.groupBoxPH.Controls.Add(this.numericUpDownPHTemp);
            this.groupBoxPH.Controls.Add(this.buttonPHRead);
            this.groupBoxPH.Controls.Add(this.textBoxPH);
            this.groupBoxPH.Controls.Add(this.button1);
            this.groupBoxPH.Location = new System.Drawing.Point(6, 158);
            this.groupBoxPH.Name = "groupBoxPH";
            this.groupBoxPH.Size = new System.Drawing.Size(560, 110);
            this.groupBoxPH.Text = "pH";
            this.groupBoxPH.TabStop = false;
            // 
            // checkBoxPHAutoTemp
            // 
            this.checkBoxPHAutoTemp.Location = new System.Drawing.Point(12, 22);
            this.checkBoxPHAutoTemp.Name = "checkBoxPHAutoTemp";
            this.checkBoxPHAutoTemp.Text = "Auto Temperature";
            this.checkBoxPHAutoTemp.AutoSize = true;
            this.checkBoxPHAutoTemp.Checked = true;
            this.checkBoxPHAutoTemp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPHAutoTemp.UseVisualStyleBackColor = true;
            this.checkBoxPHAutoTemp.CheckedChanged += new System.EventHandler(this.checkBoxPHAutoTemp_CheckedChanged);
            // 
            // labelPH
            // 
            this.labelPH.AutoSize = true;
            this.labelPH.Location = new System.Drawing.Point(150, 24);
            this.labelPH.Name = "labelPH";
            this.labelPH.Text = "Temperature";
            this.labelPH.Enabled = false;
            // 
            // numericUpDownPHTemp
            // 
            this.numericUpDownPHTemp.Location = new System.Drawing.Point(230, 22);
            this.numericUpDownPHTemp.Name = "numericUpDownPHTemp";
            this.numericUpDownPHTemp.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownPHTemp.DecimalPlaces = 1;
            this.numericUpDownPHTemp.Value = new decimal(new int[] { 25, 0, 0, 0 });
            this.numericUpDownPHTemp.Enabled = false;
            // 
            // buttonPHRead
            // 
            this.buttonPHRead.Location = new System.Drawing.Point(12, 50);
            this.buttonPHRead.Name = "buttonPHRead";
            this.buttonPHRead.Size = new System.Drawing.Size(75, 23);
            this.buttonPHRead.Text = "Read";
            this.buttonPHRead.UseVisualStyleBackColor = true;
            this.buttonPHRead.Click += new System.EventHandler(this.buttonPHRead_Click);
            // 
            // textBoxPH
            // 
            this.textBoxPH.Location = new System.Drawing.Point(100, 51);
            this.textBoxPH.Name = "textBoxPH";
            this.textBoxPH.Size = new System.Drawing.Size(200, 20);
            this.textBoxPH.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 80);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.Text = "pH Calibrate";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SensorSettingsGroupBox
            // 
            this.SensorSettingsGroupBox.Controls.Add(this.AnalogGroupBox);
            this.SensorSettingsGroupBox.Controls.Add(this.CalibrateBox);
            this.SensorSettingsGroupBox.Controls.Add(this.CalculationsBox);
            this.SensorSettingsGroupBox.Location = new System.Drawing.Point(6, 6);
            this.SensorSettingsGroupBox.Name = "SensorSettingsGroupBox";
            this.SensorSettingsGroupBox.Size = new System.Drawing.Size(580, 290);
            this.SensorSettingsGroupBox.Text = "Analog Output";
            this.SensorSettingsGroupBox.TabStop = false;
            // 
            // AnalogGroupBox
            // 
            this.AnalogGroupBox.Controls.Add(this.AnalogModeGroupBox);
            this.AnalogGroupBox.Controls.Add(this.checkBoxANalogErrorMode);
            this.AnalogGroupBox.Controls.Add(this.ApplyButton);
            this.AnalogGroupBox.Controls.Add(this.HighButton);
            this.AnalogGroupBox.Controls.Add(this.LowButton);
            this.AnalogGroupBox.Location = new System.Drawing.Point(10, 20);
            this.AnalogGroupBox.Name = "AnalogGroupBox";
            this.AnalogGroupBox.Size = new System.Drawing.Size(270, 160);
            this.AnalogGroupBox.Text = "Analog Board";
            this.AnalogGroupBox.TabStop = false;
            // 
            // AnalogModeGroupBox
            // 
            this.AnalogModeGroupBox.Controls.Add(this.AnalogIRadioButton);
            this.AnalogModeGroupBox.Controls.Add(this.AnalogVRadioButton);
            this.AnalogModeGroupBox.Location = new System.Drawing.Point(10, 20);
            this.AnalogModeGroupBox.Name = "AnalogModeGroupBox";
            this.AnalogModeGroupBox.Size = new System.Drawing.Size(120, 70);
            this.AnalogModeGroupBox.Text = "Mode";
            this.AnalogModeGroupBox.TabStop = false;
            // 
            // AnalogIRadioButton
            // 
            this.AnalogIRadioButton.Location = new System.Drawing.Point(10, 20);
            this.AnalogIRadioButton.Name = "AnalogIRadioButton";
            this.AnalogIRadioButton.Text = "Current";
            this.AnalogIRadioButton.AutoSize = true;
            this.AnalogIRadioButton.Checked = true;
            this.AnalogIRadioButton.UseVisualStyleBackColor = true;
            this.AnalogIRadioButton.CheckedChanged += new System.EventHandler(this.AnalogIRadioButton_CheckedChanged);
            // 
            // AnalogVRadioButton
            // 
            this.AnalogVRadioButton.Location = new System.Drawing.Point(10, 43);
            this.AnalogVRadioButton.Name = "AnalogVRadioButton";
            this.AnalogVRadioButton.Text = "Voltage";
            this.AnalogVRadioButton.AutoSize = true;
            this.AnalogVRadioButton.UseVisualStyleBackColor = true;
            // 
            // checkBoxANalogErrorMode
            // 
            this.checkBoxANalogErrorMode.Location = new System.Drawing.Point(140, 25);
            this.checkBoxANalogErrorMode.Name = "checkBoxANalogErrorMode";
            this.checkBoxANalogErrorMode.Text = "Error Mode";
            this.checkBoxANalogErrorMode.AutoSize = true;
            this.checkBoxANalogErrorMode.UseVisualStyleBackColor = true;
            this.checkBoxANalogErrorMode.CheckedChanged += new System.EventHandler(this.checkBoxANalogErrorMode_CheckedChanged);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(140, 60);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(100, 23);
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // HighButton
            // 
            this.HighButton.Location = new System.Drawing.Point(10, 110);
            this.HighButton.Name = "HighButton";
            this.HighButton.Size = new System.Drawing.Size(75, 23);
            this.HighButton.Text = "High";
            this.HighButton.UseVisualStyleBackColor = true;
            this.HighButton.Click += new System.EventHandler(this.HighButton_Click);
            // 
            // LowButton
            // 
            this.LowButton.Location = new System.Drawing.Point(95, 110);
            this.LowButton.Name = "LowButton";
            this.LowButton.Size = new System.Drawing.Size(75, 23);
            this.LowButton.Text = "Low";
            this.LowButton.UseVisualStyleBackColor = true;
            this.LowButton.Click += new System.EventHandler(this.LowButton_Click);
            // 
            // CalibrateBox
            // 
            this.CalibrateBox.Controls.Add(this.label18);
            this.CalibrateBox.Controls.Add(this.AnalogSerialNumberNumericUpDown);
            this.CalibrateBox.Controls.Add(this.label13);
            this.CalibrateBox.Controls.Add(this.CurrentOffsetNumericUpDown);
            this.CalibrateBox.Controls.Add(this.label14);
            this.CalibrateBox.Controls.Add(this.CurrentScaleFactorNumericUpDown);
            this.CalibrateBox.Controls.Add(this.label16);
            this.CalibrateBox.Controls.Add(this.VoltageOffsetNumericUpDown);
            this.CalibrateBox.Controls.Add(this.label15);
            this.CalibrateBox.Controls.Add(this.VoltageScaleFactorNumericUpDown);
            this.CalibrateBox.Location = new System.Drawing.Point(290, 20);
            this.CalibrateBox.Name = "CalibrateBox";
            this.CalibrateBox.Size = new System.Drawing.Size(280, 160);
            this.CalibrateBox.Text = "Calibrate";
            this.CalibrateBox.TabStop = false;
            this.CalibrateBox.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 22);
            this.label18.Name = "label18";
            this.label18.Text = "Analog Serial";
            // 
            // AnalogSerialNumberNumericUpDown
            // 
            this.AnalogSerialNumberNumericUpDown.Location = new System.Drawing.Point(150, 20);
            this.AnalogSerialNumberNumericUpDown.Name = "AnalogSerialNumberNumericUpDown";
            this.AnalogSerialNumberNumericUpDown.Size = new System.Drawing.Size(110, 20);
            this.AnalogSerialNumberNumericUpDown.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 50);
            this.label13.Name = "label13";
            this.label13.Text = "Current Offset";
            // 
            // CurrentOffsetNumericUpDown
            // 
            this.CurrentOffsetNumericUpDown.Location = new System.Drawing.Point(150, 48);
            this.CurrentOffsetNumericUpDown.Name = "CurrentOffsetNumericUpDown";
            this.CurrentOffsetNumericUpDown.Size = new System.Drawing.Size(110, 20);
            this.CurrentOffsetNumericUpDown.DecimalPlaces = 5;
            this.CurrentOffsetNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 327680 });
            this.CurrentOffsetNumericUpDown.Maximum = new decimal(new int[] { 32767, 0, 0, 327680 });
            this.CurrentOffsetNumericUpDown.Minimum = new decimal(new int[] { 32768, 0, 0, -2147155968 });
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 78);
            this.label14.Name = "label14";
            this.label14.Text = "Current Scale Factor";
            // 
            // CurrentScaleFactorNumericUpDown
            // 
            this.CurrentScaleFactorNumericUpDown.Location = new System.Drawing.Point(150, 76);
            this.CurrentScaleFactorNumericUpDown.Name = "CurrentScaleFactorNumericUpDown";
            this.CurrentScaleFactorNumericUpDown.Size = new System.Drawing.Size(110, 20);
            this.CurrentScaleFactorNumericUpDown.DecimalPlaces = 4;
            this.CurrentScaleFactorNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.CurrentScaleFactorNumericUpDown.Maximum = new decimal(new int[] { 32767, 0, 0, 262144 });
            this.CurrentScaleFactorNumericUpDown.Minimum = new decimal(new int[] { 32768, 0, 0, -2147221504 });
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 106);
            this.label16.Name = "label16";
            this.label16.Text = "Voltage Offset";
            // 
            // VoltageOffsetNumericUpDown
            // 
            this.VoltageOffsetNumericUpDown.Location = new System.Drawing.Point(150, 104);
            this.VoltageOffsetNumericUpDown.Name = "VoltageOffsetNumericUpDown";
            this.VoltageOffsetNumericUpDown.Size = new System.Drawing.Size(110, 20);
            this.VoltageOffsetNumericUpDown.DecimalPlaces = 5;
            this.VoltageOffsetNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 327680 });
            this.VoltageOffsetNumericUpDown.Maximum = new decimal(new int[] { 32767, 0, 0, 327680 });
            this.VoltageOffsetNumericUpDown.Minimum = new decimal(new int[] { 32768, 0, 0, -2147155968 });
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 134);
            this.label15.Name = "label15";
            this.label15.Text = "Voltage Scale Factor";
            // 
            // VoltageScaleFactorNumericUpDown
            // 
            this.VoltageScaleFactorNumericUpDown.Location = new System.Drawing.Point(150, 132);
            this.VoltageScaleFactorNumericUpDown.Name = "VoltageScaleFactorNumericUpDown";
            this.VoltageScaleFactorNumericUpDown.Size = new System.Drawing.Size(110, 20);
            this.VoltageScaleFactorNumericUpDown.DecimalPlaces = 4;
            this.VoltageScaleFactorNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.VoltageScaleFactorNumericUpDown.Maximum = new decimal(new int[] { 32767, 0, 0, 262144 });
            this.VoltageScaleFactorNumericUpDown.Minimum = new decimal(new int[] { 32768, 0, 0, -2147221504 });
            // 
            // CalculationsBox
            // 
            this.CalculationsBox.Controls.Add(this.LowReadingLabel);
            this.CalculationsBox.Controls.Add(this.LowReadingNumericUpDown);
            this.CalculationsBox.Controls.Add(this.HighReadingLabel);
            this.CalculationsBox.Controls.Add(this.HighReadingNumericUpDown);
            this.CalculationsBox.Controls.Add(this.CalculateButton);
            this.CalculationsBox.Location = new System.Drawing.Point(10, 190);
            this.CalculationsBox.Name = "CalculationsBox";
            this.CalculationsBox.Size = new System.Drawing.Size(560, 80);
            this.CalculationsBox.Text = "Calculations";
            this.CalculationsBox.TabStop = false;
            this.CalculationsBox.Visible = false;
            // 
            // LowReadingLabel
            // 
            this.LowReadingLabel.AutoSize = true;
            this.LowReadingLabel.Location = new System.Drawing.Point(10, 25);
            this.LowReadingLabel.Name = "LowReadingLabel";
            this.LowReadingLabel.Text = "Low Reading";
            // 
            // LowReadingNumericUpDown
            // 
            this.LowReadingNumericUpDown.Location = new System.Drawing.Point(100, 23);
            this.LowReadingNumericUpDown.Name = "LowReadingNumericUpDown";
            this.LowReadingNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.LowReadingNumericUpDown.DecimalPlaces = 3;
            this.LowReadingNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.LowReadingNumericUpDown.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // HighReadingLabel
            // 
            this.HighReadingLabel.AutoSize = true;
            this.HighReadingLabel.Location = new System.Drawing.Point(200, 25);
            this.HighReadingLabel.Name = "HighReadingLabel";
            this.HighReadingLabel.Text = "High Reading";
            // 
            // HighReadingNumericUpDown
            // 
            this.HighReadingNumericUpDown.Location = new System.Drawing.Point(290, 23);
            this.HighReadingNumericUpDown.Name = "HighReadingNumericUpDown";
            this.HighReadingNumericUpDown.Size = new System.Drawing.Size(80, 20);
            this.HighReadingNumericUpDown.DecimalPlaces = 3;
            this.HighReadingNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.HighReadingNumericUpDown.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // CalculateButton
            // 
            this.CalculateButton.Location = new System.Drawing.Point(400, 21);
            this.CalculateButton.Name = "CalculateButton";
            this.CalculateButton.Size = new System.Drawing.Size(100, 23);
            this.CalculateButton.Text = "Calculate";
            this.CalculateButton.UseVisualStyleBackColor = true;
            this.CalculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 20);
            this.label5.Name = "label5";
            this.label5.Text = "Red High";
            // 
            // AndonRedHiNumericUpDown
            // 
            this.AndonRedHiNumericUpDown.Location = new System.Drawing.Point(120, 18);
            this.AndonRedHiNumericUpDown.Name = "AndonRedHiNumericUpDown";
            this.AndonRedHiNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.AndonRedHiNumericUpDown.DecimalPlaces = 1;
            this.AndonRedHiNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 50);
            this.label6.Name = "label6";
            this.label6.Text = "Yellow High";
            // 
            // AndonYellowHiNumericUpDown
            // 
            this.AndonYellowHiNumericUpDown.Location = new System.Drawing.Point(120, 48);
            this.AndonYellowHiNumericUpDown.Name = "AndonYellowHiNumericUpDown";
            this.AndonYellowHiNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.AndonYellowHiNumericUpDown.DecimalPlaces = 1;
            this.AndonYellowHiNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 80);
            this.label10.Name = "label10";
            this.label10.Text = "Yellow Low";
            // 
            // AndonYellowLoNumericUpDown
            // 
            this.AndonYellowLoNumericUpDown.Location = new System.Drawing.Point(120, 78);
            this.AndonYellowLoNumericUpDown.Name = "AndonYellowLoNumericUpDown";
            this.AndonYellowLoNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.AndonYellowLoNumericUpDown.DecimalPlaces = 1;
            this.AndonYellowLoNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 110);
            this.label19.Name = "label19";
            this.label19.Text = "Red Low";
            // 
            // AndonRedLoNumericUpDown
            // 
            this.AndonRedLoNumericUpDown.Location = new System.Drawing.Point(120, 108);
            this.AndonRedLoNumericUpDown.Name = "AndonRedLoNumericUpDown";
            this.AndonRedLoNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.AndonRedLoNumericUpDown.DecimalPlaces = 1;
            this.AndonRedLoNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            // 
            // labelSamplesToSkip
            // 
            this.labelSamplesToSkip.AutoSize = true;
            this.labelSamplesToSkip.Location = new System.Drawing.Point(12, 140);
            this.labelSamplesToSkip.Name = "labelSamplesToSkip";
            this.labelSamplesToSkip.Text = "Samples to Skip";
            // 
            // AndonSamplesToSkipnumericUpDown
            // 
            this.AndonSamplesToSkipnumericUpDown.Location = new System.Drawing.Point(120, 138);
            this.AndonSamplesToSkipnumericUpDown.Name = "AndonSamplesToSkipnumericUpDown";
            this.AndonSamplesToSkipnumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.AndonSamplesToSkipnumericUpDown.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            // 
            // buttonSetAndon
            // 
            this.buttonSetAndon.Location = new System.Drawing.Point(120, 170);
            this.buttonSetAndon.Name = "buttonSetAndon";
            this.buttonSetAndon.Size = new System.Drawing.Size(100, 23);
            this.buttonSetAndon.Text = "Set";
            this.buttonSetAndon.UseVisualStyleBackColor = true;
            this.buttonSetAndon.Click += new System.EventHandler(this.buttonSetAndon_Click);
            // 
            // OElabel
            // 
            this.OElabel.AutoSize = true;
            this.OElabel.Location = new System.Drawing.Point(12, 20);
            this.OElabel.Name = "OElabel";
            this.OElabel.Text = "OE";
            // 
            // OEnumericUpDown
            // 
            this.OEnumericUpDown.Location = new System.Drawing.Point(100, 18);
            this.OEnumericUpDown.Name = "OEnumericUpDown";
            this.OEnumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.OEnumericUpDown.DecimalPlaces = 2;
            this.OEnumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            // 
            // OEReadbutton
            // 
            this.OEReadbutton.Location = new System.Drawing.Point(210, 16);
            this.OEReadbutton.Name = "OEReadbutton";
            this.OEReadbutton.Size = new System.Drawing.Size(100, 23);
            this.OEReadbutton.Text = "Read OE";
            this.OEReadbutton.UseVisualStyleBackColor = true;
            this.OEReadbutton.Click += new System.EventHandler(this.OEReadbutton_Click);
            // 
            // AAlabel
            // 
            this.AAlabel.AutoSize = true;
            this.AAlabel.Location = new System.Drawing.Point(12, 55);
            this.AAlabel.Name = "AAlabel";
            this.AAlabel.Text = "AA";
            // 
            // AA_Value_label
            // 
            this.AA_Value_label.AutoSize = true;
            this.AA_Value_label.Location = new System.Drawing.Point(100, 55);
            this.AA_Value_label.Name = "AA_Value_label";
            this.AA_Value_label.Text = "";
            // 
            // CGlabel
            // 
            this.CGlabel.AutoSize = true;
            this.CGlabel.Location = new System.Drawing.Point(12, 80);
            this.CGlabel.Name = "CGlabel";
            this.CGlabel.Text = "CG";
            // 
            // CG_Value_label
            // 
            this.CG_Value_label.AutoSize = true;
            this.CG_Value_label.Location = new System.Drawing.Point(100, 80);
            this.CG_Value_label.Name = "CG_Value_label";
            this.CG_Value_label.Text = "";
            // 
            // ABVlabel
            // 
            this.ABVlabel.AutoSize = true;
            this.ABVlabel.Location = new System.Drawing.Point(12, 105);
            this.ABVlabel.Name = "ABVlabel";
            this.ABVlabel.Text = "ABV";
            // 
            // ABV_Value_label
            // 
            this.ABV_Value_label.AutoSize = true;
            this.ABV_Value_label.Location = new System.Drawing.Point(100, 105);
            this.ABV_Value_label.Name = "ABV_Value_label";
            this.ABV_Value_label.Text = "";
            // 
            // StdFluidLabel
            // 
            this.StdFluidLabel.AutoSize = true;
            this.StdFluidLabel.Location = new System.Drawing.Point(12, 20);
            this.StdFluidLabel.Name = "StdFluidLabel";
            this.StdFluidLabel.Text = "Standard Fluid";
            // 
            // StdFluidNumericUpDown
            // 
            this.StdFluidNumericUpDown.Location = new System.Drawing.Point(120, 18);
            this.StdFluidNumericUpDown.Name = "StdFluidNumericUpDown";
            this.StdFluidNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.StdFluidNumericUpDown.DecimalPlaces = 2;
            this.StdFluidNumericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.StdFluidNumericUpDown.ValueChanged += new System.EventHandler(this.StdFluidNumericUpDown_ValueChanged);
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(230, 16);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(100, 23);
            this.readButton.Text = "Read";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // MeasuredLabel
            // 
            this.MeasuredLabel.AutoSize = true;
            this.MeasuredLabel.Location = new System.Drawing.Point(12, 55);
            this.MeasuredLabel.Name = "MeasuredLabel";
            this.MeasuredLabel.Text = "Measured";
            // 
            // MeasuredValueLabel
            // 
            this.MeasuredValueLabel.AutoSize = true;
            this.MeasuredValueLabel.Location = new System.Drawing.Point(120, 55);
            this.MeasuredValueLabel.Name = "MeasuredValueLabel";
            this.MeasuredValueLabel.Text = "";
            // 
            // MeasurementLabel
            // 
            this.MeasurementLabel.AutoSize = true;
            this.MeasurementLabel.Location = new System.Drawing.Point(12, 80);
            this.MeasurementLabel.Name = "MeasurementLabel";
            this.MeasurementLabel.Text = "Error";
            // 
            // measurementErrorLabel
            // 
            this.measurementErrorLabel.AutoSize = true;
            this.measurementErrorLabel.Location = new System.Drawing.Point(120, 80);
            this.measurementErrorLabel.Name = "measurementErrorLabel";
            this.measurementErrorLabel.Text = "";
            // 
            // ConnectDisconnectButton
            // 
            this.ConnectDisconnectButton.Location = new System.Drawing.Point(12, 435);
            this.ConnectDisconnectButton.Name = "ConnectDisconnectButton";
            this.ConnectDisconnectButton.Size = new System.Drawing.Size(100, 23);
            this.ConnectDisconnectButton.Text = "Connect";
            this.ConnectDisconnectButton.UseVisualStyleBackColor = true;
            this.ConnectDisconnectButton.Click += new System.EventHandler(this.ConnectDisconnectButton_Click);
            // 
            // FactoryModeButton
            // 
            this.FactoryModeButton.Location = new System.Drawing.Point(118, 435);
            this.FactoryModeButton.Name = "FactoryModeButton";
            this.FactoryModeButton.Size = new System.Drawing.Size(100, 23);
            this.FactoryModeButton.Text = "User Mode";
            this.FactoryModeButton.ForeColor = System.Drawing.Color.Black;
            this.FactoryModeButton.UseVisualStyleBackColor = true;
            this.FactoryModeButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FactoryModeButton_MouseClick);
            // 
            // Form1progressBar
            // 
            this.Form1progressBar.Location = new System.Drawing.Point(224, 435);
            this.Form1progressBar.Name = "Form1progressBar";
            this.Form1progressBar.Size = new System.Drawing.Size(250, 23);
            this.Form1progressBar.Visible = false;
            // 
            // BoardTLabel
            // 
            this.BoardTLabel.AutoSize = true;
            this.BoardTLabel.Location = new System.Drawing.Point(480, 435);
            this.BoardTLabel.Name = "BoardTLabel";
            this.BoardTLabel.Text = "Board T";
            this.BoardTLabel.Visible = false;
            // 
            // MicroTLabel
            // 
            this.MicroTLabel.AutoSize = true;
            this.MicroTLabel.Location = new System.Drawing.Point(480, 452);
            this.MicroTLabel.Name = "MicroTLabel";
            this.MicroTLabel.Text = "Micro T";
            this.MicroTLabel.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 499);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(624, 22);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.Text = "";
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 521);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MicroTLabel);
            this.Controls.Add(this.BoardTLabel);
            this.Controls.Add(this.Form1progressBar);
            this.Controls.Add(this.FactoryModeButton);
            this.Controls.Add(this.ConnectDisconnectButton);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "InlineConnect";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FluidScaleFactorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IntervalBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPHTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalogSerialNumberNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentOffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentScaleFactorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltageOffsetNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoltageScaleFactorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LowReadingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighReadingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonRedHiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonYellowHiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonYellowLoNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonRedLoNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AndonSamplesToSkipnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OEnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StdFluidNumericUpDown)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.CalculationsBox.ResumeLayout(false);
            this.CalculationsBox.PerformLayout();
            this.CalibrateBox.ResumeLayout(false);
            this.CalibrateBox.PerformLayout();
            this.AnalogModeGroupBox.ResumeLayout(false);
            this.AnalogModeGroupBox.PerformLayout();
            this.AnalogGroupBox.ResumeLayout(false);
            this.AnalogGroupBox.PerformLayout();
            this.SensorSettingsGroupBox.ResumeLayout(false);
            this.SensorSettingsGroupBox.PerformLayout();
            this.groupBoxPH.ResumeLayout(false);
            this.groupBoxPH.PerformLayout();
            this.groupBoxCommunicationsOptions.ResumeLayout(false);
            this.groupBoxCommunicationsOptions.PerformLayout();
            this.groupBoxCommunications.ResumeLayout(false);
            this.groupBoxCommunications.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.OptionsBox.ResumeLayout(false);
            this.OptionsBox.PerformLayout();
            this.SensorGroupBox.ResumeLayout(false);
            this.SensorGroupBox.PerformLayout();
            this.MfgTabPage.ResumeLayout(false);
            this.MfgTabPage.PerformLayout();
            this.BeerTabPage.ResumeLayout(false);
            this.BeerTabPage.PerformLayout();
            this.AndonTabPage.ResumeLayout(false);
            this.AndonTabPage.PerformLayout();
            this.AnalogTabPage.ResumeLayout(false);
            this.AnalogTabPage.PerformLayout();
            this.AdvancedTabPage.ResumeLayout(false);
            this.AdvancedTabPage.PerformLayout();
            this.SensorTabPage.ResumeLayout(false);
            this.SensorTabPage.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
