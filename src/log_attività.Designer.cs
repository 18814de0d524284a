namespace appRobot
{
    partial class log_attività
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
            this.richTextBox_attivita = new System.Windows.Forms.RichTextBox();
            this.button_aggiorna = new System.Windows.Forms.Button();
            this.button_crea_programma = new System.Windows.Forms.Button();
            this.richTextBox_log_ip = new System.Windows.Forms.RichTextBox();
            this.button_aggiorna_log_ip = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // richTextBox_attivita
            // 
            this.richTextBox_attivita.Location = new System.Drawing.Point(12, 12);
            this.richTextBox_attivita.Name = "richTextBox_attivita";
            this.richTextBox_attivita.Size = new System.Drawing.Size(381, 459);
            this.richTextBox_attivita.TabIndex = 0;
            this.richTextBox_attivita.Text = "";
            // 
            // button_aggiorna
            // 
            this.button_aggiorna.BackColor = System.Drawing.Color.White;
            this.button_aggiorna.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_aggiorna.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_aggiorna.ForeColor = System.Drawing.Color.Black;
            this.button_aggiorna.Location = new System.Drawing.Point(399, 12);
            this.button_aggiorna.Name = "button_aggiorna";
            this.button_aggiorna.Size = new System.Drawing.Size(135, 44);
            this.button_aggiorna.TabIndex = 175;
            this.button_aggiorna.Text = "AGGIORNA";
            this.button_aggiorna.UseVisualStyleBackColor = false;
            this.button_aggiorna.Click += new System.EventHandler(this.button_aggiorna_Click);
            // 
            // button_crea_programma
            // 
            this.button_crea_programma.BackColor = System.Drawing.Color.White;
            this.button_crea_programma.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_crea_programma.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_crea_programma.ForeColor = System.Drawing.Color.Black;
            this.button_crea_programma.Location = new System.Drawing.Point(399, 62);
            this.button_crea_programma.Name = "button_crea_programma";
            this.button_crea_programma.Size = new System.Drawing.Size(135, 44);
            this.button_crea_programma.TabIndex = 177;
            this.button_crea_programma.Text = "CREA PROGRAMMA";
            this.button_crea_programma.UseVisualStyleBackColor = false;
            this.button_crea_programma.Click += new System.EventHandler(this.button_crea_programma_Click);
            // 
            // richTextBox_log_ip
            // 
            this.richTextBox_log_ip.Location = new System.Drawing.Point(581, 12);
            this.richTextBox_log_ip.Name = "richTextBox_log_ip";
            this.richTextBox_log_ip.Size = new System.Drawing.Size(381, 459);
            this.richTextBox_log_ip.TabIndex = 178;
            this.richTextBox_log_ip.Text = "";
            // 
            // button_aggiorna_log_ip
            // 
            this.button_aggiorna_log_ip.BackColor = System.Drawing.Color.White;
            this.button_aggiorna_log_ip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_aggiorna_log_ip.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_aggiorna_log_ip.ForeColor = System.Drawing.Color.Black;
            this.button_aggiorna_log_ip.Location = new System.Drawing.Point(968, 12);
            this.button_aggiorna_log_ip.Name = "button_aggiorna_log_ip";
            this.button_aggiorna_log_ip.Size = new System.Drawing.Size(135, 44);
            this.button_aggiorna_log_ip.TabIndex = 179;
            this.button_aggiorna_log_ip.Text = "AGGIORNA";
            this.button_aggiorna_log_ip.UseVisualStyleBackColor = false;
            this.button_aggiorna_log_ip.Click += new System.EventHandler(this.button_aggiorna_log_ip_Click);
            // 
            // log_attività
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 483);
            this.Controls.Add(this.button_aggiorna_log_ip);
            this.Controls.Add(this.richTextBox_log_ip);
            this.Controls.Add(this.button_crea_programma);
            this.Controls.Add(this.button_aggiorna);
            this.Controls.Add(this.richTextBox_attivita);
            this.Name = "log_attività";
            this.Text = "log_attività";
            this.Load += new System.EventHandler(this.log_attività_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox_attivita;
        private System.Windows.Forms.Button button_aggiorna;
        private System.Windows.Forms.Button button_crea_programma;
        private System.Windows.Forms.RichTextBox richTextBox_log_ip;
        private System.Windows.Forms.Button button_aggiorna_log_ip;
    }
}
