/*
 * Turns a shipment plan into a waybill form. On load it reads the user's station and period date
 * from configuration, builds a fixed seven-row goods grid, places two text boxes over the remarks
 * row, fills the transport-type list and loads five tables with one server call keyed by the
 * period's month. Double-clicking a plan row copies its stations, parties and goods name into the
 * form and caps the car count at the cars still open. The grid's context menu clears selected
 * cells and deletes the matching goods-line rows, keeping the totals and remarks labels, while
 * cell validation rejects non-numeric counts, prices and weights.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD1 : Form
    {
        private IContainer components = null;
        private bool foldEnabled = true;

        /// <summary>
        /// Plan rows shown in dgvFMOS; the double-click handler finds a plan here by its PK.
        /// </summary>
        private DataTable dtFMOS = new DataTable();
        private DataTable dtPM = new DataTable();
        private DataTable dtZM = new DataTable();
        /// <summary>
        /// Waybill rows; the double-click handler counts them by JHYH to number the next waybill.
        /// </summary>
        private DataTable dtZYPK = new DataTable();
        private DataTable dtZYPK_CLONE = new DataTable();
        /// <summary>
        /// Goods lines; the delete handler removes the row at each selected grid row's index.
        /// </summary>
        private DataTable dtPMZK = new DataTable();
        private DataTable dtPMZK_CLONE = new DataTable();
        /// <summary>
        /// Maps a goods name (HZPM) to its code (PM); the first code seen for a name is kept.
        /// </summary>
        private Dictionary<string, string> dicPM = new Dictionary<string, string>();
        private DataTable dtFMOSBYLX = new DataTable();
        private DataTable dtHGJK = new DataTable();
        private DataTable dtJZXZK = new DataTable();

        private string fzh = "";//发站代码
        private string dzh = "";//到站代码
        private string fhdm = "";
        private string shdm = "";
        private string pmdm = "";
        private string cz = "";
        private string hpid = "";
        private string fzlm = null;//发站代码(车站列表选定)
        private string dzlm = null;//到站代码(车站列表选定)

        private int pzcs = 0;
        private int wccs = 0;
        private int sycs = 0;
        private string[] v_bz = { "J", "hd_qirq", "1" };
        /// <summary>
        /// Period date string from configuration; characters 1 to 6 are taken as the yyyyMM month,
        /// so it must be at least 7 characters long.
        /// </summary>
        private string zQJRQ = "";
        /// <summary>
        /// Cleared at the start of each delete.
        /// </summary>
        private List<int> xhs = new List<int>();

        public fmYD1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One server call passes the period month and must return an array of at least five tables
        /// in this order: plans, waybills, goods lines and two more.
        /// </summary>
        private void refreshJH()
        {
            Result rstDt = Srv.bcf.Get("yh5Mgr", zmlm, "YDSL", new object[] { zQJRQ.Substring(1, 6) });
            dtFMOS = (rstDt.Data as DataTable[])[0];
            dtZYPK = (rstDt.Data as DataTable[])[1];
            dtPMZK = (rstDt.Data as DataTable[])[2];
            dtJZXZK = (rstDt.Data as DataTable[])[3];
            dtHGJK = (rstDt.Data as DataTable[])[4];
            // With auto columns off, both grids show only their designer columns, bound by name to
            // the table fields.
            dgvFMOS.AutoGenerateColumns = false;
            dgvYD.AutoGenerateColumns = false;
            dgvFMOS.DataSource = dtFMOS;
            dgvYD.DataSource = dtZYPK;
            
            

        }
        /// <summary>
        /// Order matters: refreshJH needs zmlm and zQJRQ set first, and createGrid must add the
        /// rows before their cell rectangles can be read.
        /// </summary>
        private void fmYD_Load(object sender, EventArgs e)
        {
            zmlm = Srv.OnlineUser.StationCode;
            zQJRQ = Srv.Configuration[Srv.OnlineUser.StationCode + ".QJRQ"];
            createGrid();
            // The cell rectangle is relative to the grid, so adding the grid's location gives form
            // coordinates; a cell at left 80 in a grid at X 12 puts txtTJSL at 92, over the
            // shipper remarks area beside the label in column 0.
            Rectangle rect_TJDW = dgvGrid.GetCellDisplayRectangle(1, 6, false);

            txtTJSL.Left = rect_TJDW.Left + dgvGrid.Location.X;
            txtTJSL.Top = rect_TJDW.Top + dgvGrid.Location.Y;

            // Same for column 6, placing txtCJSL beside the carrier remarks label in column 5.
            Rectangle rect_CJDW = dgvGrid.GetCellDisplayRectangle(6, 6, false);
            txtCJSL.Left = rect_CJDW.Left + dgvGrid.Location.X;
            txtCJSL.Top = rect_CJDW.Top + dgvGrid.Location.Y;
            cbxZCLX1.Items.Clear();
            cbxZCLX1.Text = "--请选择--";
            cbxZCLX1.Items.Add("整车");
            cbxZCLX1.Items.Add("集装箱");
            cbxZCLX1.Items.Add("零担");
            // Selecting index 0 replaces the placeholder text with the first type.
            cbxZCLX1.SelectedIndex = 0;
            refreshJH();


        }

        private void WriteYD()
        {
            // Replaces dtZYPK with the server result for this filter; dgvYD stays bound to the
            // table it was given before.
            Result rt = Srv.bcf.Get("HyzyMgr", zmlm, "ZYPK", new object[] { "PDB='Y' AND DFB='F' AND HTDM='80'" });
            dtZYPK = (DataTable)rt.Data;
        }
        private void WritePMZK(string hpid)
        {
            // The goods lines of one waybill in xh order, so that table row i is grid row i.
            Result rt = Srv.bcf.Save("jfzmpym", zmlm, "", new object[] { "HY_PMZK", "select * from HY_PMZK where hpid=@p0 order by xh", hpid });
            // The result is cast to one DataTable, unlike the table array refreshJH receives.
            dtPMZK = (DataTable)rt.Data;
        }
        private void DispYD(DataTable dtZYPKI)
        {
            dgvYD.DataSource = dtZYPKI;
        }
        /// <summary>
        /// Returns 0 for any text Convert.ToInt32 rejects, so "" or "3.5" count as zero; a null
        /// string also gives 0.
        /// </summary>
        private int getNUM(string str)
        {
            try
            {
                return Convert.ToInt32(str);
            }
            catch
            {
                return 0;
            }
        }
        private void clearYD()
        {
                // Resets the waybill header and goods grid; txtCJSL, the carrier remarks, keeps
                // its text.
                cbxJHH.Text = null;
                txtFZ.Text = null;
                txtDZ.Text = null;
                txtYSHM.Text = null;
                lbSS.Text = "";
                txtTMC.Text = null;
                txtTZZ.Text = null;
                mtxtTDH.Text = null;
                txtSHR.Text = null;
                txtSZZ.Text = null;
                mtxtSDH.Text = null;
                // Covers rows 0 to 5 in columns 0 to 4, which includes the totals row; its label and
                // zero totals are put back. Row 6 is handled through its overlaid text box.
                for (int i = 0; i < 6; i++)
                {
                    dgvGrid.Rows[i].Cells[0].Value = null;
                    dgvGrid.Rows[i].Cells[1].Value = null;
                    dgvGrid.Rows[i].Cells[2].Value = null;
                    dgvGrid.Rows[i].Cells[3].Value = null;
                    dgvGrid.Rows[i].Cells[4].Value = null;
                }
                dgvGrid.Rows[5].SetValues("合  计", 0, null, 0, 0);
                txtTJSL.Text = null;
        }
        /// <summary>
        /// Finds the plan by the current row's FPK cell matched against PK; anything but exactly
        /// one match does nothing.
        /// </summary>
        private void dgvFMOS_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRow[] drs = dtFMOS.Select("PK='" + dgvFMOS.Rows[dgvFMOS.CurrentRow.Index].Cells["FPK"].Value.ToString() + "'", "");
            if (drs.Length == 1)
            {
                // A plan is complete once its done count LJWCCS reaches the approved PZCS: 5 of 5
                // shows the error and fills nothing.
                if (getNUM(drs[0]["LJWCCS"].ToString()) >= getNUM(drs[0]["PZCS"].ToString()))
                {
                    MessageBox.Show(drs[0]["PZYCFH"].ToString() + "计划已完成!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    #region 列出该计划已有车辆的车牌
                    string jhh = drs[0]["PZYCFH"].ToString();
                    // Counts the waybills of this plan (their JHYH is the plan number). The next one
                    // gets that count plus one as a suffix: plan "A12" with 2 existing waybills
                    // gives "A123".
                    DataRow[] drlcph = dtZYPK.Select("JHYH='" + jhh.Replace("'", "''") + "'");
                    int cl = drlcph.Length;
                    cbxJHH.Text = jhh;
                    txtYSHM.Text = jhh + (cl + 1).ToString();
                    #endregion
                    txtFZ.Text = drs[0]["FZHZZM"].ToString();
                    // The station codes are kept in fields, while the text boxes show the station
                    // names.
                    fzh = drs[0]["fz"].ToString();

                    string dz = drs[0]["DZHZZM"].ToString();
                    dzh = drs[0]["dz"].ToString();
                    lbSS.Text = drs[0]["SHBM"].ToString();


                    #region write dgvGrid
                    txtTMC.Text = drs[0]["FHDWMC"].ToString();

                    txtSHR.Text = drs[0]["SHDWMC"].ToString();

                    string pmmc = drs[0]["HZPM"].ToString();
                    dgvGrid.Rows[0].Cells[0].Value = drs[0]["HZPM"].ToString();
                    string szdm = drs[0]["PM"].ToString();
                    cz = drs[0]["CZ"].ToString();
                    // A later plan with the same goods name but a different code does not
                    // overwrite the stored code.
                    if (!dicPM.ContainsKey(pmmc))
                    {
                        dicPM.Add(pmmc, szdm);
                    }
                    #endregion
                    txtDZ.Text = dz;
                    txtTZZ.Text = null;
                    txtSZZ.Text = null;
                    mtxtTDH.Text = null;
                    mtxtSDH.Text = null;
                    nudZS.Minimum = 1;
                    // The cap is the cars still open: PZCS 8 and LJWCCS 3 give 5. This branch runs
                    // only when done is below approved, so the cap is at least the minimum of 1.
                    nudZS.Maximum = getNUM(drs[0]["PZCS"].ToString()) - getNUM(drs[0]["LJWCCS"].ToString());
                    nudZS.Value = 1;
                }
            }

        }

        /// <summary>
        /// Both branches differ only in their prompt, one for a whole-grid selection and one for a
        /// partial selection. Selected cells are cleared except those holding the three labels,
        /// then each selected row index that falls inside dtPMZK deletes that table row, since grid
        /// row i is goods line i.
        /// </summary>
        private void 删除数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strTS;
            xhs.Clear();
            // The right-click leaves the current cell in edit; its editor would write the old text back.
            dgvGrid.EndEdit();
            // All seven grid rows selected counts as deleting everything.
            if (dgvGrid.SelectedRows.Count == dgvGrid.Rows.Count)
            {
                DialogResult dr = MessageBox.Show("确定删除所有数据？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvGrid.SelectedCells.Count; i++)
                    {
                        if (dgvGrid.SelectedCells[i].Value != null)
                        {
                            strTS = dgvGrid.SelectedCells[i].Value.ToString();
                        }
                        else
                        {
                            strTS = "";
                        }
                        // Labels are matched by text, so the totals and remarks labels survive
                        // while other selected cells in those rows are cleared.
                        if (strTS != "合  计" && strTS != "托运人\r\n记载事项：" && strTS != "承运人\r\n记载事项：")
                        {
                            dgvGrid.SelectedCells[i].Value = null;
                        }
                       
                    }
                }
                
                if (dr == DialogResult.Yes)
                {
                    DataGridViewSelectedRowCollection mydgr = this.dgvGrid.SelectedRows;
                    for (int j = 0; j < mydgr.Count; j++)
                    {
                        int xh = mydgr[j].Index;
                        // Indexes past the table's rows, such as the totals or remarks rows when
                        // there are few goods lines, are skipped.
                        if (xh < dtPMZK.Rows.Count)
                        {
                            dtPMZK.Rows[xh].Delete();
                        }
                    }
                }
            }
            else
            {
                DialogResult dr = MessageBox.Show("确定删除选定数据？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvGrid.SelectedCells.Count; i++)
                    {
                        if (dgvGrid.SelectedCells[i].Value != null)
                        {
                            strTS = dgvGrid.SelectedCells[i].Value.ToString();
                        }
                        else
                        {
                            strTS = "";
                        }

                        if (strTS != "合  计" && strTS != "托运人\r\n记载事项：" && strTS != "承运人\r\n记载事项：")
                        {
                            dgvGrid.SelectedCells[i].Value = null;
                        }
    
                    }
                }
               
                if (dr == DialogResult.Yes)
                {
                    DataGridViewSelectedRowCollection mydgr = this.dgvGrid.SelectedRows;
                    for (int j = 0; j < mydgr.Count; j++)
                    {
                        int xh = mydgr[j].Index;
                        if (xh < dtPMZK.Rows.Count)
                        {
                            dtPMZK.Rows[xh].Delete();
                        }
                    }
                }
            }
            // Remarks text lives in the overlaid text boxes, not the cells, so a selected label
            // cell clears its box instead.
            if (dgvGrid.Rows[6].Cells[0].Selected)
            {
                txtTJSL.Text = null;
            }
            if (dgvGrid.Rows[6].Cells[5].Selected)
            {
                txtCJSL.Text = null;
            }
        }

        /// <summary>
        /// Checks the edited text only when one cell is selected, by column header: 件数 must parse
        /// as an integer, while 物品价格 and the shipper weight must parse as doubles; empty text
        /// passes.
        /// </summary>
        private void dgvGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string currentCol = dgvGrid.SelectedCells[0].OwningColumn.HeaderText;
            if (dgvGrid.SelectedCells.Count == 1)
            {
                if (currentCol == "件数")
                {
                    try
                    {
                        if (e.FormattedValue.ToString().Equals(""))
                        {
                            return;
                        }
                        Convert.ToInt32(e.FormattedValue.ToString().Trim());
                    }
                    catch
                    {
                        toolTip1.ToolTipTitle = "提示";
                        toolTip1.Show("件数必须是整数!", this, MousePosition.X, MousePosition.Y, 3000);
                        // Queues one Backspace per character to erase the bad entry, so "12a"
                        // sends three; e.Cancel keeps focus in the cell.
                        for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                        {
                            System.Windows.Forms.SendKeys.Send("{Backspace}");
                        }
                        e.Cancel = true;
                        return;
                    }

                }
                else if (currentCol == "物品价格")
                {
                    try
                    {
                        if (e.FormattedValue.ToString().Equals(""))
                        {
                            return;
                        }
                        Convert.ToDouble(e.FormattedValue.ToString().Trim());
                    }
                    catch
                    {
                        toolTip1.ToolTipTitle = "提示";
                        toolTip1.Show("物品价格必须是数量!", this, MousePosition.X, MousePosition.Y, 3000);
                        for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                        {
                            System.Windows.Forms.SendKeys.Send("{Backspace}");
                        }
                        e.Cancel = true;

                    }
                }
                else if (currentCol == "托运人确定重量(公斤)")
                {
                    try
                    {
                        if (e.FormattedValue.ToString().Equals(""))
                        {
                            return;
                        }
                        Convert.ToDouble(e.FormattedValue.ToString().Trim());
                    }
                    catch
                    {
                        toolTip1.ToolTipTitle = "提示";
                        toolTip1.Show("托运人确定重量必须是数量!", this, MousePosition.X, MousePosition.Y, 3000);
                        for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                        {
                            System.Windows.Forms.SendKeys.Send("{Backspace}");
                        }
                        e.Cancel = true;
                    }
                }
            }
        }


        /// <summary>
        /// Seven rows numbered 1 to 7 in their headers: rows 0 to 4 hold goods lines, row 5 the
        /// totals, and row 6 the remarks, made 40 high for its two-line labels.
        /// </summary>
        private void createGrid()
        {
            for (int i = 0; i < 7; i++)
            {

                dgvGrid.Rows.Add();
                dgvGrid.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            dgvGrid.Rows[5].Cells[0].Value = "合  计";
            dgvGrid.Rows[6].Cells[0].Value = "托运人\r\n记载事项：";
            dgvGrid.Rows[6].Cells[5].Value = "承运人\r\n记载事项：";
            dgvGrid.Rows[6].Height = 40;

            // Totals start at zero in columns 1, 3 and 4, while column 2 stays blank; clearYD and
            // FMOS2YD restore this same layout.
            dgvGrid.Rows[5].Cells[1].Value = 0;
            dgvGrid.Rows[5].Cells[3].Value = 0;
            dgvGrid.Rows[5].Cells[4].Value = 0;

            // Totals and label cells are read-only, so only code writes them.
            dgvGrid.Rows[5].Cells[0].ReadOnly = true;
            dgvGrid.Rows[5].Cells[1].ReadOnly = true;
            dgvGrid.Rows[5].Cells[2].ReadOnly = true;
            dgvGrid.Rows[5].Cells[3].ReadOnly = true;
            dgvGrid.Rows[5].Cells[4].ReadOnly = true;

            dgvGrid.Rows[6].Cells[0].ReadOnly = true;
            dgvGrid.Rows[6].Cells[5].ReadOnly = true;

        }
        /// <summary>
        /// The parameter hides the field of the same name, so the filter goes on whichever table is
        /// passed.
        /// </summary>
        private void DispFMOS(DataTable dtFMOS, string crq)
        {
            // An empty date means the period's month (characters 1 to 6 of zQJRQ), the month the
            // load shows. QSRQ values are compared as text against this prefix.
            string yyyyMM = crq.Equals("") ? zQJRQ.Substring(1, 6) : Convert.ToDateTime(crq).ToString("yyyyMM");
            // A bound grid shows the table's default view, so only plans whose QSRQ text starts
            // with the month stay visible; a parsed crq uses its own year and month.
            dtFMOS.DefaultView.RowFilter = "QSRQ like '" + yyyyMM + "%'";
            dgvFMOS.DataSource = dtFMOS;
        }
        private void lvFMOS_Click(object sender, EventArgs e)
        {
            FMOS2YD();
        }
        /// <summary>
        /// Only resets goods grid rows 0 to 5 and txtTJSL; the header fields and txtCJSL are left
        /// as they are.
        /// </summary>
        private void FMOS2YD()
        {

            #region 清空原有数据
            // Same range as clearYD: rows 0 to 5, columns 0 to 4, with the totals row's label and zero
            // totals put back. The remarks row is reset through txtTJSL.
            for (int i = 0; i < 6; i++)
            {//行
                for (int j = 0; j < 5; j++)
                {//列
                    // The grid indexer takes the column first, then the row.
                    dgvGrid[j, i].Value = null;
                }

            }
            dgvGrid.Rows[5].SetValues("合  计", 0, null, 0, 0);
            txtTJSL.Text = null;
            #endregion

        }
        private string CheckYD()
        {
            return "";
        }
    }
}
