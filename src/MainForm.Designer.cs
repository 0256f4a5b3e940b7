namespace CSVandEXCELtoVCFconverter
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.listView1 = new System.Windows.Forms.ListView();
            this.PNL_convert = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RBTN_version40 = new System.Windows.Forms.RadioButton();
            this.RBTN_version30 = new System.Windows.Forms.RadioButton();
            this.RBTN_version21 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_previous = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.BTN_convert = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.BTN_browse = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.TXTB_outputfile = new System.Windows.Forms.TextBox();
            this.RBTN_multiple = new System.Windows.Forms.RadioButton();
            this.RBTN_single = new System.Windows.Forms.RadioButton();
            this.LBL_outputfile = new System.Windows.Forms.Label();
            this.LBL_outputtype = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PNL_mapping = new System.Windows.Forms.Panel();
            this.LBL_mappingauto = new System.Windows.Forms.Label();
            this.BTN_mappingauto = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.LBL_mappingremoveall = new System.Windows.Forms.Label();
            this.LBL_mappingremove = new System.Windows.Forms.Label();
            this.BTN_mappingremoveall = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.BTN_mappingremove = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.LBL_mappingadd = new System.Windows.Forms.Label();
            this.BTN_mappingadd = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.DD_vcardfield = new System.Windows.Forms.ComboBox();
            this.LBL_vcardfield = new System.Windows.Forms.Label();
            this.DD_excelfield = new System.Windows.Forms.ComboBox();
            this.LBL_excelfield = new System.Windows.Forms.Label();
            this.LV_mapping = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.BTN_mappingprevious = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.BTN_mappingnext = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.RBTN_automapping = new System.Windows.Forms.RadioButton();
            this.RBTN_manualmapping = new System.Windows.Forms.RadioButton();
            this.BTN_inputnext = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.BTN_inputbrowse = new CSVandEXCELtoVCFconverter.AdvGradientButton();
            this.PNL_convert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.PNL_mapping.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 69);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(850, 363);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // PNL_convert
            // 
            this.PNL_convert.Controls.Add(this.pictureBox3);
            this.PNL_convert.Controls.Add(this.panel2);
            this.PNL_convert.Controls.Add(this.label1);
            this.PNL_convert.Controls.Add(this.BTN_previous);
            this.PNL_convert.Controls.Add(this.BTN_convert);
            this.PNL_convert.Controls.Add(this.BTN_browse);
            this.PNL_convert.Controls.Add(this.TXTB_outputfile);
            this.PNL_convert.Controls.Add(this.RBTN_multiple);
            this.PNL_convert.Controls.Add(this.RBTN_single);
            this.PNL_convert.Controls.Add(this.LBL_outputfile);
            this.PNL_convert.Controls.Add(this.LBL_outputtype);
            this.PNL_convert.Location = new System.Drawing.Point(0, 440);
            this.PNL_convert.Name = "PNL_convert";
            this.PNL_convert.Size = new System.Drawing.Size(874, 502);
            this.PNL_convert.TabIndex = 7;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.White;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = global::CSVandEXCELtoVCFconverter.Properties.Resources.Loading_2;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(874, 502);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.RBTN_version40);
            this.panel2.Controls.Add(this.RBTN_version30);
            this.panel2.Controls.Add(this.RBTN_version21);
            this.panel2.Location = new System.Drawing.Point(328, 145);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(370, 21);
            this.panel2.TabIndex = 11;
            // 
            // RBTN_version40
            // 
            this.RBTN_version40.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RBTN_version40.AutoSize = true;
            this.RBTN_version40.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_version40.Location = new System.Drawing.Point(104, 0);
            this.RBTN_version40.Name = "RBTN_version40";
            this.RBTN_version40.Size = new System.Drawing.Size(46, 21);
            this.RBTN_version40.TabIndex = 6;
            this.RBTN_version40.Text = "4.0";
            this.RBTN_version40.UseVisualStyleBackColor = true;
            // 
            // RBTN_version30
            // 
            this.RBTN_version30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RBTN_version30.AutoSize = true;
            this.RBTN_version30.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_version30.Location = new System.Drawing.Point(52, 0);
            this.RBTN_version30.Name = "RBTN_version30";
            this.RBTN_version30.Size = new System.Drawing.Size(46, 21);
            this.RBTN_version30.TabIndex = 5;
            this.RBTN_version30.Text = "3.0";
            this.RBTN_version30.UseVisualStyleBackColor = true;
            // 
            // RBTN_version21
            // 
            this.RBTN_version21.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RBTN_version21.AutoSize = true;
            this.RBTN_version21.Checked = true;
            this.RBTN_version21.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_version21.Location = new System.Drawing.Point(0, -1);
            this.RBTN_version21.Name = "RBTN_version21";
            this.RBTN_version21.Size = new System.Drawing.Size(46, 21);
            this.RBTN_version21.TabIndex = 4;
            this.RBTN_version21.TabStop = true;
            this.RBTN_version21.Text = "2.1";
            this.RBTN_version21.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(206, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 19);
            this.label1.TabIndex = 10;
            this.label1.Text = "VCard Version";
            // 
            // BTN_previous
            // 
            this.BTN_previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_previous.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_previous.BorderColor = System.Drawing.Color.Black;
            this.BTN_previous.BorderRadius = 5;
            this.BTN_previous.BorderSize = 0;
            this.BTN_previous.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_previous.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_previous.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_previous.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_previous.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_previous.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_previous.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_previous.ForeColor = System.Drawing.Color.White;
            this.BTN_previous.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_previous.Location = new System.Drawing.Point(613, 447);
            this.BTN_previous.Name = "BTN_previous";
            this.BTN_previous.Size = new System.Drawing.Size(120, 40);
            this.BTN_previous.TabIndex = 9;
            this.BTN_previous.Text = "Previous";
            this.BTN_previous.Click += new System.EventHandler(this.BTN_previous_Click);
            // 
            // BTN_convert
            // 
            this.BTN_convert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_convert.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_convert.BorderColor = System.Drawing.Color.Black;
            this.BTN_convert.BorderRadius = 5;
            this.BTN_convert.BorderSize = 0;
            this.BTN_convert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_convert.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_convert.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_convert.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_convert.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_convert.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_convert.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_convert.ForeColor = System.Drawing.Color.White;
            this.BTN_convert.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_convert.Location = new System.Drawing.Point(739, 447);
            this.BTN_convert.Name = "BTN_convert";
            this.BTN_convert.Size = new System.Drawing.Size(120, 40);
            this.BTN_convert.TabIndex = 8;
            this.BTN_convert.Text = "Convert";
            this.BTN_convert.Click += new System.EventHandler(this.BTN_convert_Click);
            // 
            // BTN_browse
            // 
            this.BTN_browse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BTN_browse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_browse.BorderColor = System.Drawing.Color.Black;
            this.BTN_browse.BorderRadius = 5;
            this.BTN_browse.BorderSize = 0;
            this.BTN_browse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_browse.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_browse.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_browse.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_browse.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_browse.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_browse.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_browse.ForeColor = System.Drawing.Color.White;
            this.BTN_browse.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_browse.Location = new System.Drawing.Point(598, 238);
            this.BTN_browse.Name = "BTN_browse";
            this.BTN_browse.Size = new System.Drawing.Size(100, 24);
            this.BTN_browse.TabIndex = 7;
            this.BTN_browse.Text = "Browse...";
            this.BTN_browse.Click += new System.EventHandler(this.BTN_browse_Click);
            // 
            // TXTB_outputfile
            // 
            this.TXTB_outputfile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TXTB_outputfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTB_outputfile.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXTB_outputfile.Location = new System.Drawing.Point(328, 238);
            this.TXTB_outputfile.Name = "TXTB_outputfile";
            this.TXTB_outputfile.Size = new System.Drawing.Size(260, 24);
            this.TXTB_outputfile.TabIndex = 4;
            // 
            // RBTN_multiple
            // 
            this.RBTN_multiple.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RBTN_multiple.AutoSize = true;
            this.RBTN_multiple.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_multiple.Location = new System.Drawing.Point(401, 191);
            this.RBTN_multiple.Name = "RBTN_multiple";
            this.RBTN_multiple.Size = new System.Drawing.Size(81, 21);
            this.RBTN_multiple.TabIndex = 3;
            this.RBTN_multiple.Text = "Multiple";
            this.RBTN_multiple.UseVisualStyleBackColor = true;
            // 
            // RBTN_single
            // 
            this.RBTN_single.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RBTN_single.AutoSize = true;
            this.RBTN_single.Checked = true;
            this.RBTN_single.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_single.Location = new System.Drawing.Point(328, 191);
            this.RBTN_single.Name = "RBTN_single";
            this.RBTN_single.Size = new System.Drawing.Size(67, 21);
            this.RBTN_single.TabIndex = 2;
            this.RBTN_single.TabStop = true;
            this.RBTN_single.Text = "Single";
            this.RBTN_single.UseVisualStyleBackColor = true;
            // 
            // LBL_outputfile
            // 
            this.LBL_outputfile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LBL_outputfile.AutoSize = true;
            this.LBL_outputfile.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.LBL_outputfile.Location = new System.Drawing.Point(206, 238);
            this.LBL_outputfile.Name = "LBL_outputfile";
            this.LBL_outputfile.Size = new System.Drawing.Size(92, 19);
            this.LBL_outputfile.TabIndex = 1;
            this.LBL_outputfile.Text = "Output File";
            // 
            // LBL_outputtype
            // 
            this.LBL_outputtype.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LBL_outputtype.AutoSize = true;
            this.LBL_outputtype.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.LBL_outputtype.Location = new System.Drawing.Point(206, 191);
            this.LBL_outputtype.Name = "LBL_outputtype";
            this.LBL_outputtype.Size = new System.Drawing.Size(104, 19);
            this.LBL_outputtype.TabIndex = 0;
            this.LBL_outputtype.Text = "Output Type";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CSVandEXCELtoVCFconverter.Properties.Resources.logo_3;
            this.pictureBox1.Location = new System.Drawing.Point(757, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(105, 51);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Image = global::CSVandEXCELtoVCFconverter.Properties.Resources.Loading_2;
            this.pictureBox2.Location = new System.Drawing.Point(12, 69);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(850, 363);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(177, 27);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(468, 24);
            this.textBox1.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "Input Excel/CSV File";
            // 
            // PNL_mapping
            // 
            this.PNL_mapping.Controls.Add(this.LBL_mappingauto);
            this.PNL_mapping.Controls.Add(this.BTN_mappingauto);
            this.PNL_mapping.Controls.Add(this.LBL_mappingremoveall);
            this.PNL_mapping.Controls.Add(this.LBL_mappingremove);
            this.PNL_mapping.Controls.Add(this.BTN_mappingremoveall);
            this.PNL_mapping.Controls.Add(this.BTN_mappingremove);
            this.PNL_mapping.Controls.Add(this.LBL_mappingadd);
            this.PNL_mapping.Controls.Add(this.BTN_mappingadd);
            this.PNL_mapping.Controls.Add(this.DD_vcardfield);
            this.PNL_mapping.Controls.Add(this.LBL_vcardfield);
            this.PNL_mapping.Controls.Add(this.DD_excelfield);
            this.PNL_mapping.Controls.Add(this.LBL_excelfield);
            this.PNL_mapping.Controls.Add(this.LV_mapping);
            this.PNL_mapping.Controls.Add(this.BTN_mappingprevious);
            this.PNL_mapping.Controls.Add(this.BTN_mappingnext);
            this.PNL_mapping.Controls.Add(this.RBTN_automapping);
            this.PNL_mapping.Controls.Add(this.RBTN_manualmapping);
            this.PNL_mapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_mapping.Location = new System.Drawing.Point(0, 0);
            this.PNL_mapping.Name = "PNL_mapping";
            this.PNL_mapping.Size = new System.Drawing.Size(874, 502);
            this.PNL_mapping.TabIndex = 15;
            // 
            // LBL_mappingauto
            // 
            this.LBL_mappingauto.AutoSize = true;
            this.LBL_mappingauto.Location = new System.Drawing.Point(648, 151);
            this.LBL_mappingauto.Name = "LBL_mappingauto";
            this.LBL_mappingauto.Size = new System.Drawing.Size(187, 14);
            this.LBL_mappingauto.TabIndex = 27;
            this.LBL_mappingauto.Text = "Map Excel Fields with VCard Fields";
            // 
            // BTN_mappingauto
            // 
            this.BTN_mappingauto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_mappingauto.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_mappingauto.BorderColor = System.Drawing.Color.Black;
            this.BTN_mappingauto.BorderRadius = 5;
            this.BTN_mappingauto.BorderSize = 0;
            this.BTN_mappingauto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_mappingauto.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_mappingauto.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_mappingauto.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_mappingauto.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_mappingauto.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_mappingauto.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_mappingauto.ForeColor = System.Drawing.Color.White;
            this.BTN_mappingauto.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_mappingauto.Location = new System.Drawing.Point(678, 108);
            this.BTN_mappingauto.Name = "BTN_mappingauto";
            this.BTN_mappingauto.Size = new System.Drawing.Size(120, 40);
            this.BTN_mappingauto.TabIndex = 26;
            this.BTN_mappingauto.Text = "Auto Map";
            this.BTN_mappingauto.Click += new System.EventHandler(this.BTN_mappingauto_Click);
            // 
            // LBL_mappingremoveall
            // 
            this.LBL_mappingremoveall.AutoSize = true;
            this.LBL_mappingremoveall.Location = new System.Drawing.Point(662, 391);
            this.LBL_mappingremoveall.Name = "LBL_mappingremoveall";
            this.LBL_mappingremoveall.Size = new System.Drawing.Size(142, 14);
            this.LBL_mappingremoveall.TabIndex = 25;
            this.LBL_mappingremoveall.Text = "Removes All Added Fields";
            // 
            // LBL_mappingremove
            // 
            this.LBL_mappingremove.AutoSize = true;
            this.LBL_mappingremove.Location = new System.Drawing.Point(675, 311);
            this.LBL_mappingremove.Name = "LBL_mappingremove";
            this.LBL_mappingremove.Size = new System.Drawing.Size(129, 14);
            this.LBL_mappingremove.TabIndex = 24;
            this.LBL_mappingremove.Text = "Removes Selected Field";
            // 
            // BTN_mappingremoveall
            // 
            this.BTN_mappingremoveall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_mappingremoveall.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_mappingremoveall.BorderColor = System.Drawing.Color.Black;
            this.BTN_mappingremoveall.BorderRadius = 5;
            this.BTN_mappingremoveall.BorderSize = 0;
            this.BTN_mappingremoveall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_mappingremoveall.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_mappingremoveall.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_mappingremoveall.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_mappingremoveall.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_mappingremoveall.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_mappingremoveall.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_mappingremoveall.ForeColor = System.Drawing.Color.White;
            this.BTN_mappingremoveall.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_mappingremoveall.Location = new System.Drawing.Point(678, 348);
            this.BTN_mappingremoveall.Name = "BTN_mappingremoveall";
            this.BTN_mappingremoveall.Size = new System.Drawing.Size(120, 40);
            this.BTN_mappingremoveall.TabIndex = 23;
            this.BTN_mappingremoveall.Text = "Remove All";
            this.BTN_mappingremoveall.Click += new System.EventHandler(this.BTN_mappingremoveall_Click);
            // 
            // BTN_mappingremove
            // 
            this.BTN_mappingremove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_mappingremove.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_mappingremove.BorderColor = System.Drawing.Color.Black;
            this.BTN_mappingremove.BorderRadius = 5;
            this.BTN_mappingremove.BorderSize = 0;
            this.BTN_mappingremove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_mappingremove.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_mappingremove.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_mappingremove.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_mappingremove.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_mappingremove.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_mappingremove.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_mappingremove.ForeColor = System.Drawing.Color.White;
            this.BTN_mappingremove.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_mappingremove.Location = new System.Drawing.Point(678, 268);
            this.BTN_mappingremove.Name = "BTN_mappingremove";
            this.BTN_mappingremove.Size = new System.Drawing.Size(120, 40);
            this.BTN_mappingremove.TabIndex = 22;
            this.BTN_mappingremove.Text = "Remove";
            this.BTN_mappingremove.Click += new System.EventHandler(this.BTN_mappingremove_Click);
            // 
            // LBL_mappingadd
            // 
            this.LBL_mappingadd.AutoSize = true;
            this.LBL_mappingadd.Location = new System.Drawing.Point(648, 231);
            this.LBL_mappingadd.Name = "LBL_mappingadd";
            this.LBL_mappingadd.Size = new System.Drawing.Size(173, 14);
            this.LBL_mappingadd.TabIndex = 21;
            this.LBL_mappingadd.Text = "Add Selected Field for Mapping";
            // 
            // BTN_mappingadd
            // 
            this.BTN_mappingadd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_mappingadd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_mappingadd.BorderColor = System.Drawing.Color.Black;
            this.BTN_mappingadd.BorderRadius = 5;
            this.BTN_mappingadd.BorderSize = 0;
            this.BTN_mappingadd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_mappingadd.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_mappingadd.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_mappingadd.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_mappingadd.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_mappingadd.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_mappingadd.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_mappingadd.ForeColor = System.Drawing.Color.White;
            this.BTN_mappingadd.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_mappingadd.Location = new System.Drawing.Point(678, 188);
            this.BTN_mappingadd.Name = "BTN_mappingadd";
            this.BTN_mappingadd.Size = new System.Drawing.Size(120, 40);
            this.BTN_mappingadd.TabIndex = 20;
            this.BTN_mappingadd.Text = "Add";
            this.BTN_mappingadd.Click += new System.EventHandler(this.BTN_mappingadd_Click);
            // 
            // DD_vcardfield
            // 
            this.DD_vcardfield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DD_vcardfield.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.DD_vcardfield.FormattingEnabled = true;
            this.DD_vcardfield.Location = new System.Drawing.Point(381, 69);
            this.DD_vcardfield.Name = "DD_vcardfield";
            this.DD_vcardfield.Size = new System.Drawing.Size(150, 23);
            this.DD_vcardfield.TabIndex = 19;
            // 
            // LBL_vcardfield
            // 
            this.LBL_vcardfield.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LBL_vcardfield.AutoSize = true;
            this.LBL_vcardfield.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.LBL_vcardfield.Location = new System.Drawing.Point(281, 69);
            this.LBL_vcardfield.Name = "LBL_vcardfield";
            this.LBL_vcardfield.Size = new System.Drawing.Size(94, 19);
            this.LBL_vcardfield.TabIndex = 18;
            this.LBL_vcardfield.Text = "VCard Field";
            // 
            // DD_excelfield
            // 
            this.DD_excelfield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DD_excelfield.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.DD_excelfield.FormattingEnabled = true;
            this.DD_excelfield.Location = new System.Drawing.Point(105, 69);
            this.DD_excelfield.Name = "DD_excelfield";
            this.DD_excelfield.Size = new System.Drawing.Size(150, 23);
            this.DD_excelfield.TabIndex = 17;
            // 
            // LBL_excelfield
            // 
            this.LBL_excelfield.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LBL_excelfield.AutoSize = true;
            this.LBL_excelfield.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F, System.Drawing.FontStyle.Bold);
            this.LBL_excelfield.Location = new System.Drawing.Point(12, 69);
            this.LBL_excelfield.Name = "LBL_excelfield";
            this.LBL_excelfield.Size = new System.Drawing.Size(87, 19);
            this.LBL_excelfield.TabIndex = 15;
            this.LBL_excelfield.Text = "Excel Field";
            // 
            // LV_mapping
            // 
            this.LV_mapping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_mapping.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.LV_mapping.FullRowSelect = true;
            this.LV_mapping.HideSelection = false;
            this.LV_mapping.Location = new System.Drawing.Point(12, 108);
            this.LV_mapping.Name = "LV_mapping";
            this.LV_mapping.Size = new System.Drawing.Size(599, 324);
            this.LV_mapping.TabIndex = 10;
            this.LV_mapping.UseCompatibleStateImageBehavior = false;
            this.LV_mapping.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Excel Field";
            this.columnHeader1.Width = 280;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "VCard Field";
            this.columnHeader2.Width = 280;
            // 
            // BTN_mappingprevious
            // 
            this.BTN_mappingprevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_mappingprevious.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_mappingprevious.BorderColor = System.Drawing.Color.Black;
            this.BTN_mappingprevious.BorderRadius = 5;
            this.BTN_mappingprevious.BorderSize = 0;
            this.BTN_mappingprevious.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_mappingprevious.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_mappingprevious.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_mappingprevious.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_mappingprevious.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_mappingprevious.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_mappingprevious.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_mappingprevious.ForeColor = System.Drawing.Color.White;
            this.BTN_mappingprevious.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_mappingprevious.Location = new System.Drawing.Point(613, 447);
            this.BTN_mappingprevious.Name = "BTN_mappingprevious";
            this.BTN_mappingprevious.Size = new System.Drawing.Size(120, 40);
            this.BTN_mappingprevious.TabIndex = 9;
            this.BTN_mappingprevious.Text = "Previous";
            this.BTN_mappingprevious.Click += new System.EventHandler(this.BTN_mappingprevious_Click);
            // 
            // BTN_mappingnext
            // 
            this.BTN_mappingnext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_mappingnext.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_mappingnext.BorderColor = System.Drawing.Color.Black;
            this.BTN_mappingnext.BorderRadius = 5;
            this.BTN_mappingnext.BorderSize = 0;
            this.BTN_mappingnext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_mappingnext.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_mappingnext.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_mappingnext.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_mappingnext.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_mappingnext.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_mappingnext.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_mappingnext.ForeColor = System.Drawing.Color.White;
            this.BTN_mappingnext.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_mappingnext.Location = new System.Drawing.Point(739, 447);
            this.BTN_mappingnext.Name = "BTN_mappingnext";
            this.BTN_mappingnext.Size = new System.Drawing.Size(120, 40);
            this.BTN_mappingnext.TabIndex = 8;
            this.BTN_mappingnext.Text = "Next";
            this.BTN_mappingnext.Click += new System.EventHandler(this.BTN_mappingnext_Click);
            // 
            // RBTN_automapping
            // 
            this.RBTN_automapping.AutoSize = true;
            this.RBTN_automapping.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_automapping.Location = new System.Drawing.Point(185, 17);
            this.RBTN_automapping.Name = "RBTN_automapping";
            this.RBTN_automapping.Size = new System.Drawing.Size(122, 21);
            this.RBTN_automapping.TabIndex = 3;
            this.RBTN_automapping.Text = "Auto Mapping";
            this.RBTN_automapping.UseVisualStyleBackColor = true;
            this.RBTN_automapping.CheckedChanged += new System.EventHandler(this.RBTN_automapping_CheckedChanged);
            // 
            // RBTN_manualmapping
            // 
            this.RBTN_manualmapping.AutoSize = true;
            this.RBTN_manualmapping.Checked = true;
            this.RBTN_manualmapping.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RBTN_manualmapping.Location = new System.Drawing.Point(40, 17);
            this.RBTN_manualmapping.Name = "RBTN_manualmapping";
            this.RBTN_manualmapping.Size = new System.Drawing.Size(139, 21);
            this.RBTN_manualmapping.TabIndex = 2;
            this.RBTN_manualmapping.TabStop = true;
            this.RBTN_manualmapping.Text = "Manual Mapping";
            this.RBTN_manualmapping.UseVisualStyleBackColor = true;
            // 
            // BTN_inputnext
            // 
            this.BTN_inputnext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_inputnext.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_inputnext.BorderColor = System.Drawing.Color.Black;
            this.BTN_inputnext.BorderRadius = 5;
            this.BTN_inputnext.BorderSize = 0;
            this.BTN_inputnext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_inputnext.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_inputnext.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_inputnext.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_inputnext.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_inputnext.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_inputnext.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_inputnext.ForeColor = System.Drawing.Color.White;
            this.BTN_inputnext.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_inputnext.Location = new System.Drawing.Point(742, 450);
            this.BTN_inputnext.Name = "BTN_inputnext";
            this.BTN_inputnext.Size = new System.Drawing.Size(120, 40);
            this.BTN_inputnext.TabIndex = 6;
            this.BTN_inputnext.Text = "Next";
            this.BTN_inputnext.Click += new System.EventHandler(this.BTN_inputnext_Click);
            // 
            // BTN_inputbrowse
            // 
            this.BTN_inputbrowse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BTN_inputbrowse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BTN_inputbrowse.BorderColor = System.Drawing.Color.Black;
            this.BTN_inputbrowse.BorderRadius = 5;
            this.BTN_inputbrowse.BorderSize = 0;
            this.BTN_inputbrowse.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BTN_inputbrowse.DisabledBorderColor = System.Drawing.Color.Black;
            this.BTN_inputbrowse.DisabledFillColorEnd = System.Drawing.Color.DimGray;
            this.BTN_inputbrowse.DisabledFillColorStart = System.Drawing.Color.LightGray;
            this.BTN_inputbrowse.FillColorEnd = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(87)))), ((int)(((byte)(173)))));
            this.BTN_inputbrowse.FillColorStart = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(126)))), ((int)(((byte)(172)))));
            this.BTN_inputbrowse.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_inputbrowse.ForeColor = System.Drawing.Color.White;
            this.BTN_inputbrowse.GradientStyle = CSVandEXCELtoVCFconverter.GradientStyle.Horizontal;
            this.BTN_inputbrowse.Location = new System.Drawing.Point(651, 27);
            this.BTN_inputbrowse.Name = "BTN_inputbrowse";
            this.BTN_inputbrowse.Size = new System.Drawing.Size(100, 24);
            this.BTN_inputbrowse.TabIndex = 14;
            this.BTN_inputbrowse.Text = "Browse...";
            this.BTN_inputbrowse.Click += new System.EventHandler(this.BTN_inputbrowse_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 502);
            this.Controls.Add(this.PNL_mapping);
            this.Controls.Add(this.PNL_convert);
            this.Controls.Add(this.BTN_inputnext);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.BTN_inputbrowse);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listView1);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "WELSABEX for CSV/Excel to VCF Converter Software v1.0";
            this.PNL_convert.ResumeLayout(false);
            this.PNL_convert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.PNL_mapping.ResumeLayout(false);
            this.PNL_mapping.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView1;
        private AdvGradientButton BTN_inputnext;
        private System.Windows.Forms.Panel PNL_convert;
        private System.Windows.Forms.Label LBL_outputtype;
        private System.Windows.Forms.Label LBL_outputfile;
        private System.Windows.Forms.TextBox TXTB_outputfile;
        private System.Windows.Forms.RadioButton RBTN_multiple;
        private System.Windows.Forms.RadioButton RBTN_single;
        private AdvGradientButton BTN_browse;
        private AdvGradientButton BTN_previous;
        private AdvGradientButton BTN_convert;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton RBTN_version21;
        private System.Windows.Forms.RadioButton RBTN_version40;
        private System.Windows.Forms.RadioButton RBTN_version30;
        private AdvGradientButton BTN_inputbrowse;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel PNL_mapping;
        private AdvGradientButton BTN_mappingprevious;
        private AdvGradientButton BTN_mappingnext;
        private System.Windows.Forms.RadioButton RBTN_automapping;
        private System.Windows.Forms.RadioButton RBTN_manualmapping;
        private System.Windows.Forms.ListView LV_mapping;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ComboBox DD_excelfield;
        private System.Windows.Forms.Label LBL_excelfield;
        private System.Windows.Forms.Label LBL_mappingadd;
        private AdvGradientButton BTN_mappingadd;
        private System.Windows.Forms.ComboBox DD_vcardfield;
        private System.Windows.Forms.Label LBL_vcardfield;
        private System.Windows.Forms.Label LBL_mappingremoveall;
        private System.Windows.Forms.Label LBL_mappingremove;
        private AdvGradientButton BTN_mappingremoveall;
        private AdvGradientButton BTN_mappingremove;
        private AdvGradientButton BTN_mappingauto;
        private System.Windows.Forms.Label LBL_mappingauto;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
