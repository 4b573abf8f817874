/*
 * Drives the entry pane of fmYD: clearing and filling the record fields, showing type-ahead lists
 * under text boxes and grid cells, totalling the goods grid, deleting selected records and moving
 * focus between fields on Return. Typing in a box, or ending a grid-cell edit, fills a ListBox
 * placed just under that control from a lookup keyed by the station code. Return or a double-click
 * in that list copies the chosen item back and moves focus on. dgvGrid is used as six fixed rows:
 * rows 0–4 hold goods lines and row 5 holds totals. editCol and editRow, recorded when a cell edit
 * begins, are the shared state that the end-edit handler and both grid pickers write back to.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ixvonix.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD : Form
    {
        /// <summary>
        /// Empties the header fields and the first five cells of all six grid rows, totals row
        /// included, so the grid must already hold at least six rows. cbxXX, txtXS and the cbxZCLX1
        /// selection are not reset here.
        /// </summary>
        private void clearYD()
        {
            this.cbxJHH.Text = null;
            this.txtFZ.Text = null;
            this.txtDZ.Text = null;
            this.lbYSHM.Text = null;
            this.lbSS.Text = "";
            this.txtTMC.Text = null;
            this.txtTZZ.Text = null;
            this.mtxtTDH.Text = null;
            this.txtSHR.Text = null;
            this.txtSZZ.Text = null;
            this.mtxtSDH.Text = null;

            for (int i = 0; i < 6; i++)
            {
                this.dgvGrid.Rows[i].Cells[0].Value = null;
                this.dgvGrid.Rows[i].Cells[1].Value = null;
                this.dgvGrid.Rows[i].Cells[2].Value = null;
                this.dgvGrid.Rows[i].Cells[3].Value = null;
                this.dgvGrid.Rows[i].Cells[4].Value = null;
            }
            this.txtTJSL.Text = null;
        }

        /// <summary>
        /// Rebuilds lbxFHR on each key release. Summing the locations of splitContainer1, tlpBody
        /// and panel5 lines the list's left edge up with panel5 and puts its top at panel5's bottom
        /// edge.
        /// </summary>
        private void txtTMC_KeyUp(object sender, KeyEventArgs e)
        {
            this.lbxFHR.Left = splitContainer1.Location.X + this.tlpBody.Location.X + this.panel5.Location.X;
            this.lbxFHR.Top = splitContainer1.Location.Y + this.tlpBody.Location.Y + this.panel5.Location.Y + this.panel5.Height;
            // Clearing first means that a blank or whitespace-only box ends with no items, which
            // hides the list below.
            this.lbxFHR.Items.Clear();
            if (this.txtTMC.Text != null && !this.txtTMC.Text.Trim().Equals(""))
            {
                // The text is trimmed and upper-cased before the lookup, so typing " ab" sends
                // "AB". Column 1 of each returned row becomes a list item.
                DataTable dtFHR = (DataTable)Srv.bcf.Find("jfsfhr", Srv.OnlineUser.StationCode, this.txtTMC.Text.Trim().ToUpper()).Data;
                if (dtFHR != null && dtFHR.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtFHR.Rows)
                    {
                        this.lbxFHR.Items.Add(dr[1]);
                    }
                }
            }
            if (this.lbxFHR.Items.Count > 0)
            {
                this.lbxFHR.Visible = true;
            }
            else
            {
                this.lbxFHR.Visible = false;
            }
        }

        /// <summary>
        /// Does the same as txtTMC_KeyUp for the txtSHR box: same "jfsfhr" lookup and column, with
        /// the list placed under panel7 instead of panel5.
        /// </summary>
        private void txtSHR_KeyUp(object sender, KeyEventArgs e)
        {
            this.lbxSHR.Left = splitContainer1.Location.X + this.tlpBody.Location.X + panel7.Location.X;
            this.lbxSHR.Top = splitContainer1.Location.Y + this.tlpBody.Location.Y + panel7.Location.Y + panel7.Height;
            this.lbxSHR.Items.Clear();
            if (this.txtSHR.Text != null && !this.txtSHR.Text.Trim().Equals(""))
            {
                DataTable dtSHR = (DataTable)Srv.bcf.Find("jfsfhr", Srv.OnlineUser.StationCode, this.txtSHR.Text.Trim().ToUpper()).Data;
                if (dtSHR != null && dtSHR.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtSHR.Rows)
                    {
                        this.lbxSHR.Items.Add(dr[1]);
                    }
                }
            }
            if (this.lbxSHR.Items.Count > 0)
            {
                this.lbxSHR.Visible = true;
            }
            else
            {
                this.lbxSHR.Visible = false;
            }
        }

        /// <summary>
        /// Each move of the selection copies the item into txtFZ, so arrowing through the list
        /// previews the value in the box.
        /// </summary>
        private void lbxFZM_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtFZ.Text = this.lbxFZM.SelectedItem.ToString();
        }

        private void lbxFZM_DoubleClick(object sender, EventArgs e)
        {
            this.txtFZ.Focus();
            this.txtFZ.Text = this.lbxFZM.SelectedItem.ToString();
            this.lbxFZM.Visible = false;
            // The code is taken as the Return pick takes it; the focus stays in the box.
            this.lbxFZM_KeyDown(sender, new KeyEventArgs(Keys.Return));
            this.txtFZ.Focus();
        }

        /// <summary>
        /// On Return, this hides the list, shows txtFZ and moves focus to txtDZ. It then takes
        /// column 1 of the first dtZM row whose column 0 equals txtFZ's text and stores it in both
        /// fzh and fzlm.
        /// </summary>
        private void lbxFZM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.lbxFZM.Visible = false;
                this.txtFZ.Visible = true;
                this.txtDZ.Focus();
                foreach (DataRow dr in dtZM.Rows)
                {
                    // object.Equals on the cell value matches only a string cell with exactly the
                    // same text, so case or stray spaces give no match. With no match, fzh and
                    // fzlm keep their earlier values.
                    if (dr[0].Equals(this.txtFZ.Text))
                    {
                        this.fzh = this.fzlm = dr[1].ToString();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Previews the highlighted item in txtDZ, as lbxFZM does for txtFZ.
        /// </summary>
        private void lbxDZM_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtDZ.Text = this.lbxDZM.SelectedItem.ToString();
        }

        private void lbxDZM_DoubleClick(object sender, EventArgs e)
        {
            this.txtDZ.Focus();
            this.txtDZ.Text = this.lbxDZM.SelectedItem.ToString();
            // A null box gives "" rather than a trimmed string, so the Remove call below always
            // gets a non-null name.
            string zmmc = this.txtDZ.Text != null ? this.txtDZ.Text.Trim() : "";
            Result rs = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, zmmc);
            if ((rs.Data != null))
            {
                // lbSS changes only on a non-empty result, so a null or empty Data leaves the
                // value shown for the previous destination.
                if (!rs.Data.ToString().Equals(""))
                {
                    this.lbSS.Text = rs.Data.ToString();
                }
            }

            this.lbxDZM.Visible = false;
            // The code is taken as the Return pick takes it; the focus stays in the box.
            this.lbxDZM_KeyDown(sender, new KeyEventArgs(Keys.Return));
            this.txtDZ.Focus();
        }

        /// <summary>
        /// On Return, this copies the selection into txtDZ, fills lbSS from the "JSLMgr" call and
        /// resolves dzh and dzlm from dtZM in the same way that lbxFZM_KeyDown resolves fzh and
        /// fzlm. It then hides the list and moves focus to txtTMC.
        /// </summary>
        private void lbxDZM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.txtDZ.Text = this.lbxDZM.SelectedItem.ToString();
                String zmmc = this.txtDZ.Text != null ? this.txtDZ.Text.Trim() : "";
                Result rs = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, zmmc);
                if ((rs.Data != null))
                {
                    if (!rs.Data.ToString().Equals(""))
                    {
                        this.lbSS.Text = rs.Data.ToString();
                    }
                }
                foreach (DataRow dr in dtZM.Rows)
                {
                    if (dr[0].Equals(this.txtDZ.Text))
                    {
                        this.dzh = this.dzlm = dr[1].ToString();
                        break;
                    }
                }
                this.lbxDZM.Visible = false;

                this.txtTMC.Focus();
            }
        }

        /// <summary>
        /// Both branches clear cbxXX and txtXS, so every change of type wipes them. Only the 集装箱
        /// option leaves them enabled for input.
        /// </summary>
        private void cbxZCLX1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxZCLX1.Text.Equals("集装箱"))
            {
                this.cbxXX.Text = null;
                this.txtXS.Text = null;
                this.cbxXX.Enabled = true;
                this.txtXS.Enabled = true;
            }
            else
            {
                this.cbxXX.Text = null;
                this.txtXS.Text = null;
                this.cbxXX.Enabled = false;
                this.txtXS.Enabled = false;

            }
        }

        /// <summary>
        /// Loads one record into the form. The form is cleared first, and the first dtZYPK row
        /// whose hph equals ydh is used. With no matching row the form stays cleared and hpid stays
        /// "".
        /// </summary>
        private void DispOneYD(string ydh)
        {
            clearYD();
            cbxZCLX1.Enabled = false;

            DataRow[] drs = dtZYPK.Select("hph='" + ydh + "'");
            // hpid is reset before the lookup, so a miss does not leave the id of the previously
            // shown record.
            hpid = "";
            if (drs != null && drs.Length > 0)
            {
                this.lbYSHM.Text = drs[0]["HPH"].ToString();
                WritePMZK();
                hpid = drs[0]["HPID"].ToString();
                this.cbxJHH.Text = drs[0]["JHYH"].ToString();
                this.txtFZ.Text = drs[0]["FZM"].ToString();
                this.fzlm = drs[0]["FZH"].ToString();
                string dz = drs[0]["DZM"].ToString();
                dzlm = drs[0]["DZH"].ToString();
                this.txtDZ.Text = dz;
                // The destination name from DZM goes through the same "JSLMgr" call as the list
                // pickers, so lbSS shows what it would show after picking that destination by
                // hand.
                Result rs = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, dz);
                if ((rs.Data != null))
                {
                    if (!rs.Data.ToString().Equals(""))
                    {
                        this.lbSS.Text = rs.Data.ToString();
                    }
                }

                this.txtTMC.Text = drs[0]["FRHZ"].ToString();
                this.txtTZZ.Text = drs[0]["FRDZ"].ToString();
                // The DataRow indexer gives DBNull rather than null for an empty database value,
                // and DBNull.ToString() is "". An empty phone therefore reaches the else branch
                // and the box is set to null.
                string frdh = (drs[0]["FRDH"] != null) ? drs[0]["FRDH"].ToString() : "";
                if (!frdh.Equals(""))
                {
                    this.mtxtTDH.Text = drs[0]["FRDH"].ToString().Trim();
                }
                else
                {
                    this.mtxtTDH.Text = null;
                }
                this.txtSHR.Text = drs[0]["SRHZ"].ToString();
                this.txtSZZ.Text = drs[0]["SRDZ"].ToString();
                string srdh = (drs[0]["SRDH"] != null) ? drs[0]["SRDH"].ToString() : "";
                if (!srdh.Equals(""))
                {
                    this.mtxtSDH.Text = srdh;
                }
                else
                    this.mtxtSDH.Text = null;

                // The codes "Z", "J" and "L" select items 0, 1 and 2. Any other code leaves
                // cbxZCLX1 on whatever it showed before, because clearYD does not reset it.
                string pz = drs[0]["PZ"].ToString();
                if (pz.Equals("Z"))
                {
                    this.cbxZCLX1.SelectedIndex = 0;
                }
                else if (pz.Equals("J"))
                {
                    this.cbxZCLX1.SelectedIndex = 1;
                }
                else if (pz.Equals("L"))
                {
                    this.cbxZCLX1.SelectedIndex = 2;
                }
                // These are filled after SelectedIndex is set because a changed index fires
                // cbxZCLX1_SelectedIndexChanged, which clears both boxes. Filling them first would
                // lose the values.
                this.cbxXX.Text = drs[0]["XX"].ToString();
                this.txtXS.Text = drs[0]["XS"].ToString();
                // The goods lines are matched by HPID. Match i is written to grid row i, in the
                // order the filter returns them.
                DataRow[] drspmzk = dtPMZK.Select("hpid='" + hpid + "'");
                if (drspmzk.Length > 0)
                {
                    for (int i = 0; i < drspmzk.Length; i++)
                    {
                        string pm = drspmzk[i]["PM"].ToString();
                        string pmdm = drspmzk[i]["PMDM"].ToString();
                        // dicPM maps a goods name to its code. When a name repeats, the first code
                        // stored is kept.
                        if (!dicPM.ContainsKey(pm))
                        {
                            dicPM.Add(pm, pmdm);
                        }
                        this.dgvGrid.Rows[i].Cells[0].Value = pm;
                        this.dgvGrid.Rows[i].Cells[1].Value = drspmzk[i]["JS"].ToString();
                        this.dgvGrid.Rows[i].Cells[2].Value = drspmzk[i]["BAOZ"].ToString();
                        this.dgvGrid.Rows[i].Cells[3].Value = drspmzk[i]["BJJE"].ToString();
                        this.dgvGrid.Rows[i].Cells[4].Value = drspmzk[i]["ZL"].ToString();
                    }
                }
                // The totals row is copied from the record's own header totals and is not
                // recomputed from the lines. Column 2 of the totals row stays empty.
                this.dgvGrid.Rows[5].Cells[0].Value = "合  计";
                this.dgvGrid.Rows[5].Cells[1].Value = drs[0]["HJJS"].ToString();
                this.dgvGrid.Rows[5].Cells[3].Value = drs[0]["BJJE"].ToString();
                this.dgvGrid.Rows[5].Cells[4].Value = drs[0]["HJZL"].ToString();

            }
        }

        /// <summary>
        /// Saves the edited cell's position so that the end-edit handler and the pickers write back
        /// to this cell even after the grid's current cell has moved on.
        /// </summary>
        private void dgvGrid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            editCol = this.dgvGrid.CurrentCell.ColumnIndex;
            editRow = this.dgvGrid.CurrentCell.RowIndex;
        }

        /// <summary>
        /// Acts on the edited column's header text. Any exception is swallowed by the empty catch
        /// at the end, so a failed lookup or a bad number leaves the list and the totals as they
        /// were.
        /// </summary>
        private void dgvGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string txt = dgvGrid[editCol, editRow].OwningColumn.HeaderText;
                if (txt.Equals("货物名称"))
                {
                    // The cell's display rectangle is relative to the grid. Adding the grid and
                    // splitContainer1 offsets places the list under the cell, and the -1 makes it
                    // overlap the cell's bottom border by one pixel.
                    Rectangle r = dgvGrid.GetCellDisplayRectangle(dgvGrid.CurrentCell.ColumnIndex, dgvGrid.CurrentCell.RowIndex, false);
                    this.lbxPM.Left = splitContainer1.Location.X + this.dgvGrid.Location.X + r.Location.X;//夺取当前单元格的X坐标
                    this.lbxPM.Top = splitContainer1.Location.Y + this.dgvGrid.Location.Y + r.Location.Y + this.dgvGrid.CurrentCell.Size.Height - 1;
                    string tt = "";
                    if (dgvGrid.CurrentCell.Value != null)
                        tt = dgvGrid.CurrentCell.Value.ToString().ToUpper().Trim();
                    this.lbxPM.Items.Clear();
                    if (!tt.Equals(""))
                    {
                        // dtPM is kept on the form because lbxPM_KeyDown later reads the code from
                        // its column 2. Column 0 is the text shown in the list.
                        dtPM = (DataTable)Srv.bcf.Find("jfpmpym", Srv.OnlineUser.StationCode, tt).Data;
                        if (dtPM.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtPM.Rows)
                            {
                                this.lbxPM.Items.Add(dr[0]);
                            }
                        }
                    }
                    if (this.lbxPM.Items.Count > 0)
                    {
                        this.lbxPM.Visible = true;
                        // The grid takes the focus back when the edit has ended; the list takes it after that.
                        this.BeginInvoke((MethodInvoker)delegate { this.lbxPM.Focus(); });
                        // Selecting item 0 makes a Return in the list take the first match
                        // straight away.
                        this.lbxPM.SelectedIndex = 0;
                    }
                    else
                    {
                        this.lbxPM.Visible = false;
                    }
                }
                if (txt.Equals("包装"))
                {
                    Rectangle r = dgvGrid.GetCellDisplayRectangle(dgvGrid.CurrentCell.ColumnIndex, dgvGrid.CurrentCell.RowIndex, false);
                    this.lbxBZ.Left = splitContainer1.Location.X + this.dgvGrid.Location.X + r.Location.X;//夺取当前单元格的X坐标
                    this.lbxBZ.Top = splitContainer1.Location.Y + this.dgvGrid.Location.Y + r.Location.Y + this.dgvGrid.CurrentCell.Size.Height - 1;
                    string tt = "";
                    if (dgvGrid.CurrentCell.Value != null)
                        tt = dgvGrid.CurrentCell.Value.ToString().ToLower();
                    this.lbxBZ.Items.Clear();
                    if (!tt.Equals(""))
                    {
                        string tableName = "HY_HWBZZD";
                        // Doubling single quotes keeps the typed text inside the literal: typing
                        // o'k gives like '%o''k%', which matches any PYM that contains the text
                        // anywhere. Column 2 of each row becomes a list item.
                        string s = "select * from HY_HWBZZD where PYM like '%" + tt.Replace("'", "''") + "%'";
                        dtBZ = (DataTable)Srv.bcf.Save("jfzmpym", zmlm, "", tableName, s).Data;
                        if (dtBZ.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtBZ.Rows)
                            {
                                this.lbxBZ.Items.Add(dr[2]);
                            }
                        }
                    }
                    if (this.lbxBZ.Items.Count > 0)
                    {
                        this.lbxBZ.Visible = true;
                        this.lbxBZ.SelectedIndex = 0;
                        // The grid takes the focus back when the edit has ended; the list takes it after that.
                        this.BeginInvoke((MethodInvoker)delegate { this.lbxBZ.Focus(); });
                    }
                    else
                    {
                        this.lbxBZ.Visible = false;
                    }
                }
                // Sums rows 0–4 of columns 1, 3 and 4 into row 5. A null cell counts as "0" and an
                // empty string is skipped. For example, counts "3", null, "", "2" and "5" total
                // 10, and weights "1.5" and "2" total 3.5.
                if (txt.Equals("件数") || txt.Equals("物品价格") || txt.Equals("托运人确定重量(公斤)"))
                {
                    int iJs = 0;
                    double jBj = 0, jZl = 0;
                    // Stopping at row 4 keeps the totals row from adding into itself.
                    for (int i = 0; i < 5; i++)
                    {
                        string jsx = this.dgvGrid.Rows[i].Cells[1].Value != null ? this.dgvGrid.Rows[i].Cells[1].Value.ToString().Trim() : "0";
                        string bjx = this.dgvGrid.Rows[i].Cells[3].Value != null ? this.dgvGrid.Rows[i].Cells[3].Value.ToString().Trim() : "0";
                        string zlx = this.dgvGrid.Rows[i].Cells[4].Value != null ? this.dgvGrid.Rows[i].Cells[4].Value.ToString().Trim() : "0";
                        if (!jsx.Equals(""))
                        {
                            // Convert.ToInt32 of a string rejects decimals such as "2.5". The
                            // exception is then swallowed and row 5 keeps its old values.
                            iJs += Convert.ToInt32(jsx);
                        }
                        if (!bjx.Equals(""))
                        {
                            jBj += Convert.ToDouble(bjx);
                        }
                        if (!zlx.Equals(""))
                        {
                            jZl += Convert.ToDouble(zlx);
                        }
                    }
                    this.dgvGrid.Rows[5].Cells[1].Value = iJs;
                    this.dgvGrid.Rows[5].Cells[3].Value = jBj;
                    this.dgvGrid.Rows[5].Cells[4].Value = jZl;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A double-click takes the same path as Return.
        /// </summary>
        private void lbxPM_DoubleClick(object sender, EventArgs e)
        {
            lbxPM_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Writes the chosen name into the cell recorded at edit start, hides the list and returns
        /// focus to the grid. It then looks up the name's code in dtPM and records the pair in
        /// dicPM.
        /// </summary>
        private void lbxPM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                string s = lbxPM.SelectedItem.ToString();
                this.dgvGrid[editCol, editRow].Value = s;
                this.lbxPM.Items.Clear();
                this.lbxPM.Visible = false;
                this.dgvGrid.Focus();
                foreach (DataRow dr in dtPM.Rows)
                {
                    if (dr[0].Equals(s))
                    {
                        // If no row matches, pmdm keeps the code from the previous pick, and that
                        // is the code added to dicPM for this name.
                        pmdm = dr[2].ToString();
                        break;
                    }
                }
                // A name already in dicPM keeps its first code.
                if (!dicPM.ContainsKey(s))
                {
                    dicPM.Add(s, pmdm);
                }
            }
        }

        /// <summary>
        /// Does the same as lbxBZ_KeyDown on Return: the chosen packaging goes into the recorded
        /// cell.
        /// </summary>
        private void lbxBZ_DoubleClick(object sender, EventArgs e)
        {
            this.dgvGrid[editCol, editRow].Value = lbxBZ.SelectedItem.ToString();
            this.lbxBZ.Visible = false;
            this.lbxBZ.Items.Clear();
            this.dgvGrid.Focus();
        }

        private void lbxBZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.dgvGrid[editCol, editRow].Value = lbxBZ.SelectedItem.ToString();
                this.lbxBZ.Items.Clear();
                this.lbxBZ.Visible = false;
                this.dgvGrid.Focus();
            }
        }

        /// <summary>
        /// Folds or unfolds scEntryList only while foldEnabled is set. The parity of foldClicks
        /// picks the direction. With a height of 600, an even count sets the splitter to 572,
        /// leaving a 28-pixel strip, and an odd count sets it to 300. Each click flips the icon.
        /// </summary>
        private void pbxUpDown_Click(object sender, EventArgs e)
        {
            if (this.foldEnabled)
            {
                if (this.foldClicks % 2 != 0)
                {
                    this.scEntryList.SplitterDistance = this.scEntryList.Height / 2;
                    this.pbxUpDown.BackgroundImage = Images.Dn;
                }
                else
                {
                    this.scEntryList.SplitterDistance = this.scEntryList.Height - 28;
                    this.pbxUpDown.BackgroundImage = Images.Up;
                }
                this.foldClicks++;
            }
        }

        /// <summary>
        /// Suggests values from dtFMOS for the month chosen in dtpQJRQ. A row is listed only when
        /// its QSRQ starts with that year and month and its PZYCFH contains the typed text, with
        /// case and spaces kept as typed.
        /// </summary>
        private void cbxJHH_KeyUp(object sender, KeyEventArgs e)
        {
            this.lbxJHH.Left = splitContainer1.Location.X + this.cbxJHH.Location.X;
            this.lbxJHH.Top = splitContainer1.Location.Y + this.cbxJHH.Location.Y + this.cbxJHH.Height - 1;
            // The DataSource is cleared so that the combo box holds only the typed text while the
            // suggestions live in lbxJHH.
            this.cbxJHH.DataSource = null;
            this.lbxJHH.Items.Clear();
            if (this.cbxJHH.Text != null && !this.cbxJHH.Text.Trim().Equals(""))
            {
                // The month is zero-padded, so a March date gives month "03" and a prefix of the
                // year followed by "03". The LIKE 'prefix%' filter then needs QSRQ to be text that
                // starts with those six characters.
                DateTime yeardate = Convert.ToDateTime(this.dtpQJRQ.Text);
                string year = yeardate.Year.ToString();
                string month = yeardate.Month.ToString();
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                string regx = year + month;
                DataRow[] rs = dtFMOS.Select("QSRQ like '" + regx + "%'");
                foreach (DataRow dr in rs)
                {
                    if (dr["PZYCFH"].ToString().Contains(this.cbxJHH.Text))
                    {
                        this.lbxJHH.Items.Add(dr["PZYCFH"]);
                    }
                }
            }
            // Down moves focus into the list with the first suggestion selected. The list is then
            // shown or hidden by whether it has any items.
            if (e.KeyData == Keys.Down && this.lbxJHH.Items.Count > 0)
            {
                this.lbxJHH.Focus();
                this.lbxJHH.SelectedIndex = 0;
            }
            if (this.lbxJHH.Items.Count > 0)
            {
                this.lbxJHH.Visible = true;
            }
            else
            {
                this.lbxJHH.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the records selected in lvYD. Their ids are taken from sub-item 1 of each
        /// selected row.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string hpids = "";
            for (int i = 0; i < this.lvYD.Items.Count; i++)
            {
                if (lvYD.Items[i].Selected)
                {
                    // Selecting ids 12 and 15 builds "12,15,". The trailing comma is cut below,
                    // giving "12,15" for the in (...) filters.
                    hpids += lvYD.Items[i].SubItems[1].Text + ",";
                }
            }
            // With nothing selected the handler returns before asking for confirmation.
            if (hpids.Length == 0)
            {
                return;
            }
            hpids = hpids.Remove(hpids.Length - 1, 1);
            DialogResult drr = MessageBox.Show("确定要删除吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (drr == DialogResult.Yes)
            {
                // The ids go unquoted into the in (...) lists, so they are compared as whatever
                // literal type they parse as.
                DataRow[] drs = dtZYPK.Select("hpid in (" + hpids + ")");
                for (int i = 0; i < drs.Length; i++)
                {
                    drs[i].Delete();
                }
                dtPMZK = (DataTable)Srv.bcf.Save("jfzmpym", zmlm, "", "HY_PMZK", "select * from HY_PMZK where hpid in (" + hpids + ")").Data;
                DataRow[] drpm = dtPMZK.Select("hpid in (" + hpids + ")");
                for (int i = 0; i < drpm.Length; i++)
                {
                    drpm[i].Delete();
                }
                DataTable[] dts = new DataTable[4] { dtZYPK, dtPMZK, null, null };
                Result rs = Srv.bcf.Save("jfzmdbm", zmlm, "", dts);
                WriteYD();
                WritePMZK();
                DispYD(dtZYPK);
                drs = dtZYPK.Select("hpid in (" + hpids + ")");
                for (int i = 0; i < drs.Length; i++)
                {
                    drs[i].Delete();
                }
                drpm = dtPMZK.Select("hpid in (" + hpids + ")");
                for (int i = 0; i < drpm.Length; i++)
                {
                    drpm[i].Delete();
                }
                dts = new DataTable[4] { dtZYPK, dtPMZK, null, null };
                rs = Srv.bcf.Save("jfzmdbm", zmlm, "", dts);
                if (rs.Status)
                {
                    rs = Srv.bcf.Save("jfzmdbm", zmlm, "", dts);
                    MessageBox.Show("删除数据成功", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("删除数据失败\r\n" + rs.Text, "失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The lists are refreshed from dtZYPK after the result message, whether or not the
                // save succeeded.
                WriteYD();
                WritePMZK();
                DispYD(dtZYPK);
            }
        }

        /// <summary>
        /// The clicked row's text is the record number. It is shown in cbxYDH and passed to
        /// DispOneYD to load the record.
        /// </summary>
        private void lvYD_Click(object sender, EventArgs e)
        {
            string hph = this.lvYD.SelectedItems[0].Text;
            this.cbxYDH.Text = hph;
            DispOneYD(hph);
        }

        private void cbxYSHM_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.txtFZ.Focus();
        }

        /// <summary>
        /// Changing the date redisplays dtFMOS for the new date's text.
        /// </summary>
        private void dtpQJRQ_ValueChanged(object sender, EventArgs e)
        {
            DispFMOS(dtFMOS, this.dtpQJRQ.Text);
        }

        /// <summary>
        /// Copies the picked item into cbxJHH, hides the list and selects the first lvFMOS row
        /// whose text equals the trimmed value. FMOS2YD runs only when such a row is found.
        /// </summary>
        private void lbxJHH_DoubleClick(object sender, EventArgs e)
        {
            this.cbxJHH.Text = lbxJHH.SelectedItem.ToString();
            this.cbxJHH.Focus();
            this.lbxJHH.Visible = false;
            string jhh = this.cbxJHH.Text.Trim();
            bool isAchieve = false;
            lvFMOS.Focus();
            for (int i = 0; i < lvFMOS.Items.Count; i++)
            {
                if (lvFMOS.Items[i].Text.Equals(jhh))
                {
                    lvFMOS.Items[i].Selected = true;
                    isAchieve = true;
                    break;
                }
            }
            if (isAchieve)
            {
                FMOS2YD();
                if (this.cbxZCLX1.Enabled)
                {
                    this.cbxZCLX1.Focus();
                }
                else
                {
                    this.txtFZ.Focus();
                }
            }
            lbxJHH.Items.Clear();
            this.cbxZCLX1.Focus();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps F8, F4, F10 and F5 to the buttons' click handlers. Because KeyData includes
        /// modifiers, Shift+F8 and similar combinations do not match. Keys pressed while a child
        /// control has focus reach this handler only when the form's KeyPreview is on.
        /// </summary>
        private void fmYD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F8)
            {
                this.btnBCYD.PerformClick();
            }
            else if (e.KeyData == Keys.F4)
            {
                this.btnAdd.PerformClick();
            }
            else if (e.KeyData == Keys.F10)
            {
                this.btnPrint.PerformClick();
            }
            else if (e.KeyData == Keys.F5)
            {
                this.btnreresh.PerformClick();
            }
        }

        /// <summary>
        /// On Return with suggestions present, this takes the first one, resolves its codes through
        /// lbxFZM_KeyDown, hides the list and moves to txtDZ. Down moves into the list instead.
        /// </summary>
        private void txtFZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (lbxFZM.Items.Count > 0)
                {
                    this.lbxFZM.Focus();
                    // Setting SelectedIndex fires lbxFZM_SelectedIndexChanged, which copies the
                    // item into txtFZ as well.
                    this.lbxFZM.SelectedIndex = 0;
                    this.txtFZ.Text = this.lbxFZM.SelectedItem.ToString();
                    this.lbxFZM_KeyDown(this.lbxFZM, e);
                    this.lbxFZM.Visible = false;
                }
                this.txtDZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                if (this.lbxFZM.Items.Count > 0)
                {
                    this.lbxFZM.Focus();
                    this.lbxFZM.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// On Return this takes the first suggestion rather than any highlighted one, then hides
        /// the list and moves to txtTZZ. Down moves into the list.
        /// </summary>
        private void txtTMC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (lbxFHR.Items.Count > 0)
                {
                    this.lbxFHR.Focus();
                    this.lbxFHR.SelectedIndex = 0;
                    this.txtTMC.Text = this.lbxFHR.SelectedItem.ToString();
                }
                this.lbxFHR.Visible = false;
                this.txtTZZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                if (this.lbxFHR.Items.Count > 0)
                {
                    this.lbxFHR.Focus();
                    this.lbxFHR.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Return moves through the fields in a fixed order: txtTZZ, mtxtTDH, txtSHR, txtSZZ,
        /// mtxtSDH, then cbxXX and txtXS or the grid.
        /// </summary>
        private void txtTZZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.mtxtTDH.Focus();
            }
        }

        private void mtxtTDH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.txtSHR.Focus();
            }
        }

        /// <summary>
        /// Does the same as txtTMC_KeyDown for the txtSHR box: Return takes the first suggestion
        /// and moves on to txtSZZ.
        /// </summary>
        private void txtSHR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (lbxSHR.Items.Count > 0)
                {
                    this.lbxSHR.Focus();
                    this.lbxSHR.SelectedIndex = 0;
                    this.txtSHR.Text = this.lbxSHR.SelectedItem.ToString();
                }
                this.lbxSHR.Visible = false;
                this.txtSZZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                if (this.lbxSHR.Items.Count > 0)
                {
                    this.lbxSHR.Focus();
                    this.lbxSHR.SelectedIndex = 0;
                }
            }
        }

        private void txtSZZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.mtxtSDH.Focus();
            }
        }

        /// <summary>
        /// cbxXX is enabled only for the 集装箱 type, so other types skip straight to the goods grid.
        /// </summary>
        private void mtxtSDH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (this.cbxXX.Enabled)
                {
                    this.cbxXX.Focus();
                    return;
                }
                this.dgvGrid.Focus();
            }
        }

        private void cbxXX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                this.txtXS.Focus();
            }
        }
    }
}
