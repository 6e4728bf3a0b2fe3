namespace EmpInfo
{
    partial class SzForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpXtime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.nudChit = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudCkgong = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudZaot = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudZkgong = new System.Windows.Forms.NumericUpDown();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCkgong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZaot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZkgong)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudZkgong);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.nudZaot);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nudCkgong);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nudChit);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpXtime);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpStime);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 216);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "考勤时间设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "上班时间:";
            // 
            // dtpStime
            // 
            this.dtpStime.CustomFormat = "HH:mm";
            this.dtpStime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStime.Location = new System.Drawing.Point(170, 25);
            this.dtpStime.Name = "dtpStime";
            this.dtpStime.ShowUpDown = true;
            this.dtpStime.Size = new System.Drawing.Size(100, 21);
            this.dtpStime.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "下班时间:";
            // 
            // dtpXtime
            // 
            this.dtpXtime.CustomFormat = "HH:mm";
            this.dtpXtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpXtime.Location = new System.Drawing.Point(170, 57);
            this.dtpXtime.Name = "dtpXtime";
            this.dtpXtime.ShowUpDown = true;
            this.dtpXtime.Size = new System.Drawing.Size(100, 21);
            this.dtpXtime.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "迟到时限(分钟):";
            // 
            // nudChit
            // 
            this.nudChit.Location = new System.Drawing.Point(170, 89);
            this.nudChit.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudChit.Name = "nudChit";
            this.nudChit.Size = new System.Drawing.Size(100, 21);
            this.nudChit.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "迟到算旷工(分钟):";
            // 
            // nudCkgong
            // 
            this.nudCkgong.Location = new System.Drawing.Point(170, 121);
            this.nudCkgong.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudCkgong.Name = "nudCkgong";
            this.nudCkgong.Size = new System.Drawing.Size(100, 21);
            this.nudCkgong.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "早退时限(分钟):";
            // 
            // nudZaot
            // 
            this.nudZaot.Location = new System.Drawing.Point(170, 153);
            this.nudZaot.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudZaot.Name = "nudZaot";
            this.nudZaot.Size = new System.Drawing.Size(100, 21);
            this.nudZaot.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "早退算旷工(分钟):";
            // 
            // nudZkgong
            // 
            this.nudZkgong.Location = new System.Drawing.Point(170, 185);
            this.nudZkgong.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudZkgong.Name = "nudZkgong";
            this.nudZkgong.Size = new System.Drawing.Size(100, 21);
            this.nudZkgong.TabIndex = 11;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(70, 240);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "保  存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(176, 240);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 23);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "关  闭";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // SzForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(324, 276);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "SzForm";
            this.Text = "考勤设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCkgong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZaot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZkgong)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpXtime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudChit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudCkgong;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudZaot;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudZkgong;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnNo;
    }
}
