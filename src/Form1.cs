/*
 * Registers freight tickets at this station. A list on the left shows the tickets of one date. The
 * right side shows the chosen ticket's consignor, consignee, car, seal, container and goods-line
 * fields; of these, only the car data, seal codes, container numbers, route, place and the iron
 * count and weight cells take input. A ticket is loaded either by Enter in cb_hph (chaxun) or by a
 * list click (dgv_yd_CellClick), and both leave its id in hpid1. Editing an iron cell runs
 * zhongjie, the only code that enables saving. btn_bc_Click then checks the input, lets u_zypk
 * write the screen into the ticket row, and sends four tables in one call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;


namespace Ixvonix.Client.AppPages_HY
{
    public partial class Form1 : System.Windows.Forms.Form
    {      
        /// <summary>
        /// Day's ticket table as read by chaxun, the first table of the ticket call, in which the
        /// typed hph is looked up.
        /// </summary>
        System.Data.DataTable dt_zypk = new DataTable();
        /// <summary>
        /// Holds the hy_hgjk columns from a query that matches no row; save adds its new record
        /// here, and btn_bc_Click clones it for its own record.
        /// </summary>
        System.Data.DataTable dtsave = new System.Data.DataTable();

        /// <summary>
        /// Goods lines of the loaded ticket. It is first taken from the second table of the ticket
        /// call, then re-read from hy_pmzk just before a save so the iron values of the grid can be
        /// written into it.
        /// </summary>
        System.Data.DataTable dt_pmzk = new DataTable();
        /// <summary>
        /// New container rows built by xh_check, one per box up to the container count.
        /// </summary>
        System.Data.DataTable dt_jzxzk = new DataTable();
        /// <summary>
        /// Existing hy_jzxzk rows of the loaded ticket, whose jzxh values btn_bc_Click overwrites
        /// with the typed numbers and sends back as the second table.
        /// </summary>
        System.Data.DataTable dt_jzxzk1 = new DataTable();
        /// <summary>
        /// Set by getAll_yd, huoquyundan and huoquhph, each of which replaces it with a new table;
        /// the list and the combo box can therefore be bound to different tables.
        /// </summary>
        System.Data.DataTable dt_zypk1 = new DataTable();
        /// <summary>
        /// Shared by two uses: the ticket list whose row u_zypk edits and btn_bc_Click sends, and
        /// the place lookup of mtb_hqhw_KeyPress. The save path reloads it before every use, so the
        /// lookup's contents never reach a save.
        /// </summary>
        System.Data.DataTable dt_hqhw = new DataTable();
        /// <summary>
        /// One-row hy_hgjk table built by btn_bc_Click and sent as the third table of its save.
        /// </summary>
        System.Data.DataTable dt_gjk = new System.Data.DataTable();

        /// <summary>
        /// Result of the ticket-list call and of the place lookup; each caller casts Data to the
        /// shape it expects.
        /// </summary>
        Ixvonix.Common.Result rs_hqhw;
        /// <summary>
        /// Result of submitting tables: Text is shown to the user and Status decides whether the
        /// screen is cleared.
        /// </summary>
        Ixvonix.Common.Result rs_nj;
        Ixvonix.Common.Result rs;

        //定义变量
        string tname, sealCheck, sql, hpid1,fzh,dzh,fzh1,dzh1;
        /// <summary>
        /// Static, so it is read once when the class is first used, and every instance of the form
        /// keeps that station code.
        /// </summary>
        private static string zmlm = Srv.OnlineUser.StationCode;
        /// <summary>
        /// Split from the clock when the form is built and not refreshed while it stays open.
        /// </summary>
        string year = System.DateTime.Now.Year.ToString(), month = System.DateTime.Now.Month.ToString(), day = System.DateTime.Now.Day.ToString();
        /// <summary>
        /// "CB查询" after a combo-box lookup, "DG查询" after a list click.
        /// </summary>
        string lookupSource;
        /// <summary>
        /// hph of the list row last clicked; together with hpid1 it selects the hy_cyb row in
        /// dgv_yd_CellClick.
        /// </summary>
        string linshihph;
        /// <summary>
        /// Counts the Enter lookups made in cb_hph_KeyUp; on every even count focus moves on to the
        /// car number.
        /// </summary>
        int counter = 0;
        // Set while the save runs again after a concurrency conflict, so it runs again once only.
        bool retrying = false;

        /// <summary>
        /// The constructor only builds the controls; all loading waits for Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

        }
        //单引号转义
        private static string sqlStr(string s)
        {
            // Doubles every single quote so a value can sit inside a '...' literal of a
            // DataTable.Select filter or a SQL text: a'b becomes a''b. Null passes through as
            // null.
            return s == null ? null : s.Replace("'", "''");
        }
        //退出返回
        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            // F4 reaches this through Form1_KeyDown.
            this.Close();
        }     

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Time text in the current culture. timer2 rewrites it every second, and the saves
            // store this text as ZYRQ.
            mtb_zyrq.Text = System.DateTime.Now.ToString();
            // Both panels are stretched to 92.5% of the working area of the screen the form is on:
            // a height of 1000 pixels gives 925.
            System.Drawing.Rectangle rectangle = System.Windows.Forms.Screen.GetWorkingArea(this);
            panel1.Top = 4;
            panel1.Left = 483;
            panel1.Height = Convert.ToInt32(rectangle.Height * 0.925);
            panel2.Top = 4;
            panel2.Left = 4;
            panel2.Height = Convert.ToInt32(rectangle.Height * 0.925);
            // The order matters. getAll_yd binds the list before setColor reads its rows, and
            // createGrid builds the six grid rows that chaxun, zhongjie, u_zypk and clear_grid1
            // index by number, so it must run before any ticket is loaded.
            getAll_yd();
            createGrid();
            huoquhph();
            // Binding has just filled the combo from the list, so the text is blanked to start
            // with no ticket chosen.
            cb_hph.Text = "";
            // Stays off until zhongjie accepts the iron totals of a loaded ticket.
            btn_bc.Enabled = false;
            cb_hph.Focus();
            setColor();
            
        }
        //货票号查询
        private void chaxun()
        {
            // Loads the ticket typed in cb_hph. The day's list is the first table of the call and
            // is searched by hph. If there is no match, every field keeps its text. On a match,
            // the fields, goods lines and container numbers are filled, and then dz_sss and
            // kongzhi run.
            lookupSource = "CB查询";
            rs_hqhw = Srv.bcf.Remove("jfpmzk", zmlm, "Y", "");
            
            dt_zypk = ((System.Collections.Generic.List<System.Data.DataTable>)rs_hqhw.Data)[0];
            System.Data.DataRow[] dr = dt_zypk.Select("hph='" + sqlStr(cb_hph.Text.Trim()) + "'");
            if (dr.Length > 0)
            {
                
                
                mtb_jhyh.Text=dr[0]["JHYH"].ToString();
                mtb_fzm.Text = dr[0]["FZM"].ToString();
                mtb_hqhw.Text = dr[0]["HQHW"].ToString();
                mtb_xx.Text = dr[0]["XX"].ToString();
                mtb_xs.Text = dr[0]["XS"].ToString();
                // mtb_ch is set before mtb_cz and mtb_hcbz because its TextChanged handler empties
                // those two.
                mtb_ch.Text = dr[0]["ch"].ToString();
                mtb_cz.Text = dr[0]["cz"].ToString();
                // The six seal fields are joined with spaces, and u_zypk strips the spaces again
                // before splitting. For example, "AB123", "CD456" and four empty fields give
                // "AB123 CD456" followed by four spaces.
                tb_sfpb.Text = dr[0]["sfpb1"] + " " + dr[0]["sfpb2"] + " " + dr[0]["sfpb3"] + " " + dr[0]["sfpb4"] + " " + dr[0]["sfpb5"] + " " + dr[0]["sfpb6"];
                mtb_dzm.Text = dr[0]["DZM"].ToString();
                mtb_frhz.Text = dr[0]["FRHZ"].ToString();
                mtb_frdz.Text = dr[0]["FRDZ"].ToString();
                mtb_srhz.Text = dr[0]["SRHZ"].ToString();
                mtb_srdz.Text = dr[0]["SRDZ"].ToString();
                mtb_hqhw.Text = dr[0]["HQHW"].ToString();
                mtb_srdh.Text = dr[0]["SRDH"].ToString();
                mtb_frdh.Text = dr[0]["FRDH"].ToString();
                mtb_jy.Text = dr[0]["JY"].ToString();
                // Here the car weight comes from bz of the ticket row; a list click takes hcbz of
                // hy_cyb instead when such a row exists.
                mtb_hcbz.Text = dr[0]["bz"].ToString();
                // hpid1 is the key that every later call uses: goods lines, containers, the ticket
                // row edited by u_zypk and the record key of the save.
                hpid1 = dr[0]["hpid"].ToString();
                fzh = dr[0]["FZH"].ToString().Trim();
                dzh = dr[0]["DZH"].ToString().Trim();
                
                // The same call with hpid1 in place of the flag; the second table of its result
                // holds the goods lines.
                rs = Srv.bcf.Remove("jfpmzk", zmlm, "", hpid1);
                dt_pmzk = ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[1];
                int n = dt_pmzk.Rows.Count;
                // Empties all seven columns of the five goods rows, leaving totals row 5 as it is.
                for (int i = 0; i < 5; i++)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        dataGridView1.Rows[i].Cells[j].Value = null;
                    }
                }

                // One goods line goes into each grid row in the order returned; the grid has five
                // rows for lines.
                for (int i = 0; i < n; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = dt_pmzk.Rows[i]["pm"].ToString();
                    dataGridView1.Rows[i].Cells[1].Value = dt_pmzk.Rows[i]["wpdm"].ToString();
                    dataGridView1.Rows[i].Cells[2].Value = dt_pmzk.Rows[i]["js"].ToString();
                    dataGridView1.Rows[i].Cells[3].Value = dt_pmzk.Rows[i]["zl"].ToString();
                    dataGridView1.Rows[i].Cells[4].Value = dt_pmzk.Rows[i]["baoz"].ToString();
                    dataGridView1.Rows[i].Cells[5].Value = dt_pmzk.Rows[i]["sjs"].ToString();
                    dataGridView1.Rows[i].Cells[6].Value = dt_pmzk.Rows[i]["szl"].ToString();
                }
                tname = "HY_JZXZK";
                // Containers sorted by xh, so xh 1 goes into mtb_xh1, xh 2 into mtb_xh2, and so
                // on.
                sql = "select * from hy_jzxzk where pid='" + sqlStr(hpid1) + "' order by xh asc";
                rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
                System.Data.DataTable dt = (System.Data.DataTable)rs.Data;
                int rec = dt.Rows.Count;
                // Only counts of 1 to 4 are shown, one per box in order. Any other count leaves
                // the four boxes as they were, and cb_hph_KeyUp has emptied them before this runs.
                if (rec >0)
                {
                    if (rec == 1)
                    {
                        mtb_xh1.Text = dt.Rows[0]["jzxh"].ToString();
                    }
                    else if (rec == 2)
                    {
                        mtb_xh1.Text = dt.Rows[0]["jzxh"].ToString();
                        mtb_xh2.Text = dt.Rows[1]["jzxh"].ToString();
                    }
                    else if (rec == 3)
                    {
                        mtb_xh1.Text = dt.Rows[0]["jzxh"].ToString();
                        mtb_xh2.Text = dt.Rows[1]["jzxh"].ToString();
                        mtb_xh3.Text = dt.Rows[2]["jzxh"].ToString();
                    }
                    else if (rec == 4)
                    {
                        mtb_xh1.Text = dt.Rows[0]["jzxh"].ToString();
                        mtb_xh2.Text = dt.Rows[1]["jzxh"].ToString();
                        mtb_xh3.Text = dt.Rows[2]["jzxh"].ToString();
                        mtb_xh4.Text = dt.Rows[3]["jzxh"].ToString();
                    }
                }
                
                // dz_sss uses the destination code set above; kongzhi then opens as many container
                // boxes as mtb_xs says.
                dz_sss();
                kongzhi();
              
            }
        }
        //省市
        private void dz_sss()
        {          
            // Asks for the province text of the destination code. A null or empty reply keeps the
            // box's current text, which clear_all has usually emptied.
            rs = Srv.bcf.Remove("JSLMgr", Srv.OnlineUser.StationCode, mtb_dzm.Text.Trim());
            
            if (rs.Data != null)
            {
                if (rs.Data.ToString().Equals("") == false)
                {
                    mtb_sss.Text = rs.Data.ToString();
                }
            }
        }
        //铁件数重量计算
        private void zhongjie()
        {
            // Sums the iron count and weight of the goods lines into totals row 5 and decides
            // whether saving is allowed. The number of lines n comes from a fresh server read, not
            // from the grid.
            int tjs = 0;
            double zl = 0.0;
            rs = Srv.bcf.Remove("jfpmzk", zmlm, "", hpid1);
            dt_pmzk = ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[1];
            int n = dt_pmzk.Rows.Count;
            
            if (n > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    int sjs = 0;
                    double szl = 0.0;
                    try
                    {
                        // An empty cell has a null Value, so ToString throws. Like non-numeric
                        // text, this lands in the catch, which writes 0 into the cell and adds
                        // nothing to the total.
                        sjs = Convert.ToInt32(dataGridView1.Rows[i].Cells["sjs"].Value.ToString().Trim());
                    }
                    catch
                    {
                        dataGridView1.Rows[i].Cells["sjs"].Value = 0;
                    }
                    try
                    {
                        szl = Convert.ToDouble(dataGridView1.Rows[i].Cells["szl"].Value.ToString().Trim());
                    }
                    catch
                    {
                        // A double, so that the cell then takes a weight with a fraction.
                        dataGridView1.Rows[i].Cells["szl"].Value = 0.0;
                    }


                    tjs += sjs;
                    zl += szl;
                }

                // Example: counts 2, 3 and 5 give "10"; weights 1200.5 and 800 give "2000.5".
                dataGridView1.Rows[5].Cells[5].Value = tjs.ToString();
                dataGridView1.Rows[5].Cells[6].Value = zl.ToString();
                // The totals are judged by the length of their text. A count of more than four
                // characters (10000 or more) or a weight text longer than eight characters shows a
                // tip and turns saving off.
                if (dataGridView1.Rows[5].Cells[5].Value.ToString().Trim().Length > 4)
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("铁件数输入不正确.", this, 1300, 500, 3000);
                    dataGridView1.Focus();
                    btn_bc.Enabled = false;
                }
                else if (dataGridView1.Rows[5].Cells[6].Value.ToString().Trim().Length > 8)
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("铁重量输入不正确.", this, 1300, 500, 3000);
                    dataGridView1.Focus();
                    btn_bc.Enabled = false;
                }
                else
                {
                    btn_bc.Enabled = true;
                }
            }
            else
            {
                // A ticket with no goods lines cannot have saving enabled from here.
                btn_bc.Enabled = false;
            }
        }
        //保存按钮
        private void btn_bc_Click(object sender, System.EventArgs e)
        {
            
            
            
            // Reloads the day's ticket table. The typed number must be that of the loaded ticket
            // (hpid1), whose row u_zypk edits and which is sent back as the first table of the save.
            rs_hqhw = Srv.bcf.Remove("jfpmzk", zmlm, "Y", "");
            dt_hqhw = ((System.Collections.Generic.List<System.Data.DataTable>)rs_hqhw.Data)[0];
            // Both hph and hpid1 must match. If the combo text is changed after loading to another
            // ticket, the save refuses with a warning and clears the screen.
            System.Data.DataRow[] dr = dt_hqhw.Select("hph='" + sqlStr(cb_hph.Text.Trim()) + "' and hpid='" + sqlStr(hpid1) + "'");
            if (dr.Length > 0)
            {
                tname = "HY_JZXZK";
                // Existing container rows of the ticket at this station, in pk order; the typed
                // numbers replace their jzxh in that order.
                sql = "select * from hy_jzxzk where pid='" + sqlStr(hpid1) + "' and zmlm='" + sqlStr(zmlm) + "' order by pk asc";
                rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
                dt_jzxzk1 = (System.Data.DataTable)rs.Data;
                int jzxs = dt_jzxzk1.Rows.Count;
                
                

                // Rows are edited only for counts 1 to 4. With no rows, or more than four, the
                // container table goes out unchanged. Any number longer than 8 characters stops
                // the save before anything is sent.
                if (jzxs > 0)
                {
                    if (jzxs == 1)
                    {
                        // The length is checked on the raw text, but the value stored is
                        // upper-cased.
                        if (mtb_xh1.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[0]["JZXH"] = mtb_xh1.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                            mtb_xh1.Focus();
                            return;
                        }
                    }
                    else if (jzxs == 2)
                    {
                        if (mtb_xh1.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[0]["JZXH"] = mtb_xh1.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                            mtb_xh1.Focus();
                            return;
                        }
                        if (mtb_xh2.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[1]["JZXH"] = mtb_xh2.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 392, 3000);
                            mtb_xh2.Focus();
                            return;
                        }
                    }
                    else if (jzxs == 3)
                    {
                        if (mtb_xh1.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[0]["JZXH"] = mtb_xh1.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                            mtb_xh1.Focus();
                            return;
                        }
                        if (mtb_xh2.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[1]["JZXH"] = mtb_xh2.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 392, 3000);
                            mtb_xh2.Focus();
                            return;
                        }
                        if (mtb_xh3.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[2]["JZXH"] = mtb_xh3.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 415, 3000);
                            mtb_xh3.Focus();
                            return;
                        }
                    }
                    else if (jzxs == 4)
                    {
                        if (mtb_xh1.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[0]["JZXH"] = mtb_xh1.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                            mtb_xh1.Focus();
                            return;
                        }
                        if (mtb_xh2.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[1]["JZXH"] = mtb_xh2.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 392, 3000);
                            mtb_xh2.Focus();
                            return;
                        }
                        if (mtb_xh3.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[2]["JZXH"] = mtb_xh3.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 415, 3000);
                            mtb_xh3.Focus();
                            return;
                        }
                        if (mtb_xh4.Text.Length <= 8)
                        {
                            
                            dt_jzxzk1.Rows[3]["JZXH"] = mtb_xh4.Text.ToUpper();
                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("集装箱号输入不正确", this, 1200, 438, 3000);
                            mtb_xh4.Focus();
                            return;
                        }
                    }
                }
                // Writes the screen values into the ticket row and splits the seal numbers. It
                // also sets sealCheck, which gates the save below.
                u_zypk();

                // A car number longer than 7 characters stops here, and nothing is sent. u_zypk
                // has already edited the ticket row, but in a table that the next save reloads.
                if (mtb_ch.Text.Length > 7)
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("车号输入不正确", tlpBody, 573, 46, 3000);
                    mtb_ch.Focus();
                }
                else
                {
                    tname = "HY_HGJK";
                    // No row matches 1=2, so the reply has the hy_hgjk columns and no rows. Clone
                    // below copies those columns into an empty table for the new record.
                    sql = "select * from hy_hgjk where 1=2";


                    rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
                    dtsave = (System.Data.DataTable)rs.Data;
                    dt_gjk = dtsave.Clone();
                    System.Data.DataRow hgjrow;
                    hgjrow = dt_gjk.NewRow();
                    // The record key is station, ticket id and 16 joined by dots: station S1 and
                    // hpid1 42 give "S1.42.16". This 16 must agree with the hgj that u_zypk writes
                    // and with the one setColor's query looks for.
                    hgjrow["pk"] = zmlm + "." + hpid1 + "." + "16";
                    hgjrow["HPID"] = hpid1;
                    hgjrow["ZMLM"] = zmlm;
                    hgjrow["HGJ"] = 16;
                    hgjrow["ZYR"] = Srv.OnlineUser.UserName;
                    hgjrow["ZYRQ"] = mtb_zyrq.Text.Trim();
                    hgjrow["ZYDD"] = Srv.OnlineUser.Gwmc;
                    hgjrow["ZYDB"] = Srv.OnlineUser.bb;
                    dt_gjk.Rows.Add(hgjrow);
                    // sealCheck is set by the u_zypk run above. It is "错误" only when the seal text had
                    // characters but fit neither up to six 5- nor up to six 7-character codes.
                    if (sealCheck != "错误")
                    {
                        tname = "HY_PMZK";
                        // The goods lines are read again in xh order, and row i takes the iron
                        // values of grid row i, so grid row i must hold line i of this order.
                        sql = "select * from hy_pmzk where hpid='" + sqlStr(hpid1) + "' order by xh asc";
                        rs = Srv.bcf.Save("jfzmpym", zmlm, "", tname, sql);
                        dt_pmzk = (System.Data.DataTable)rs.Data;
                        if (dt_pmzk != null)
                        {
                            int n = dt_pmzk.Rows.Count;

                            for (int i = 0; i < n; i++)
                            {
                                dt_pmzk.Rows[i]["sjs"] = dataGridView1.Rows[i].Cells[5].Value.ToString();
                                dt_pmzk.Rows[i]["szl"] = dataGridView1.Rows[i].Cells[6].Value.ToString();
                            }
                        }


                        // dt_hqhw is the table that u_zypk reloaded and edited, not the one read
                        // at the top of this method, because u_zypk replaces the field. The order
                        // is ticket, containers, record, goods.
                        System.Data.DataTable[] dt = new DataTable[4] { dt_hqhw, dt_jzxzk1, dt_gjk, dt_pmzk };
                        rs_nj = Srv.bcf.Save("jfzmdbm", Srv.OnlineUser.StationCode, "", dt);
                        // On this exact concurrency message the whole save runs again, once, reloading
                        // fresh rows. A conflict that persists is then shown like any other failure.
                        if (rs_nj.Text == "存储数据失败写入数据库异常!\r\n违反并发性: UpdateCommand 影响了预期 1 条记录中的 0 条。" && !retrying)
                        {
                            retrying = true;
                            this.btn_bc.PerformClick();
                            // Reset after the nested run returns, so a later click may retry once
                            // again.
                            retrying = false;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(rs_nj.Text, "数据提交至数据库"
                            , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            // Only a success refreshes the list and the combo and clears the
                            // screen; a failure keeps the typed values for another try.
                            if (rs_nj.Status == true)
                            {
                                btn_bc.Enabled = false;
                                getAll_yd();
                                huoquhph();
                                cb_hph.Focus();
                                btn_bc.Enabled = false;
                                cb_hph.Text = null;
                                clear_all();
                                clear_grid1();
                            }
                        }
                    }


                }
            }
            else
            {
                // Reached when the typed number is not among the day's tickets or no longer
                // matches the loaded hpid1.
                System.Windows.Forms.MessageBox.Show("该货票号不存在!", "警告",
                              System.Windows.Forms.MessageBoxButtons.OK,
                              System.Windows.Forms.MessageBoxIcon.Warning);
                cb_hph.Focus();
                cb_hph.Text = null;
                clear_all();
                clear_grid1();
            }
        }
        //更新车皮表
        private void u_zypk()
        {
            // Reloads the day's tickets, so each run edits a fresh row and replaces dt_hqhw. hpid1
            // must name a row of this list, since dr[0] is taken without a count check.
            rs_hqhw =  Srv.bcf.Remove("jfpmzk", zmlm, "Y", "");
            dt_hqhw = ((System.Collections.Generic.List<System.Data.DataTable>)rs_hqhw.Data)[0];
            System.Data.DataRow[] dr = dt_hqhw.Select("hpid='" + sqlStr(hpid1) + "'");
            dr[0]["hqhw"] = mtb_hqhw.Text.Trim();
            dr[0]["jy"] = mtb_jy.Text.Trim();
            // The same 16 as in the record key built by btn_bc_Click and save.
            dr[0]["hgj"] = 16;
            dr[0]["ch"] = mtb_ch.Text.Trim();
            dr[0]["cz"] = mtb_cz.Text.Trim();
            // The ticket totals are read from the totals row 5.
            dr[0]["hjjs"] = dataGridView1.Rows[5].Cells[5].Value.ToString();
            dr[0]["hjzl"] = dataGridView1.Rows[5].Cells[6].Value.ToString();
            dr[0]["zyr"] = Srv.OnlineUser.UserName;
            // The untrimmed time text, while the record's ZYRQ stores the trimmed one.
            dr[0]["zyrq"] = mtb_zyrq.Text;
            dr[0]["bz"] = mtb_hcbz.Text.Trim();
            // Seal or tarpaulin text. Spaces and line breaks are removed, and what remains must be a
            // run of equal-length codes, either all 5 or all 7 characters.
            string seals = tb_sfpb.Text.Replace(" ", "").Replace(Environment.NewLine, "");
            // An empty seal text is valid and leaves the sfpb fields and sfpbs as they were in the
            // row.
            sealCheck = "正确";
            if (seals.Length > 0)
            {
                // Lengths divisible by both, such as 35, are read as 5-character codes only when
                // they make at most six codes; 35 is read as five 7-character codes.
                if (seals.Length % 5 == 0 && seals.Length <= 30)
                {
                    sealCheck = "正确";
                    double sealCount = 0;
                    // At most six codes: 30 characters of 5-character codes or 42 of 7-character
                    // codes. Longer input fits neither branch and is refused below.
                    if (seals.Length <= 30)
                    {
                        // Example: 15 characters give sealCount = 3, so the text is cut into 0–4, 5–9 and
                        // 10–14, and the unused fields are set to empty.
                        sealCount = Convert.ToDouble(seals.Length) / 5;
                        if (sealCount == 1)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 5).ToUpper();
                            dr[0]["sfpb2"] = "";
                            dr[0]["sfpb3"] = "";
                            dr[0]["sfpb4"] = "";
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 2)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 5).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(5, 5).ToUpper();
                            dr[0]["sfpb3"] = "";
                            dr[0]["sfpb4"] = "";
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 3)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 5).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(5, 5).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(10, 5).ToUpper();
                            dr[0]["sfpb4"] = "";
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 4)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 5).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(5, 5).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(10, 5).ToUpper();
                            dr[0]["sfpb4"] = seals.Substring(15, 5).ToUpper();
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 5)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 5).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(5, 5).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(10, 5).ToUpper();
                            dr[0]["sfpb4"] = seals.Substring(15, 5).ToUpper();
                            dr[0]["sfpb5"] = seals.Substring(20, 5).ToUpper();
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 6)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 5).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(5, 5).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(10, 5).ToUpper();
                            dr[0]["sfpb4"] = seals.Substring(15, 5).ToUpper();
                            dr[0]["sfpb5"] = seals.Substring(20, 5).ToUpper();
                            dr[0]["sfpb6"] = seals.Substring(25, 5).ToUpper();
                        }

                    }
                    // sfpbs gets the number of codes as a double, for example 3 for 15 characters.
                    dr[0]["sfpbs"] = sealCount;
                }
                else if (seals.Length % 7 == 0 && seals.Length <= 42)
                {
                    sealCheck = "正确";
                    double sealCount = 0;
                    if (seals.Length <= 42)
                    {
                        sealCount = Convert.ToDouble(seals.Length) / 7;
                        if (sealCount == 1)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 7).ToUpper();
                            dr[0]["sfpb2"] = "";
                            dr[0]["sfpb3"] = "";
                            dr[0]["sfpb4"] = "";
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 2)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 7).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(7, 7).ToUpper();
                            dr[0]["sfpb3"] = "";
                            dr[0]["sfpb4"] = "";
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 3)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 7).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(7, 7).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(14, 7).ToUpper();
                            dr[0]["sfpb4"] = "";
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 4)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 7).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(7, 7).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(14, 7).ToUpper();
                            dr[0]["sfpb4"] = seals.Substring(21, 7).ToUpper();
                            dr[0]["sfpb5"] = "";
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 5)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 7).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(7, 7).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(14, 7).ToUpper();
                            dr[0]["sfpb4"] = seals.Substring(21, 7).ToUpper();
                            dr[0]["sfpb5"] = seals.Substring(28, 7).ToUpper();
                            dr[0]["sfpb6"] = "";

                        }
                        else if (sealCount == 6)
                        {
                            dr[0]["sfpb1"] = seals.Substring(0, 7).ToUpper();
                            dr[0]["sfpb2"] = seals.Substring(7, 7).ToUpper();
                            dr[0]["sfpb3"] = seals.Substring(14, 7).ToUpper();
                            dr[0]["sfpb4"] = seals.Substring(21, 7).ToUpper();
                            dr[0]["sfpb5"] = seals.Substring(28, 7).ToUpper();
                            dr[0]["sfpb6"] = seals.Substring(35, 7).ToUpper();
                        }
                    }
                    dr[0]["sfpbs"] = sealCount;
                }
                else
                {
                    // Example: 12 characters fit neither length. The row's seal fields keep their
                    // old values, and this value of sealCheck stops btn_bc_Click from sending.
                    sealCheck = "错误";
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("施封号/蓬布号输入不正确", tableLayoutPanel11, 112, 45, 3000);
                    tb_sfpb.Focus();
                }
            }

        }
        //保存至数据库
        private void save()
        {
            // Another save path. It needs a departure station, builds a new hy_hgjk record, edits
            // the ticket row and goods lines, and hands tickets with a box type to xh_check.
            if (mtb_fzm.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("重要数据不完整，不能存盘!", "警告",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Warning);
                cb_hph.Focus();

            }
            else
            {
                tname = "HY_HGJK";
                sql = "select * from hy_hgjk where 1=2";

                rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
                dtsave = (System.Data.DataTable)rs.Data;
                System.Data.DataRow hgjrow;
                // The record row goes straight into dtsave here, where btn_bc_Click adds it to a
                // cloned table.
                hgjrow = dtsave.NewRow();
                hgjrow["pk"] = zmlm + "." + hpid1 + "." + "16";
                hgjrow["HPID"] = hpid1;
                hgjrow["ZMLM"] = zmlm;
                hgjrow["HGJ"] = 16;
                hgjrow["ZYR"] = Srv.OnlineUser.UserName;
                hgjrow["ZYRQ"] = mtb_zyrq.Text.Trim();
                hgjrow["ZYDD"] = Srv.OnlineUser.Gwmc;
                hgjrow["ZYDB"] = Srv.OnlineUser.bb;
                dtsave.Rows.Add(hgjrow);
                u_zypk();
                tname = "HY_PMZK";
                sql = "select * from hy_pmzk where hpid='" + sqlStr(hpid1) + "' order by xh asc";
                rs = Srv.bcf.Save("jfzmpym", zmlm, "", tname, sql);
                dt_pmzk = (System.Data.DataTable)rs.Data;
                if (dt_pmzk != null)
                {
                    int n = dt_pmzk.Rows.Count;

                    for (int i = 0; i < n; i++)
                    {
                        // Grid row i gives line i its iron count and weight, as in btn_bc_Click.
                        dt_pmzk.Rows[i]["sjs"] = dataGridView1.Rows[i].Cells[5].Value.ToString();
                        dt_pmzk.Rows[i]["szl"] = dataGridView1.Rows[i].Cells[6].Value.ToString();
                    }
                }


                // No box type means no containers, so the record, ticket and goods go out with an
                // empty fourth slot.
                if (mtb_xx.Text.Trim() == "")
                {
                    System.Data.DataTable[] dt = new DataTable[4] { dtsave, dt_hqhw, dt_pmzk, null };
                    rs_nj = Srv.bcf.Save("jfzmdbm", Srv.OnlineUser.StationCode, "", dt);
                    System.Windows.Forms.MessageBox.Show(rs_nj.Text, "数据提交至数据库"
                        , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    if (rs_nj.Status == true)
                    {
                        getAll_yd();
                        huoquhph();
                        cb_hph.Focus();
                        btn_bc.Enabled = false;
                        cb_hph.Text = null;
                        clear_all();
                        clear_grid1();
                    }
                }
                else
                {
                    // With a box type, xh_check builds the container rows and submits instead;
                    // that call sends the container table where this one sends goods.
                    xh_check();
                }

            }
        }

        private void xh_check()
        {
            
            // The box count comes from mtb_xs; Convert.ToInt32 throws on empty or non-numeric
            // text.
            int jzxs=System.Convert.ToInt32(mtb_xs.Text.Trim());

            tname = "HY_JZXZK";
            // No row matches 1=2, so the reply gives the hy_jzxzk columns and no rows to build new
            // rows on.
            sql = "select * from HY_JZXZK where 1=2";
            rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
            dt_jzxzk = (System.Data.DataTable)rs.Data;
            System.Data.DataRow jzxzk1, jzxzk2, jzxzk3, jzxzk4;
            // Four rows are made, but only the first jzxs are added to the table; with any other
            // count none are added.
            jzxzk1 = dt_jzxzk.NewRow();
            jzxzk2 = dt_jzxzk.NewRow();
            jzxzk3 = dt_jzxzk.NewRow();
            jzxzk4 = dt_jzxzk.NewRow();

            if (jzxs == 1)
            {
                // hpid1 is a string, so + 1 appends a digit: hpid1 "42" gives PK "421", and the
                // later rows get "422" to "424".
                jzxzk1["PK"] = hpid1 + 1;
                jzxzk1["PID"] = hpid1;
                jzxzk1["XH"] = "1";
                if (mtb_xh1.Text.Length <= 8)
                {
                    jzxzk1["JZXH"] = mtb_xh1.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                    mtb_xh1.Focus();
                    return;
                }
                jzxzk1["ZMLM"] = zmlm;
                dt_jzxzk.Rows.Add(jzxzk1);
            }
            else if (jzxs == 2)
            {
                jzxzk1["PK"] = hpid1 + 1;
                jzxzk1["PID"] = hpid1;
                jzxzk1["XH"] = "1";
                if (mtb_xh1.Text.Length <= 8)
                {
                    jzxzk1["JZXH"] = mtb_xh1.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                    mtb_xh1.Focus();
                    return;
                }
                jzxzk1["ZMLM"] = zmlm;

                jzxzk2["PK"] = hpid1 + 2;
                jzxzk2["PID"] = hpid1;
                jzxzk2["XH"] = "2";
                if (mtb_xh2.Text.Length <= 8)
                {
                    jzxzk2["JZXH"] = mtb_xh2.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 392, 3000);
                    mtb_xh2.Focus();
                    return;
                }
                jzxzk2["ZMLM"] = zmlm;

                dt_jzxzk.Rows.Add(jzxzk1);
                dt_jzxzk.Rows.Add(jzxzk2);

            }
            else if (jzxs == 3)
            {
                jzxzk1["PK"] = hpid1 + 1;
                jzxzk1["PID"] = hpid1;
                jzxzk1["XH"] = "1";
                if (mtb_xh1.Text.Length <= 8)
                {
                    jzxzk1["JZXH"] = mtb_xh1.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                    mtb_xh1.Focus();
                    return;
                }
                jzxzk1["ZMLM"] = zmlm;


                jzxzk2["PK"] = hpid1 + 2;
                jzxzk2["PID"] = hpid1;
                jzxzk2["XH"] = "2";
                if (mtb_xh2.Text.Length <= 8)
                {
                    jzxzk2["JZXH"] = mtb_xh2.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 392, 3000);
                    mtb_xh2.Focus();
                    return;
                }
                jzxzk2["ZMLM"] = zmlm;

                jzxzk3["PK"] = hpid1 + 3;
                jzxzk3["PID"] = hpid1;
                jzxzk3["XH"] = "3";
                if (mtb_xh3.Text.Length <= 8)
                {
                    jzxzk3["JZXH"] = mtb_xh3.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 415, 3000);
                    mtb_xh3.Focus();
                    return;
                }
                jzxzk3["ZMLM"] = zmlm;
                dt_jzxzk.Rows.Add(jzxzk1);
                dt_jzxzk.Rows.Add(jzxzk2);
                dt_jzxzk.Rows.Add(jzxzk3);
            }
            else if (jzxs == 4)
            {
                jzxzk1["PK"] = hpid1 + 1;
                jzxzk1["PID"] = hpid1;
                jzxzk1["XH"] = "1";
                if (mtb_xh1.Text.Length <= 8)
                {
                    jzxzk1["JZXH"] = mtb_xh1.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                    mtb_xh1.Focus();
                    return;
                }
                jzxzk1["ZMLM"] = zmlm;



                jzxzk2["PK"] = hpid1 + 2;
                jzxzk2["PID"] = hpid1;
                jzxzk2["XH"] = "2";
                if (mtb_xh2.Text.Length <= 8)
                {
                    jzxzk2["JZXH"] = mtb_xh2.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 392, 3000);
                    mtb_xh2.Focus();
                    return;
                }
                jzxzk2["ZMLM"] = zmlm;




                jzxzk3["PK"] = hpid1 + 3;
                jzxzk3["PID"] = hpid1;
                jzxzk3["XH"] = "3";
                if (mtb_xh3.Text.Length <= 8)
                {
                    jzxzk3["JZXH"] = mtb_xh3.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 415, 3000);
                    mtb_xh3.Focus();
                    return;
                }
                jzxzk3["ZMLM"] = zmlm;



                jzxzk4["PK"] = hpid1 + 4;
                jzxzk4["PID"] = hpid1;
                jzxzk4["XH"] = "4";
                if (mtb_xh4.Text.Length <= 8)
                {
                    jzxzk4["JZXH"] = mtb_xh4.Text.ToUpper();
                }
                else
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("集装箱号输入不正确", this, 1200, 438, 3000);
                    mtb_xh4.Focus();
                    return;
                }
                jzxzk4["ZMLM"] = zmlm;



                dt_jzxzk.Rows.Add(jzxzk1);
                dt_jzxzk.Rows.Add(jzxzk2);
                dt_jzxzk.Rows.Add(jzxzk3);
                dt_jzxzk.Rows.Add(jzxzk4);
            }
            // The order of tables is record, containers, ticket, with an empty fourth slot.
            System.Data.DataTable[] shujv = new DataTable[4] { dtsave, dt_jzxzk, dt_hqhw, null };

            if (jzxs == 1)
            {

                // Every box up to the count must be filled. Otherwise the warning shows and
                // nothing is sent.
                if (mtb_xh1.Text.Trim() != "")
                {
                    u_zypk();
                    rs_nj = Srv.bcf.Save("jfzmdbm", Srv.OnlineUser.StationCode, "", shujv);
                    System.Windows.Forms.MessageBox.Show(rs_nj.Text, "数据提交至数据库"
                        , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    if (rs_nj.Status == true)
                    {
                        getAll_yd();
                        huoquhph();
                        cb_hph.Focus();
                        btn_bc.Enabled = false;
                        cb_hph.Text = null;
                        clear_all();
                        clear_grid1();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("重要数据不完整，不能存盘!", "警告",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Warning);
                    mtb_xh1.Focus();
                }
            }
            else if (jzxs == 2)
            {
                if (mtb_xh1.Text.Trim() != "" && mtb_xh2.Text.Trim() != "")
                {
                    u_zypk();
                    rs_nj = Srv.bcf.Save("jfzmdbm", Srv.OnlineUser.StationCode, "", shujv);
                    System.Windows.Forms.MessageBox.Show(rs_nj.Text, "数据提交至数据库"
                        , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    if (rs_nj.Status == true)
                    {
                        getAll_yd();
                        huoquhph();
                        cb_hph.Focus();
                        btn_bc.Enabled = false;
                        cb_hph.Text = null;
                        clear_all();
                        clear_grid1();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("重要数据不完整，不能存盘!", "警告",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Warning);
                    mtb_xh1.Focus();
                }
            }
            else if (jzxs == 3)
            {
                if (mtb_xh1.Text.Trim() != "" && mtb_xh2.Text.Trim() != "" && mtb_xh3.Text.Trim() != "")
                {
                    u_zypk();
                    rs_nj = Srv.bcf.Save("jfzmdbm", Srv.OnlineUser.StationCode, "", shujv);
                    System.Windows.Forms.MessageBox.Show(rs_nj.Text, "数据提交至数据库"
                        , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    if (rs_nj.Status == true)
                    {
                        getAll_yd();
                        huoquhph();
                        cb_hph.Focus();
                        btn_bc.Enabled = false;
                        cb_hph.Text = null;
                        clear_all();
                        clear_grid1();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("重要数据不完整，不能存盘!", "警告",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Warning);
                    mtb_xh1.Focus();
                }
            }
            else if (jzxs == 4)
            {
                if (mtb_xh1.Text.Trim() != "" && mtb_xh2.Text.Trim() != "" && mtb_xh3.Text.Trim() != "" && mtb_xh4.Text.Trim() != "")
                {
                    u_zypk();
                    rs_nj = Srv.bcf.Save("jfzmdbm", Srv.OnlineUser.StationCode, "", shujv);
                    System.Windows.Forms.MessageBox.Show(rs_nj.Text, "数据提交至数据库"
                        , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    if (rs_nj.Status == true)
                    {
                        getAll_yd();
                        huoquhph();
                        cb_hph.Focus();
                        btn_bc.Enabled = false;
                        cb_hph.Text = null;
                        clear_all();
                        clear_grid1();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("重要数据不完整，不能存盘!", "警告",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Warning);
                    mtb_xh1.Focus();
                }
            }            
        }
        //单元格验证
        private void dataGridView1_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            // Checks run only when exactly one cell is selected. The column is found by header
            // text, so renaming 铁件数 or 铁重(kg) in the designer turns the checks off. Empty text
            // passes, and zhongjie later reads it as 0.
            if (dataGridView1.SelectedCells.Count == 1)
            {
                if (dataGridView1.SelectedCells[0].OwningColumn.HeaderText == "铁件数")
                {
                    if (e.FormattedValue.ToString().Trim() != "")
                    {
                        try
                        {
                            // "12" passes and "1.5" fails here; the 铁重(kg) check below would
                            // accept "1.5".
                            Convert.ToInt32(e.FormattedValue);
                        }
                        catch
                        {
                            dataGridView1.Rows[e.RowIndex].ErrorText = "";
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("铁件数必须是整数!", this, 1300, 500, 3000);
                            // Cancelling keeps the cell in edit until a valid value or an empty
                            // one is entered.
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else if (dataGridView1.SelectedCells[0].OwningColumn.HeaderText == "铁重(kg)")
                {
                    if (e.FormattedValue.ToString().Trim() != "")
                    {
                        try
                        {
                            Convert.ToDouble(e.FormattedValue);
                        }
                        catch
                        {
                            dataGridView1.Rows[e.RowIndex].ErrorText = "";
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("铁重须输入数字", this, 1300, 500, 3000);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        //键盘事件--货票号
        private void cb_hph_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter runs the lookup; cb_hph_KeyUp also reacts to the same Enter key.
            if (e.KeyChar == 13)
            {
                chaxun();
                
            }
        }
        //集装箱号控制

        private void kongzhi()
        {
            
            // Opens container boxes 1 up to mtb_xs and closes the rest. A count other than "1" to
            // "4" leaves the boxes as they are, and an empty box type closes all four.
            if (mtb_xx.Text.Trim() != "")
            {
                if (mtb_xs.Text.Trim() == "1")
                {
                    mtb_xh1.Enabled = true;
                    mtb_xh1.BackColor = Color.White;
                    mtb_xh2.Enabled = false;
                    mtb_xh3.Enabled = false;
                    mtb_xh4.Enabled = false;
                }
                else if (mtb_xs.Text.Trim() == "2")
                {
                    mtb_xh1.Enabled = true;
                    mtb_xh2.Enabled = true;
                    mtb_xh1.BackColor = Color.White;
                    mtb_xh2.BackColor = Color.White;
                    mtb_xh3.Enabled = false;
                    mtb_xh4.Enabled = false;
                }
                else if (mtb_xs.Text.Trim() == "3")
                {
                    mtb_xh1.Enabled = true;
                    mtb_xh2.Enabled = true;
                    mtb_xh3.Enabled = true;
                    mtb_xh1.BackColor = Color.White;
                    mtb_xh2.BackColor = Color.White;
                    mtb_xh3.BackColor = Color.White;
                    mtb_xh4.Enabled = false;
                }
                else if (mtb_xs.Text.Trim() == "4")
                {
                    mtb_xh1.Enabled = true;
                    mtb_xh2.Enabled = true;
                    mtb_xh3.Enabled = true;
                    mtb_xh4.Enabled = true;
                    mtb_xh1.BackColor = Color.White;
                    mtb_xh2.BackColor = Color.White;
                    mtb_xh3.BackColor = Color.White;
                    mtb_xh4.BackColor = Color.White;
                }
            }
            else
            {
                mtb_xh1.Enabled = false;
                mtb_xh2.Enabled = false;
                mtb_xh3.Enabled = false;
                mtb_xh4.Enabled = false;
            }
        }

        private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys reach the form from any control. They
            // match the captions on the three buttons.
            if (e.KeyData == Keys.F1)
            {
                this.btn_sea.PerformClick();
                
            }
            else if (e.KeyData == Keys.F3)
            {
                this.btn_bc.PerformClick();
                
            }
            else if (e.KeyData == Keys.F4)
            {
                this.btn_exit.PerformClick();
                
            }
        }
        private void dg_yd()
        {
            // Hides every bound column, then shows seven by name; each of these names must be a
            // column of the bound table.
            for (int i = 0; i <= dgv_yd.Columns.Count - 1; i++)
            {
                dgv_yd.Columns[i].Visible = false;
            }
            dgv_yd.Columns["HPH"].Visible = true;
            dgv_yd.Columns["DZM"].Visible = true;
            dgv_yd.Columns["PM"].Visible = true;
            dgv_yd.Columns["HJJS"].Visible = true;
            dgv_yd.Columns["HJZL"].Visible = true;
            dgv_yd.Columns["SRHZ"].Visible = true;
            dgv_yd.Columns["FRHZ"].Visible = true;
            dgv_yd.Columns["HPH"].HeaderText = "运输号";
            dgv_yd.Columns["DZM"].HeaderText = "到站";
            dgv_yd.Columns["PM"].HeaderText = "品名";
            dgv_yd.Columns["HJJS"].HeaderText = "件数";
            dgv_yd.Columns["HJZL"].HeaderText = "重量";
            dgv_yd.Columns["SRHZ"].HeaderText = "收货人";
            dgv_yd.Columns["FRHZ"].HeaderText = "发货人";
            dgv_yd.Columns["HPH"].DisplayIndex = 1;
            dgv_yd.Columns["DZM"].DisplayIndex = 2;
            dgv_yd.Columns["PM"].DisplayIndex = 3;
            dgv_yd.Columns["HJJS"].DisplayIndex = 4;
            dgv_yd.Columns["HJZL"].DisplayIndex = 5;
            dgv_yd.Columns["SRHZ"].DisplayIndex = 6;
            dgv_yd.Columns["FRHZ"].DisplayIndex = 7;
            dgv_yd.Columns["HPH"].Width = 100;
            dgv_yd.Columns["DZM"].Width = 60;
            dgv_yd.Columns["PM"].Width = 80;
            dgv_yd.Columns["HJJS"].Width = 60;
            dgv_yd.Columns["HJZL"].Width = 60;
            dgv_yd.Columns["SRHZ"].Width = 70;
            dgv_yd.Columns["FRHZ"].Width = 70;
        }

        private void dtp_ydrq_ValueChanged(object sender, EventArgs e)
        {
            // A new date reloads the list for that date.
            getAll_yd();
        }
        #region 创建表格
        private void createGrid()
        {

            // Six rows headed 1 to 6: five for goods lines and row 5 for the totals.
            for (int i = 0; i < 6; i++)
            {
                dataGridView1.Rows.Add();
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            dataGridView1.Rows[5].Cells[0].Value = "合  计";
            // Columns 0 to 4 of every row, and all of row 5, are read-only, so only the iron cells
            // of rows 0 to 4 take input.
            dataGridView1.Rows[0].Cells[0].ReadOnly = true;
            dataGridView1.Rows[0].Cells[1].ReadOnly = true;
            dataGridView1.Rows[0].Cells[2].ReadOnly = true;
            dataGridView1.Rows[0].Cells[3].ReadOnly = true;
            dataGridView1.Rows[0].Cells[4].ReadOnly = true;

            dataGridView1.Rows[1].Cells[0].ReadOnly = true;
            dataGridView1.Rows[1].Cells[1].ReadOnly = true;
            dataGridView1.Rows[1].Cells[2].ReadOnly = true;
            dataGridView1.Rows[1].Cells[3].ReadOnly = true;
            dataGridView1.Rows[1].Cells[4].ReadOnly = true;

            dataGridView1.Rows[2].Cells[0].ReadOnly = true;
            dataGridView1.Rows[2].Cells[1].ReadOnly = true;
            dataGridView1.Rows[2].Cells[2].ReadOnly = true;
            dataGridView1.Rows[2].Cells[3].ReadOnly = true;
            dataGridView1.Rows[2].Cells[4].ReadOnly = true;


            dataGridView1.Rows[3].Cells[0].ReadOnly = true;
            dataGridView1.Rows[3].Cells[1].ReadOnly = true;
            dataGridView1.Rows[3].Cells[2].ReadOnly = true;
            dataGridView1.Rows[3].Cells[3].ReadOnly = true;
            dataGridView1.Rows[3].Cells[4].ReadOnly = true;


            dataGridView1.Rows[4].Cells[0].ReadOnly = true;
            dataGridView1.Rows[4].Cells[1].ReadOnly = true;
            dataGridView1.Rows[4].Cells[2].ReadOnly = true;
            dataGridView1.Rows[4].Cells[3].ReadOnly = true;
            dataGridView1.Rows[4].Cells[4].ReadOnly = true;


            dataGridView1.Rows[5].Cells[0].ReadOnly = true;
            dataGridView1.Rows[5].Cells[1].ReadOnly = true;
            dataGridView1.Rows[5].Cells[2].ReadOnly = true;
            dataGridView1.Rows[5].Cells[3].ReadOnly = true;
            dataGridView1.Rows[5].Cells[4].ReadOnly = true;
            dataGridView1.Rows[5].Cells[5].ReadOnly = true;
            dataGridView1.Rows[5].Cells[6].ReadOnly = true;
        }
        #endregion
        private void dataGridView1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Only the two iron columns, matched by header text, recompute the totals and so
            // decide whether saving is enabled.
            if (dataGridView1.CurrentCell.OwningColumn.HeaderText.Trim() == "铁件数" || dataGridView1.CurrentCell.OwningColumn.HeaderText.Trim() == "铁重(kg)")
            {
                zhongjie();
            }
        }
        private void huoquyundan()
        {
            // The whole day's list, from the same call chaxun uses, without the date of dtp_ydrq.
            // The F1 key and the query button lead here.
            rs = Srv.bcf.Remove("jfpmzk", zmlm, "Y", "");
            
            dt_zypk1 = ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[0];
            
            dgv_yd.DataSource = dt_zypk1;
            if (rs.Data != null)
            {
                dg_yd();
            }
        }
        
        private void huoquhph()
        {
            // The same list, bound to the combo through its DefaultView: HPH is shown and hpid is
            // the value, and the designer's autocomplete suggests from these items.
            rs = Srv.bcf.Remove("jfpmzk", zmlm, "Y", "");

            dt_zypk1 = ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[0];

            if (rs.Data != null)
            {
                cb_hph.DataSource = dt_zypk1.DefaultView;
                
                cb_hph.DisplayMember = "HPH";
                cb_hph.ValueMember = "hpid";
                
            }            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 300000 ms, which is five minutes, as set in the designer; it refreshes
            // both the list and the combo.
            getAll_yd();
            huoquhph();
        }

        private void clear_all()
        {
            // Empties the ticket fields. hpid1, cb_hph and the grid stay as they are; clear_grid1
            // empties the grid. Clearing mtb_ch fires mtb_ch_TextChanged, which also empties the
            // car type and weight.
            mtb_jhyh.Text = null;
            mtb_hqhw.Text = null;
            mtb_fzm.Clear();
            mtb_dzm.Clear();
            mtb_sss.Clear();
            mtb_frhz.Clear();
            mtb_frdz.Clear();
            mtb_frdh.Clear();
            mtb_srhz.Clear();
            mtb_srdz.Clear();
            mtb_srdh.Clear();
            mtb_xx.Clear();
            mtb_xs.Clear();
            mtb_ch.Clear();
            mtb_cz.Clear();
            mtb_hcbz.Clear();
            tb_sfpb.Clear();
            mtb_xh1.Clear();
            mtb_xh2.Clear();
            mtb_xh3.Clear();
            mtb_xh4.Clear();
            mtb_jy.Clear();
            mtb_yjlc.Clear();
            
        }

        private void clear_grid1()
        {
            // Empties the five goods rows and the two totals, but keeps the "合  计" label in row 5.
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 7; j++)
                {
                    dataGridView1.Rows[i].Cells[j].Value = null;
                }
            }
            dataGridView1.Rows[5].Cells[5].Value = null;
            dataGridView1.Rows[5].Cells[6].Value = null;
        }

        private void dgv_yd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the clicked ticket straight from the bound list, then reads car data,
            // containers and goods lines from the server, in the same way chaxun does.
            lookupSource = "DG查询";
            clear_all();
            if (dgv_yd.Rows.Count > 0)
            {
                // The row is taken from the current cell, which the click has just set.
                int whichRow=dgv_yd.CurrentCell.RowIndex;
               
                linshihph=dgv_yd.Rows[whichRow].Cells["hph"].Value.ToString();
                cb_hph.Text = dgv_yd.Rows[whichRow].Cells["hph"].Value.ToString();
                mtb_jhyh.Text = dgv_yd.Rows[whichRow].Cells["jhyh"].Value.ToString();
                mtb_fzm.Text = dgv_yd.Rows[whichRow].Cells["fzm"].Value.ToString();
                mtb_dzm.Text = dgv_yd.Rows[whichRow].Cells["dzm"].Value.ToString();
                mtb_frhz.Text = dgv_yd.Rows[whichRow].Cells["frhz"].Value.ToString();
                mtb_frdz.Text = dgv_yd.Rows[whichRow].Cells["frdz"].Value.ToString();
                mtb_frdh.Text = dgv_yd.Rows[whichRow].Cells["frdh"].Value.ToString();
                mtb_srhz.Text = dgv_yd.Rows[whichRow].Cells["srhz"].Value.ToString();
                mtb_srdz.Text = dgv_yd.Rows[whichRow].Cells["srdz"].Value.ToString();
                mtb_srdh.Text = dgv_yd.Rows[whichRow].Cells["srdh"].Value.ToString();
                // mtb_ch is set before mtb_cz and mtb_hcbz, because its TextChanged handler
                // empties those two.
                mtb_ch.Text = dgv_yd.Rows[whichRow].Cells["ch"].Value.ToString();
                mtb_cz.Text = dgv_yd.Rows[whichRow].Cells["cz"].Value.ToString();
                mtb_hcbz.Text = dgv_yd.Rows[whichRow].Cells["bz"].Value.ToString();
                String seals = dgv_yd.Rows[whichRow].Cells["sfpb1"].Value + " " + dgv_yd.Rows[whichRow].Cells["sfpb2"].Value + " " + dgv_yd.Rows[whichRow].Cells["sfpb3"].Value + " " + dgv_yd.Rows[whichRow].Cells["sfpb4"].Value + " " + dgv_yd.Rows[whichRow].Cells["sfpb5"].Value + " " + dgv_yd.Rows[whichRow].Cells["sfpb6"].Value;
                // Joined as in chaxun, then trimmed, so empty trailing fields leave no spaces.
                tb_sfpb.Text = seals.Trim();
                mtb_xx.Text = dgv_yd.Rows[whichRow].Cells["xx"].Value.ToString();
                mtb_xs.Text = dgv_yd.Rows[whichRow].Cells["xs"].Value.ToString();
                // fzh1 and dzh1 are kept apart from the fzh and dzh that chaxun sets.
                hpid1 = dgv_yd.Rows[whichRow].Cells["hpid"].Value.ToString();
                fzh1 = dgv_yd.Rows[whichRow].Cells["fzh"].Value.ToString();
                dzh1 = dgv_yd.Rows[whichRow].Cells["dzh"].Value.ToString();
                mtb_hqhw.Text = dgv_yd.Rows[whichRow].Cells["hqhw"].Value.ToString();
                mtb_jy.Text = dgv_yd.Rows[whichRow].Cells["jy"].Value.ToString();
            }
            tname = "HY_CYB";
            // A hy_cyb row for this ticket and hph overrides the car number, type and weight. With
            // no list rows, hpid1 and linshihph keep their previous values.
            sql = "select * from hy_cyb where hpid='" + sqlStr(hpid1) + "' and hph='" + sqlStr(linshihph) + "'";
            rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
            System.Data.DataTable dt = (System.Data.DataTable)rs.Data;
            // A null reply skips all the loading below and shows a connection error.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    mtb_ch.Text = dt.Rows[0]["ch"].ToString();
                    mtb_cz.Text = dt.Rows[0]["cz"].ToString();
                    mtb_hcbz.Text = dt.Rows[0]["hcbz"].ToString();
                }
                


            tname = "HY_JZXZK";
            sql = "select * from hy_jzxzk where pid='" + sqlStr(hpid1) + "' order by xh asc";
            rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
            System.Data.DataTable dt_jzxzk = (System.Data.DataTable)rs.Data;
            int rec = dt_jzxzk.Rows.Count;
            // Counts of 1 to 4 fill the boxes in xh order, as in chaxun.
            if (rec > 0)
            {
                if (rec == 1)
                {
                    mtb_xh1.Text = dt_jzxzk.Rows[0]["jzxh"].ToString();
                }
                else if (rec == 2)
                {
                    mtb_xh1.Text = dt_jzxzk.Rows[0]["jzxh"].ToString();
                    mtb_xh2.Text = dt_jzxzk.Rows[1]["jzxh"].ToString();
                }
                else if (rec == 3)
                {
                    mtb_xh1.Text = dt_jzxzk.Rows[0]["jzxh"].ToString();
                    mtb_xh2.Text = dt_jzxzk.Rows[1]["jzxh"].ToString();
                    mtb_xh3.Text = dt_jzxzk.Rows[2]["jzxh"].ToString();
                }
                else if (rec == 4)
                {
                    mtb_xh1.Text = dt_jzxzk.Rows[0]["jzxh"].ToString();
                    mtb_xh2.Text = dt_jzxzk.Rows[1]["jzxh"].ToString();
                    mtb_xh3.Text = dt_jzxzk.Rows[2]["jzxh"].ToString();
                    mtb_xh4.Text = dt_jzxzk.Rows[3]["jzxh"].ToString();
                }
            }
            // The grid is emptied, then refilled from the second table of the ticket call.
            clear_grid1();
            rs = Srv.bcf.Remove("jfpmzk", zmlm, "", hpid1);
            System.Data.DataTable dtnj = ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[1];
            int n = dtnj.Rows.Count;
            
            if (n > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    dataGridView1.Rows[i].Cells[0].Value = dtnj.Rows[i]["pm"].ToString();
                    dataGridView1.Rows[i].Cells[1].Value = dtnj.Rows[i]["wpdm"].ToString();
                    dataGridView1.Rows[i].Cells[2].Value = dtnj.Rows[i]["js"].ToString();
                    dataGridView1.Rows[i].Cells[3].Value = dtnj.Rows[i]["zl"].ToString();
                    dataGridView1.Rows[i].Cells[4].Value = dtnj.Rows[i]["baoz"].ToString();
                    dataGridView1.Rows[i].Cells[5].Value = dtnj.Rows[i]["sjs"].ToString();
                    dataGridView1.Rows[i].Cells[6].Value = dtnj.Rows[i]["szl"].ToString();
                }
            }
            dz_sss();
            
            kongzhi();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("服务器连接错误，请稍候再试!", "错误",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Error);

            }
        }

        private void cb_hph_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Every key release clears the fields, so they show a ticket only after Enter has
            // loaded it.
            clear_all();
            try
            {
                if ((e.KeyData == Keys.Return) && (cb_hph.Text.Trim() != null || cb_hph.Text.Trim() != ""))
                {
                    // counter counts these lookups, and every second one moves focus to the car
                    // number. For example, the first Enter loads the ticket, and the second loads
                    // it again and jumps to mtb_ch.
                    counter++;
                    chaxun();
                }
                if (e.KeyData == Keys.Return && counter != 0)
                {
                    if (counter % 2 == 0)
                    {
                        mtb_ch.Focus();
                    }

                }
            }
            catch
            {
                // Any exception from the lookup, such as a missing server reply, ends here.
                System.Windows.Forms.MessageBox.Show("服务器连接错误，请稍候再试!", "错误",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Error);

            }
        }

        private void mtb_cz_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter moves on from car type to car weight.
            if (e.KeyChar == 13)
            {
                
                    mtb_hcbz.Focus();
                
            }
        }

        private void mtb_ch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            {
                if (e.KeyChar == 13)
                {
                    // A 7-character car number is looked up, and focus then moves to the car type
                    // either way. Other non-empty lengths show a tip and keep focus; an empty box
                    // just moves on.
                    if (mtb_ch.Text.Trim().Length > 0)
                    {
                        if (mtb_ch.Text.Trim().Length == 7)
                        {
                            // Upper-cased before the lookup. A hit fills the car type from czm and
                            // the weight from dw.
                            System.Data.DataTable dt = (DataTable)Srv.bcf.Find("jfcz", Srv.OnlineUser.StationCode, mtb_ch.Text.Trim().ToUpper()).Data;
                            if (dt.Rows.Count == 0)
                            {
                                mtb_cz.Focus();

                            }
                            else
                            {
                                mtb_cz.Text = dt.Rows[0]["czm"].ToString();
                                mtb_hcbz.Text = dt.Rows[0]["dw"].ToString();
                                mtb_cz.Focus();
                            }

                        }
                        else
                        {
                            toolTip1.ToolTipTitle = "提示";
                            toolTip1.Show("车号输入不正确", tlpBody, 573, 46, 3000);
                            mtb_ch.Focus();
                        }

                    }
                    else
                    {
                        mtb_cz.Focus();
                    }
                }
            }
        }

        private void mtb_xh1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter goes to the next open container box, or to the route box after the last
                // box kongzhi opened.
                if (mtb_xh2.Enabled == false)
                {
                    mtb_jy.Focus();
                }
                else
                {
                    mtb_xh2.Focus();
                }
            }
        }

        private void mtb_xh2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (mtb_xh3.Enabled == false)
                {
                    mtb_jy.Focus();
                }
                else
                {
                    mtb_xh3.Focus();
                }
            }
        }

        private void mtb_xh3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (mtb_xh4.Enabled == false)
                {
                    mtb_jy.Focus();
                }
                else
                {
                    mtb_xh4.Focus();
                }
            }
        }

        private void mtb_xh4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                // The fourth box is the last one, so Enter always goes on to the route box.
                mtb_jy.Focus();


            }
        }

        private void mtb_jy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // The Enter chain continues from route to freight distance, and from there to the
                // place box.
                mtb_yjlc.Focus();
            }
        }

        private void mtb_yjlc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                
                    mtb_hqhw.Focus();
                
            }
        }


        private void mtb_ch_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The car number must parse as a 64-bit integer: "1234567" passes, while "12A4567"
            // shows the tip and returns focus to the box.
            if (mtb_ch.Text != "" && mtb_ch.Text!=null)
            {
                try
                {
                    Convert.ToInt64(mtb_ch.Text.Trim());
                }
                catch
                {
                    toolTip1.ToolTipTitle = "提示";
                    toolTip1.Show("车号输入不正确1", this, 1200, 300, 3000);
                    mtb_ch.Focus();

                }

                
            }

        }
        private void mtb_hcbz_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // The weight, if given, must parse as a number in the current culture; otherwise a tip
            // shows and focus returns.
            try
            {
                if (mtb_hcbz.Text.Trim().Length > 0)
                {
                    Convert.ToDouble(mtb_hcbz.Text.Trim());
                }
            }
            catch
            {
                toolTip1.ToolTipTitle = "提示";
                toolTip1.Show("货车标重输入不正确", this, 1200, 300, 3000);
                mtb_hcbz.Focus();
            }
        }

        private void mtb_xh1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // More than 8 characters shows a tip and returns focus. Otherwise the text is trimmed
            // and upper-cased, so the save reads the normalised value. The tip offsets 369, 392,
            // 415 and 438 put each tip beside its own box, 23 pixels apart.
            if (mtb_xh1.Text.Length > 8)
            {
                toolTip1.ToolTipTitle = "提示";
                toolTip1.Show("集装箱号输入不正确", this, 1200, 369, 3000);
                mtb_xh1.Focus();

            }
            else
            {
                mtb_xh1.Text = mtb_xh1.Text.Trim().ToUpper();
            }
        }

        private void mtb_xh2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (mtb_xh2.Text.Length > 8)
            {
                toolTip1.ToolTipTitle = "提示";
                toolTip1.Show("集装箱号输入不正确", this, 1200, 392, 3000);
                mtb_xh2.Focus();
            }
            else
            {
                mtb_xh2.Text = mtb_xh2.Text.Trim().ToUpper();
            }
        }

        private void mtb_xh3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (mtb_xh3.Text.Length > 8)
            {
                toolTip1.ToolTipTitle = "提示";
                toolTip1.Show("集装箱号输入不正确", this, 1200, 415, 3000);
                mtb_xh3.Focus();
            }
            else
            {
                mtb_xh3.Text = mtb_xh3.Text.Trim().ToUpper();
            }
        }

        private void mtb_xh4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (mtb_xh4.Text.Length > 8)
            {
                toolTip1.ToolTipTitle = "提示";
                toolTip1.Show("集装箱号输入不正确", this, 1200, 438, 3000);
                mtb_xh4.Focus();
            }
            else
            {
                mtb_xh4.Text = mtb_xh4.Text.Trim().ToUpper();
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms, as set in the designer.
            mtb_zyrq.Text = System.DateTime.Now.ToString();
        }

        private void mtb_hqhw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter looks up the typed place. If the third table of the reply has rows, its hz
                // replaces the text. This overwrites dt_hqhw, so the save path reloads it before
                // use. In the designer, mtb_jhyh also uses this handler.
                rs_hqhw = Srv.bcf.Remove("jfpmpym", Srv.OnlineUser.StationCode, "", mtb_hqhw.Text.Trim(), "", "", "");
                
                dt_hqhw = ((System.Data.DataTable[])rs_hqhw.Data)[2];
                if (dt_hqhw.Rows.Count > 0)
                {
                    mtb_hqhw.Text = dt_hqhw.Rows[0]["hz"].ToString();
                }
                // Selects the iron count cell of the row that holds the first selected cell, then
                // focuses the grid so that typing continues there.
                dataGridView1.SelectedCells[0].OwningRow.Cells[5].Selected = true;
                dataGridView1.Focus();
            }
        }

        private void mtb_ch_TextChanged(object sender, EventArgs e)
        {
            // Any change of car number, whether typed or set by code, drops the car type and
            // weight, so they never belong to another car.
            mtb_cz.Text = null;
            mtb_hcbz.Text = null;
        }
        //已登记运单显示橙色字体
        private void setColor()
        {
            tname = "HY_HGJK";
            // Joins tickets to their hy_hgjk records with hgj 16. Each ticket found there colours
            // its list row dark orange, the colour of the 已登记 legend.
            sql = "select * from hy_zypk join hy_hgjk on hy_zypk.hpid=hy_hgjk.hpid and hy_hgjk.hgj='16'";
            rs = Srv.bcf.Save("jfzmpym", Srv.OnlineUser.StationCode, "", tname, sql);
            System.Data.DataTable dt = (System.Data.DataTable)rs.Data;
            if (dt != null)
            {
                int gjkjs = dt.Rows.Count;
                int ydjs = dgv_yd.Rows.Count;
                // For each record, the first list row with the same hpid is coloured; rows are not
                // reset to the default colour here.
                for (int i = 0; i < gjkjs; i++)
                {
                    for (int j = 0; j < ydjs; j++)
                    {
                        if (dt.Rows[i]["hpid"].ToString() == dgv_yd.Rows[j].Cells["hpid"].Value.ToString())
                        {
                            dgv_yd.Rows[j].DefaultCellStyle.ForeColor = Color.DarkOrange;
                            break;
                        }
                    }

                }
            }
        }

        private void dgv_yd_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after each row is painted, so each paint repeats the query and the colouring.
            setColor();
        }

        private void btn_sea_Click(object sender, EventArgs e)
        {
            huoquyundan();
        }

        private void getAll_yd()
        {
            // The date is formatted as yyyy-MM-dd, which is ten characters, so Substring(0, 10)
            // keeps all of it.
            String dtp = DateTime.Parse(dtp_ydrq.Text).ToString("yyyy-MM-dd");
            
            String dtp1=dtp.Substring(0,10);
                        
            // Asks for the tickets of that date at this station.
            rs = Srv.bcf.Remove("HYSfhMgr", zmlm, "Y",dtp1);
                       
            // No data list from the server leaves the table null and shows the message below.
            dt_zypk1 = rs.Data == null ? null : ((System.Collections.Generic.List<System.Data.DataTable>)rs.Data)[0];
           
            // Binding null empties the list before the error message.
            dgv_yd.DataSource = dt_zypk1;
            if (dt_zypk1 != null)
            {
                dg_yd();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("服务器连接错误，请稍候再试!", "错误",
                                              System.Windows.Forms.MessageBoxButtons.OK,
                                              System.Windows.Forms.MessageBoxIcon.Error);

            }

        }

        private void tb_sfpb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Upper-cased on leaving the box; u_zypk upper-cases each code again when it splits
            // them.
            tb_sfpb.Text = tb_sfpb.Text.ToUpper();
        }
        //回车跳至施封/蓬布号
        private void mtb_hcbz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter moves on from car weight to the seal numbers.
                tb_sfpb.Focus();
            }
        }

        private void tb_sfpb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // If there is a box count, focus goes to the first container box; otherwise it
                // goes to the route box.
                if (mtb_xs.Text.Length > 0)
                {
                    mtb_xh1.Focus();
                }
                else
                {
                    if (mtb_xs.Text == "" || mtb_xs.Text == null)
                    {
                        mtb_jy.Focus();
                    }
                }
            }
        }



    }
}
