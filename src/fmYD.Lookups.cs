/*
 * Event handlers for a waybill form. They print with a preview, drop suggestion lists under input
 * fields as the user types, and move focus between fields when Enter is pressed. They also pick a
 * row in a list view by matching its text, sort the list views, and refresh on a timer. Lookups go
 * through Srv.bcf, using Srv.OnlineUser.StationCode or this.zmlm as scope. Results land in shared
 * tables such as dtZM, dtFMOS and dtZYPK, which other handlers then read or overwrite. Typed
 * search text is trimmed and upper-cased before a lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;
using System.Data;

namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each click takes printDocument_PrintPage off PrintPage before adding it, so the handler
        /// runs once for every page printed however often the button is clicked.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // PaperSize takes width and height in hundredths of an inch, so this page is 10.8
                // by 7.8 inches; the first argument is only a display name.
                PaperSize paperSize = new PaperSize("First   custom   size", 1080, 780);
                this.printDocument.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
                this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
                printDocument.DocumentName = "运单";
                printDocument.DefaultPageSettings.PaperSize = paperSize;
                // The dialog is disposed at the end of every click that gets that far, so from the
                // second such click on, this branch is the one taken.
                if (this.printPreviewDialog.IsDisposed)
                {
                    printPreviewDialog = new PrintPreviewDialog();
                    printPreviewDialog.Document = printDocument;  //不能少掉这个打印与PrintConpletment的链接
                    this.printPreviewDialog.ShowDialog();
                    // Only on this branch does the document go to the printer after the preview
                    // closes, through a standard controller, as the preview leaves its own on the
                    // document; the other branch shows the preview alone.
                    printDocument.PrintController = new StandardPrintController();
                    printDocument.Print();
                }
                else
                {
                    printPreviewDialog.Document = printDocument;
                    this.printPreviewDialog.ShowDialog();
                }
                // Disposing here is what sends the next click into the IsDisposed branch above.
                printPreviewDialog.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure in page setup, preview or printing lands here and shows two boxes: a
                // fixed prompt, then the exception text.
                MessageBox.Show("请检查打印配置!");
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The confirmation only appears when txtFZ holds text; with txtFZ empty, the click does
        /// nothing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtFZ.Text != "")
            {
                DialogResult dr = MessageBox.Show("是否要增加一个空白的运单？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dr == DialogResult.Yes)
                {
                    clearYD();
                    txtY.Focus();
                }
            }
        }

        private void btnreresh_Click(object sender, EventArgs e)
        {
               // dtFMOS must be reloaded before DispFMOS shows it, which is why the fetch comes
               // first; an empty string is passed as DispFMOS's second argument. The remaining
               // calls then rebuild the waybill side from dtZYPK.
               dtFMOS = (DataTable)Srv.bcf.Get("Tjhqj", this.zmlm, "FMOS",v_bz).Data;
               DispFMOS(dtFMOS,"");
               WriteYD();
               DispYD(dtZYPK);
               WritePMZK();
               lbYSHM.Focus();
        }

        private void cbxCZC_Click(object sender, EventArgs e)
        {
            // Each box clears the other on click, so at most one of the two is checked, though
            // both may be unchecked.
            this.cbxTZC.Checked = false;
        }

        private void cbxTZC_Click(object sender, EventArgs e)
        {
            this.cbxCZC.Checked = false;
        }

        private void txtFZ_KeyUp(object sender, KeyEventArgs e)
        {
            // The list has no parent panel to follow, so its position is summed from the offsets
            // of the nested containers to sit just below panel3. It is recomputed on every key
            // release.
            this.lbxFZM.Left = this.splitContainer1.Location.X + this.tlpBody.Location.X + this.panel3.Location.X;
            this.lbxFZM.Top = this.splitContainer1.Location.Y + this.tlpBody.Location.Y + this.panel3.Location.Y + this.panel3.Height;

            lbxFZM.Items.Clear();
            // Blank or whitespace-only input leaves the list empty, which hides it below.
            if (txtFZ.Text != null && !txtFZ.Text.Trim().Equals(""))
            {
                // The first lookup uses "jfzmdbm" and the upper-cased text, e.g. "bj " searches
                // "BJ". Only when that returns no rows is "jfzmpym" tried. Column 0 of each row
                // becomes a list entry.
                dtZM = (DataTable)Srv.bcf.Find("jfzmdbm", Srv.OnlineUser.StationCode, txtFZ.Text.Trim().ToUpper()).Data;
                if (dtZM != null)
                {
                    if (dtZM.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtZM.Rows)
                        {
                            lbxFZM.Items.Add(dr[0]);
                        }
                    }
                    else
                    {
                        dtZM = (DataTable)Srv.bcf.Find("jfzmpym", Srv.OnlineUser.StationCode, txtFZ.Text.Trim().ToUpper()).Data;
                        if (dtZM.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtZM.Rows)
                            {
                                lbxFZM.Items.Add(dr[0]);
                            }
                        }
                    }
                }
            }

            // Visibility tracks the item count, so a search with no results hides the list.
            if (lbxFZM.Items.Count > 0)
            {
                lbxFZM.Visible = true;
            }
            else
            {
                lbxFZM.Visible = false;
            }
        }

        private void txtDZ_KeyUp(object sender, KeyEventArgs e)
        {
            // Same steps as txtFZ_KeyUp, but this list is placed under panel1 and filled for
            // txtDZ.
            this.lbxDZM.Left = this.splitContainer1.Location.X + this.tlpBody.Location.X + this.panel1.Location.X;
            this.lbxDZM.Top = this.splitContainer1.Location.Y + this.tlpBody.Location.Y + this.panel1.Location.Y+this.panel1.Height;

            lbxDZM.Items.Clear();
            if (txtDZ.Text != null && !txtDZ.Text.Trim().Equals(""))
            {
                dtZM = (DataTable)Srv.bcf.Find("jfzmdbm", Srv.OnlineUser.StationCode, txtDZ.Text.Trim().ToUpper()).Data;
                if (dtZM != null)
                {
                    if (dtZM.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtZM.Rows)
                        {
                            lbxDZM.Items.Add(dr[0]);
                        }
                    }
                    else
                    {
                        dtZM = (DataTable)Srv.bcf.Find("jfzmpym", Srv.OnlineUser.StationCode, txtDZ.Text.Trim().ToUpper()).Data;
                        if (dtZM.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtZM.Rows)
                            {
                                lbxDZM.Items.Add(dr[0]);
                            }
                        }
                    }
                }
            }

            if (lbxDZM.Items.Count > 0)
            {
                lbxDZM.Visible = true;
            }
            else
            {
                lbxDZM.Visible = false;
            }
        }

        private void txtHW_KeyUp(object sender, KeyEventArgs e)
        {
                if (txtHW.Text != null && !txtHW.Text.Trim().Equals(""))
                {
                    // Data is cast to an array of tables, and the third one (index 2) holds the
                    // rows used here.
                    Result r = Srv.bcf.Remove("jfpmpym", Srv.OnlineUser.StationCode, "", txtHW.Text.Trim().ToUpper(), "", "", "");
                    DataTable dtHP=((DataTable[])r.Data)[2];
                    if (dtHP.Rows.Count > 0)
                    {
                        // Each row overwrites the label with its column 3, so the last row's value
                        // is what stays shown. With no rows, the label keeps its previous text.
                        foreach (DataRow dr in dtHP.Rows)
                        {
                            lbHWHZ.Text = dr[3].ToString();
                        }
                    }
                }
        }

        private void lbxFHR_DoubleClick(object sender, EventArgs e)
        {
            // A double-click copies the chosen entry into txtTMC and closes the list.
            txtTMC.Focus();
            txtTMC.Text = this.lbxFHR.SelectedItem.ToString();
            lbxFHR.Visible = false;
        }

        private void lbxFHR_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter does not copy anything itself: SelectedIndexChanged has already put the
            // highlighted entry into txtTMC, so Enter only hides the list and moves on to txtTZZ.
            if (e.KeyData == Keys.Return)
            {
                lbxFHR.Visible = false;
                txtTZZ.Focus();
            }

        }

        private void lbxFHR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copying on every selection change makes arrow keys in the list update txtTMC as the
            // user moves.
            txtTMC.Text = lbxFHR.SelectedItem.ToString();
        }

        private void lbxSHR_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSHR.Text = lbxSHR.SelectedItem.ToString();
        }

        private void lbxSHR_DoubleClick(object sender, EventArgs e)
        {
            txtSHR.Focus();
            txtSHR.Text = this.lbxSHR.SelectedItem.ToString();
            lbxSHR.Visible = false;
        }

        private void lbxSHR_KeyDown(object sender, KeyEventArgs e)
        {
            // As with lbxFHR, the text was already copied on selection, so Enter hides the list
            // and moves to txtSZZ.
            if (e.KeyData == Keys.Return)
            {
                lbxSHR.Visible = false;
                txtSZZ.Focus();
            }
        }

        private void lbxDZM_Leave(object sender, EventArgs e)
        {
            // These Leave handlers only hide their lists and keep the items, unlike lbxYDH_Leave
            // and lbxJHH_Leave, which also clear them.
            lbxDZM.Visible = false;
        }

        private void lbxFZM_Leave(object sender, EventArgs e)
        {
            lbxFZM.Visible = false;
        }

        private void lbxFHR_Leave(object sender, EventArgs e)
        {
            lbxFHR.Visible = false;
        }

        private void lbxSHR_Leave(object sender, EventArgs e)
        {
            lbxSHR.Visible = false;
        }

        private void lbxBZ_Leave(object sender, EventArgs e)
        {
            lbxBZ.Visible = false;
        }

        private void lbxPM_Leave(object sender, EventArgs e)
        {
            lbxPM.Visible = false;
        }

        private void txtHW_Leave(object sender, EventArgs e)
        {
            // The hint filled by txtHW_KeyUp is blanked once focus leaves the field.
            lbHWHZ.Text = null;
        }

        private void lvFMOS_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            MessageBox.Show("abc");
                
        }

        private void btnYDSX_Click(object sender, EventArgs e)
        {
            // Setting Sorting reorders the list view's items. lvYD and lvFMOS each have an
            // ascending and a descending button.
            lvYD.Sorting = SortOrder.Ascending;
        }

        private void btnYDJX_Click(object sender, EventArgs e)
        {
            lvYD.Sorting = SortOrder.Descending;
        }

        private void btnFMOSSX_Click(object sender, EventArgs e)
        {
            lvFMOS.Sorting = SortOrder.Ascending;
        }

        private void btnFMOSJX_Click(object sender, EventArgs e)
        {
            lvFMOS.Sorting = SortOrder.Descending;
        }

        private void nudZS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter steps to cbxZCLX1 when it is enabled and skips it otherwise. From txtQXR,
                // Enter then goes on to txtFZ.
                if (cbxZCLX1.Enabled) { cbxZCLX1.Focus(); }
                else
                {
                    txtQXR.Focus();
                }
            }
        }

        private void txtQXR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtFZ.Focus();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The first table of the result is used, and its first row, or null when it has none,
            // is passed with "D" to a new HY_JXPJ. That window is shown without blocking this
            // form.
            List<DataTable> dt = (List<DataTable>)Srv.bcf.Remove("zdMgr", this.zmlm, "CLK","DYW11744760314").Data;
            DataTable dtYD = dt[0];
            DataRow dr = null;
            if (dtYD.Rows.Count > 0)
            {
                dr = dtYD.Rows[0];
            }

            HY_JXPJ jx = new HY_JXPJ(dr,"D");  //调度
            jx.Show();
        }

        private void lbxBZ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // editCol and editRow hold the grid cell being edited; the chosen list entry is written into that
            // cell.
            // Mono raises this once more after a double-click has cleared the list; nothing is selected then.
            if (lbxBZ.SelectedItem == null) return;
            dgvGrid[editCol, editRow].Value = lbxBZ.SelectedItem.ToString();
        }

        private void lbxPM_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbxPM.SelectedItem == null) return;
            dgvGrid[editCol, editRow].Value = lbxPM.SelectedItem.ToString();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter while the grid, or a control with an empty name, is active is turned into a
            // Tab keystroke to move to the next cell. Returning true marks the key as handled, so
            // the grid does not act on Enter itself; other keys go to the base handler.
            if ((this.ActiveControl.Name == "dgvGrid" || this.ActiveControl.Name.Equals("")) && keyData == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
            else
            {

                return base.ProcessCmdKey(ref msg, keyData);
            }

         return true;
           
        }

        private void txtHAO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter moves from txtHAO to the cbxJHH lookup box.
                this.cbxJHH.Focus();
            }
        }

        private void timerRF_Tick(object sender, EventArgs e)
        {
            // Each tick checks the local hour. The first tick between 18:00 and 18:59 clicks
            // refresh and stops the timer, so the refresh runs once until the timer is started
            // again. A tick at 17:59 does nothing but leave the timer going.
            if (DateTime.Now.Hour == 18)
            {
                btnreresh.PerformClick();
                timerRF.Stop();
            }
            else
            {
                timerRF.Start();
            }
        }


        private void lbTDH_Click(object sender, EventArgs e)
        {

        }

        private void cbxJHH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // When suggestions exist, Enter takes the first one rather than the highlighted
                // one and closes the list.
                if (lbxJHH.Items.Count > 0)
                {
                    lbxJHH.Focus();
                    lbxJHH.SelectedIndex = 0;
                    this.cbxJHH.Text = lbxJHH.SelectedItem.ToString();
                    lbxJHH.Visible = false;
                }

                this.cbxJHH.Focus();
                // Items are matched by exact, case-sensitive equality of item text with the
                // trimmed input, so "A1" does not match "a1". Only the first match is selected,
                // and it is then loaded into the waybill by FMOS2YD.
                string scx = this.cbxJHH.Text.Trim();
                bool zd = false;
                this.lvFMOS.Focus();
                for (int i = 0; i < lvFMOS.Items.Count; i++)
                {
                    if (this.lvFMOS.Items[i].Text.Equals(scx))
                    {
                        lvFMOS.Items[i].Selected = true;
                        zd = true;
                        break;
                    }

                }
                if (zd)
                {
                    FMOS2YD();
                    if (cbxZCLX1.Enabled)
                    {
                        cbxZCLX1.Focus();
                    }
                    else
                        txtFZ.Focus();
                }
                lbxJHH.Items.Clear();
                // Focus is set here last, after the match branch, and the suggestion list is
                // emptied.
                cbxZCLX1.Focus();
            }
        }

        private void lbxJHH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with nothing selected in the list does nothing.
            if (e.KeyData == Keys.Return && lbxJHH.SelectedItem != null)
            {
                this.cbxJHH.Text = lbxJHH.SelectedItem.ToString();
                this.cbxJHH.Focus();
                lbxJHH.Visible = false;
                string scx = this.cbxJHH.Text.Trim();
                bool zd = false;
                this.lvFMOS.Focus();
                for (int i = 0; i < lvFMOS.Items.Count; i++)
                {
                    if (this.lvFMOS.Items[i].Text.Equals(scx))
                    {
                        lvFMOS.Items[i].Selected = true;
                        zd = true;
                        break;
                    }
                }
                if (zd)
                {
                    FMOS2YD();
                    if (cbxZCLX1.Enabled)
                    {
                        cbxZCLX1.Focus();
                    }
                    else
                        txtFZ.Focus();
                }
                lbxJHH.Items.Clear();
                cbxZCLX1.Focus();
            }
        }

        private void printPreviewDialog_Load(object sender, EventArgs e)
        {

        }

        private void cbxYDH_KeyUp(object sender, KeyEventArgs e)
        {
                lbxYDH.Items.Clear();
                if (cbxYDH.Text != null && !cbxYDH.Text.Trim().Equals(""))
                {
                    
                    // The suggestions are built from dtZYPK locally, not from a service call. A
                    // row is listed when its HPH contains the typed text as a case-sensitive
                    // substring, e.g. "12" lists "0123" and "9120".
                    foreach (DataRow dr in dtZYPK.Rows)
                    {
                        if (dr["HPH"].ToString().Contains(cbxYDH.Text))
                        {
                            lbxYDH.Items.Add(dr["HPH"]);
                        }
                    }
                }
                // The Down arrow moves focus into the list with its first entry highlighted, so
                // the user can pick with the arrow keys and Enter.
                if (e.KeyData == Keys.Down && lbxYDH.Items.Count > 0)
                {
                    lbxYDH.Focus();
                    lbxYDH.SelectedIndex = 0;
                }
                if (lbxYDH.Items.Count > 0)
                {
                    lbxYDH.Visible = true;
                }
                else
                {
                    lbxYDH.Visible = false;
                }
            
        }

        private void cbxYDH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter takes the first suggestion, if any, and closes the list.
                if (lbxYDH.Items.Count > 0)
                {
                    cbxYDH.Text = lbxYDH.Items[0].ToString();
                    lbxYDH.Visible = false;
                }
                string hph = cbxYDH.Text;
                lvYD.Focus();
                // All selections in lvYD are cleared first so that at most the matching waybill
                // ends up selected. Only the first exact match is selected.
                for (int b = 0; b < lvYD.Items.Count; b++)
                {
                    lvYD.Items[b].Selected = false;
                }
                for (int i = 0; i < lvYD.Items.Count; i++)
                {
                    if (lvYD.Items[i].Text.Equals(hph))
                    {
                        lvYD.Items[i].Selected = true;
                        break;
                    }
                }
                // DispOneYD is called with the number even when no list item matched it.
                DispOneYD(hph);
            }
        }

        private void lbxYDH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                    // Same search as cbxYDH_KeyDown, but driven by the highlighted entry of the
                    // suggestion list.
                    cbxYDH.Text = lbxYDH.SelectedItem.ToString();
                    cbxYDH.Focus();
                    lbxYDH.Visible = false;
                
                string hph = cbxYDH.Text;
                lvYD.Focus();
                for (int b = 0; b < lvYD.Items.Count; b++)
                {
                    lvYD.Items[b].Selected = false;
                }
                for (int i = 0; i < lvYD.Items.Count; i++)
                {
                    if (lvYD.Items[i].Text.Equals(hph))
                    {
                        lvYD.Items[i].Selected = true;
                        break;
                    }
                }
                DispOneYD(hph);
            }
        }

        private void lbxYDH_DoubleClick(object sender, EventArgs e)
        {
            // A double-click runs the same selection-and-display steps as Enter in the list.
            cbxYDH.Text = lbxYDH.SelectedItem.ToString();
            cbxYDH.Focus();
            lbxYDH.Visible = false;

            string hph = cbxYDH.Text;
            lvYD.Focus();
            for (int b = 0; b < lvYD.Items.Count; b++)
            {
                lvYD.Items[b].Selected = false;
            }
            for (int i = 0; i < lvYD.Items.Count; i++)
            {
                if (lvYD.Items[i].Text.Equals(hph))
                {
                    lvYD.Items[i].Selected = true;
                    break;
                }
            }
            DispOneYD(hph);

        }

        private void lbxYDH_Leave(object sender, EventArgs e)
        {
            // Clearing as well as hiding means the list is rebuilt from scratch on the next key
            // release in cbxYDH.
            lbxYDH.Items.Clear();
            lbxYDH.Visible = false;
        }




        private void lbxJHH_Leave(object sender, EventArgs e)
        {
            // The items are dropped too, so stale suggestions cannot be reused by a later Enter in
            // cbxJHH.
            lbxJHH.Items.Clear();
            lbxJHH.Visible = false;
        }
    }

}
