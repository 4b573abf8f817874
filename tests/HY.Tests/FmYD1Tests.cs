/*
 * Drives the grid version of the waybill entry form through its own event handlers, then checks
 * what the grids and boxes show and which rows reach the tables. Each test calls Seed for known
 * rows and then Open for a fresh form, which sees those rows at load time without being handed the
 * Db. Helpers act as the user does: typing a goods cell, entering a transport number,
 * double-clicking a plan, pressing F8. Several helpers return a list of strings that the asserts
 * compare with the expected prompts, written as caption, colon and text. Table checks then use the
 * Db that Seed returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.AppPages_HY;
using Xunit;

namespace HY.Tests
{
    /// <summary>fmYD1, waybill entry (grid variant): one test per job, then the rules they rest on.</summary>
    public class FmYD1Tests
    {
        /// <summary>
        /// Short names for replies to the form's prompts. Order matters: in F8(f, Yes, OK) the
        /// first reply answers the modify question and the second the success box.
        /// </summary>
        private const DialogResult Yes = DialogResult.Yes, No = DialogResult.No, OK = DialogResult.OK;

        /// <summary>The period is 202612: plans P1 (3 wagons) and P2 (1 wagon, done by waybill 50 with two goods lines), a plan of
        /// another month, and waybill 40 (K1) with one goods line.</summary>
        private static Db Seed()
        {
            // The seed sets up the numbers the tests expect. The HPID sequence starts at 100, so
            // the first new waybill is 101 and a second copy is 102. P2 has one wagon, already
            // covered by waybill 50, so it counts as finished; P1 has none of its three wagons
            // loaded.
            var db = new Db();
            db.Exec("insert into PG_ZM values ('北京','BJP','BJP','BJ','北京市'), ('上海','SHH','SHH','SH','上海市')");
            db.Exec("insert into HY_SFHR values ('F01','甲公司','JGS','甲地','111'), ('S01','乙公司','YGS','乙地','222')");
            // Each goods row holds a name, the short key that the look-up lists match on ('M',
            // 'GC') and the code that saves write as PMDM. Typing 'M' later finds the first goods
            // by this key.
            db.Exec("insert into PG_PM values ('煤','M','1110001','W1'), ('钢材','GC','1220002','')");
            db.Exec("insert into HY_HWBZZD values ('01','MX','木箱')");
            db.Exec("insert into HY_HWZD values ('ZD01','A01','A01','一号货位')");
            db.Exec("insert into HY_SEQ values ('HPID', 100)");
            // The plan insert takes the plan key, its start day as yyyyMMdd text, the plan number,
            // the goods name, the goods code and the wagon count. P0's day lies in another month,
            // so the plan grid leaves it out.
            const string plan = "insert into HY_FMOS values (@p0,'ZD01',@p1,@p2,'BJP','北京','SHH','上海','上海市','甲公司','乙公司',@p3,@p4,'C',@p5)";
            db.Exec(plan, "P1", "20261205", "J2612000001", "煤", "1110001", 3);
            db.Exec(plan, "P2", "20261206", "J2612000002", "钢材", "1220002", 1);
            db.Exec(plan, "P0", "20261105", "J2611000009", "煤", "1110001", 2);
            // Waybill 50 belongs to P2 through JHYH, and its transport number is P2's plan number
            // plus '1', the same pattern the form uses for new waybills. Its header totals, 5
            // pieces and 300 weight, match its two goods lines (2 + 3 and 100 + 200).
            db.Exec("insert into HY_ZYPK (HPID,HPH,JHYH,ZMLM,DFB,PDB,HTDM,PZ,FZH,FZM,DZH,DZM,FRHZ,SRHZ,QJRQ,PM,PMDM,HJJS,BJJE,HJZL)"
                + " values ('50','J26120000021','J2612000002','ZD01','F','Y','80','Z','BJP','北京','SHH','上海','甲公司','乙公司','2026-12-06','钢材','1220002',5,0,300)");
            // Goods line keys here are the waybill's HPID followed by XH (501, 502), the same
            // scheme that the saves below produce for new lines.
            const string line = "insert into HY_PMZK (PK,HPID,ZMLM,XH,HPH,HTDM,PM,PMDM,JS,BAOZ,BJJE,ZL) values (@p0,'50','ZD01',@p1,'J26120000021','80',@p2,@p3,@p4,'',0,@p5)";
            db.Exec(line, "501", 1, "钢材", "1220002", 2, 100);
            db.Exec(line, "502", 2, "煤", "1110001", 3, 200);
            // Waybill 40 has no plan number, so it appears in the waybill grid but adds nothing to
            // any plan's loaded count.
            db.Exec("insert into HY_ZYPK (HPID,HPH,ZMLM,DFB,PDB,HTDM,QJRQ) values ('40','K1','ZD01','F','Y','80','2026-12-01')");
            db.Exec("insert into HY_PMZK (PK,HPID,XH,PM,JS) values ('401','40',1,'木材',9)");
            return db;
        }

        private static fmYD1 Open()
        {
            var f = new fmYD1();
            f.Show(); Ui.Pump();
            return f;
        }

        private static T F<T>(fmYD1 f, string name) { return Ui.Field<T>(f, name); }

        private static DataGridView Grid(fmYD1 f) { return F<DataGridView>(f, "dgvGrid"); }

        /// <summary>Types a value into a goods cell as the grid reports it: begin edit, value, end edit.</summary>
        private static void Cell(fmYD1 f, int row, int col, object value)
        {
            // CurrentCell is set first so that the grid's current cell is the one the handlers are
            // told about. The end-edit call is what later asserts depend on: row 5's totals and
            // the goods and packing look-ups follow each call.
            var g = Grid(f);
            g.CurrentCell = g[col, row];
            Ui.Call(f, "dgvGrid_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(col, row));
            g[col, row].Value = value;
            Ui.Call(f, "dgvGrid_CellEndEdit", g, new DataGridViewCellEventArgs(col, row));
        }

        private static List<string> Enter(fmYD1 f, string ydh, params DialogResult[] answers)
        {
            // Leading spaces and lower case are accepted. ' j26120000021 ' still finds waybill 50,
            // and any other text starts a new waybill.
            F<TextBox>(f, "txtYSHM").Text = ydh;
            return Ui.Boxes(() => Ui.Key(f, "txtYSHM_KeyDown", Keys.Return), answers);
        }

        private static List<string> PickPlan(fmYD1 f, int row)
        {
            // The same column, 1, is used for the current cell and for the event. An open plan
            // fills a new waybill; a finished plan raises an error prompt instead.
            var g = F<DataGridView>(f, "dgvFMOS");
            g.CurrentCell = g[1, row];
            return Ui.Boxes(() => Ui.Call(f, "dgvFMOS_CellDoubleClick", g, new DataGridViewCellEventArgs(1, row)));
        }

        private static List<string> F8(fmYD1 f, params DialogResult[] answers)
        {
            // F8 saves. A new waybill is written without a question. A waybill that was loaded or
            // has already been saved asks whether to modify it and then reports success, so
            // callers pass Yes and OK for that pair of prompts.
            return Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F8), answers);
        }

        private static string[] Column(DataGridView g, string name)
        {
            // Convert.ToString turns a null cell into an empty string, and numbers compare as
            // text.
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        [Fact]
        public void LoadShowsThePeriodsPlansAndWaybills()
        {
            Seed();
            using (var f = Open())
            {
                // Only the two plans of the seeded period appear, P1 before P2; P0 from the other
                // month does not.
                Assert.Equal(new[] { "J2612000001", "J2612000002" }, Column(F<DataGridView>(f, "dgvFMOS"), "FPZYCFH"));
                // FLJWCCS is each plan's loaded count: 0 for P1, and 1 for P2 because of waybill
                // 50.
                Assert.Equal(new[] { "0", "1" }, Column(F<DataGridView>(f, "dgvFMOS"), "FLJWCCS"));
                // The test does not fix the waybill grid's order, hence the sort before comparing.
                // Waybill K1 shows even though it has no plan.
                Assert.Equal(new[] { "J26120000021", "K1" }, Column(F<DataGridView>(f, "dgvYD"), "YHPH").OrderBy(h => h));
                // A new form starts on whole-wagon loading, where the box type list stays
                // disabled; only the container type enables it.
                Assert.Equal("整车", F<ComboBox>(f, "cbxZCLX1").Text);
                Assert.False(F<ComboBox>(f, "cbxXX").Enabled);
            }
        }

        [Fact]
        public void DoubleClickingAPlanFillsANewWaybillAndAFinishedPlanSaysSo()
        {
            Seed();
            using (var f = Open())
            {
                // Picking an open plan raises no prompt at all.
                Assert.Empty(PickPlan(f, 0));
                Assert.Equal("J2612000001", F<ComboBox>(f, "cbxJHH").Text);
                // P1 has no waybills yet, so its first transport number is the plan number with
                // '1' appended.
                Assert.Equal("J26120000011", F<TextBox>(f, "txtYSHM").Text);
                Assert.Equal(new[] { "北京", "上海", "上海市", "甲公司", "乙公司", "煤" }, new[] { F<TextBox>(f, "txtFZ").Text,
                    F<TextBox>(f, "txtDZ").Text, F<Label>(f, "lbSS").Text, F<TextBox>(f, "txtTMC").Text, F<TextBox>(f, "txtSHR").Text, (string)Grid(f)[0, 0].Value });
                // The wagon spinner's maximum is the plan's wagons minus those already loaded: 3 −
                // 0 = 3 here.
                Assert.Equal(3, F<NumericUpDown>(f, "nudZS").Maximum);
                // P2's single wagon is covered by waybill 50, so the pick stops with an error
                // prompt and fills nothing.
                Assert.Equal(new[] { "错误信息: J2612000002计划已完成!" }, PickPlan(f, 1));
            }
        }

        [Fact]
        public void EnteringATransportNumberShowsTheWaybillOrOpensANewOne()
        {
            Seed();
            using (var f = Open())
            {
                // The padded lower-case number matches waybill 50, and the prompt says it is open
                // for changes.
                Assert.Equal(new[] { "提示: 数据库已经存在该运输号,现在可进行修改操作!" }, Enter(f, " j26120000021 "));
                Assert.Equal("甲公司", F<TextBox>(f, "txtTMC").Text);
                // Rows 2 to 4 stay empty and row 5 is the totals row. Column 1 of that row holds 2
                // + 3 pieces as the text '5'.
                Assert.Equal(new object[] { "钢材", "煤", null, null, null, "合  计" }, Enumerable.Range(0, 6).Select(r => Grid(f)[0, r].Value).ToArray());
                Assert.Equal(new object[] { "2", "3", "5" }, new[] { Grid(f)[1, 0].Value, Grid(f)[1, 1].Value, Grid(f)[1, 5].Value });
                // A loaded waybill keeps its loading type locked. An unknown number unlocks it
                // again for a new entry.
                Assert.False(F<ComboBox>(f, "cbxZCLX1").Enabled);

                Assert.Equal(new[] { "提示: 数据库没存在该运输号，现在可以输入新的运单信息!" }, Enter(f, "X1"));
                Assert.True(F<ComboBox>(f, "cbxZCLX1").Enabled);
            }
        }

        [Fact]
        public void SavingNewWaybillsWritesEachWithItsGoodsLinesAndStageRecord()
        {
            var db = Seed();
            using (var f = Open())
            {
                PickPlan(f, 0);
                // Row 0 gets 10 pieces and weight 500. Row 1 takes the first goods matching 'M' by
                // Return in the goods list, then gets 4 pieces.
                Cell(f, 0, 1, "10");
                Cell(f, 0, 4, "500");
                Cell(f, 1, 0, "M");
                Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
                Cell(f, 1, 1, "4");
                // Two wagons means one save writes two waybills.
                F<NumericUpDown>(f, "nudZS").Value = 2;
                Assert.Equal(new[] { "消息: 保存数据成功" }, F8(f));

                var yd = db.Query("select HPID, HPH, JHYH, FZH, FRHZ, PZ, PMDM, HJJS, HJZL from HY_ZYPK where JHYH='J2612000001' order by HPID");
                // The sequence hands out 101 and 102 for the two copies.
                Assert.Equal(new[] { "101", "102" }, yd.Rows.Cast<DataRow>().Select(r => r["HPID"].ToString()));
                // HJJS is 10 + 4 = 14 and HJZL is the one weight entered, 500. PMDM is the code of
                // the first line's goods, and the transport number is the plan number plus '1'.
                Assert.Equal("J26120000011 J2612000001 BJP 甲公司 Z 1110001 14 500", string.Join(" ", yd.Rows[0].ItemArray.Skip(1)));
                // The second copy takes the next suffix, so its number ends in '2'.
                Assert.Equal("J26120000012", yd.Rows[1]["HPH"]);
                // The copy's goods lines carry the copy's own transport number, not the first
                // waybill's.
                Assert.Equal(new object[] { "J26120000012" }, db.Query("select distinct HPH from HY_PMZK where HPID='102'").Rows.Cast<DataRow>().Select(r => r[0]));
                // Each copy receives both goods lines; ordered by PK, 101's two lines come before
                // 102's.
                Assert.Equal(new object[] { "101", "煤", 10L, "101", "煤", 4L, "102", "煤", 10L, "102", "煤", 4L },
                    db.Query("select HPID, PM, JS from HY_PMZK where HPID in ('101','102') order by PK").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
                // Each new waybill also gets one stage record, keyed by zone, HPID and stage '11'
                // joined with dots.
                Assert.Equal(new[] { "ZD01.101.11", "ZD01.102.11" }, db.Query("select PK from HY_HGJK where HGJ='11' and ZYR='张三' order by PK").Rows.Cast<DataRow>().Select(r => r[0]));
                // The waybill grid refreshes after the save: two seeded waybills plus two new
                // ones.
                Assert.Equal(4, F<DataGridView>(f, "dgvYD").Rows.Count);
            }
        }

        [Fact]
        public void TheNextWaybillNumberCountsOnlyThePlansOwnWaybills()
        {
            var db = Seed();
            // Waybill 45 belongs to another plan whose number starts with P1's number, and its
            // transport number starts with P1's number too. Counting P1's waybills by text prefix
            // would include it and move P1's next suffix to '2'.
            db.Exec("insert into HY_ZYPK (HPID,HPH,JHYH,ZMLM,DFB,PDB,HTDM,QJRQ) values ('45','J261200000191','J26120000019','ZD01','F','Y','80','2026-12-07')");
            using (var f = Open())
            {
                PickPlan(f, 0);
                // Only waybills whose JHYH equals P1's number count, so P1 still starts at suffix
                // 1, and the save keeps that number.
                Assert.Equal("J26120000011", F<TextBox>(f, "txtYSHM").Text);
                Assert.Equal(new[] { "消息: 保存数据成功" }, F8(f));
                Assert.Equal("J26120000011", db.Scalar("select HPH from HY_ZYPK where HPID='101'"));
            }
        }

        [Fact]
        public void F8AfterANewSaveModifiesTheSavedWaybillOnly()
        {
            var db = Seed();
            using (var f = Open())
            {
                Enter(f, "J26120000021");
                // Answering Yes to F4 clears the shown waybill 50 before the plan is picked, so
                // the saves that follow must not touch it.
                Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F4), Yes);
                PickPlan(f, 0);
                Cell(f, 0, 1, "5");
                F8(f);
                Cell(f, 0, 1, "7");
                // The second F8 asks to modify. Answered Yes, it updates the waybill just saved,
                // not the one shown before F4.
                Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, F8(f, Yes, OK));
                Assert.Equal("1011 煤 7 501 钢材 2 502 煤 3", string.Join(" ", db.Query("select PK, PM, JS from HY_PMZK where HPID in ('50','101') order by PK").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray)));
            }
        }

        [Fact]
        public void TheGoodsAndPackingListsStayOpenUntilANameIsTaken()
        {
            var db = Seed();
            // A second goods whose key also starts with 'M' puts two rows in the goods list, so
            // index 1 is a real choice.
            db.Exec("insert into PG_PM values ('木材','MC','1330003','')");
            using (var f = Open())
            {
                // The form is activated because the focus asserts below need an active form.
                f.Activate();
                PickPlan(f, 0);
                Ui.Type(Grid(f)[0, 1], "M");
                var pm = F<ListBox>(f, "lbxPM");
                // Typing in the goods cell opens the goods list and moves focus to it, so the
                // Return that follows reaches the list.
                Assert.True(pm.Visible && pm.Focused);
                pm.SelectedIndex = 1;
                Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
                Ui.Type(Grid(f)[2, 1], "mx");
                // Typing a key in the packing column focuses the packing list the same way.
                Assert.True(F<ListBox>(f, "lbxBZ").Focused);
                Ui.Key(f, "lbxBZ_KeyDown", Keys.Return);
                Assert.Equal(new[] { "消息: 保存数据成功" }, F8(f));
                // The second line keeps the chosen goods, its code from the goods table and the
                // packing name.
                Assert.Equal("木材 1330003 木箱", string.Join(" ", db.Query("select PM, PMDM, BAOZ from HY_PMZK where HPID='101' and XH=2").Rows[0].ItemArray));
            }
        }

        [Fact]
        public void ADoubleClickInThePackingAndGoodsListsTakesTheName()
        {
            var db = Seed();
            using (var f = Open())
            {
                f.Activate();
                PickPlan(f, 0);
                Ui.Type(Grid(f)[2, 1], "mx");
                ListBox bz = F<ListBox>(f, "lbxBZ"), pm = F<ListBox>(f, "lbxPM");
                // A double-click on either list takes the item at index 0 and closes the list,
                // just as Return does.
                Ui.DoubleClick(bz, 0);
                Ui.Type(Grid(f)[0, 1], "GC");
                Ui.DoubleClick(pm, 0);
                Assert.Equal("钢材 木箱", Grid(f)[0, 1].Value + " " + Grid(f)[2, 1].Value);
                // Neither list is left open after its name is taken.
                Assert.False(bz.Visible || pm.Visible);
                Assert.Equal(new[] { "消息: 保存数据成功" }, F8(f));
                Assert.Equal("钢材 1220002 木箱", string.Join(" ", db.Query("select PM, PMDM, BAOZ from HY_PMZK where HPID='101' and XH=2").Rows[0].ItemArray));
            }
        }

        [Fact]
        public void ModifyingAWaybillSavesItsHeaderAndGoodsLines()
        {
            var db = Seed();
            using (var f = Open())
            {
                Enter(f, "J26120000021");
                F<TextBox>(f, "txtTMC").Text = "丙公司";
                Cell(f, 1, 1, "4");
                // A new row is added at index 2: the goods is taken by its key 'GC', then 1 piece
                // and weight 50 are entered.
                Cell(f, 2, 0, "GC");
                Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
                Cell(f, 2, 1, "1");
                Cell(f, 2, 4, "50");
                // Answering No to the modify question leaves the table alone; the shipper is still
                // the seeded one.
                Assert.Equal(new[] { "提示: 是否要修改运单？" }, F8(f, No));
                Assert.Equal("甲公司", db.Scalar("select FRHZ from HY_ZYPK where HPID='50'"));
                Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, F8(f, Yes, OK));

                // Totals are recomputed from the grid: 2 + 4 + 1 = 7 pieces and 100 + 200 + 50 =
                // 350 weight.
                Assert.Equal("丙公司 7 350", string.Join(" ", db.Query("select FRHZ, HJJS, HJZL from HY_ZYPK where HPID='50'").Rows[0].ItemArray));
                // The added row gets XH 3 and PK 503, the HPID followed by XH. The existing lines
                // keep their keys, and row 1's count is now 4.
                Assert.Equal("501 2 1 钢材 502 4 2 煤 503 1 3 钢材", string.Join(" ", db.Query("select PK, JS, XH, PM from HY_PMZK where HPID='50' and HPH='J26120000021' order by XH")
                    .Rows.Cast<DataRow>().SelectMany(r => r.ItemArray)));
            }
        }

        [Fact]
        public void GridMenuClearsCellsAndDeletesGoodsLines()
        {
            var db = Seed();
            using (var f = Open())
            {
                Enter(f, "J26120000021");
                var g = Grid(f);
                // the right-click leaves the current cell in edit; its clear holds when the edit ends
                Cell(f, 0, 3, "300");
                g.CurrentCell = g[3, 0];
                g.BeginEdit(true);
                Assert.Equal(new[] { "警告: 确定删除选定数据？" }, Ui.Boxes(() => F<ToolStripMenuItem>(f, "删除数据ToolStripMenuItem").PerformClick(), Yes));
                g.EndEdit();
                Assert.Null(g[3, 0].Value);
                g.ClearSelection();
                // With a whole row selected, the menu clears that row's goods cells after Yes.
                g.Rows[1].Selected = true;
                Ui.Boxes(() => F<ToolStripMenuItem>(f, "删除数据ToolStripMenuItem").PerformClick(), Yes);
                Assert.Null(g[0, 1].Value);
                F8(f, Yes, OK);
                Assert.Equal("501 0", string.Join(" ", db.Query("select PK, BJJE from HY_PMZK where HPID='50'").Rows[0].ItemArray));
            }
        }

        [Fact]
        public void PrintShowsThePreviewThenPrints()
        {
            Seed();
            using (var f = Open())
            {
                Enter(f, "J26120000021");
                var doc = F<System.Drawing.Printing.PrintDocument>(f, "printDocument");
                int pages = 0;
                // PrintPage runs once for each page drawn, whether for a preview or for the
                // printer.
                doc.PrintPage += (s, e) => pages++;
                var shown = new List<string>();
                // Preview dialogs are modal, so a timer closes them, and any message box, from the
                // message loop while the key handler waits. It records each one it closes.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m is PrintPreviewDialog || m.GetType().Name == "MessageBoxForm").ToList())
                    {
                        shown.Add(m.GetType().Name);
                        m.Close();
                    }
                };
                timer.Start();
                int jobs = Ui.PrinterJobs();
                // F10 only previews: one page is drawn and no printer job is added.
                Ui.Key(f, "fmYD_KeyDown", Keys.F10);
                Assert.Equal(1, pages);
                Assert.Equal(jobs, Ui.PrinterJobs());
                // The print button shows the preview again and then prints, which adds two more
                // pages and exactly one job.
                F<Button>(f, "btnPrint").PerformClick();
                timer.Stop();
                // Only the two preview dialogs were seen, so no message box appeared during either
                // step.
                Assert.Equal(new[] { "PrintPreviewDialog", "PrintPreviewDialog" }, shown);
                Assert.Equal(3, pages);
                Assert.Equal(jobs + 1, Ui.PrinterJobs());
            }
        }

        [Fact]
        public void LongShipperRemarksPrintOnASecondLineBelowTheFirst()
        {
            Seed();
            using (var f = Open())
            using (var page = new System.Drawing.Bitmap(1100, 800))
            using (var g = System.Drawing.Graphics.FromImage(page))
            {
                // 43 characters on the first line, then the second line's one mark past the first line's end
                F<TextBox>(f, "txtTJSL").Text = new string('I', 43) + new string(' ', 46) + "I";
                g.Clear(System.Drawing.Color.White);
                var doc = F<System.Drawing.Printing.PrintDocument>(f, "printDocument");
                var bounds = new System.Drawing.Rectangle(0, 0, 1080, 780);
                // The page handler draws straight onto a bitmap so that the ink can be measured.
                Ui.Call(f, "printDocument_PrintPage", doc, new System.Drawing.Printing.PrintPageEventArgs(g, bounds, bounds, doc.DefaultPageSettings));
                // the remarks cell lies between the rules at y 675 and 718, from x 225 (x + 135)
                Func<int, int, int> top = (x0, x1) => Enumerable.Range(677, 40).FirstOrDefault(y => Enumerable.Range(x0, x1 - x0).Any(x => page.GetPixel(x, y).R < 128));
                int first = top(228, 380), second = top(400, 540);
                // first > 0 shows that the first line drew. The second line's top must lie at
                // least one Arial 10 line height lower, so the two lines do not overlap. The
                // failure text gives both values.
                Assert.True(first > 0 && second - first >= new System.Drawing.Font("Arial", 10).GetHeight(g), first + " " + second);
            }
        }

        [Fact]
        public void AddRefreshTimerAndClose()
        {
            var db = Seed();
            using (var f = Open())
            {
                PickPlan(f, 0);
                Assert.Equal(new[] { "提示: 是否要增加一个空白的运单？" }, Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F4), Yes));
                // Yes to the blank-waybill prompt empties the stations, the transport number and
                // the goods grid.
                Assert.Equal("", F<TextBox>(f, "txtFZ").Text + F<TextBox>(f, "txtYSHM").Text + Grid(f)[0, 0].Value);

                // Rows added after load appear only once F5 reloads both grids.
                db.Exec("insert into HY_FMOS (PK, ZMLM, QSRQ, PZYCFH, PZCS) values ('P3', 'ZD01', '20261220', 'J2612000003', 2)");
                db.Exec("insert into HY_ZYPK (HPID, HPH, ZMLM, DFB, PDB, HTDM, QJRQ) values ('60', 'J26120000031', 'ZD01', 'F', 'Y', '80', '2026-12-20')");
                Ui.Key(f, "fmYD_KeyDown", Keys.F5);
                Assert.Equal(new[] { "J2612000001", "J2612000002", "J2612000003" }, Column(F<DataGridView>(f, "dgvFMOS"), "FPZYCFH"));
                Assert.Equal(new[] { "J26120000021", "J26120000031", "K1" }, Column(F<DataGridView>(f, "dgvYD"), "YHPH").OrderBy(h => h));

                var timerRF = F<Timer>(f, "timerRF");
                Assert.True(timerRF.Enabled);
                Ui.Call(f, "timerRF_Tick", timerRF, EventArgs.Empty);
                // After one tick the timer stays on except during hour 9, so this assert follows
                // the clock.
                Assert.Equal(DateTime.Now.Hour != 9, timerRF.Enabled);

                F<Button>(f, "btnCancle").PerformClick();
                // The cancel button closes the form and disposes it.
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void LookUpsFillStationsPartiesGoodsPackingPlaceAndPlanNumber()
        {
            Seed();
            using (var f = Open())
            {
                F<TextBox>(f, "txtFZ").Text = "bj";
                // The key passed to KeyUp is not what is searched; the look-up uses the box's
                // text. 'bj' matches the station key without regard to case.
                Ui.Key(f, "txtFZ_KeyUp", Keys.J);
                Assert.Equal(new object[] { "北京" }, F<ListBox>(f, "lbxFZM").Items.Cast<object>());
                F<ListBox>(f, "lbxFZM").SelectedIndex = 0;
                Ui.Key(f, "lbxFZM_KeyDown", Keys.Return);
                F<TextBox>(f, "txtDZ").Text = "上";
                Ui.Key(f, "txtDZ_KeyUp", Keys.H);
                // Station names are not searched: the Chinese character finds nothing, while its
                // key 'sh' does.
                Assert.Empty(F<ListBox>(f, "lbxDZM").Items);
                F<TextBox>(f, "txtDZ").Text = "sh";
                Ui.Key(f, "txtDZ_KeyUp", Keys.H);
                F<ListBox>(f, "lbxDZM").SelectedIndex = 0;
                Ui.Key(f, "lbxDZM_KeyDown", Keys.Return);
                // Taking a station stores its code in fzlm or dzlm, and the destination also fills
                // the region label.
                Assert.Equal(new[] { "北京", "BJP", "上海", "SHH", "上海市" }, new[] { F<TextBox>(f, "txtFZ").Text, F<string>(f, "fzlm"),
                    F<TextBox>(f, "txtDZ").Text, F<string>(f, "dzlm"), F<Label>(f, "lbSS").Text });

                // Each entry is the box name, the typed key and the party expected; Return in the
                // box takes the first match.
                foreach (var box in new[] { "txtTMC:jgs:甲公司", "txtSHR:ygs:乙公司" }.Select(t => t.Split(':')))
                {
                    F<TextBox>(f, box[0]).Text = box[1];
                    Ui.Key(f, box[0] + "_KeyUp", Keys.S);
                    Ui.Key(f, box[0] + "_KeyDown", Keys.Return);
                    Assert.Equal(box[2], F<TextBox>(f, box[0]).Text);
                }

                Cell(f, 0, 0, "gc");
                Ui.Call(f, "lbxPM_DoubleClick", null, EventArgs.Empty);
                Cell(f, 0, 2, "mx");
                Ui.Key(f, "lbxBZ_KeyDown", Keys.Return);
                Assert.Equal(new object[] { "钢材", "木箱" }, new[] { Grid(f)[0, 0].Value, Grid(f)[2, 0].Value });
                // dicPM maps a goods name to the code that saves write as PMDM.
                Assert.Equal("1220002", F<Dictionary<string, string>>(f, "dicPM")["钢材"]);

                F<TextBox>(f, "txtHW").Text = "a01";
                Ui.Key(f, "txtHW_KeyUp", Keys.D1);
                // KeyUp shows the place name beside the box, and Return then replaces the typed
                // code with that name.
                Assert.Equal("一号货位", F<Label>(f, "lbHWHZ").Text);
                Ui.Key(f, "txtHW_KeyDown", Keys.Return);
                Assert.Equal("一号货位", F<TextBox>(f, "txtHW").Text);

                F<ComboBox>(f, "cbxJHH").Text = "0001";
                Ui.Key(f, "cbxJHH_KeyUp", Keys.D1);
                // '0001' matches P1's plan number but not P2's.
                Assert.Equal(new object[] { "J2612000001" }, F<ListBox>(f, "lbxJHH").Items.Cast<object>());
                Ui.Key(f, "lbxJHH_KeyDown", Keys.Return);
                // Return in the plan list leaves the combo text as typed. Return in the combo
                // itself takes the plan, and Return on KeyUp closes the list.
                Assert.Equal("0001", F<ComboBox>(f, "cbxJHH").Text);
                Ui.Key(f, "cbxJHH_KeyDown", Keys.Return);
                Assert.Equal("J2612000001", F<ComboBox>(f, "cbxJHH").Text);
                Ui.Key(f, "cbxJHH_KeyUp", Keys.Return);
                Assert.False(F<ListBox>(f, "lbxJHH").Visible);
            }
        }

        [Fact]
        public void GridChecksAndTotalsLoadingTypeAndLoaderPair()
        {
            Seed();
            using (var f = Open())
            {
                F<ComboBox>(f, "cbxZCLX1").SelectedIndex = 1;
                Assert.True(F<ComboBox>(f, "cbxXX").Enabled && F<TextBox>(f, "txtXS").Enabled);
                F<TextBox>(f, "txtXS").Text = "9";
                // Leaving the box count with 9 shows a tip; its title is the form's prompt
                // caption.
                Ui.Call(f, "txtXS_Leave", null, EventArgs.Empty);
                Assert.Equal("提示", F<ToolTip>(f, "toolTip1").ToolTipTitle);
                F<ComboBox>(f, "cbxZCLX1").SelectedIndex = 2;
                Assert.False(F<ComboBox>(f, "cbxXX").Enabled || F<TextBox>(f, "txtXS").Enabled);
                // Leaving container loading also clears the box count.
                Assert.Equal("", F<TextBox>(f, "txtXS").Text);

                // The title is reset so that the next assert can only pass on a new tip.
                F<ToolTip>(f, "toolTip1").ToolTipTitle = "";
                var g = Grid(f);
                g.CurrentCell = g[1, 0];
                g.BeginEdit(true);
                g.EditingControl.Text = "2x";
                // A piece count that is not a number fails validation, so EndEdit returns false
                // and the tip shows. CancelEdit then drops the text so that the grid can leave
                // edit mode.
                Assert.False(g.EndEdit());
                Assert.Equal("提示", F<ToolTip>(f, "toolTip1").ToolTipTitle);
                g.CancelEdit();
                g.EndEdit();

                Cell(f, 0, 1, "2");
                Cell(f, 1, 1, "3");
                Cell(f, 1, 3, "1.5");
                Cell(f, 0, 4, "100");
                // Totals: 2 + 3 = 5 pieces as an int, while columns 3 and 4 total as doubles.
                Assert.Equal(new object[] { 5, 1.5, 100.0 }, new[] { g[1, 5].Value, g[3, 5].Value, g[4, 5].Value });

                F<CheckBox>(f, "cbxCZC").Checked = true;
                F<CheckBox>(f, "cbxTZC").Checked = true;
                Ui.Call(f, "cbxTZC_Click", null, EventArgs.Empty);
                // The two loader boxes exclude each other: clicking one unchecks the other.
                Assert.False(F<CheckBox>(f, "cbxCZC").Checked);
                Ui.Call(f, "cbxCZC_Click", null, EventArgs.Empty);
                Assert.False(F<CheckBox>(f, "cbxTZC").Checked);
            }
        }

        /// <summary>Picks a station as a user does: types the key, then takes the first match by Return in the box or by a double-click.</summary>
        private static void Station(fmYD1 f, string box, string key, bool doubleClick)
        {
            // Keys.H is only the key reported to KeyUp; the match comes from the typed text.
            F<TextBox>(f, "txt" + box).Text = key;
            Ui.Key(f, "txt" + box + "_KeyUp", Keys.H);
            if (doubleClick) Ui.DoubleClick(F<ListBox>(f, "lbx" + box + "M"), 0);
            else Ui.Key(f, "txt" + box + "_KeyDown", Keys.Return);
        }

        [Fact]
        public void AStationTakenByDoubleClickOrReturnInTheBoxSavesItsCode()
        {
            var db = Seed();
            using (var f = Open())
            {
                f.Activate();
                PickPlan(f, 0);
                Station(f, "FZ", "sh", false);
                Station(f, "DZ", "bj", true);
                F8(f);
                // The name and the code are both saved, however each station was taken.
                Assert.Equal("上海 SHH 北京 BJP", string.Join(" ", db.Query("select FZM, FZH, DZM, DZH from HY_ZYPK where HPID='101'").Rows[0].ItemArray));

                // The same choices on the loaded waybill 50 go through the modify path, with the
                // two ways swapped.
                Enter(f, "J26120000021");
                Station(f, "FZ", "sh", true);
                Station(f, "DZ", "bj", false);
                F8(f, Yes, OK);
                Assert.Equal("上海 SHH 北京 BJP", string.Join(" ", db.Query("select FZM, FZH, DZM, DZH from HY_ZYPK where HPID='50'").Rows[0].ItemArray));
            }
        }

        [Fact]
        public void Button1OpensTheBillingForm()
        {
            Seed();
            using (var f = Open())
            {
                F<Button>(f, "button1").PerformClick();
                // Single also shows that exactly one billing form opened.
                Form pj = Application.OpenForms.Cast<Form>().Single(m => m is HY_JXPJ);
                Assert.Equal("计费票据 - D", pj.Text);
                pj.Close();
            }
        }

        [Fact]
        public void SaveChecksGiveTheirMessagesAndSaveNothing()
        {
            var db = Seed();
            using (var f = Open())
            {
                F<TextBox>(f, "txtYSHM").Text = "";
                Assert.Equal(new[] { "提示: 运输号码不能为空,请重新选择!" }, F8(f));
                F<TextBox>(f, "txtYSHM").Text = "X";
                // Each entry splits into a box name, an empty caption and a text, so the expected
                // prompt is ':' followed by the text. The checks run in order: the first empty box
                // stops the save, and filling it with one character exposes the next check.
                foreach (var step in new[] { "txtFZ:: 发站名不为能空!", "txtDZ:: 到站名不为能空!", "txtTMC:: 托运人名称不能为空!", "txtSHR:: 收货人名称不能为空!" }.Select(t => t.Split(':')))
                {
                    Assert.Equal(new[] { ":" + step[2] }, F8(f));
                    F<TextBox>(f, step[0]).Text = "甲";
                }
                // No check let a waybill through, so only the two seeded waybills exist.
                Assert.Equal(2L, db.Scalar("select count(*) from HY_ZYPK"));
            }
        }

        [Fact]
        public void ContainerWaybillKeepsBoxTypeAndCount()
        {
            var db = Seed();
            using (var f = Open())
            {
                PickPlan(f, 0);
                F<ComboBox>(f, "cbxZCLX1").SelectedIndex = 1;
                F<ComboBox>(f, "cbxXX").Text = "20英尺";
                F<TextBox>(f, "txtXS").Text = "2";
                F8(f);
                // A container waybill is stored with PZ 'J', and its goods name and code become
                // the container entry, alongside the box type and count.
                Assert.Equal("J 集装箱 9800001 20英尺 2", string.Join(" ", db.Query("select PZ, PM, PMDM, XX, XS from HY_ZYPK where HPID='101'").Rows[0].ItemArray));

                // shown again after another waybill, modified as it stands, then with the count emptied
                Enter(f, "J26120000021");
                Enter(f, "J26120000011");
                // Showing the waybill again refills the box type and count from the table.
                Assert.Equal("20英尺 2", F<ComboBox>(f, "cbxXX").Text + " " + F<TextBox>(f, "txtXS").Text);
                F8(f, Yes, OK);
                Assert.Equal("20英尺 2", string.Join(" ", db.Query("select XX, XS from HY_ZYPK where HPID='101'").Rows[0].ItemArray));
                F<TextBox>(f, "txtXS").Text = "";
                Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, F8(f, Yes, OK));
                // An emptied count is stored as 0.
                Assert.Equal(0L, db.Scalar("select XS from HY_ZYPK where HPID='101'"));
            }
        }

        [Fact]
        public void AFailedSaveSaysSoAndWritesNothing()
        {
            var db = Seed();
            // The sequence now yields 50 as the next HPID, which is the seeded waybill's own id,
            // so writing the new waybill fails.
            db.Exec("update HY_SEQ set VAL=49");
            using (var f = Open())
            {
                PickPlan(f, 0);
                var boxes = F8(f);
                // Only the start of the failure prompt is checked; whatever follows is left free.
                Assert.StartsWith("失败: 上报数据失败\r\n存储数据失败写入数据库异常!", Assert.Single(boxes));
                // The failed save leaves no new goods lines, no stage record and no new grid row:
                // nothing from it is kept.
                Assert.Equal(0L, db.Scalar("select count(*) from HY_PMZK where HPID not in ('40','50')"));
                Assert.Equal(0L, db.Scalar("select count(*) from HY_HGJK"));
                Assert.Equal(2, F<DataGridView>(f, "dgvYD").Rows.Count);
            }
        }
    }
}
