namespace K3实用数据字典
{
    partial class FrmMain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabaa = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.rbtnDown = new System.Windows.Forms.RadioButton();
            this.rbtnUp = new System.Windows.Forms.RadioButton();
            this.表信息 = new System.Windows.Forms.Label();
            this.TxtFind = new System.Windows.Forms.TextBox();
            this.BtnFind = new System.Windows.Forms.Button();
            this.DGTableinfo = new System.Windows.Forms.DataGridView();
            this.index_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.index_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.index_keys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRSystem = new System.Windows.Forms.TreeView();
            this.DGTableField = new System.Windows.Forms.DataGridView();
            this.FFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFieldNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFieldType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Prec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Scale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FIsNull = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.rbtnDown_HR = new System.Windows.Forms.RadioButton();
            this.rbtnUp_HR = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtfind_hr = new System.Windows.Forms.TextBox();
            this.btn_hr = new System.Windows.Forms.Button();
            this.dg_index_hr = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dg_table_hr = new System.Windows.Forms.DataGridView();
            this.TV_HR = new System.Windows.Forms.TreeView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.rbtnDown_TEMP = new System.Windows.Forms.RadioButton();
            this.rbtnUp_TEMP = new System.Windows.Forms.RadioButton();
            this.txt_find_temp = new System.Windows.Forms.TextBox();
            this.btn_hr_temp = new System.Windows.Forms.Button();
            this.dg_table_temp = new System.Windows.Forms.DataGridView();
            this.TV_Temp = new System.Windows.Forms.TreeView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.字段名称或描述 = new System.Windows.Forms.Label();
            this.dgtable = new System.Windows.Forms.DataGridView();
            this.ftablename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.字段描述 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ftableid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnTableInfo = new System.Windows.Forms.Button();
            this.txtField = new System.Windows.Forms.TextBox();
            this.radHR = new System.Windows.Forms.RadioButton();
            this.radK3 = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTableName = new System.Windows.Forms.TextBox();
            this.DG_FiledDesc = new System.Windows.Forms.DataGridView();
            this.DG_Filed = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_fileddesc = new System.Windows.Forms.Button();
            this.txtFiledName = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1.SuspendLayout();
            this.tabaa.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGTableinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGTableField)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_index_hr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_table_hr)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_table_temp)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgtable)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DG_FiledDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Filed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 563);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1133, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(92, 17);
            this.toolStripStatusLabel1.Text = "系统当时时间：";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel2.Text = "服务器：";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabel3.Text = "帐套：";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel4.Text = "登录用户：";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Enabled = false;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(60, 17);
            this.toolStripStatusLabel5.Text = "ver: v1.0 ";
            // 
            // tabaa
            // 
            this.tabaa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabaa.Controls.Add(this.tabPage1);
            this.tabaa.Controls.Add(this.tabPage2);
            this.tabaa.Controls.Add(this.tabPage4);
            this.tabaa.Controls.Add(this.tabPage3);
            this.tabaa.Controls.Add(this.tabPage5);
            this.tabaa.Location = new System.Drawing.Point(0, 12);
            this.tabaa.Name = "tabaa";
            this.tabaa.SelectedIndex = 0;
            this.tabaa.Size = new System.Drawing.Size(1121, 543);
            this.tabaa.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.rbtnDown);
            this.tabPage1.Controls.Add(this.rbtnUp);
            this.tabPage1.Controls.Add(this.表信息);
            this.tabPage1.Controls.Add(this.TxtFind);
            this.tabPage1.Controls.Add(this.BtnFind);
            this.tabPage1.Controls.Add(this.DGTableinfo);
            this.tabPage1.Controls.Add(this.TRSystem);
            this.tabPage1.Controls.Add(this.DGTableField);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1113, 517);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "K3数据字典";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox1.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(18, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(254, 14);
            this.textBox1.TabIndex = 26;
            // 
            // rbtnDown
            // 
            this.rbtnDown.AutoSize = true;
            this.rbtnDown.Checked = true;
            this.rbtnDown.Location = new System.Drawing.Point(788, 12);
            this.rbtnDown.Name = "rbtnDown";
            this.rbtnDown.Size = new System.Drawing.Size(71, 16);
            this.rbtnDown.TabIndex = 25;
            this.rbtnDown.TabStop = true;
            this.rbtnDown.Text = "向下查找";
            this.rbtnDown.UseVisualStyleBackColor = true;
            // 
            // rbtnUp
            // 
            this.rbtnUp.AutoSize = true;
            this.rbtnUp.Location = new System.Drawing.Point(691, 12);
            this.rbtnUp.Name = "rbtnUp";
            this.rbtnUp.Size = new System.Drawing.Size(71, 16);
            this.rbtnUp.TabIndex = 24;
            this.rbtnUp.TabStop = true;
            this.rbtnUp.Text = "向上查找";
            this.rbtnUp.UseVisualStyleBackColor = true;
            // 
            // 表信息
            // 
            this.表信息.AutoSize = true;
            this.表信息.Location = new System.Drawing.Point(279, 14);
            this.表信息.Name = "表信息";
            this.表信息.Size = new System.Drawing.Size(53, 12);
            this.表信息.TabIndex = 23;
            this.表信息.Text = "表查找：";
            // 
            // TxtFind
            // 
            this.TxtFind.AcceptsReturn = true;
            this.TxtFind.Location = new System.Drawing.Point(355, 9);
            this.TxtFind.Name = "TxtFind";
            this.TxtFind.Size = new System.Drawing.Size(201, 21);
            this.TxtFind.TabIndex = 22;
            // 
            // BtnFind
            // 
            this.BtnFind.Location = new System.Drawing.Point(573, 7);
            this.BtnFind.Name = "BtnFind";
            this.BtnFind.Size = new System.Drawing.Size(75, 23);
            this.BtnFind.TabIndex = 21;
            this.BtnFind.Text = "查找";
            this.BtnFind.UseVisualStyleBackColor = true;
            this.BtnFind.Click += new System.EventHandler(this.BtnFind_Click);
            // 
            // DGTableinfo
            // 
            this.DGTableinfo.AllowUserToAddRows = false;
            this.DGTableinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGTableinfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGTableinfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.index_name,
            this.index_description,
            this.index_keys});
            this.DGTableinfo.Location = new System.Drawing.Point(281, 41);
            this.DGTableinfo.Name = "DGTableinfo";
            this.DGTableinfo.ReadOnly = true;
            this.DGTableinfo.RowTemplate.Height = 23;
            this.DGTableinfo.Size = new System.Drawing.Size(821, 156);
            this.DGTableinfo.TabIndex = 19;
            // 
            // index_name
            // 
            this.index_name.DataPropertyName = "index_name";
            this.index_name.HeaderText = "索引名称";
            this.index_name.MinimumWidth = 10;
            this.index_name.Name = "index_name";
            this.index_name.ReadOnly = true;
            this.index_name.Width = 150;
            // 
            // index_description
            // 
            this.index_description.DataPropertyName = "index_description";
            this.index_description.HeaderText = "索引描述";
            this.index_description.MinimumWidth = 25;
            this.index_description.Name = "index_description";
            this.index_description.ReadOnly = true;
            this.index_description.Width = 250;
            // 
            // index_keys
            // 
            this.index_keys.DataPropertyName = "index_keys";
            this.index_keys.HeaderText = "包含的字段";
            this.index_keys.Name = "index_keys";
            this.index_keys.ReadOnly = true;
            // 
            // TRSystem
            // 
            this.TRSystem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TRSystem.Location = new System.Drawing.Point(8, 41);
            this.TRSystem.Name = "TRSystem";
            this.TRSystem.Size = new System.Drawing.Size(264, 470);
            this.TRSystem.TabIndex = 18;
            this.TRSystem.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TRSystem_NodeMouseClick);
            // 
            // DGTableField
            // 
            this.DGTableField.AllowUserToAddRows = false;
            this.DGTableField.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DGTableField.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGTableField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGTableField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGTableField.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FFieldName,
            this.FDescription,
            this.FFieldNote,
            this.FFieldType,
            this.length,
            this.Prec,
            this.Scale,
            this.FIsNull});
            this.DGTableField.GridColor = System.Drawing.SystemColors.Control;
            this.DGTableField.Location = new System.Drawing.Point(278, 203);
            this.DGTableField.Name = "DGTableField";
            this.DGTableField.ReadOnly = true;
            this.DGTableField.RowTemplate.Height = 23;
            this.DGTableField.Size = new System.Drawing.Size(824, 308);
            this.DGTableField.TabIndex = 20;
            // 
            // FFieldName
            // 
            this.FFieldName.DataPropertyName = "FFieldName";
            this.FFieldName.HeaderText = "字段名称";
            this.FFieldName.Name = "FFieldName";
            this.FFieldName.ReadOnly = true;
            // 
            // FDescription
            // 
            this.FDescription.DataPropertyName = "FDescription";
            this.FDescription.HeaderText = "字段描述";
            this.FDescription.Name = "FDescription";
            this.FDescription.ReadOnly = true;
            // 
            // FFieldNote
            // 
            this.FFieldNote.DataPropertyName = "FFieldNote";
            this.FFieldNote.HeaderText = "备注";
            this.FFieldNote.Name = "FFieldNote";
            this.FFieldNote.ReadOnly = true;
            // 
            // FFieldType
            // 
            this.FFieldType.DataPropertyName = "FFieldType";
            this.FFieldType.HeaderText = "字段类型";
            this.FFieldType.Name = "FFieldType";
            this.FFieldType.ReadOnly = true;
            // 
            // length
            // 
            this.length.DataPropertyName = "length";
            this.length.HeaderText = "字段长度";
            this.length.Name = "length";
            this.length.ReadOnly = true;
            // 
            // Prec
            // 
            this.Prec.DataPropertyName = "Prec";
            this.Prec.HeaderText = "字段精度";
            this.Prec.Name = "Prec";
            this.Prec.ReadOnly = true;
            // 
            // Scale
            // 
            this.Scale.DataPropertyName = "Scale";
            this.Scale.HeaderText = "小数位数";
            this.Scale.Name = "Scale";
            this.Scale.ReadOnly = true;
            // 
            // FIsNull
            // 
            this.FIsNull.DataPropertyName = "FIsNull";
            this.FIsNull.HeaderText = "是否为空";
            this.FIsNull.Name = "FIsNull";
            this.FIsNull.ReadOnly = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.rbtnDown_HR);
            this.tabPage2.Controls.Add(this.rbtnUp_HR);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtfind_hr);
            this.tabPage2.Controls.Add(this.btn_hr);
            this.tabPage2.Controls.Add(this.dg_index_hr);
            this.tabPage2.Controls.Add(this.dg_table_hr);
            this.tabPage2.Controls.Add(this.TV_HR);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1113, 517);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "K3 HR数据字典";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox2.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(8, 15);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(254, 14);
            this.textBox2.TabIndex = 32;
            // 
            // rbtnDown_HR
            // 
            this.rbtnDown_HR.AutoSize = true;
            this.rbtnDown_HR.Checked = true;
            this.rbtnDown_HR.Location = new System.Drawing.Point(778, 13);
            this.rbtnDown_HR.Name = "rbtnDown_HR";
            this.rbtnDown_HR.Size = new System.Drawing.Size(71, 16);
            this.rbtnDown_HR.TabIndex = 31;
            this.rbtnDown_HR.TabStop = true;
            this.rbtnDown_HR.Text = "向下查找";
            this.rbtnDown_HR.UseVisualStyleBackColor = true;
            // 
            // rbtnUp_HR
            // 
            this.rbtnUp_HR.AutoSize = true;
            this.rbtnUp_HR.Location = new System.Drawing.Point(681, 13);
            this.rbtnUp_HR.Name = "rbtnUp_HR";
            this.rbtnUp_HR.Size = new System.Drawing.Size(71, 16);
            this.rbtnUp_HR.TabIndex = 30;
            this.rbtnUp_HR.TabStop = true;
            this.rbtnUp_HR.Text = "向上查找";
            this.rbtnUp_HR.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(269, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 29;
            this.label1.Text = "表查找：";
            // 
            // txtfind_hr
            // 
            this.txtfind_hr.AcceptsReturn = true;
            this.txtfind_hr.Location = new System.Drawing.Point(345, 10);
            this.txtfind_hr.Name = "txtfind_hr";
            this.txtfind_hr.Size = new System.Drawing.Size(201, 21);
            this.txtfind_hr.TabIndex = 28;
            // 
            // btn_hr
            // 
            this.btn_hr.Location = new System.Drawing.Point(563, 8);
            this.btn_hr.Name = "btn_hr";
            this.btn_hr.Size = new System.Drawing.Size(75, 23);
            this.btn_hr.TabIndex = 27;
            this.btn_hr.Text = "查找";
            this.btn_hr.UseVisualStyleBackColor = true;
            this.btn_hr.Click += new System.EventHandler(this.btn_hr_Click);
            // 
            // dg_index_hr
            // 
            this.dg_index_hr.AllowUserToAddRows = false;
            this.dg_index_hr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_index_hr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_index_hr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dg_index_hr.Location = new System.Drawing.Point(285, 41);
            this.dg_index_hr.Name = "dg_index_hr";
            this.dg_index_hr.ReadOnly = true;
            this.dg_index_hr.RowTemplate.Height = 23;
            this.dg_index_hr.Size = new System.Drawing.Size(809, 144);
            this.dg_index_hr.TabIndex = 21;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "index_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "索引名称";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "index_description";
            this.dataGridViewTextBoxColumn4.HeaderText = "索引描述";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 250;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "index_keys";
            this.dataGridViewTextBoxColumn5.HeaderText = "包含的字段";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dg_table_hr
            // 
            this.dg_table_hr.AllowUserToAddRows = false;
            this.dg_table_hr.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_table_hr.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_table_hr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_table_hr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_table_hr.Location = new System.Drawing.Point(285, 203);
            this.dg_table_hr.Name = "dg_table_hr";
            this.dg_table_hr.ReadOnly = true;
            this.dg_table_hr.RowTemplate.Height = 23;
            this.dg_table_hr.Size = new System.Drawing.Size(809, 308);
            this.dg_table_hr.TabIndex = 22;
            // 
            // TV_HR
            // 
            this.TV_HR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TV_HR.Location = new System.Drawing.Point(6, 41);
            this.TV_HR.Name = "TV_HR";
            this.TV_HR.Size = new System.Drawing.Size(254, 470);
            this.TV_HR.TabIndex = 3;
            this.TV_HR.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_HR_NodeMouseClick);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Controls.Add(this.rbtnDown_TEMP);
            this.tabPage4.Controls.Add(this.rbtnUp_TEMP);
            this.tabPage4.Controls.Add(this.txt_find_temp);
            this.tabPage4.Controls.Add(this.btn_hr_temp);
            this.tabPage4.Controls.Add(this.dg_table_temp);
            this.tabPage4.Controls.Add(this.TV_Temp);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1113, 517);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "K3模板字典";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox3.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Location = new System.Drawing.Point(14, 14);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(254, 14);
            this.textBox3.TabIndex = 40;
            // 
            // rbtnDown_TEMP
            // 
            this.rbtnDown_TEMP.AutoSize = true;
            this.rbtnDown_TEMP.Checked = true;
            this.rbtnDown_TEMP.Location = new System.Drawing.Point(784, 12);
            this.rbtnDown_TEMP.Name = "rbtnDown_TEMP";
            this.rbtnDown_TEMP.Size = new System.Drawing.Size(71, 16);
            this.rbtnDown_TEMP.TabIndex = 39;
            this.rbtnDown_TEMP.TabStop = true;
            this.rbtnDown_TEMP.Text = "向下查找";
            this.rbtnDown_TEMP.UseVisualStyleBackColor = true;
            // 
            // rbtnUp_TEMP
            // 
            this.rbtnUp_TEMP.AutoSize = true;
            this.rbtnUp_TEMP.Location = new System.Drawing.Point(687, 12);
            this.rbtnUp_TEMP.Name = "rbtnUp_TEMP";
            this.rbtnUp_TEMP.Size = new System.Drawing.Size(71, 16);
            this.rbtnUp_TEMP.TabIndex = 38;
            this.rbtnUp_TEMP.TabStop = true;
            this.rbtnUp_TEMP.Text = "向上查找";
            this.rbtnUp_TEMP.UseVisualStyleBackColor = true;
            // 
            // txt_find_temp
            // 
            this.txt_find_temp.AcceptsReturn = true;
            this.txt_find_temp.Location = new System.Drawing.Point(351, 9);
            this.txt_find_temp.Name = "txt_find_temp";
            this.txt_find_temp.Size = new System.Drawing.Size(201, 21);
            this.txt_find_temp.TabIndex = 37;
            // 
            // btn_hr_temp
            // 
            this.btn_hr_temp.Location = new System.Drawing.Point(569, 7);
            this.btn_hr_temp.Name = "btn_hr_temp";
            this.btn_hr_temp.Size = new System.Drawing.Size(75, 23);
            this.btn_hr_temp.TabIndex = 36;
            this.btn_hr_temp.Text = "查找";
            this.btn_hr_temp.UseVisualStyleBackColor = true;
            this.btn_hr_temp.Click += new System.EventHandler(this.btn_hr_temp_Click);
            // 
            // dg_table_temp
            // 
            this.dg_table_temp.AllowUserToAddRows = false;
            this.dg_table_temp.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_table_temp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_table_temp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_table_temp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_table_temp.Location = new System.Drawing.Point(291, 40);
            this.dg_table_temp.Name = "dg_table_temp";
            this.dg_table_temp.ReadOnly = true;
            this.dg_table_temp.RowTemplate.Height = 23;
            this.dg_table_temp.Size = new System.Drawing.Size(809, 470);
            this.dg_table_temp.TabIndex = 35;
            // 
            // TV_Temp
            // 
            this.TV_Temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TV_Temp.Location = new System.Drawing.Point(12, 40);
            this.TV_Temp.Name = "TV_Temp";
            this.TV_Temp.Size = new System.Drawing.Size(254, 470);
            this.TV_Temp.TabIndex = 33;
            this.TV_Temp.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_Temp_NodeMouseClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.字段名称或描述);
            this.tabPage3.Controls.Add(this.dgtable);
            this.tabPage3.Controls.Add(this.BtnTableInfo);
            this.tabPage3.Controls.Add(this.txtField);
            this.tabPage3.Controls.Add(this.radHR);
            this.tabPage3.Controls.Add(this.radK3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1113, 517);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "字段查找";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // 字段名称或描述
            // 
            this.字段名称或描述.AutoSize = true;
            this.字段名称或描述.Location = new System.Drawing.Point(263, 15);
            this.字段名称或描述.Name = "字段名称或描述";
            this.字段名称或描述.Size = new System.Drawing.Size(89, 12);
            this.字段名称或描述.TabIndex = 15;
            this.字段名称或描述.Text = "字段名称或描述";
            // 
            // dgtable
            // 
            this.dgtable.AllowUserToAddRows = false;
            this.dgtable.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dgtable.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgtable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgtable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgtable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ftablename,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.字段描述,
            this.Ftableid});
            this.dgtable.Location = new System.Drawing.Point(8, 39);
            this.dgtable.Name = "dgtable";
            this.dgtable.RowTemplate.Height = 23;
            this.dgtable.Size = new System.Drawing.Size(1088, 466);
            this.dgtable.TabIndex = 14;
            // 
            // ftablename
            // 
            this.ftablename.DataPropertyName = "ftablename";
            this.ftablename.HeaderText = "表名";
            this.ftablename.Name = "ftablename";
            this.ftablename.Width = 250;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "fdescription";
            this.dataGridViewTextBoxColumn2.HeaderText = "表描述";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 250;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ffieldname";
            this.dataGridViewTextBoxColumn3.HeaderText = "字段名";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 250;
            // 
            // 字段描述
            // 
            this.字段描述.DataPropertyName = "字段描述";
            this.字段描述.HeaderText = "字段描述";
            this.字段描述.Name = "字段描述";
            // 
            // Ftableid
            // 
            this.Ftableid.DataPropertyName = "Ftableid";
            this.Ftableid.HeaderText = "表ID";
            this.Ftableid.Name = "Ftableid";
            // 
            // BtnTableInfo
            // 
            this.BtnTableInfo.Location = new System.Drawing.Point(514, 10);
            this.BtnTableInfo.Name = "BtnTableInfo";
            this.BtnTableInfo.Size = new System.Drawing.Size(75, 23);
            this.BtnTableInfo.TabIndex = 13;
            this.BtnTableInfo.Text = "查找 ";
            this.BtnTableInfo.UseVisualStyleBackColor = true;
            this.BtnTableInfo.Click += new System.EventHandler(this.BtnTableInfo_Click);
            // 
            // txtField
            // 
            this.txtField.Location = new System.Drawing.Point(358, 12);
            this.txtField.Name = "txtField";
            this.txtField.Size = new System.Drawing.Size(150, 21);
            this.txtField.TabIndex = 12;
            // 
            // radHR
            // 
            this.radHR.AutoSize = true;
            this.radHR.Location = new System.Drawing.Point(180, 12);
            this.radHR.Name = "radHR";
            this.radHR.Size = new System.Drawing.Size(59, 16);
            this.radHR.TabIndex = 1;
            this.radHR.TabStop = true;
            this.radHR.Text = "hr系统";
            this.radHR.UseVisualStyleBackColor = true;
            // 
            // radK3
            // 
            this.radK3.AutoSize = true;
            this.radK3.Checked = true;
            this.radK3.Location = new System.Drawing.Point(79, 12);
            this.radK3.Name = "radK3";
            this.radK3.Size = new System.Drawing.Size(59, 16);
            this.radK3.TabIndex = 0;
            this.radK3.TabStop = true;
            this.radK3.Text = "K3系统";
            this.radK3.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.txtTableName);
            this.tabPage5.Controls.Add(this.DG_FiledDesc);
            this.tabPage5.Controls.Add(this.DG_Filed);
            this.tabPage5.Controls.Add(this.label2);
            this.tabPage5.Controls.Add(this.btn_fileddesc);
            this.tabPage5.Controls.Add(this.txtFiledName);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1113, 517);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "字段内容说明";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(396, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 39;
            this.label3.Text = "表名：";
            // 
            // txtTableName
            // 
            this.txtTableName.Location = new System.Drawing.Point(455, 16);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(150, 21);
            this.txtTableName.TabIndex = 38;
            // 
            // DG_FiledDesc
            // 
            this.DG_FiledDesc.AllowUserToAddRows = false;
            this.DG_FiledDesc.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DG_FiledDesc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DG_FiledDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DG_FiledDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_FiledDesc.Location = new System.Drawing.Point(8, 206);
            this.DG_FiledDesc.Name = "DG_FiledDesc";
            this.DG_FiledDesc.ReadOnly = true;
            this.DG_FiledDesc.RowTemplate.Height = 23;
            this.DG_FiledDesc.Size = new System.Drawing.Size(1102, 308);
            this.DG_FiledDesc.TabIndex = 37;
            // 
            // DG_Filed
            // 
            this.DG_Filed.AllowUserToAddRows = false;
            this.DG_Filed.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DG_Filed.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.DG_Filed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DG_Filed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DG_Filed.Location = new System.Drawing.Point(11, 43);
            this.DG_Filed.Name = "DG_Filed";
            this.DG_Filed.ReadOnly = true;
            this.DG_Filed.RowTemplate.Height = 23;
            this.DG_Filed.Size = new System.Drawing.Size(1102, 157);
            this.DG_Filed.TabIndex = 36;
            this.DG_Filed.DoubleClick += new System.EventHandler(this.DG_Filed_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(181, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "字段名：";
            // 
            // btn_fileddesc
            // 
            this.btn_fileddesc.Location = new System.Drawing.Point(645, 8);
            this.btn_fileddesc.Name = "btn_fileddesc";
            this.btn_fileddesc.Size = new System.Drawing.Size(75, 23);
            this.btn_fileddesc.TabIndex = 17;
            this.btn_fileddesc.Text = "查找 ";
            this.btn_fileddesc.UseVisualStyleBackColor = true;
            this.btn_fileddesc.Click += new System.EventHandler(this.btn_fileddesc_Click);
            // 
            // txtFiledName
            // 
            this.txtFiledName.Location = new System.Drawing.Point(240, 16);
            this.txtFiledName.Name = "txtFiledName";
            this.txtFiledName.Size = new System.Drawing.Size(150, 21);
            this.txtFiledName.TabIndex = 16;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "t01f7e849e095c73730.png");
            this.imageList1.Images.SetKeyName(1, "t0164ecafd22c1f3777.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1133, 585);
            this.Controls.Add(this.tabaa);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FrmMain";
            this.Text = "K3\u300013.1系统数据字典";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabaa.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGTableinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGTableField)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_index_hr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_table_hr)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_table_temp)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgtable)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DG_FiledDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DG_Filed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.TabControl tabaa;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.RadioButton rbtnDown;
        private System.Windows.Forms.RadioButton rbtnUp;
        private System.Windows.Forms.Label 表信息;
        private System.Windows.Forms.TextBox TxtFind;
        private System.Windows.Forms.Button BtnFind;
        private System.Windows.Forms.DataGridView DGTableinfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn index_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn index_description;
        private System.Windows.Forms.DataGridViewTextBoxColumn index_keys;
        private System.Windows.Forms.TreeView TRSystem;
        private System.Windows.Forms.DataGridView DGTableField;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.RadioButton radHR;
        private System.Windows.Forms.RadioButton radK3;
        private System.Windows.Forms.Label 字段名称或描述;
        private System.Windows.Forms.DataGridView dgtable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ftablename;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 字段描述;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ftableid;
        private System.Windows.Forms.Button BtnTableInfo;
        private System.Windows.Forms.TextBox txtField;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.RadioButton rbtnDown_HR;
        private System.Windows.Forms.RadioButton rbtnUp_HR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtfind_hr;
        private System.Windows.Forms.Button btn_hr;
        private System.Windows.Forms.DataGridView dg_index_hr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridView dg_table_hr;
        private System.Windows.Forms.TreeView TV_HR;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFieldName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFieldNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn FFieldType;
        private System.Windows.Forms.DataGridViewTextBoxColumn length;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Scale;
        private System.Windows.Forms.DataGridViewTextBoxColumn FIsNull;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.RadioButton rbtnDown_TEMP;
        private System.Windows.Forms.RadioButton rbtnUp_TEMP;
        private System.Windows.Forms.TextBox txt_find_temp;
        private System.Windows.Forms.Button btn_hr_temp;
        private System.Windows.Forms.DataGridView dg_table_temp;
        private System.Windows.Forms.TreeView TV_Temp;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView DG_FiledDesc;
        private System.Windows.Forms.DataGridView DG_Filed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_fileddesc;
        private System.Windows.Forms.TextBox txtFiledName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTableName;
    }
}
