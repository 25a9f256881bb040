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
    }
}
