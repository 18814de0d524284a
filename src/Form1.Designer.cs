namespace appRobot
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_indirizzo_ip = new System.Windows.Forms.Label();
            this.textBox_indirizzo_ip = new System.Windows.Forms.TextBox();
            this.label_porta = new System.Windows.Forms.Label();
            this.numericUpDown_porta = new System.Windows.Forms.NumericUpDown();
            this.button_collega = new System.Windows.Forms.Button();
            this.button_log_attivita = new System.Windows.Forms.Button();
            this.button_personalizza_programma = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_porta)).BeginInit();
            this.SuspendLayout();
            // 
            // label_indirizzo_ip
            // 
            this.label_indirizzo_ip.AutoSize = true;
            this.label_indirizzo_ip.Location = new System.Drawing.Point(12, 15);
            this.label_indirizzo_ip.Name = "label_indirizzo_ip";
            this.label_indirizzo_ip.Text = "Indirizzo IP";
            // 
            // textBox_indirizzo_ip
            // 
            this.textBox_indirizzo_ip.Location = new System.Drawing.Point(110, 12);
            this.textBox_indirizzo_ip.Name = "textBox_indirizzo_ip";
            this.textBox_indirizzo_ip.Size = new System.Drawing.Size(150, 22);
            this.textBox_indirizzo_ip.TabIndex = 0;
            // 
            // label_porta
            // 
            this.label_porta.AutoSize = true;
            this.label_porta.Location = new System.Drawing.Point(12, 45);
            this.label_porta.Name = "label_porta";
            this.label_porta.Text = "Porta";
            // 
            // numericUpDown_porta
            // 
            this.numericUpDown_porta.Location = new System.Drawing.Point(110, 42);
            this.numericUpDown_porta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDown_porta.Name = "numericUpDown_porta";
            this.numericUpDown_porta.Size = new System.Drawing.Size(150, 22);
            this.numericUpDown_porta.TabIndex = 1;
            // 
            // button_collega
            // 
            this.button_collega.Location = new System.Drawing.Point(12, 75);
            this.button_collega.Name = "button_collega";
            this.button_collega.Size = new System.Drawing.Size(248, 44);
            this.button_collega.TabIndex = 2;
            this.button_collega.Text = "COLLEGA";
            this.button_collega.Click += new System.EventHandler(this.button_collega_Click);
            // 
            // button_log_attivita
            // 
            this.button_log_attivita.Location = new System.Drawing.Point(12, 125);
            this.button_log_attivita.Name = "button_log_attivita";
            this.button_log_attivita.Size = new System.Drawing.Size(248, 44);
            this.button_log_attivita.TabIndex = 3;
            this.button_log_attivita.Text = "LOG ATTIVITÀ";
            this.button_log_attivita.Click += new System.EventHandler(this.button_log_attivita_Click);
            // 
            // button_personalizza_programma
            // 
            this.button_personalizza_programma.Location = new System.Drawing.Point(12, 175);
            this.button_personalizza_programma.Name = "button_personalizza_programma";
            this.button_personalizza_programma.Size = new System.Drawing.Size(248, 44);
            this.button_personalizza_programma.TabIndex = 4;
            this.button_personalizza_programma.Text = "PERSONALIZZA PROGRAMMA";
            this.button_personalizza_programma.Click += new System.EventHandler(this.button_personalizza_programma_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(272, 231);
            this.Controls.Add(this.label_indirizzo_ip);
            this.Controls.Add(this.textBox_indirizzo_ip);
            this.Controls.Add(this.label_porta);
            this.Controls.Add(this.numericUpDown_porta);
            this.Controls.Add(this.button_collega);
            this.Controls.Add(this.button_log_attivita);
            this.Controls.Add(this.button_personalizza_programma);
            this.Name = "Form1";
            this.Text = "appRobot";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_porta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_indirizzo_ip;
        private System.Windows.Forms.TextBox textBox_indirizzo_ip;
        private System.Windows.Forms.Label label_porta;
        private System.Windows.Forms.NumericUpDown numericUpDown_porta;
        private System.Windows.Forms.Button button_collega;
        private System.Windows.Forms.Button button_log_attivita;
        private System.Windows.Forms.Button button_personalizza_programma;
    }
}
