namespace Ixvonix.Client.AppPages_HY {
    
    
    partial class fmYD1 {
        
        private System.Windows.Forms.SplitContainer splitContainer1;
        
        private System.Windows.Forms.TextBox txtHW;
        
        private System.Windows.Forms.TableLayoutPanel tlpBody;
        
        private System.Windows.Forms.TextBox txtDZ;
        
        private System.Windows.Forms.TextBox txtTZZ;
        
        private System.Windows.Forms.TextBox txtSHR;
        
        private System.Windows.Forms.TextBox txtSZZ;
        
        private System.Windows.Forms.DataGridView dgvGrid;
        
        private System.Windows.Forms.TextBox txtFZ;
        
        private System.Windows.Forms.ListBox lbxFZM;
        
        private System.Windows.Forms.ListBox lbxDZM;
        
        private System.Windows.Forms.ListBox lbxFHR;
        
        private System.Windows.Forms.ListBox lbxPM;
        
        private System.Windows.Forms.ListBox lbxBZ;
        
        private System.Windows.Forms.ComboBox cbxZCLX1;
        
        private System.Windows.Forms.ComboBox cbxJHH;
        
        private System.Windows.Forms.ListBox lbxJHH;
        
        private System.Windows.Forms.TextBox txtTMC;
        
        private System.Windows.Forms.TextBox txtQXR;
        
        private System.Windows.Forms.TextBox txtY;
        
        private System.Windows.Forms.CheckBox cbxCZC;
        
        private System.Windows.Forms.CheckBox cbxTZC;
        
        private System.Drawing.Printing.PrintDocument printDocument;
        
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        
        private System.Windows.Forms.Button btnreresh;
        
        private System.Windows.Forms.ListBox lbxSHR;
        
        private System.Windows.Forms.Label lbHWHZ;
        
        private System.Windows.Forms.Panel panel3;
        
        private System.Windows.Forms.Panel panel1;
        
        private System.Windows.Forms.TextBox txtYSHM;
        
        private System.Windows.Forms.Timer timerRF;
        
        private System.Windows.Forms.TextBox txtTJSL;
        
        private System.Windows.Forms.TextBox txtCJSL;
        
        private System.Windows.Forms.Label lbSS;
        
        private System.Windows.Forms.MaskedTextBox mtxtTDH;
        
        private System.Windows.Forms.MaskedTextBox mtxtSDH;
        
        private System.Windows.Forms.NumericUpDown nudZS;
        
        private System.Windows.Forms.ComboBox cbxXX;
        
        private System.Windows.Forms.TextBox txtXS;
        
        private System.Windows.Forms.DateTimePicker dtpZCRQ;
        
        private System.Windows.Forms.Panel panel5;
        
        private System.Windows.Forms.Panel panel7;
        
        private System.Windows.Forms.Button btnBCYD;
        
        private System.Windows.Forms.Button btnAdd;
        
        private System.Windows.Forms.Button btnPrint;
        
        private System.Windows.Forms.TextBox txtR;
        
        private System.Windows.Forms.TextBox txtHAO;
        
        private System.Windows.Forms.Button btnCancle;
        
        private System.Windows.Forms.Button button1;
        
        private System.Windows.Forms.DataGridView dgvFMOS;
        
        private System.Windows.Forms.DataGridView dgvYD;
        
        private System.Windows.Forms.ToolTip toolTip1;
        
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        
        private System.Windows.Forms.ToolStripMenuItem 删除数据ToolStripMenuItem;
        
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colPM;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colJS;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colBZ;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colBJJE;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colZL;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colCZL;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colJFZL;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colYJH;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colYJL;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn colYF;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FPK;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FPZYCFH;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FFZHZZM;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FFZ;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FDZHZZM;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FDZ;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FFHDWMC;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FSHDWMC;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FHZPM;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FPZCS;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FLJWCCS;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FPM;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn FCZ;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn YHPH;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn YHPID;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn YDZM;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn YSRHZ;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn YPM;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn YHJJS;
        
        private System.Windows.Forms.DataGridViewTextBoxColumn YHJZL;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.Label label9;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.Label label12;
        
        private System.Windows.Forms.Label label13;
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.Label label19;
        
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label label21;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.Label label23;
        
        private System.Windows.Forms.Label label24;
        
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.txtHW = new System.Windows.Forms.TextBox();
            this.tlpBody = new System.Windows.Forms.TableLayoutPanel();
            this.txtDZ = new System.Windows.Forms.TextBox();
            this.txtTZZ = new System.Windows.Forms.TextBox();
            this.txtSHR = new System.Windows.Forms.TextBox();
            this.txtSZZ = new System.Windows.Forms.TextBox();
            this.dgvGrid = new System.Windows.Forms.DataGridView();
            this.txtFZ = new System.Windows.Forms.TextBox();
            this.lbxFZM = new System.Windows.Forms.ListBox();
            this.lbxDZM = new System.Windows.Forms.ListBox();
            this.lbxFHR = new System.Windows.Forms.ListBox();
            this.lbxPM = new System.Windows.Forms.ListBox();
            this.lbxBZ = new System.Windows.Forms.ListBox();
            this.cbxZCLX1 = new System.Windows.Forms.ComboBox();
            this.cbxJHH = new System.Windows.Forms.ComboBox();
            this.lbxJHH = new System.Windows.Forms.ListBox();
            this.txtTMC = new System.Windows.Forms.TextBox();
            this.txtQXR = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.cbxCZC = new System.Windows.Forms.CheckBox();
            this.cbxTZC = new System.Windows.Forms.CheckBox();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.btnreresh = new System.Windows.Forms.Button();
            this.lbxSHR = new System.Windows.Forms.ListBox();
            this.lbHWHZ = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtYSHM = new System.Windows.Forms.TextBox();
            this.timerRF = new System.Windows.Forms.Timer(this.components);
            this.txtTJSL = new System.Windows.Forms.TextBox();
            this.txtCJSL = new System.Windows.Forms.TextBox();
            this.lbSS = new System.Windows.Forms.Label();
            this.mtxtTDH = new System.Windows.Forms.MaskedTextBox();
            this.mtxtSDH = new System.Windows.Forms.MaskedTextBox();
            this.nudZS = new System.Windows.Forms.NumericUpDown();
            this.cbxXX = new System.Windows.Forms.ComboBox();
            this.txtXS = new System.Windows.Forms.TextBox();
            this.dtpZCRQ = new System.Windows.Forms.DateTimePicker();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnBCYD = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtR = new System.Windows.Forms.TextBox();
            this.txtHAO = new System.Windows.Forms.TextBox();
            this.btnCancle = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dgvFMOS = new System.Windows.Forms.DataGridView();
            this.dgvYD = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除数据ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBJJE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCZL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJFZL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYJH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYJL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPZYCFH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFZHZZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDZHZZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FFHDWMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FSHDWMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FHZPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPZCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLJWCCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FCZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YHPH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YHPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YDZM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YSRHZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YHJJS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YHJZL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFMOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZS)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tlpBody.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.txtTJSL);
            this.splitContainer1.Panel1.Controls.Add(this.txtCJSL);
            this.splitContainer1.Panel1.Controls.Add(this.dgvGrid);
            this.splitContainer1.Panel1.Controls.Add(this.tlpBody);
            this.splitContainer1.Panel1.Controls.Add(this.txtYSHM);
            this.splitContainer1.Panel1.Controls.Add(this.cbxJHH);
            this.splitContainer1.Panel1.Controls.Add(this.cbxZCLX1);
            this.splitContainer1.Panel1.Controls.Add(this.nudZS);
            this.splitContainer1.Panel1.Controls.Add(this.txtQXR);
            this.splitContainer1.Panel1.Controls.Add(this.txtY);
            this.splitContainer1.Panel1.Controls.Add(this.txtR);
            this.splitContainer1.Panel1.Controls.Add(this.txtHW);
            this.splitContainer1.Panel1.Controls.Add(this.txtHAO);
            this.splitContainer1.Panel1.Controls.Add(this.dtpZCRQ);
            this.splitContainer1.Panel1.Controls.Add(this.lbHWHZ);
            this.splitContainer1.Panel1.Controls.Add(this.cbxCZC);
            this.splitContainer1.Panel1.Controls.Add(this.cbxTZC);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.btnBCYD);
            this.splitContainer1.Panel1.Controls.Add(this.btnAdd);
            this.splitContainer1.Panel1.Controls.Add(this.btnPrint);
            this.splitContainer1.Panel1.Controls.Add(this.btnreresh);
            this.splitContainer1.Panel1.Controls.Add(this.btnCancle);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.label23);
            this.splitContainer1.Panel2.Controls.Add(this.label24);
            this.splitContainer1.Panel2.Controls.Add(this.dgvFMOS);
            this.splitContainer1.Panel2.Controls.Add(this.dgvYD);
            this.splitContainer1.Size = new System.Drawing.Size(1260, 690);
            this.splitContainer1.SplitterDistance = 760;
            this.splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Text = "运输号码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 12);
            this.label2.Name = "label2";
            this.label2.Text = "计划号码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 12);
            this.label3.Name = "label3";
            this.label3.Text = "装车类型";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(530, 12);
            this.label4.Name = "label4";
            this.label4.Text = "车数";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(630, 12);
            this.label5.Name = "label5";
            this.label5.Text = "运到期限";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 40);
            this.label6.Name = "label6";
            this.label6.Text = "货物指定于";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(108, 40);
            this.label7.Name = "label7";
            this.label7.Text = "月";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(158, 40);
            this.label8.Name = "label8";
            this.label8.Text = "日搬入";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(205, 40);
            this.label9.Name = "label9";
            this.label9.Text = "货位";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(428, 40);
            this.label10.Name = "label10";
            this.label10.Text = "货票号";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(565, 40);
            this.label11.Name = "label11";
            this.label11.Text = "承运日期";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Name = "label12";
            this.label12.Text = "发站";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Name = "label13";
            this.label13.Text = "到站";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Name = "label14";
            this.label14.Text = "到站所属省";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Name = "label15";
            this.label15.Text = "托运人";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.Text = "住址";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.Text = "电话";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.Text = "收货人";
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.Text = "住址";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.Text = "电话";
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.Text = "箱型";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.Name = "label22";
            this.label22.Text = "箱数";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 5);
            this.label23.Name = "label23";
            this.label23.Text = "装车计划";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 335);
            this.label24.Name = "label24";
            this.label24.Text = "运单";
            // 
            // txtYSHM
            // 
            this.txtYSHM.Location = new System.Drawing.Point(75, 8);
            this.txtYSHM.Name = "txtYSHM";
            this.txtYSHM.Size = new System.Drawing.Size(110, 21);
            this.txtYSHM.TabIndex = 1;
            this.txtYSHM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYSHM_KeyDown);
            // 
            // cbxJHH
            // 
            this.cbxJHH.Location = new System.Drawing.Point(245, 8);
            this.cbxJHH.Name = "cbxJHH";
            this.cbxJHH.Size = new System.Drawing.Size(120, 21);
            this.cbxJHH.TabIndex = 2;
            this.cbxJHH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbxJHH_KeyUp);
            this.cbxJHH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxJHH_KeyDown);
            // 
            // cbxZCLX1
            // 
            this.cbxZCLX1.Location = new System.Drawing.Point(430, 8);
            this.cbxZCLX1.Name = "cbxZCLX1";
            this.cbxZCLX1.Size = new System.Drawing.Size(90, 21);
            this.cbxZCLX1.TabIndex = 3;
            this.cbxZCLX1.SelectedIndexChanged += new System.EventHandler(this.cbxZCLX1_SelectedIndexChanged);
            this.cbxZCLX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxZCLX1_KeyDown);
            // 
            // nudZS
            // 
            this.nudZS.Location = new System.Drawing.Point(565, 8);
            this.nudZS.Name = "nudZS";
            this.nudZS.Size = new System.Drawing.Size(50, 21);
            this.nudZS.TabIndex = 4;
            this.nudZS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudZS_KeyDown);
            // 
            // txtQXR
            // 
            this.txtQXR.Location = new System.Drawing.Point(690, 8);
            this.txtQXR.Name = "txtQXR";
            this.txtQXR.Size = new System.Drawing.Size(50, 21);
            this.txtQXR.TabIndex = 5;
            this.txtQXR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQXR_KeyDown);
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(75, 36);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(30, 21);
            this.txtY.TabIndex = 6;
            this.txtY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtY_KeyDown);
            // 
            // txtR
            // 
            this.txtR.Location = new System.Drawing.Point(125, 36);
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(30, 21);
            this.txtR.TabIndex = 7;
            this.txtR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtR_KeyDown);
            // 
            // txtHW
            // 
            this.txtHW.Location = new System.Drawing.Point(240, 36);
            this.txtHW.Name = "txtHW";
            this.txtHW.Size = new System.Drawing.Size(80, 21);
            this.txtHW.TabIndex = 8;
            this.txtHW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHW_KeyDown);
            this.txtHW.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtHW_KeyUp);
            this.txtHW.Leave += new System.EventHandler(this.txtHW_Leave);
            // 
            // txtHAO
            // 
            this.txtHAO.Location = new System.Drawing.Point(475, 36);
            this.txtHAO.Name = "txtHAO";
            this.txtHAO.Size = new System.Drawing.Size(80, 21);
            this.txtHAO.TabIndex = 9;
            this.txtHAO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHAO_KeyDown);
            // 
            // dtpZCRQ
            // 
            this.dtpZCRQ.Location = new System.Drawing.Point(625, 36);
            this.dtpZCRQ.Name = "dtpZCRQ";
            this.dtpZCRQ.Size = new System.Drawing.Size(115, 21);
            this.dtpZCRQ.TabIndex = 10;
            this.dtpZCRQ.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbHWHZ
            // 
            this.lbHWHZ.AutoSize = true;
            this.lbHWHZ.ForeColor = System.Drawing.Color.Blue;
            this.lbHWHZ.Location = new System.Drawing.Point(325, 40);
            this.lbHWHZ.Name = "lbHWHZ";
            // 
            // cbxCZC
            // 
            this.cbxCZC.AutoSize = true;
            this.cbxCZC.Location = new System.Drawing.Point(8, 64);
            this.cbxCZC.Name = "cbxCZC";
            this.cbxCZC.Text = "承运人装车";
            this.cbxCZC.Click += new System.EventHandler(this.cbxCZC_Click);
            // 
            // cbxTZC
            // 
            this.cbxTZC.AutoSize = true;
            this.cbxTZC.Location = new System.Drawing.Point(110, 64);
            this.cbxTZC.Name = "cbxTZC";
            this.cbxTZC.Text = "托运人装车";
            this.cbxTZC.Click += new System.EventHandler(this.cbxTZC_Click);
            // 
            // tlpBody
            // 
            this.tlpBody.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpBody.ColumnCount = 6;
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpBody.Controls.Add(this.label12, 0, 0);
            this.tlpBody.Controls.Add(this.label13, 2, 0);
            this.tlpBody.Controls.Add(this.label14, 4, 0);
            this.tlpBody.Controls.Add(this.label15, 0, 1);
            this.tlpBody.Controls.Add(this.label16, 2, 1);
            this.tlpBody.Controls.Add(this.label17, 4, 1);
            this.tlpBody.Controls.Add(this.label18, 0, 2);
            this.tlpBody.Controls.Add(this.label19, 2, 2);
            this.tlpBody.Controls.Add(this.label20, 4, 2);
            this.tlpBody.Controls.Add(this.label21, 0, 3);
            this.tlpBody.Controls.Add(this.label22, 2, 3);
            this.tlpBody.Controls.Add(this.panel3, 1, 0);
            this.tlpBody.Controls.Add(this.panel1, 3, 0);
            this.tlpBody.Controls.Add(this.lbSS, 5, 0);
            this.tlpBody.Controls.Add(this.panel5, 1, 1);
            this.tlpBody.Controls.Add(this.txtTZZ, 3, 1);
            this.tlpBody.Controls.Add(this.mtxtTDH, 5, 1);
            this.tlpBody.Controls.Add(this.panel7, 1, 2);
            this.tlpBody.Controls.Add(this.txtSZZ, 3, 2);
            this.tlpBody.Controls.Add(this.mtxtSDH, 5, 2);
            this.tlpBody.Controls.Add(this.cbxXX, 1, 3);
            this.tlpBody.Controls.Add(this.txtXS, 3, 3);
            this.tlpBody.Location = new System.Drawing.Point(8, 90);
            this.tlpBody.Name = "tlpBody";
            this.tlpBody.RowCount = 4;
            this.tlpBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpBody.Size = new System.Drawing.Size(744, 120);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtFZ);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(164, 22);
            // 
            // txtFZ
            // 
            this.txtFZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtFZ.Name = "txtFZ";
            this.txtFZ.TabIndex = 11;
            this.txtFZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFZ_KeyDown);
            this.txtFZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFZ_KeyUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDZ);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 22);
            // 
            // txtDZ
            // 
            this.txtDZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDZ.Name = "txtDZ";
            this.txtDZ.TabIndex = 12;
            this.txtDZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDZ_KeyDown);
            this.txtDZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDZ_KeyUp);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtTMC);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(164, 22);
            // 
            // txtTMC
            // 
            this.txtTMC.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTMC.Name = "txtTMC";
            this.txtTMC.TabIndex = 13;
            this.txtTMC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTMC_KeyDown);
            this.txtTMC.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTMC_KeyUp);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtSHR);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(164, 22);
            // 
            // txtSHR
            // 
            this.txtSHR.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSHR.Name = "txtSHR";
            this.txtSHR.TabIndex = 14;
            this.txtSHR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSHR_KeyDown);
            this.txtSHR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSHR_KeyUp);
            // 
            // lbSS
            // 
            this.lbSS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSS.AutoSize = true;
            this.lbSS.Name = "lbSS";
            // 
            // txtTZZ
            // 
            this.txtTZZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTZZ.Name = "txtTZZ";
            this.txtTZZ.TabIndex = 15;
            this.txtTZZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTZZ_KeyDown);
            // 
            // mtxtTDH
            // 
            this.mtxtTDH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtxtTDH.Name = "mtxtTDH";
            this.mtxtTDH.TabIndex = 16;
            this.mtxtTDH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mtxtTDH_KeyDown);
            // 
            // txtSZZ
            // 
            this.txtSZZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSZZ.Name = "txtSZZ";
            this.txtSZZ.TabIndex = 17;
            this.txtSZZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSZZ_KeyDown);
            // 
            // mtxtSDH
            // 
            this.mtxtSDH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtxtSDH.Name = "mtxtSDH";
            this.mtxtSDH.TabIndex = 18;
            this.mtxtSDH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mtxtSDH_KeyDown);
            // 
            // cbxXX
            // 
            this.cbxXX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxXX.Name = "cbxXX";
            this.cbxXX.TabIndex = 19;
            this.cbxXX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxXX_KeyDown);
            // 
            // txtXS
            // 
            this.txtXS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXS.Name = "txtXS";
            this.txtXS.TabIndex = 20;
            this.txtXS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtXS_KeyDown);
            this.txtXS.Leave += new System.EventHandler(this.txtXS_Leave);
            // 
            // dgvGrid
            // 
            this.dgvGrid.AllowUserToAddRows = false;
            this.dgvGrid.AllowUserToDeleteRows = false;
            this.dgvGrid.AllowUserToResizeRows = false;
            this.dgvGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPM,
            this.colJS,
            this.colBZ,
            this.colBJJE,
            this.colZL,
            this.colCZL,
            this.colJFZL,
            this.colYJH,
            this.colYJL,
            this.colYF});
            this.dgvGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvGrid.Location = new System.Drawing.Point(8, 218);
            this.dgvGrid.Name = "dgvGrid";
            this.dgvGrid.RowHeadersWidth = 30;
            this.dgvGrid.RowTemplate.Height = 23;
            this.dgvGrid.Size = new System.Drawing.Size(744, 240);
            this.dgvGrid.TabIndex = 21;
            this.dgvGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvGrid_CellBeginEdit);
            this.dgvGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrid_CellEndEdit);
            this.dgvGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvGrid_CellValidating);
            // 
            // colPM
            // 
            this.colPM.HeaderText = "货物名称";
            this.colPM.Name = "colPM";
            this.colPM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPM.Width = 120;
            // 
            // colJS
            // 
            this.colJS.HeaderText = "件数";
            this.colJS.Name = "colJS";
            this.colJS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJS.Width = 55;
            // 
            // colBZ
            // 
            this.colBZ.HeaderText = "包装";
            this.colBZ.Name = "colBZ";
            this.colBZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBZ.Width = 65;
            // 
            // colBJJE
            // 
            this.colBJJE.HeaderText = "物品价格";
            this.colBJJE.Name = "colBJJE";
            this.colBJJE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBJJE.Width = 65;
            // 
            // colZL
            // 
            this.colZL.HeaderText = "托运人确定重量(公斤)";
            this.colZL.Name = "colZL";
            this.colZL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZL.Width = 75;
            // 
            // colCZL
            // 
            this.colCZL.HeaderText = "承运人确定重量(公斤)";
            this.colCZL.Name = "colCZL";
            this.colCZL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCZL.Width = 75;
            // 
            // colJFZL
            // 
            this.colJFZL.HeaderText = "计费重量";
            this.colJFZL.Name = "colJFZL";
            this.colJFZL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colJFZL.Width = 60;
            // 
            // colYJH
            // 
            this.colYJH.HeaderText = "运价号";
            this.colYJH.Name = "colYJH";
            this.colYJH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colYJH.Width = 50;
            // 
            // colYJL
            // 
            this.colYJL.HeaderText = "运价率";
            this.colYJL.Name = "colYJL";
            this.colYJL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colYJL.Width = 50;
            // 
            // colYF
            // 
            this.colYF.HeaderText = "运费";
            this.colYF.Name = "colYF";
            this.colYF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colYF.Width = 55;
            // 
            // txtTJSL
            // 
            this.txtTJSL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTJSL.Multiline = true;
            this.txtTJSL.Name = "txtTJSL";
            this.txtTJSL.Size = new System.Drawing.Size(225, 38);
            this.txtTJSL.TabIndex = 22;
            // 
            // txtCJSL
            // 
            this.txtCJSL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCJSL.Multiline = true;
            this.txtCJSL.Name = "txtCJSL";
            this.txtCJSL.Size = new System.Drawing.Size(190, 38);
            this.txtCJSL.TabIndex = 23;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除数据ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // 删除数据ToolStripMenuItem
            // 
            this.删除数据ToolStripMenuItem.Name = "删除数据ToolStripMenuItem";
            this.删除数据ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.删除数据ToolStripMenuItem.Text = "删除数据";
            this.删除数据ToolStripMenuItem.Click += new System.EventHandler(this.删除数据ToolStripMenuItem_Click);
            // 
            // btnBCYD
            // 
            this.btnBCYD.Location = new System.Drawing.Point(8, 470);
            this.btnBCYD.Name = "btnBCYD";
            this.btnBCYD.Size = new System.Drawing.Size(82, 26);
            this.btnBCYD.TabIndex = 24;
            this.btnBCYD.Text = "保存|F8";
            this.btnBCYD.UseVisualStyleBackColor = true;
            this.btnBCYD.Click += new System.EventHandler(this.btnSCYD_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(98, 470);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 26);
            this.btnAdd.TabIndex = 25;
            this.btnAdd.Text = "新增|F4";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(188, 470);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 26);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "打印|F10";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnreresh
            // 
            this.btnreresh.Location = new System.Drawing.Point(278, 470);
            this.btnreresh.Name = "btnreresh";
            this.btnreresh.Size = new System.Drawing.Size(82, 26);
            this.btnreresh.TabIndex = 27;
            this.btnreresh.Text = "刷新|F5";
            this.btnreresh.UseVisualStyleBackColor = true;
            this.btnreresh.Click += new System.EventHandler(this.btnreresh_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(368, 470);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(82, 26);
            this.btnCancle.TabIndex = 28;
            this.btnCancle.Text = "关闭";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(458, 470);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 26);
            this.button1.TabIndex = 29;
            this.button1.Text = "计费";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.nudZS.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudZS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dgvFMOS
            // 
            this.dgvFMOS.AllowUserToAddRows = false;
            this.dgvFMOS.AllowUserToDeleteRows = false;
            this.dgvFMOS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFMOS.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvFMOS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFMOS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FPK,
            this.FPZYCFH,
            this.FFZHZZM,
            this.FFZ,
            this.FDZHZZM,
            this.FDZ,
            this.FFHDWMC,
            this.FSHDWMC,
            this.FHZPM,
            this.FPZCS,
            this.FLJWCCS,
            this.FPM,
            this.FCZ});
            this.dgvFMOS.Location = new System.Drawing.Point(3, 25);
            this.dgvFMOS.MultiSelect = false;
            this.dgvFMOS.Name = "dgvFMOS";
            this.dgvFMOS.ReadOnly = true;
            this.dgvFMOS.RowHeadersWidth = 25;
            this.dgvFMOS.RowTemplate.Height = 23;
            this.dgvFMOS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFMOS.Size = new System.Drawing.Size(488, 300);
            this.dgvFMOS.TabIndex = 30;
            this.dgvFMOS.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFMOS_CellDoubleClick);
            // 
            // dgvYD
            // 
            this.dgvYD.AllowUserToAddRows = false;
            this.dgvYD.AllowUserToDeleteRows = false;
            this.dgvYD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvYD.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvYD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvYD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YHPH,
            this.YHPID,
            this.YDZM,
            this.YSRHZ,
            this.YPM,
            this.YHJJS,
            this.YHJZL});
            this.dgvYD.ContextMenuStrip = this.contextMenuStrip2;
            this.dgvYD.Location = new System.Drawing.Point(3, 355);
            this.dgvYD.MultiSelect = false;
            this.dgvYD.Name = "dgvYD";
            this.dgvYD.ReadOnly = true;
            this.dgvYD.RowHeadersWidth = 25;
            this.dgvYD.RowTemplate.Height = 23;
            this.dgvYD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvYD.Size = new System.Drawing.Size(488, 330);
            this.dgvYD.TabIndex = 31;
            this.dgvYD.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvYD_CellContentClick);
            // 
            // FPK
            // 
            this.FPK.DataPropertyName = "PK";
            this.FPK.HeaderText = "PK";
            this.FPK.Name = "FPK";
            this.FPK.ReadOnly = true;
            this.FPK.Visible = false;
            this.FPK.Width = 40;
            // 
            // FPZYCFH
            // 
            this.FPZYCFH.DataPropertyName = "PZYCFH";
            this.FPZYCFH.HeaderText = "计划号";
            this.FPZYCFH.Name = "FPZYCFH";
            this.FPZYCFH.ReadOnly = true;
            this.FPZYCFH.Width = 90;
            // 
            // FFZHZZM
            // 
            this.FFZHZZM.DataPropertyName = "FZHZZM";
            this.FFZHZZM.HeaderText = "发站";
            this.FFZHZZM.Name = "FFZHZZM";
            this.FFZHZZM.ReadOnly = true;
            this.FFZHZZM.Width = 70;
            // 
            // FFZ
            // 
            this.FFZ.DataPropertyName = "FZ";
            this.FFZ.HeaderText = "发站代码";
            this.FFZ.Name = "FFZ";
            this.FFZ.ReadOnly = true;
            this.FFZ.Width = 60;
            // 
            // FDZHZZM
            // 
            this.FDZHZZM.DataPropertyName = "DZHZZM";
            this.FDZHZZM.HeaderText = "到站";
            this.FDZHZZM.Name = "FDZHZZM";
            this.FDZHZZM.ReadOnly = true;
            this.FDZHZZM.Width = 70;
            // 
            // FDZ
            // 
            this.FDZ.DataPropertyName = "DZ";
            this.FDZ.HeaderText = "到站代码";
            this.FDZ.Name = "FDZ";
            this.FDZ.ReadOnly = true;
            this.FDZ.Width = 60;
            // 
            // FFHDWMC
            // 
            this.FFHDWMC.DataPropertyName = "FHDWMC";
            this.FFHDWMC.HeaderText = "发货单位";
            this.FFHDWMC.Name = "FFHDWMC";
            this.FFHDWMC.ReadOnly = true;
            this.FFHDWMC.Width = 100;
            // 
            // FSHDWMC
            // 
            this.FSHDWMC.DataPropertyName = "SHDWMC";
            this.FSHDWMC.HeaderText = "收货单位";
            this.FSHDWMC.Name = "FSHDWMC";
            this.FSHDWMC.ReadOnly = true;
            this.FSHDWMC.Width = 100;
            // 
            // FHZPM
            // 
            this.FHZPM.DataPropertyName = "HZPM";
            this.FHZPM.HeaderText = "品名";
            this.FHZPM.Name = "FHZPM";
            this.FHZPM.ReadOnly = true;
            this.FHZPM.Width = 80;
            // 
            // FPZCS
            // 
            this.FPZCS.DataPropertyName = "PZCS";
            this.FPZCS.HeaderText = "批准车数";
            this.FPZCS.Name = "FPZCS";
            this.FPZCS.ReadOnly = true;
            this.FPZCS.Width = 60;
            // 
            // FLJWCCS
            // 
            this.FLJWCCS.DataPropertyName = "LJWCCS";
            this.FLJWCCS.HeaderText = "完成车数";
            this.FLJWCCS.Name = "FLJWCCS";
            this.FLJWCCS.ReadOnly = true;
            this.FLJWCCS.Width = 60;
            // 
            // FPM
            // 
            this.FPM.DataPropertyName = "PM";
            this.FPM.HeaderText = "品名代码";
            this.FPM.Name = "FPM";
            this.FPM.ReadOnly = true;
            this.FPM.Width = 70;
            // 
            // FCZ
            // 
            this.FCZ.DataPropertyName = "CZ";
            this.FCZ.HeaderText = "车种";
            this.FCZ.Name = "FCZ";
            this.FCZ.ReadOnly = true;
            this.FCZ.Width = 50;
            // 
            // YHPH
            // 
            this.YHPH.DataPropertyName = "HPH";
            this.YHPH.HeaderText = "运输号码";
            this.YHPH.Name = "YHPH";
            this.YHPH.ReadOnly = true;
            this.YHPH.Width = 110;
            // 
            // YHPID
            // 
            this.YHPID.DataPropertyName = "HPID";
            this.YHPID.HeaderText = "货票ID";
            this.YHPID.Name = "YHPID";
            this.YHPID.ReadOnly = true;
            this.YHPID.Width = 60;
            // 
            // YDZM
            // 
            this.YDZM.DataPropertyName = "DZM";
            this.YDZM.HeaderText = "到站";
            this.YDZM.Name = "YDZM";
            this.YDZM.ReadOnly = true;
            this.YDZM.Width = 80;
            // 
            // YSRHZ
            // 
            this.YSRHZ.DataPropertyName = "SRHZ";
            this.YSRHZ.HeaderText = "收货人";
            this.YSRHZ.Name = "YSRHZ";
            this.YSRHZ.ReadOnly = true;
            this.YSRHZ.Width = 100;
            // 
            // YPM
            // 
            this.YPM.DataPropertyName = "PM";
            this.YPM.HeaderText = "品名";
            this.YPM.Name = "YPM";
            this.YPM.ReadOnly = true;
            this.YPM.Width = 80;
            // 
            // YHJJS
            // 
            this.YHJJS.DataPropertyName = "HJJS";
            this.YHJJS.HeaderText = "件数";
            this.YHJJS.Name = "YHJJS";
            this.YHJJS.ReadOnly = true;
            this.YHJJS.Width = 50;
            // 
            // YHJZL
            // 
            this.YHJZL.DataPropertyName = "HJZL";
            this.YHJZL.HeaderText = "重量";
            this.YHJZL.Name = "YHJZL";
            this.YHJZL.ReadOnly = true;
            this.YHJZL.Width = 60;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(101, 26);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // lbxFZM
            // 
            this.lbxFZM.FormattingEnabled = true;
            this.lbxFZM.ItemHeight = 12;
            this.lbxFZM.Location = new System.Drawing.Point(0, 0);
            this.lbxFZM.Name = "lbxFZM";
            this.lbxFZM.Size = new System.Drawing.Size(170, 100);
            this.lbxFZM.TabStop = false;
            this.lbxFZM.Visible = false;
            this.lbxFZM.SelectedIndexChanged += new System.EventHandler(this.lbxFZM_SelectedIndexChanged);
            this.lbxFZM.DoubleClick += new System.EventHandler(this.lbxFZM_DoubleClick);
            this.lbxFZM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxFZM_KeyDown);
            this.lbxFZM.Leave += new System.EventHandler(this.lbxFZM_Leave);
            // 
            // lbxDZM
            // 
            this.lbxDZM.FormattingEnabled = true;
            this.lbxDZM.ItemHeight = 12;
            this.lbxDZM.Location = new System.Drawing.Point(0, 0);
            this.lbxDZM.Name = "lbxDZM";
            this.lbxDZM.Size = new System.Drawing.Size(170, 100);
            this.lbxDZM.TabStop = false;
            this.lbxDZM.Visible = false;
            this.lbxDZM.SelectedIndexChanged += new System.EventHandler(this.lbxDZM_SelectedIndexChanged);
            this.lbxDZM.DoubleClick += new System.EventHandler(this.lbxDZM_DoubleClick);
            this.lbxDZM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxDZM_KeyDown);
            this.lbxDZM.Leave += new System.EventHandler(this.lbxDZM_Leave);
            // 
            // lbxFHR
            // 
            this.lbxFHR.FormattingEnabled = true;
            this.lbxFHR.ItemHeight = 12;
            this.lbxFHR.Location = new System.Drawing.Point(0, 0);
            this.lbxFHR.Name = "lbxFHR";
            this.lbxFHR.Size = new System.Drawing.Size(170, 100);
            this.lbxFHR.TabStop = false;
            this.lbxFHR.Visible = false;
            this.lbxFHR.DoubleClick += new System.EventHandler(this.lbxFHR_DoubleClick);
            this.lbxFHR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxFHR_KeyDown);
            this.lbxFHR.SelectedIndexChanged += new System.EventHandler(this.lbxFHR_SelectedIndexChanged);
            this.lbxFHR.Leave += new System.EventHandler(this.lbxFHR_Leave);
            // 
            // lbxSHR
            // 
            this.lbxSHR.FormattingEnabled = true;
            this.lbxSHR.ItemHeight = 12;
            this.lbxSHR.Location = new System.Drawing.Point(0, 0);
            this.lbxSHR.Name = "lbxSHR";
            this.lbxSHR.Size = new System.Drawing.Size(170, 100);
            this.lbxSHR.TabStop = false;
            this.lbxSHR.Visible = false;
            this.lbxSHR.SelectedIndexChanged += new System.EventHandler(this.lbxSHR_SelectedIndexChanged);
            this.lbxSHR.DoubleClick += new System.EventHandler(this.lbxSHR_DoubleClick);
            this.lbxSHR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxSHR_KeyDown);
            this.lbxSHR.Leave += new System.EventHandler(this.lbxSHR_Leave);
            // 
            // lbxPM
            // 
            this.lbxPM.FormattingEnabled = true;
            this.lbxPM.ItemHeight = 12;
            this.lbxPM.Location = new System.Drawing.Point(0, 0);
            this.lbxPM.Name = "lbxPM";
            this.lbxPM.Size = new System.Drawing.Size(170, 100);
            this.lbxPM.TabStop = false;
            this.lbxPM.Visible = false;
            this.lbxPM.DoubleClick += new System.EventHandler(this.lbxPM_DoubleClick);
            this.lbxPM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxPM_KeyDown);
            this.lbxPM.Leave += new System.EventHandler(this.lbxPM_Leave);
            this.lbxPM.SelectedIndexChanged += new System.EventHandler(this.lbxPM_SelectedIndexChanged);
            // 
            // lbxBZ
            // 
            this.lbxBZ.FormattingEnabled = true;
            this.lbxBZ.ItemHeight = 12;
            this.lbxBZ.Location = new System.Drawing.Point(0, 0);
            this.lbxBZ.Name = "lbxBZ";
            this.lbxBZ.Size = new System.Drawing.Size(170, 100);
            this.lbxBZ.TabStop = false;
            this.lbxBZ.Visible = false;
            this.lbxBZ.DoubleClick += new System.EventHandler(this.lbxBZ_DoubleClick);
            this.lbxBZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxBZ_KeyDown);
            this.lbxBZ.Leave += new System.EventHandler(this.lbxBZ_Leave);
            this.lbxBZ.SelectedIndexChanged += new System.EventHandler(this.lbxBZ_SelectedIndexChanged);
            // 
            // lbxJHH
            // 
            this.lbxJHH.FormattingEnabled = true;
            this.lbxJHH.ItemHeight = 12;
            this.lbxJHH.Location = new System.Drawing.Point(0, 0);
            this.lbxJHH.Name = "lbxJHH";
            this.lbxJHH.Size = new System.Drawing.Size(170, 100);
            this.lbxJHH.TabStop = false;
            this.lbxJHH.Visible = false;
            this.lbxJHH.DoubleClick += new System.EventHandler(this.lbxJHH_DoubleClick);
            this.lbxJHH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbxJHH_KeyDown);
            this.lbxJHH.Leave += new System.EventHandler(this.lbxJHH_Leave);
            // 
            // timerRF
            // 
            this.timerRF.Enabled = true;
            this.timerRF.Interval = 60000;
            this.timerRF.Tick += new System.EventHandler(this.timerRF_Tick);
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(800, 600);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            this.printPreviewDialog.Load += new System.EventHandler(this.printPreviewDialog_Load);
            // 
            // fmYD1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 690);
            this.Controls.Add(this.lbxFZM);
            this.Controls.Add(this.lbxDZM);
            this.Controls.Add(this.lbxFHR);
            this.Controls.Add(this.lbxSHR);
            this.Controls.Add(this.lbxPM);
            this.Controls.Add(this.lbxBZ);
            this.Controls.Add(this.lbxJHH);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "fmYD1";
            this.Text = "货物运单录入";
            this.Load += new System.EventHandler(this.fmYD_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fmYD_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tlpBody.ResumeLayout(false);
            this.tlpBody.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFMOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
