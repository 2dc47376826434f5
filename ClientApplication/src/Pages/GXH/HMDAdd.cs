/*
 * Shows a comma-separated number list one entry per line for editing. btnGL writes the edited
 * lines back to Param.DPageParameter as one comma-joined string and closes the parent form with
 * OK, while btnClose just closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObdaTix.ManageSystem.ClientApplication.Pages.GXH
{
    public class HMDAdd : UserControl
    {
        private Label label1;
        private Panel panel1;
        private RichTextBox richTextBox1;
        private Button btnGL;
        private Button btnClose;
        private Panel panel2;
        private IContainer components = null;

        public HMDAdd()
        {
            InitializeComponent();
        }

        public HMDAdd(string strHMDNumbers)
        {
            InitializeComponent();
            // The count is the number of comma-separated pieces, so "a,b" gives 2 and an empty
            // string still gives 1.
            label1.Text = string.Format("您的发送列表中含有以下黑名单号码：({0}个)", strHMDNumbers.Split(',').Length);
            richTextBox1.Text = strHMDNumbers.Replace(",", "\n");
        }

        private void btnGL_Click(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.OK;
            // Trim drops outer line breaks, then both line-ending styles become commas, so
            // "a\nb\n" yields "a,b".
            Param.DPageParameter = richTextBox1.Text.Trim().Replace("\r\n", ",").Replace("\n", ",");
            ParentForm.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.richTextBox1 = new RichTextBox();
            this.btnGL = new Button();
            this.btnClose = new Button();
            this.panel2 = new Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(239, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "您的发送列表中含有以下黑名单号码：(1个)";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Location = new Point(7, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(245, 1);
            this.panel1.TabIndex = 1;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.Location = new Point(7, 46);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(280, 205);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = "";
            // 
            // btnGL
            // 
            this.btnGL.Location = new Point(142, 260);
            this.btnGL.Name = "btnGL";
            this.btnGL.Size = new Size(64, 23);
            this.btnGL.TabIndex = 4;
            this.btnGL.Text = "过滤";
            this.btnGL.UseVisualStyleBackColor = true;
            this.btnGL.Click += new EventHandler(this.btnGL_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(212, 260);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(64, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Location = new Point(7, 253);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(245, 1);
            this.panel2.TabIndex = 2;
            // 
            // HMDAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnGL);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Name = "HMDAdd";
            this.Size = new Size(303, 286);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
