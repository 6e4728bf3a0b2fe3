namespace EmpInfo.gzsys
{
    partial class Jisuanji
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
            this.btnEqual = new System.Windows.Forms.Button();
            this.btnC = new System.Windows.Forms.Button();
            this.btnAddition = new System.Windows.Forms.Button();
            this.btnDot = new System.Windows.Forms.Button();
            this.btnPN = new System.Windows.Forms.Button();
            this.btnval0 = new System.Windows.Forms.Button();
            this.btnSubstraction = new System.Windows.Forms.Button();
            this.btnval3 = new System.Windows.Forms.Button();
            this.btnval2 = new System.Windows.Forms.Button();
            this.btnval1 = new System.Windows.Forms.Button();
            this.btnMultiplication = new System.Windows.Forms.Button();
            this.btnval6 = new System.Windows.Forms.Button();
            this.btnval5 = new System.Windows.Forms.Button();
            this.btnval4 = new System.Windows.Forms.Button();
            this.btnDivision = new System.Windows.Forms.Button();
            this.btnval9 = new System.Windows.Forms.Button();
            this.btnval8 = new System.Windows.Forms.Button();
            this.btnval7 = new System.Windows.Forms.Button();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEqual
            // 
            this.btnEqual.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnEqual.ForeColor = System.Drawing.Color.Turquoise;
            this.btnEqual.Location = new System.Drawing.Point(193, 76);
            this.btnEqual.Name = "btnEqual";
            this.btnEqual.Size = new System.Drawing.Size(39, 105);
            this.btnEqual.TabIndex = 37;
            this.btnEqual.Text = "=";
            this.btnEqual.UseVisualStyleBackColor = false;
            this.btnEqual.Click += new System.EventHandler(this.btnEqual_Click);
            // 
            // btnC
            // 
            this.btnC.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnC.ForeColor = System.Drawing.Color.Turquoise;
            this.btnC.Location = new System.Drawing.Point(193, 39);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(39, 31);
            this.btnC.TabIndex = 36;
            this.btnC.Text = "C";
            this.btnC.UseVisualStyleBackColor = false;
            this.btnC.Click += new System.EventHandler(this.btnC_Click);
            // 
            // btnAddition
            // 
            this.btnAddition.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnAddition.ForeColor = System.Drawing.Color.Tomato;
            this.btnAddition.Location = new System.Drawing.Point(147, 39);
            this.btnAddition.Name = "btnAddition";
            this.btnAddition.Size = new System.Drawing.Size(39, 31);
            this.btnAddition.TabIndex = 35;
            this.btnAddition.Text = "+";
            this.btnAddition.UseVisualStyleBackColor = false;
            this.btnAddition.Click += new System.EventHandler(this.btnAddition_Click);
            // 
            // btnDot
            // 
            this.btnDot.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnDot.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDot.Location = new System.Drawing.Point(12, 150);
            this.btnDot.Name = "btnDot";
            this.btnDot.Size = new System.Drawing.Size(39, 31);
            this.btnDot.TabIndex = 34;
            this.btnDot.Text = ".";
            this.btnDot.UseVisualStyleBackColor = false;
            // 
            // btnPN
            // 
            this.btnPN.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnPN.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPN.Location = new System.Drawing.Point(102, 150);
            this.btnPN.Name = "btnPN";
            this.btnPN.Size = new System.Drawing.Size(39, 31);
            this.btnPN.TabIndex = 33;
            this.btnPN.Text = "+/-";
            this.btnPN.UseVisualStyleBackColor = false;
            this.btnPN.Click += new System.EventHandler(this.btnPN_Click);
            // 
            // btnval0
            // 
            this.btnval0.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval0.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval0.Location = new System.Drawing.Point(57, 150);
            this.btnval0.Name = "btnval0";
            this.btnval0.Size = new System.Drawing.Size(39, 31);
            this.btnval0.TabIndex = 32;
            this.btnval0.Text = "0";
            this.btnval0.UseVisualStyleBackColor = false;
            // 
            // btnSubstraction
            // 
            this.btnSubstraction.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnSubstraction.ForeColor = System.Drawing.Color.Tomato;
            this.btnSubstraction.Location = new System.Drawing.Point(147, 76);
            this.btnSubstraction.Name = "btnSubstraction";
            this.btnSubstraction.Size = new System.Drawing.Size(39, 31);
            this.btnSubstraction.TabIndex = 31;
            this.btnSubstraction.Text = "-";
            this.btnSubstraction.UseVisualStyleBackColor = false;
            this.btnSubstraction.Click += new System.EventHandler(this.btnSubstraction_Click);
            // 
            // btnval3
            // 
            this.btnval3.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval3.Location = new System.Drawing.Point(102, 113);
            this.btnval3.Name = "btnval3";
            this.btnval3.Size = new System.Drawing.Size(39, 31);
            this.btnval3.TabIndex = 30;
            this.btnval3.Text = "3";
            this.btnval3.UseVisualStyleBackColor = false;
            // 
            // btnval2
            // 
            this.btnval2.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval2.Location = new System.Drawing.Point(57, 113);
            this.btnval2.Name = "btnval2";
            this.btnval2.Size = new System.Drawing.Size(39, 31);
            this.btnval2.TabIndex = 29;
            this.btnval2.Text = "2";
            this.btnval2.UseVisualStyleBackColor = false;
            // 
            // btnval1
            // 
            this.btnval1.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval1.Location = new System.Drawing.Point(12, 113);
            this.btnval1.Name = "btnval1";
            this.btnval1.Size = new System.Drawing.Size(39, 31);
            this.btnval1.TabIndex = 28;
            this.btnval1.Text = "1";
            this.btnval1.UseVisualStyleBackColor = false;
            // 
            // btnMultiplication
            // 
            this.btnMultiplication.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnMultiplication.ForeColor = System.Drawing.Color.Tomato;
            this.btnMultiplication.Location = new System.Drawing.Point(147, 113);
            this.btnMultiplication.Name = "btnMultiplication";
            this.btnMultiplication.Size = new System.Drawing.Size(39, 31);
            this.btnMultiplication.TabIndex = 27;
            this.btnMultiplication.Text = "*";
            this.btnMultiplication.UseVisualStyleBackColor = false;
            this.btnMultiplication.Click += new System.EventHandler(this.btnMultiplication_Click);
            // 
            // btnval6
            // 
            this.btnval6.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval6.Location = new System.Drawing.Point(102, 76);
            this.btnval6.Name = "btnval6";
            this.btnval6.Size = new System.Drawing.Size(39, 31);
            this.btnval6.TabIndex = 26;
            this.btnval6.Text = "6";
            this.btnval6.UseVisualStyleBackColor = false;
            // 
            // btnval5
            // 
            this.btnval5.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval5.Location = new System.Drawing.Point(57, 76);
            this.btnval5.Name = "btnval5";
            this.btnval5.Size = new System.Drawing.Size(39, 31);
            this.btnval5.TabIndex = 25;
            this.btnval5.Text = "5";
            this.btnval5.UseVisualStyleBackColor = false;
            // 
            // btnval4
            // 
            this.btnval4.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval4.Location = new System.Drawing.Point(12, 76);
            this.btnval4.Name = "btnval4";
            this.btnval4.Size = new System.Drawing.Size(39, 31);
            this.btnval4.TabIndex = 24;
            this.btnval4.Text = "4";
            this.btnval4.UseVisualStyleBackColor = false;
            // 
            // btnDivision
            // 
            this.btnDivision.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnDivision.ForeColor = System.Drawing.Color.Tomato;
            this.btnDivision.Location = new System.Drawing.Point(147, 150);
            this.btnDivision.Name = "btnDivision";
            this.btnDivision.Size = new System.Drawing.Size(39, 31);
            this.btnDivision.TabIndex = 23;
            this.btnDivision.Text = "/";
            this.btnDivision.UseVisualStyleBackColor = false;
            this.btnDivision.Click += new System.EventHandler(this.btnDivision_Click);
            // 
            // btnval9
            // 
            this.btnval9.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval9.Location = new System.Drawing.Point(102, 39);
            this.btnval9.Name = "btnval9";
            this.btnval9.Size = new System.Drawing.Size(39, 31);
            this.btnval9.TabIndex = 22;
            this.btnval9.Text = "9";
            this.btnval9.UseVisualStyleBackColor = false;
            // 
            // btnval8
            // 
            this.btnval8.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval8.Location = new System.Drawing.Point(57, 39);
            this.btnval8.Name = "btnval8";
            this.btnval8.Size = new System.Drawing.Size(39, 31);
            this.btnval8.TabIndex = 21;
            this.btnval8.Text = "8";
            this.btnval8.UseVisualStyleBackColor = false;
            // 
            // btnval7
            // 
            this.btnval7.BackColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.btnval7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnval7.Location = new System.Drawing.Point(12, 39);
            this.btnval7.Name = "btnval7";
            this.btnval7.Size = new System.Drawing.Size(39, 31);
            this.btnval7.TabIndex = 20;
            this.btnval7.Text = "7";
            this.btnval7.UseVisualStyleBackColor = false;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(12, 5);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(220, 21);
            this.txtValue.TabIndex = 19;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 33);
            this.panel1.TabIndex = 38;
            // 
            // Jisuanji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(243, 198);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnEqual);
            this.Controls.Add(this.btnC);
            this.Controls.Add(this.btnAddition);
            this.Controls.Add(this.btnDot);
            this.Controls.Add(this.btnPN);
            this.Controls.Add(this.btnval0);
            this.Controls.Add(this.btnSubstraction);
            this.Controls.Add(this.btnval3);
            this.Controls.Add(this.btnval2);
            this.Controls.Add(this.btnval1);
            this.Controls.Add(this.btnMultiplication);
            this.Controls.Add(this.btnval6);
            this.Controls.Add(this.btnval5);
            this.Controls.Add(this.btnval4);
            this.Controls.Add(this.btnDivision);
            this.Controls.Add(this.btnval9);
            this.Controls.Add(this.btnval8);
            this.Controls.Add(this.btnval7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Jisuanji";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计算器";
            this.Load += new System.EventHandler(this.Jisuanji_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnEqual;
        private System.Windows.Forms.Button btnC;
        private System.Windows.Forms.Button btnAddition;
        private System.Windows.Forms.Button btnDot;
        private System.Windows.Forms.Button btnPN;
        private System.Windows.Forms.Button btnval0;
        private System.Windows.Forms.Button btnSubstraction;
        private System.Windows.Forms.Button btnval3;
        private System.Windows.Forms.Button btnval2;
        private System.Windows.Forms.Button btnval1;
        private System.Windows.Forms.Button btnMultiplication;
        private System.Windows.Forms.Button btnval6;
        private System.Windows.Forms.Button btnval5;
        private System.Windows.Forms.Button btnval4;
        private System.Windows.Forms.Button btnDivision;
        private System.Windows.Forms.Button btnval9;
        private System.Windows.Forms.Button btnval8;
        private System.Windows.Forms.Button btnval7;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Panel panel1;
    }
}
