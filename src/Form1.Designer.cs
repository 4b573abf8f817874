namespace Ixvonix.Client.AppPages_HY
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MaskedTextBox mtb_frdz;
        private System.Windows.Forms.MaskedTextBox mtb_srhz;
        private System.Windows.Forms.MaskedTextBox mtb_srdz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tb_bz;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox mtb_zyrq;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.MaskedTextBox mtb_xx;
        private System.Windows.Forms.MaskedTextBox mtb_dzm;
        private System.Windows.Forms.MaskedTextBox mtb_fzm;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Button btn_bc;
        private System.Windows.Forms.ComboBox cb_hph;
        private System.Windows.Forms.MaskedTextBox mtb_xh2;
        private System.Windows.Forms.MaskedTextBox mtb_xh3;
        private System.Windows.Forms.MaskedTextBox mtb_xh4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dtp_ydrq;
        private System.Windows.Forms.TableLayoutPanel tlpBody;
        private System.Windows.Forms.Label lbHead1;
        private System.Windows.Forms.Label lbHead2;
        private System.Windows.Forms.Label lbFZ;
        private System.Windows.Forms.Label lbTYR;
        private System.Windows.Forms.Label lbTDH;
        private System.Windows.Forms.Label lbCDH;
        private System.Windows.Forms.Label lbCZCH;
        private System.Windows.Forms.Label lbHCBZ;
        private System.Windows.Forms.MaskedTextBox mtb_frdh;
        private System.Windows.Forms.MaskedTextBox mtb_cz;
        private System.Windows.Forms.MaskedTextBox mtb_ch;
        private System.Windows.Forms.MaskedTextBox mtb_hcbz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgv_yd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox mtb_sss;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lbTMC;
        private System.Windows.Forms.MaskedTextBox mtb_frhz;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbCMC;
        private System.Windows.Forms.Label lbTZZ;
        private System.Windows.Forms.Label lbCZZ;
        private System.Windows.Forms.MaskedTextBox mtb_srdh;
        private System.Windows.Forms.Label lbJZXHM;
        private System.Windows.Forms.MaskedTextBox mtb_xh1;
        private System.Windows.Forms.Label lbCYR;
        private System.Windows.Forms.MaskedTextBox mtb_xs;
        private System.Windows.Forms.Label lbDZ;
        private System.Windows.Forms.Label lbDZSS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox mtb_jy;
        private System.Windows.Forms.MaskedTextBox mtb_yjlc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.MaskedTextBox mtb_hqhw;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox mtb_jhyh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_sea;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn wpdm;
        private System.Windows.Forms.DataGridViewTextBoxColumn js;
        private System.Windows.Forms.DataGridViewTextBoxColumn zl;
        private System.Windows.Forms.DataGridViewTextBoxColumn baoz;
        private System.Windows.Forms.DataGridViewTextBoxColumn sjs;
        private System.Windows.Forms.DataGridViewTextBoxColumn szl;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TextBox tb_sfpb;
        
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mtb_srhz = new System.Windows.Forms.MaskedTextBox();
            this.mtb_frdz = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tb_bz = new System.Windows.Forms.TextBox();
            this.mtb_srdz = new System.Windows.Forms.MaskedTextBox();
            this.mtb_zyrq = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.pm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wpdm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.js = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baoz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sjs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.szl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mtb_xx = new System.Windows.Forms.MaskedTextBox();
            this.cb_hph = new System.Windows.Forms.ComboBox();
            this.mtb_dzm = new System.Windows.Forms.MaskedTextBox();
            this.mtb_fzm = new System.Windows.Forms.MaskedTextBox();
            this.btn_exit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btn_bc = new System.Windows.Forms.Button();
            this.mtb_xh2 = new System.Windows.Forms.MaskedTextBox();
            this.mtb_xh3 = new System.Windows.Forms.MaskedTextBox();
            this.mtb_xh4 = new System.Windows.Forms.MaskedTextBox();
            this.dtp_ydrq = new System.Windows.Forms.DateTimePicker();
            this.tlpBody = new System.Windows.Forms.TableLayoutPanel();
            this.lbHead1 = new System.Windows.Forms.Label();
            this.lbHead2 = new System.Windows.Forms.Label();
            this.lbFZ = new System.Windows.Forms.Label();
            this.mtb_cz = new System.Windows.Forms.MaskedTextBox();
            this.mtb_ch = new System.Windows.Forms.MaskedTextBox();
            this.lbDZ = new System.Windows.Forms.Label();
            this.lbCZCH = new System.Windows.Forms.Label();
            this.lbHCBZ = new System.Windows.Forms.Label();
            this.mtb_hcbz = new System.Windows.Forms.MaskedTextBox();
            this.mtb_sss = new System.Windows.Forms.MaskedTextBox();
            this.lbTYR = new System.Windows.Forms.Label();
            this.lbTDH = new System.Windows.Forms.Label();
            this.lbCDH = new System.Windows.Forms.Label();
            this.mtb_frdh = new System.Windows.Forms.MaskedTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_sfpb = new System.Windows.Forms.TextBox();
            this.mtb_jhyh = new System.Windows.Forms.MaskedTextBox();
            this.mtb_hqhw = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.mtb_xs = new System.Windows.Forms.MaskedTextBox();
            this.mtb_yjlc = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbCMC = new System.Windows.Forms.Label();
            this.mtb_jy = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lbCYR = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbTZZ = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbCZZ = new System.Windows.Forms.Label();
            this.mtb_srdh = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.lbDZSS = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mtb_frhz = new System.Windows.Forms.MaskedTextBox();
            this.lbTMC = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbJZXHM = new System.Windows.Forms.Label();
            this.mtb_xh1 = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgv_yd = new System.Windows.Forms.DataGridView();
            this.btn_sea = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tlpBody.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yd)).BeginInit();
            this.SuspendLayout();
            // 
            // mtb_srhz
            // 
            this.mtb_srhz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_srhz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_srhz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_srhz.Location = new System.Drawing.Point(98, 4);
            this.mtb_srhz.Name = "mtb_srhz";
            this.mtb_srhz.ReadOnly = true;
            this.mtb_srhz.Size = new System.Drawing.Size(304, 14);
            this.mtb_srhz.TabIndex = 1;
            this.mtb_srhz.TabStop = false;
            // 
            // mtb_frdz
            // 
            this.mtb_frdz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_frdz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_frdz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_frdz.Location = new System.Drawing.Point(98, 4);
            this.mtb_frdz.Name = "mtb_frdz";
            this.mtb_frdz.ReadOnly = true;
            this.mtb_frdz.Size = new System.Drawing.Size(147, 14);
            this.mtb_frdz.TabIndex = 1;
            this.mtb_frdz.TabStop = false;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(1, 1);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(114, 21);
            this.label23.TabIndex = 3;
            this.label23.Text = "备   注";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_bz
            // 
            this.tb_bz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_bz.Location = new System.Drawing.Point(119, 4);
            this.tb_bz.Multiline = true;
            this.tb_bz.Name = "tb_bz";
            this.tb_bz.Size = new System.Drawing.Size(559, 15);
            this.tb_bz.TabIndex = 13;
            this.tb_bz.TabStop = false;
            // 
            // mtb_srdz
            // 
            this.mtb_srdz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_srdz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_srdz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_srdz.Location = new System.Drawing.Point(98, 4);
            this.mtb_srdz.Name = "mtb_srdz";
            this.mtb_srdz.ReadOnly = true;
            this.mtb_srdz.Size = new System.Drawing.Size(147, 14);
            this.mtb_srdz.TabIndex = 1;
            this.mtb_srdz.TabStop = false;
            // 
            // mtb_zyrq
            // 
            this.mtb_zyrq.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mtb_zyrq.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_zyrq.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_zyrq.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mtb_zyrq.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mtb_zyrq.Location = new System.Drawing.Point(741, 178);
            this.mtb_zyrq.Margin = new System.Windows.Forms.Padding(0);
            this.mtb_zyrq.Name = "mtb_zyrq";
            this.mtb_zyrq.ReadOnly = true;
            this.mtb_zyrq.Size = new System.Drawing.Size(187, 16);
            this.mtb_zyrq.TabIndex = 1;
            this.mtb_zyrq.TabStop = false;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(665, 179);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 14);
            this.label25.TabIndex = 0;
            this.label25.Text = "作业日期:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(408, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 29);
            this.label1.TabIndex = 7;
            this.label1.Text = "进货登记";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(58, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "运输号:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(261, 179);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "计划运号:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pm,
            this.wpdm,
            this.js,
            this.zl,
            this.baoz,
            this.sjs,
            this.szl});
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Cross;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ButtonShadow;
            this.dataGridView1.Location = new System.Drawing.Point(13, 398);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(929, 161);
            this.dataGridView1.TabIndex = 21;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // pm
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.pm.DefaultCellStyle = dataGridViewCellStyle5;
            this.pm.HeaderText = "品名";
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pm.Width = 200;
            // 
            // wpdm
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.wpdm.DefaultCellStyle = dataGridViewCellStyle6;
            this.wpdm.HeaderText = "危品代码";
            this.wpdm.Name = "wpdm";
            this.wpdm.ReadOnly = true;
            this.wpdm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.wpdm.Width = 140;
            // 
            // js
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.js.DefaultCellStyle = dataGridViewCellStyle7;
            this.js.HeaderText = "件数";
            this.js.Name = "js";
            this.js.ReadOnly = true;
            this.js.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.js.Width = 81;
            // 
            // zl
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.zl.DefaultCellStyle = dataGridViewCellStyle8;
            this.zl.HeaderText = "重量(kg)";
            this.zl.Name = "zl";
            this.zl.ReadOnly = true;
            this.zl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.zl.Width = 120;
            // 
            // baoz
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.baoz.DefaultCellStyle = dataGridViewCellStyle9;
            this.baoz.HeaderText = "包装";
            this.baoz.Name = "baoz";
            this.baoz.ReadOnly = true;
            this.baoz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.baoz.Width = 130;
            // 
            // sjs
            // 
            this.sjs.HeaderText = "铁件数";
            this.sjs.Name = "sjs";
            this.sjs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sjs.Width = 85;
            // 
            // szl
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            this.szl.DefaultCellStyle = dataGridViewCellStyle10;
            this.szl.HeaderText = "铁重(kg)";
            this.szl.Name = "szl";
            this.szl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.szl.Width = 122;
            // 
            // mtb_xx
            // 
            this.mtb_xx.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_xx.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_xx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_xx.Location = new System.Drawing.Point(60, 4);
            this.mtb_xx.Name = "mtb_xx";
            this.mtb_xx.ReadOnly = true;
            this.mtb_xx.Size = new System.Drawing.Size(87, 14);
            this.mtb_xx.TabIndex = 1;
            this.mtb_xx.TabStop = false;
            // 
            // cb_hph
            // 
            this.cb_hph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_hph.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_hph.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_hph.FormattingEnabled = true;
            this.cb_hph.Location = new System.Drawing.Point(127, 175);
            this.cb_hph.Margin = new System.Windows.Forms.Padding(0);
            this.cb_hph.Name = "cb_hph";
            this.cb_hph.Size = new System.Drawing.Size(124, 20);
            this.cb_hph.TabIndex = 1;
            this.cb_hph.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_hph_KeyPress);
            this.cb_hph.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cb_hph_KeyUp);
            // 
            // mtb_dzm
            // 
            this.mtb_dzm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_dzm.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_dzm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_dzm.Location = new System.Drawing.Point(308, 27);
            this.mtb_dzm.Name = "mtb_dzm";
            this.mtb_dzm.ReadOnly = true;
            this.mtb_dzm.Size = new System.Drawing.Size(150, 14);
            this.mtb_dzm.TabIndex = 1;
            this.mtb_dzm.TabStop = false;
            // 
            // mtb_fzm
            // 
            this.mtb_fzm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_fzm.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_fzm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_fzm.Location = new System.Drawing.Point(60, 27);
            this.mtb_fzm.Name = "mtb_fzm";
            this.mtb_fzm.ReadOnly = true;
            this.mtb_fzm.Size = new System.Drawing.Size(150, 14);
            this.mtb_fzm.TabIndex = 1;
            this.mtb_fzm.TabStop = false;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(612, 619);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(75, 23);
            this.btn_exit.TabIndex = 16;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "退  出|F4";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tableLayoutPanel6.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61.61396F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.378407F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.13959F));
            this.tableLayoutPanel6.Controls.Add(this.tb_bz, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label20, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker1, 3, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(13, 552);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(919, 23);
            this.tableLayoutPanel6.TabIndex = 15;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(682, 1);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(86, 21);
            this.label20.TabIndex = 3;
            this.label20.Text = "装载日期";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.Location = new System.Drawing.Point(769, 1);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(149, 21);
            this.dateTimePicker1.TabIndex = 18;
            this.dateTimePicker1.TabStop = false;
            // 
            // btn_bc
            // 
            this.btn_bc.Location = new System.Drawing.Point(260, 619);
            this.btn_bc.Name = "btn_bc";
            this.btn_bc.Size = new System.Drawing.Size(77, 23);
            this.btn_bc.TabIndex = 15;
            this.btn_bc.TabStop = false;
            this.btn_bc.Text = "保  存|F3";
            this.btn_bc.UseVisualStyleBackColor = true;
            this.btn_bc.Click += new System.EventHandler(this.btn_bc_Click);
            // 
            // mtb_xh2
            // 
            this.mtb_xh2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_xh2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_xh2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_xh2.Location = new System.Drawing.Point(19, 26);
            this.mtb_xh2.Name = "mtb_xh2";
            this.mtb_xh2.Size = new System.Drawing.Size(324, 14);
            this.mtb_xh2.TabIndex = 8;
            this.mtb_xh2.Validating += new System.ComponentModel.CancelEventHandler(this.mtb_xh2_Validating);
            this.mtb_xh2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_xh2_KeyPress);
            // 
            // mtb_xh3
            // 
            this.mtb_xh3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_xh3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_xh3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_xh3.Location = new System.Drawing.Point(19, 48);
            this.mtb_xh3.Name = "mtb_xh3";
            this.mtb_xh3.Size = new System.Drawing.Size(324, 14);
            this.mtb_xh3.TabIndex = 9;
            this.mtb_xh3.Validating += new System.ComponentModel.CancelEventHandler(this.mtb_xh3_Validating);
            this.mtb_xh3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_xh3_KeyPress);
            // 
            // mtb_xh4
            // 
            this.mtb_xh4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_xh4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_xh4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_xh4.Location = new System.Drawing.Point(19, 70);
            this.mtb_xh4.Name = "mtb_xh4";
            this.mtb_xh4.Size = new System.Drawing.Size(324, 14);
            this.mtb_xh4.TabIndex = 10;
            this.mtb_xh4.Validating += new System.ComponentModel.CancelEventHandler(this.mtb_xh4_Validating);
            this.mtb_xh4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_xh4_KeyPress);
            // 
            // dtp_ydrq
            // 
            this.dtp_ydrq.Location = new System.Drawing.Point(79, 60);
            this.dtp_ydrq.Name = "dtp_ydrq";
            this.dtp_ydrq.Size = new System.Drawing.Size(112, 21);
            this.dtp_ydrq.TabIndex = 19;
            this.dtp_ydrq.TabStop = false;
            this.dtp_ydrq.ValueChanged += new System.EventHandler(this.dtp_ydrq_ValueChanged);
            // 
            // tlpBody
            // 
            this.tlpBody.BackColor = System.Drawing.Color.White;
            this.tlpBody.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tlpBody.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpBody.ColumnCount = 9;
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.100218F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.1024F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.912854F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.1024F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.0915F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02179F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.189542F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.862745F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.85403F));
            this.tlpBody.Controls.Add(this.lbHead1, 0, 0);
            this.tlpBody.Controls.Add(this.lbHead2, 4, 0);
            this.tlpBody.Controls.Add(this.lbFZ, 0, 1);
            this.tlpBody.Controls.Add(this.mtb_fzm, 1, 1);
            this.tlpBody.Controls.Add(this.mtb_cz, 6, 1);
            this.tlpBody.Controls.Add(this.mtb_ch, 5, 1);
            this.tlpBody.Controls.Add(this.lbDZ, 2, 1);
            this.tlpBody.Controls.Add(this.lbCZCH, 4, 1);
            this.tlpBody.Controls.Add(this.mtb_dzm, 3, 1);
            this.tlpBody.Controls.Add(this.lbHCBZ, 7, 1);
            this.tlpBody.Controls.Add(this.mtb_hcbz, 8, 1);
            this.tlpBody.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tlpBody.Location = new System.Drawing.Point(13, 221);
            this.tlpBody.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBody.Name = "tlpBody";
            this.tlpBody.RowCount = 2;
            this.tlpBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpBody.Size = new System.Drawing.Size(919, 46);
            this.tlpBody.TabIndex = 22;
            // 
            // lbHead1
            // 
            this.lbHead1.AutoSize = true;
            this.lbHead1.BackColor = System.Drawing.Color.White;
            this.tlpBody.SetColumnSpan(this.lbHead1, 4);
            this.lbHead1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHead1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lbHead1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHead1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbHead1.Location = new System.Drawing.Point(4, 1);


            this.lbHead1.Name = "lbHead1";
            this.lbHead1.Size = new System.Drawing.Size(454, 22);
            this.lbHead1.TabIndex = 0;
            this.lbHead1.Text = "托 运 人 填 写";
            this.lbHead1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHead2
            // 
            this.lbHead2.AutoSize = true;
            this.lbHead2.BackColor = System.Drawing.Color.White;
            this.tlpBody.SetColumnSpan(this.lbHead2, 5);
            this.lbHead2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHead2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbHead2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbHead2.Location = new System.Drawing.Point(465, 1);
            this.lbHead2.Name = "lbHead2";
            this.lbHead2.Size = new System.Drawing.Size(450, 22);
            this.lbHead2.TabIndex = 0;
            this.lbHead2.Text = "承 运 人 填 写";
            this.lbHead2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFZ
            // 
            this.lbFZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFZ.AutoSize = true;
            this.lbFZ.Location = new System.Drawing.Point(1, 28);
            this.lbFZ.Margin = new System.Windows.Forms.Padding(0);
            this.lbFZ.Name = "lbFZ";
            this.lbFZ.Size = new System.Drawing.Size(55, 12);
            this.lbFZ.TabIndex = 0;
            this.lbFZ.Text = "发站";
            this.lbFZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtb_cz
            // 
            this.mtb_cz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_cz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_cz.Location = new System.Drawing.Point(668, 27);
            this.mtb_cz.Name = "mtb_cz";
            this.mtb_cz.Size = new System.Drawing.Size(59, 14);
            this.mtb_cz.TabIndex = 3;
            this.mtb_cz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_cz_KeyPress);
            // 
            // mtb_ch
            // 
            this.mtb_ch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_ch.Location = new System.Drawing.Point(576, 27);
            this.mtb_ch.Name = "mtb_ch";
            this.mtb_ch.Size = new System.Drawing.Size(85, 14);
            this.mtb_ch.TabIndex = 2;
            this.mtb_ch.Validating += new System.ComponentModel.CancelEventHandler(this.mtb_ch_Validating);
            this.mtb_ch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_ch_KeyPress);
            this.mtb_ch.TextChanged += new System.EventHandler(this.mtb_ch_TextChanged);
            // 
            // lbDZ
            // 
            this.lbDZ.AutoSize = true;
            this.lbDZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDZ.Location = new System.Drawing.Point(217, 24);
            this.lbDZ.Name = "lbDZ";
            this.lbDZ.Size = new System.Drawing.Size(84, 21);
            this.lbDZ.TabIndex = 0;
            this.lbDZ.Text = "到站(局)";
            this.lbDZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCZCH
            // 
            this.lbCZCH.AutoSize = true;
            this.lbCZCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCZCH.Location = new System.Drawing.Point(465, 24);
            this.lbCZCH.Name = "lbCZCH";
            this.lbCZCH.Size = new System.Drawing.Size(104, 21);
            this.lbCZCH.TabIndex = 0;
            this.lbCZCH.Text = "车号车种";
            this.lbCZCH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHCBZ
            // 
            this.lbHCBZ.AutoSize = true;
            this.lbHCBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHCBZ.Location = new System.Drawing.Point(734, 24);
            this.lbHCBZ.Name = "lbHCBZ";
            this.lbHCBZ.Size = new System.Drawing.Size(56, 21);
            this.lbHCBZ.TabIndex = 0;
            this.lbHCBZ.Text = "货车标重";
            this.lbHCBZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtb_hcbz
            // 
            this.mtb_hcbz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_hcbz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_hcbz.Location = new System.Drawing.Point(797, 27);
            this.mtb_hcbz.Name = "mtb_hcbz";
            this.mtb_hcbz.Size = new System.Drawing.Size(118, 14);
            this.mtb_hcbz.TabIndex = 4;
            this.mtb_hcbz.Validating += new System.ComponentModel.CancelEventHandler(this.mtb_hcbz_Validating);
            this.mtb_hcbz.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_hcbz_KeyPress);
            // 
            // mtb_sss
            // 
            this.mtb_sss.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_sss.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_sss.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_sss.Location = new System.Drawing.Point(308, 4);
            this.mtb_sss.Name = "mtb_sss";
            this.mtb_sss.ReadOnly = true;
            this.mtb_sss.Size = new System.Drawing.Size(150, 14);
            this.mtb_sss.TabIndex = 25;
            this.mtb_sss.TabStop = false;
            // 
            // lbTYR
            // 
            this.lbTYR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTYR.AutoSize = true;
            this.lbTYR.BackColor = System.Drawing.Color.White;
            this.lbTYR.Location = new System.Drawing.Point(1, 1);
            this.lbTYR.Margin = new System.Windows.Forms.Padding(0);
            this.lbTYR.Name = "lbTYR";
            this.lbTYR.Size = new System.Drawing.Size(55, 43);
            this.lbTYR.TabIndex = 0;
            this.lbTYR.Text = "托运人";
            this.lbTYR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbTDH
            // 
            this.lbTDH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTDH.AutoSize = true;
            this.lbTDH.Location = new System.Drawing.Point(252, 5);
            this.lbTDH.Name = "lbTDH";
            this.lbTDH.Size = new System.Drawing.Size(43, 12);
            this.lbTDH.TabIndex = 0;
            this.lbTDH.Text = "电话";
            this.lbTDH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbCDH
            // 
            this.lbCDH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCDH.AutoSize = true;
            this.lbCDH.Location = new System.Drawing.Point(252, 5);
            this.lbCDH.Name = "lbCDH";
            this.lbCDH.Size = new System.Drawing.Size(44, 12);
            this.lbCDH.TabIndex = 0;
            this.lbCDH.Text = "电话";
            this.lbCDH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtb_frdh
            // 
            this.mtb_frdh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_frdh.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_frdh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_frdh.Location = new System.Drawing.Point(302, 4);
            this.mtb_frdh.Name = "mtb_frdh";
            this.mtb_frdh.ReadOnly = true;
            this.mtb_frdh.Size = new System.Drawing.Size(100, 14);
            this.mtb_frdh.TabIndex = 23;
            this.mtb_frdh.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel11);
            this.panel1.Controls.Add(this.tableLayoutPanel6);
            this.panel1.Controls.Add(this.mtb_jhyh);
            this.panel1.Controls.Add(this.mtb_hqhw);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.tableLayoutPanel10);
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.tableLayoutPanel8);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.tableLayoutPanel9);
            this.panel1.Controls.Add(this.tableLayoutPanel7);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.tableLayoutPanel5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.mtb_zyrq);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tlpBody);
            this.panel1.Controls.Add(this.cb_hph);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_bc);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Location = new System.Drawing.Point(483, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 830);
            this.panel1.TabIndex = 23;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.28884F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.71116F));
            this.tableLayoutPanel11.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tb_sfpb, 1, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(474, 266);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(458, 45);
            this.tableLayoutPanel11.TabIndex = 30;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(1, 1);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 43);
            this.label18.TabIndex = 22;
            this.label18.Text = "施封/蓬布号";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_sfpb
            // 
            this.tb_sfpb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sfpb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_sfpb.Location = new System.Drawing.Point(112, 1);
            this.tb_sfpb.Margin = new System.Windows.Forms.Padding(0);
            this.tb_sfpb.Multiline = true;
            this.tb_sfpb.Name = "tb_sfpb";
            this.tb_sfpb.Size = new System.Drawing.Size(345, 43);
            this.tb_sfpb.TabIndex = 23;
            this.tb_sfpb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_sfpb_KeyPress);
            this.tb_sfpb.Validating += new System.ComponentModel.CancelEventHandler(this.tb_sfpb_Validating);
            // 
            // mtb_jhyh
            // 
            this.mtb_jhyh.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_jhyh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_jhyh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mtb_jhyh.Location = new System.Drawing.Point(331, 176);
            this.mtb_jhyh.Name = "mtb_jhyh";
            this.mtb_jhyh.ReadOnly = true;
            this.mtb_jhyh.Size = new System.Drawing.Size(100, 16);
            this.mtb_jhyh.TabIndex = 29;
            this.mtb_jhyh.TabStop = false;
            this.mtb_jhyh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_hqhw_KeyPress);
            // 
            // mtb_hqhw
            // 
            this.mtb_hqhw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_hqhw.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mtb_hqhw.Location = new System.Drawing.Point(532, 176);
            this.mtb_hqhw.Name = "mtb_hqhw";
            this.mtb_hqhw.Size = new System.Drawing.Size(100, 16);
            this.mtb_hqhw.TabIndex = 29;
            this.mtb_hqhw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_hqhw_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(329, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 12);
            this.label8.TabIndex = 28;
            this.label8.Text = "_________________";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(529, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "__________________";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel10.ColumnCount = 6;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.79021F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.43357F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.31468F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.60839F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.62238F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.23077F));
            this.tableLayoutPanel10.Controls.Add(this.label26, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.mtb_xx, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.mtb_xs, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.mtb_yjlc, 5, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(13, 376);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(573, 23);
            this.tableLayoutPanel10.TabIndex = 27;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Location = new System.Drawing.Point(154, 1);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(52, 21);
            this.label26.TabIndex = 22;
            this.label26.Text = "箱数";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(4, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 21);
            this.label24.TabIndex = 21;
            this.label24.Text = "箱型";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtb_xs
            // 
            this.mtb_xs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mtb_xs.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_xs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_xs.Location = new System.Drawing.Point(213, 4);
            this.mtb_xs.Name = "mtb_xs";
            this.mtb_xs.ReadOnly = true;
            this.mtb_xs.Size = new System.Drawing.Size(88, 14);
            this.mtb_xs.TabIndex = 1;
            this.mtb_xs.TabStop = false;
            // 
            // mtb_yjlc
            // 
            this.mtb_yjlc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_yjlc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_yjlc.Location = new System.Drawing.Point(465, 4);
            this.mtb_yjlc.Name = "mtb_yjlc";
            this.mtb_yjlc.Size = new System.Drawing.Size(104, 14);
            this.mtb_yjlc.TabIndex = 24;
            this.mtb_yjlc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_yjlc_KeyPress);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.21705F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.46511F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.31783F));
            this.tableLayoutPanel4.Controls.Add(this.lbCMC, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.mtb_srhz, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.mtb_jy, 2, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(69, 332);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(517, 23);
            this.tableLayoutPanel4.TabIndex = 26;
            // 
            // lbCMC
            // 
            this.lbCMC.AutoSize = true;
            this.lbCMC.BackColor = System.Drawing.Color.White;
            this.lbCMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCMC.Location = new System.Drawing.Point(4, 1);
            this.lbCMC.Name = "lbCMC";
            this.lbCMC.Size = new System.Drawing.Size(87, 21);
            this.lbCMC.TabIndex = 1;
            this.lbCMC.Text = "名称";
            this.lbCMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtb_jy
            // 
            this.mtb_jy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_jy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_jy.Location = new System.Drawing.Point(409, 4);
            this.mtb_jy.Name = "mtb_jy";
            this.mtb_jy.Size = new System.Drawing.Size(104, 14);
            this.mtb_jy.TabIndex = 24;
            this.mtb_jy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_jy_KeyPress);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.Controls.Add(this.lbCYR, 0, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(13, 332);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(57, 45);
            this.tableLayoutPanel8.TabIndex = 26;
            // 
            // lbCYR
            // 
            this.lbCYR.AutoSize = true;
            this.lbCYR.BackColor = System.Drawing.Color.White;
            this.lbCYR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCYR.Location = new System.Drawing.Point(1, 1);
            this.lbCYR.Margin = new System.Windows.Forms.Padding(0);
            this.lbCYR.Name = "lbCYR";
            this.lbCYR.Size = new System.Drawing.Size(55, 43);
            this.lbCYR.TabIndex = 1;
            this.lbCYR.Text = "收货人";
            this.lbCYR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.21705F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.03876F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.689922F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.73643F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.12403F));
            this.tableLayoutPanel3.Controls.Add(this.lbTZZ, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.mtb_frdz, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbTDH, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.mtb_frdh, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label14, 4, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(69, 310);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(517, 23);
            this.tableLayoutPanel3.TabIndex = 26;
            // 
            // lbTZZ
            // 
            this.lbTZZ.AutoSize = true;
            this.lbTZZ.BackColor = System.Drawing.Color.White;
            this.lbTZZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTZZ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTZZ.Location = new System.Drawing.Point(4, 1);
            this.lbTZZ.Name = "lbTZZ";
            this.lbTZZ.Size = new System.Drawing.Size(87, 21);
            this.lbTZZ.TabIndex = 1;
            this.lbTZZ.Text = "住址";
            this.lbTZZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(406, 1);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 21);
            this.label14.TabIndex = 24;
            this.label14.Text = "经 由";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.21705F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.84496F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.883721F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.54263F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.12403F));
            this.tableLayoutPanel2.Controls.Add(this.lbCZZ, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.mtb_srdz, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbCDH, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.mtb_srdh, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label13, 4, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(69, 354);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(517, 23);
            this.tableLayoutPanel2.TabIndex = 26;
            // 
            // lbCZZ
            // 
            this.lbCZZ.AutoSize = true;
            this.lbCZZ.BackColor = System.Drawing.Color.White;
            this.lbCZZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCZZ.Location = new System.Drawing.Point(4, 1);
            this.lbCZZ.Name = "lbCZZ";
            this.lbCZZ.Size = new System.Drawing.Size(87, 21);
            this.lbCZZ.TabIndex = 1;
            this.lbCZZ.Text = "住址";
            this.lbCZZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtb_srdh
            // 
            this.mtb_srdh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_srdh.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_srdh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_srdh.Location = new System.Drawing.Point(303, 4);
            this.mtb_srdh.Name = "mtb_srdh";
            this.mtb_srdh.ReadOnly = true;
            this.mtb_srdh.Size = new System.Drawing.Size(99, 14);
            this.mtb_srdh.TabIndex = 23;
            this.mtb_srdh.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(406, 1);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 21);
            this.label13.TabIndex = 24;
            this.label13.Text = "运价里程";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.16052F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.83948F));
            this.tableLayoutPanel9.Controls.Add(this.lbDZSS, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.mtb_sss, 1, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(13, 266);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(462, 23);
            this.tableLayoutPanel9.TabIndex = 26;
            // 
            // lbDZSS
            // 
            this.lbDZSS.AutoSize = true;
            this.lbDZSS.BackColor = System.Drawing.Color.White;
            this.lbDZSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDZSS.Location = new System.Drawing.Point(4, 1);
            this.lbDZSS.Name = "lbDZSS";
            this.lbDZSS.Size = new System.Drawing.Size(297, 21);
            this.lbDZSS.TabIndex = 1;
            this.lbDZSS.Text = "到站所属省(市)自治区";
            this.lbDZSS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel7.Controls.Add(this.lbTYR, 0, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(13, 288);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(57, 45);
            this.tableLayoutPanel7.TabIndex = 26;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.91754F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.63566F));
            this.tableLayoutPanel1.Controls.Add(this.mtb_frhz, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTMC, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(69, 288);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(406, 23);
            this.tableLayoutPanel1.TabIndex = 26;
            // 
            // mtb_frhz
            // 
            this.mtb_frhz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mtb_frhz.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_frhz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_frhz.Location = new System.Drawing.Point(61, 4);
            this.mtb_frhz.Name = "mtb_frhz";
            this.mtb_frhz.ReadOnly = true;
            this.mtb_frhz.Size = new System.Drawing.Size(341, 14);
            this.mtb_frhz.TabIndex = 2;
            this.mtb_frhz.TabStop = false;
            // 
            // lbTMC
            // 
            this.lbTMC.AutoSize = true;
            this.lbTMC.BackColor = System.Drawing.Color.White;
            this.lbTMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTMC.Location = new System.Drawing.Point(4, 1);
            this.lbTMC.Name = "lbTMC";
            this.lbTMC.Size = new System.Drawing.Size(50, 21);
            this.lbTMC.TabIndex = 1;
            this.lbTMC.Text = "名称";
            this.lbTMC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tableLayoutPanel5.Controls.Add(this.mtb_xh4, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.lbJZXHM, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.mtb_xh3, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.mtb_xh1, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.mtb_xh2, 1, 1);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(585, 310);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(347, 89);
            this.tableLayoutPanel5.TabIndex = 26;
            // 
            // lbJZXHM
            // 
            this.lbJZXHM.AutoSize = true;
            this.lbJZXHM.BackColor = System.Drawing.Color.White;
            this.lbJZXHM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbJZXHM.Location = new System.Drawing.Point(1, 1);
            this.lbJZXHM.Margin = new System.Windows.Forms.Padding(0);
            this.lbJZXHM.Name = "lbJZXHM";
            this.tableLayoutPanel5.SetRowSpan(this.lbJZXHM, 4);
            this.lbJZXHM.Size = new System.Drawing.Size(14, 87);
            this.lbJZXHM.TabIndex = 1;
            this.lbJZXHM.Text = "集装箱号码";
            this.lbJZXHM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mtb_xh1
            // 
            this.mtb_xh1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mtb_xh1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.mtb_xh1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mtb_xh1.Location = new System.Drawing.Point(19, 4);
            this.mtb_xh1.Name = "mtb_xh1";
            this.mtb_xh1.Size = new System.Drawing.Size(324, 14);
            this.mtb_xh1.TabIndex = 7;
            this.mtb_xh1.Validating += new System.ComponentModel.CancelEventHandler(this.mtb_xh1_Validating);
            this.mtb_xh1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mtb_xh1_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(461, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 24;
            this.label4.Text = "货区货位:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.dtp_ydrq);
            this.panel2.Controls.Add(this.dgv_yd);
            this.panel2.Controls.Add(this.btn_sea);
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(479, 830);
            this.panel2.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.DarkOrange;
            this.label12.Location = new System.Drawing.Point(410, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "■";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(364, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 25;
            this.label11.Text = "未登记";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(364, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 25;
            this.label10.Text = "已登记";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(410, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "■";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(180, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 19);
            this.label6.TabIndex = 24;
            this.label6.Text = "运  单  表";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(7, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "承运日期:";
            // 
            // dgv_yd
            // 
            this.dgv_yd.AllowUserToAddRows = false;
            this.dgv_yd.AllowUserToDeleteRows = false;
            this.dgv_yd.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Info;
            this.dgv_yd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgv_yd.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgv_yd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_yd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_yd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_yd.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_yd.Location = new System.Drawing.Point(0, 91);
            this.dgv_yd.Name = "dgv_yd";
            this.dgv_yd.ReadOnly = true;
            this.dgv_yd.RowHeadersVisible = false;
            this.dgv_yd.RowHeadersWidth = 10;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_yd.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgv_yd.RowTemplate.Height = 23;
            this.dgv_yd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv_yd.Size = new System.Drawing.Size(478, 737);
            this.dgv_yd.TabIndex = 20;
            this.dgv_yd.TabStop = false;
            this.dgv_yd.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_yd_RowPostPaint);
            this.dgv_yd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_yd_CellClick);
            // 
            // btn_sea
            // 
            this.btn_sea.Location = new System.Drawing.Point(216, 59);
            this.btn_sea.Name = "btn_sea";
            this.btn_sea.Size = new System.Drawing.Size(91, 23);
            this.btn_sea.TabIndex = 15;
            this.btn_sea.TabStop = false;
            this.btn_sea.Text = "查询全部|F1";
            this.btn_sea.UseVisualStyleBackColor = true;
            this.btn_sea.Click += new System.EventHandler(this.btn_sea_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1030, 758);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "进货登记";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tlpBody.ResumeLayout(false);
            this.tlpBody.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_yd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
