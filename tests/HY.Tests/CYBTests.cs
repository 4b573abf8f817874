/*
 * Drives the CYB register form through its keys and buttons over seeded waybills, then checks the
 * waybill numbers in the grid, the three total boxes and the printed CSV. Each test seeds first
 * and then opens the form for one post, so which rows appear follows from the seeded times,
 * stations and posts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.AppPages_HY;
using Ixvonix.Client.PresentationService;
using Xunit;

namespace HY.Tests
{
    /// <summary>CYB, the carriage register, over registrations stored as Form1 stores them.</summary>
    public class CYBTests
    {
        /// <summary>
        /// Seeds three ZD01 waybills and one ZD02 waybill, each with a stage-16 row: 101 at 08:30
        /// and 102 at 15:00 on 2026-12-10, 103 on 2026-12-09, with 101 and 103 on 包线一 and 102 on
        /// 货运室.
        /// </summary>
        static Db Seed()
        {
            var db = new Db();
            const string ticket = "insert into HY_ZYPK (HPID, HPH, JHYH, ZMLM, DZM, PM, HJJS, HJZL, FRHZ, SRHZ, SFPB1, SFPB2) values (@p0, @p1, 'J001', @p2, '成都', '钢材', @p3, @p4, '甲厂', '乙厂', 'AB123', '')";
            const string stage = "insert into HY_HGJK (PK, HPID, ZMLM, HGJ, ZYR, ZYRQ, ZYDD, ZYDB) values (@p0, @p1, @p2, '16', '张三', @p3, @p4, '1')";
            db.Exec(ticket, "101", "A0000000001", "ZD01", 3, 1.5);
            db.Exec(ticket, "102", "A0000000002", "ZD01", 5, 2);
            db.Exec(ticket, "103", "A0000000003", "ZD01", 7, 4);
            db.Exec(ticket, "201", "B0000000001", "ZD02", 9, 9);
            db.Exec(stage, "ZD01.101.16", "101", "ZD01", "2026-12-10 08:30:00", "包线一");
            db.Exec(stage, "ZD01.102.16", "102", "ZD01", "2026-12-10 15:00:00", "货运室");
            db.Exec(stage, "ZD01.103.16", "103", "ZD01", "2026-12-09 10:00:00", "包线一");
            db.Exec(stage, "ZD02.201.16", "201", "ZD02", "2026-12-10 09:00:00", "货运室");
            return db;
        }

        /// <summary>
        /// The post is swapped in only while the form is built and shown, then restored, so the
        /// shared signed-in post does not leak into other tests; both dates start at 2026-12-10.
        /// </summary>
        static CYB Open(string post)
        {
            string signedIn = Srv.OnlineUser.Gwmc;
            Srv.OnlineUser.Gwmc = post;
            try
            {
                var f = new CYB();
                f.Show();
                Ui.Field<DateTimePicker>(f, "dtp_rq1").Value = new DateTime(2026, 12, 10);
                Ui.Field<DateTimePicker>(f, "dtp_rq2").Value = new DateTime(2026, 12, 10);
                return f;
            }
            finally { Srv.OnlineUser.Gwmc = signedIn; }
        }

        /// <summary>
        /// Skips the grid's blank new row, so only loaded waybills are listed, by HPH.
        /// </summary>
        static string[] Shown(CYB f)
        {
            return Ui.Field<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow).Select(r => r.Cells["hph"].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Count, pieces and weight, joined by spaces, e.g. 2 8 3.5.
        /// </summary>
        static string Totals(CYB f)
        {
            return string.Join(" ", new[] { "mtb_ts", "mtb_hjjs", "mtb_hjzl" }.Select(n => Ui.Field<Control>(f, n).Text));
        }

        [Fact]
        public void QueryListsTheDaysRegistrationsWithTotals()
        {
            var db = Seed();
            using (var f = Open("货运室"))
            {
                Ui.Key(f, "CYB_KeyDown", Keys.F1);
                Assert.Equal(new[] { "A0000000001", "A0000000002" }, Shown(f));
                // Only 101 and 102 are ZD01 rows on the 10th: 3+5 = 8 pieces and 1.5+2 = 3.5
                // weight.
                Assert.Equal("2 8 3.5", Totals(f));
                Assert.Equal("AB123", Ui.Field<DataGridView>(f, "dataGridView1").Rows[0].Cells["sfpbh"].Value);

                var grid = Ui.Field<DataGridView>(f, "dataGridView1");
                // Rendering the filled grid must not throw.
                using (var picture = new System.Drawing.Bitmap(grid.Width, grid.Height))
                    grid.DrawToBitmap(picture, grid.ClientRectangle);

                // Without the view the next query fails; one message starting with 错误: is
                // expected, and the totals of the previous query stay.
                db.Exec("drop view HY_CYB");
                var boxes = Ui.Boxes(() => Ui.Key(f, "CYB_KeyDown", Keys.F1));
                Assert.StartsWith("错误: ", boxes.Single());
                Assert.Equal("2 8 3.5", Totals(f));
            }
        }

        [Fact]
        public void QueryKeepsToTheTimeRangeAndToAPackingLinePost()
        {
            Seed();
            using (var f = Open("货运室"))
            {
                // A 09:00 start drops 101 at 08:30; with the end at 15:00, 102 at exactly 15:00 is
                // still kept.
                Ui.Field<Control>(f, "m_KSSJ").Text = "09:00";
                Ui.Field<Button>(f, "btn_cx").PerformClick();
                Assert.Equal(new[] { "A0000000002" }, Shown(f));

                Ui.Field<Control>(f, "m_KSSJ").Text = "00:00";
                Ui.Field<Control>(f, "m_JSSJ").Text = "15:00";
                Ui.Field<Button>(f, "btn_cx").PerformClick();
                Assert.Equal(new[] { "A0000000001", "A0000000002" }, Shown(f));
            }
            // A 包线一 post sees only its own line, so 102 drops out; widening to the 9th adds 103
            // first: 7+3 = 10 pieces, 4+1.5 = 5.5 weight.
            using (var f = Open("包线一"))
            {
                Ui.Field<DateTimePicker>(f, "dtp_rq1").Value = new DateTime(2026, 12, 9);
                Ui.Field<Button>(f, "btn_cx").PerformClick();
                Assert.Equal(new[] { "A0000000003", "A0000000001" }, Shown(f));
                Assert.Equal("2 10 5.5", Totals(f));
            }
        }

        [Fact]
        public void PrintWritesTheRegisterAfterAQueryOnly()
        {
            var db = Seed();
            using (var f = Open("货运室"))
            {
                // Printing before any query writes nothing, not even the folder.
                Ui.Key(f, "CYB_KeyDown", Keys.F3);
                Assert.False(Directory.Exists(db.PrintFolder));

                Ui.Field<Button>(f, "btn_cx").PerformClick();
                Ui.Field<Button>(f, "btn_print").PerformClick();
                var lines = File.ReadAllLines(Path.Combine(db.PrintFolder, "CYB.csv"));
                Assert.Equal("brrq,jhyh,frhz,srhz,dzm,pm,hjjs,hjzl,zwrq,ch,cz,hph,sfpbh", lines[0]);
                // Header plus two rows; only the end of the first row, from jhyh on, is checked.
                Assert.Equal(3, lines.Length);
                Assert.EndsWith(",J001,甲厂,乙厂,成都,钢材,3,1.5,,,,A0000000001,AB123", lines[1]);
            }
        }

        [Fact]
        public void F4Closes()
        {
            Seed();
            var f = Open("货运室");
            // F4 is expected to dispose the form, so no using wraps it here.
            Ui.Key(f, "CYB_KeyDown", Keys.F4);
            Assert.True(f.IsDisposed);
        }
    }
}
