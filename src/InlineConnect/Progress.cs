/*
 * A small fixed dialog that shows only the text "Sending..." and has its minimize and maximize
 * boxes removed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InlineConnect
{
    public class Progress : Form
    {
        public Progress()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the single label and the form size in code, with layout suspended while the
        /// control is added.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(96, 33);
            label1.Name = "label1";
            label1.Size = new Size(55, 13);
            label1.TabIndex = 0;
            label1.Text = "Sending...";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CausesValidation = false;
            ClientSize = new Size(273, 95);
            Controls.Add(label1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Progress";
            Text = "Progress";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label label1;
        private Container components;
    }
}
