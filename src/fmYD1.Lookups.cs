/*
 * Runs the waybill form's buttons, Enter-key focus chain and pop-up suggestion lists. Typing in
 * the departure or arrival station box queries the service, fills a hidden list box and places it
 * under the field. Choosing an entry writes it back into a text box, or into the dgvGrid cell at
 * editRow/editCol. The refresh button reloads the plan table through the service and redraws both
 * grids, and the timer clicks it once during hour 9. The handlers share the form's fields dtZM,
 * dtFMOS and zmlm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using Ixvonix.Common;


namespace Ixvonix.Client.AppPages_HY 
{
public partial class fmYD1 : Form
{   
    #region 字段
    /// <summary>
    /// Passed as the second argument to the service calls made by refresh and by the charge button.
    /// </summary>
    private string zmlm;

    /// <summary>
    /// Only lbxBZ and lbxPM selection handlers read editRow and editCol, so both must name a valid
    /// cell whenever those lists change selection.
    /// </summary>
    private int editRow;   //获取表格行索引
    private int editCol;      //获取表格列索引

    
    #endregion
     
    #region 事件

    /// <summary>
    /// Prints with a custom paper size of 1080 by 780, which PaperSize counts in hundredths of an
    /// inch (10.8 by 7.8 inches).
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
{
      try
      {
          PaperSize pageSize = new PaperSize("First   custom   size", 1080, 780);
          // Removing the handler before adding it keeps one subscription however often the button
          // is clicked; removing a handler that is not attached does nothing.
          printDocument.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);
          printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument_PrintPage);
          printDocument.DocumentName = "运单";
          printDocument.DefaultPageSettings.PaperSize = pageSize;
          // A closed preview dialog is disposed and cannot be shown again, so a new one is
          // created. Only this path also sends the document to the printer after the preview
          // closes, through a standard controller, as the preview leaves its own on the document.
          if (printPreviewDialog.IsDisposed == true)
          {
              printPreviewDialog = new PrintPreviewDialog();
              printPreviewDialog.Document = this.printDocument;
              printPreviewDialog.ShowDialog();
              printDocument.PrintController = new StandardPrintController();
              printDocument.Print();
          }
          else
          {
              printPreviewDialog.Document = this.printDocument;
              printPreviewDialog.ShowDialog();            
          }
          // The dialog is disposed after every use. On the first click the designer's dialog only
          // previews; on every later click a new dialog is built, and the document also prints.
          printPreviewDialog.Dispose();
          
      }
      catch (Exception ex)
      {
          // Shows a generic printer-setup message first, then the exception text.
          MessageBox.Show("请检查打印配置!");
          MessageBox.Show(ex.Message);
      }
  }


  private void btnAdd_Click(object sender, EventArgs e)
    {
        
        // When the departure station box is empty the click does nothing; otherwise the form is
        // cleared only after the user answers Yes.
        if (!txtFZ.Text.Equals(""))
        {
            DialogResult result = MessageBox.Show("是否要增加一个空白的运单？", "提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result == DialogResult.Yes)
            {
                clearYD();
                txtY.Focus();
            }
        }

    }

    private void btnreresh_Click(object sender, EventArgs e)
    {
        // Fetches the plan table before DispFMOS shows it, with an empty second argument. Focus
        // then returns to the transport number box.
        dtFMOS = (System.Data.DataTable)PresentationService.Srv.bcf.Get("Tjhqj", zmlm, "FMOS", v_bz).Data;
        DispFMOS(dtFMOS, "");
        WriteYD();
        DispYD(dtZYPK);
        WritePMZK("");
        txtYSHM.Focus();
    }

    private void cbxCZC_Click(object sender, EventArgs e)
    {
        // Clicking either checkbox clears the other, so at most one stays checked; both can end up
        // unchecked.
        cbxTZC.Checked = false;
    }

    private void cbxTZC_Click(object sender, EventArgs e)
    {
        cbxCZC.Checked = false;
    }

    private void txtFZ_KeyUp(object sender, KeyEventArgs e)
    {
        // The list box belongs to the form, not to the panel, so its position is the sum of the
        // split container, table and panel offsets. It sits just below panel3.
        this.lbxFZM.Left = (splitContainer1.Location.X + tlpBody.Location.X + panel3.Location.X);
        this.lbxFZM.Top = (splitContainer1.Location.Y + tlpBody.Location.Y + panel3.Location.Y+ panel3.Height);
                
        // Cleared on every key release so results from earlier text never linger.
        lbxFZM.Items.Clear();

        if (txtFZ.Text != null && !txtFZ.Text.Trim().Equals(""))
        {
            // The text is trimmed and upper-cased, so " bj" and "BJ" search alike. The "jfzmpym"
            // query runs only when "jfzmdbm" returns zero rows, and only column 0 of each row is
            // listed.
            dtZM = (System.Data.DataTable)PresentationService.Srv.bcf.Find("jfzmdbm", PresentationService.Srv.OnlineUser.StationCode, txtFZ.Text.Trim().ToUpper()).Data;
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
                        dtZM = (System.Data.DataTable)PresentationService.Srv.bcf.Find("jfzmpym", PresentationService.Srv.OnlineUser.StationCode, txtFZ.Text.Trim().ToUpper()).Data;
                        {
                            if (dtZM.Rows.Count>0 )
                            {
                                foreach (DataRow dr in dtZM.Rows)
                                {
                                    lbxFZM.Items.Add(dr[0]);
                                }

                            }
                        }                    
                }
            }
        }
        // The list is shown only when a query produced entries; an empty box or no match hides it.
        if (lbxFZM.Items.Count > 0)
        {
            lbxFZM.Visible = true;
        }
        else
        {
            lbxFZM.Visible = false;
        }
    }

    /// <summary>
    /// Same lookup as the departure box, but it fills lbxDZM and places it under panel1.
    /// </summary>
    private void txtDZ_KeyUp(object sender, KeyEventArgs e)
    {
        this.lbxDZM.Left = (splitContainer1.Location.X + tlpBody.Location.X + panel1.Location.X);
        this.lbxDZM.Top = (splitContainer1.Location.Y + tlpBody.Location.Y + panel1.Location.Y + panel1.Height);
                
        lbxDZM.Items.Clear();

        if (txtDZ.Text != null && !txtDZ.Text.Trim().Equals(""))
        {
            dtZM = (System.Data.DataTable)PresentationService.Srv.bcf.Find("jfzmdbm", PresentationService.Srv.OnlineUser.StationCode, txtDZ.Text.Trim().ToUpper()).Data;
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
                    dtZM = (System.Data.DataTable)PresentationService.Srv.bcf.Find("jfzmpym", PresentationService.Srv.OnlineUser.StationCode, txtDZ.Text.Trim().ToUpper()).Data;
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
        if (txtHW.Text!=null && !txtHW.Text.Trim().Equals(""))
        {
            DataTable dtHW = new DataTable();
            // Sends the upper-cased text as the first element of a four-element array and reads
            // the third table (index 2) of the returned array.
            Result rtn = PresentationService.Srv.bcf.Remove
                        ("jfpmpym", PresentationService.Srv.OnlineUser.StationCode, "", new Object[] { txtHW.Text.Trim().ToUpper(), "", "", "" });
            dtHW = ((System.Data.DataTable[])(rtn.Data))[2];
            if (dtHW.Rows.Count > 0)
            {
                 // Each row overwrites the label, so it ends with column 3 of the last row. With
                 // no rows, the label keeps its earlier text until Leave clears it.
                 foreach (DataRow dr in dtHW.Rows)
                {
                    lbHWHZ.Text = dr[3].ToString(); 
                }
            }
        }
    }

    private void lbxFHR_DoubleClick(object sender, EventArgs e)
    {
        this.txtTMC.Focus();
        // Focus moves first and the text is copied after; the list is then hidden.
        txtTMC.Text = lbxFHR.SelectedItem.ToString() ;
        lbxFHR.Visible = false;
    }

    private void lbxFHR_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return)
        {
            // The selection has already been copied by SelectedIndexChanged, so Enter only hides
            // the list and moves on to the address field.
            lbxFHR.Visible = false;
            txtTZZ.Focus();
        }
    }

    private void lbxFHR_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Copies the selection on every change, so arrowing through the list previews each name in
        // the box.
        txtTMC.Text = lbxFHR.SelectedItem.ToString();
    }

    private void lbxSHR_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSHR.Text = lbxSHR.SelectedItem.ToString();
    }

    private void lbxSHR_DoubleClick(object sender, EventArgs e)
    {
        this.txtSHR.Focus();
        txtSHR.Text = lbxSHR.SelectedItem.ToString();
        lbxSHR.Visible = false;
    }

    private void lbxSHR_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return)
        {
            lbxSHR.Visible = false;
            txtSZZ.Focus();
        }
    }

    private void lbxDZM_Leave(object sender, EventArgs e)
    {
        // Each pop-up list hides itself as soon as it loses focus.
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
        
        lbHWHZ.Text = null;
    }

    private void lvFMOS_ColumnClick(object sender, ColumnClickEventArgs e)
    {
       
        MessageBox.Show("abc");
    }

    private void btnYDSX_Click(object sender, EventArgs e)
    {
        
    }

    private void btnYDJX_Click(object sender, EventArgs e)
    {
        
    }

    private void btnFMOSSX_Click(object sender, EventArgs e)
    {
        
    }

    private void btnFMOSJX_Click(object sender, EventArgs e)
    {
        
    }

    private void nudZS_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter skips the loading-type combo when it is disabled and goes straight to txtQXR.
        if (e.KeyData == Keys.Return)
        {
            if (cbxZCLX1.Enabled == true)
            {
                cbxZCLX1.Focus();
            }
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
            // Continues the Enter chain into the table of station and party fields.
            this.txtFZ.Focus();
        }
    }

    private void button1_Click(object sender, EventArgs e)
    {
        // Takes the first table of the returned list and passes its first row to HY_JXPJ, or null
        // when that table has no rows. The key string is fixed, and the window opens without
        // blocking this form.
        List<DataTable> lst = (List<DataTable>)PresentationService.Srv.bcf.Remove("zdMgr", zmlm, "CLK", "DYW11744760314").Data;
        DataTable dt = lst[0];
        DataRow drAdd = null;
        if (dt.Rows.Count > 0)
        {
            drAdd = dt.Rows[0];
        }
        new HY_JXPJ(drAdd,"D").Show();
    }
    
    private void lbxBZ_SelectedIndexChanged(object sender, EventArgs e)
    {
        // editRow and editCol hold the current grid row and column. The indexer takes the column first, hence
        // [editCol, editRow].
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
    
        // ActiveControl is null when no control has focus; the key then takes the base handling.
        if (this.ActiveControl != null && (this.ActiveControl.Name == "dgvGrid" || this.ActiveControl.Name.Equals("")) && keyData == Keys.Return)
        {
            // Enter is replaced with a queued Tab so it advances to the next cell or control.
            // Returning true below marks the original Enter as handled.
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
            // Enter moves from the ticket number box to the plan number combo.
            cbxJHH.Focus();
        }
        
    }

    

  private void timerRF_Tick(object sender, EventArgs e)
  {
      // The designer sets the interval to 60000 ms, so the hour is checked each minute. The first
      // tick between 9:00 and 9:59 refreshes and stops the timer, so later ticks stop until
      // something starts it again.
      if (DateTime.Now.Hour==9)
      {
          this.btnreresh.PerformClick();
          this.timerRF.Stop();
      }else
      {
          this.timerRF.Start();
      }
  }

  private void lbTDH_Click(object sender, EventArgs e)
  {

  }

  private void cbxJHH_KeyDown(object sender, KeyEventArgs e)
  {
    if (e.KeyData == Keys.Return)  //如果按了回车
    {        
        // When suggestions exist, the first item is taken. For example, with items "A1" and "A2"
        // the combo gets "A1". Focus ends on the combo in either case.
        if (lbxJHH.Items.Count > 0)
        {
            lbxJHH.Focus();
            lbxJHH.SelectedIndex = 0;
            cbxJHH.Text = lbxJHH.SelectedItem.ToString();
            lbxJHH.Visible = false;
        }
        cbxJHH.Focus();
    }

  }
  private void lbxJHH_KeyDown(object sender, KeyEventArgs e)
  {

      // With no plan number selected, Enter takes nothing.
      if (e.KeyData == Keys.Return && lbxJHH.SelectedItem != null)
      {
          cbxJHH.Text = lbxJHH.SelectedItem.ToString();
          cbxJHH.Focus();     
          lbxJHH.Visible = false;
      }
  }

void printPreviewDialog_Load(object sender, EventArgs e)
  {

  }

void lbxYDH_KeyDown(object sender, KeyEventArgs e)
  {
    
  }

void lbxYDH_DoubleClick(object sender, EventArgs e)
  {
    
  }

  private void lbxJHH_Leave(object sender, EventArgs e)
  {
      // This list is also emptied on leave, so Enter in cbxJHH finds no items until the list is
      // filled again.
      lbxJHH.Items.Clear();
      lbxJHH.Visible = false;
  }

  private void dgvYD_CellContentClick(object sender, DataGridViewCellEventArgs e)
  {

  }

  #endregion
}
}
