namespace ObdaTix.ManageSystem.ClientApplication.Pages.P1
{
    partial class SMSAdd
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.内容预览 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.RichTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQM = new System.Windows.Forms.TextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.txtNumbers = new System.Windows.Forms.TextBox();
            this.srLabel1 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel();
            this.srPanel3 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel();
            this.srPanel2 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel();
            this.srPanel1 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel();
            this.srLabel2 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel();
            this.srLabel3 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtNumbersCount = new System.Windows.Forms.Label();
            this.srTreeeview1 = new ObdaTix.ManageSystem.ClientLibrary.Controls.SRTreeeview();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.只导入号码导入到发送列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excel文件导入导入到客户分组ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSend = new System.Windows.Forms.PictureBox();
            this.btnContentBrower = new System.Windows.Forms.PictureBox();
            this.btnDingSiSend = new System.Windows.Forms.PictureBox();
            this.btnAddBiaoQi = new System.Windows.Forms.PictureBox();
            this.btnContentJC = new System.Windows.Forms.PictureBox();
            this.btnTemplate = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.PictureBox();
            this.txtAddNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.PictureBox();
            this.txtQueryKey = new System.Windows.Forms.TextBox();
            this.btnQiChong = new System.Windows.Forms.PictureBox();
            this.btnSave = new System.Windows.Forms.PictureBox();
            this.btnClear = new System.Windows.Forms.PictureBox();
            this.btnGeLu = new System.Windows.Forms.PictureBox();
            this.btnImport = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentBrower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDingSiSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBiaoQi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentJC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQiChong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGeLu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(38, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "收件人";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(479, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "短信内容(最多300字)";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(460, 56);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(570, 1);
            this.panel3.TabIndex = 14;
            // 
            // 内容预览
            // 
            this.内容预览.AutoSize = true;
            this.内容预览.BackColor = System.Drawing.Color.White;
            this.内容预览.Location = new System.Drawing.Point(473, 289);
            this.内容预览.Name = "内容预览";
            this.内容预览.Size = new System.Drawing.Size(53, 12);
            this.内容预览.TabIndex = 15;
            this.内容预览.Text = "内容预览";
            // 
            // txtContent
            // 
            this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContent.ForeColor = System.Drawing.Color.DarkGray;
            this.txtContent.Location = new System.Drawing.Point(467, 60);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(554, 175);
            this.txtContent.TabIndex = 20;
            this.txtContent.Text = "开始写短信... ...";
            this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
            this.txtContent.Enter += new System.EventHandler(this.txtContent_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(854, 243);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "签名：";
            // 
            // txtQM
            // 
            this.txtQM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQM.Location = new System.Drawing.Point(889, 238);
            this.txtQM.Name = "txtQM";
            this.txtQM.Size = new System.Drawing.Size(122, 21);
            this.txtQM.TabIndex = 22;
            this.txtQM.TextChanged += new System.EventHandler(this.txtQM_TextChanged);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.Location = new System.Drawing.Point(467, 321);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.Size = new System.Drawing.Size(554, 251);
            this.richTextBox2.TabIndex = 23;
            this.richTextBox2.Text = "";
            // 
            // txtNumbers
            // 
            this.txtNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNumbers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNumbers.Location = new System.Drawing.Point(233, 142);
            this.txtNumbers.MaxLength = int.MaxValue;
            this.txtNumbers.Multiline = true;
            this.txtNumbers.Name = "txtNumbers";
            this.txtNumbers.Size = new System.Drawing.Size(213, 418);
            this.txtNumbers.TabIndex = 25;
            this.txtNumbers.TextChanged += new System.EventHandler(this.txtNumbers_TextChanged);
            // 
            // srLabel1
            // 
            this.srLabel1.Location = new System.Drawing.Point(8, 1);
            this.srLabel1.Name = "srLabel1";
            this.srLabel1.Size = new System.Drawing.Size(89, 19);
            this.srLabel1.TabIndex = 26;
            // 
            // srPanel3
            // 
            this.srPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.srPanel3.BackColor = System.Drawing.Color.White;
            this.srPanel3.Location = new System.Drawing.Point(459, 307);
            this.srPanel3.Name = "srPanel3";
            this.srPanel3.Size = new System.Drawing.Size(570, 274);
            this.srPanel3.TabIndex = 16;
            // 
            // srPanel2
            // 
            this.srPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.srPanel2.BackColor = System.Drawing.Color.White;
            this.srPanel2.Location = new System.Drawing.Point(460, 23);
            this.srPanel2.Name = "srPanel2";
            this.srPanel2.Size = new System.Drawing.Size(570, 238);
            this.srPanel2.TabIndex = 10;
            // 
            // srPanel1
            // 
            this.srPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.srPanel1.BackColor = System.Drawing.Color.White;
            this.srPanel1.Location = new System.Drawing.Point(11, 23);
            this.srPanel1.Name = "srPanel1";
            this.srPanel1.Size = new System.Drawing.Size(442, 560);
            this.srPanel1.TabIndex = 1;
            // 
            // srLabel2
            // 
            this.srLabel2.Location = new System.Drawing.Point(453, 285);
            this.srLabel2.Name = "srLabel2";
            this.srLabel2.Size = new System.Drawing.Size(96, 19);
            this.srLabel2.TabIndex = 27;
            // 
            // srLabel3
            // 
            this.srLabel3.Location = new System.Drawing.Point(457, 3);
            this.srLabel3.Name = "srLabel3";
            this.srLabel3.Size = new System.Drawing.Size(147, 19);
            this.srLabel3.TabIndex = 28;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtNumbersCount
            // 
            this.txtNumbersCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNumbersCount.AutoSize = true;
            this.txtNumbersCount.BackColor = System.Drawing.Color.White;
            this.txtNumbersCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(82)))), ((int)(((byte)(0)))));
            this.txtNumbersCount.Location = new System.Drawing.Point(233, 565);
            this.txtNumbersCount.Name = "txtNumbersCount";
            this.txtNumbersCount.Size = new System.Drawing.Size(71, 12);
            this.txtNumbersCount.TabIndex = 30;
            this.txtNumbersCount.Text = "已选客户：0";
            // 
            // srTreeeview1
            // 
            this.srTreeeview1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.srTreeeview1.DataSource = null;
            this.srTreeeview1.Location = new System.Drawing.Point(17, 142);
            this.srTreeeview1.Name = "srTreeeview1";
            this.srTreeeview1.Size = new System.Drawing.Size(202, 430);
            this.srTreeeview1.TabIndex = 31;
            this.srTreeeview1.SRClicked += new ObdaTix.ManageSystem.ClientLibrary.Controls.SRTreeeview.SRClickHandle(this.srTreeeview1_SRClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.只导入号码导入到发送列表ToolStripMenuItem,
            this.excel文件导入导入到客户分组ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(262, 48);
            // 
            // 只导入号码导入到发送列表ToolStripMenuItem
            // 
            this.只导入号码导入到发送列表ToolStripMenuItem.Name = "只导入号码导入到发送列表ToolStripMenuItem";
            this.只导入号码导入到发送列表ToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.只导入号码导入到发送列表ToolStripMenuItem.Text = "只导入号码（导入到发送列表）";
            this.只导入号码导入到发送列表ToolStripMenuItem.Click += new System.EventHandler(this.只导入号码导入到发送列表ToolStripMenuItem_Click);
            // 
            // excel文件导入导入到客户分组ToolStripMenuItem
            // 
            this.excel文件导入导入到客户分组ToolStripMenuItem.Name = "excel文件导入导入到客户分组ToolStripMenuItem";
            this.excel文件导入导入到客户分组ToolStripMenuItem.Size = new System.Drawing.Size(261, 22);
            this.excel文件导入导入到客户分组ToolStripMenuItem.Text = "Excel文件导入（导入到客户分组）";
            this.excel文件导入导入到客户分组ToolStripMenuItem.Click += new System.EventHandler(this.excel文件导入导入到客户分组ToolStripMenuItem_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_6;
            this.btnSend.Location = new System.Drawing.Point(942, 261);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(79, 24);
            this.btnSend.TabIndex = 19;
            this.btnSend.TabStop = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnContentBrower
            // 
            this.btnContentBrower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContentBrower.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_5;
            this.btnContentBrower.Location = new System.Drawing.Point(859, 261);
            this.btnContentBrower.Name = "btnContentBrower";
            this.btnContentBrower.Size = new System.Drawing.Size(83, 24);
            this.btnContentBrower.TabIndex = 18;
            this.btnContentBrower.TabStop = false;
            this.btnContentBrower.Click += new System.EventHandler(this.btnContentBrower_Click);
            // 
            // btnDingSiSend
            // 
            this.btnDingSiSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDingSiSend.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_4;
            this.btnDingSiSend.Location = new System.Drawing.Point(779, 261);
            this.btnDingSiSend.Name = "btnDingSiSend";
            this.btnDingSiSend.Size = new System.Drawing.Size(80, 24);
            this.btnDingSiSend.TabIndex = 17;
            this.btnDingSiSend.TabStop = false;
            this.btnDingSiSend.Click += new System.EventHandler(this.btnDingSiSend_Click);
            // 
            // btnAddBiaoQi
            // 
            this.btnAddBiaoQi.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_3;
            this.btnAddBiaoQi.Location = new System.Drawing.Point(632, 28);
            this.btnAddBiaoQi.Name = "btnAddBiaoQi";
            this.btnAddBiaoQi.Size = new System.Drawing.Size(92, 24);
            this.btnAddBiaoQi.TabIndex = 13;
            this.btnAddBiaoQi.TabStop = false;
            this.btnAddBiaoQi.Click += new System.EventHandler(this.btnAddBiaoQi_Click);
            // 
            // btnContentJC
            // 
            this.btnContentJC.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_2;
            this.btnContentJC.Location = new System.Drawing.Point(549, 28);
            this.btnContentJC.Name = "btnContentJC";
            this.btnContentJC.Size = new System.Drawing.Size(83, 24);
            this.btnContentJC.TabIndex = 12;
            this.btnContentJC.TabStop = false;
            this.btnContentJC.Click += new System.EventHandler(this.btnContentJC_Click);
            // 
            // btnTemplate
            // 
            this.btnTemplate.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.p1_1;
            this.btnTemplate.Location = new System.Drawing.Point(475, 28);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(74, 24);
            this.btnTemplate.TabIndex = 11;
            this.btnTemplate.TabStop = false;
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackgroundImage = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_xVline;
            this.panel2.Location = new System.Drawing.Point(223, 103);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(3, 479);
            this.panel2.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Query_bg;
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.txtAddNumber);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.txtQueryKey);
            this.panel1.Location = new System.Drawing.Point(11, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 32);
            this.panel1.TabIndex = 7;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Add;
            this.btnAdd.Location = new System.Drawing.Point(400, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 26);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.TabStop = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtAddNumber
            // 
            this.txtAddNumber.Location = new System.Drawing.Point(271, 5);
            this.txtAddNumber.Name = "txtAddNumber";
            this.txtAddNumber.Size = new System.Drawing.Size(125, 21);
            this.txtAddNumber.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(219, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "临时号码";
            // 
            // btnQuery
            // 
            this.btnQuery.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Query;
            this.btnQuery.Location = new System.Drawing.Point(182, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(26, 26);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.TabStop = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtQueryKey
            // 
            this.txtQueryKey.Location = new System.Drawing.Point(8, 5);
            this.txtQueryKey.Name = "txtQueryKey";
            this.txtQueryKey.Size = new System.Drawing.Size(170, 21);
            this.txtQueryKey.TabIndex = 0;
            // 
            // btnQiChong
            // 
            this.btnQiChong.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_去重;
            this.btnQiChong.Location = new System.Drawing.Point(376, 71);
            this.btnQiChong.Name = "btnQiChong";
            this.btnQiChong.Size = new System.Drawing.Size(47, 19);
            this.btnQiChong.TabIndex = 6;
            this.btnQiChong.TabStop = false;
            this.btnQiChong.Click += new System.EventHandler(this.btnQiChong_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Save;
            this.btnSave.Location = new System.Drawing.Point(175, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(31, 44);
            this.btnSave.TabIndex = 5;
            this.btnSave.TabStop = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Clear;
            this.btnClear.Location = new System.Drawing.Point(129, 46);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(31, 44);
            this.btnClear.TabIndex = 4;
            this.btnClear.TabStop = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnGeLu
            // 
            this.btnGeLu.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_过滤;
            this.btnGeLu.Location = new System.Drawing.Point(84, 46);
            this.btnGeLu.Name = "btnGeLu";
            this.btnGeLu.Size = new System.Drawing.Size(31, 44);
            this.btnGeLu.TabIndex = 3;
            this.btnGeLu.TabStop = false;
            this.btnGeLu.Click += new System.EventHandler(this.btnGeLu_Click);
            // 
            // btnImport
            // 
            this.btnImport.Image = global::ObdaTix.ManageSystem.ClientApplication.Properties.Resources.s39_p1_Add_Input;
            this.btnImport.Location = new System.Drawing.Point(37, 46);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(31, 44);
            this.btnImport.TabIndex = 2;
            this.btnImport.TabStop = false;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // SMSAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.srTreeeview1);
            this.Controls.Add(this.txtNumbersCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.srLabel1);
            this.Controls.Add(this.txtNumbers);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.txtQM);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnContentBrower);
            this.Controls.Add(this.btnDingSiSend);
            this.Controls.Add(this.srPanel3);
            this.Controls.Add(this.内容预览);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnAddBiaoQi);
            this.Controls.Add(this.btnContentJC);
            this.Controls.Add(this.btnTemplate);
            this.Controls.Add(this.srPanel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnQiChong);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnGeLu);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.srPanel1);
            this.Controls.Add(this.srLabel2);
            this.Controls.Add(this.srLabel3);
            this.Name = "SMSAdd";
            this.Size = new System.Drawing.Size(1033, 584);
            this.Load += new System.EventHandler(this.SMSAdd_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentBrower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDingSiSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddBiaoQi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContentJC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTemplate)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQiChong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGeLu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel srPanel1;
        private System.Windows.Forms.PictureBox btnImport;
        private System.Windows.Forms.PictureBox btnGeLu;
        private System.Windows.Forms.PictureBox btnClear;
        private System.Windows.Forms.PictureBox btnSave;
        private System.Windows.Forms.PictureBox btnQiChong;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtQueryKey;
        private System.Windows.Forms.PictureBox btnQuery;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddNumber;
        private System.Windows.Forms.PictureBox btnAdd;
        private System.Windows.Forms.Label label3;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel srPanel2;
        private System.Windows.Forms.PictureBox btnTemplate;
        private System.Windows.Forms.PictureBox btnContentJC;
        private System.Windows.Forms.PictureBox btnAddBiaoQi;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label 内容预览;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRPanel srPanel3;
        private System.Windows.Forms.PictureBox btnSend;
        private System.Windows.Forms.PictureBox btnContentBrower;
        private System.Windows.Forms.PictureBox btnDingSiSend;
        private System.Windows.Forms.RichTextBox txtContent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtQM;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.TextBox txtNumbers;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel srLabel1;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel srLabel2;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRLabel srLabel3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label txtNumbersCount;
        private ObdaTix.ManageSystem.ClientLibrary.Controls.SRTreeeview srTreeeview1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 只导入号码导入到发送列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excel文件导入导入到客户分组ToolStripMenuItem;
    }
}
