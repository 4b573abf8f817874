/*
 * Tests the list version of the waybill entry form. Here plans and pending waybills sit in list
 * views, the transport number is a label, and saving goes through a save button as well as F8. The
 * constructor seeds stations, parties, goods, packing, a place, the HPID sequence, four plans and
 * two waybills with their lines, and it dates three plans in the current month so they fall in the
 * form's period. Open stores the form in f, which C, Grid, Cell, Edit, Click, PickPlan and Save
 * all read, so each test calls Open before using them. Dispose disposes every open form after each
 * test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.AppPages_HY;
using Xunit;

namespace HY.Tests
{
    /// <summary>The waybill entry page (fmYD): each job through the page and the stand-in, then the rules they rest on.</summary>
    public class FmYDTests : IDisposable
    {
        /// <summary>
        /// The plans are dated in the current month, the period the form lists on load; a fixed
        /// month would drop them from the list.
        /// </summary>
        static readonly string Ym = DateTime.Now.ToString("yyyyMM");
        const string P1 = "JH202612001", P2 = "JH202612002", P3 = "JH202612003";
        const string Plan = "insert into HY_FMOS values (@p0,'ZD01',@p1,@p0,'ZH01','成都东','ZH02','重庆西','','四川化工厂','重庆钢厂','化肥','1310001','C70',@p2)";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own Db and seed.
        /// </summary>
        readonly Db db = new Db();
        fmYD f;

        public FmYDTests()
        {
            // The fifth station column is the region that the waybill list and the region label
            // show.
            db.Exec("insert into PG_ZM values ('成都东','ZH01','CDD','CDD','四川'), ('重庆西','ZH02','CQX','CQX','重庆'), ('贵阳南','ZH03','GYN','GYN','贵州')");
            db.Exec("insert into HY_SFHR values ('S1','四川化工厂','SCHGC','成都','028-1'), ('S2','重庆钢厂','CQGC','重庆','023-1')");
            db.Exec("insert into PG_PM values ('化肥','HF','1310001','131'), ('煤','M','0110001','011'), ('钢材','GC','1410001','141')");
            db.Exec("insert into HY_HWBZZD values ('01','mx','木箱'), ('02','zd','纸袋')");
            db.Exec("insert into HY_HWZD values ('ZD01','A1','A1','一区一位')");
            // HPIDs handed out after this start at 1001.
            db.Exec("insert into HY_SEQ values ('HPID', 1000)");
            db.Exec(Plan, P1, Ym + "05", 3);
            db.Exec(Plan, P2, Ym + "06", 1);
            db.Exec(Plan, P3, Ym + "07", 2);
            // This plan lies outside the current month and appears only when the month picker
            // moves to its month.
            db.Exec(Plan, "JH201001009", "20100101", 4);
            // Waybill 101 of P1 has two lines (6 + 4 pieces, 1200 + 800 weight) and is the one
            // shown on load. Waybill 102 of P2 is a container waybill with box type and count.
            Waybill("101", P1 + "1", P1, "Z", "重庆西", null, null);
            Line("1011", "101", 1, "化肥", "1310001", 6, 1200);
            Line("1012", "101", 2, "煤", "0110001", 4, 800);
            Waybill("102", P2 + "1", P2, "J", "贵阳南", "20英尺", 2);
            Line("1021", "102", 1, "煤", "0110001", 1, 500);
        }

        public void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from OpenForms.
            // Disposing every form keeps a preview or billing form from one test out of the next
            // test's searches.
            foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Dispose();
        }

        /// <summary>
        /// A null box type or count is written as DBNull. Each waybill is pending (PDB 'Y') and
        /// dated today; pending is what puts it in the waybill list.
        /// </summary>
        void Waybill(string hpid, string hph, string plan, string pz, string dzm, string xx, object xs)
        {
            db.Exec("insert into HY_ZYPK (HPID,HPH,JHYH,ZMLM,DFB,PDB,HTDM,PZ,FZH,FZM,DZH,DZM,FRHZ,SRHZ,PM,HJJS,BJJE,HJZL,XX,XS,QJRQ)"
                + " values (@p0,@p1,@p2,'ZD01','F','Y','80',@p3,'ZH01','成都东','ZH02',@p4,'四川化工厂','重庆钢厂','化肥',10,0,2000,@p5,@p6,date('now'))",
                hpid, hph, plan, pz, dzm, (object)xx ?? DBNull.Value, xs ?? DBNull.Value);
        }

        /// <summary>
        /// PK is passed in, and the seeded keys follow the HPID-then-XH scheme that the form uses
        /// for new lines.
        /// </summary>
        void Line(string pk, string hpid, int xh, string pm, string pmdm, int js, double zl)
        {
            db.Exec("insert into HY_PMZK (PK,HPID,ZMLM,XH,HTDM,PM,PMDM,JS,ZL,BJJE) values (@p0,@p1,'ZD01',@p2,'80',@p3,@p4,@p5,@p6,0)", pk, hpid, xh, pm, pmdm, js, zl);
        }

        fmYD Open()
        {
            // Replaces f, so every helper acts on the form opened last.
            f = new fmYD();
            f.Show(); Ui.Pump();
            return f;
        }

        T C<T>(string name) { return Ui.Field<T>(f, name); }
        string Text(string name) { return C<Control>(name).Text; }
        DataGridView Grid { get { return C<DataGridView>("dgvGrid"); } }
        object Cell(int col, int row) { return Grid[col, row].Value; }
        DataTable Rows(string sql, params object[] v) { return db.Query(sql, v); }

        void Click(string list, int index)
        {
            ListView lv = C<ListView>(list);
            // Every item is deselected first so that the click handler sees only the chosen one.
            foreach (ListViewItem it in lv.Items) it.Selected = false;
            lv.Items[index].Selected = true;
            Ui.Call(f, list + "_Click", null, EventArgs.Empty);
        }

        void PickPlan(string plan)
        {
            // Finds the row whose text is the plan number, then clicks it.
            Click("lvFMOS", C<ListView>("lvFMOS").Items.Cast<ListViewItem>().ToList().FindIndex(i => i.Text == plan));
        }

        /// <summary>Types into a grid cell as the editor would: begin edit, value, end edit.</summary>
        void Edit(int col, int row, object value)
        {
            Grid.CurrentCell = Grid[col, row];
            // These handlers are called with a null sender, unlike the grid version's helper.
            Ui.Call(f, "dgvGrid_CellBeginEdit", null, new DataGridViewCellCancelEventArgs(col, row));
            Grid[col, row].Value = value;
            Ui.Call(f, "dgvGrid_CellEndEdit", null, new DataGridViewCellEventArgs(col, row));
        }

        List<string> Save(params DialogResult[] answers)
        {
            // Replies go to the prompts in order: for a new waybill the count confirmation, for a
            // loaded one the modify question.
            return Ui.Boxes(() => C<Button>("btnBCYD").PerformClick(), answers);
        }

        [Fact]
        public void LoadListsPendingWaybillsAndThisMonthsPlansAndShowsTheFirst()
        {
            Open();
            ListView yd = C<ListView>("lvYD"), fm = C<ListView>("lvFMOS");
            // Waybill columns: transport number, HPID, destination, its region from the station
            // table, consignee, goods, pieces and weight.
            Assert.Equal(new[] { P1 + "1", "101", "重庆西", "重庆", "重庆钢厂", "化肥", "10", "2000" }, yd.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            Assert.Equal("贵州", yd.Items[1].SubItems[3].Text);
            Assert.Equal(new[] { P1, P2, P3 }, fm.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Each plan row has 13 columns. Column 10 is the loaded count, 1 for P1 because of
            // waybill 101.
            Assert.Equal(13, fm.Items[0].SubItems.Count);
            Assert.Equal("1", fm.Items[0].SubItems[10].Text);
            // On load the first pending waybill is shown in the form.
            Assert.Equal(P1 + "1", Text("lbYSHM"));
            Assert.Equal("成都东", Text("txtFZ"));
            Assert.Equal(new object[] { "化肥", "煤", null }, new[] { Cell(0, 0), Cell(0, 1), Cell(0, 2) });
            // Row 5 holds the totals: 6 + 4 pieces give '10'.
            Assert.Equal("10", Cell(1, 5));

            f.Dispose();
            // With no waybill pending the waybill list is empty, while the plans still show.
            db.Exec("update HY_ZYPK set PDB = 'N'");
            Open();
            Assert.Empty(C<ListView>("lvYD").Items);
            Assert.Equal(3, C<ListView>("lvFMOS").Items.Count);
        }

        [Fact]
        public void ChangingThePlanMonthListsThatMonthsPlans()
        {
            Open();
            // Moving the picker to the old plan's month reloads the plan list with that month's
            // plans only.
            C<DateTimePicker>("dtpQJRQ").Value = new DateTime(2010, 1, 15);
            Assert.Equal(new[] { "JH201001009" }, C<ListView>("lvFMOS").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void PickingAPlanFillsANewWaybill()
        {
            Open();
            PickPlan(P1);
            // P1 already has waybill 101, with suffix 1, so the next number ends in 2.
            Assert.Equal(P1 + "2", Text("lbYSHM"));
            Assert.Equal(new[] { "成都东", "重庆西", "重庆", "四川化工厂", "重庆钢厂" }, new[] { "txtFZ", "txtDZ", "lbSS", "txtTMC", "txtSHR" }.Select(Text));
            // Only the plan's goods is filled in; counts and weights are left to the user.
            Assert.Equal(new object[] { "化肥", null, null }, new[] { Cell(0, 0), Cell(0, 1), Cell(1, 0) });
            Assert.True(C<ComboBox>("cbxZCLX1").Enabled);
            // 3 wagons − 1 loaded = 2.
            Assert.Equal(2, C<NumericUpDown>("nudZS").Maximum);

            // typed: the suggestion list, then Enter; a plan with no waybills starts at 1
            C<ComboBox>("cbxJHH").Text = "003";
            Ui.Key(f, "cbxJHH_KeyUp", Keys.D3);
            ListBox lbx = C<ListBox>("lbxJHH");
            // Of the seeded plans, only P3 matches '003'.
            Assert.Equal(new object[] { P3 }, lbx.Items.Cast<object>().ToArray());
            lbx.SelectedIndex = 0;
            Ui.Key(f, "lbxJHH_KeyDown", Keys.Return);
            Assert.Equal(P3 + "1", Text("lbYSHM"));

            // P2's one wagon is loaded, so picking it raises a prompt giving the loaded count
            // instead of a new number.
            Assert.Equal(new[] { "提示: 该计划已经完成装车，装车数为：1" }, Ui.Boxes(() => PickPlan(P2)));
        }

        [Fact]
        public void ShowingAWaybillFillsTheForm()
        {
            Open();
            C<ComboBox>("cbxYDH").Text = "0021";
            Ui.Key(f, "cbxYDH_KeyUp", Keys.D1);
            // '0021' matches only P2's waybill, and Return in the combo shows it.
            Assert.Equal(new object[] { P2 + "1" }, C<ListBox>("lbxYDH").Items.Cast<object>().ToArray());
            Ui.Key(f, "cbxYDH_KeyDown", Keys.Return);
            // Container loading (PZ 'J') shows as its name in the loading type box, along with the
            // box type and count.
            Assert.Equal(new[] { P2 + "1", "贵阳南", "贵州", "集装箱", "20英尺", "2" }, new[] { "lbYSHM", "txtDZ", "lbSS", "cbxZCLX1", "cbxXX", "txtXS" }.Select(Text));
            Assert.Equal("煤", Cell(0, 0));
            Assert.Null(Cell(0, 1));

            Click("lvYD", 0);
            Assert.Equal(P1 + "1", Text("lbYSHM"));
            Assert.Equal("整车", Text("cbxZCLX1"));
            // dtPMZK holds the shown waybill's goods lines, one row per line.
            Assert.Equal(new[] { "化肥", "煤" }, Ui.Field<DataTable>(f, "dtPMZK").Rows.Cast<DataRow>().Select(r => r["PM"].ToString()));
        }

        [Fact]
        public void SavingANewWaybillStoresItsGoodsLinesAndStage11()
        {
            Open();
            PickPlan(P1);
            Edit(1, 0, "3"); Edit(4, 0, "1000");
            Edit(0, 1, "GC"); Ui.Call(f, "lbxPM_DoubleClick", null, EventArgs.Empty);
            Edit(1, 1, "2"); Edit(4, 1, "500");
            // The confirmation gives how many waybills will be saved, here 1 from the wagon
            // spinner.
            Assert.Equal(new[] { "消息: 你确定要保承 1 张运单?", "消息: 保存数据成功" }, Save(DialogResult.Yes));
            DataTable z = Rows("select * from HY_ZYPK where HPH=@p0", P1 + "2");
            // HPID 1001 is the first from the sequence. Header pieces are 3 + 2 = 5 and weight
            // 1000 + 500 = 1500, and PM is the first line's goods.
            Assert.Equal(new[] { "1001", P1, "Z", "ZH01", "ZH02", "化肥", "5", "1500" }, new[] { "HPID", "JHYH", "PZ", "FZH", "DZH", "PM", "HJJS", "HJZL" }.Select(c => z.Rows[0][c].ToString()));
            // Line keys are the HPID followed by XH: 10011 and 10012.
            Assert.Equal(new[] { "10011 化肥 1310001 3", "10012 钢材 1410001 2" }, Rows("select PK||' '||PM||' '||PMDM||' '||JS from HY_PMZK where HPID='1001' order by XH").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // The stage record key is zone, HPID and '11' joined with dots.
            Assert.Equal("11", db.Scalar("select HGJ from HY_HGJK where PK='ZD01.1001.11'"));
            Assert.Equal(3, C<ListView>("lvYD").Items.Count);
        }

        [Fact]
        public void TheGoodsListStaysOpenUntilANameIsTakenWithEnter()
        {
            // A second goods keyed with 'M' gives the list two rows, so index 1 can be taken.
            db.Exec("insert into PG_PM values ('木材','MC','0210001','021')");
            Open();
            f.Activate();
            PickPlan(P1);
            Edit(1, 0, "3"); Edit(4, 0, "1000");
            Ui.Type(Grid[0, 1], "M");
            ListBox pm = C<ListBox>("lbxPM");
            // Typing opens the goods list and focuses it, so Return lands in the list.
            Assert.True(pm.Visible && pm.Focused);
            pm.SelectedIndex = 1;
            Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
            Save(DialogResult.Yes);
            Assert.Equal("木材 0210001", string.Join(" ", Rows("select PM, PMDM from HY_PMZK where HPID='1001' and XH=2").Rows[0].ItemArray));
        }

        [Fact]
        public void ADoubleClickInThePackingAndGoodsListsTakesTheName()
        {
            Open();
            f.Activate();
            PickPlan(P1);
            Edit(1, 0, "3"); Edit(4, 0, "1000");
            // 'zd' matches one packing entry and opens the packing list.
            Ui.Type(Grid[2, 1], "zd");
            ListBox bz = C<ListBox>("lbxBZ"), pm = C<ListBox>("lbxPM");
            Ui.DoubleClick(bz, 0);
            Ui.Type(Grid[0, 1], "M");
            Ui.DoubleClick(pm, 0);
            Assert.Equal("煤 纸袋", Cell(0, 1) + " " + Cell(2, 1));
            Assert.False(bz.Visible || pm.Visible);
            Save(DialogResult.Yes);
            Assert.Equal("煤 0110001 纸袋", string.Join(" ", Rows("select PM, PMDM, BAOZ from HY_PMZK where HPID='1001' and XH=2").Rows[0].ItemArray));
        }

        void Station(string box, string key, bool doubleClick)
        {
            C<TextBox>("txt" + box).Text = key;
            // Keys.N is only the key reported to KeyUp; the match comes from the typed key.
            Ui.Key(f, "txt" + box + "_KeyUp", Keys.N);
            if (doubleClick) Ui.DoubleClick(C<ListBox>("lbx" + box + "M"), 0);
            else Ui.Key(f, "txt" + box + "_KeyDown", Keys.Return);
        }

        [Fact]
        public void AStationTakenByDoubleClickOrReturnInTheBoxSavesItsCode()
        {
            Open();
            f.Activate();
            PickPlan(P1);
            Edit(1, 0, "3"); Edit(4, 0, "1000");
            // The departure station is taken by Return in the box and the arrival station by
            // double-click; the modify part below swaps the two ways.
            Station("FZ", "gyn", false);
            Station("DZ", "cdd", true);
            Save(DialogResult.Yes);
            Assert.Equal("贵阳南 ZH03 成都东 ZH01", string.Join(" ", Rows("select FZM, FZH, DZM, DZH from HY_ZYPK where HPID='1001'").Rows[0].ItemArray));

            // Clicking waybill 101 in the list loads it, so the next save modifies it.
            Click("lvYD", C<ListView>("lvYD").Items.Cast<ListViewItem>().ToList().FindIndex(i => i.Text == P1 + "1"));
            Station("FZ", "cqx", true);
            Station("DZ", "gyn", false);
            Save(DialogResult.Yes);
            Assert.Equal("重庆西 ZH02 贵阳南 ZH03", string.Join(" ", Rows("select FZM, FZH, DZM, DZH from HY_ZYPK where HPID='101'").Rows[0].ItemArray));
        }

        [Fact]
        public void SavingCopiesNumbersThemOnFromThePlan()
        {
            // Two extra plans with short numbers. 'JH202612' is also the start of every other plan
            // number, P1's included.
            db.Exec(Plan, "JH2026124", Ym + "08", 3);
            db.Exec(Plan, "JH202612", Ym + "09", 1);
            Open();
            PickPlan(P1);
            Edit(1, 0, "3"); Edit(4, 0, "1000");
            Edit(0, 1, "M"); Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
            // Two wagons: the save writes P1 + '2' and P1 + '3', each with both goods lines.
            C<NumericUpDown>("nudZS").Value = 2;
            Save(DialogResult.Yes);
            Assert.Equal(new[] { P1 + "2 1001", P1 + "3 1002" }, Rows("select HPH||' '||HPID from HY_ZYPK where JHYH=@p0 and length(HPID)=4 order by HPH", P1).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // 2 waybills × 2 lines = 4 goods lines, and one stage-11 record per waybill.
            Assert.Equal(4L, db.Scalar("select count(*) from HY_PMZK where HPID in ('1001','1002')"));
            Assert.Equal(2L, db.Scalar("select count(*) from HY_HGJK where HGJ='11'"));

            // a line added afterwards belongs to the waybill shown, the first
            Edit(0, 2, "HF"); Ui.Key(f, "lbxPM_KeyDown", Keys.Return); Edit(1, 2, "1"); Edit(4, 2, "100");
            Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F8), DialogResult.Yes);
            // XH 3 appears only on the added line, so it picks that line out.
            Assert.Equal(P1 + "2 1001", string.Join(" ", Rows("select HPH, HPID from HY_PMZK where XH=3").Rows[0].ItemArray));

            // a plan number shorter than eleven characters is the prefix of its copies as well
            PickPlan("JH2026124");
            Edit(1, 0, "3"); Edit(4, 0, "1000");
            C<NumericUpDown>("nudZS").Value = 2;
            // With two wagons the confirmation says 2.
            Assert.Equal(new[] { "消息: 你确定要保承 2 张运单?", "消息: 保存数据成功" }, Save(DialogResult.Yes));
            Assert.Equal(new[] { "JH20261241", "JH20261242" }, Rows("select HPH from HY_ZYPK where JHYH='JH2026124' order by HPH").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            PickPlan("JH2026124");
            // The two saved copies end in 1 and 2, so the next number ends in 3.
            Assert.Equal("JH20261243", Text("lbYSHM"));
            // a plan number that begins the others' numbers counts only its own waybills
            PickPlan("JH202612");
            Assert.Equal("JH2026121", Text("lbYSHM"));
        }

        /// <summary>
        /// Each case breaks one field of an otherwise valid new waybill and expects only that
        /// check's prompt; the case with an empty field name sets the weight to 0 instead.
        /// </summary>
        [Theory]
        [InlineData("txtY", "13", "警告: 月份不能大于12月，请重新输入!")]
        [InlineData("txtY", "x", "警告: 月份不能输入非法字符，请重新输入!")]
        [InlineData("txtR", "32", "警告: 天数不能大于31天，请重新输入!")]
        [InlineData("txtR", "x", "警告: 天数不能输入非法字符，请重新输入!")]
        [InlineData("txtHAO", "x", "警告: 不能输入非法字符，请重新输入!")]
        [InlineData("txtQXR", "x", "警告: 期限日不能输入非法字符，请重新输入!")]
        [InlineData("txtFZ", "", ": 发站名不为能空!")]
        [InlineData("txtDZ", "", ": 到站名不为能空!")]
        [InlineData("txtTMC", "", ": 托运人名称不能为空!")]
        [InlineData("txtSHR", "", ": 收货人名称不能为空!")]
        [InlineData("lbYSHM", "", "提示: 运输号码不能为空,请重新选择!")]
        [InlineData("", "", "提示: 托运人确定重量必须大于零!")]
        public void ANewWaybillIsCheckedBeforeItIsSaved(string field, string value, string message)
        {
            Open();
            PickPlan(P1);
            // A weight of 1000 passes the weight check, so the broken field is the only fault.
            Edit(4, 0, "1000");
            if (field == "") Edit(4, 0, "0");
            else C<Control>(field).Text = value;
            // No replies are passed, because a failed check stops before the count confirmation.
            Assert.Equal(new[] { message }, Save());
            // Nothing was written: only the two seeded waybills exist.
            Assert.Equal(2L, db.Scalar("select count(*) from HY_ZYPK"));
        }

        [Fact]
        public void ModifyingAWaybillUpdatesHeaderAndGoodsLines()
        {
            // Waybill 101 is shown on load, so this save modifies it.
            Open();
            C<TextBox>("txtSHR").Text = "新收货人";
            Edit(1, 1, "7");
            Edit(0, 2, "HF"); Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
            Edit(1, 2, "1"); Edit(4, 2, "100");
            Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, Save(DialogResult.Yes));
            Assert.Equal("新收货人", db.Scalar("select SRHZ from HY_ZYPK where HPID='101'"));
            // 6 + 7 + 1 = 14 pieces.
            Assert.Equal(14L, db.Scalar("select HJJS from HY_ZYPK where HPID='101'"));
            // The added line takes PK 1013, and the existing keys stay as they were.
            Assert.Equal(new[] { "1011 101 6", "1012 101 7", "1013 101 1" }, Rows("select PK||' '||HPID||' '||JS from HY_PMZK where PK like '101%' order by PK").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            // Waybill 102 is untouched by the change to 101.
            Assert.Equal("重庆钢厂 煤 1", db.Scalar("select SRHZ||' '||p.PM||' '||JS from HY_ZYPK z join HY_PMZK p on p.HPID=z.HPID where z.HPID='102'"));
        }

        [Fact]
        public void ModifyAfterANewSaveWritesTheNewWaybill()
        {
            Open();
            PickPlan(P1);
            Edit(1, 0, "3"); Edit(4, 0, "1000");
            // Saves new waybill 1001, which the form then treats as the shown waybill.
            Save(DialogResult.Yes);
            C<TextBox>("txtTZZ").Text = "成都二环路";
            Edit(1, 0, "9");
            Edit(0, 1, "M"); Ui.Key(f, "lbxPM_KeyDown", Keys.Return); Edit(1, 1, "2"); Edit(4, 1, "100");
            // F8 asks to modify, and its writes go to 1001.
            Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F8), DialogResult.Yes));
            Assert.Equal("成都二环路", db.Scalar("select FRDZ from HY_ZYPK where HPID='1001'"));
            Assert.Equal(9L, db.Scalar("select JS from HY_PMZK where PK='10011'"));
            Assert.Equal("1001 煤 2", string.Join(" ", Rows("select HPID, PM, JS from HY_PMZK where XH=2 and HPID<>'101'").Rows[0].ItemArray));
            Assert.Equal(DBNull.Value, db.Scalar("select FRDZ from HY_ZYPK where HPID='101'"));
            Assert.Equal(6L, db.Scalar("select JS from HY_PMZK where PK='1011'"));
        }

        [Fact]
        public void ModifyingAContainerWaybillKeepsItsBoxes()
        {
            Open();
            // Index 1 is the container waybill 102.
            Click("lvYD", 1);
            C<TextBox>("txtSHR").Text = "贵阳钢厂";
            Save(DialogResult.Yes);
            // Box type and count survive a modify that did not touch them.
            Assert.Equal("20英尺 2 贵阳钢厂", db.Scalar("select XX||' '||XS||' '||SRHZ from HY_ZYPK where HPID='102'"));

            // an emptied box count is stored as 0
            C<TextBox>("txtXS").Text = "";
            Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, Save(DialogResult.Yes));
            Assert.Equal(0L, db.Scalar("select XS from HY_ZYPK where HPID='102'"));
        }

        [Fact]
        public void DeletingWaybillsFromTheListRemovesThemAndTheirGoodsLines()
        {
            Open();
            C<ListView>("lvYD").Items[1].Selected = true;
            // The delete asks first; Yes removes the header and its goods lines and drops the list
            // item.
            Assert.Equal(new[] { "提示: 确定要删除吗?", "成功: 删除数据成功" }, Ui.Boxes(() => Ui.Call(f, "删除ToolStripMenuItem_Click", null, EventArgs.Empty), DialogResult.Yes));
            Assert.Equal(0L, db.Scalar("select count(*) from HY_ZYPK where HPID='102'"));
            Assert.Equal(0L, db.Scalar("select count(*) from HY_PMZK where HPID='102'"));
            Assert.Equal(1, C<ListView>("lvYD").Items.Count);
        }

        [Fact]
        public void TheGridMenuClearsCellsAndDeletesGoodsLines()
        {
            Open();
            Edit(3, 0, "300");
            Grid.CurrentCell = Grid[3, 0];
            Grid.BeginEdit(true);
            Ui.Boxes(() => Ui.Call(f, "删除数据ToolStripMenuItem_Click", null, EventArgs.Empty), DialogResult.Yes);
            Grid.EndEdit();
            Assert.Null(Cell(3, 0));
            Grid.ClearSelection();
            Grid.Rows[1].Selected = true;
            Assert.Equal(new[] { "警告: 确定删除选定数据？" }, Ui.Boxes(() => Ui.Call(f, "删除数据ToolStripMenuItem_Click", null, EventArgs.Empty), DialogResult.Yes));
            Assert.Null(Cell(0, 1));
            Assert.Equal("化肥", Cell(0, 0));
            Save(DialogResult.Yes);
            Assert.Equal(new object[] { "1011 0.0" }, Rows("select PK||' '||BJJE from HY_PMZK where HPID='101'").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());

            Grid.ClearSelection();
            // Selecting cells in row 6, the remarks row, and deleting clears the remarks box and
            // puts back the row's label text.
            Grid[3, 6].Selected = true; Grid[0, 6].Selected = true;
            C<TextBox>("txtTJSL").Text = "小心轻放";
            Ui.Boxes(() => Ui.Call(f, "删除数据ToolStripMenuItem_Click", null, EventArgs.Empty), DialogResult.Yes);
            Assert.Equal("", Text("txtTJSL"));
            Assert.Equal("托运人\r\n记载事项：", Cell(0, 6));
        }

        [Fact]
        public void AnsweringNoToTheGridMenuKeepsTheGoodsLines()
        {
            // Lines joins every column of waybill 101's goods lines, so any change to them shows.
            Func<string> Lines = () => string.Join(";", Rows("select * from HY_PMZK where HPID='101' order by PK").Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
            string lines = Lines();
            Open();
            Grid.ClearSelection();
            Grid.Rows[1].Selected = true;
            // A single selected row and all rows selected raise different warnings; answering No
            // keeps the grid as it was.
            Assert.Equal(new[] { "警告: 确定删除选定数据？" }, Ui.Boxes(() => Ui.Call(f, "删除数据ToolStripMenuItem_Click", null, EventArgs.Empty), DialogResult.No));
            foreach (DataGridViewRow r in Grid.Rows) r.Selected = true;
            Assert.Equal(new[] { "警告: 确定删除所有数据？" }, Ui.Boxes(() => Ui.Call(f, "删除数据ToolStripMenuItem_Click", null, EventArgs.Empty), DialogResult.No));
            Assert.Equal("化肥 煤", Cell(0, 0) + " " + Cell(0, 1));
            Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, Save(DialogResult.Yes));
            // The modify save writes the lines back with every column unchanged.
            Assert.Equal(lines, Lines());
        }

        [Fact]
        public void PrintShowsThePreviewAndPrintsTheWaybill()
        {
            Open();
            int pages = 0;
            PrintDocument doc = C<PrintDocument>("printDocument");
            // EndPrint fires once per print run, whether for a preview or for the printer.
            doc.EndPrint += (s, e) => pages++;
            C<TextBox>("txtTJSL").Text = new string('|', 90);
            System.Drawing.Bitmap shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (PrintPreviewDialog o in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                {
                    // closed once drawn; the first preview's page is kept (Mono draws none in a later preview)
                    var drawn = (PreviewPageInfo[])typeof(PrintPreviewControl).GetField("page_infos", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(o.PrintPreviewControl);
                    // A dialog that has not drawn yet is left for a later tick.
                    if (drawn == null) continue;
                    // Only the first preview's page is copied into a bitmap of the test's own, so
                    // it can still be read after the dialog closes.
                    if (shown == null) shown = new System.Drawing.Bitmap(drawn[0].Image);
                    o.Close();
                }
            };
            timer.Start();
            int jobs = Ui.PrinterJobs();
            // F10 only previews: one run, no prompt and no new printer job.
            var boxes = Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F10));
            Assert.Empty(boxes);
            Assert.Equal(1, pages);
            Assert.Equal(jobs, Ui.PrinterJobs());
            Assert.Empty(Ui.Boxes(() => C<Button>("btnPrint").PerformClick()));
            timer.Stop();
            // The print button previews once more and then prints: runs reach 3 and one job is
            // added.
            Assert.Equal(3, pages);
            Assert.Equal(jobs + 1, Ui.PrinterJobs());

            // 90 characters of remarks: two lines in the remark row (y 675 to 718), apart
            var inked = Enumerable.Range(676, 42).Select(y => Enumerable.Range(230, 315).Any(x => shown.GetPixel(x, y).R < 128)).ToList();
            // Counting inked rows that follow a blank row, or come first, counts separate text
            // lines, and two are expected.
            Assert.Equal(2, inked.Where((v, i) => v && (i == 0 || !inked[i - 1])).Count());

            // after two clicks the page is still drawn once: the same page as the first preview
            doc.PrintController = new PreviewPrintController();
            doc.Print();
            // The two pages are compared through their PNG encodings, as Base64 text.
            Func<System.Drawing.Image, string> png = im => { var ms = new System.IO.MemoryStream(); im.Save(ms, System.Drawing.Imaging.ImageFormat.Png); return Convert.ToBase64String(ms.ToArray()); };
            Assert.True(png(shown) == png(((PreviewPrintController)doc.PrintController).GetPreviewPageInfo()[0].Image));
        }

        [Fact]
        public void AddRefreshAndClose()
        {
            Open();
            Assert.Equal(new[] { "提示: 是否要增加一个空白的运单？" }, Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F4), DialogResult.Yes));
            // Yes to the blank-waybill prompt clears the station, the transport number and the
            // consignee.
            Assert.Equal(new[] { "", "", "" }, new[] { "txtFZ", "lbYSHM", "txtSHR" }.Select(Text));
            Assert.Null(Cell(0, 0));

            // Waybill 103 for P3 is seen after F5: the list grows to 3 and P3's loaded count
            // becomes 1.
            Waybill("103", P3 + "1", P3, "L", "重庆西", null, null);
            Ui.Key(f, "fmYD_KeyDown", Keys.F5);
            Assert.Equal(3, C<ListView>("lvYD").Items.Count);
            Assert.Equal("1", C<ListView>("lvFMOS").Items[2].SubItems[10].Text);
            Assert.True(C<Timer>("timerRF").Enabled);

            C<Button>("btnCancle").PerformClick();
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void LookUpsFillStationsPartiesGoodsPackingAndPlace()
        {
            Open();
            // Upper-case 'GY' matches the station key as well.
            C<TextBox>("txtFZ").Text = "GY";
            Ui.Key(f, "txtFZ_KeyUp", Keys.Y);
            ListBox fz = C<ListBox>("lbxFZM");
            Assert.True(fz.Visible);
            fz.SelectedIndex = 0;
            Ui.Key(f, "lbxFZM_KeyDown", Keys.Return);
            Assert.Equal("贵阳南 ZH03", Text("txtFZ") + " " + Ui.Field<string>(f, "fzlm"));

            C<TextBox>("txtDZ").Text = "cdd";
            Ui.Key(f, "txtDZ_KeyUp", Keys.D);
            C<ListBox>("lbxDZM").SelectedIndex = 0;
            Ui.Key(f, "lbxDZM_KeyDown", Keys.Return);
            // The destination also fills the region label from the station table.
            Assert.Equal("成都东 ZH01 四川", Text("txtDZ") + " " + Ui.Field<string>(f, "dzlm") + " " + Text("lbSS"));

            C<TextBox>("txtTMC").Text = "cq";
            Ui.Key(f, "txtTMC_KeyUp", Keys.Q);
            Ui.Key(f, "txtTMC_KeyDown", Keys.Return);
            // A party can be found by its code too, here 'S1'.
            C<TextBox>("txtSHR").Text = "S1";
            Ui.Key(f, "txtSHR_KeyUp", Keys.D1);
            Ui.Key(f, "txtSHR_KeyDown", Keys.Return);
            Assert.Equal("重庆钢厂 四川化工厂", Text("txtTMC") + " " + Text("txtSHR"));

            Edit(0, 2, "hf");
            // Editing the goods cell with 'hf' lists the single matching goods.
            Assert.Equal(new object[] { "化肥" }, C<ListBox>("lbxPM").Items.Cast<object>().ToArray());
            Ui.Call(f, "lbxPM_DoubleClick", null, EventArgs.Empty);
            // Upper-case 'M' matches the packing key 'mx' but not 'zd'.
            Edit(2, 2, "M");
            Ui.Key(f, "lbxBZ_KeyDown", Keys.Return);
            Assert.Equal("化肥 木箱", Cell(0, 2) + " " + Cell(2, 2));

            C<TextBox>("txtHW").Text = "a1";
            Ui.Key(f, "txtHW_KeyUp", Keys.D1);
            Assert.Equal("一区一位", Text("lbHWHZ"));
            // Keys.Enter is the same value as Keys.Return, so it takes the place name as well.
            Ui.Key(f, "txtHW_KeyDown", Keys.Enter);
            Assert.Equal("一区一位", Text("txtHW"));
        }

        [Fact]
        public void GridTotalsAndValidation()
        {
            Open();
            // Row 2 adds to waybill 101's two lines: 6 + 4 + 5 = 15 pieces and 1200 + 800 + 250.5
            // = 2250.5 weight, while column 3 totals just 2.5.
            Edit(1, 2, "5"); Edit(3, 2, "2.5"); Edit(4, 2, "250.5");
            Assert.Equal(new object[] { 15, 2.5, 2250.5 }, new[] { Cell(1, 5), Cell(3, 5), Cell(4, 5) });

            // Each case gives a column, the typed text and whether validation must cancel. Piece
            // counts must be whole and may be empty, and columns 3 and 4 reject anything that is
            // not a number.
            foreach (var c in new[] { Tuple.Create(1, "2.5", true), Tuple.Create(1, "", false), Tuple.Create(3, "x", true), Tuple.Create(4, "x", true), Tuple.Create(4, "12.5", false) })
            {
                Grid.CurrentCell = Grid[c.Item1, 3];
                // The validating event args have no public constructor, so reflection builds them
                // from the column, row 3 and the typed text.
                var e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { c.Item1, 3, c.Item2 }, null);
                Ui.Call(f, "dgvGrid_CellValidating", null, e);
                Assert.Equal(c.Item3, e.Cancel);
            }
        }

        [Fact]
        public void LoadingTypeContainerFieldsAndTheLoaderPair()
        {
            Open();
            ComboBox lx = C<ComboBox>("cbxZCLX1");
            // Index 1 is container loading, which enables box type and count; index 2 disables
            // them again.
            lx.SelectedIndex = 1;
            Assert.True(C<ComboBox>("cbxXX").Enabled && C<TextBox>("txtXS").Enabled);
            lx.SelectedIndex = 2;
            Assert.False(C<ComboBox>("cbxXX").Enabled || C<TextBox>("txtXS").Enabled);

            PickPlan(P1);
            lx.SelectedIndex = 1;
            C<ComboBox>("cbxXX").Text = "40英尺";
            C<TextBox>("txtXS").Text = "2";
            Edit(4, 0, "1000");
            Save(DialogResult.Yes);
            // PZ 'J', with the container goods name and code, replaces the plan's goods in the
            // header.
            Assert.Equal("J 集装箱 40英尺 2 9800001", db.Scalar("select PZ||' '||PM||' '||XX||' '||XS||' '||PMDM from HY_ZYPK where HPID='1001'"));

            CheckBox czc = C<CheckBox>("cbxCZC"), tzc = C<CheckBox>("cbxTZC");
            tzc.Checked = true;
            // The two loader boxes exclude each other: clicking one unchecks the other.
            czc.Checked = true; Ui.Call(f, "cbxCZC_Click", null, EventArgs.Empty);
            Assert.True(czc.Checked && !tzc.Checked);
            tzc.Checked = true; Ui.Call(f, "cbxTZC_Click", null, EventArgs.Empty);
            Assert.True(tzc.Checked && !czc.Checked);
        }

        /// <summary>
        /// Up to four boxes pass without a tip; five, or text that is not a number, shows one.
        /// </summary>
        [Theory]
        [InlineData("4", false)]
        [InlineData("5", true)]
        [InlineData("x", true)]
        public void TheBoxCountIsAWholeNumberUpToFour(string count, bool tip)
        {
            Open();
            bool shown = false;
            // The tip's Popup event records whether a tip appeared.
            C<ToolTip>("toolTip1").Popup += (s, e) => shown = true;
            C<TextBox>("txtXS").Text = count;
            Ui.Call(f, "txtXS_Leave", null, EventArgs.Empty);
            Ui.Pump();
            Assert.Equal(tip, shown);
        }

        [Fact]
        public void ListsSortUpAndDownAndFold()
        {
            Open();
            // btnYDJX puts P2's waybill first and btnYDSX puts P1's back in front; the FMOS pair
            // does the same for plans.
            C<Button>("btnYDJX").PerformClick();
            Assert.Equal(P2 + "1", C<ListView>("lvYD").Items[0].Text);
            C<Button>("btnYDSX").PerformClick();
            Assert.Equal(P1 + "1", C<ListView>("lvYD").Items[0].Text);
            C<Button>("btnFMOSJX").PerformClick();
            Assert.Equal(P3, C<ListView>("lvFMOS").Items[0].Text);
            C<Button>("btnFMOSSX").PerformClick();
            Assert.Equal(P1, C<ListView>("lvFMOS").Items[0].Text);

            SplitContainer sc = C<SplitContainer>("scEntryList");
            // The first click moves the splitter to 28 pixels above the bottom, and the second
            // puts it back in the middle.
            Ui.Call(f, "pbxUpDown_Click", null, EventArgs.Empty);
            Assert.Equal(sc.Height - 28, sc.SplitterDistance);
            Ui.Call(f, "pbxUpDown_Click", null, EventArgs.Empty);
            Assert.Equal(sc.Height / 2, sc.SplitterDistance);
        }

        [Fact]
        public void TheBillingButtonOpensTheFoundWaybill()
        {
            // An extra waybill whose transport number the billing form must list.
            Waybill("900", "DYW11744760314", "DYW1174476031", "Z", "重庆西", null, null);
            Open();
            C<Button>("button1").PerformClick();
            Form jx = Application.OpenForms.Cast<Form>().Single(o => o is HY_JXPJ);
            Assert.Equal("计费票据 - D", jx.Text);
            // The billing form's first control is a list view whose second column holds transport
            // numbers, and the extra waybill's number is among them.
            Assert.Contains(((ListView)jx.Controls[0]).Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "DYW11744760314");
        }
    }
}
