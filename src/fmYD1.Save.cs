/*
 * Saves a waybill from the form and suggests shipper and consignee names as they are typed. The
 * save either edits an existing waybill or creates new ones, chosen by whether dtZYPK already
 * holds a row whose hph equals the transport number shown in txtYSHM. Editing totals grid rows 0–4
 * into row 5, writes only changed values into the header row and the dtPMZK goods lines, appends
 * new goods lines, copies the first live line's PM/PMDM into the header, saves both tables and
 * reloads the form. Creating validates the header fields, builds one header row and its goods
 * lines in cloned tables, then for each copy set by nudZS gets a new hpid from the server, imports
 * the copies and adds a dtHGJK record before a single save. The two KeyUp handlers place a list
 * box under their panel and fill it with server search results for the typed text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Ixvonix.Common;

namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD1 : Form
    {
        //修改按钮触发事件
        private void btnSCYD_Click(object sender, EventArgs e)
        {
            // Chooses the branch: a row matching the shown number as typed (untrimmed) means edit,
            // no match means create. Single quotes are doubled so a quote in the number cannot end
            // the filter string early.
            DataRow[] ydpks = dtZYPK.Select("hph = '" + txtYSHM.Text.Replace("'", "''") + "'");
            if (ydpks.Length > 0)
            {
                // An empty number shows a message and returns without touching any table.
                if (txtYSHM.Text != null && !txtYSHM.Text.Equals(""))
                {
                    // Answering No moves focus to the departure-station box and returns before any
                    // total or field is changed.
                    DialogResult dr = MessageBox.Show("是否要修改运单？", "提示",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.No)
                    {
                        txtFZ.Focus();
                        return;
                    }
                    // The number is checked again after Trim and ToUpper. If this form finds no
                    // row, the method stops with a message and focus on the number box.
                    DataRow[] rows = dtZYPK.Select("hph='" + txtYSHM.Text.Trim().ToUpper().Replace("'", "''") + "'");
                    if (rows.Length == 0)
                    {
                        MessageBox.Show("数据库不存在该运输号,请重新输入运输号码!", "提示",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtYSHM.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请先选择运单，再进行此操作!", "提示",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //计算合计行的结果
                int jsHj = 0;
                // Grid rows 0–4 are the goods lines and row 5 holds their totals. A null cell
                // counts as 0 and blank text is skipped, so pieces 3, blank and 2 in the first
                // three rows with nulls below give 5. Text that is not a number makes Convert
                // throw and ends the click.
                double bjjeHj = 0;
                double zlHj = 0;
                for (int k = 0; k < 5; k++)
                {
                    string js = dgvGrid.Rows[k].Cells[1].Value != null ? dgvGrid.Rows[k].Cells[1].Value.ToString().Trim() : "0";
                    string bjje = dgvGrid.Rows[k].Cells[3].Value != null ? dgvGrid.Rows[k].Cells[3].Value.ToString().Trim() : "0";
                    string zl = dgvGrid.Rows[k].Cells[4].Value != null ? dgvGrid.Rows[k].Cells[4].Value.ToString().Trim() : "0";
                    if (!js.Equals(""))
                    {
                        jsHj += Convert.ToInt32(js);
                    }
                    if (!bjje.Equals(""))
                    {
                        bjjeHj += Convert.ToDouble(bjje);
                    }
                    if (!zl.Equals(""))
                    {
                        zlHj += Convert.ToDouble(zl);
                    }
                }
                // The sums are written to row 5 before the header fields below read that row.
                // HJJS, BJJE and HJZL therefore come from these totals and not from anything typed
                // into row 5.
                dgvGrid.Rows[5].Cells[1].Value = jsHj;
                dgvGrid.Rows[5].Cells[3].Value = bjjeHj;
                dgvGrid.Rows[5].Cells[4].Value = zlHj;
                dgvGrid.Update();

                string hph = txtYSHM.Text;
                // The header row edited here is the one whose hph is the shown transport number, and
                // only that row receives the field edits below.
                DataRow[] tyRow = dtZYPK.Select("hph='" + hph.Replace("'", "''") + "'");
                // With no matching row the header edits are skipped, but the goods lines below are
                // still updated and saved.
                if (tyRow.Length > 0)
                {
                    DataRow ydRow = tyRow[0];
                    // A null fzlm or dzlm leaves the stored station code as it is; only the name
                    // fields always take the current text.
                    if (fzlm != null)
                    {
                        // Each field is compared before it is assigned because assigning a DataRow
                        // value marks the row Modified. Skipping equal values keeps an untouched
                        // row Unchanged so the check below does not copy it.
                        if (ydRow["FZH"].ToString().Trim() != fzlm)
                        {
                            ydRow["FZH"] = fzlm;
                        }
                    }
                    if (ydRow["FZM"].ToString().Trim() != txtFZ.Text.Trim())
                    {
                        ydRow["FZM"] = txtFZ.Text.Trim();
                    }
                    if (ydRow["DZM"].ToString().Trim() != txtDZ.Text.Trim())
                    {
                        ydRow["DZM"] = txtDZ.Text.Trim();
                    }
                    if (dzlm != null)
                    {
                        if (ydRow["DZH"].ToString().Trim() != dzlm)
                        {
                            ydRow["DZH"] = dzlm;
                        }
                    }
                    if (ydRow["FRHZ"].ToString().Trim() != txtTMC.Text.Trim())
                    {
                        ydRow["FRHZ"] = txtTMC.Text.Trim();
                    }
                    if (ydRow["FRDZ"].ToString().Trim() != txtTZZ.Text.Trim())
                    {
                        ydRow["FRDZ"] = txtTZZ.Text.Trim();
                    }
                    if (ydRow["FRDH"].ToString().Trim() != mtxtTDH.Text.Trim())
                    {
                        ydRow["FRDH"] = mtxtTDH.Text.Trim();
                    }
                    if (ydRow["SRHZ"].ToString().Trim() != txtSHR.Text.Trim())
                    {
                        ydRow["SRHZ"] = txtSHR.Text.Trim();
                    }
                    if (ydRow["SRDZ"].ToString().Trim() != txtSZZ.Text.Trim())
                    {
                        ydRow["SRDZ"] = txtSZZ.Text.Trim();
                    }
                    if (ydRow["SRDH"].ToString().Trim() != mtxtSDH.Text.Trim())
                    {
                        ydRow["SRDH"] = mtxtSDH.Text.Trim();
                    }
                    //计算件数
                    int js =
                        dgvGrid.Rows[5].Cells[1].Value.ToString() != "" ? Convert.ToInt32(dgvGrid.Rows[5].Cells[1].Value.ToString()) : 0;
                    // A DBNull value is overwritten without comparing, because Convert.ToInt32 on
                    // DBNull throws InvalidCastException. The same pattern guards BJJE, HJZL, XX
                    // and XS below.
                    if (ydRow["HJJS"] != DBNull.Value)
                    {
                        if (Convert.ToInt32(ydRow["HJJS"]) != js)
                        {
                            ydRow["HJJS"] = js;
                        }
                    }
                    else
                    {
                        ydRow["HJJS"] = js;
                    }
                    //计算保价金额
                    decimal bjje =
                        dgvGrid.Rows[5].Cells[3].Value.ToString() != "" ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[3].Value.ToString()) : 0;
                    // The total in row 5 is a double sum read back through its string, so cells
                    // 1.5 and 2 give "3.5" and then 3.5m, which is compared with the stored
                    // decimal.
                    if (ydRow["BJJE"] != DBNull.Value)
                    {
                        if (Convert.ToDecimal(ydRow["BJJE"]) != bjje)
                        {
                            ydRow["BJJE"] = bjje;
                        }
                    }
                    else
                    {
                        ydRow["BJJE"] = bjje;
                    }
                    //计算合计重量
                    decimal hjzl =
                        dgvGrid.Rows[5].Cells[4].Value.ToString() != "" ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[4].Value.ToString()) : 0;
                    if (ydRow["HJZL"] != DBNull.Value)
                    {
                        if (Convert.ToDecimal(ydRow["HJZL"]) != hjzl)
                        {
                            ydRow["HJZL"] = hjzl;
                        }
                    }
                    else
                    {
                        ydRow["HJZL"] = hjzl;
                    }
                    // The box type and count are updated only for container waybills. An empty
                    // count is stored as 0.
                    if (cbxZCLX1.Text.Equals("集装箱"))
                    {
                        if (ydRow["XX"] != DBNull.Value)
                        {
                            if (ydRow["XX"].ToString().Trim() != cbxXX.Text)
                            {
                                ydRow["XX"] = cbxXX.Text;
                            }
                        }
                        else
                        {
                            ydRow["XX"] = cbxXX.Text;
                        }
                        if (ydRow["XS"] != DBNull.Value)
                        {
                            // A blank count box counts as 0, so clearing it stores 0 in XS rather
                            // than leaving the old count. Text that is not a number makes
                            // Convert.ToInt32 throw.
                            if (Convert.ToInt32(ydRow["XS"]) != (txtXS.Text != null && !txtXS.Text.Equals("") ? Convert.ToInt32(txtXS.Text.Trim()) : 0))
                            {
                                ydRow["XS"] = txtXS.Text != null && !txtXS.Text.Equals("") ? Convert.ToInt32(txtXS.Text.Trim()) : 0;
                            }
                        }
                        else
                        {
                            ydRow["XS"] = txtXS.Text != null && !txtXS.Text.Equals("") ? Convert.ToInt32(txtXS.Text.Trim()) : 0;
                        }
                    }
                    // ImportRow copies the row together with its Modified state and both of its
                    // versions, so dtZYPK_CLONE holds the header as original and edited values.
                    if (tyRow[0].RowState == DataRowState.Modified)
                    {
                        dtZYPK_CLONE.ImportRow(ydRow);
                    }
                }

                //修改品名杂款表
                int xh = 0;
                //计算修改后品名杂款实际行数
                for (int i = 0; i < dtPMZK.Rows.Count; i++)
                {
                    // Goods rows are paired with grid rows by the same index i, so dtPMZK row 2 is
                    // always updated from grid row 2. Deleted rows are skipped but still take up
                    // their index, and xh counts only the live rows that were updated.
                    if (dtPMZK.Rows[i].RowState != DataRowState.Deleted)
                    {
                        //修改品名
                        string pm = (dgvGrid.Rows[i].Cells[0].Value != null && !dgvGrid.Rows[i].Cells[0].Value.Equals("")) ?
                            dgvGrid.Rows[i].Cells[0].Value.ToString() : "";
                        if (dtPMZK.Rows[i]["pm"].ToString() != pm)
                        {
                            dtPMZK.Rows[i]["pm"] = pm;
                            // A changed name also updates its code through dicPM, so a goods row's
                            // PM and PMDM change together.
                            dtPMZK.Rows[i]["pmdm"] = dicPM[pm];
                        }
                        //修改件数
                        int js = (dgvGrid.Rows[i].Cells[1].Value != null && !dgvGrid.Rows[i].Cells[1].Value.Equals("")) ?
                          Convert.ToInt32(dgvGrid.Rows[i].Cells[1].Value.ToString()) : 0;
                        if (dtPMZK.Rows[i]["js"] != DBNull.Value)
                        {
                            if (Convert.ToInt32(dtPMZK.Rows[i]["js"]) != js)
                            {
                                dtPMZK.Rows[i]["js"] = js;
                            }
                        }
                        else
                        {
                            dtPMZK.Rows[i]["js"] = js;
                        }

                        //修改包装
                        string baoz = (dgvGrid.Rows[i].Cells[2].Value != null && !dgvGrid.Rows[i].Cells[2].Value.Equals("")) ?
                            dgvGrid.Rows[i].Cells[2].Value.ToString() : "";
                        if (dtPMZK.Rows[i]["baoz"].ToString() != baoz)
                        {
                            dtPMZK.Rows[i]["baoz"] = baoz;
                        }
                        //修改保价金额
                        decimal bjje = (dgvGrid.Rows[i].Cells[3].Value != null && !dgvGrid.Rows[i].Cells[3].Value.Equals("")) ?
                         Convert.ToDecimal(dgvGrid.Rows[i].Cells[3].Value.ToString()) : 0;
                        if (dtPMZK.Rows[i]["bjje"] != DBNull.Value)
                        {
                            // The stored value is parsed from its string form before it is
                            // compared with the cell's decimal.
                            if (Convert.ToDecimal(dtPMZK.Rows[i]["bjje"].ToString()) != bjje)
                            {
                                dtPMZK.Rows[i]["bjje"] = bjje;
                            }
                        }
                        else
                        {
                            dtPMZK.Rows[i]["bjje"] = bjje;
                        }

                        //修改重量
                        decimal zl = (dgvGrid.Rows[i].Cells[4].Value != null && !dgvGrid.Rows[i].Cells[4].Value.Equals("")) ?
                            Convert.ToDecimal(dgvGrid.Rows[i].Cells[4].Value.ToString()) : 0;
                        if (dtPMZK.Rows[i]["zl"] != DBNull.Value)
                        {
                            if (Convert.ToDecimal(dtPMZK.Rows[i]["zl"].ToString()) != zl)
                            {
                                dtPMZK.Rows[i]["zl"] = zl;
                            }
                        }
                        else
                        {
                            dtPMZK.Rows[i]["zl"] = zl;
                        }
                        xh++;
                    }
                }
                //修改恢复
                int rc = dtPMZK.Rows.Count;
                // When the last goods row is live, appending starts after every existing row,
                // deleted ones included. For example, three rows with only the middle one deleted
                // give xh = 3, so only grid rows 3 and 4 can be appended. Three rows with the last
                // one deleted leave xh = 2.
                if (rc > 0)
                {
                    if (dtPMZK.Rows[rc - 1].RowState != DataRowState.Deleted)
                    {
                        xh = rc;
                    }
                }
                //追加记录
                for (int i = xh; i < 5; i++)
                {
                    // A grid row is appended only when its name cell holds a non-empty value. Rows
                    // with a blank name add nothing, even if other cells are filled.
                    if (dgvGrid.Rows[i].Cells[0].Value != null && !dgvGrid.Rows[i].Cells[0].Value.Equals(""))
                    {
                        DataRow newRow = dtPMZK.NewRow();
                        newRow["ZMLM"] = zmlm;
                        newRow["HPID"] = hpid;
                        // The first line's PK is hpid followed by "1" and its XH is 1. Later lines
                        // take the highest-xh row among the current, non-deleted rows and add one
                        // to its numeric PK and XH. For example, a top row with PK "571" and XH 1
                        // gives PK "572" and XH "2".
                        if (i == 0)
                        {
                            newRow["PK"] = hpid + (i + 1).ToString();
                            newRow["XH"] = (i + 1);
                        }
                        else
                        {
                            //找出品名杂款最大行
                            DataRow[] mdrow = dtPMZK.Select("", "xh desc");
                            if (mdrow.Length > 0)
                            {
                                newRow["PK"] = (Convert.ToInt32(mdrow[0]["PK"]) + 1).ToString();
                                newRow["XH"] = (Convert.ToInt32(mdrow[0]["XH"]) + 1).ToString();
                            }
                        }
                        // hph is set again here, trimmed, so the appended lines carry the trimmed
                        // number even though the lookup above used the text as typed.
                        hph = txtYSHM.Text.Trim();
                        newRow["HPH"] = hph;
                        newRow["HTDM"] = "80";
                        string pm = dgvGrid.Rows[i].Cells[0].Value != null ? dgvGrid.Rows[i].Cells[0].Value.ToString() : "";
                        newRow["PM"] = pm;
                        newRow["PMDM"] = dicPM[pm];
                        newRow["JS"] =
                            (dgvGrid.Rows[i].Cells[1].Value != null) ? Convert.ToInt32(dgvGrid.Rows[i].Cells[1].Value.ToString()) : 0;
                        newRow["BAOZ"] = dgvGrid.Rows[i].Cells[2].Value != null ? dgvGrid.Rows[i].Cells[2].Value.ToString() : "";
                        newRow["BJJE"] =
                            (dgvGrid.Rows[i].Cells[3].Value != null) ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[3].Value.ToString()) : 0;
                        newRow["ZL"] =
                            (dgvGrid.Rows[i].Cells[4].Value != null) ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[4].Value.ToString()) : 0;
                        dtPMZK.Rows.Add(newRow);
                    }
                }

                //统计未删除的品名杂款行数
                int liveRc = 0;
                // Deleted rows are still in Rows until changes are accepted, so live lines are
                // counted by RowState and not by Rows.Count.
                for (int j = 0; j < dtPMZK.Rows.Count; j++)
                {
                    if (dtPMZK.Rows[j].RowState != DataRowState.Deleted)
                    {
                        liveRc++;
                    }
                }

                //运单品名和杂款一致
                if (tyRow.Length > 0)
                {
                    // With no live goods lines the header's PM and PMDM are cleared. Otherwise
                    // they take the first live line in table order, and the loop stops at that
                    // row.
                    if (liveRc == 0)
                    {
                        DataRow ydRow = tyRow[0];
                        ydRow["PM"] = null;
                        ydRow["PMDM"] = null;
                    }
                    else if (liveRc >= 0)
                    {
                        DataRow ydRow = tyRow[0];
                        for (int i = 0; i < dtPMZK.Rows.Count; i++)
                        {
                            if (dtPMZK.Rows[i].RowState != DataRowState.Deleted)
                            {
                                ydRow["PM"] = dtPMZK.Rows[i]["PM"];
                                ydRow["PMDM"] = dtPMZK.Rows[i]["PMDM"];
                                break;
                            }
                        }
                    }
                }
                // The whole dtZYPK table is sent with the edited goods lines. On success the form
                // reloads the waybill and goods lines for hpid from the server.
                Result result = Srv.bcf.Save("Tjhqj", Srv.OnlineUser.StationCode, "", dtZYPK, dtPMZK);
                if (result.Status)
                {
                    MessageBox.Show("修改数据成功", "成功", System.Windows.Forms.MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    WriteYD();
                    DispYD(dtZYPK);
                    WritePMZK(hpid);
                }
                else
                {
                    // On failure the server's text follows the message. The edited rows stay
                    // changed in memory because nothing here rejects them.
                    MessageBox.Show("修改数据失败\r\n" + result.Text, "失败", System.Windows.Forms
                                        .MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                //进行提交前验证
                string ts = CheckYD();
                if (ts.Length > 0)
                {
                    MessageBox.Show(ts);
                }
                // yd has dtZYPK's columns but none of its rows, and holds the single header built
                // below. hpid is set to "0000" here and replaced on every pass of the copy loop.
                DataTable yd = dtZYPK.Clone();
                DataRow newRow = yd.NewRow();
                string hph = "";
                hpid = "0000";
                newRow["HPID"] = hpid;
                //运单号码赋值
                if (txtYSHM.Text.Equals("") || txtYSHM.Text == null)
                {
                    // An early return here or in the checks below leaves hpid at "0000" and
                    // discards yd, since it is local to this click.
                    MessageBox.Show("运输号码不能为空,请重新选择!", "提示",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    string jhh = cbxJHH.Text;
                    // The new number is the plan number plus one more than the count of the
                    // plan's waybills (JHYH). For example, plan "A12" with 2 waybills gives "A123".
                    DataRow[] trkh = dtZYPK.Select("JHYH='" + jhh.Replace("'", "''") + "'");
                    int trkc = trkh.Length;
                    // The typed number is replaced by the generated one, and the header and goods
                    // lines read it back from the box.
                    txtYSHM.Text = jhh + (trkc + 1);
                    newRow["HPH"] = txtYSHM.Text.Trim();
                }
                //线路
                newRow["DFB"] = "F";
                //平定
                newRow["PDB"] = "Y";
                //货区货位
                newRow["HQHW"] = txtHW.Text.Trim();
                //发站赋值
                newRow["FZH"] = fzh;
                // Departure, arrival, shipper and consignee names are required. Each one that is
                // empty shows a message, moves focus to its box and returns before anything is
                // sent. By then txtYSHM already shows the generated number.
                if (txtFZ.Text != null && !txtFZ.Text.Equals(""))
                {
                    newRow["FZM"] = txtFZ.Text.Trim();
                }
                else
                {
                    MessageBox.Show("发站名不为能空!");
                    txtFZ.Focus();
                    return;
                }
                //到站赋值
                newRow["DZH"] = dzh;
                if (txtDZ.Text != null && !txtDZ.Text.Equals(""))
                {
                    newRow["DZM"] = txtDZ.Text.Trim();
                }
                else
                {
                    MessageBox.Show("到站名不为能空!");
                    txtDZ.Focus();
                    return;
                }
                //合同编码
                newRow["HTDM"] = "80";
                newRow["JHYH"] = cbxJHH.Text.Trim();
                newRow["FRDM"] = fhdm;
                if (txtTMC.Text != null && !txtTMC.Text.Equals(""))
                {
                    newRow["FRHZ"] = txtTMC.Text.Trim();
                }
                else
                {
                    MessageBox.Show("托运人名称不能为空!");
                    txtTMC.Focus();
                    return;
                }
                newRow["FRDZ"] = txtTZZ.Text.Trim();
                newRow["FRDH"] = mtxtTDH.Text;
                newRow["SRDM"] = shdm;
                if (txtSHR.Text != null && !txtSHR.Text.Equals(""))
                {
                    newRow["SRHZ"] = txtSHR.Text.Trim();
                }
                else
                {
                    MessageBox.Show("收货人名称不能为空!");
                    txtSHR.Focus();
                    return;
                }
                newRow["SRDZ"] = txtSZZ.Text.Trim();
                newRow["SRDH"] = mtxtSDH.Text;
                newRow["ZMLM"] = zmlm;
                newRow["GKZM"] = cz;
                newRow["GKZH"] = "0";
                // The optional YDQX is parsed as an int. Text that is not a number throws.
                if (!txtQXR.Text.Equals("") && txtQXR.Text != null)
                {
                    newRow["YDQX"] = Convert.ToInt32(txtQXR.Text);
                }
                // The chosen date is rebuilt as year-month-day with the month and day padded to
                // two digits, so month 3 and day 7 become "03" and "07". QJRQ then gets that date
                // with no time part.
                DateTime dt = Convert.ToDateTime(dtpZCRQ.Text);
                string nian = dt.Year.ToString();
                string yue = dt.Month.ToString();
                string ri = dt.Day.ToString();

                if (yue.Length == 1)
                {
                    yue = "0" + yue;
                }
                if (ri.Length == 1)
                {
                    ri = "0" + ri;
                }
                string dttime = nian + "-" + yue + "-" + ri;
                newRow["QJRQ"] = Convert.ToDateTime(dttime);
                DateTime dtnow = DateTime.Now;
                nian = dtnow.Year.ToString();
                yue = dtnow.Month.ToString();
                ri = dtnow.Day.ToString();
                if (yue.Length == 1)
                {
                    yue = "0" + yue;
                }
                if (ri.Length == 1)
                {
                    ri = "0" + ri;
                }
                dttime = nian + "-" + yue + "-" + ri;
                // SLRQ takes today's date as the same padded year-month-day string, not as a
                // DateTime.
                newRow["SLRQ"] = dttime;

                // For "整车" the header takes its name and code from grid row 0, with PLDM as the
                // first two characters of a code longer than two. The totals are read from grid
                // row 5 as it stands, because this branch does not recompute them.
                if (cbxZCLX1.Text.Equals("整车"))
                {
                    newRow["PZ"] = "Z";
                    string pm = dgvGrid.Rows[0].Cells[0].Value != null ? dgvGrid.Rows[0].Cells[0].Value.ToString() : "";
                    if (!pm.Equals(""))
                    {
                        newRow["PM"] = pm;
                        newRow["PMDM"] = dicPM[pm];
                        string jfpmdm = dicPM[pm];
                        if (jfpmdm.Length > 2)
                        {
                            newRow["PLDM"] = jfpmdm.Substring(0, 2);
                        }
                        // The server call returns a DataTable for the pg_pm row whose dm equals
                        // the goods code. Only the first row's WPDM is used, and no row leaves
                        // WPDM unset.
                        Result jfpm = Srv.bcf.Save("jfzmpym", zmlm, "", "PG_PM",
                            "select * from pg_pm where dm='" + jfpmdm.Replace("'", "''") + "'");
                        DataTable jfpmdt = (DataTable)jfpm.Data;
                        if (jfpmdt.Rows.Count > 0)
                        {
                            newRow["WPDM"] = jfpmdt.Rows[0]["WPDM"].ToString();
                        }
                    }
                    int js = dgvGrid.Rows[5].Cells[1].Value != null ? Convert.ToInt32(dgvGrid.Rows[5].Cells[1].Value.ToString()) : 0;
                    newRow["HJJS"] = js;
                    decimal bjje = dgvGrid.Rows[5].Cells[3].Value != null ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[3].Value.ToString()) : 0;
                    newRow["BJJE"] = bjje;
                    decimal zl = dgvGrid.Rows[5].Cells[4].Value != null ? Convert.ToDecimal(dgvGrid.Rows[5].Cells[4].Value.ToString()) : 0;
                    newRow["HJZL"] = zl;
                }
                else
                {
                    // "集装箱" sets fixed PM and PMDM values with the box type and count. Any other
                    // type stores PZ "L" and sets no goods code on the header.
                    if (cbxZCLX1.Text.Equals("集装箱"))
                    {
                        newRow["PZ"] = "J";
                        newRow["PM"] = "集装箱";
                        newRow["XX"] = cbxXX.Text;
                        newRow["XS"] = (txtXS.Text != null && !txtXS.Text.Trim().Equals("")) ? Convert.ToInt32(txtXS.Text.Trim()) : 0;
                        newRow["PMDM"] = "9800001";
                    }
                    else
                    {
                        newRow["PZ"] = "L";
                        newRow["PM"] = "零担";
                    }
                }
                yd.Rows.Add(newRow);

                //创建品名杂款临时表
                DataTable pmzk = dtPMZK.Clone();
                // One goods line is built for each of grid rows 0–4 whose name cell is not null.
                // XH keeps the grid position, so filled rows 0 and 2 get XH "1" and "3". PK is
                // rewritten in the copy loop below.
                for (int i = 0; i < 5; i++)
                {
                    if (dgvGrid.Rows[i].Cells[0].Value != null)
                    {
                        DataRow pmRow = pmzk.NewRow();
                        pmRow["ZMLM"] = zmlm;
                        pmRow["HPID"] = hpid;
                        pmRow["PK"] = hpid + (i + 1);
                        pmRow["XH"] = (i + 1).ToString();
                        hph = txtYSHM.Text.Trim();
                        pmRow["HPH"] = hph;
                        pmRow["HTDM"] = "80";
                        string pm = dgvGrid.Rows[i].Cells[0].Value != null ? dgvGrid.Rows[i].Cells[0].Value.ToString() : "";
                        pmRow["PM"] = pm;
                        string pmdm = dicPM[pm];
                        pmRow["PMDM"] = pmdm;
                        if (pmdm.Length > 2)
                        {
                            pmRow["PLDM"] = pmdm.Substring(0, 2);
                        }
                        Result jfpm = Srv.bcf.Save("jfzmpym", zmlm, "", "PG_PM",
                            "select * from pg_pm where dm='" + pmdm.Replace("'", "''") + "'");
                        DataTable jfpmdt = (DataTable)jfpm.Data;
                        if (jfpmdt.Rows.Count > 0)
                        {
                            pmRow["WPDM"] = jfpmdt.Rows[0]["WPDM"].ToString();
                        }
                        pmRow["JS"] = (dgvGrid.Rows[i].Cells[1].Value != null) ? Convert.ToInt32(dgvGrid.Rows[i].Cells[1].Value.ToString()) : 0;
                        pmRow["BAOZ"] = dgvGrid.Rows[i].Cells[2].Value != null ? dgvGrid.Rows[i].Cells[2].Value.ToString() : "";
                        pmRow["BJJE"] = (dgvGrid.Rows[i].Cells[3].Value != null) ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[3].Value.ToString()) : 0;
                        pmRow["ZL"] = (dgvGrid.Rows[i].Cells[4].Value != null) ? Convert.ToDecimal(dgvGrid.Rows[i].Cells[4].Value.ToString()) : 0;
                        pmzk.Rows.Add(pmRow);
                    }
                }

                //创建货物监控记录数据表
                dtHGJK.Clear();
                // pmzks starts empty with the goods-line columns and collects the lines of every
                // copy.
                DataTable pmzks = pmzk.Clone();
                // nudZS sets how many waybills are created from one form. Each pass asks the
                // server for a fresh hpid and imports a copy of the same header row under that id;
                // the copies after the first take the plan's next numbers (imported copies count).
                int zs = Convert.ToInt32(nudZS.Value.ToString());
                for (int i = 0; i < zs; i++)
                {
                    // The server's Text is taken as the new hpid, so each copy gets its own id.
                    Result zchqj = Srv.bcf.Get("njf", Srv.OnlineUser.StationCode, "");
                    hpid = zchqj.Text.Trim();
                    //接封后运单表赋值
                    yd.Rows[0]["HPID"] = hpid;
                    if (i > 0)
                    {
                        // Each earlier pass imported a header with this JHYH, so the count rises
                        // on every pass. With plan "A12" holding 2 waybills, the first copy keeps
                        // "A123" and the second counts 3 and becomes "A124".
                        yd.Rows[0]["HPH"] = cbxJHH.Text.Trim() + (dtZYPK.Select("JHYH='" + cbxJHH.Text.Trim().Replace("'", "''") + "'").Length + 1);
                    }
                    // The header row was added to yd and never accepted, so it is in the Added
                    // state. ImportRow keeps that state, which lets GetChanges below pick up each
                    // imported copy.
                    dtZYPK.ImportRow(yd.Rows[0]);
                    //接封后品名杂款表赋值
                    int k = 0;
                    foreach (DataRow pmr in pmzk.Rows)
                    {
                        // The goods-line keys are rewritten on every pass, and each pass's copy
                        // is kept in pmzks. For example, hpid "57" gives line keys "571" and
                        // "572".
                        pmr["PK"] = hpid + (k + 1);
                        pmr["HPID"] = hpid;
                        // Each goods line takes the HPH given to the header on this pass, so lines
                        // and header stay in step across copies.
                        pmr["HPH"] = yd.Rows[0]["HPH"];
                        pmzks.ImportRow(pmr);
                        k++;
                    }
                    //创建货物监控记录表row
                    DataRow newRow1 = dtHGJK.NewRow();
                    // The record key joins zmlm, hpid and "11" with dots, so zmlm "X" and hpid
                    // "57" give "X.57.11".
                    newRow1["PK"] = zmlm + "." + hpid + ".11";
                    newRow1["zmlm"] = zmlm;
                    newRow1["hpid"] = hpid;
                    newRow1["hgj"] = "11";
                    newRow1["zyr"] = Srv.OnlineUser.UserName;
                    // zyrq is stored as text from DateTime.Now in the current culture's format.
                    newRow1["zyrq"] = DateTime.Now.ToString();
                    newRow1["zydd"] = Srv.OnlineUser.Gwmc;
                    newRow1["zydb"] = Srv.OnlineUser.bb;
                    //把row添加到货物监控新增记录表
                    dtHGJK.Rows.Add(newRow1);
                }
                // GetChanges sends only the rows added or changed since the last AcceptChanges,
                // which here are the newly imported headers, with their goods lines and stage-11 records.
                Result result = Srv.bcf.Save("yh5Mgr", zmlm, "", pmzks, dtZYPK.GetChanges(), dtHGJK);
                // On failure refreshJH runs. The imported headers are still in dtZYPK in the Added
                // state, because AcceptChanges runs only on success.
                if (!result.Status)
                {
                    MessageBox.Show("上报数据失败\r\n" + result.Text, "失败", System.Windows.Forms
                        .MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    refreshJH();
                }
                else
                {
                    MessageBox.Show("保存数据成功", "消息", System.Windows.Forms.MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    // AcceptChanges marks every row Unchanged, so the next GetChanges does not
                    // send these headers again and later edits compare against the saved values.
                    dtZYPK.AcceptChanges();
                    // The shown waybill is the first one saved: a modify that follows works on its
                    // id and its goods lines, not on the lines loaded before.
                    hpid = dtZYPK.Select("hph='" + txtYSHM.Text.Trim().Replace("'", "''") + "'")[0]["HPID"].ToString();
                    WritePMZK(hpid);
                }
            }
        }

        //托运人关键字输入
        private void txtTMC_KeyUp(object sender, KeyEventArgs e)
        {
            // The list box is placed just under panel5 by adding the offsets of splitContainer1,
            // tlpBody and panel5, so the layout of those containers decides where it appears.
            lbxFHR.Left = splitContainer1.Location.X + tlpBody.Location.X + panel5.Location.X;
            lbxFHR.Top = splitContainer1.Location.Y + tlpBody.Location.Y + panel5.Location.Y + panel5.Height;
            // Every key release clears the list and searches again with the trimmed, upper-cased
            // text.
            lbxFHR.Items.Clear();
            if (txtTMC.Text != null && !txtTMC.Text.Trim().Equals(""))
            {
                DataTable dt = new DataTable();
                Result rt = Srv.bcf.Find("jfsfhr", Srv.OnlineUser.StationCode, txtTMC.Text.Trim().ToUpper());
                // A null Data leaves the list empty and hidden. Otherwise the second column of
                // each result row is added as an item.
                dt = (DataTable)rt.Data;
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            lbxFHR.Items.Add(dr[1]);
                        }
                    }
                }
            }
            // The list shows only when the search found items, so empty text or no match hides it.
            if (lbxFHR.Items.Count > 0)
            {
                lbxFHR.Visible = true;
            }
            else
            {
                lbxFHR.Visible = false;
            }
        }

        //收货人输入关键字
        private void txtSHR_KeyUp(object sender, KeyEventArgs e)
        {
            // This handler mirrors the shipper one for the consignee box. It uses panel7 and
            // lbxSHR and the same "jfsfhr" search, so both lists draw on the same server lookup.
            lbxSHR.Left = splitContainer1.Location.X + tlpBody.Location.X + panel7.Location.X;
            lbxSHR.Top = splitContainer1.Location.Y + tlpBody.Location.Y + panel7.Location.Y + panel7.Height;
            lbxSHR.Items.Clear();
            if (txtSHR.Text != null && !txtSHR.Text.Trim().Equals(""))
            {
                DataTable dt = new DataTable();
                Result rt = Srv.bcf.Find("jfsfhr", Srv.OnlineUser.StationCode, txtSHR.Text.Trim().ToUpper());
                dt = (DataTable)rt.Data;
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            lbxSHR.Items.Add(dr[1]);
                        }
                    }
                }
            }
            // The consignee list is shown only when the search added at least one item.
            if (lbxSHR.Items.Count > 0)
            {
                lbxSHR.Visible = true;
            }
            else
            {
                lbxSHR.Visible = false;
            }
        }
    }
}
