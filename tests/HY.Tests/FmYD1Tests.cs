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
        private const DialogResult Yes = DialogResult.Yes, No = DialogResult.No, OK = DialogResult.OK;

        /// <summary>The period is 202612: plans P1 (3 wagons) and P2 (1 wagon, done by waybill 50), and a plan of another month.</summary>
        private static Db Seed()
        {
            var db = new Db();
            db.Exec("insert into PG_ZM values ('北京','BJP','BJP','BJ','北京市'), ('上海','SHH','SHH','SH','上海市')");
            db.Exec("insert into HY_SFHR values ('F01','甲公司','JGS','甲地','111'), ('S01','乙公司','YGS','乙地','222')");
            db.Exec("insert into PG_PM values ('煤','M','1110001','W1'), ('钢材','GC','1220002','')");
            db.Exec("insert into HY_HWBZZD values ('01','MX','木箱')");
            db.Exec("insert into HY_HWZD values ('ZD01','A01','A01','一号货位')");
            db.Exec("insert into HY_SEQ values ('HPID', 100)");
            const string plan = "insert into HY_FMOS values (@p0,'ZD01',@p1,@p2,'BJP','北京','SHH','上海','上海市','甲公司','乙公司',@p3,@p4,'C',@p5)";
            db.Exec(plan, "P1", "20261205", "J2612000001", "煤", "1110001", 3);
            db.Exec(plan, "P2", "20261206", "J2612000002", "钢材", "1220002", 1);
            db.Exec(plan, "P0", "20261105", "J2611000009", "煤", "1110001", 2);
            db.Exec("insert into HY_ZYPK (HPID,HPH,JHYH,ZMLM,DFB,PDB,HTDM,PZ,FZH,FZM,DZH,DZM,FRHZ,SRHZ,QJRQ,PM,PMDM,HJJS,BJJE,HJZL)"
                + " values ('50','J26120000021','J2612000002','ZD01','F','Y','80','Z','BJP','北京','SHH','上海','甲公司','乙公司','2026-12-06','钢材','1220002',5,0,300)");
            const string line = "insert into HY_PMZK (PK,HPID,ZMLM,XH,HPH,HTDM,PM,PMDM,JS,BAOZ,BJJE,ZL) values (@p0,'50','ZD01',@p1,'J26120000021','80',@p2,@p3,@p4,'',0,@p5)";
            db.Exec(line, "501", 1, "钢材", "1220002", 2, 100);
            db.Exec(line, "502", 2, "煤", "1110001", 3, 200);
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
            var g = Grid(f);
            g.CurrentCell = g[col, row];
            Ui.Call(f, "dgvGrid_CellBeginEdit", g, new DataGridViewCellCancelEventArgs(col, row));
            g[col, row].Value = value;
            Ui.Call(f, "dgvGrid_CellEndEdit", g, new DataGridViewCellEventArgs(col, row));
        }

        private static List<string> Enter(fmYD1 f, string ydh, params DialogResult[] answers)
        {
            F<TextBox>(f, "lbYSHM").Text = ydh;
            return Ui.Boxes(() => Ui.Key(f, "lbYSHM_KeyDown", Keys.Return), answers);
        }

        private static List<string> PickPlan(fmYD1 f, int row)
        {
            var g = F<DataGridView>(f, "dgvFMOS");
            g.CurrentCell = g[1, row];
            return Ui.Boxes(() => Ui.Call(f, "dgvFMOS_CellDoubleClick", g, new DataGridViewCellEventArgs(1, row)));
        }

        private static List<string> F8(fmYD1 f, params DialogResult[] answers)
        {
            return Ui.Boxes(() => Ui.Key(f, "fmYD_KeyDown", Keys.F8), answers);
        }

        private static string[] Column(DataGridView g, string name)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        [Fact]
        public void LoadShowsThePeriodsPlansAndWaybills()
        {
            Seed();
            using (var f = Open())
            {
                Assert.Equal(new[] { "J2612000001", "J2612000002" }, Column(F<DataGridView>(f, "dgvFMOS"), "FPZYCFH"));
                Assert.Equal(new[] { "0", "1" }, Column(F<DataGridView>(f, "dgvFMOS"), "FLJWCCS"));
                Assert.Equal(new[] { "J26120000021" }, Column(F<DataGridView>(f, "dgvYD"), "YHPH"));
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
                Assert.Empty(PickPlan(f, 0));
                Assert.Equal("J2612000001", F<ComboBox>(f, "cbxJHH").Text);
                Assert.Equal("J26120000011", F<TextBox>(f, "lbYSHM").Text);
                Assert.Equal(new[] { "北京", "上海", "上海市", "甲公司", "乙公司", "煤" }, new[] { F<TextBox>(f, "txtFZ").Text,
                    F<TextBox>(f, "txtDZ").Text, F<Label>(f, "lbSS").Text, F<TextBox>(f, "txtTMC").Text, F<TextBox>(f, "txtSHR").Text, (string)Grid(f)[0, 0].Value });
                Assert.Equal(3, F<NumericUpDown>(f, "nudZS").Maximum);
                Assert.Equal(new[] { "错误信息: J2612000002计划已完成!" }, PickPlan(f, 1));
            }
        }

        [Fact]
        public void EnteringATransportNumberShowsTheWaybillOrOpensANewOne()
        {
            Seed();
            using (var f = Open())
            {
                Assert.Equal(new[] { "提示: 数据库已经存在该运输号,现在可进行修改操作!" }, Enter(f, " j26120000021 "));
                Assert.Equal("甲公司", F<TextBox>(f, "txtTMC").Text);
                Assert.Equal(new object[] { "钢材", "煤", null, null, null, "合  计" }, Enumerable.Range(0, 6).Select(r => Grid(f)[0, r].Value).ToArray());
                Assert.Equal(new object[] { "2", "3", "5" }, new[] { Grid(f)[1, 0].Value, Grid(f)[1, 1].Value, Grid(f)[1, 5].Value });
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
                Cell(f, 0, 1, "10");
                Cell(f, 0, 4, "500");
                Cell(f, 1, 0, "M");
                Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
                Cell(f, 1, 1, "4");
                F<NumericUpDown>(f, "nudZS").Value = 2;
                Assert.Equal(new[] { "消息: 保存数据成功" }, F8(f));

                var yd = db.Query("select HPID, HPH, JHYH, FZH, FRHZ, PZ, PMDM, HJJS, HJZL from HY_ZYPK where JHYH='J2612000001' order by HPID");
                Assert.Equal(new[] { "101", "102" }, yd.Rows.Cast<DataRow>().Select(r => r["HPID"].ToString()));
                Assert.Equal("J26120000011 J2612000001 BJP 甲公司 Z 1110001 14 500", string.Join(" ", yd.Rows[0].ItemArray.Skip(1)));
                Assert.Equal(new object[] { "101", "煤", 10L, "101", "煤", 4L, "102", "煤", 10L, "102", "煤", 4L },
                    db.Query("select HPID, PM, JS from HY_PMZK where HPID in ('101','102') order by PK").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
                Assert.Equal(new[] { "ZD01.101.11", "ZD01.102.11" }, db.Query("select PK from HY_HGJK where HGJ='11' and ZYR='张三' order by PK").Rows.Cast<DataRow>().Select(r => r[0]));
                Assert.Equal(3, F<DataGridView>(f, "dgvYD").Rows.Count);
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
                Cell(f, 2, 0, "GC");
                Ui.Key(f, "lbxPM_KeyDown", Keys.Return);
                Cell(f, 2, 1, "1");
                Cell(f, 2, 4, "50");
                Assert.Equal(new[] { "提示: 是否要修改运单？", "成功: 修改数据成功" }, F8(f, Yes, OK));

                Assert.Equal("丙公司 7 350", string.Join(" ", db.Query("select FRHZ, HJJS, HJZL from HY_ZYPK where HPID='50'").Rows[0].ItemArray));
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
                g.ClearSelection();
                g[3, 0].Selected = true;
                Assert.Equal(new[] { "警告: 确定删除选定数据？" }, Ui.Boxes(() => F<ToolStripMenuItem>(f, "删除数据ToolStripMenuItem").PerformClick(), Yes));
                Assert.Null(g[3, 0].Value);
                g.ClearSelection();
                g.Rows[1].Selected = true;
                Ui.Boxes(() => F<ToolStripMenuItem>(f, "删除数据ToolStripMenuItem").PerformClick(), Yes);
                Assert.Null(g[0, 1].Value);
                F8(f, Yes, OK);
                Assert.Equal(new object[] { "501" }, db.Query("select PK from HY_PMZK where HPID='50'").Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }
    }
}
