/*
 * Moves keyboard focus through the entry fields of fmYD in a fixed order when Enter is pressed, so
 * the form can be filled in without the mouse. The txtDZ handler also picks an entry from the
 * lbxDZM list, asks Srv.bcf for a value to show in lbSS, and passes the same key event on to
 * lbxDZM_KeyDown. txtXS_Leave keeps focus on the box count until it parses as an integer no
 * greater than 4.
 */
using System; 
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;
namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD : Form
    {
        private void txtDZ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (lbxDZM.Items.Count > 0)
                {
                    lbxDZM.Focus();
                    lbxDZM.SelectedIndex = 0;//默认选第一项
                // Copying the first list item back into txtDZ replaces the partly typed text, so
                // the lookup below uses the full list entry.
                txtDZ.Text = lbxDZM.SelectedItem.ToString();
                    string dzm = txtDZ.Text.Trim();
                    // The returned Data is shown only when it is non-null and its string form is
                    // not empty; otherwise lbSS keeps its previous text.
                    Result res = Srv.bcf.Remove("JSLMgr",
                           Srv.OnlineUser.StationCode,
                           dzm);
                    if (res.Data != null)
                    {
                        if (!res.Data.ToString().Equals(""))
                        {
                           lbSS.Text = res.Data.ToString();
                        }
                    }
                    // The station code is taken as the list's Return takes it.
                    lbxDZM_KeyDown(lbxDZM, e);
                }
                // This runs whether or not the list had items, so Enter always hides the list and
                // moves on to txtTMC.
                lbxDZM.Visible = false;
                txtTMC.Focus();
            }
            // Down only moves into the list and leaves txtDZ's text and the list's visibility as
            // they are.
            if (e.KeyData == Keys.Down)
            {
                if (lbxDZM.Items.Count > 0)
                {
                    lbxDZM.Focus();
                    lbxDZM.SelectedIndex = 0;
                }
            }
        }

     

    

        private void txtY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txtR.Focus();
            }
        }

        private void txtR_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txtHW.Focus();
            }
           
        }

        private void txtHW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter replaces what was typed with the text in lbHWHZ, then clears the label.
                txtHW.Text = lbHWHZ.Text;
                lbHWHZ.Text = null;
                txtHAO.Focus();
            }
        }

        private void cbxZCLX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                txtFZ.Focus();
            }
            else if (e.KeyData == Keys.Down)
            {
                cbxZCLX1.DroppedDown = true;
            }
            else if (e.KeyData != Keys.Up)
            {
                // Up leaves the drop-down as it is, and any other key except Enter and Down closes
                // it.
                cbxZCLX1.DroppedDown = false;
            }
           
        }

        private void txtXS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                dgvGrid.Focus();
            }
        }

        private void txtXS_Leave(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty, non-numeric or out-of-range text, which lands
                // in the catch; for example, "7" is rejected here, while "3" moves on to the grid.
                if (Convert.ToInt32(txtXS.Text) > 4)
                {
                    toolTip1.ToolTipTitle = "提示";
                    // The hint appears at the mouse pointer for 3000 ms.
                    toolTip1.Show("箱数必须是少于5的整数!", this, Control.MousePosition.X, Control.MousePosition.Y, 3000);
                    txtXS.Focus();
                }
                else
                {
                    dgvGrid.Focus();
                }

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
