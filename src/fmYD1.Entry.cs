/*
 * Handles keyboard and list-box entry for a waybill form. Typing in the station, name and plan
 * fields shows suggestion lists that Return, Down or a double-click accept, and Return otherwise
 * walks focus from field to field. Station picks look up a station code in dtZM, and the
 * destination also asks the service for the lbSS text. Entering a waybill number either starts a
 * new waybill or loads an existing one from dtZYPK through DispOneYD into the fields and the goods
 * grid. The grid's goods-name and packaging columns get their own suggestion lists, which write
 * back through editCol and editRow, and rows 0 to 4 feed the totals in row 5.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD1 : Form
    {
        private void lbxFZM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Highlighting an item already copies it into the text box. Double-click and Return
            // close the list and take the station code.
            txtFZ.Text = lbxFZM.SelectedItem.ToString();
        }

        private void lbxFZM_DoubleClick(object sender, EventArgs e)
        {
            txtFZ.Focus();
            txtFZ.Text = lbxFZM.SelectedItem.ToString();
            // Hiding the list here does no harm: lbxFZM_KeyDown hides it again, makes txtFZ
            // visible and sends focus to txtDZ, and the last line takes focus back.
            lbxFZM.Visible = false;
            // The code is taken as the Return pick takes it; the focus stays in the box.
            lbxFZM_KeyDown(sender, new KeyEventArgs(Keys.Return));
            txtFZ.Focus();
        }

        /// <summary>
        /// Only Return acts here. Arrow keys fall through to the list's own handling, so the user
        /// can move the highlight before accepting it, and SelectedIndexChanged mirrors each move
        /// into txtFZ.
        /// </summary>
        private void lbxFZM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                lbxFZM.Visible = false;
                txtFZ.Visible = true;
                txtDZ.Focus();
                // Looks up column 1 of the first row whose column 0 equals the chosen station
                // name, for the modify (fzlm) and the new waybill (fzh). If nothing matches, both
                // keep their old values.
                foreach (DataRow dr in dtZM.Rows)
                {
                    // The match is exact: dr[0] is compared by Equals with the whole txtFZ text,
                    // so stray spaces or a different case give no match. Example: with dtZM rows
                    // ("A", "01") and ("B", "02") and txtFZ holding "B", fzh and fzlm both become
                    // "02" and the loop stops.
                    if (dr[0].Equals(txtFZ.Text))
                    {
                        fzh = fzlm = dr[1].ToString();
                        break;
                    }
                }
                
            }

        }

        private void lbxDZM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only copies the text here. Looking up the lbSS text and the station code happens
            // on double-click or Return.
            txtDZ.Text = lbxDZM.SelectedItem.ToString();
        }

        private void lbxDZM_DoubleClick(object sender, EventArgs e)
        {
            txtDZ.Focus();
            txtDZ.Text = lbxDZM.SelectedItem.ToString();
            string strD = txtDZ.Text != null ? txtDZ.Text.Trim() : "";
            // The result's Data is shown in lbSS only when it is non-null and its text is
            // non-empty. Otherwise lbSS keeps whatever it showed before, for example the text for
            // an earlier destination.
            Result r = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, strD);
            if(r.Data != null)
            {
                if(!r.Data.ToString().Equals(""))
                {
                    lbSS.Text = r.Data.ToString();
                }
            }
            // After this, lbxDZM_KeyDown repeats the same service call with the same text and
            // stores the station code in dzh and dzlm. Its move of focus to txtTMC is undone by
            // the last line.
            lbxDZM.Visible = false;
            // The code is taken as the Return pick takes it; the focus stays in the box.
            lbxDZM_KeyDown(sender, new KeyEventArgs(Keys.Return));
            txtDZ.Focus();
        }

        /// <summary>
        /// Only Return acts, as in lbxFZM_KeyDown. This handler re-reads SelectedItem into txtDZ
        /// itself, so it gives the same result whether it is called from txtDZ_KeyDown, from the
        /// double-click or by a key press on the list.
        /// </summary>
        private void lbxDZM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtDZ.Text = lbxDZM.SelectedItem.ToString();
                string strD = txtDZ.Text != null ? txtDZ.Text.Trim() : "";
                // Same rule as the double-click: lbSS changes only for non-null, non-empty Data.
                Result r = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, strD);
                if(r.Data != null)
                {
                    if(!r.Data.ToString().Equals(""))
                    {
                        lbSS.Text = r.Data.ToString();
                    }
                }
                // Same lookup as for the departure station, storing into dzlm and dzh.
                foreach (DataRow dr in dtZM.Rows)
                {
                    // If no dtZM row matches, dzh and dzlm keep their previous values, which may
                    // belong to an earlier destination.
                    if (dr[0].Equals(txtDZ.Text))
                    {
                        dzh = dzlm = dr[1].ToString();
                        break;
                    }
                }
                // Focus then moves on to txtTMC, the next field in the Return chain.
                lbxDZM.Visible = false;
                txtTMC.Focus();
            }
        }

        /// <summary>
        /// Both branches empty cbxXX and txtXS, so any change of type discards the old box type and
        /// count, including the change made by DispOneYD. Only the "集装箱" (container) entry enables
        /// the two fields, and mtxtSDH_KeyDown checks that to decide where focus goes next.
        /// </summary>
        private void cbxZCLX1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxZCLX1.Text.Equals("集装箱"))
            {
                cbxXX.Text = null;
                txtXS.Text = null;
                cbxXX.Enabled = true;
                txtXS.Enabled = true;
            }
            else
            {
                cbxXX.Text = null;
                txtXS.Text = null;
                cbxXX.Enabled = false;
                txtXS.Enabled = false;
            }
        }

        /// <summary>
        /// Loads one waybill, matched on hph, into the form. clearYD runs first, and the type box
        /// is disabled. Only the first matching row is used; with no match the form stays as
        /// clearYD left it.
        /// </summary>
        private void DispOneYD(String ydh)
        {
            clearYD();
            cbxZCLX1.Enabled = false;
            // Single quotes in the number are doubled so the filter value stays one string
            // literal; for example O'K becomes 'O''K'.
            DataRow[] drs = dtZYPK.Select("hph='" + ydh.Replace("'", "''") + "'");
            String hpidS = "";
            if (drs != null)
            {
                if (drs.Length > 0)
                {
                    txtYSHM.Text = drs[0]["HPH"].ToString();
                    hpidS = (drs[0]["HPID"]).ToString();
                    cbxJHH.Text = drs[0]["JHYH"].ToString();
                    txtFZ.Text = drs[0]["FZM"].ToString();
                    fzlm = drs[0]["FZH"].ToString();
                    String sDZ = drs[0]["DZM"].ToString();
                    dzlm = drs[0]["DZH"].ToString();
                    txtDZ.Text = sDZ;
                    // Only the destination gets a service lookup for lbSS; the departure text from
                    // the row is shown without one.
                    Result r2 = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, sDZ);
                    if (r2.Data != null)
                    {
                        if (!r2.Data.ToString().Equals(""))
                        {
                            lbSS.Text = r2.Data.ToString();
                        }
                    }
                    txtTMC.Text = drs[0]["FRHZ"].ToString();
                    txtTZZ.Text = drs[0]["FRDZ"].ToString();
                    // An empty column gives DBNull, not null, and DBNull's ToString is the empty
                    // string, so an empty phone number clears the masked box through the else
                    // branch.
                    String fsdh = drs[0]["FRDH"] != null ? drs[0]["FRDH"].ToString() : "";
                    if (!fsdh.Equals(""))
                    {
                        mtxtTDH.Text = drs[0]["FRDH"].ToString().Trim();
                    }
                    else
                    {
                        mtxtTDH.Text = null;
                    }
                    txtSHR.Text = drs[0]["SRHZ"].ToString();
                    txtSZZ.Text = drs[0]["SRDZ"].ToString();
                    String jsdh = drs[0]["SRDH"] != null ? drs[0]["SRDH"].ToString() : "";
                    if (!jsdh.Equals(""))
                    {
                        mtxtSDH.Text = jsdh;
                    }
                    else
                        mtxtSDH.Text = null;
                    // PZ codes Z, J and L select type indexes 0, 1 and 2. Any other value, an
                    // empty PZ included, leaves the selection unchanged.
                    String hwzl = drs[0]["PZ"].ToString();
                    if (hwzl.Equals("Z"))
                    {
                        cbxZCLX1.SelectedIndex = 0;
                    }
                    else if (hwzl.Equals("J"))
                    {
                        cbxZCLX1.SelectedIndex = 1;
                        // The box type and count are shown after the change of type has cleared them.
                        cbxXX.Text = drs[0]["XX"].ToString();
                        txtXS.Text = drs[0]["XS"].ToString();
                    }
                    else if (hwzl.Equals("L"))
                    {
                        cbxZCLX1.SelectedIndex = 2;
                    }

                    // WritePMZK gets the HPID read above. The loop then reads dtPMZK row by row,
                    // so row m of that table fills grid row m, with columns 0 to 4 taking PM, JS,
                    // BAOZ, BJJE and ZL. dicPM records each goods name with its PMDM code the
                    // first time it is seen; a later duplicate name keeps the first code.
                    WritePMZK(hpidS);
                    if (dtPMZK != null)
                    {
                        for (int m = 0; m < dtPMZK.Rows.Count;m++ )
                        {
                            String pmm = dtPMZK.Rows[m]["PM"].ToString();
                            String mpmdm = dtPMZK.Rows[m]["PMDM"].ToString();
                            if (!dicPM.ContainsKey(pmm))
                            {
                                dicPM.Add(pmm, mpmdm);
                            }
                            dgvGrid.Rows[m].Cells[0].Value = pmm;
                            dgvGrid.Rows[m].Cells[1].Value = dtPMZK.Rows[m]["JS"].ToString();
                            dgvGrid.Rows[m].Cells[2].Value = dtPMZK.Rows[m]["BAOZ"].ToString();
                            dgvGrid.Rows[m].Cells[3].Value = dtPMZK.Rows[m]["BJJE"].ToString();
                            dgvGrid.Rows[m].Cells[4].Value = dtPMZK.Rows[m]["ZL"].ToString();
                        }
                    }
                    // Row 5 is the totals row. Here its count, price and weight come from the
                    // waybill's stored totals (HJJS, BJJE, HJZL) and are not summed from the goods
                    // rows. CellEndEdit recomputes them after one of the summed columns is edited.
                    dgvGrid.Rows[5].Cells[0].Value = "合  计";
                    dgvGrid.Rows[5].Cells[1].Value = drs[0]["HJJS"].ToString();
                    dgvGrid.Rows[5].Cells[3].Value = drs[0]["BJJE"].ToString();
                    dgvGrid.Rows[5].Cells[4].Value = drs[0]["HJZL"].ToString();
                }
            }
        }

        private void dgvGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // editCol holds the column and editRow the row. The list-box handlers write the chosen suggestion
            // back through dgvGrid[editCol, editRow], so these must be recorded before the edit ends.
            editCol = this.dgvGrid.CurrentCell.ColumnIndex;
            editRow = this.dgvGrid.CurrentCell.RowIndex;
        }

        /// <summary>
        /// Runs after each cell edit and branches on the header of the cell that CellBeginEdit
        /// recorded. The goods-name and packaging columns open a suggestion list, and count, price
        /// or weight recompute the totals row. Any exception inside is swallowed, which leaves the
        /// grid as it stood at that point.
        /// </summary>
        private void dgvGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //编辑单元格时
                String sColumnName = dgvGrid[editCol, editRow].OwningColumn.HeaderText;
                //如果是货物名称列
                if (sColumnName.Equals("货物名称"))
                {
                    //定位下拉列表框
                    System.Drawing.Rectangle r = dgvGrid.GetCellDisplayRectangle(dgvGrid.CurrentCell.ColumnIndex, dgvGrid.CurrentCell.RowIndex, false);
                    // The list is placed from the cell's display rectangle plus the grid's and the
                    // split container's offsets, so it sits under the cell. The top adds the cell
                    // height minus 1, so the list overlaps the cell's bottom edge by one pixel.
                    // Example: container Y 10, grid Y 40, cell Y 22 and height 20 give a top of
                    // 91.
                    lbxPM.Left = splitContainer1.Location.X + dgvGrid.Location.X + r.Location.X;
                    lbxPM.Top = splitContainer1.Location.Y + dgvGrid.Location.Y + r.Location.Y + dgvGrid.CurrentCell.Size.Height-1;
                    //如果输入内容不为空
                    String s = "";
                    // The typed goods name is upper-cased and trimmed before the lookup. An empty
                    // cell skips the lookup, so the list stays empty and is hidden.
                    if (dgvGrid.CurrentCell.Value != null)
                        s = dgvGrid.CurrentCell.Value.ToString().ToUpper().Trim();
                    lbxPM.Items.Clear();
                    if (!s.Equals(""))
                    {
                        //添加符合货物名称全拼音
                        dtPM = (DataTable)Srv.bcf.Find("jfpmpym", Srv.OnlineUser.StationCode, s).Data;
                        // dtPM is kept on the form because lbxPM_KeyDown later searches the same
                        // table for the picked name's code in column 2. Column 0 supplies the list
                        // text.
                        if (dtPM.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtPM.Rows)
                            {
                                lbxPM.Items.Add(dr[0]);
                            }
                        }
                    }
                    if (lbxPM.Items.Count > 0)
                    {
                        lbxPM.Visible = true;
                        // The grid takes the focus back when the edit has ended; the list takes it after that.
                        this.BeginInvoke((MethodInvoker)delegate { lbxPM.Focus(); });
                        // The first suggestion is selected at once, so Return on the list accepts
                        // it without moving the highlight.
                        lbxPM.SelectedIndex = 0;
                    }
                    else
                    {
                        lbxPM.Visible = false;
                    }
                }
                //如果是包装
                if (sColumnName.Equals("包装"))
                {
                    //定位下拉列表框
                    System.Drawing.Rectangle r = dgvGrid.GetCellDisplayRectangle(dgvGrid.CurrentCell.ColumnIndex, dgvGrid.CurrentCell.RowIndex, false);
                    // Placed under the cell the same way as lbxPM.
                    lbxBZ.Left = splitContainer1.Location.X + dgvGrid.Location.X + r.Location.X;
                    lbxBZ.Top = splitContainer1.Location.Y + dgvGrid.Location.Y + r.Location.Y + dgvGrid.CurrentCell.Size.Height - 1;
                    //如果输入内容不为空
                    String s = "";
                    if (dgvGrid.CurrentCell.Value != null)
                        s = dgvGrid.CurrentCell.Value.ToString().ToLower();
                    lbxBZ.Items.Clear();
                    if (!s.Equals(""))
                    {
                        //添加符合包装全拼音
                        String tableName = "HY_HWBZZD";
                        // The typed text may match anywhere in PYM, and doubling single quotes
                        // keeps it inside the LIKE literal. Column 2 of each row is what the list
                        // shows and what gets written back to the cell.
                        String sql = "select * from HY_HWBZZD where PYM like '%" + s.Replace("'", "''") + "%'";
                        DataTable dt = (DataTable)Srv.bcf.Save("jfzmpym", zmlm, "", tableName, sql).Data;
                        if (dt.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                lbxBZ.Items.Add(dr[2]);
                            }
                        }
                    }
                    if (lbxBZ.Items.Count > 0)
                    {
                        lbxBZ.Visible = true;
                        lbxBZ.SelectedIndex = 0;
                        // The grid takes the focus back when the edit has ended; the list takes it after that.
                        this.BeginInvoke((MethodInvoker)delegate { lbxBZ.Focus(); });
                    }
                    else
                    {
                        lbxBZ.Visible = false;
                    }
                }
                // An edit to any of these three columns recomputes row 5 from rows 0 to 4. Edits
                // to other columns leave the totals alone.
                if (sColumnName.Equals("件数") || sColumnName.Equals("物品价格") || sColumnName.Equals("托运人确定重量(公斤)")) 
                {
                    int iJS = 0;
                    double dBJ = 0;
                    double dZL = 0;
                    for (int i = 0; i < 5; i++)
                    {
                        // A null cell counts as "0" and a blank cell is skipped, so both add
                        // nothing. Example: counts 2, blank, 3, null and 1 sum to 6, and prices
                        // 10.5 and 4 sum to 14.5. A value Convert cannot parse throws, such as a
                        // count of "2.5". The catch then ends the handler and row 5 keeps its old
                        // totals.
                        String js = dgvGrid.Rows[i].Cells[1].Value != null ? dgvGrid.Rows[i].Cells[1].Value.ToString().Trim() : "0";
                        String bjz = dgvGrid.Rows[i].Cells[3].Value != null ? dgvGrid.Rows[i].Cells[3].Value.ToString().Trim() : "0";
                        String zlz = dgvGrid.Rows[i].Cells[4].Value != null ? dgvGrid.Rows[i].Cells[4].Value.ToString().Trim() : "0";
                        if (!js.Equals(""))
                        {
                            iJS += Convert.ToInt32(js);
                        }
                        if (!bjz.Equals(""))
                        {
                            dBJ += Convert.ToDouble(bjz);
                        }
                        if (!zlz.Equals(""))
                        {
                            dZL += Convert.ToDouble(zlz);
                        }
                    }
                    dgvGrid.Rows[5].Cells[1].Value = iJS;
                    dgvGrid.Rows[5].Cells[3].Value = dBJ;
                    dgvGrid.Rows[5].Cells[4].Value = dZL;
                }
            }
            catch { }
        }

        private void lbxPM_DoubleClick(object sender, EventArgs e)
        {
            // Takes the name as the Enter pick does, with its goods code.
            lbxPM_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }
            

        /// <summary>
        /// Return writes the chosen name into the cell that CellBeginEdit recorded, hides the list
        /// and gives focus back to the grid. It then looks up the name's goods code in column 2 of
        /// dtPM, the table filled by the last goods-name lookup.
        /// </summary>
        private void lbxPM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                //单元格赋值
                String s = lbxPM.SelectedItem.ToString();
                dgvGrid[editCol, editRow].Value = s;
                //隐藏下拉列表框
                lbxPM.Items.Clear();
                lbxPM.Visible = false;
                dgvGrid.Focus();

                foreach (DataRow dr in dtPM.Rows)
                {
                    // If no row matches, pmdm keeps its earlier value, and that value is what
                    // dicPM receives for a name not yet in it. A name already in dicPM keeps its
                    // first code.
                    if (dr[0].Equals(s))
                    {
                        pmdm = dr[2].ToString(); 
                        break;
                    }
                }
                if (!dicPM.ContainsKey(s))
                {
                    dicPM.Add(s, pmdm);
                }
            }
        }

        /// <summary>
        /// Has the same effect as Return on lbxBZ: the text goes into the edited cell, the list is
        /// hidden and emptied, and the grid gets focus. A packaging pick records no code.
        /// </summary>
        private void lbxBZ_DoubleClick(object sender, EventArgs e)
        {
            dgvGrid[editCol, editRow].Value = lbxBZ.SelectedItem.ToString();
            //清除下拉列表框
            lbxBZ.Visible = false;
            lbxBZ.Items.Clear();
            dgvGrid.Focus();
        }

        private void lbxBZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dgvGrid[editCol, editRow].Value = lbxBZ.SelectedItem.ToString();
                lbxBZ.Items.Clear();
                lbxBZ.Visible = false;
                dgvGrid.Focus();

            }
        }

        private void pbxUpDown_Click(object sender, EventArgs e)
        {
        }

        private void cbxJHH_KeyUp(object sender, KeyEventArgs e)
        {
            // Lists the period's plan numbers that contain the typed text, under the box.
            // The Enter with which cbxJHH_KeyDown took a plan leaves the list hidden.
            if (e.KeyData == Keys.Return) return;
            this.lbxJHH.Left = splitContainer1.Location.X + this.cbxJHH.Location.X;
            this.lbxJHH.Top = splitContainer1.Location.Y + this.cbxJHH.Location.Y + this.cbxJHH.Height - 1;
            this.lbxJHH.Items.Clear();
            if (this.cbxJHH.Text != null && !this.cbxJHH.Text.Trim().Equals(""))
            {
                // Only plans whose QSRQ starts with the six characters of zQJRQ from index 1 are
                // searched, and the list is rebuilt from dtFMOS on every key release.
                DataRow[] rs = dtFMOS.Select("QSRQ like '" + zQJRQ.Substring(1, 6) + "%'");
                foreach (DataRow dr in rs)
                {
                    // string.Contains is ordinal and case-sensitive, so typed letters must match
                    // the plan number's case.
                    if (dr["PZYCFH"].ToString().Contains(this.cbxJHH.Text))
                    {
                        this.lbxJHH.Items.Add(dr["PZYCFH"]);
                    }
                }
            }
            // Down moves focus into a non-empty list with its first entry selected. Other keys
            // leave focus in cbxJHH, so further typing keeps narrowing the list.
            if (e.KeyData == Keys.Down && this.lbxJHH.Items.Count > 0)
            {
                this.lbxJHH.Focus();
                this.lbxJHH.SelectedIndex = 0;
            }
            // The list is shown exactly when it has entries, so clearing the box hides it.
            this.lbxJHH.Visible = this.lbxJHH.Items.Count > 0;
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void cbxYSHM_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtFZ.Focus();
        }

        private void lbxJHH_DoubleClick(object sender, EventArgs e)
        {
            cbxJHH.Text = lbxJHH.SelectedItem.ToString();
            cbxJHH.Focus();
            lbxJHH.Visible = false;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// PerformClick sends each function key through that button's Click handler, so a shortcut
        /// and a mouse click do the same work. Other keys are ignored here.
        /// </summary>
        private void fmYD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F8)
            {
                btnBCYD.PerformClick();
            }
            else if (e.KeyData == Keys.F4)
            {
                btnAdd.PerformClick();
            }
            else if (e.KeyData == Keys.F10)
            {
                btnPrint.PerformClick();
            }
            else if (e.KeyData == Keys.F5)
            {
                btnreresh.PerformClick();
            }
        }

        private void txtFZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {   
                // Return accepts the first suggestion and its code, as the list's Return does. With
                // no suggestions the typed text is kept and focus moves on.
                if (lbxFZM.Items.Count > 0)
                {
                    lbxFZM.Focus();
                    lbxFZM.SelectedIndex = 0;
                    txtFZ.Text = lbxFZM.SelectedItem.ToString();
                    // lbxFZM_KeyDown receives the same Return event, looks up the station code and
                    // moves focus to txtDZ. The Focus call below repeats that move, so an empty
                    // list also ends in txtDZ.
                    lbxFZM_KeyDown(lbxFZM, e);
                    lbxFZM.Visible = false;
                }
                txtDZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                // Down focuses the list on its first entry. When this changes the selection,
                // SelectedIndexChanged copies the entry into txtFZ, but the code lookup waits for
                // Return or a double-click.
                if (lbxFZM.Items.Count > 0)
                {
                    lbxFZM.Focus();
                    lbxFZM.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Return takes the text of the first lbxFHR entry as it is; unlike the station fields, no
        /// code lookup follows. The list is hidden either way and focus moves to txtTZZ.
        /// </summary>
        private void txtTMC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (lbxFHR.Items.Count > 0)
                {
                    lbxFHR.Focus();
                    lbxFHR.SelectedIndex = 0;
                    txtTMC.Text = lbxFHR.SelectedItem.ToString();
                }
                lbxFHR.Visible = false;
                txtTZZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                if (lbxFHR.Items.Count > 0)
                {
                    lbxFHR.Focus();
                    lbxFHR.SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// These small handlers only pass focus on at Return, which forms the chain txtTZZ,
        /// mtxtTDH, txtSHR, txtSZZ, mtxtSDH.
        /// </summary>
        private void txtTZZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                mtxtTDH.Focus();
            }
        }

        private void mtxtTDH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtSHR.Focus();
            }
        }

        /// <summary>
        /// Follows the same pattern as txtTMC_KeyDown, using lbxSHR: Return takes the first entry's
        /// text with no further lookup and moves on to txtSZZ.
        /// </summary>
        private void txtSHR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (lbxSHR.Items.Count > 0)
                {
                    lbxSHR.Focus();
                    lbxSHR.SelectedIndex = 0;
                    txtSHR.Text = lbxSHR.SelectedItem.ToString();
                }
                lbxSHR.Visible = false;
                txtSZZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                if (lbxSHR.Items.Count > 0)
                {
                    lbxSHR.Focus();
                    lbxSHR.SelectedIndex = 0;
                }

            }
        }

        private void txtSZZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                mtxtSDH.Focus();
            }
        }

        private void mtxtSDH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Focus goes to the box-type field only when cbxZCLX1_SelectedIndexChanged has
                // enabled it. Otherwise the box fields are skipped and the grid is next.
                if (cbxXX.Enabled)
                {
                    cbxXX.Focus();
                }
                else
                {
                    dgvGrid.Focus();
                }
            }
        }

        private void cbxXX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtXS.Focus();
            }
        }

        private void txtDZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Return accepts the first station suggestion and refreshes lbSS and the station
                // code for it, the same as picking it from the list.
                if (lbxDZM.Items.Count > 0)
                {
                    lbxDZM.Focus();
                    lbxDZM.SelectedIndex = 0;
                    txtDZ.Text = lbxDZM.SelectedItem.ToString();
                    String strD = txtDZ.Text != null ? txtDZ.Text.Trim() : "";
                    // The service lookup runs here. lbxDZM_KeyDown, handed the same Return event,
                    // then runs it again on the same text before it stores dzh and dzlm and moves
                    // focus to txtTMC.
                    Result r = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, strD);
                    if(r.Data != null)
                    {
                        if(!r.Data.ToString().Equals(""))
                        {
                            lbSS.Text = r.Data.ToString();
                        }
                    }
                    lbxDZM_KeyDown(lbxDZM, e);
                }
                lbxDZM.Visible = false;
                txtTMC.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                if (lbxDZM.Items.Count > 0)
                {
                    lbxDZM.Focus();
                    lbxDZM.SelectedIndex = 0;
                }

            }
        }

        private void txtYSHM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // The number is trimmed and upper-cased before the lookup, so "ab12 " and "AB12"
                // find the same waybill.
                txtYSHM.Text = txtYSHM.Text.Trim().ToUpper();
                String tmp_hph = txtYSHM.Text;
                DataRow[] drs = dtZYPK.Select("hph='" + tmp_hph.Replace("'", "''") + "'");
                // With no match, the type box is enabled for a new waybill. Focus goes to the type
                // if a plan number is already filled, otherwise to the plan box.
                if (drs.Length == 0)
                {
                    txtYSHM.Text = tmp_hph;
                    cbxZCLX1.Enabled = true; 
                    MessageBox.Show("数据库没存在该运输号，现在可以输入新的运单信息!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    if (cbxJHH.Text != null && !cbxJHH.Text.Trim().Equals(""))
                    {
                        cbxZCLX1.Focus();
                    }
                    else
                    {
                        cbxJHH.Focus();
                    }
                }
                else
                {
                    // With a match, the first row's hpid is kept on the form before DispOneYD
                    // reloads the fields, and the type stays disabled.
                    hpid = drs[0]["hpid"].ToString();
                    MessageBox.Show("数据库已经存在该运输号,现在可进行修改操作!", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    DispOneYD(tmp_hph);
                    cbxZCLX1.Enabled = false; 
                    cbxJHH.Focus();
                }
            }
        }

        private void txtY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtR.Focus();
            }
        }

        private void txtR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtHW.Focus();
            }
        }

        private void txtHW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Return replaces txtHW's text with the lbHWHZ label's text and clears the label
                // before moving to txtHAO.
                txtHW.Text = lbHWHZ.Text;
                lbHWHZ.Text = null;
                txtHAO.Focus();
            }
        }

        private void cbxZCLX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves to txtFZ without changing the dropped state. Down opens the type list,
            // Up leaves it as it is, and any other key closes it.
            if (e.KeyData == Keys.Return)
            {
                txtFZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                cbxZCLX1.DroppedDown = true;
            }
            else if (e.KeyData != Keys.Up)
            {
                cbxZCLX1.DroppedDown = false;
            }
        }

        private void txtXS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                dgvGrid.Focus();
            }
        }

        private void txtXS_Leave(object sender, EventArgs e)
        {  
            try
           {
               // Accepts any integer up to 4, zero and negative numbers included. A larger number
               // shows the tooltip for 3000 ms at the mouse and puts focus back. An empty box or
               // text that Convert.ToInt32 cannot parse throws instead and gets the same tooltip
               // through the catch. Example: "3" moves focus to the grid, while "5" and "x" are
               // both rejected.
               if (Convert.ToInt32(txtXS.Text) > 4)
              {
                   toolTip1.ToolTipTitle = "提示";
                   toolTip1.Show("箱数必须是少于5的整数!", this, Control.MousePosition.X, Control.MousePosition.Y, 3000);
                   txtXS.Focus();                  
              }
               else
                   dgvGrid.Focus();
           }
           catch
          {
              toolTip1.ToolTipTitle = "提示";
              toolTip1.Show("箱数必须是少于5的整数!", this, Control.MousePosition.X, Control.MousePosition.Y, 3000);
              txtXS.Focus();
          }
        }

    }
}
