namespace ObdaTix.ManageSystem.ClientApplication
{
    partial class Test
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
            this.btnMobileExcelInput = new System.Windows.Forms.Button();
            this.richTextBox_Mobile = new System.Windows.Forms.RichTextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // btnMobileExcelInput
            // 
            this.btnMobileExcelInput.Location = new System.Drawing.Point(703, 114);
            this.btnMobileExcelInput.Name = "btnMobileExcelInput";
            this.btnMobileExcelInput.Size = new System.Drawing.Size(75, 23);
            this.btnMobileExcelInput.TabIndex = 0;
            this.btnMobileExcelInput.Text = "button1";
            this.btnMobileExcelInput.UseVisualStyleBackColor = true;
            this.btnMobileExcelInput.Click += new System.EventHandler(this.btnMobileExcelInput_Click);
            // 
            // richTextBox_Mobile
            // 
            this.richTextBox_Mobile.Location = new System.Drawing.Point(73, 23);
            this.richTextBox_Mobile.Name = "richTextBox_Mobile";
            this.richTextBox_Mobile.Size = new System.Drawing.Size(549, 175);
            this.richTextBox_Mobile.TabIndex = 1;
            this.richTextBox_Mobile.Text = "";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 225);
            this.Controls.Add(this.richTextBox_Mobile);
            this.Controls.Add(this.btnMobileExcelInput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Test";
            this.Text = "Test";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnMobileExcelInput;
        private System.Windows.Forms.RichTextBox richTextBox_Mobile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;


    }
}
