/*
 * Dialog that edits a price held by a Srebro object. The constructor copies the current price into
 * the field and the text box. Each edit is parsed when the box validates and again when the button
 * is pressed. The button writes the last accepted value back to the object and sets OK. Invalid or
 * negative input never becomes the accepted value.
 */
using System;
using System.Windows.Forms;

namespace ZekatKalkulator
{
    public class CijenaSrebra : Form
    {
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not during finalization,
        /// then always runs the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCijenaSrebra = new System.Windows.Forms.TextBox();
            this.buttonCijenaSrebra = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nova cijena srebra";
            // 
            // textBoxCijenaSrebra
            // 
            this.textBoxCijenaSrebra.Location = new System.Drawing.Point(103, 12);
            this.textBoxCijenaSrebra.Name = "textBoxCijenaSrebra";
            this.textBoxCijenaSrebra.Size = new System.Drawing.Size(71, 20);
            this.textBoxCijenaSrebra.TabIndex = 1;
            this.textBoxCijenaSrebra.Text = "2,00";
            this.textBoxCijenaSrebra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCijenaSrebra.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxCijenaSrebra_Validating);
            // 
            // buttonCijenaSrebra
            // 
            this.buttonCijenaSrebra.Location = new System.Drawing.Point(209, 10);
            this.buttonCijenaSrebra.Name = "buttonCijenaSrebra";
            this.buttonCijenaSrebra.Size = new System.Drawing.Size(75, 23);
            this.buttonCijenaSrebra.TabIndex = 2;
            this.buttonCijenaSrebra.Text = "Potvrdi";
            this.buttonCijenaSrebra.UseVisualStyleBackColor = true;
            this.buttonCijenaSrebra.Click += new System.EventHandler(this.buttonCijenaSrebra_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "KM";
            // 
            // CijenaSrebra
            // 
            this.AcceptButton = this.buttonCijenaSrebra;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 42);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonCijenaSrebra);
            this.Controls.Add(this.textBoxCijenaSrebra);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CijenaSrebra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cijena srebra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCijenaSrebra;
        private System.Windows.Forms.Button buttonCijenaSrebra;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The last accepted price; the constructor sets it to the current price from the category.
        /// </summary>
        private double cSrebra = 2.00;
        private Srebro kategorija;

        public CijenaSrebra(Srebro kat) {
            InitializeComponent();
            kategorija = kat;
            // Set through the property so a failed parse in obradiPolje restores this price rather
            // than the 2.00 field default.
            cijenaSrebra = kategorija.novaCijenaSrebra;
            textBoxCijenaSrebra.Text = kategorija.novaCijenaSrebra.ToString("F2");
        }

        private void buttonCijenaSrebra_Click(System.Object sender, System.EventArgs e)
        {
            // Takes the box first: under Mono, Enter (AcceptButton) does not validate it.
            obradiPolje(textBoxCijenaSrebra);
            // If the box held bad text, the message has already shown and the previously accepted
            // price is written back unchanged.
            kategorija.novaCijenaSrebra = cijenaSrebra;
            DialogResult = DialogResult.OK;
        }

        private void textBoxCijenaSrebra_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            obradiPolje((TextBox)sender);
        }

        /// <summary>
        /// On a parse failure or a negative number the box is reset to the last accepted value,
        /// formatted with two decimals, e.g. 2.00 becomes "2,00" under a comma-decimal culture.
        /// </summary>
        private void obradiPolje(TextBox polje)
        {
            try {
                // Parsing follows the current culture, so whether a comma or a period is the
                // decimal separator depends on system settings.
                double cijena = double.Parse(polje.Text);
                if (cijena < 0)
                    throw new FormatException();
                cijenaSrebra = cijena;
            } catch (Exception) {
                MessageBox.Show("Možete unijeti samo pozitivan broj!");
                polje.Text = cijenaSrebra.ToString("F2");
            }
        }

        public double cijenaSrebra
        {
            get { return cSrebra; }
            set { cSrebra = value; }
        }
    }
}
