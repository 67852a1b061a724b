namespace SyteNo
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.clear_mety = new System.Windows.Forms.Button();
            this.informace = new System.Windows.Forms.RichTextBox();
            this.meta1 = new System.Windows.Forms.RichTextBox();
            this.m1 = new System.Windows.Forms.Label();
            this.m2 = new System.Windows.Forms.Label();
            this.uart = new System.IO.Ports.SerialPort(this.components);
            this.clear_casy = new System.Windows.Forms.Button();
            this.stav = new System.Windows.Forms.Label();
            this.stav_bar = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.meta2 = new System.Windows.Forms.RichTextBox();
            this.m3 = new System.Windows.Forms.Label();
            this.m4 = new System.Windows.Forms.Label();
            this.meta3 = new System.Windows.Forms.RichTextBox();
            this.meta4 = new System.Windows.Forms.RichTextBox();
            this.casy = new System.Windows.Forms.RichTextBox();
            this.vsechnycasy = new System.Windows.Forms.Label();
            this.rolovani = new System.Windows.Forms.CheckBox();
            this.datum = new System.Windows.Forms.Label();
            this.info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // clear_mety
            // 
            this.clear_mety.Location = new System.Drawing.Point(256, 236);
            this.clear_mety.Name = "clear_mety";
            this.clear_mety.Size = new System.Drawing.Size(75, 23);
            this.clear_mety.TabIndex = 2;
            this.clear_mety.Text = "Vyčisti mety";
            this.clear_mety.UseVisualStyleBackColor = true;
            this.clear_mety.Click += new System.EventHandler(this.clear_mety_Click);
            // 
            // informace
            // 
            this.informace.Location = new System.Drawing.Point(219, 28);
            this.informace.Name = "informace";
            this.informace.Size = new System.Drawing.Size(121, 23);
            this.informace.TabIndex = 3;
            this.informace.Text = "";
            // 
            // meta1
            // 
            this.meta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.meta1.Location = new System.Drawing.Point(27, 91);
            this.meta1.Name = "meta1";
            this.meta1.Size = new System.Drawing.Size(139, 41);
            this.meta1.TabIndex = 5;
            this.meta1.Text = "";
            // 
            // m1
            // 
            this.m1.AutoSize = true;
            this.m1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m1.Location = new System.Drawing.Point(41, 64);
            this.m1.Name = "m1";
            this.m1.Size = new System.Drawing.Size(91, 25);
            this.m1.TabIndex = 6;
            this.m1.Text = "1. Meta";
            this.m1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m2
            // 
            this.m2.AutoSize = true;
            this.m2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m2.Location = new System.Drawing.Point(214, 64);
            this.m2.Name = "m2";
            this.m2.Size = new System.Drawing.Size(91, 25);
            this.m2.TabIndex = 7;
            this.m2.Text = "2. Meta";
            // 
            // uart
            // 
            this.uart.PortName = "COM";
            this.uart.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.uart_DataReceived);
            // 
            // clear_casy
            // 
            this.clear_casy.Location = new System.Drawing.Point(511, 256);
            this.clear_casy.Name = "clear_casy";
            this.clear_casy.Size = new System.Drawing.Size(75, 23);
            this.clear_casy.TabIndex = 8;
            this.clear_casy.Text = "Vyčisti časy";
            this.clear_casy.UseVisualStyleBackColor = true;
            this.clear_casy.Click += new System.EventHandler(this.clear_casy_Click);
            // 
            // stav
            // 
            this.stav.AutoSize = true;
            this.stav.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stav.Location = new System.Drawing.Point(24, 9);
            this.stav.Name = "stav";
            this.stav.Size = new System.Drawing.Size(35, 16);
            this.stav.TabIndex = 10;
            this.stav.Text = "Stav";
            // 
            // stav_bar
            // 
            this.stav_bar.Location = new System.Drawing.Point(27, 28);
            this.stav_bar.Name = "stav_bar";
            this.stav_bar.Size = new System.Drawing.Size(100, 23);
            this.stav_bar.TabIndex = 11;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // meta2
            // 
            this.meta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.meta2.Location = new System.Drawing.Point(199, 91);
            this.meta2.Name = "meta2";
            this.meta2.Size = new System.Drawing.Size(139, 41);
            this.meta2.TabIndex = 4;
            this.meta2.Text = "";
            // 
            // m3
            // 
            this.m3.AutoSize = true;
            this.m3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m3.Location = new System.Drawing.Point(41, 145);
            this.m3.Name = "m3";
            this.m3.Size = new System.Drawing.Size(91, 25);
            this.m3.TabIndex = 12;
            this.m3.Text = "3. Meta";
            this.m3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m4
            // 
            this.m4.AutoSize = true;
            this.m4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m4.Location = new System.Drawing.Point(214, 145);
            this.m4.Name = "m4";
            this.m4.Size = new System.Drawing.Size(91, 25);
            this.m4.TabIndex = 13;
            this.m4.Text = "4. Meta";
            this.m4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // meta3
            // 
            this.meta3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.meta3.Location = new System.Drawing.Point(27, 173);
            this.meta3.Name = "meta3";
            this.meta3.Size = new System.Drawing.Size(139, 43);
            this.meta3.TabIndex = 14;
            this.meta3.Text = "";
            // 
            // meta4
            // 
            this.meta4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.meta4.Location = new System.Drawing.Point(199, 173);
            this.meta4.Name = "meta4";
            this.meta4.Size = new System.Drawing.Size(139, 43);
            this.meta4.TabIndex = 15;
            this.meta4.Text = "";
            // 
            // casy
            // 
            this.casy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.casy.Location = new System.Drawing.Point(372, 91);
            this.casy.Name = "casy";
            this.casy.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.casy.Size = new System.Drawing.Size(214, 159);
            this.casy.TabIndex = 16;
            this.casy.Text = "";
            this.casy.TextChanged += new System.EventHandler(this.casy_TextChanged);
            // 
            // vsechnycasy
            // 
            this.vsechnycasy.AutoSize = true;
            this.vsechnycasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.vsechnycasy.Location = new System.Drawing.Point(371, 63);
            this.vsechnycasy.Name = "vsechnycasy";
            this.vsechnycasy.Size = new System.Drawing.Size(65, 25);
            this.vsechnycasy.TabIndex = 17;
            this.vsechnycasy.Text = "Časy";
            // 
            // rolovani
            // 
            this.rolovani.AutoSize = true;
            this.rolovani.Checked = true;
            this.rolovani.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rolovani.Location = new System.Drawing.Point(372, 253);
            this.rolovani.Name = "rolovani";
            this.rolovani.Size = new System.Drawing.Size(70, 17);
            this.rolovani.TabIndex = 18;
            this.rolovani.Text = "Rolování";
            this.rolovani.UseVisualStyleBackColor = true;
            // 
            // datum
            // 
            this.datum.AutoSize = true;
            this.datum.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.datum.Location = new System.Drawing.Point(462, 18);
            this.datum.Name = "datum";
            this.datum.Size = new System.Drawing.Size(79, 25);
            this.datum.TabIndex = 19;
            this.datum.Text = "Datum";
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.info.Location = new System.Drawing.Point(216, 9);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(29, 16);
            this.info.TabIndex = 20;
            this.info.Text = "Info";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(601, 295);
            this.Controls.Add(this.info);
            this.Controls.Add(this.datum);
            this.Controls.Add(this.rolovani);
            this.Controls.Add(this.vsechnycasy);
            this.Controls.Add(this.casy);
            this.Controls.Add(this.meta4);
            this.Controls.Add(this.meta3);
            this.Controls.Add(this.m4);
            this.Controls.Add(this.m3);
            this.Controls.Add(this.stav_bar);
            this.Controls.Add(this.stav);
            this.Controls.Add(this.clear_casy);
            this.Controls.Add(this.m2);
            this.Controls.Add(this.m1);
            this.Controls.Add(this.meta1);
            this.Controls.Add(this.meta2);
            this.Controls.Add(this.informace);
            this.Controls.Add(this.clear_mety);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Komunikace zařízení";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button clear_mety;
        private System.Windows.Forms.RichTextBox informace;
        private System.Windows.Forms.RichTextBox meta1;
        private System.Windows.Forms.Label m1;
        private System.Windows.Forms.Label m2;
        private System.IO.Ports.SerialPort uart;
        private System.Windows.Forms.Button clear_casy;
        private System.Windows.Forms.Label stav;
        private System.Windows.Forms.ProgressBar stav_bar;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.RichTextBox meta2;
        private System.Windows.Forms.Label m3;
        private System.Windows.Forms.Label m4;
        private System.Windows.Forms.RichTextBox meta3;
        private System.Windows.Forms.RichTextBox meta4;
        private System.Windows.Forms.RichTextBox casy;
        private System.Windows.Forms.Label vsechnycasy;
        private System.Windows.Forms.CheckBox rolovani;
        private System.Windows.Forms.Label datum;
        private System.Windows.Forms.Label info;
    }
}
