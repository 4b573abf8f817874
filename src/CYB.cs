/*
 * Shows a read-only grid of records for a chosen date and time range, with totals, and can pass
 * the listed rows to a print routine. The constructor sets the range to today 00:00–24:00. The
 * query button or F1 sends the post filter and the range as text to Srv.bcf.Get. It then totals
 * the HJJS and HJZL columns and binds a sorted DataView to the designer-made columns. Printing,
 * with the button or F3, reads the DataView kept from the last successful query, so it does
 * nothing until a query has returned a table.
 */
namespace Ixvonix.Client.AppPages_HY {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixvonix.Client.PresentationService;
    using Ixvonix.Common;
    using Ixvonix.Client.AppPages_HD;

    public class CYB : System.Windows.Forms.Form {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Label label33;
        private Button btn_cx;
        private Button btn_exit;
        private Button btn_print;
        private Panel panel3;
        private DateTimePicker dtp_rq2;
        private DateTimePicker dtp_rq1;
        private MaskedTextBox m_JSSJ;
        private MaskedTextBox m_KSSJ;
        private Label label1;
        private Label label5;
        private MaskedTextBox mtb_ts;
        private MaskedTextBox mtb_hjzl;
        private Label label3;
        private MaskedTextBox mtb_hjjs;
        private Label label29;
        private Label label2;
        private Label label4;
        private DataGridViewTextBoxColumn brrq;
        private DataGridViewTextBoxColumn cz;
        private DataGridViewTextBoxColumn ch;
        private DataGridViewTextBoxColumn hph;
        private DataGridViewTextBoxColumn dzm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn js;
        private DataGridViewTextBoxColumn zl;
        private DataGridViewTextBoxColumn frhz;
        private DataGridViewTextBoxColumn sfpbh;
        private DataGridViewTextBoxColumn hw;
        private DataGridViewTextBoxColumn brgwmc;
        private DataGridViewTextBoxColumn brbc;
        private DataGridViewTextBoxColumn brzyr;
        private DataGridViewTextBoxColumn zwrq;
        private DataGridViewTextBoxColumn srhz;
        private DataGridViewTextBoxColumn zcgwmc;
        private DataGridViewTextBoxColumn zcbc;
        private DataGridViewTextBoxColumn zczyr;
        private DataGridViewTextBoxColumn fzm;
        /// <summary>
        /// View bound to the grid and read by printing; it stays null until a query returns a
        /// table.
        /// </summary>
        private DataView dv;
        private Result rs;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Station code of the logged-in user, read once when the form is created and passed as the
        /// second argument of every query.
        /// </summary>
        private string zmlm = Srv.OnlineUser.StationCode;
        private string gwmc = Srv.OnlineUser.Gwmc;
        /// <summary>
        /// Replaced by each query result; it is null after a failed query.
        /// </summary>
        private DataTable dt_cyb = new DataTable();

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a 45-pixel top row with the title, the range and totals panel and
        /// three buttons, and the grid filling the rest. KeyPreview is set so that F1, F3 and F4
        /// reach CYB_KeyDown even while a child control has focus.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label33 = new Label();
            this.btn_cx = new Button();
            this.btn_exit = new Button();
            this.btn_print = new Button();
            this.panel3 = new Panel();
            this.dtp_rq2 = new DateTimePicker();
            this.dtp_rq1 = new DateTimePicker();
            this.m_JSSJ = new MaskedTextBox();
            this.m_KSSJ = new MaskedTextBox();
            this.label1 = new Label();
            this.label5 = new Label();
            this.mtb_ts = new MaskedTextBox();
            this.mtb_hjzl = new MaskedTextBox();
            this.label3 = new Label();
            this.mtb_hjjs = new MaskedTextBox();
            this.label29 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.brrq = new DataGridViewTextBoxColumn();
            this.cz = new DataGridViewTextBoxColumn();
            this.ch = new DataGridViewTextBoxColumn();
            this.hph = new DataGridViewTextBoxColumn();
            this.dzm = new DataGridViewTextBoxColumn();
            this.pm = new DataGridViewTextBoxColumn();
            this.js = new DataGridViewTextBoxColumn();
            this.zl = new DataGridViewTextBoxColumn();
            this.frhz = new DataGridViewTextBoxColumn();
            this.sfpbh = new DataGridViewTextBoxColumn();
            this.hw = new DataGridViewTextBoxColumn();
            this.brgwmc = new DataGridViewTextBoxColumn();
            this.brbc = new DataGridViewTextBoxColumn();
            this.brzyr = new DataGridViewTextBoxColumn();
            this.zwrq = new DataGridViewTextBoxColumn();
            this.srhz = new DataGridViewTextBoxColumn();
            this.zcgwmc = new DataGridViewTextBoxColumn();
            this.zcbc = new DataGridViewTextBoxColumn();
            this.zczyr = new DataGridViewTextBoxColumn();
            this.fzm = new DataGridViewTextBoxColumn();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dataGridView1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(1286, 788);
            this.tableLayoutPanel2.TabIndex = 31;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.brrq,
            this.cz,
            this.ch,
            this.hph,
            this.dzm,
            this.pm,
            this.js,
            this.zl,
            this.frhz,
            this.sfpbh,
            this.hw,
            this.brgwmc,
            this.brbc,
            this.brzyr,
            this.zwrq,
            this.srhz,
            this.zcgwmc,
            this.zcbc,
            this.zczyr,
            this.fzm});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.GridColor = SystemColors.ButtonFace;
            this.dataGridView1.Location = new Point(5, 52);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(1276, 731);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 146F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 78F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 74F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel3.Controls.Add(this.label33, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btn_cx, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.btn_exit, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.btn_print, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(5, 5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(1276, 39);
            this.tableLayoutPanel3.TabIndex = 29;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("华文行楷", 27.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new Point(5, 2);
            this.label33.Name = "label33";
            this.label33.Size = new Size(128, 35);
            this.label33.TabIndex = 31;
            this.label33.Text = "承运簿";
            // 
            // btn_cx
            // 
            this.btn_cx.Dock = DockStyle.Fill;
            this.btn_cx.Location = new Point(1041, 5);
            this.btn_cx.Name = "btn_cx";
            this.btn_cx.Size = new Size(72, 29);
            this.btn_cx.TabIndex = 17;
            this.btn_cx.Text = "查询|F1";
            this.btn_cx.UseVisualStyleBackColor = true;
            this.btn_cx.Click += new EventHandler(this.btn_cx_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Dock = DockStyle.Fill;
            this.btn_exit.Location = new Point(1197, 5);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(74, 29);
            this.btn_exit.TabIndex = 29;
            this.btn_exit.Text = "退出|F4";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.Dock = DockStyle.Fill;
            this.btn_print.Location = new Point(1121, 5);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new Size(68, 29);
            this.btn_print.TabIndex = 16;
            this.btn_print.Text = "打印|F3";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new EventHandler(this.btn_print_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dtp_rq2);
            this.panel3.Controls.Add(this.dtp_rq1);
            this.panel3.Controls.Add(this.m_JSSJ);
            this.panel3.Controls.Add(this.m_KSSJ);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.mtb_ts);
            this.panel3.Controls.Add(this.mtb_hjzl);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.mtb_hjjs);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(153, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(880, 29);
            this.panel3.TabIndex = 30;
            // 
            // dtp_rq2
            // 
            this.dtp_rq2.CustomFormat = "yyyy-MM-dd";
            this.dtp_rq2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dtp_rq2.Format = DateTimePickerFormat.Custom;
            this.dtp_rq2.Location = new Point(331, 3);
            this.dtp_rq2.Name = "dtp_rq2";
            this.dtp_rq2.Size = new Size(104, 23);
            this.dtp_rq2.TabIndex = 30;
            // 
            // dtp_rq1
            // 
            this.dtp_rq1.CustomFormat = "yyyy-MM-dd";
            this.dtp_rq1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dtp_rq1.Format = DateTimePickerFormat.Custom;
            this.dtp_rq1.Location = new Point(72, 1);
            this.dtp_rq1.Name = "dtp_rq1";
            this.dtp_rq1.Size = new Size(104, 23);
            this.dtp_rq1.TabIndex = 29;
            // 
            // m_JSSJ
            // 
            this.m_JSSJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.m_JSSJ.Location = new Point(441, 2);
            this.m_JSSJ.Mask = "90:00";
            this.m_JSSJ.Name = "m_JSSJ";
            this.m_JSSJ.Size = new Size(54, 23);
            this.m_JSSJ.TabIndex = 28;
            this.m_JSSJ.ValidatingType = typeof(DateTime);
            // 
            // m_KSSJ
            // 
            this.m_KSSJ.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.m_KSSJ.Location = new Point(182, 3);
            this.m_KSSJ.Mask = "90:00";
            this.m_KSSJ.Name = "m_KSSJ";
            this.m_KSSJ.Size = new Size(54, 23);
            this.m_KSSJ.TabIndex = 27;
            this.m_KSSJ.ValidatingType = typeof(DateTime);
            this.m_KSSJ.Validating += new CancelEventHandler(this.m_KSSJ_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "起始时间";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new Point(524, 6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "批数";
            // 
            // mtb_ts
            // 
            this.mtb_ts.BackColor = SystemColors.ControlLightLight;
            this.mtb_ts.BorderStyle = BorderStyle.None;
            this.mtb_ts.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mtb_ts.Location = new Point(565, 5);
            this.mtb_ts.Name = "mtb_ts";
            this.mtb_ts.ReadOnly = true;
            this.mtb_ts.Size = new Size(46, 16);
            this.mtb_ts.TabIndex = 24;
            this.mtb_ts.TabStop = false;
            this.mtb_ts.TextAlign = HorizontalAlignment.Center;
            // 
            // mtb_hjzl
            // 
            this.mtb_hjzl.BackColor = SystemColors.ControlLightLight;
            this.mtb_hjzl.BorderStyle = BorderStyle.None;
            this.mtb_hjzl.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mtb_hjzl.Location = new Point(819, 4);
            this.mtb_hjzl.Name = "mtb_hjzl";
            this.mtb_hjzl.ReadOnly = true;
            this.mtb_hjzl.Size = new Size(58, 16);
            this.mtb_hjzl.TabIndex = 26;
            this.mtb_hjzl.TabStop = false;
            this.mtb_hjzl.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(729, 6);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 14);
            this.label3.TabIndex = 20;
            // 
            // mtb_hjjs
            // 
            this.mtb_hjjs.BackColor = SystemColors.ControlLightLight;
            this.mtb_hjjs.BorderStyle = BorderStyle.None;
            this.mtb_hjjs.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.mtb_hjjs.Location = new Point(678, 5);
            this.mtb_hjjs.Name = "mtb_hjjs";
            this.mtb_hjjs.ReadOnly = true;
            this.mtb_hjjs.Size = new Size(66, 16);
            this.mtb_hjjs.TabIndex = 25;
            this.mtb_hjjs.TabStop = false;
            this.mtb_hjjs.TextAlign = HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new Point(750, 6);
            this.label29.Name = "label29";
            this.label29.Size = new Size(63, 14);
            this.label29.TabIndex = 22;
            this.label29.Text = "合计重量";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(262, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "终止时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(618, 6);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 14);
            this.label4.TabIndex = 23;
            this.label4.Text = "合计件数";
            // 
            // brrq
            // 
            this.brrq.DataPropertyName = "Brrq";
            this.brrq.Frozen = true;
            this.brrq.HeaderText = "承运日期";
            this.brrq.Name = "brrq";
            this.brrq.ReadOnly = true;
            this.brrq.Width = 90;
            // 
            // cz
            // 
            this.cz.DataPropertyName = "CZ";
            this.cz.HeaderText = "车种";
            this.cz.Name = "cz";
            this.cz.ReadOnly = true;
            this.cz.Visible = false;
            // 
            // ch
            // 
            this.ch.DataPropertyName = "ch";
            this.ch.Frozen = true;
            this.ch.HeaderText = "车号";
            this.ch.Name = "ch";
            this.ch.ReadOnly = true;
            this.ch.Width = 70;
            // 
            // hph
            // 
            this.hph.DataPropertyName = "hph";
            this.hph.Frozen = true;
            this.hph.HeaderText = "运单号";
            this.hph.Name = "hph";
            this.hph.ReadOnly = true;
            // 
            // dzm
            // 
            this.dzm.DataPropertyName = "Dzm";
            this.dzm.Frozen = true;
            this.dzm.HeaderText = "到站名";
            this.dzm.Name = "dzm";
            this.dzm.ReadOnly = true;
            // 
            // pm
            // 
            this.pm.DataPropertyName = "pm";
            this.pm.Frozen = true;
            this.pm.HeaderText = "货物名称";
            this.pm.Name = "pm";
            this.pm.ReadOnly = true;
            this.pm.Width = 160;
            // 
            // js
            // 
            this.js.DataPropertyName = "hjjs";
            this.js.Frozen = true;
            this.js.HeaderText = "件数";
            this.js.Name = "js";
            this.js.ReadOnly = true;
            this.js.Width = 60;
            // 
            // zl
            // 
            this.zl.DataPropertyName = "hjzl";
            this.zl.Frozen = true;
            this.zl.HeaderText = "重量(吨)";
            this.zl.Name = "zl";
            this.zl.ReadOnly = true;
            this.zl.Width = 80;
            // 
            // frhz
            // 
            this.frhz.DataPropertyName = "frhz";
            this.frhz.Frozen = true;
            this.frhz.HeaderText = "发货人";
            this.frhz.Name = "frhz";
            this.frhz.ReadOnly = true;
            this.frhz.Width = 300;
            // 
            // sfpbh
            // 
            this.sfpbh.DataPropertyName = "sfpbh";
            this.sfpbh.HeaderText = "施封/蓬布";
            this.sfpbh.Name = "sfpbh";
            this.sfpbh.ReadOnly = true;
            this.sfpbh.Width = 160;
            // 
            // hw
            // 
            this.hw.DataPropertyName = "hqhw";
            this.hw.HeaderText = "货区货位";
            this.hw.Name = "hw";
            this.hw.ReadOnly = true;
            this.hw.Width = 80;
            // 
            // brgwmc
            // 
            this.brgwmc.DataPropertyName = "brgwmc";
            this.brgwmc.HeaderText = "岗位";
            this.brgwmc.Name = "brgwmc";
            this.brgwmc.ReadOnly = true;
            // 
            // brbc
            // 
            this.brbc.DataPropertyName = "brbc";
            this.brbc.HeaderText = "班次";
            this.brbc.Name = "brbc";
            this.brbc.ReadOnly = true;
            this.brbc.Visible = false;
            // 
            // brzyr
            // 
            this.brzyr.DataPropertyName = "brzyr";
            this.brzyr.HeaderText = "装车作业人";
            this.brzyr.Name = "brzyr";
            this.brzyr.ReadOnly = true;
            this.brzyr.Width = 60;
            // 
            // zwrq
            // 
            this.zwrq.DataPropertyName = "ZWRQ";
            this.zwrq.HeaderText = "装妥日期";
            this.zwrq.Name = "zwrq";
            this.zwrq.ReadOnly = true;
            this.zwrq.Width = 90;
            // 
            // srhz
            // 
            this.srhz.DataPropertyName = "SRHZ";
            this.srhz.HeaderText = "收货人";
            this.srhz.Name = "srhz";
            this.srhz.ReadOnly = true;
            this.srhz.Visible = false;
            // 
            // zcgwmc
            // 
            this.zcgwmc.DataPropertyName = "zcgwmc";
            this.zcgwmc.HeaderText = "岗位";
            this.zcgwmc.Name = "zcgwmc";
            this.zcgwmc.ReadOnly = true;
            // 
            // zcbc
            // 
            this.zcbc.DataPropertyName = "zcbc";
            this.zcbc.HeaderText = "班次";
            this.zcbc.Name = "zcbc";
            this.zcbc.ReadOnly = true;
            this.zcbc.Visible = false;
            // 
            // zczyr
            // 
            this.zczyr.DataPropertyName = "zczyr";
            this.zczyr.HeaderText = "交付作业人";
            this.zczyr.Name = "zczyr";
            this.zczyr.ReadOnly = true;
            this.zczyr.Width = 60;
            // 
            // fzm
            // 
            this.fzm.DataPropertyName = "FZM";
            this.fzm.HeaderText = "发站名";
            this.fzm.Name = "fzm";
            this.fzm.ReadOnly = true;
            this.fzm.Visible = false;
            // 
            // CYB
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1286, 788);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "CYB";
            this.Text = "承运簿查询";
            this.KeyDown += new KeyEventHandler(this.CYB_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The times are plain masked text and are sent on exactly as written, so the default end
        /// "24:00" goes into the query string unchanged.
        /// </summary>
        public CYB() {
            InitializeComponent();
            dtp_rq1.Value = DateTime.Now;
            dtp_rq2.Value = DateTime.Now;
            m_KSSJ.Text = "00:00";
            m_JSSJ.Text = "24:00";
        }
        /// <summary>
        /// Hides every column except the last one, then shows, renames, reorders and sizes columns
        /// looked up by name.
        /// </summary>
        private void dg_cyb() {
            for (int i = 0; i < dataGridView1.Columns.Count - 1; i++) {
                dataGridView1.Columns[i].Visible = false;
            }
            dataGridView1.Columns["SLRQ"].Visible = true;
            dataGridView1.Columns["FRHZ"].Visible = true;
            dataGridView1.Columns["DZM"].Visible = true;
            dataGridView1.Columns["PM"].Visible = true;
            dataGridView1.Columns["HJJS"].Visible = true;
            dataGridView1.Columns["HJZL"].Visible = true;
            dataGridView1.Columns["HPH"].Visible = true;
            dataGridView1.Columns["FRDZ"].Visible = false;
            dataGridView1.Columns["HQHW"].Visible = true;
               dataGridView1.Columns["DZM"].HeaderText = "到站名";
               dataGridView1.Columns["slrq"].HeaderText = "受理日期";
               dataGridView1.Columns["FRHZ"].HeaderText = "托运人";
               dataGridView1.Columns["PM"].HeaderText = "货物名称";
               dataGridView1.Columns["HJJS"].HeaderText = "件数";
               dataGridView1.Columns["HJZL"].HeaderText = "重量";
                dataGridView1.Columns["HPH"].HeaderText = "货票号";
                dataGridView1.Columns["HQHW"].HeaderText = "货位";
                dataGridView1.Columns["cyrq"].HeaderText = "承运日期";
            dataGridView1.Columns["HPH"].DisplayIndex = 1;
            dataGridView1.Columns["DZM"].DisplayIndex = 2;
            dataGridView1.Columns["PM"].DisplayIndex = 3;
            dataGridView1.Columns["HJJS"].DisplayIndex = 4;
            dataGridView1.Columns["HJZL"].DisplayIndex = 5;
            dataGridView1.Columns["FRHZ"].DisplayIndex = 6;
            dataGridView1.Columns["SLRQ"].DisplayIndex = 8;
            dataGridView1.Columns["HQHW"].DisplayIndex = 9;
            dataGridView1.Columns["CYRQ"].DisplayIndex = 10;

            dataGridView1.Columns["HPH"].Width = 100;
            dataGridView1.Columns["dzm"].Width = 80;
            dataGridView1.Columns["PM"].Width = 180;
            dataGridView1.Columns["HJJS"].Width = 60;
            dataGridView1.Columns["HJZL"].Width = 60;
            dataGridView1.Columns["FRHZ"].Width = 225;
            dataGridView1.Columns["SLRQ"].Width = 140;
            dataGridView1.Columns["hqhw"].Width = 100;
            dataGridView1.Columns["cyrq"].Width = 140;
        }

        private void btn_exit_Click(object sender, EventArgs e) {
            Close();
        }

        private void btn_cx_Click(object sender, EventArgs e) {
            string gwzd = "";

            // A post name containing "包线" limits the query to that post; any other post sends the
            // string "%" instead.
            if (gwmc.Contains("包线")) gwzd = gwmc;
            else gwzd = "%";
            // Each bound is built as the date in yyyyMMdd form, a space, and the time text, so the
            // defaults give "yyyyMMdd 00:00" and "yyyyMMdd 24:00". rs is kept so that its Text can
            // be shown if the query fails.
            rs = Srv.bcf.Get("HyzyMgr", zmlm, "CYB", new object[] { gwzd, dtp_rq1.Value.ToString("yyyyMMdd") + " " + m_KSSJ.Text, dtp_rq2.Value.ToString("yyyyMMdd") + " " + m_JSSJ.Text });
            int js_hj = 0;
            double zl_hj = 0;
            // A null Data stays null, but a Data object that is not a DataTable makes this cast
            // throw.
            dt_cyb = (DataTable)rs.Data;
            if (dt_cyb != null) {
                int intjs;
                double zl;
                foreach (DataRow dr in dt_cyb.Rows) {
                    // The trim changes the table itself, so both the grid and the printed SFPBH
                    // column show the trimmed value.
                    dr["sfpbh"] = dr["sfpbh"].ToString().Trim();
                    // A count that is empty or won't parse adds 0, so one bad row doesn't stop the
                    // totals. For example, rows holding "3", "" and "x2" give a total of 3.
                    try
                    {
                         intjs = Convert.ToInt32(dr["HJJS"].ToString().Trim());
                    }
                    catch
                    {
                         intjs = 0;
                    }
                    try{
                         zl = Convert.ToDouble(dr["HJZL"].ToString().Trim());
                    }
                    catch
                    {
                         zl = 0;
                    }
                    js_hj = js_hj + intjs;
                    zl_hj = zl_hj + zl;
                }
            }
            // A failed query returns no table: its reason is shown and the last result stays.
            if (dt_cyb == null) {
                MessageBox.Show(rs.Text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The boxes show the row count, the total pieces and the total weight; the weight is
            // not rounded.
            mtb_ts.Text = dt_cyb.Rows.Count.ToString();
            mtb_hjjs.Text = js_hj.ToString();
            mtb_hjzl.Text = zl_hj.ToString();
            // Must be set before DataSource, so that only the designer columns appear, each filled
            // through its DataPropertyName.
            dataGridView1.AutoGenerateColumns = false;

            dv = new DataView(dt_cyb);
            // Both BRrq and pk must exist in the returned table, or setting Sort throws.
            dv.Sort = "BRrq,pk";
            dataGridView1.DataSource = dv;
        }

        /// <summary>
        /// KeyData includes modifier keys, so Shift+F1 and similar combinations match no branch.
        /// </summary>
        private void CYB_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.F1) {
                btn_cx.PerformClick();
            } else if (e.KeyData == Keys.F3) {
                btn_print.PerformClick();
            } else if (e.KeyData == Keys.F4) {
                btn_exit.PerformClick();
            }
        }

        private void btn_print_Click(object sender, EventArgs e) {
            if (dv == null) return;
            HY_GbMgr hy_gbmgr = new HY_GbMgr();

            // Copies only the listed columns, keeping the view's sort order and any duplicate
            // rows. Each name must exist in the table, or ToTable throws.
            DataTable dt1 = dv.ToTable(false, "brrq", "jhyh", "frhz", "srhz", "dzm", "pm", "hjjs", "hjzl", "zwrq", "ch", "cz", "hph", "SFPBH");
            hy_gbmgr.FPrintMgr(dt1, "c:\\CYB.xlt", "A3", true);
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) {
            // Draws a 1-based row number 6 pixels in from the row's top-left corner; RowIndex 0
            // shows "1".
            e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView1.DefaultCellStyle.Font, Brushes.Black, e.RowBounds.Location.X + 6, e.RowBounds.Location.Y + 6);
        }

        private void m_KSSJ_Validating(object sender, CancelEventArgs e) {
        }

    }
}
