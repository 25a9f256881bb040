/*
 * Presents the five auxiliary outputs of a Refractometer as a grid of four limits each (Low 1,
 * High 1, Low 2, High 2), with low-true polarity and flash-on-error options, beside a group of
 * five test-override check boxes. The constructor builds the controls, sends an override mask to
 * the instrument, then calls loadAuxForm to size every limit box to the instrument's digits and
 * range and fill it from the stored limits. Toggling any override box rebuilds a 5-bit mask and
 * sends it at once through SetAuxOutput. The Set button copies every box back into the
 * Refractometer's properties and only then calls SetAuxParms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace InlineConnect
{
    /// <summary>
    /// Keeps no state of its own beyond its controls and the Refractometer reference; every value
    /// it shows or edits is read from or written to that object.
    /// </summary>
    public class AuxForm : Form
    {
        /// <summary>
        /// Supplied by the constructor and used by every handler; it is still null while
        /// InitializeComponent runs, so no handler that touches it may fire before the constructor
        /// assigns it.
        /// </summary>
        private Refractometer auxRefractometer;
        /// <summary>
        /// The five override boxes map to bits of the mask passed to SetAuxOutput: checkBox1 is bit
        /// 0 (value 1), and each later box is the next bit up, to checkBox5 as bit 4 (value 16).
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Limit boxes are named AuxN plus L or H plus 1 or 2, matching the Aux N row and the Low
        /// 1, High 1, Low 2 and High 2 columns; loadAuxForm gives all twenty the same range, step
        /// and precision.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Aux1L1NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux1H1NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux1L2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux1H2NumericUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown Aux2H2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux2L2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux2H1NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux2L1NumericUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown Aux3H2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux3L2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux3H1NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux3L1NumericUpDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown Aux4H2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux4L2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux4H1NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux4L1NumericUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown Aux5H2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux5L2NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux5H1NumericUpDown;
        private System.Windows.Forms.NumericUpDown Aux5L1NumericUpDown;
        /// <summary>
        /// Loaded from Aux1FlashOnError and written back only when Set is clicked; it has no change
        /// handler of its own.
        /// </summary>
        private System.Windows.Forms.CheckBox FlashOnErrorCheckBox;
        /// <summary>
        /// Mirrors AuxPolarity; like FlashOnErrorCheckBox it reaches the instrument only through
        /// the Set button.
        /// </summary>
        private System.Windows.Forms.CheckBox LowTrueCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Its Click handler is the only path in this form that writes limits back to the
        /// instrument.
        /// </summary>
        private System.Windows.Forms.Button AuxSetButton;
        private System.ComponentModel.Container components;

        /// <summary>
        /// The designer range of -32767 to 32768 in steps of 0.0001 (flags 262144 is scale 4)
        /// applies only until loadAuxForm replaces it with the instrument's own. CheckedChanged is
        /// wired here before auxRefractometer is assigned, so no Checked value may be set in this
        /// method.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Aux1L1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux1H1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux1L2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux1H2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.Aux2H2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux2L2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux2H1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux2L1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.Aux3H2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux3L2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux3H1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux3L1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.Aux4H2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux4L2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux4H1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux4L1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.Aux5H2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux5L2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux5H1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.Aux5L1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FlashOnErrorCheckBox = new System.Windows.Forms.CheckBox();
            this.LowTrueCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.AuxSetButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Aux1L1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux1H1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux1L2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux1H2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2H2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2L2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2H1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2L1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3H2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3L2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3H1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3L1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4H2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4L2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4H1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4L1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5H2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5L2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5H1NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5L1NumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(29, 124);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(57, 17);
            this.checkBox5.TabIndex = 14;
            this.checkBox5.Text = "AUX 5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBoxAux_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(29, 101);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(57, 17);
            this.checkBox4.TabIndex = 13;
            this.checkBox4.Text = "AUX 4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBoxAux_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(29, 78);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(57, 17);
            this.checkBox3.TabIndex = 12;
            this.checkBox3.Text = "AUX 3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBoxAux_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(29, 55);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(57, 17);
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "AUX 2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBoxAux_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(29, 32);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(57, 17);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "AUX 1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBoxAux_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(108, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Low 1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(254, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 42;
            this.label2.Text = "High 1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(398, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 43;
            this.label3.Text = "Low 2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(549, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "High 2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Aux 1";
            // 
            // Aux1L1NumericUpDown
            // 
            this.Aux1L1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux1L1NumericUpDown.DecimalPlaces = 4;
            this.Aux1L1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux1L1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux1L1NumericUpDown.Location = new System.Drawing.Point(53, 59);
            this.Aux1L1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux1L1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux1L1NumericUpDown.Name = "Aux1L1NumericUpDown";
            this.Aux1L1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux1L1NumericUpDown.TabIndex = 37;
            this.Aux1L1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux1L1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux1H1NumericUpDown
            // 
            this.Aux1H1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux1H1NumericUpDown.DecimalPlaces = 4;
            this.Aux1H1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux1H1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux1H1NumericUpDown.Location = new System.Drawing.Point(201, 59);
            this.Aux1H1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux1H1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux1H1NumericUpDown.Name = "Aux1H1NumericUpDown";
            this.Aux1H1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux1H1NumericUpDown.TabIndex = 38;
            this.Aux1H1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux1H1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux1L2NumericUpDown
            // 
            this.Aux1L2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux1L2NumericUpDown.DecimalPlaces = 4;
            this.Aux1L2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux1L2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux1L2NumericUpDown.Location = new System.Drawing.Point(346, 59);
            this.Aux1L2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux1L2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux1L2NumericUpDown.Name = "Aux1L2NumericUpDown";
            this.Aux1L2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux1L2NumericUpDown.TabIndex = 39;
            this.Aux1L2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux1L2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux1H2NumericUpDown
            // 
            this.Aux1H2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux1H2NumericUpDown.DecimalPlaces = 4;
            this.Aux1H2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux1H2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux1H2NumericUpDown.Location = new System.Drawing.Point(496, 59);
            this.Aux1H2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux1H2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux1H2NumericUpDown.Name = "Aux1H2NumericUpDown";
            this.Aux1H2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux1H2NumericUpDown.TabIndex = 40;
            this.Aux1H2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux1H2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Aux 2";
            // 
            // Aux2H2NumericUpDown
            // 
            this.Aux2H2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux2H2NumericUpDown.DecimalPlaces = 4;
            this.Aux2H2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux2H2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux2H2NumericUpDown.Location = new System.Drawing.Point(496, 95);
            this.Aux2H2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux2H2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux2H2NumericUpDown.Name = "Aux2H2NumericUpDown";
            this.Aux2H2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux2H2NumericUpDown.TabIndex = 49;
            this.Aux2H2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux2H2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux2L2NumericUpDown
            // 
            this.Aux2L2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux2L2NumericUpDown.DecimalPlaces = 4;
            this.Aux2L2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux2L2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux2L2NumericUpDown.Location = new System.Drawing.Point(346, 95);
            this.Aux2L2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux2L2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux2L2NumericUpDown.Name = "Aux2L2NumericUpDown";
            this.Aux2L2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux2L2NumericUpDown.TabIndex = 48;
            this.Aux2L2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux2L2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux2H1NumericUpDown
            // 
            this.Aux2H1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux2H1NumericUpDown.DecimalPlaces = 4;
            this.Aux2H1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux2H1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux2H1NumericUpDown.Location = new System.Drawing.Point(201, 95);
            this.Aux2H1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux2H1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux2H1NumericUpDown.Name = "Aux2H1NumericUpDown";
            this.Aux2H1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux2H1NumericUpDown.TabIndex = 47;
            this.Aux2H1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux2H1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux2L1NumericUpDown
            // 
            this.Aux2L1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux2L1NumericUpDown.DecimalPlaces = 4;
            this.Aux2L1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux2L1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux2L1NumericUpDown.Location = new System.Drawing.Point(53, 95);
            this.Aux2L1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux2L1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux2L1NumericUpDown.Name = "Aux2L1NumericUpDown";
            this.Aux2L1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux2L1NumericUpDown.TabIndex = 46;
            this.Aux2L1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux2L1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 55;
            this.label7.Text = "Aux 3";
            // 
            // Aux3H2NumericUpDown
            // 
            this.Aux3H2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux3H2NumericUpDown.DecimalPlaces = 4;
            this.Aux3H2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux3H2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux3H2NumericUpDown.Location = new System.Drawing.Point(496, 133);
            this.Aux3H2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux3H2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux3H2NumericUpDown.Name = "Aux3H2NumericUpDown";
            this.Aux3H2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux3H2NumericUpDown.TabIndex = 54;
            this.Aux3H2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux3H2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux3L2NumericUpDown
            // 
            this.Aux3L2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux3L2NumericUpDown.DecimalPlaces = 4;
            this.Aux3L2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux3L2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux3L2NumericUpDown.Location = new System.Drawing.Point(346, 133);
            this.Aux3L2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux3L2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux3L2NumericUpDown.Name = "Aux3L2NumericUpDown";
            this.Aux3L2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux3L2NumericUpDown.TabIndex = 53;
            this.Aux3L2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux3L2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux3H1NumericUpDown
            // 
            this.Aux3H1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux3H1NumericUpDown.DecimalPlaces = 4;
            this.Aux3H1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux3H1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux3H1NumericUpDown.Location = new System.Drawing.Point(201, 133);
            this.Aux3H1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux3H1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux3H1NumericUpDown.Name = "Aux3H1NumericUpDown";
            this.Aux3H1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux3H1NumericUpDown.TabIndex = 52;
            this.Aux3H1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux3H1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux3L1NumericUpDown
            // 
            this.Aux3L1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux3L1NumericUpDown.DecimalPlaces = 4;
            this.Aux3L1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux3L1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux3L1NumericUpDown.Location = new System.Drawing.Point(53, 133);
            this.Aux3L1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux3L1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux3L1NumericUpDown.Name = "Aux3L1NumericUpDown";
            this.Aux3L1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux3L1NumericUpDown.TabIndex = 51;
            this.Aux3L1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux3L1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 60;
            this.label8.Text = "Aux 4";
            // 
            // Aux4H2NumericUpDown
            // 
            this.Aux4H2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux4H2NumericUpDown.DecimalPlaces = 4;
            this.Aux4H2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux4H2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux4H2NumericUpDown.Location = new System.Drawing.Point(496, 172);
            this.Aux4H2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux4H2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux4H2NumericUpDown.Name = "Aux4H2NumericUpDown";
            this.Aux4H2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux4H2NumericUpDown.TabIndex = 59;
            this.Aux4H2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux4H2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux4L2NumericUpDown
            // 
            this.Aux4L2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux4L2NumericUpDown.DecimalPlaces = 4;
            this.Aux4L2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux4L2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux4L2NumericUpDown.Location = new System.Drawing.Point(346, 172);
            this.Aux4L2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux4L2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux4L2NumericUpDown.Name = "Aux4L2NumericUpDown";
            this.Aux4L2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux4L2NumericUpDown.TabIndex = 58;
            this.Aux4L2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux4L2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux4H1NumericUpDown
            // 
            this.Aux4H1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux4H1NumericUpDown.DecimalPlaces = 4;
            this.Aux4H1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux4H1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux4H1NumericUpDown.Location = new System.Drawing.Point(201, 172);
            this.Aux4H1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux4H1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux4H1NumericUpDown.Name = "Aux4H1NumericUpDown";
            this.Aux4H1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux4H1NumericUpDown.TabIndex = 57;
            this.Aux4H1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux4H1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux4L1NumericUpDown
            // 
            this.Aux4L1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux4L1NumericUpDown.DecimalPlaces = 4;
            this.Aux4L1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux4L1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux4L1NumericUpDown.Location = new System.Drawing.Point(53, 172);
            this.Aux4L1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux4L1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux4L1NumericUpDown.Name = "Aux4L1NumericUpDown";
            this.Aux4L1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux4L1NumericUpDown.TabIndex = 56;
            this.Aux4L1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux4L1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 214);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 65;
            this.label9.Text = "Aux 5";
            // 
            // Aux5H2NumericUpDown
            // 
            this.Aux5H2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux5H2NumericUpDown.DecimalPlaces = 4;
            this.Aux5H2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux5H2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux5H2NumericUpDown.Location = new System.Drawing.Point(496, 212);
            this.Aux5H2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux5H2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux5H2NumericUpDown.Name = "Aux5H2NumericUpDown";
            this.Aux5H2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux5H2NumericUpDown.TabIndex = 64;
            this.Aux5H2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux5H2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux5L2NumericUpDown
            // 
            this.Aux5L2NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux5L2NumericUpDown.DecimalPlaces = 4;
            this.Aux5L2NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux5L2NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux5L2NumericUpDown.Location = new System.Drawing.Point(346, 212);
            this.Aux5L2NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux5L2NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux5L2NumericUpDown.Name = "Aux5L2NumericUpDown";
            this.Aux5L2NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux5L2NumericUpDown.TabIndex = 63;
            this.Aux5L2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux5L2NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux5H1NumericUpDown
            // 
            this.Aux5H1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux5H1NumericUpDown.DecimalPlaces = 4;
            this.Aux5H1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux5H1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux5H1NumericUpDown.Location = new System.Drawing.Point(201, 212);
            this.Aux5H1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux5H1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux5H1NumericUpDown.Name = "Aux5H1NumericUpDown";
            this.Aux5H1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux5H1NumericUpDown.TabIndex = 62;
            this.Aux5H1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux5H1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // Aux5L1NumericUpDown
            // 
            this.Aux5L1NumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Aux5L1NumericUpDown.DecimalPlaces = 4;
            this.Aux5L1NumericUpDown.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.Aux5L1NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.Aux5L1NumericUpDown.Location = new System.Drawing.Point(53, 212);
            this.Aux5L1NumericUpDown.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.Aux5L1NumericUpDown.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147483648});
            this.Aux5L1NumericUpDown.Name = "Aux5L1NumericUpDown";
            this.Aux5L1NumericUpDown.Size = new System.Drawing.Size(130, 20);
            this.Aux5L1NumericUpDown.TabIndex = 61;
            this.Aux5L1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Aux5L1NumericUpDown.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // FlashOnErrorCheckBox
            // 
            this.FlashOnErrorCheckBox.AutoSize = true;
            this.FlashOnErrorCheckBox.Location = new System.Drawing.Point(640, 14);
            this.FlashOnErrorCheckBox.Name = "FlashOnErrorCheckBox";
            this.FlashOnErrorCheckBox.Size = new System.Drawing.Size(111, 17);
            this.FlashOnErrorCheckBox.TabIndex = 66;
            this.FlashOnErrorCheckBox.Text = "Flash 2/4 on Error";
            this.FlashOnErrorCheckBox.UseVisualStyleBackColor = true;
            // 
            // LowTrueCheckBox
            // 
            this.LowTrueCheckBox.AutoSize = true;
            this.LowTrueCheckBox.Location = new System.Drawing.Point(16, 14);
            this.LowTrueCheckBox.Name = "LowTrueCheckBox";
            this.LowTrueCheckBox.Size = new System.Drawing.Size(100, 17);
            this.LowTrueCheckBox.TabIndex = 67;
            this.LowTrueCheckBox.Text = "Low True Logic";
            this.LowTrueCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Location = new System.Drawing.Point(804, 254);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(123, 163);
            this.groupBox1.TabIndex = 68;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test Overrides";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AuxSetButton);
            this.groupBox2.Controls.Add(this.LowTrueCheckBox);
            this.groupBox2.Controls.Add(this.FlashOnErrorCheckBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.Aux5H2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux5L2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux5H1NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux5L1NumericUpDown);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.Aux4H2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux4L2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux4H1NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux4L1NumericUpDown);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Aux3H2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux3L2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux3H1NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux3L1NumericUpDown);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.Aux2H2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux2L2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux2H1NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux2L1NumericUpDown);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Aux1H2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux1L2NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux1H1NumericUpDown);
            this.groupBox2.Controls.Add(this.Aux1L1NumericUpDown);
            this.groupBox2.Location = new System.Drawing.Point(7, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(761, 321);
            this.groupBox2.TabIndex = 69;
            this.groupBox2.TabStop = false;
            // 
            // AuxSetButton
            // 
            this.AuxSetButton.Location = new System.Drawing.Point(663, 276);
            this.AuxSetButton.Name = "AuxSetButton";
            this.AuxSetButton.Size = new System.Drawing.Size(75, 23);
            this.AuxSetButton.TabIndex = 70;
            this.AuxSetButton.Text = "Set";
            this.AuxSetButton.UseVisualStyleBackColor = true;
            this.AuxSetButton.Click += new System.EventHandler(this.AuxSetButton_Click);
            // 
            // AuxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 429);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "AuxForm";
            this.Text = "AuxForm";
            ((System.ComponentModel.ISupportInitialize)(this.Aux1L1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux1H1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux1L2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux1H2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2H2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2L2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2H1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux2L1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3H2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3L2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3H1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux3L1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4H2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4L2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4H1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux4L1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5H2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5L2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5H1NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aux5L1NumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Takes the instrument the form edits; if any step fails, the partly built form is
        /// disposed before the exception leaves the constructor.
        /// </summary>
        public AuxForm(Refractometer Refractometer)
        {
            // Set true only as the last step, so the finally block can tell a finished
            // construction from one that threw.
            bool constructed = false;
            try
            {
                // Must come before every other step, since it creates the controls the later steps
                // read and fill.
                InitializeComponent();
                // Assigned before the mask is sent and before loadAuxForm, both of which
                // dereference it.
                this.auxRefractometer = Refractometer;
                int upperBits;
                // Packs the boxes most significant first by repeated doubling: with checkBox3 and
                // checkBox1 checked, ((0*2+0)*2+1)*2+0 = 2, doubled gives 4, and adding checkBox1
                // gives 5 (binary 00101). The largest result is 31, which fits in an sbyte.
                upperBits = (((System.Convert.ToInt32(checkBox5.Checked) * 2 + Convert.ToInt32(checkBox4.Checked)) * 2 + Convert.ToInt32(checkBox3.Checked)) * 2 + Convert.ToInt32(checkBox2.Checked)) * 2;
                // No box has been checked yet at this point, so this sends 0 and the form starts
                // with every override cleared.
                this.auxRefractometer.SetAuxOutput(System.Convert.ToSByte(System.Convert.ToInt32(checkBox1.Checked) + upperBits));
                // Runs last because assigning a stored limit outside the instrument's range
                // throws, which the finally block turns into disposal of the form.
                this.loadAuxForm();
                constructed = true;
            }
            finally
            {
                // Reached with false only when a step above threw; the exception still propagates
                // after the disposal.
                if (!constructed)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Disposes the component container and then the base form, with the base call in a finally
        /// block so it runs even if the container's disposal throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Finalizer path: managed objects such as components are left alone and only the
                // base class cleans up.
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Sets precision, step, maximum and minimum on all twenty limit boxes before assigning any
        /// Value, so each stored limit is checked against the instrument's own range.
        /// </summary>
        private void loadAuxForm()
        {
            int numberOfDigits;
            decimal increment;
            decimal max;
            decimal min;
            numberOfDigits = this.auxRefractometer.AccuracyDigits;
            // The step is one unit in the last shown digit: AccuracyDigits of 4 gives 1.0 / 10^4 =
            // 0.0001, and 2 gives 0.01.
            increment = System.Convert.ToDecimal(1.0 / Math.Pow(10d, numberOfDigits));
            // The instrument's limits are converted to decimal because NumericUpDown bounds and
            // values are decimal.
            max = System.Convert.ToDecimal(this.auxRefractometer.Maximum);
            min = System.Convert.ToDecimal(this.auxRefractometer.Minimum);
            // Precision matches the step, so each arrow click changes the last displayed digit by
            // exactly one.
            this.Aux1H1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux1L1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux1H2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux1L2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux2H1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux2L1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux2H2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux2L2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux3H1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux3L1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux3H2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux3L2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux4H1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux4L1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux4H2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux4L2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux5H1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux5L1NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux5H2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux5L2NumericUpDown.DecimalPlaces = this.auxRefractometer.AccuracyDigits;
            this.Aux1H1NumericUpDown.Increment = increment;
            this.Aux1L1NumericUpDown.Increment = increment;
            this.Aux1H2NumericUpDown.Increment = increment;
            this.Aux1L2NumericUpDown.Increment = increment;
            this.Aux2H1NumericUpDown.Increment = increment;
            this.Aux2L1NumericUpDown.Increment = increment;
            this.Aux2H2NumericUpDown.Increment = increment;
            this.Aux2L2NumericUpDown.Increment = increment;
            this.Aux3H1NumericUpDown.Increment = increment;
            this.Aux3L1NumericUpDown.Increment = increment;
            this.Aux3H2NumericUpDown.Increment = increment;
            this.Aux3L2NumericUpDown.Increment = increment;
            this.Aux4H1NumericUpDown.Increment = increment;
            this.Aux4L1NumericUpDown.Increment = increment;
            this.Aux4H2NumericUpDown.Increment = increment;
            this.Aux4L2NumericUpDown.Increment = increment;
            this.Aux5H1NumericUpDown.Increment = increment;
            this.Aux5L1NumericUpDown.Increment = increment;
            this.Aux5H2NumericUpDown.Increment = increment;
            this.Aux5L2NumericUpDown.Increment = increment;
            // Changing the bounds can pull a box's current value into the new range; the stored
            // limits assigned below replace it either way.
            this.Aux1H1NumericUpDown.Maximum = max;
            this.Aux1L1NumericUpDown.Maximum = max;
            this.Aux1H2NumericUpDown.Maximum = max;
            this.Aux1L2NumericUpDown.Maximum = max;
            this.Aux2H1NumericUpDown.Maximum = max;
            this.Aux2L1NumericUpDown.Maximum = max;
            this.Aux2H2NumericUpDown.Maximum = max;
            this.Aux2L2NumericUpDown.Maximum = max;
            this.Aux3H1NumericUpDown.Maximum = max;
            this.Aux3L1NumericUpDown.Maximum = max;
            this.Aux3H2NumericUpDown.Maximum = max;
            this.Aux3L2NumericUpDown.Maximum = max;
            this.Aux4H1NumericUpDown.Maximum = max;
            this.Aux4L1NumericUpDown.Maximum = max;
            this.Aux4H2NumericUpDown.Maximum = max;
            this.Aux4L2NumericUpDown.Maximum = max;
            this.Aux5H1NumericUpDown.Maximum = max;
            this.Aux5L1NumericUpDown.Maximum = max;
            this.Aux5H2NumericUpDown.Maximum = max;
            this.Aux5L2NumericUpDown.Maximum = max;
            this.Aux1H1NumericUpDown.Minimum = min;
            this.Aux1L1NumericUpDown.Minimum = min;
            this.Aux1H2NumericUpDown.Minimum = min;
            this.Aux1L2NumericUpDown.Minimum = min;
            this.Aux2H1NumericUpDown.Minimum = min;
            this.Aux2L1NumericUpDown.Minimum = min;
            this.Aux2H2NumericUpDown.Minimum = min;
            this.Aux2L2NumericUpDown.Minimum = min;
            this.Aux3H1NumericUpDown.Minimum = min;
            this.Aux3L1NumericUpDown.Minimum = min;
            this.Aux3H2NumericUpDown.Minimum = min;
            this.Aux3L2NumericUpDown.Minimum = min;
            this.Aux4H1NumericUpDown.Minimum = min;
            this.Aux4L1NumericUpDown.Minimum = min;
            this.Aux4H2NumericUpDown.Minimum = min;
            this.Aux4L2NumericUpDown.Minimum = min;
            this.Aux5H1NumericUpDown.Minimum = min;
            this.Aux5L1NumericUpDown.Minimum = min;
            this.Aux5H2NumericUpDown.Minimum = min;
            this.Aux5L2NumericUpDown.Minimum = min;
            // Each stored limit is passed through ValidateAux. Whatever it returns must lie within
            // min..max or this assignment throws.
            this.Aux1H1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit1H1);
            this.Aux1L1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit1L1);
            this.Aux1H2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit1H2);
            this.Aux1L2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit1L2);
            this.Aux2H1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit2H1);
            this.Aux2L1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit2L1);
            this.Aux2H2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit2H2);
            this.Aux2L2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit2L2);
            this.Aux3H1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit3H1);
            this.Aux3L1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit3L1);
            this.Aux3H2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit3H2);
            this.Aux3L2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit3L2);
            this.Aux4H1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit4H1);
            this.Aux4L1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit4L1);
            this.Aux4H2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit4H2);
            this.Aux4L2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit4L2);
            this.Aux5H1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit5H1);
            this.Aux5L1NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit5L1);
            this.Aux5H2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit5H2);
            this.Aux5L2NumericUpDown.Value = this.auxRefractometer.ValidateAux(this.auxRefractometer.AuxLimit5L2);
            // These two boxes have no CheckedChanged handler, so setting them here sends nothing
            // to the instrument.
            this.LowTrueCheckBox.Checked = this.auxRefractometer.AuxPolarity;
            this.FlashOnErrorCheckBox.Checked = this.auxRefractometer.Aux1FlashOnError;
        }

        /// <summary>
        /// Shared by all five override boxes; it ignores the sender and rebuilds the mask from
        /// every box, so the instrument always gets the full current pattern after any single
        /// toggle.
        /// </summary>
        private void checkBoxAux_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            int upperBits;
            upperBits = (((System.Convert.ToInt32(checkBox5.Checked) * 2 + Convert.ToInt32(checkBox4.Checked)) * 2 + Convert.ToInt32(checkBox3.Checked)) * 2 + Convert.ToInt32(checkBox2.Checked)) * 2;
            // Same packing as in the constructor: checkBox1 adds 1 and upperBits carries the rest,
            // e.g. only checkBox5 checked gives ((1*2+0)*2+0)*2*2 = 16.
            this.auxRefractometer.SetAuxOutput(System.Convert.ToSByte(System.Convert.ToInt32(checkBox1.Checked) + upperBits));
        }

        /// <summary>
        /// Copies every edited value back to the Refractometer and then calls SetAuxParms; nothing
        /// is sent while the user is editing the boxes.
        /// </summary>
        private void AuxSetButton_Click(object sender, EventArgs e)
        {
            // Each decimal limit is narrowed to float, which holds about seven significant digits,
            // so a value like 1234.5678 may not keep its last decimal exactly.
            this.auxRefractometer.AuxLimit1H1 = System.Convert.ToSingle(this.Aux1H1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit1L1 = System.Convert.ToSingle(this.Aux1L1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit1H2 = System.Convert.ToSingle(this.Aux1H2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit1L2 = System.Convert.ToSingle(this.Aux1L2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit2H1 = System.Convert.ToSingle(this.Aux2H1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit2L1 = System.Convert.ToSingle(this.Aux2L1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit2H2 = System.Convert.ToSingle(this.Aux2H2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit2L2 = System.Convert.ToSingle(this.Aux2L2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit3H1 = System.Convert.ToSingle(this.Aux3H1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit3L1 = System.Convert.ToSingle(this.Aux3L1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit3H2 = System.Convert.ToSingle(this.Aux3H2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit3L2 = System.Convert.ToSingle(this.Aux3L2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit4H1 = System.Convert.ToSingle(this.Aux4H1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit4L1 = System.Convert.ToSingle(this.Aux4L1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit4H2 = System.Convert.ToSingle(this.Aux4H2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit4L2 = System.Convert.ToSingle(this.Aux4L2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit5H1 = System.Convert.ToSingle(this.Aux5H1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit5L1 = System.Convert.ToSingle(this.Aux5L1NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit5H2 = System.Convert.ToSingle(this.Aux5H2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            this.auxRefractometer.AuxLimit5L2 = System.Convert.ToSingle(this.Aux5L2NumericUpDown.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            // Polarity and the flash option are assigned before the call below, like the limits.
            this.auxRefractometer.AuxPolarity = this.LowTrueCheckBox.Checked;
            this.auxRefractometer.Aux1FlashOnError = this.FlashOnErrorCheckBox.Checked;
            // Called once, after every property above has been assigned from the form.
            this.auxRefractometer.SetAuxParms();
        }
    }
}
