namespace Obdatix.Exam.Library.Controls
{
    partial class UserControlPageTool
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
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.pic2 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic6 = new System.Windows.Forms.PictureBox();
            this.pic5 = new System.Windows.Forms.PictureBox();
            this.pic10 = new System.Windows.Forms.PictureBox();
            this.pic9 = new System.Windows.Forms.PictureBox();
            this.pic8 = new System.Windows.Forms.PictureBox();
            this.pic7 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).BeginInit();
            this.SuspendLayout();
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(0, 0);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(61, 55);
            this.pic1.TabIndex = 0;
            this.pic1.TabStop = false;
            // 
            // pic2
            // 
            this.pic2.Location = new System.Drawing.Point(61, 0);
            this.pic2.Name = "pic2";
            this.pic2.Size = new System.Drawing.Size(61, 55);
            this.pic2.TabIndex = 1;
            this.pic2.TabStop = false;
            // 
            // pic4
            // 
            this.pic4.Location = new System.Drawing.Point(183, 0);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(62, 55);
            this.pic4.TabIndex = 3;
            this.pic4.TabStop = false;
            // 
            // pic3
            // 
            this.pic3.Location = new System.Drawing.Point(122, 0);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(61, 55);
            this.pic3.TabIndex = 2;
            this.pic3.TabStop = false;
            // 
            // pic6
            // 
            this.pic6.Location = new System.Drawing.Point(306, 0);
            this.pic6.Name = "pic6";
            this.pic6.Size = new System.Drawing.Size(61, 55);
            this.pic6.TabIndex = 5;
            this.pic6.TabStop = false;
            // 
            // pic5
            // 
            this.pic5.Location = new System.Drawing.Point(245, 0);
            this.pic5.Name = "pic5";
            this.pic5.Size = new System.Drawing.Size(61, 55);
            this.pic5.TabIndex = 4;
            this.pic5.TabStop = false;
            // 
            // pic10
            // 
            this.pic10.Location = new System.Drawing.Point(551, 0);
            this.pic10.Name = "pic10";
            this.pic10.Size = new System.Drawing.Size(62, 55);
            this.pic10.TabIndex = 9;
            this.pic10.TabStop = false;
            // 
            // pic9
            // 
            this.pic9.Location = new System.Drawing.Point(490, 0);
            this.pic9.Name = "pic9";
            this.pic9.Size = new System.Drawing.Size(61, 55);
            this.pic9.TabIndex = 8;
            this.pic9.TabStop = false;
            // 
            // pic8
            // 
            this.pic8.Location = new System.Drawing.Point(429, 0);
            this.pic8.Name = "pic8";
            this.pic8.Size = new System.Drawing.Size(61, 55);
            this.pic8.TabIndex = 7;
            this.pic8.TabStop = false;
            // 
            // pic7
            // 
            this.pic7.Location = new System.Drawing.Point(367, 0);
            this.pic7.Name = "pic7";
            this.pic7.Size = new System.Drawing.Size(62, 55);
            this.pic7.TabIndex = 6;
            this.pic7.TabStop = false;
            // 
            // UserControlPageTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pic10);
            this.Controls.Add(this.pic9);
            this.Controls.Add(this.pic8);
            this.Controls.Add(this.pic7);
            this.Controls.Add(this.pic6);
            this.Controls.Add(this.pic5);
            this.Controls.Add(this.pic4);
            this.Controls.Add(this.pic3);
            this.Controls.Add(this.pic2);
            this.Controls.Add(this.pic1);
            this.Name = "UserControlPageTool";
            this.Size = new System.Drawing.Size(613, 55);
            this.Load += new System.EventHandler(this.UserControlPageTool_Load);
            this.DoubleClick += new System.EventHandler(this.UserControlPageTool_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.PictureBox pic4;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic6;
        private System.Windows.Forms.PictureBox pic5;
        private System.Windows.Forms.PictureBox pic10;
        private System.Windows.Forms.PictureBox pic9;
        private System.Windows.Forms.PictureBox pic8;
        private System.Windows.Forms.PictureBox pic7;
    }
}
