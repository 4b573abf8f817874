/*
 * Lets a station operator pick a shipment plan and fill in a waybill for it. On load the form
 * builds a fixed seven-row goods grid, fetches the station's plan rows (FMOS) and the pending
 * waybill rows into dtZYPK, then lists the waybills in lvYD and the current month's plans in
 * lvFMOS. Clicking a plan runs FMOS2YD, which clears the goods rows, works out the next waybill
 * number from dtZYPK and copies the plan's columns into the form by their lvFMOS sub-item
 * positions, so DispFMOS and FMOS2YD must agree on that order. Goods lines live in dtPMZK, whose
 * row i is grid row i, and the delete menu and the cell validation edit the grid in place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD : Form
    {
        bool foldEnabled = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Plan rows fetched on load; DispFMOS filters them by month, and FMOS2YD reads the copy
        /// shown in lvFMOS, not this table.
        /// </summary>
        private DataTable dtFMOS = new DataTable();
        private DataTable dtPM = new DataTable();
        private DataTable dtZM = new DataTable();
        /// <summary>
        /// Waybill rows from WriteYD; DispYD lists them, WritePMZK takes goods-line ids from them
        /// and FMOS2YD finds a plan's used sequence numbers in them.
        /// </summary>
        private DataTable dtZYPK = new DataTable();
        private DataTable dtZYPK_CLONE = new DataTable();
        /// <summary>
        /// Goods lines of the shown waybill, ordered by xh; row i belongs to grid row i, which the
        /// delete menu relies on when it deletes by grid row index.
        /// </summary>
        private DataTable dtPMZK = new DataTable();
        private DataTable dtPMZK_CLONE = new DataTable();
        private DataTable dtFMOSBYLX = new DataTable();
        /// <summary>
        /// Maps a goods name from a plan to its code; only the first code seen for a name is kept.
        /// </summary>
        Dictionary<string, string> dicPM = new Dictionary<string, string>();
        private string fzh = "";
        private string dzh = "";
        private string fhdm = "";
        private string shdm = "";
        private string pmdm = "";
        private string cz = "";
        /// <summary>
        /// Planned loads, loads done and loads left for the chosen plan; FMOS2YD sets all three,
        /// and the last one caps nudZS.
        /// </summary>
        private int pzcs = 0;
        private int wccs = 0;
        private int sycs = 0;
        private int hpxh = 0; //与航港证明编号对应始发航开始的计时号数
        string[] v_bz = new string[] { "J", "hd_qirq", "1" };
        private string zQJRQ = "";
        private List<int> xhs = new List<int>();
        private string zmlm;
        private string hpid;
        private string fzlm;
        private string dzlm;
        private int editRow;
        private int editCol;
        private DataTable dtBZ;
        private int foldClicks = 0;
        
        public fmYD()
        {
            InitializeComponent();
        }

        //加载时
        private void fmYD_Load(object sender, System.EventArgs e)
        {
            // The station code is the second argument of the service calls in WriteYD, WritePMZK
            // and the FMOS fetch below.
            zmlm = PresentationService.Srv.OnlineUser.StationCode;
            zQJRQ = PresentationService.Srv.Configuration[PresentationService.Srv.OnlineUser.StationCode + ".QJRQ"];
            // createGrid must run first: the overlay text boxes are placed over cells of row 6,
            // which exists only after it adds the rows.
            createGrid();//创建表格信息
            // Cell rectangles are relative to the grid, so the grid's location is added to put
            // txtTJSL over column 1 of the remarks row, next to its label; txtCJSL goes over
            // column 6 the same way.
            Rectangle rect = dgvGrid.GetCellDisplayRectangle(1, 6, false);
            txtTJSL.Left = rect.Left + dgvGrid.Location.X;
            txtTJSL.Top = rect.Top + dgvGrid.Location.Y;
            rect = dgvGrid.GetCellDisplayRectangle(6, 6, false);
            txtCJSL.Left = rect.Left + dgvGrid.Location.X;
            txtCJSL.Top = rect.Top + dgvGrid.Location.Y;
            // v_bz is passed unchanged as the call's arguments; the result's Data is cast to a
            // table, and DispFMOS below shows only this month's rows of it.
            dtFMOS = (DataTable)PresentationService.Srv.bcf.Get("Tjhqj", zmlm, "FMOS", v_bz).Data;//获取该航站发送的FMOS数据
            // WriteYD fills dtZYPK, which WritePMZK and DispYD read, so it has to come first.
            WriteYD();
            WritePMZK();
            // The combo is refilled in code, and the placeholder text set here is replaced by the
            // first item's text once SelectedIndex is set to 0.
            cbxZCLX1.Items.Clear();
            cbxZCLX1.Text = "--请选择--";
            cbxZCLX1.Items.Add("整车");
            cbxZCLX1.Items.Add("集装箱");
            cbxZCLX1.Items.Add("零担");
            cbxZCLX1.SelectedIndex = 0;
            DispYD(dtZYPK);
            // The first pending waybill is shown; with none the form opens blank.
            if (lvYD.Items.Count > 0)
            {
                string hph = lvYD.Items[0].Text;
                lbYSHM.Text = hph;
                cbxYDH.Text = hph;
                DispOneYD(hph);
            }

            // An empty date makes DispFMOS use the current date, so the plan list opens on this
            // month.
            DispFMOS(dtFMOS, "");
        }
        private void WriteYD()
        {
            // The filter string is sent as the single argument; the returned table replaces dtZYPK
            // whole, and DispYD treats a null table as no rows.
            Result rt = PresentationService.Srv.bcf.Get("HyzyMgr", zmlm, "ZYPK", new object[] { "PDB='Y' AND DFB='F' AND HTDM='80'" });
            dtZYPK = (DataTable)rt.Data;
        }

        private void WritePMZK()
        {
            // This builds the id list for the IN clause from the waybill shown in lbYSHM, so row i
            // of dtPMZK is goods line i (in xh order) of that waybill, as modify and 删除数据
            // expect. Non-numeric hpid values are skipped. With no waybill shown the list is null,
            // which matches no row, as an empty list is not valid SQL.
            string hpids = "";
            foreach (DataRow dr in this.dtZYPK.Select("hph='" + lbYSHM.Text.Replace("'", "''") + "'"))
            {
                long id;
                if (long.TryParse(dr["hpid"].ToString(), out id))
                {
                    // Ids are joined with commas; with hpid values 12, x and 40 the list becomes
                    // "12,40," and the trailing comma is removed below.
                    hpids = hpids + id + ",";
                }
            }
            if (hpids.Length > 0)
            {
                hpids = hpids.Remove(hpids.Length - 1, 1);
            }
            else
            {
                hpids = "null";
            }
            // The query text goes through the Save call, and the returned table replaces dtPMZK,
            // so any edits still held in the old table are dropped.
            Result rt = PresentationService.Srv.bcf.Save("jfzmpym", zmlm, "", new object[] { "HY_PMZK", "select * from HY_PMZK where hpid in (" + hpids + ") order by xh" });
            dtPMZK = (DataTable)rt.Data;
        }


        //未登记运单通过
        private void DispYD(DataTable dtZYPKI)
        {
            // The list is rebuilt from scratch on each call, so passing a smaller table shows only
            // those rows.
            lvYD.Items.Clear();
            if (dtZYPKI != null)
            {
                if (dtZYPKI.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtZYPKI.Rows)
                    {
                        ListViewItem li = new ListViewItem();
                        li.Text = dr["HPH"].ToString();
                        li.SubItems.Add(dr["HPID"].ToString());
                        // Sub-items keep a fixed order after the HPH text: HPID, DZM, the
                        // looked-up value, SRHZ, PM, HJJS, HJZL; code that reads lvYD columns by
                        // index depends on it.
                        string yyzm = dr["DZM"].ToString();
                        li.SubItems.Add(yyzm);
                        // One service call per row looks up a value by the row's DZM; a null Data
                        // adds a blank sub-item so the later columns keep their positions.
                        Result rtGetJSL = PresentationService.Srv.bcf.Remove("JSLMgr", PresentationService.Srv.OnlineUser.StationCode, yyzm, new object[] { });
                        if (rtGetJSL.Data != null)
                        {
                            li.SubItems.Add(rtGetJSL.Data.ToString());
                        }
                        else
                        {
                            li.SubItems.Add("");
                        }
                        li.SubItems.Add(dr["SRHZ"].ToString());
                        li.SubItems.Add(dr["PM"].ToString());
                        li.SubItems.Add(dr["HJJS"].ToString());
                        li.SubItems.Add(dr["HJZL"].ToString());
                        lvYD.Items.Add(li);
                    }
                }
            }
        }

        #region 删除数据
        /// <summary>
        /// Clears the selected grid cells and deletes the matching goods lines from dtPMZK after
        /// the user confirms.
        /// </summary>
        private void 删除数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // FMOS2YD builds its own local list of the same name, so it never fills this field.
            xhs.Clear();
            // The right-click leaves the current cell in edit; its editor would write the old text back.
            dgvGrid.EndEdit();

            // Both branches do the same work and differ only in the prompt; when every row is
            // selected, the user is asked to confirm deleting everything.
            if (dgvGrid.SelectedRows.Count == dgvGrid.Rows.Count)
            {
                DialogResult dia = MessageBox.Show("确定删除所有数据？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dia == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvGrid.SelectedCells.Count; i++)
                    {
                        string s;
                        if (dgvGrid.SelectedCells[i].Value != null)
                        {
                            s = dgvGrid.SelectedCells[i].Value.ToString();
                        }
                        else
                        {
                            s = "";
                        }
                        // The three fixed label texts are skipped so the total and remarks labels
                        // survive; other selected cells, including the read-only totals, are set
                        // to null.
                        if (s != "合  计" && s != "托运人\r\n记载事项：" && s != "承运人\r\n记载事项：")
                        {
                            dgvGrid.SelectedCells[i].Value = null;
                        }
                    }
                    DataGridViewSelectedRowCollection rows = dgvGrid.SelectedRows;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        // Grid row index is used as the dtPMZK row index; any grid row at or past
                        // dtPMZK's row count, such as the total and remarks rows when there are
                        // five lines or fewer, is skipped.
                        int index = rows[i].Index;
                        if (index < dtPMZK.Rows.Count)
                        {
                            dtPMZK.Rows[index].Delete();
                        }
                    }
                }
            }
            else
            {
                DialogResult dia = MessageBox.Show("确定删除选定数据？", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dia == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvGrid.SelectedCells.Count; i++)
                    {
                        string s;
                        if (dgvGrid.SelectedCells[i].Value != null)
                        {
                            s = dgvGrid.SelectedCells[i].Value.ToString();
                        }
                        else
                        {
                            s = "";
                        }
                        if (s != "合  计" && s != "托运人\r\n记载事项：" && s != "承运人\r\n记载事项：")
                        {
                            dgvGrid.SelectedCells[i].Value = null;
                        }
                    }

                    DataGridViewSelectedRowCollection rows = dgvGrid.SelectedRows;
                    for (int i = 0; i < rows.Count; i++)
                    {
                        int index = rows[i].Index;
                        if (index < dtPMZK.Rows.Count)
                        {
                            dtPMZK.Rows[index].Delete();
                        }
                    }
                }
            }
            // Remarks are typed in the overlay text boxes, not in the cells, so selecting a
            // remarks label also clears its box.
            if (dgvGrid.Rows[6].Cells[0].Selected)
            {
                txtTJSL.Text = null;
            }
            if (dgvGrid.Rows[6].Cells[5].Selected)
            {
                txtCJSL.Text = null;
            }
        }
        #endregion

        #region 单元格验证

        /// <summary>
        /// 单元格验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The column is taken from the first selected cell rather than from e.ColumnIndex, and
            // checks run only when exactly one cell is selected, so a multi-cell selection is
            // never validated.
            string headerText = dgvGrid.SelectedCells[0].OwningColumn.HeaderText;
            if (dgvGrid.SelectedCells.Count == 1)
            {
                if (headerText == "件数")
                {
                    try
                    {
                        // An empty entry is accepted, so a quantity can be cleared.
                        if (e.FormattedValue.ToString().Equals(""))
                        {
                            return;
                        }
                        // The parsed value is discarded; only a thrown exception marks the entry
                        // invalid, so " 12 " passes after Trim while "1.5" fails.
                        Convert.ToInt32(e.FormattedValue.ToString().Trim());
                    }
                    catch
                    {
                        toolTip1.ToolTipTitle = "提示";
                        toolTip1.Show("件数必须是整数!", this, Control.MousePosition.X, Control.MousePosition.Y, 3000);
                        // One Backspace is queued per character of the rejected text to erase it
                        // from the editor, and Cancel keeps the cell in edit so the user can
                        // retype.
                        for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                        {
                            SendKeys.Send("{Backspace}");
                        }
                        e.Cancel = true;
                        return;
                    }

                }
                else if (headerText == "物品价格")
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
                        toolTip1.Show("物品价格必须是数量!", this, Control.MousePosition.X, Control.MousePosition.Y, 3000);
                        for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                        {
                            SendKeys.Send("{Backspace}");
                        }
                        e.Cancel = true;
                    }
                }
                else if (headerText == "托运人确定重量(公斤)")
                {
                    try
                    {
                        if (e.FormattedValue.ToString().Equals(""))
                        {
                            return;
                        }
                        // Same rule as the price column: empty passes, and any text that does not
                        // parse as a number is erased while the edit stays open.
                        Convert.ToDouble(e.FormattedValue.ToString().Trim());
                    }
                    catch
                    {
                        toolTip1.ToolTipTitle = "提示";
                        toolTip1.Show("托运人确定重量必须是数量!", this, Control.MousePosition.X, Control.MousePosition.Y, 3000);
                        for (int i = 0; i < e.FormattedValue.ToString().Length; i++)
                        {
                            SendKeys.Send("{Backspace}");
                        }
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        #region 创建表格


        /// <summary>
        /// 创建表格
        /// </summary>
        private void createGrid()
        {
            // Seven fixed rows: 0 to 4 take goods lines, 5 holds the totals and 6 the remarks; the
            // row headers show 1 to 7.
            for (int i = 0; i < 7; i++)
            {
                dgvGrid.Rows.Add();
                dgvGrid.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            dgvGrid.Rows[5].Cells[0].Value = "合  计";
            dgvGrid.Rows[6].Cells[0].Value = "托运人\r\n记载事项：";
            dgvGrid.Rows[6].Cells[5].Value = "承运人\r\n记载事项：";
            // Row 6 is made taller so the two-line remarks labels fit.
            dgvGrid.Rows[6].Height = 40;
            // Totals in columns 1, 3 and 4 start at 0, and the totals row up to column 4 is
            // read-only so it cannot be typed over.
            dgvGrid.Rows[5].Cells[1].Value = 0;
            dgvGrid.Rows[5].Cells[3].Value = 0;
            dgvGrid.Rows[5].Cells[4].Value = 0;
            dgvGrid.Rows[5].Cells[0].ReadOnly = true;
            dgvGrid.Rows[5].Cells[1].ReadOnly = true;
            dgvGrid.Rows[5].Cells[2].ReadOnly = true;
            dgvGrid.Rows[5].Cells[3].ReadOnly = true;
            dgvGrid.Rows[5].Cells[4].ReadOnly = true;
            dgvGrid.Rows[6].Cells[0].ReadOnly = true;
            dgvGrid.Rows[6].Cells[5].ReadOnly = true;

        }
        #endregion

        #region 显示FMOS
        //显示FMOS信息
        private void DispFMOS(DataTable dtFMOS, string crq)
        {
            lvFMOS.Items.Clear();
            // An empty date means the current date; any other string must parse with
            // Convert.ToDateTime, or the call throws.
            if (crq.Equals(""))
            {
                crq = DateTime.Now.ToString();
            }
            DateTime curQsrq = Convert.ToDateTime(crq);
            string strYear = curQsrq.Year.ToString();
            string strMonth = curQsrq.Month.ToString();
            // The month is zero-padded so the prefix always has six digits, four for the year and
            // two for the month; month 3 becomes "03".
            if (strMonth.Length == 1)
            {
                strMonth = "0" + strMonth;
            }
            string yyyyMM = strYear + strMonth;
            // Clone copies the columns only; matching rows are copied in through ItemArray, so the
            // source table is left as it was.
            DataTable dt = dtFMOS.Clone();
            dt.Clear();
            foreach (DataRow dr in dtFMOS.Rows)
            {
                // A plan is kept only when its QSRQ text begins with those six digits, so a QSRQ
                // stored with separators between year and month never matches.
                if (dr["QSRQ"].ToString().StartsWith(yyyyMM))
                {
                    DataRow drNew = dt.NewRow();
                    drNew.ItemArray = dr.ItemArray;
                    dt.Rows.Add(drNew);
                }
            }

            dt.AcceptChanges();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    ListViewItem li = new ListViewItem();
                    // Sub-item positions are fixed: 1 FZHZZM, 2 FZ, 3 DZHZZM, 4 DZ, 5 the
                    // looked-up value, 6 FHDWMC, 7 SHDWMC, 8 HZPM, 9 PZCS, 10 LJWCCS, 11 PM, 12
                    // CZ; FMOS2YD reads them by these numbers.
                    li.Text = dr["PZYCFH"].ToString();
                    li.SubItems.Add(dr["FZHZZM"].ToString());
                    li.SubItems.Add(dr["FZ"].ToString());
                    string dzzm = dr["DZHZZM"].ToString();
                    li.SubItems.Add(dzzm);
                    li.SubItems.Add(dr["DZ"].ToString());
                    Result rtGetJSL = PresentationService.Srv.bcf.Remove("JSLMgr", PresentationService.Srv.OnlineUser.StationCode, dzzm, new object[] { });
                    if (rtGetJSL.Data != null)
                    {
                        li.SubItems.Add(rtGetJSL.Data.ToString());
                    }
                    else
                    {
                        li.SubItems.Add("");
                    }

                    li.SubItems.Add(dr["FHDWMC"].ToString());
                    li.SubItems.Add(dr["SHDWMC"].ToString());
                    li.SubItems.Add(dr["HZPM"].ToString());
                    li.SubItems.Add(dr["PZCS"].ToString());
                    li.SubItems.Add(dr["LJWCCS"].ToString());
                    li.SubItems.Add(dr["PM"].ToString());
                    li.SubItems.Add(dr["CZ"].ToString());
                    lvFMOS.Items.Add(li);
                }
            }
        }
        #endregion

        //从FMOS表中选择某一条数据，并关联到运单录入中
        private void lvFMOS_Click(object sender, EventArgs e)
        {
            // FMOS2YD reads the first selected item of the list.
            FMOS2YD();
        }

        //FMOS数据关联到运单信息中
        private void FMOS2YD()
        {
            //第一步：首先清空运单单元格中的信息
            for (int i = 0; i < 6; i++)
            {
                // Clears columns 0 to 4 of rows 0 to 4; the totals row is skipped by the check
                // below, and the remarks row lies outside the loop's range.
                for (int j = 0; j < 5; j++)
                {
                    if (i == 5)
                    {
                        continue;
                    }
                    else
                    {
                        this.dgvGrid[j, i].Value = null;
                    }
                }
            }
            txtTJSL.Text = null;

            // Reads the first selected item, so a plan must be selected in lvFMOS.
            string jhh = lvFMOS.SelectedItems[0].Text;//计划号
            string pzcs = lvFMOS.SelectedItems[0].SubItems[9].Text;//航班的配载次数、当前完成的装车次数、剩余次数
            string wccs = lvFMOS.SelectedItems[0].SubItems[10].Text;
            // An empty count becomes 0, so a plan with both counts empty is treated as fully
            // loaded below.
            this.pzcs = pzcs != null && !pzcs.Equals("") ? Convert.ToInt32(pzcs) : 0;
            this.wccs = wccs != null && !wccs.Equals("") ? Convert.ToInt32(wccs) : 0;
            // Single quotes in the plan number are doubled so that it stays a literal inside the
            // DataTable filter expression. The plan's own waybills are those whose JHYH is the plan
            // number.
            DataRow[] drs = this.dtZYPK.Select("JHYH='" + jhh.Replace("'", "''") + "'");
            List<int> xhs = new List<int>();
            foreach (DataRow drOne in drs)
            {
                string hphOne = drOne["hph"].ToString();
                // Assumes every matching hph has only digits after the plan number, otherwise
                // ToInt32 throws. The remaining digits are the sequence number, so a suffix of
                // "0007" becomes 7.
                hphOne = hphOne.Substring(jhh.Length, hphOne.Length - jhh.Length);
                int xh = Convert.ToInt32(hphOne);
                xhs.Add(xh);
            }
            if (xhs.Count > 0)
            {
                xhs.Sort();
                // hpxh ends up as the largest sequence number already used under this plan. With
                // suffixes 3, 5 and 4 it becomes 5, and the next number shown below is jhh + 6.
                // When nothing matches, hpxh is 0, so the plan's first waybill is jhh + 1.
                hpxh = xhs[xhs.Count - 1];
            }
            else
            {
                hpxh = 0;
            }
            // The sequence number is worked out before this check, so hpxh changes even when the
            // plan is full and nothing else is bound.
            if (this.wccs == this.pzcs)
            {
                MessageBox.Show("该计划已经完成装车，装车数为：" + this.wccs, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //第二步：运单绑定
            cbxJHH.Text = jhh;
            cbxZCLX1.Enabled = true;
            // hpxh + 1 is added as a number and then appended with no padding, so with hpxh 7 the
            // label is the plan number followed by "8".
            lbYSHM.Text = jhh + (hpxh + 1); //航港证明编号
            txtFZ.Text = lvFMOS.SelectedItems[0].SubItems[1].Text.Trim();
            fzh = lvFMOS.SelectedItems[0].SubItems[2].Text.Trim();
            string dzm = lvFMOS.SelectedItems[0].SubItems[3].Text;
            dzh = lvFMOS.SelectedItems[0].SubItems[4].Text;
            lbSS.Text = lvFMOS.SelectedItems[0].SubItems[5].Text;
            txtTMC.Text = lvFMOS.SelectedItems[0].SubItems[6].Text;
            txtSHR.Text = lvFMOS.SelectedItems[0].SubItems[7].Text;
            string pm = lvFMOS.SelectedItems[0].SubItems[8].Text;//该飞机整体的品名
            // Loads left: 10 planned and 4 done gives 6, which caps the count in nudZS.
            this.sycs = this.pzcs - this.wccs;
            nudZS.Maximum = this.sycs;
            dgvGrid.Rows[0].Cells[0].Value = pm;
            // This local pmdm hides the field of the same name, so the field keeps its old value
            // and the code is only stored in dicPM.
            string pmdm = lvFMOS.SelectedItems[0].SubItems[11].Text;
            cz = lvFMOS.SelectedItems[0].SubItems[12].Text;
            // The first code stored for a goods name wins; a later plan with the same name and
            // another code leaves the entry unchanged.
            if (!dicPM.ContainsKey(pm))
            {
                dicPM.Add(pm, pmdm);
            }

            txtDZ.Text = dzm;
            txtTZZ.Text = null;
            txtSZZ.Text = null;
            mtxtTDH.Text = null;
            mtxtSDH.Text = null;
            // Setting Value to 1 needs nudZS's Maximum, set to sycs above, to be at least 1, that
            // is, at least one load left.
            nudZS.Value = 1;
        }
    }
}
