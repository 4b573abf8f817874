/*
 * Draws a one-page freight waybill onto a print page from whatever the form's controls hold when
 * printing runs. A single PrintPage handler draws everything in a fixed order: the header text and
 * loading-method box, then the reference lines, then a ruled table made by one loop of horizontal
 * lines and one loop of vertical lines. After that come the fixed labels, rows 0 to 5 of dgvGrid,
 * and the shipper's remarks. Every position is an offset from the origin in x and y, so each text
 * coordinate must stay in step with the row and column lines the two loops produce. The handler
 * only reads controls and changes no form state.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Printing;
namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD : Form
    {
        /// <summary>
        /// Runs once for each page the print document asks for. It never sets e.HasMorePages, which
        /// defaults to false, so each print run produces exactly one page. Blank header fields are
        /// swapped for runs of spaces, so the printed sentences still leave a gap to fill in by
        /// hand.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {

            // pen2 draws the thin rules and lends its black brush to almost all the text. pen3 is
            // three units wide and is used for the thick middle divider; only its brush is used
            // for the title, so the pen width has no effect on that text.
            Pen pen1 = new Pen(Brushes.LightGray);
            Pen pen2 = new Pen(Brushes.Black);
            Pen pen3 = new Pen(Brushes.Black, 3);
            // These set the origin for every coordinate below. Changing x or y moves the whole
            // form on the page, but changing any single offset moves only that element.
            float x = 90;
            float y = 20;
            e.Graphics.DrawString("成都铁路局", new Font("Arial", 12, FontStyle.Regular), pen2.Brush, new PointF(x + 400, y + 50));
            // If the month or day box is empty, four spaces are printed in its place. For example,
            // a month of 5 and an empty day print as "货物指定于5月     日搬入", leaving room for a
            // handwritten day.
            string sYS = txtY.Text != null && !txtY.Text.Equals("") ? txtY.Text : "    ";
            string sRS = txtR.Text != null && !txtR.Text.Equals("") ? txtR.Text : "    ";
            string s1 = "货物指定于" + sYS + "月" + sRS + " 日搬入";
            e.Graphics.DrawString(s1, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x, y + 90));
            e.Graphics.DrawString("货物运单", new Font("Arial", 15, FontStyle.Bold), pen3.Brush, new PointF(x + 400, y + 90));
            // These five lines form a 130-by-40 box, from x+750 to x+880 and from y+50 to y+90.
            // The middle line at y+70 splits it into two 20-unit rows, one for each loading-method
            // label below.
            e.Graphics.DrawLine(pen2, new PointF(x + 750, y + 50), new PointF(x + 880, y + 50));
            e.Graphics.DrawLine(pen2, new PointF(x + 750, y + 70), new PointF(x + 880, y + 70));
            e.Graphics.DrawLine(pen2, new PointF(x + 750, y + 90), new PointF(x + 880, y + 90));
            e.Graphics.DrawLine(pen2, new PointF(x + 750, y + 50), new PointF(x + 750, y + 90));
            e.Graphics.DrawLine(pen2, new PointF(x + 880, y + 50), new PointF(x + 880, y + 90));
            // The trailing spaces in the label leave empty room at x+850, where the tick for this
            // row is drawn.
            e.Graphics.DrawString("承运人装车    ", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 770, y + 52));
            // A tick appears only in the rows whose check box is checked. Both rows can be ticked
            // at once, or neither, because the two check boxes are tested independently.
            if (cbxCZC.Checked == true)
            {
                e.Graphics.DrawString("√", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 850, y + 52));
            }
            e.Graphics.DrawString("托运人装车    ", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 770, y + 72));
            if (cbxTZC.Checked == true)
            {
                e.Graphics.DrawString("√", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 850, y + 72));
            }
            // An empty position box prints as four spaces after the colon, which keeps a blank to
            // write in.
            string sHW = txtHW.Text != null && !txtHW.Text.Equals("") ? txtHW.Text : "    ";
            e.Graphics.DrawString("货位：" + sHW, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x, y + 130));
            e.Graphics.DrawString("托运人→发站→到站→收货人", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 350, y + 130));
            // The ticket number is trimmed only when it is not empty. A blank box prints eight
            // spaces between "货票第" and "号".
            string sHP = txtHAO.Text != null && !txtHAO.Text.Equals("") ? txtHAO.Text.Trim() : "        ";
            string s2 = "货票第" + sHP + "号";
            e.Graphics.DrawString(s2, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 780, y + 130));
            // 运输号码
            string s31 = "运输号码：" + lbYSHM.Text.Trim(); ;
            // This line and the next three labels share the row at y+170 and are spaced at x,
            // x+180, x+380 and x+550. A long value can therefore run into the next label, because
            // nothing here clips or measures the text.
            e.Graphics.DrawString(s31, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x, y + 170));
            // 计划号码
            string s32 = "计划号码：" + cbxJHH.Text;
            e.Graphics.DrawString(s32, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 180, y + 170));
            // 装车类型
            string s33 = "装车类型：" + (cbxZCLX1.Text != null && !cbxZCLX1.Text.Equals("--请选择--") ? cbxZCLX1.Text : "");
            // When the loading-type combo still shows its "--请选择--" entry, the label prints with
            // nothing after the colon, so that entry never reaches paper.
            e.Graphics.DrawString(s33, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 380, y + 170));
            // 承运日期
            string s34 = "承运日期：" + dtpZCRQ.Text;
            // The date comes from the picker's Text, so it prints in whatever format the picker
            // currently displays.
            e.Graphics.DrawString(s34, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 550, y + 170));
            // An empty limit box prints four spaces before "日", the same blank-gap rule used in
            // the header.
            string s35 = "运到期限：" + (txtQXR.Text != null && !txtQXR.Text.Equals("") ? txtQXR.Text : "    ") + "日";
            e.Graphics.DrawString(s35, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x, y + 210));
            // Draws the 17 horizontal rules of the table, starting at y+250. Rows 0 to 8 are
            // spaced 25 apart; for example, i=3 lands at y+325. Rows 9 to 15 use a step of 27
            // instead, so i=8 sits at y+450 and i=9 at y+493. That leaves a 43-unit header row for
            // the two-line column titles.
            for (int i = 0; i < 17; i++)
            {
                // Rows 4 to 6 are partial rules. Starting at x+60 leaves the first 60 units open,
                // so the shipper and consignee labels span several rows. Ending at x+560 (for i=5
                // and 6) keeps the lines out of the carrier columns on the right.
                if (i == 4)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + 60, y + 250 + i * 25), new PointF(x + 900, y + 250 + i * 25));
                }
                else if (i == 5)
                {
                    // This is the only one of the three partial rules that starts at x. At y+375
                    // it closes the shipper block, whose label is drawn at y+342, and opens the
                    // consignee block, whose label is drawn at y+388.
                    e.Graphics.DrawLine(pen2, new PointF(x, y + 250 + i * 25), new PointF(x + 560, y + 250 + i * 25));
                }
                else if (i == 6)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + 60, y + 250 + i * 25), new PointF(x + 560, y + 250 + i * 25));
                }
                else
                {
                    // For i from 9 to 15, i*27 gives y+493, 520, 547, 574, 601, 628 and 655. These
                    // are the tops of the six item rows and of the remarks row; the text rows
                    // below are placed at exactly these offsets plus 4.
                    if (i == 9 || i == 10 || i == 11 || i == 12 || i == 13 || i == 14 || i == 15)
                    {
                        e.Graphics.DrawLine(pen2, new PointF(x, y + 250 + i * 27), new PointF(x + 900, y + 250 + i * 27));
                    }
                    else if (i == 16)
                    {
                        // 16*28 = 448, which puts the bottom border at y+698. That leaves the last
                        // row, from y+655 to y+698, 43 units tall for two lines of remarks.
                        e.Graphics.DrawLine(pen2, new PointF(x, y + 250 + i * 28), new PointF(x + 900, y + 250 + i * 28));
                    }
                    else
                    {
                        e.Graphics.DrawLine(pen2, new PointF(x, y + 250 + i * 25), new PointF(x + 900, y + 250 + i * 25));
                    }
                }
            }
            // Draws the 13 vertical rules. Each branch multiplies i by its own factor to reach its
            // column; for example, i=7 gives 7*66 = 462 and i=8 gives 8*70 = 560. The columns fall
            // at x+0, 30, 60, 135, 220, 300, 372, 462, 560, 648, 750, 825 and 900. Each split
            // segment skips the cells where a label spans across columns.
            for (int i = 0; i < 13; i++)
            {
                if (i == 1)
                {
                    // The x+30 rule runs only from the item header down to the bottom, which gives
                    // the sequence-number column for rows 1 to 7.
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 30, y + 250 + 200), new PointF(x + i * 30, y + 699));
                }
                else if (i == 2)
                {
                    // For i=2, i*25 = 50 and (i+1)*25 = 75. The x+60 rule therefore breaks between
                    // y+300 and y+325, leaving the "到站所属省（市）自治区" label room to cross it. The
                    // second segment then ends at (i+6)*25 = 200, which is y+450.
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 30, y + 250 + 25), new PointF(x + i * 30, y + 250 + i * 25));
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 30, y + 250 + (i + 1) * 25), new PointF(x + i * 30, y + 250 + (i + 6) * 25));
                }
                else if (i == 3)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 45, y + 250 + 75), new PointF(x + i * 45, y + 699));
                }
                else if (i == 4)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 55, y + 250 + 25), new PointF(x + i * 55, y + 250 + 50));
                    // The second segment ends at y+655, which is 699 - 44. Columns that end there
                    // stop at the top of the remarks row, so the remark text can run across them.
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 55, y + 250 + 175), new PointF(x + i * 55, y + 699 - 44));
                }
                else if (i == 5)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 60, y + 250 + 25), new PointF(x + i * 60, y + 250 + 75));
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 60, y + 250 + 100), new PointF(x + i * 60, y + 250 + 125));
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 60, y + 250 + 150), new PointF(x + i * 60, y + 699 - 44));
                }
                else if (i == 6)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 62, y + 250 + 100), new PointF(x + i * 62, y + 250 + 125));
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 62, y + 250 + 150), new PointF(x + i * 62, y + 699 - 44));
                }
                else if (i == 7)
                {
                    // This is the only rule drawn with pen3, and it runs the full height at x+462.
                    // It divides the shipper-filled half from the carrier-filled half, whose
                    // headings are drawn at x+180 and x+630.
                    e.Graphics.DrawLine(pen3, new PointF(x + i * 66, y + 250), new PointF(x + i * 66, y + 699));
                }
                else if (i == 8)
                {
                    // The x+560 rule starts at y+275 rather than y+250, so the "承运人填写" heading row
                    // stays undivided.
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 70, y + 250 + 25), new PointF(x + i * 70, y + 698));
                }
                else if (i == 9)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 72, y + 250 + 25), new PointF(x + i * 72, y + 250 + 75));
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 72, y + 250 + 100), new PointF(x + i * 72, y + 699 - 44));
                }
                else if (i == 10)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 75, y + 250 + 25), new PointF(x + i * 75, y + 250 + 100));
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 75, y + 250 + 175), new PointF(x + i * 75, y + 699 - 44));
                }
                else if (i == 11)
                {
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 75, y + 250 + 200), new PointF(x + i * 75, y + 699 - 44));
                }
                else
                {
                    // The else branch covers i=0 and i=12. These give the full-height left and
                    // right borders at x and x+900, which match the ends of the full-width
                    // horizontal rules.
                    e.Graphics.DrawLine(pen2, new PointF(x + i * 75, y + 250), new PointF(x + i * 75, y + 699));
                }
            }
            // Each label and value below is placed 4 units below the top of its row (8 units for
            // the one-line item headers), and a few units right of a column rule, so the text sits
            // inside the cells drawn above.
            e.Graphics.DrawString("托运人填写", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 180, y + 250 + 4));
            e.Graphics.DrawString("承运人填写", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 630, y + 250 + 4));
            // 发站
            e.Graphics.DrawString("发站", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 25 + 4));
            // Station values are printed raw from the text boxes. An empty box prints nothing,
            // unlike the header fields, which fall back to spaces.
            e.Graphics.DrawString(txtFZ.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 60, y + 250 + 25 + 4));
            // 到站（局）
            e.Graphics.DrawString("到站（局）", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 220, y + 250 + 25 + 4));
            e.Graphics.DrawString(txtDZ.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 300, y + 250 + 25 + 4));
            // 车种车号
            e.Graphics.DrawString("车种车号", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 15 + 462, y + 250 + 25 + 4));
            // 货车标重
            e.Graphics.DrawString("货车标重", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 15 + 648, y + 250 + 25 + 4));
            // 到站所属省（市）自治区
            e.Graphics.DrawString("到站所属省（市）自治区", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 60, y + 250 + 50 + 4));
            // The province value shares the y+300 row with its long label and starts at x+305,
            // just right of where that label ends.
            e.Graphics.DrawString(lbSS.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 300, y + 250 + 50 + 4));
            // 施封车号
            e.Graphics.DrawString("施封车号", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 15 + 462, y + 250 + 50 + 4));
            e.Graphics.DrawString("名称", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 20 + 60, y + 250 + 75 + 4));
            e.Graphics.DrawString(txtTMC.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 75 + 4));
            //  经由
            e.Graphics.DrawString("经      由", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 15 + 462, y + 250 + 75 + 4));
            //    铁路货车逢布号码
            e.Graphics.DrawString("铁路货车逢布号码", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 20 + 560, y + 250 + 75 + 4));
            // 托运人
            e.Graphics.DrawString("托运人", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5, y + 250 + 92));
            // The shipper's address and phone fill the row at y+350, between the x+60 and x+462
            // rules. The phone comes from the masked box's Text, so it prints however that control
            // currently presents it.
            e.Graphics.DrawString("住址", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10 + 60, y + 250 + 100 + 4));
            e.Graphics.DrawString(txtTZZ.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 100 + 4));
            e.Graphics.DrawString("电话", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10 + 300, y + 250 + 100 + 4));
            e.Graphics.DrawString(mtxtTDH.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 100 + 4));
            // The "名称" in the row at y+375 holds txtSHR, which opens the consignee block. The
            // "托运人" label above, at y+342, sits level with the shipper's address row.
            e.Graphics.DrawString("名称", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 20 + 60, y + 250 + 125 + 4));
            e.Graphics.DrawString(txtSHR.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 125 + 4));
            e.Graphics.DrawString("运价里程", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 15 + 462, y + 250 + 125 + 4));
            e.Graphics.DrawString("集装箱号码", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 560, y + 250 + 125 + 4));
            // 收货人
            e.Graphics.DrawString("收货人", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5, y + 250 + 138));
            // The consignee's address and phone fill the row at y+400, mirroring the shipper's
            // address row 50 units higher.
            e.Graphics.DrawString("住址", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10 + 60, y + 250 + 150 + 4));
            e.Graphics.DrawString(txtSZZ.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 150 + 4));
            e.Graphics.DrawString("电话", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10 + 300, y + 250 + 150 + 4));
            e.Graphics.DrawString(mtxtSDH.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 150 + 4));
            e.Graphics.DrawString("箱型", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 175 + 4));
            e.Graphics.DrawString(cbxXX.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 60, y + 250 + 175 + 4));
            e.Graphics.DrawString("箱数", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 150, y + 250 + 175 + 4));
            e.Graphics.DrawString(txtXS.Text, new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 220, y + 250 + 175 + 4));

            // These are the item column headers, in the 43-unit row that starts at y+450. The
            // two-line headers use a +4 offset instead of +8, so both of their lines fit in the
            // row.
            e.Graphics.DrawString("货物名称", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 60 - 8, y + 250 + 200 + 8));
            e.Graphics.DrawString("件数", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 150, y + 250 + 200 + 8));
            e.Graphics.DrawString("包装", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 220, y + 250 + 200 + 8));
            e.Graphics.DrawString("物品价格", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 300, y + 250 + 200 + 8));
            e.Graphics.DrawString("托运人确定\r\n重量（公斤）", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 200 + 4));
            e.Graphics.DrawString("承运人确定\r\n重量（公斤）", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 462, y + 250 + 200 + 4));
            e.Graphics.DrawString("计费重量", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 560, y + 250 + 200 + 8));
            e.Graphics.DrawString("运价号", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 648, y + 250 + 200 + 8));
            e.Graphics.DrawString("运价率", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 750, y + 250 + 200 + 8));
            e.Graphics.DrawString("运费", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 5 + 825, y + 250 + 200 + 8));
            // Rows 1 to 5 print grid rows 0 to 4, columns 0 to 4, at the fixed offsets 243, 270,
            // 297, 324 and 351 (27 apart, matching the horizontal rules). A null cell prints as
            // empty. The grid must have at least six rows and five columns, because the
            // DataGridView indexer throws for a missing row or column.
            e.Graphics.DrawString("1", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 243 + 4));
            e.Graphics.DrawString(dgvGrid[0, 0].Value != null ? dgvGrid[0, 0].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 30, y + 250 + 243 + 4));
            e.Graphics.DrawString(dgvGrid[1, 0].Value != null ? dgvGrid[1, 0].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 243 + 4));
            e.Graphics.DrawString(dgvGrid[2, 0].Value != null ? dgvGrid[2, 0].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 220, y + 250 + 243 + 4));
            e.Graphics.DrawString(dgvGrid[3, 0].Value != null ? dgvGrid[3, 0].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 300, y + 250 + 243 + 4));
            e.Graphics.DrawString(dgvGrid[4, 0].Value != null ? dgvGrid[4, 0].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 243 + 4));

            e.Graphics.DrawString("2", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 270 + 4));
            e.Graphics.DrawString(dgvGrid[0, 1].Value != null ? dgvGrid[0, 1].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 30, y + 250 + 270 + 4));
            e.Graphics.DrawString(dgvGrid[1, 1].Value != null ? dgvGrid[1, 1].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 270 + 4));
            e.Graphics.DrawString(dgvGrid[2, 1].Value != null ? dgvGrid[2, 1].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 220, y + 250 + 270 + 4));
            e.Graphics.DrawString(dgvGrid[3, 1].Value != null ? dgvGrid[3, 1].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 300, y + 250 + 270 + 4));
            e.Graphics.DrawString(dgvGrid[4, 1].Value != null ? dgvGrid[4, 1].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 270 + 4));

            e.Graphics.DrawString("3", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 297 + 4));
            e.Graphics.DrawString(dgvGrid[0, 2].Value != null ? dgvGrid[0, 2].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 30, y + 250 + 297 + 4));
            e.Graphics.DrawString(dgvGrid[1, 2].Value != null ? dgvGrid[1, 2].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 297 + 4));
            e.Graphics.DrawString(dgvGrid[2, 2].Value != null ? dgvGrid[2, 2].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 220, y + 250 + 297 + 4));
            e.Graphics.DrawString(dgvGrid[3, 2].Value != null ? dgvGrid[3, 2].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 300, y + 250 + 297 + 4));
            e.Graphics.DrawString(dgvGrid[4, 2].Value != null ? dgvGrid[4, 2].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 297 + 4));

            e.Graphics.DrawString("4", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 324 + 4));
            e.Graphics.DrawString(dgvGrid[0, 3].Value != null ? dgvGrid[0, 3].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 30, y + 250 + 324 + 4));
            e.Graphics.DrawString(dgvGrid[1, 3].Value != null ? dgvGrid[1, 3].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 324 + 4));
            e.Graphics.DrawString(dgvGrid[2, 3].Value != null ? dgvGrid[2, 3].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 220, y + 250 + 324 + 4));
            e.Graphics.DrawString(dgvGrid[3, 3].Value != null ? dgvGrid[3, 3].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 300, y + 250 + 324 + 4));
            e.Graphics.DrawString(dgvGrid[4, 3].Value != null ? dgvGrid[4, 3].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 324 + 4));

            e.Graphics.DrawString("5", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 351 + 4));
            e.Graphics.DrawString(dgvGrid[0, 4].Value != null ? dgvGrid[0, 4].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 30, y + 250 + 351 + 4));
            e.Graphics.DrawString(dgvGrid[1, 4].Value != null ? dgvGrid[1, 4].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 351 + 4));
            e.Graphics.DrawString(dgvGrid[2, 4].Value != null ? dgvGrid[2, 4].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 220, y + 250 + 351 + 4));
            e.Graphics.DrawString(dgvGrid[3, 4].Value != null ? dgvGrid[3, 4].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 300, y + 250 + 351 + 4));
            e.Graphics.DrawString(dgvGrid[4, 4].Value != null ? dgvGrid[4, 4].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 351 + 4));

            e.Graphics.DrawString("6", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 378 + 4));
            e.Graphics.DrawString("合    计", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 60 - 8, y + 250 + 378 + 4));
            // The totals row reads grid row 5 but skips column 0, because its name cell already
            // holds the fixed "合    计" label drawn just above.
            e.Graphics.DrawString(dgvGrid[1, 5].Value != null ? dgvGrid[1, 5].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 378 + 4));
            e.Graphics.DrawString(dgvGrid[2, 5].Value != null ? dgvGrid[2, 5].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 220, y + 250 + 378 + 4));
            e.Graphics.DrawString(dgvGrid[3, 5].Value != null ? dgvGrid[3, 5].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 300, y + 250 + 378 + 4));
            e.Graphics.DrawString(dgvGrid[4, 5].Value != null ? dgvGrid[4, 5].Value.ToString() : ""
                , new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 372, y + 250 + 378 + 4));

            e.Graphics.DrawString("7", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10, y + 250 + 405 + 4));
            // The remarks label is two lines and fills the row from y+655 down to the bottom
            // border.
            e.Graphics.DrawString("托运人\r\n记载事项：", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 60 - 8, y + 250 + 405 + 4));
            // A null Text is treated as an empty string, so the length check below always has a
            // string to measure. Leading and trailing spaces are trimmed before the split.
            string s = txtTJSL.Text != null ? txtTJSL.Text.Trim() : "";
            // Remarks shorter than 43 characters print on one line. Longer ones are split into two
            // lines at character 43; for example, 50 characters print as 43 on the first line and 7
            // on the second.
            if (s.Length < 43)
            {
                e.Graphics.DrawString(s.Substring(0, s.Length), new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 405 + 4));
            }
            else
            {
                // The split is by character count, not by measured width. Text of 86 characters or
                // more still goes entirely on the second line; no third line is ever drawn.
                e.Graphics.DrawString(s.Substring(0, 43), new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 405 + 4));
                // The second remark line sits one 10-point line, 16 units, below the first (405 + 20
                // against 405 + 4), so both lines fit inside the remark row, which runs from y + 655
                // to the bottom border at y + 698.
                e.Graphics.DrawString(s.Substring(43, s.Length - 43), new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 135, y + 250 + 405 + 20));
            }

            // The carrier's remarks label is placed just right of the thick divider at x+462, and
            // no value is printed after it.
            e.Graphics.DrawString("承运人\r\n记载事项：", new Font("Arial", 10, FontStyle.Regular), pen2.Brush, new PointF(x + 10 + 462, y + 250 + 405 + 4));
            // The pens are created fresh on each page and released here, after the last drawing
            // call that uses them.
            pen1.Dispose(); pen2.Dispose(); pen3.Dispose();

        }
    }
}
