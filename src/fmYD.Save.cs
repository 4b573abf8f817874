/*
 * Saves the waybill form, either updating a waybill already loaded in dtZYPK or creating one or
 * more new waybills. The number in lbYSHM picks the path. On the edit path, the grid's goods rows
 * and their totals are written into the matching waybill row and into dtPMZK, and both tables are
 * then passed together to Srv.bcf.Save. On the create path, the date and number boxes are
 * validated first. It then builds a new waybill row, goods rows and a record row in local tables,
 * optionally replicates them under consecutive numbers, asks for confirmation and saves all three
 * tables in one call. Grid rows 0 to 4 hold goods lines and row 5 holds totals, with columns 0 to
 * 4 feeding the pm, js, baoz, bjje and zl fields; the shared fields zmlm, hpxh, dicPM and hpid are
 * read, and hpid is overwritten when creating.
 */
using System;

using System.Data;
using System.Windows.Forms;
using Ixvonix.Common;
using Ixvonix.Client.PresentationService;

namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD : Form
    {

        /// <summary>
        /// Every failed check shows a message box and returns before the final table-array Save
        /// call. Row changes made in memory on the edit path stay in dtZYPK and dtPMZK even when
        /// that call fails.
        /// </summary>
        private void btnSCYD_Click(object sender, EventArgs e)
        {

            // Single quotes in the number are doubled so the filter stays one string literal. A
            // match means the waybill is already loaded and the edit path runs; otherwise the
            // create path runs.
            DataRow[] drBl = dtZYPK.Select("hph = '" + lbYSHM.Text.Replace("'", "''") + "'");
            if (drBl.Length > 0)//表示已经录入了的运单
            {
                if (lbYSHM.Text != null && !lbYSHM.Text.Equals(""))
                {
                   

                    // Answering No returns with focus on txtFZ, before the totals or any table are
                    // touched.
                    DialogResult drt = MessageBox.Show("是否要修改运单？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (drt == DialogResult.No)
                    {
                        txtFZ.Focus();
                        return;
                    }
                    // This lookup trims and upper-cases the number; a miss on that form stops the
                    // save even though the first lookup matched.
                    DataRow[] drBl1 = dtZYPK.Select("hph='" + lbYSHM.Text.Trim().ToUpper().Replace("'", "''") + "'");
                    if (drBl1.Length == 0)
                    {

                        MessageBox.Show("数据库不存在该运输号,请重新输入运输号码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        lbYSHM.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请先选择运单，再进行此操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The totals loop adds columns 1, 3 and 4 of grid rows 0 to 4 into row 5. A null
                // cell counts as "0" and an empty one is skipped, so counts 3 and 2 with three
                // blank rows give 5. Text that is not a number makes Convert throw.
                int sumJin = 0;
                double sumBJJE = 0;
                double sumZL = 0;
                for (int i = 0; i < 5; i++)
                {                 
                    string strjs = dgvGrid.Rows[i].Cells[1].Value != null ? dgvGrid.Rows[i].Cells[1].Value.ToString().Trim() : "0";
                    string strBJJE = dgvGrid.Rows[i].Cells[3].Value != null ? dgvGrid.Rows[i].Cells[3].Value.ToString().Trim() : "0";
                    string strZL = dgvGrid.Rows[i].Cells[4].Value != null ? dgvGrid.Rows[i].Cells[4].Value.ToString().Trim() : "0";
                        if (!strjs.Equals("")) 
                        {
                            sumJin += Convert.ToInt32(strjs);
                        }
                        if (!strBJJE.Equals("")) 
                        {
                            sumBJJE += Convert.ToDouble(strBJJE);
                        }
                        if (!strZL.Equals(""))
                        {
                            sumZL += Convert.ToDouble(strZL);
                        }
                }
                dgvGrid.Rows[5].Cells[1].Value = sumJin;
                dgvGrid.Rows[5].Cells[3].Value = sumBJJE;
                dgvGrid.Rows[5].Cells[4].Value = sumZL;
                dgvGrid.Update();

                // The row to update is the waybill in lbYSHM, the one the branch was chosen by.
                string hphString = lbYSHM.Text; //和当前行的运输号码保持一致

                // This repeats the lookup used to choose the branch; its first match is the row
                // edited below.
                DataRow[] drt1 = dtZYPK.Select("hph='" + hphString.Replace("'", "''") + "'");
                if (drt1.Length > 0)//修改原来的数据
                {
                    // Each field is assigned only when the trimmed stored text differs from the
                    // control, so a row whose values all match keeps its RowState; the Modified
                    // check at the end of this block depends on that.
                    DataRow drChange = drt1[0];
                    // A null fzlm, like a null dzlm below, leaves the stored station code as it
                    // is.
                    if (fzlm != null && drChange["FZH"].ToString().Trim() != fzlm)
                    {
                        drChange["FZH"] = fzlm;
                    }
                    if (drChange["FZM"].ToString().Trim() != txtFZ.Text.Trim())
                    {
                        drChange["FZM"] = txtFZ.Text.Trim();
                    }
                    if (drChange["DZM"].ToString().Trim() != txtDZ.Text.Trim())
                    {
                        drChange["DZM"] = txtDZ.Text.Trim();
                    }
                    if (dzlm != null && drChange["DZH"].ToString().Trim() != dzlm)
                    {
                        drChange["DZH"] = dzlm;
                    }
                    if (drChange["FRHZ"].ToString().Trim() != txtTMC.Text.Trim())
                    {
                        drChange["FRHZ"] = txtTMC.Text.Trim();
                    }
                    if (drChange["FRDZ"].ToString().Trim() != txtTZZ.Text.Trim())
                    {
                        drChange["FRDZ"] = txtTZZ.Text.Trim();
                    }
                    if (drChange["FRDH"].ToString().Trim() != mtxtTDH.Text.Trim())
                    {
                        drChange["FRDH"] = mtxtTDH.Text.Trim();
                    }
                    if (drChange["SRHZ"].ToString().Trim() != txtSHR.Text.Trim())
                    {
                        drChange["SRHZ"] = txtSHR.Text.Trim();
                    }
                    if (drChange["SRDZ"].ToString().Trim() != txtSZZ.Text.Trim())
                    {
                        drChange["SRDZ"] = txtSZZ.Text.Trim();
                    }
                    if (drChange["SRDH"].ToString().Trim() != mtxtSDH.Text.Trim())
                    {
                        drChange["SRDH"] = mtxtSDH.Text.Trim();
                    }
                    // Totals are read back from row 5, which the loop above just filled, and empty
                    // text gives 0. A DBNull stored value is always overwritten; otherwise the
                    // field is written only when it differs.
                    int JSZS = (dgvGrid.Rows[5].Cells[1].Value.ToString() != "") ? Convert.ToInt32(dgvGrid.Rows[5].Cells[1].Value.ToString()) : 0;
                    if (drChange["HJJS"] != System.DBNull.Value)
                    {
                        if (Convert.ToInt32(drChange["HJJS"]) != JSZS)
                        {
                            drChange["HJJS"] = JSZS;
                        }
                    }
                    else
                    {
                        drChange["HJJS"] = JSZS;
                    }
                    // The double sums are converted to decimal through their text, so 12.5 becomes
                    // "12.5" and then 12.5m before being compared with BJJE and HJZL.
                    decimal BJJE = dgvGrid.Rows[5].Cells[3].Value.ToString() != "" ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[3].Value.ToString()) : 0;
                    if (drChange["BJJE"] != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(drChange["BJJE"]) != BJJE)
                        {
                            drChange["BJJE"] = BJJE;
                        }
                    }
                    else
                    {
                        drChange["BJJE"] = BJJE;
                    }
                    decimal ZL = dgvGrid.Rows[5].Cells[4].Value.ToString() != "" ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[4].Value.ToString()) : 0;
                    if (drChange["HJZL"] != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(drChange["HJZL"]) != ZL)
                        {
                            drChange["HJZL"] = ZL;
                        }
                    }
                    else
                    {
                        drChange["HJZL"] = ZL;
                    }

                    // XX and XS are touched only when the type box reads 集装箱; for other types they
                    // keep their stored values.
                    if (cbxZCLX1.Text.Equals("集装箱"))
                    {
                        if (drChange["XX"] != System.DBNull.Value)
                        {
                            if (drChange["XX"].ToString().Trim() != cbxXX.Text)
                            {
                                drChange["XX"] = cbxXX.Text;
                            }
                        }
                        else
                        {
                            drChange["XX"] = cbxXX.Text;
                        }
                        if (drChange["XS"] != System.DBNull.Value)
                        {
                            // An empty count is taken as 0, as in the DBNull branch below.
                            if (Convert.ToInt32(drChange["XS"]) != ((txtXS.Text != null && !txtXS.Text.Equals("")) ? Convert.ToInt32(txtXS.Text) : 0))
                            {
                                drChange["XS"] = (txtXS.Text != null && !txtXS.Text.Equals("")) ? Convert.ToInt32(txtXS.Text) : 0;
                            }
                        }
                        else
                        {
                            drChange["XS"] = (txtXS.Text != null && !txtXS.Text.Equals("")) ? Convert.ToInt32(txtXS.Text.Trim()) : 0;
                        }
                    }


                    // Only a row that the assignments above left Modified is copied into
                    // dtZYPK_CLONE, and ImportRow carries its values and row state along.
                    if (drt1[0].RowState == DataRowState.Modified)
                    {
                        dtZYPK_CLONE.ImportRow(drChange);
                    }
                }
                // count ends as the number of goods rows that are not deleted.
                int count = 0;
                // Goods rows are paired with grid rows by position, so row i of dtPMZK takes grid
                // row i. A deleted row is skipped but still takes up its index.
                for (int i = 0; i < dtPMZK.Rows.Count; i++)//统计数量
                {
                    if (dtPMZK.Rows[i].RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string pmString = (dgvGrid.Rows[i].Cells[0].Value != null && !dgvGrid.Rows[i].Cells[0].Value.Equals(""))
                        ? dgvGrid.Rows[i].Cells[0].Value.ToString() : "";
                    // A renamed line also gets a new pmdm, looked up in dicPM by the new name, so
                    // that name has to be a key there.
                    if (dtPMZK.Rows[i]["pm"].ToString() != pmString)//品名表中如果改名，需要改码
                    {
                        dtPMZK.Rows[i]["pm"] = pmString;
                        dtPMZK.Rows[i]["pmdm"] = dicPM[pmString];
                    }
                    // A null or empty count becomes 0. A DBNull js is treated as a new line and
                    // always written; otherwise js is written only on a difference.
                    int js = (dgvGrid.Rows[i].Cells[1].Value != null && !dgvGrid.Rows[i].Cells[1].Value.Equals(""))
                        ? Convert.ToInt32(dgvGrid.Rows[i].Cells[1].Value.ToString()) : 0;

                    if (dtPMZK.Rows[i]["js"] != System.DBNull.Value) //不为空时，是修改，反之是新增                       
                    {
                        if (Convert.ToInt32(dtPMZK.Rows[i]["js"]) != js)//这里的js还可以是0
                        {
                            dtPMZK.Rows[i]["js"] = js;
                        }
                    }
                    else //为空时，新增
                    {
                        dtPMZK.Rows[i]["js"] = js;
                    }                    
                    // Packing is compared as text, and a null or empty cell becomes empty text.
                    string baoz = (dgvGrid.Rows[i].Cells[2].Value != null && !dgvGrid.Rows[i].Cells[2].Value.Equals(""))
                        ? dgvGrid.Rows[i].Cells[2].Value.ToString() : "";
                    if (dtPMZK.Rows[i]["baoz"].ToString() != baoz)
                    {
                        dtPMZK.Rows[i]["baoz"] = baoz;
                    }
                    // Amount and weight follow the same rule as count, with the comparison done in
                    // decimal after reading the stored value back from its text.
                    decimal bjje = (dgvGrid.Rows[i].Cells[3].Value != null && !dgvGrid.Rows[i].Cells[3].Value.Equals(""))
                        ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[3].Value.ToString()) : 0;
                    if (dtPMZK.Rows[i]["bjje"] != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(dtPMZK.Rows[i]["bjje"].ToString()) != bjje)
                        {
                            dtPMZK.Rows[i]["bjje"] = bjje;
                        }
                    }
                    else //为空时，新增
                    {
                        dtPMZK.Rows[i]["bjje"] = bjje;
                    }


                    decimal zl = (dgvGrid.Rows[i].Cells[4].Value != null && !dgvGrid.Rows[i].Cells[4].Value.Equals(""))
                        ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[4].Value.ToString()) : 0;
                    if (dtPMZK.Rows[i]["zl"] != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(dtPMZK.Rows[i]["zl"].ToString()) != zl)
                        {
                            dtPMZK.Rows[i]["zl"] = zl;
                        }
                    }
                    else //为空时，新增
                    {
                        dtPMZK.Rows[i]["zl"] = zl;
                    }
                    count++;
                }

                // This decides where new lines start. If the last dtPMZK row is live, count
                // becomes the row total, so with three live rows only grid rows 3 and 4 are
                // checked. If the last row is deleted, count keeps the live-row number from the
                // loop.
                int rowCount = dtPMZK.Rows.Count;
                if (rowCount > 0)//数据库是原来真正存在品名表的情况，并且有可能被删除
                {
                    if (dtPMZK.Rows[rowCount - 1].RowState != DataRowState.Deleted)
                    {
                        count = rowCount;
                    }
                }

                // Only grid rows with a non-empty name become new goods rows.
                for (int i = count; i < 5; i++)//相当于循环新增
                {
                    if (dgvGrid.Rows[i].Cells[0].Value != null && !dgvGrid.Rows[i].Cells[0].Value.Equals(""))
                    {
                        DataRow drdg = dtPMZK.NewRow();
                        drdg["ZMLM"] = zmlm;
                        drdg["HPID"] = hpid;
                        // The first line gets PK hpid followed by "1" and XH 1, so hpid "55" gives
                        // "551". Later lines take the highest-xh row, which the default Select
                        // excludes deleted rows from and which includes rows added earlier in this
                        // loop, and add 1, so "551" leads to 552. If no such row exists, PK and XH
                        // stay unset.
                        if (i == 0)
                        {
                            drdg["PK"] = hpid + (i + 1).ToString();
                            drdg["XH"] = (i + 1);
                        }
                        else
                        {
                            DataRow[] drs = dtPMZK.Select("", "xh desc");
                            if (drs.Length > 0)
                            {
                                drdg["PK"] = (Convert.ToInt32(drs[0]["PK"]) + 1).ToString();
                                drdg["XH"] = (Convert.ToInt32(drs[0]["XH"]) + 1).ToString();
                            }
                        }


                        String strhph = lbYSHM.Text.Trim();
                        drdg["HPH"] = strhph;

                        drdg["HTDM"] = "80";
                        string pmString = dgvGrid.Rows[i].Cells[0].Value != null ? dgvGrid.Rows[i].Cells[0].Value.ToString() : "";
                        drdg["PM"] = pmString;
                        drdg["PMDM"] = dicPM[pmString];

                        // For a new line, a null count, amount or weight cell gives 0 and a null
                        // packing cell gives empty text.
                        drdg["JS"] = dgvGrid.Rows[i].Cells[1].Value != null ? Convert.ToInt32(dgvGrid.Rows[i].Cells[1].Value.ToString()) : 0;
                        drdg["BAOZ"] = dgvGrid.Rows[i].Cells[2].Value != null ? dgvGrid.Rows[i].Cells[2].Value.ToString() : "";
                        drdg["BJJE"] = dgvGrid.Rows[i].Cells[3].Value != null ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[3].Value.ToString()) : 0;
                        drdg["ZL"] = dgvGrid.Rows[i].Cells[4].Value != null ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[4].Value.ToString()) : 0;

                        dtPMZK.Rows.Add(drdg);
                    }
                }

                //如果都没有品名，就将运单表相应行的品名置空
                count = 0;
                // Live goods rows are counted again after the additions.
                for (int i = 0; i < dtPMZK.Rows.Count; i++)
                    if (dtPMZK.Rows[i].RowState != DataRowState.Deleted)
                    {
                        count++;
                    }
                // With no live goods lines, the waybill's PM and PMDM are cleared. Otherwise the
                // first live line's name and code are copied onto the waybill.
                if (drt1.Length > 0 && count == 0)
                {
                    DataRow drZyd = drt1[0];
                    drZyd["PM"] = null;
                    drZyd["PMDM"] = null;                   
                }
                else
                {
                    if (drt1.Length > 0 && count >= 0)
                    {
                        DataRow drZyd = drt1[0];
                        for (int i = 0; i < dtPMZK.Rows.Count; i++)
                            if (dtPMZK.Rows[i].RowState != DataRowState.Deleted)
                            {
                                drZyd["PM"] = dtPMZK.Rows[i]["PM"];
                                drZyd["PMDM"] = dtPMZK.Rows[i]["PMDM"];
                                break;
                            }
                    }
                }


                // On the edit path slots 2 and 3 stay null, and the waybill table and the goods
                // table travel in a single call.
                DataTable[] dtrr = new DataTable[4];
                dtrr[0] = dtZYPK;
                dtrr[1] = dtPMZK;
                dtrr[2] = null;
                dtrr[3] = null;         
                Result re = Srv.bcf.Save("jfzmdbm", zmlm, "", dtrr);
                // On success WriteYD, DispYD with dtZYPK and WritePMZK run in that order. On
                // failure re.Text is shown and the edits remain in memory.
                if (re.Status)
                {
                    MessageBox.Show("修改数据成功", "成功", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    WriteYD();
                    DispYD(dtZYPK);
                    WritePMZK();

                }
                else
                {
                    MessageBox.Show("修改数据失败\r\n" + re.Text, "失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }
            else//没有运单，新增情况
            {
                // Month and day are checked only when filled in. A value over 12 or 31 returns
                // with the box selected, and the catch turns Convert's format or overflow errors
                // into the same kind of return.
                if (txtY.Text != null && !txtY.Text.Trim().Equals(""))
                {
                    try
                    {
                        int month = Convert.ToInt32(txtY.Text.Trim());
                        if (month > 12)
                        {
                            MessageBox.Show("月份不能大于12月，请重新输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtY.Focus();
                            txtY.SelectAll();
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("月份不能输入非法字符，请重新输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtY.Focus();
                        txtY.SelectAll();
                        return;
                    }
                }
                if (txtR.Text != null && !txtR.Text.Trim().Equals(""))
                {
                    try
                    {
                        int day = Convert.ToInt32(txtR.Text.Trim());
                        if (day > 31)
                        {
                            MessageBox.Show("天数不能大于31天，请重新输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtR.Focus();
                            txtR.SelectAll();
                            return;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("天数不能输入非法字符，请重新输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtR.Focus();
                        txtR.SelectAll();
                        return;
                    }
                }
                // txtHAO and txtQXR are only checked to parse as int and the parsed value is
                // discarded; txtQXR is parsed again further down for YDQX.
                if (txtHAO.Text != null && !txtHAO.Text.Trim().Equals(""))
                {
                    try
                    {
                        int HAO = Convert.ToInt32(txtHAO.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("不能输入非法字符，请重新输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtHAO.Focus();
                        txtHAO.SelectAll();
                        return;
                    }
                }
                if (txtQXR.Text != null && !txtQXR.Text.Trim().Equals(""))
                {
                    try
                    {
                        int HAO = Convert.ToInt32(txtQXR.Text.Trim());
                    }
                    catch
                    {
                        MessageBox.Show("期限日不能输入非法字符，请重新输入!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtQXR.Focus();
                        txtQXR.SelectAll();
                        return;
                    }
                }

                

                // The where 1=2 clause matches no rows, so the table cast from reQY.Data serves
                // only as an empty row shape for dtQY. dtQY gets one record row per waybill
                // created.
                string table = "hy_hgjk";
                string sql = "select * from "+ table + " where 1=2";
                Result reQY = Srv.bcf.Save("jfzmpym", zmlm, "", table, sql);

                DataTable dtQY = (DataTable)reQY.Data;

                // dtJF has dtZYPK's columns and no rows, and the new waybills are built there
                // rather than in dtZYPK.
                DataTable dtJF = dtZYPK.Clone();
                DataRow drQY;
                drQY = dtJF.NewRow();

                // The shared hpid field is replaced with the text returned for the user's station
                // code, and the goods rows built below read it.
                Result rr = Srv.bcf.Get("njf", Srv.OnlineUser.StationCode, "");
                hpid = rr.Text.Trim();
                string hph = "";
                drQY["HPID"] = hpid;
                DataRow drW = dtQY.NewRow();
                // The record key joins zmlm, hpid and "11" with dots, so zmlm "A" and hpid "55"
                // give "A.55.11".
                drW["PK"] = zmlm + "." + hpid + "." + "11";
                drW["zmlm"] = zmlm;
                drW["hpid"] = hpid;
                drW["hgj"] = "11";
                drW["zyr"] = Srv.OnlineUser.UserName; //录入人
                drW["zyrq"] = DateTime.Now.ToString(); //录入日期
                drW["zydd"] = Srv.OnlineUser.Gwmc;
                drW["zydb"] = Srv.OnlineUser.bb;
                dtQY.Rows.Add(drW);

                if (lbYSHM.Text.Equals("") || lbYSHM.Text == null)
                {
                    MessageBox.Show("运输号码不能为空,请重新选择!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    string strXSH = cbxJHH.Text;
                    
                    // The new number is the plan prefix plus hpxh + 1, so prefix "P" and hpxh 7
                    // give "P8". It is set before the name checks, so a return after this point
                    // leaves the label showing the generated number.
                    lbYSHM.Text = strXSH + (hpxh + 1).ToString();

                    drQY["HPH"] = lbYSHM.Text.Trim();
                    drQY["DFB"] = "F";
                    drQY["PDB"] = "Y";
                    drQY["HQHW"] = txtHW.Text.Trim();

                    drQY["FZH"] = fzh;
                    // FZM, DZM, FRHZ and SRHZ are required, and each missing one returns with
                    // focus on its box. The address and phone fields may be empty.
                    if (txtFZ.Text != null && !txtFZ.Text.Equals(""))
                    {
                        drQY["FZM"] = txtFZ.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show("发站名不为能空!");
                        txtFZ.Focus();
                        return;
                    }
                    drQY["DZH"] = dzh;
                    if (txtDZ.Text != null && !txtDZ.Text.Equals(""))
                    {
                        drQY["DZM"] = txtDZ.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show("到站名不为能空!");
                        txtDZ.Focus();
                        return;
                    }


                    drQY["HTDM"] = "80";


                    drQY["JHYH"] = cbxJHH.Text.Trim();
                    drQY["FRDM"] = fhdm;
                    if (txtTMC.Text != null && !txtTMC.Text.Equals(""))
                    {
                        drQY["FRHZ"] = txtTMC.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show("托运人名称不能为空!");
                        txtTMC.Focus();
                        return;
                    }
                    drQY["FRDZ"] = txtTZZ.Text.Trim();

                    drQY["FRDH"] = mtxtTDH.Text;

                    drQY["SRDM"] = shdm;
                    if (txtSHR.Text != null && !txtSHR.Text.Equals(""))
                    {
                        drQY["SRHZ"] = txtSHR.Text.Trim();
                    }
                    else
                    {
                        MessageBox.Show("收货人名称不能为空!");
                        txtSHR.Focus();
                        return;
                    }
                    drQY["SRDZ"] = txtSZZ.Text.Trim();
                    drQY["SRDH"] = mtxtSDH.Text;

                    drQY["ZMLM"] = zmlm;
                    drQY["GKZM"] = cz;
                    drQY["GKZH"] = "0"; //这里是和数据库中其他保持一致

                    string qxrString = txtQXR.Text;
                    if (!qxrString.Equals("") && qxrString != null)
                    {
                        drQY["YDQX"] = Convert.ToInt32(txtQXR.Text);
                    }

                    // The picker's date is rebuilt as zero-padded year-month-day text, with month
                    // 3 becoming "03", and parsed again. QJRQ therefore holds the date with no
                    // time part.
                    DateTime dtZCRQ = Convert.ToDateTime(dtpZCRQ.Text);
                    String yearString = dtZCRQ.Year.ToString();
                    String monthString = dtZCRQ.Month.ToString();
                    String dayString = dtZCRQ.Day.ToString();
                    if (monthString.Length == 1)
                    {
                        monthString = "0" + monthString;
                    }
                    if (dayString.Length == 1)
                    {
                        dayString = "0" + dayString;
                    }
                    string strNL = yearString + "-" + monthString + "-" + dayString;

                    drQY["QJRQ"] = Convert.ToDateTime(strNL);


                    // SLRQ gets today's date as that same text form rather than as a DateTime.
                    dtZCRQ = System.DateTime.Now;
                    yearString = dtZCRQ.Year.ToString();
                    monthString = dtZCRQ.Month.ToString();
                    dayString = dtZCRQ.Day.ToString();
                    if (monthString.Length == 1)
                    {
                        monthString = "0" + monthString;
                    }
                    if (dayString.Length == 1)
                    {
                        dayString = "0" + dayString;
                    }
                    strNL = yearString + "-" + monthString + "-" + dayString;
                    drQY["SLRQ"] = strNL;


                    // PZ is "Z" for 整车, "J" for 集装箱 and "L" for any other type. Only 整车 copies the
                    // first goods line and the totals onto the waybill.
                    if (cbxZCLX1.Text.Equals("整车"))
                    {
                        drQY["PZ"] = "Z";

                        string pmString = dgvGrid.Rows[0].Cells[0].Value != null ? dgvGrid.Rows[0].Cells[0].Value.ToString() : "";
                        if (!pmString.Equals(""))
                        {
                            drQY["PM"] = pmString;
                            drQY["PMDM"] = dicPM[pmString];

                            // PLDM is the first two characters of a code longer than two, so
                            // "1234" gives "12". WPDM comes from the first pg_pm row whose dm
                            // equals the code, and a miss leaves it unset.
                            String pmdm = dicPM[pmString];
                            if (pmdm.Length > 2)
                            {
                                drQY["PLDM"] = pmdm.Substring(0, 2);
                            }


                            table = "pg_pm";
                            sql = "select * from pg_pm where dm='" + pmdm.Replace("'", "''") + "'";
                            Result rePM = Srv.bcf.Save("jfzmpym", zmlm, "", table, sql);
                            DataTable dtPM = (DataTable)rePM.Data;
                            if (dtPM.Rows.Count > 0)
                            {
                                drQY["WPDM"] = dtPM.Rows[0]["WPDM"].ToString();
                            }
                        }
                        // The row 5 totals are read as they stand, since this path does not
                        // recompute them, and a null cell gives 0.
                        int HJJS = dgvGrid.Rows[5].Cells[1].Value != null ? Convert.ToInt32(dgvGrid.Rows[5].Cells[1].Value.ToString()) : 0;
                        drQY["HJJS"] = HJJS;
                        decimal HJBJ = dgvGrid.Rows[5].Cells[3].Value != null ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[3].Value.ToString()) : 0;
                        drQY["BJJE"] = HJBJ;
                        decimal HJZL = dgvGrid.Rows[5].Cells[4].Value != null ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[4].Value.ToString()) : 0;
                        drQY["HJZL"] = HJZL;

                    }
                    else
                        if (cbxZCLX1.Text.Equals("集装箱"))
                        {
                            drQY["PZ"] = "J";
                            drQY["PM"] = "集装箱"; //这里是和数据库中其他保持一致
                            drQY["XX"] = cbxXX.Text;
                            // An empty box count gives 0, and PMDM is set to a fixed code.
                            drQY["XS"] = (txtXS.Text != null && !txtXS.Text.Trim().Equals("")) ? Convert.ToInt32(txtXS.Text.Trim()) : 0;
                            drQY["PMDM"] = "9800001";
                        }
                        else
                        {
                            drQY["PZ"] = "L";
                            drQY["PM"] = "零担"; //这里是和数据库中其他保持一致
                        }



                    //将对象添加到DataTable中
                    dtJF.Rows.Add(drQY);

                    DataTable dtPMZK_QY = dtPMZK.Clone();
                    // One goods row is built for each of grid rows 0 to 4 whose name cell is not
                    // null, with PK hpid + (i + 1) and XH i + 1. Rows 0 and 2 with hpid "55" give
                    // "551" and "553".
                    for (int i = 0; i < 5; i++)
                    {
                        if (dgvGrid.Rows[i].Cells[0].Value != null)
                        {

                            DataRow drPM;
                            drPM = dtPMZK_QY.NewRow();
                            drPM["ZMLM"] = zmlm;
                            drPM["HPID"] = hpid;
                            drPM["PK"] = hpid + (i + 1).ToString();
                            drPM["XH"] = (i + 1).ToString();
                            hph = lbYSHM.Text.Trim();
                            drPM["HPH"] = hph;



                            drPM["HTDM"] = "80";
                            string pmString = dgvGrid.Rows[i].Cells[0].Value != null ? dgvGrid.Rows[i].Cells[0].Value.ToString() : "";
                            drPM["PM"] = pmString;
                            string pmdm = dicPM[pmString];
                            drPM["PMDM"] = pmdm;

                            if (pmdm.Length > 2)
                            {
                                drPM["PLDM"] = pmdm.Substring(0, 2);
                            }



                            table = "pg_pm";
                            sql = "select * from pg_pm where dm='" + pmdm.Replace("'", "''") + "'";
                            // pg_pm is queried once per line to fill that line's WPDM.
                            Result rePM = Srv.bcf.Save("jfzmpym", zmlm, "", table, sql);
                            DataTable dtPM = (DataTable)rePM.Data;
                            if (dtPM.Rows.Count > 0)
                            {
                                drPM["WPDM"] = dtPM.Rows[0]["WPDM"].ToString();
                            }

                            drPM["JS"] = dgvGrid.Rows[i].Cells[1].Value != null ? Convert.ToInt32(dgvGrid.Rows[i].Cells[1].Value.ToString()) : 0;
                            drPM["BAOZ"] = dgvGrid.Rows[i].Cells[2].Value != null ? dgvGrid.Rows[i].Cells[2].Value.ToString() : "";
                            drPM["BJJE"] = dgvGrid.Rows[i].Cells[3].Value != null ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[3].Value.ToString()) : 0;
                            drPM["ZL"] = dgvGrid.Rows[i].Cells[4].Value != null ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[4].Value.ToString()) : 0;
                            dtPMZK_QY.Rows.Add(drPM);
                        }
                    }


                    int shu_liang;
                    try
                    {
                        // nudZS is the total number of waybills, and copies are made for numbers
                        // hpxh + 2 through hpxh + nudZS. With hpxh 7 and 3 requested, "P8" exists
                        // already and "P9" and "P10" are added; a value of 1 adds none.
                        shu_liang = Convert.ToInt32(nudZS.Value.ToString());
                        // The plan number, the prefix of the new number, is the prefix for every copy.
                        String strHph4 = strXSH;
        
                        DataTable dtQY_clone = dtJF.Clone();
                        // At this point dtJF holds only drQY, so drQYTMP is that row and drNQY
                        // starts as a detached copy of all its values.
                        DataRow[] drQYArry = dtJF.Select("1=1");
                        DataRow drQYTMP = null;
                        DataRow drNQY;
                        if (drQYArry.Length == 1)
                        {
                            drQYTMP = drQYArry[0];
                        }
                        drNQY = dtQY_clone.NewRow();
                        drNQY.ItemArray = drQYTMP.ItemArray;


                        DataTable dtPMZK_clone = dtPMZK_QY.Clone();
                        // The goods rows are captured before the loop, so each copy repeats only
                        // the first waybill's lines, never lines added for earlier copies. drNPM
                        // is a single detached buffer reused for every line.
                        DataRow[] drPMZKArry = dtPMZK_QY.Select("1=1");
                        DataRow drPMTMP = null;
                        DataRow drNPM = dtPMZK_clone.NewRow();


                        for (int i = hpxh + 2; i <= hpxh + shu_liang; i++)
                        {
                            drNQY["HPH"] = strHph4 + i;
                            // Each copy's id is requested with zmlm rather than the station code
                            // used for the first waybill.
                            Result reHpid = Srv.bcf.Get("njf", zmlm, "");
                            // The copy's id is local: the hpid field keeps the id of the waybill shown.
                            string hpid = reHpid.Text.Trim();
                            drNQY["HPID"] = hpid;

                            // The buffer's values go into a fresh row, because drNQY is reused.
                            // The AcceptChanges call then marks every dtJF row Unchanged, drQY
                            // included.
                            DataRow drNQY_Clone = dtJF.NewRow();
                            drNQY_Clone.ItemArray = drNQY.ItemArray;
                            dtJF.Rows.Add(drNQY_Clone);
                            dtJF.AcceptChanges();

                            // dtQY is never accepted, so its record rows stay Added.
                            drW = dtQY.NewRow();
                            drW["PK"] = zmlm + "." + hpid + "." + "11";
                            drW["zmlm"] = zmlm;
                            drW["hpid"] = hpid;
                            drW["hgj"] = "11";
                            drW["zyr"] = Srv.OnlineUser.UserName; //录入人
                            drW["zyrq"] = DateTime.Now.ToString(); //录入日期
                            drW["zydd"] = Srv.OnlineUser.Gwmc;
                            drW["zydb"] = Srv.OnlineUser.bb;
                            dtQY.Rows.Add(drW);



                            for (int k = 0; k < drPMZKArry.Length; k++)
                            {
                                drPMTMP = drPMZKArry[k];
                                drNPM.ItemArray = drPMTMP.ItemArray;

                                drNPM["HPH"] = strHph4 + i;
                                drNPM["HPID"] = hpid;
                                // A copied line's PK is the copy's hpid plus its position in the
                                // captured lines, not its original XH.
                                drNPM["PK"] = hpid + (k + 1).ToString();

                                DataRow drNPM_Clone = dtPMZK_QY.NewRow();
                                drNPM_Clone.ItemArray = drNPM.ItemArray;
                                dtPMZK_QY.Rows.Add(drNPM_Clone);
                                dtPMZK_QY.AcceptChanges();
                            }



                        }
                        // The weight check runs only after the copies are built, and only on the
                        // first goods line. Any exception in this try block is shown and nothing
                        // is saved.
                        double zl;
                        if (!double.TryParse(Convert.ToString(dgvGrid[4, 0].Value), out zl) || zl == 0)
                        {
                            MessageBox.Show("托运人确定重量必须大于零!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dgvGrid[4, 0].Selected = true;
                            return;
                        }


                    }
                    catch (Exception ex)
                    {
                        // Any exception in the block, such as an id request or lookup that throws,
                        // is shown here and the method returns before asking for confirmation.
                        MessageBox.Show("上报数据失败\r\n" + ex.Message, "失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Answering No returns with focus on nudZS, and the local tables are left
                    // unsaved.
                    DialogResult dr = MessageBox.Show("你确定要保承 " + nudZS.Value.ToString() + " 张运单?", "消息",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                    if (dr == DialogResult.No)
                    {
                        nudZS.Focus();
                        return;
                    }
                    else
                    {
                        // Without copies the rows were never accepted and are still Added. When
                        // copies were made, AcceptChanges cleared both tables, so every row must be
                        // reset to Added.
                        if (dtJF.Rows.Count > 1)
                        {
                            for (int i = 0; i < dtJF.Rows.Count; i++)
                            {
                                dtJF.Rows[i].SetAdded();
                            }
                        }
                        // This test is keyed on dtJF too, because both tables are accepted
                        // together only when copies were made. SetAdded works only on Unchanged
                        // rows, so it must stay behind this count test.
                        if (dtJF.Rows.Count > 1)
                        {
                            for (int i = 0; i < dtPMZK_QY.Rows.Count; i++)
                            {
                                dtPMZK_QY.Rows[i].SetAdded();
                            }

                        }
                        // dtQY goes in slot 2 with the record rows, so waybills, goods lines and
                        // records are sent in one call.
                        DataTable[] dtr = new DataTable[4];
                        dtr[0] = dtJF;
                        dtr[1] = dtPMZK_QY;
                        dtr[2] = dtQY; 
                        dtr[3] = null;

                        Result result = Srv.bcf.Save("jfzmdbm", zmlm, "", dtr);
                        if (result.Status)
                        {
                            MessageBox.Show("保存数据成功", "消息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // After saving, the label shows the first waybill's number, not the last
                            // number generated.
                            lbYSHM.Text = drQY["HPH"].ToString();
                            // On success the refresh calls run in this order and the local tables
                            // are disposed; on failure the shared hpid field keeps the id fetched
                            // for the first waybill.
                            WriteYD();
                            WritePMZK();

                            DispYD(dtZYPK);
                            
                            dtJF.Dispose();
                            dtPMZK_QY.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("上报数据失败\r\n" + result.Text, "失败", 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                }
            }
        }

    }
}
