using System.Data;
using System.Windows.Forms;

namespace Ixvonix.Client.AppPages_HY
{
    /// <summary>
    /// The billing form opened from a waybill: shows the waybill row's fields read-only, with the
    /// mode ("D" dispatch) in its caption. A null row shows an empty list.
    /// </summary>
    public class HY_JXPJ : Form
    {
        private ListView lvFields;

        public HY_JXPJ(DataRow dr, string mode)
        {
            lvFields = new ListView();
            lvFields.Dock = DockStyle.Fill;
            lvFields.View = View.Details;
            lvFields.FullRowSelect = true;
            lvFields.Columns.Add("字段", 120);
            lvFields.Columns.Add("内容", 260);
            if (dr != null)
            {
                foreach (DataColumn c in dr.Table.Columns)
                {
                    lvFields.Items.Add(new ListViewItem(new string[] { c.ColumnName, dr[c].ToString() }));
                }
            }
            Controls.Add(lvFields);
            ClientSize = new System.Drawing.Size(400, 500);
            StartPosition = FormStartPosition.CenterParent;
            Text = "计费票据 - " + mode;
        }
    }
}
