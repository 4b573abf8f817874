/*
 * Draws a one-page freight waybill form on a printer page when a PrintDocument raises its
 * PrintPage event. At print time the handler reads the form's text boxes, combo boxes, check
 * boxes, date picker and the first six rows of dgvGrid. It draws those values with fixed captions
 * and the table's ruling through GDI+ DrawString and DrawLine calls. Every position is an offset
 * from one origin (x = 90, y = 20), so moving that origin shifts the whole form. The grid lines
 * and the text placed in their cells share hand-matched offsets, so the two must change together.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;



namespace Ixvonix.Client.AppPages_HY
{
    public partial class fmYD1 : Form
    {
        #region 设计运单格式
        /// <summary>
        /// Draws the whole waybill in one call and never sets HasMorePages, so each print run
        /// yields a single page. It works top to bottom: title block, loading boxes, header fields,
        /// ruled table, captions and values, then remarks. It indexes dgvGrid.Rows[0] through
        /// Rows[5] directly, so the grid must hold at least six rows or the handler throws partway
        /// through drawing.
        /// </summary>
        private void printDocument_PrintPage(Object sender, PrintPageEventArgs e)
        {
            Pen pb = new Pen(Brushes.LightGray);
            // p draws the ordinary rules, and its Brush is reused as the black brush for nearly
            // every string. pt is three units wide and is used for the heavy vertical divider at
            // index 7 of the column loop and as the title's brush.
            Pen p = new Pen(Brushes.Black);
            Pen pt = new Pen(Brushes.Black, 3);
            // Origin of the form. Every coordinate below adds its offset to these, so the table's
            // top rule at y + 250 lands at 270 on the page.
            float x = 90;
            float y = 20;

            // Carrier heading, centred by eye at x + 400 above the title at the same x.
            e.Graphics.DrawString("示例承运单位", new Font("Arial", 12, FontStyle.Regular), p.Brush, new PointF(x+400, y+50));

            // An empty month or day prints four spaces, so the sentence keeps a gap for
            // handwriting. For example, an empty txtY and "5" in txtR give "货物指定于    月5 日搬入".
            string txtYue = (txtY.Text != null && (!txtY.Text.Equals(""))) ? txtY.Text : "    ";
            string txtRi = (txtR.Text != null && (!txtR.Text.Equals(""))) ? txtR.Text : "    ";

            string YueRi = "货物指定于" + txtYue + "月" + txtRi + " 日搬入";

            // The arrival sentence shares the y + 90 baseline with the bold title drawn next.
            e.Graphics.DrawString(YueRi, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x, y + 90));

            e.Graphics.DrawString("货物运单", new Font("Arial", 15, FontStyle.Bold), pt.Brush, new PointF(x+400, y + 90));

            // These five lines draw a box 130 wide and 40 high, split at y + 70 into two rows, one
            // for each loading option drawn below.
            e.Graphics.DrawLine(p, new PointF(x + 750, y+50), new PointF(x + 880, y+50));
            e.Graphics.DrawLine(p, new PointF(x + 750, y + 70), new PointF(x + 880, y+70));
            e.Graphics.DrawLine(p, new PointF(x + 750, y + 90), new PointF(x + 880, y+90));
            e.Graphics.DrawLine(p, new PointF(x + 750, y+50), new PointF(x + 750, y+90));
            e.Graphics.DrawLine(p, new PointF(x + 880, y+50), new PointF(x + 880, y+90));
            e.Graphics.DrawString("承运人装车    ", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 770, y +52));
            // A checked box adds a tick at x + 850 in its own row; an unchecked box leaves the row
            // blank. Both ticks can print together, because nothing here makes the two options
            // exclusive.
            if (cbxCZC.Checked)
            {
                e.Graphics.DrawString("√", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 850, y + 52));
            }
            e.Graphics.DrawString("托运人装车    ", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 770, y + 72));
            if (cbxTZC.Checked)
            {
                e.Graphics.DrawString("√", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 850, y + 72));

            }

            //货  位
            string txtHuoWei = (txtHW.Text != null && (!txtHW.Text.Equals(""))) ? txtHW.Text : "    ";
            // Follows the same empty-to-spaces rule as the date fields, so the caption is followed
            // by a blank gap when no value is set.
            e.Graphics.DrawString("货位："+txtHuoWei, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x, y + 130));

            // Fixed routing caption, drawn at x + 350 between the slot on the left and the ticket
            // number on the right.
            e.Graphics.DrawString("托运人→发站→到站→收货人", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 350, y + 130));
            //货票号
            string strHAO = ((txtHAO.Text != null) &&(!txtHAO.Text.Equals("")))? txtHAO.Text.Trim() : "        ";
            // The text is trimmed only after the empty check. A whitespace-only value such as "  "
            // therefore becomes "" and prints "货票第号", while a truly empty value prints eight
            // spaces between the words.
            e.Graphics.DrawString("货票第" + strHAO + "号", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 780, y + 130));

            // txtYSHM is trimmed. cbxJHH and dtpZCRQ are printed as displayed.
            string strYSHM = "运输号码：" + txtYSHM.Text.Trim();
             // Row y + 170 holds four fields at x, x + 180, x + 380 and x + 550. No widths are
             // measured, so a long value runs into the next field.
             e.Graphics.DrawString(strYSHM, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x, y + 170));

              //计划号 
            string txtJHH= "计划号码："+ cbxJHH.Text;
            // The combo's displayed text is printed as is, with no empty check, so an empty
            // selection leaves only the caption.
            e.Graphics.DrawString(txtJHH, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 180, y + 170));

            //装车类型
            string txtzclx = "装车类型：" + ((cbxZCLX1.Text != null && (!cbxZCLX1.Text.Equals("--请选择--"))) ? cbxZCLX1.Text : "");
            // The combo's placeholder item prints as an empty value, so an unselected loading type
            // leaves only the caption.
            e.Graphics.DrawString(txtzclx, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 380, y + 170));

            //承运日期
            string txtZYRQ = "承运日期：" + dtpZCRQ.Text;
            // Shares row y + 170 and starts at x + 550.
            e.Graphics.DrawString(txtZYRQ, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 550, y + 170));


            //运到时限
            string txtYDSX = "运到期限：" + ((txtQXR.Text != null && !txtQXR.Text.Equals("")) ? txtQXR.Text : "    ")+ "日";
            // An empty limit prints four spaces before the unit, as with the other blank fields.
            e.Graphics.DrawString(txtYDSX, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x, y + 210));

          

            //画横格
            for (int i = 0; i < 17; i++) {
                // Draws 17 horizontal rules. Rules 0–8 are 25 apart (y + 250 to y + 450). Rules
                // 9–15 switch to 27 × i (243 through 405), and rule 16 uses 28 × i = 448, so the
                // lower rows are taller. Offsets 243, 270 … 405 are reused below as the text rows
                // of items 1–7. Rules 4 and 6 start at x + 60, and rules 5 and 6 stop at x + 560.
                // This leaves merged cells: two-row label cells on the left and one cell spanning
                // y + 350 to 425 on the right.
                if (i == 4)
                    e.Graphics.DrawLine(p, new PointF(x + 60, y + 250 + i * 25), new PointF(x + 900, y + 250 + i * 25));
                else if (i == 5)
                    e.Graphics.DrawLine(p, new PointF(x, y + 250 + i * 25), new PointF(x + 560, y + 250 + i * 25));
                else if (i == 6)
                    e.Graphics.DrawLine(p, new PointF(x + 60, y + 250 + i * 25), new PointF(x + 560, y + 250 + i * 25));
                else if (i == 9 || i == 10 || i == 11 || i == 12 || i == 13 || i == 14 || i == 15)           
                    e.Graphics.DrawLine(p, new PointF(x, y+250 + i * 27), new PointF(x+900, y +250+ i * 27));
                
                else if (i ==16)
                    e.Graphics.DrawLine(p, new PointF(x, y+250 + i * 28), new PointF(x+900,y + 250+ i * 28));
                else
                    e.Graphics.DrawLine(p, new PointF(x, y+250 + i * 25), new PointF(x+900, y +250+ i * 25));
            }

            //画竖格 
            for (int i = 0; i < 13; i++)
            {
                // Each index uses its own multiplier, so the columns are not evenly spaced. Index
                // i lands at x + 0, 30, 60, 135, 220, 300, 372, 462, 560, 648, 750, 825 and 900.
                // The captions and cell values below use these same offsets, so moving a column
                // means changing both. Many lines stop at y + 699 − 44 = y + 655, which is rule 15
                // (250 + 15 × 27), so the remarks row is not split.
                if (i == 1)
                    e.Graphics.DrawLine(p, new PointF(x + i * 30, y + 250 + 200), new PointF(x + i * 30, y+699));
                else if (i == 2)
                {
                    // Index 2 (x + 60) is drawn in two pieces, y + 275 to 300 and y + 325 to 450.
                    // It skips the row at y + 300, where the long province caption runs across it.
                    e.Graphics.DrawLine(p, new PointF(x + i * 30, y + 250 + 25), new PointF(x + i * 30, y + 250 + i * 25));
                    e.Graphics.DrawLine(p, new PointF(x + i * 30, y + 250 + (i + 1) * 25), new PointF(x + i * 30, y + 250 + (i + 6) * 25));
                }
                else if (i == 3)
                    e.Graphics.DrawLine(p, new PointF(x + i * 45, y + 250 + 75), new PointF(x + i * 45, y+699));
                else if (i == 4)
                {
                    // The split indexes leave gaps where a caption or merged cell spans the
                    // column. Here x + 220 covers only y + 275 to 300 and y + 425 down to the
                    // remarks row.
                    e.Graphics.DrawLine(p, new PointF(x + i * 55, y + 250 + 25), new PointF(x + i * 55, y + 250 + 50));
                    e.Graphics.DrawLine(p, new PointF(x + i * 55, y + 250 + 175), new PointF(x + i * 55, y+699-44));
                }
                else if (i == 5)
                {
                    // x + 300 is broken at y + 325 to 350 and y + 375 to 400, the name rows of
                    // shipper and consignee, whose values start at x + 135 and may run long.
                    e.Graphics.DrawLine(p, new PointF(x + i * 60, y + 250 + 25), new PointF(x + i * 60, y + 250 + 75));
                    e.Graphics.DrawLine(p, new PointF(x + i * 60, y + 250 + 100), new PointF(x + i * 60, y + 250 + 125));
                    e.Graphics.DrawLine(p, new PointF(x + i * 60, y + 250 + 150), new PointF(x + i * 60, y+699-44));
                }
                else if (i == 6)
                {
                    // x + 372 bounds the phone values and, lower down, the weight column of the
                    // item rows.
                    e.Graphics.DrawLine(p, new PointF(x + i * 62, y + 250 + 100), new PointF(x + i * 62, y + 250 + 125));
                    e.Graphics.DrawLine(p, new PointF(x + i * 62, y + 250 + 150), new PointF(x + i * 62, y+699-44));
                }
                else if (i == 7)
                    e.Graphics.DrawLine(pt, new PointF(x + i * 66, y+250), new PointF(x + i * 66, y+699));
                else if (i == 8)
                    e.Graphics.DrawLine(p, new PointF(x + i * 70, y + 250 + 25), new PointF(x + i * 70, y+698));
                else if (i == 9)
                {
                    // x + 648 has a gap at y + 325 to 350 for the route and tarpaulin captions on
                    // that row.
                    e.Graphics.DrawLine(p, new PointF(x + i * 72, y + 250 + 25), new PointF(x + i * 72, y + 250 + 75));
                    e.Graphics.DrawLine(p, new PointF(x + i * 72, y + 250 + 100), new PointF(x + i * 72, y+699-44));
                }
                else if (i == 10)
                {
                    // x + 750 is missing from y + 350 to 425, the merged right-hand cell that
                    // holds the container number caption.
                    e.Graphics.DrawLine(p, new PointF(x + i * 75, y + 250 + 25), new PointF(x + i * 75, y + 250 + 100));
                    e.Graphics.DrawLine(p, new PointF(x + i * 75, y + 250 + 175), new PointF(x + i * 75, y+699-44));
                }
                else if (i == 11)
                    e.Graphics.DrawLine(p, new PointF(x + i * 75, y + 250 + 200), new PointF(x + i * 75, y+699-44));
                else
                    e.Graphics.DrawLine(p, new PointF(x + i * 75, y+250), new PointF(x + i * 75, y+699));
            }

            //画标题
            e.Graphics.DrawString("托运人填写", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 180, y + 250 + 4));
            // The two section captions sit either side of the heavy divider at x + 462. That
            // divider is the only rule drawn with pt.
            e.Graphics.DrawString("承运人填写", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 630, y + 250 + 4));
            //第二行
            e.Graphics.DrawString("发站", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 10, y + 250 + 25 + 4));
            // Values start 5 units inside their cell, and nothing clips them, so long text runs
            // into the neighbouring cell.
            e.Graphics.DrawString(txtFZ.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 60, y + 250 + 25 + 4));
            e.Graphics.DrawString("到站（局）", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 220, y + 250 + 25 + 4));
            e.Graphics.DrawString(txtDZ.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 300, y + 250 + 25 + 4));
            // Carrier-side captions all start at x + 15 + 462 or further right. No form value is
            // drawn under them, so those cells print empty.
            e.Graphics.DrawString("车种车号", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 15 + 462, y + 250 + 25 + 4));
            e.Graphics.DrawString("货车标重", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 15 + 648, y + 250 + 25 + 4));

            //第三行
            e.Graphics.DrawString("到站所属省（市）自治区", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 60, y + 250 + 50 + 4));
            // The province comes from a label rather than an input box, at the same x + 305 as the
            // arrival station above it.
            e.Graphics.DrawString(lbSS.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 300, y + 250 + 50 + 4));
            e.Graphics.DrawString("施封车号", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 15 + 462, y + 250 + 50 + 4));

            //第四行
       
            e.Graphics.DrawString("名称", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 20 + 60, y + 250 + 75 + 4));
            // Values in the name and address rows share x + 135, the fourth column rule, with the
            // caption in the cell to its left.
            e.Graphics.DrawString(txtTMC.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 75 + 4));

            e.Graphics.DrawString("经      由", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 15 + 462, y + 250 + 75 + 4));
            e.Graphics.DrawString("铁路货车逢布号码", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 20+ 560, y + 250 + 75 + 4));

            //第五行
            e.Graphics.DrawString("托运人", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +5, y + 250 + 92));
            // The shipper caption drawn just before this sits at y + 250 + 92, inside the merged
            // left cell from y + 325 to 375. The name and address rows sit to its right.
            e.Graphics.DrawString("住址", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +10+ 60, y + 250 + 100 + 4));
            e.Graphics.DrawString(txtTZZ.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 100 + 4));
            e.Graphics.DrawString("电话", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 10+300, y + 250 + 100 + 4));
            // The masked box's Text is printed as displayed, at x + 372 next to the phone caption.
            e.Graphics.DrawString(mtxtTDH.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 100 + 4));

            //第六行
            e.Graphics.DrawString("名称", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +20+ 60, y + 250 + 125 + 4));
            e.Graphics.DrawString(txtSHR.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 125 + 4));
            // Freight distance and container number captions fill the carrier half of the
            // consignee rows. The container caption starts at x + 565, inside the merged cell.
            e.Graphics.DrawString("运价里程", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 15 + 462, y + 250 + 125 + 4));
            e.Graphics.DrawString("集装箱号码", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 560, y + 250 + 125 + 4));
           
            //第七行
            e.Graphics.DrawString("收货人", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5, y + 250 + 138));
            // The consignee caption drawn just before this sits at y + 250 + 138, inside the
            // merged left cell from y + 375 to 425.
            e.Graphics.DrawString("住址", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 10+60, y + 250 + 150 + 4));
            e.Graphics.DrawString(txtSZZ.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 150 + 4));
            e.Graphics.DrawString("电话", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 10+ 300, y + 250 + 150 + 4));
            e.Graphics.DrawString(mtxtSDH.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 150 + 4));

            //第八行
            e.Graphics.DrawString("箱型", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 10, y + 250 + 175 + 4));
            // Box type and count use the narrow left columns (x + 60 and x + 225) on row y + 425.
            e.Graphics.DrawString(cbxXX.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 60, y + 250 + 175 + 4));
            e.Graphics.DrawString("箱数", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 150, y + 250 + 175 + 4));
            e.Graphics.DrawString(txtXS.Text, new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 220, y + 250 + 175 + 4));

            //第九行
            e.Graphics.DrawString("货物名称", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 60-8, y + 250 + 200+8));
            // Single-line item headers are placed 8 down to centre them in the 43-high header row
            // (y + 450 to 493).
            e.Graphics.DrawString("件数", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 150, y + 250 + 200+8));
            e.Graphics.DrawString("包装", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 220, y + 250 + 200+8));
			e.Graphics.DrawString("物品价格", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 300, y + 250 + 200+8));
            // The "\r\n" breaks the caption onto two lines, and it starts 4 down instead of 8 so
            // both lines fit the header row.
            e.Graphics.DrawString("托运人确定\r\n重量（公斤）", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 200 + 4));
            e.Graphics.DrawString("承运人确定\r\n重量（公斤）", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 462, y + 250 + 200 + 4));
            // Charge headers fill the carrier half. Item rows never draw values under them.
            e.Graphics.DrawString("计费重量", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 560, y + 250 + 200 + 8));
            e.Graphics.DrawString("运价号", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 648, y + 250 + 200 + 8));
            e.Graphics.DrawString("运价率", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 750, y + 250 + 200 + 8));
			e.Graphics.DrawString("运费", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 5 + 825, y + 250 + 200 + 8));

            //第十行1     
                e.Graphics.DrawString("1", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +10, y +250+ 243 + 4));              
                // Item row 1 reads cells 0–4 of dgvGrid.Rows[0]. A null cell prints empty;
                // otherwise its value's ToString() is drawn. Cell 0 goes in the x + 30 column and
                // cells 1–4 at x + 135, 220, 300 and 372. Its y of 243 equals rule 9 (9 × 27), so
                // the text sits 4 below that rule.
                e.Graphics.DrawString((dgvGrid.Rows[0].Cells[0].Value != null) ? dgvGrid.Rows[0].Cells[0].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 30, y + 250 + 243 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[0].Cells[1].Value != null) ? dgvGrid.Rows[0].Cells[1].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 243 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[0].Cells[2].Value != null) ? dgvGrid.Rows[0].Cells[2].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 220, y + 250 + 243 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[0].Cells[3].Value != null) ? dgvGrid.Rows[0].Cells[3].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 300, y + 250 + 243 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[0].Cells[4].Value != null) ? dgvGrid.Rows[0].Cells[4].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 243 + 4));

             //第十行2
               e.Graphics.DrawString("2", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +10, y +250+270+ 4));
                // Row 2 steps 27 down to 270, matching rule 10, and reads dgvGrid.Rows[1] the same
                // way.
                e.Graphics.DrawString((dgvGrid.Rows[1].Cells[0].Value != null) ? dgvGrid.Rows[1].Cells[0].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 30, y + 250 + 270 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[1].Cells[1].Value != null) ? dgvGrid.Rows[1].Cells[1].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 270 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[1].Cells[2].Value != null) ? dgvGrid.Rows[1].Cells[2].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 220, y + 250 + 270 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[1].Cells[3].Value != null) ? dgvGrid.Rows[1].Cells[3].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 300, y + 250 + 270+ 4));
                e.Graphics.DrawString((dgvGrid.Rows[1].Cells[4].Value != null) ? dgvGrid.Rows[1].Cells[4].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 270 + 4));
            //第十行3
               e.Graphics.DrawString("3", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +10, y +250+297+ 4));
                // Row 3 uses 297 (11 × 27) and dgvGrid.Rows[2].
                e.Graphics.DrawString((dgvGrid.Rows[2].Cells[0].Value != null) ? dgvGrid.Rows[2].Cells[0].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 30, y + 250 + 297 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[2].Cells[1].Value != null) ? dgvGrid.Rows[2].Cells[1].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 297+ 4));
                e.Graphics.DrawString((dgvGrid.Rows[2].Cells[2].Value != null) ? dgvGrid.Rows[2].Cells[2].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 220, y + 250 + 297 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[2].Cells[3].Value != null) ? dgvGrid.Rows[2].Cells[3].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 300, y + 250 + 297 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[2].Cells[4].Value != null) ? dgvGrid.Rows[2].Cells[4].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 297+ 4));
            //第十行4
              e.Graphics.DrawString("4", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 10, y + 250+324 + 4));
                // Row 4 uses 324 (12 × 27) and dgvGrid.Rows[3].
                e.Graphics.DrawString((dgvGrid.Rows[3].Cells[0].Value != null) ? dgvGrid.Rows[3].Cells[0].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 30, y + 250 + 324 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[3].Cells[1].Value != null) ? dgvGrid.Rows[3].Cells[1].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 324+ 4));
                e.Graphics.DrawString((dgvGrid.Rows[3].Cells[2].Value != null) ? dgvGrid.Rows[3].Cells[2].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 220, y + 250 + 324 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[3].Cells[3].Value != null) ? dgvGrid.Rows[3].Cells[3].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 300, y + 250 + 324 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[3].Cells[4].Value != null) ? dgvGrid.Rows[3].Cells[4].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 324+ 4));
            //第十行5
               e.Graphics.DrawString("5", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +10, y +250+351+ 4));
                // Row 5 uses 351 (13 × 27) and dgvGrid.Rows[4].
                e.Graphics.DrawString((dgvGrid.Rows[4].Cells[0].Value != null) ? dgvGrid.Rows[4].Cells[0].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 30, y + 250 + 351 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[4].Cells[1].Value != null) ? dgvGrid.Rows[4].Cells[1].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 351+ 4));
                e.Graphics.DrawString((dgvGrid.Rows[4].Cells[2].Value != null) ? dgvGrid.Rows[4].Cells[2].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 220, y + 250 + 351 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[4].Cells[3].Value != null) ? dgvGrid.Rows[4].Cells[3].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 300, y + 250 + 351 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[4].Cells[4].Value != null) ? dgvGrid.Rows[4].Cells[4].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 351+ 4));
            //第十行6
               e.Graphics.DrawString("6", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +10, y +250+378+ 4));
               // Row 6 is the totals line. A fixed caption replaces cell 0, and cells 1–4 of
               // dgvGrid.Rows[5] are printed as the totals, so the grid's sixth row is expected to
               // hold them.
               e.Graphics.DrawString("合    计", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 60-8, y + 250 + 378 + 4));
               e.Graphics.DrawString((dgvGrid.Rows[5].Cells[1].Value != null) ? dgvGrid.Rows[5].Cells[1].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 135, y + 250 + 378+ 4));
                e.Graphics.DrawString((dgvGrid.Rows[5].Cells[2].Value != null) ? dgvGrid.Rows[5].Cells[2].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 220, y + 250 + 378 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[5].Cells[3].Value != null) ? dgvGrid.Rows[5].Cells[3].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 300, y + 250 + 378 + 4));
                e.Graphics.DrawString((dgvGrid.Rows[5].Cells[4].Value != null) ? dgvGrid.Rows[5].Cells[4].Value.ToString() : "", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 372, y + 250 + 378+ 4));

            //第十一行
            
                e.Graphics.DrawString("7", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x +10, y +250+405+ 4));
                // The remarks row starts at 405 (rule 15) and ends at 448 (rule 16), giving 43
                // units, enough for about two lines of this font.
                e.Graphics.DrawString("托运人\r\n记载事项：", new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 60-8, y + 250 + 405 + 4));
                // A null Text is turned into an empty string. That string takes the first branch
                // and draws nothing visible.
                String strTJSL = (txtTJSL.Text != null) ? txtTJSL.Text.Trim() : "";//托运人记载事项
                // The remarks wrap at 43 characters onto a second line one line height of the font
                // lower. The cut is by character count, not measured width; the second line takes
                // the rest.
                if (strTJSL.Length < 43)
                {
                    // Under 43 characters, the whole string is drawn on one line at x + 135.
                    e.Graphics.DrawString(strTJSL.Substring(0, strTJSL.Length),
                        new Font("Arial", 10, FontStyle.Regular), p.Brush,
                        new PointF(x + 135, y + 250 + 405 + 4));
                }
                
                else if(strTJSL.Length>=43)
                {
                   // For a 50-character entry, characters 0–42 go here. Characters 43–49 go one
                   // font height lower, computed by GetHeight for the page's Graphics.
                   e.Graphics.DrawString(strTJSL.Substring(0, 43),
                        new Font("Arial", 10, FontStyle.Regular), p.Brush,
                        new PointF(x + 135, y + 250 + 405 + 4));
                   // DrawString at a point does not wrap, so everything after character 43 stays
                   // on this one line however long it is.
                   e.Graphics.DrawString(strTJSL.Substring(43,strTJSL.Length-43),
                        new Font("Arial", 10, FontStyle.Regular), p.Brush,
                        new PointF(x + 135, y + 250 + 405 + 4 + new Font("Arial", 10, FontStyle.Regular).GetHeight(e.Graphics)));
                }
              
                // Carrier remarks caption, right of the divider. No value is drawn after it.
                e.Graphics.DrawString("承运人\r\n记载事项：",  new Font("Arial", 10, FontStyle.Regular), p.Brush, new PointF(x + 10+ 462, y + 250+405 + 4));
                // The pens are released at the end of each page, so every drawing call must come
                // before these lines.
                pb.Dispose();
                p.Dispose();
                pt.Dispose();

        }
        #endregion
    }
}
