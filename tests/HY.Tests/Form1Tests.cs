/*
 * Tests the goods-in registration page Form1 end to end. Each test seeds a database with fixed
 * stations, tickets, goods rows, containers, a wagon and a storage place, then opens the page. It
 * drives the page's event handlers with built key, click and cell events, and checks both the
 * page's controls and the table rows. The helpers at the top wrap the steps that recur: typing a
 * ticket number and pressing Enter, entering counted pieces and weight for a goods row, and
 * reading the day list. Tests that save follow a user's order: load the ticket by its number,
 * enter the counts, then press the save button or F3.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixvonix.Client.AppPages_HY;
using Xunit;

namespace HY.Tests
{
    /// <summary>Form1, goods-in registration, through the page and the stand-in server.</summary>
    public class Form1Tests
    {
        /// <summary>
        /// Formatted as yyyy-MM-dd to match the text in QJRQ. Tickets 101, 102 and 201 get today's
        /// date and fall in the page's default day list, while 103 carries a fixed earlier day.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>
        /// Station ZD01 gets tickets 101 to 103, and ticket 201 belongs to ZD02; 201 never appears
        /// in any list, which is how station filtering is checked. Only ticket 101 has goods rows
        /// (3 and 5 pieces), two containers, XX '20' and XS 2. PG_ZM maps 成都 to the province 四川,
        /// PG_CH knows wagon 1234567, and HY_HWZD knows place A1 at ZD01.
        /// </summary>
        static Db Seed()
        {
            var db = new Db();
            db.Exec("insert into PG_ZM values ('成都', 'CD01', 'CDW', 'CD', '四川')");
            // Parameters @p0 to @p5 fill HPID, HPH, FZH, XX, XS and QJRQ, and every other column
            // is the same for all tickets. HJZL 1800 differs from any counted total, so a saved
            // weight shows whether the counts were used.
            const string ticket = "insert into HY_ZYPK (HPID, HPH, JHYH, ZMLM, FZM, DZM, FZH, DZH, FRHZ, SRHZ, PM, HJJS, HJZL, XX, XS, CH, CZ, QJRQ)"
                + " values (@p0, @p1, 'J001', @p2, '本站', '成都', 'ZD01', 'CD01', '甲厂', '乙厂', '钢材', 8, 1800, @p3, @p4, '', '', @p5)";
            db.Exec(ticket, "101", "A0000000001", "ZD01", "20", 2, Today);
            db.Exec(ticket, "102", "A0000000002", "ZD01", "", 0, Today);
            db.Exec(ticket, "103", "A0000000003", "ZD01", "", 0, "2026-01-05");
            db.Exec(ticket, "201", "B0000000001", "ZD02", "", 0, Today);
            db.Exec("insert into HY_PMZK (PK, HPID, XH, PM, WPDM, JS, ZL, BAOZ) values ('1011', '101', 1, '钢材', '', 3, 1000, '捆'), ('1012', '101', 2, '钢管', '', 5, 800, '捆')");
            db.Exec("insert into HY_JZXZK values ('1011', '101', 1, 'OLD00001', 'ZD01'), ('1012', '101', 2, 'OLD00002', 'ZD01')");
            db.Exec("insert into PG_CH values ('1234567', 'C64', '61')");
            db.Exec("insert into HY_HWZD values ('ZD01', 'A1', 'YHHW', '一号货位')");
            return db;
        }

        /// <summary>
        /// The form is shown before any test reads it, because the day list and the number list are
        /// expected to be filled as soon as the page is up.
        /// </summary>
        static Form1 Open()
        {
            var f = new Form1();
            f.Show();
            Ui.Pump();
            return f;
        }

        /// <summary>
        /// Sets the number box text, then passes the Enter character '\r' to the box's KeyPress
        /// handler, the same path a user takes after typing a ticket number.
        /// </summary>
        static void Enter(Form1 f, string hph)
        {
            Ui.Field<ComboBox>(f, "cb_hph").Text = hph;
            Ui.Call(f, "cb_hph_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Column 5 in the event args is the pieces column sjs, matching the current cell set just
        /// before. The end-edit handler is then expected to recompute the totals in row 5 and
        /// decide whether save is allowed.
        /// </summary>
        static void Count(Form1 f, int row, string pieces, string weight)
        {
            var grid = Ui.Field<DataGridView>(f, "dataGridView1");
            grid.Rows[row].Cells["sjs"].Value = pieces;
            grid.Rows[row].Cells["szl"].Value = weight;
            grid.CurrentCell = grid.Rows[row].Cells["sjs"];
            Ui.Call(f, "dataGridView1_CellEndEdit", null, new DataGridViewCellEventArgs(5, row));
        }

        /// <summary>
        /// DataGridViewCellValidatingEventArgs has no public constructor, so it is built by
        /// reflection with non-public binding flags. The arguments are column index, row index and
        /// proposed value, and the handler's verdict is read back from Cancel.
        /// </summary>
        static DataGridViewCellValidatingEventArgs Validating(int column, int row, object value)
        {
            return (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
                null, new object[] { column, row, value }, null);
        }

        static string Text(Form1 f, string field)
        {
            return Ui.Field<Control>(f, field).Text;
        }

        static DataGridView List(Form1 f)
        {
            return Ui.Field<DataGridView>(f, "dgv_yd");
        }

        /// <summary>
        /// Skips the grid's new-row placeholder and sorts the numbers, so assertions do not depend
        /// on display order.
        /// </summary>
        static string[] Numbers(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["hph"].Value.ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void DayListFollowsTheDateAndShowsRegisteredTicketsInOrange()
        {
            var db = Seed();
            // A stage row in HY_HGJK marks ticket 102 as already registered, which the list is
            // expected to show with a dark orange fore colour.
            db.Exec("insert into HY_HGJK (PK, HPID, ZMLM, HGJ) values ('ZD01.102.16', '102', 'ZD01', '16')");
            using (var f = Open())
            {
                Assert.Equal(new[] { "A0000000001", "A0000000002" }, Numbers(List(f)));
                var registered = List(f).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["hph"].Value.ToString() == "A0000000002");
                Assert.Equal(Color.DarkOrange, registered.DefaultCellStyle.ForeColor);
                Assert.Equal("到站", List(f).Columns["DZM"].HeaderText);

                // Setting the picker's value is enough to refill the list for that day, and only
                // 103 carries the earlier date.
                Ui.Field<DateTimePicker>(f, "dtp_ydrq").Value = new DateTime(2026, 1, 5);
                Assert.Equal(new[] { "A0000000003" }, Numbers(List(f)));

                // Moving ticket 101 to the picked day changes only the table. The list is expected
                // to pick this up on the next timer tick, giving 101 and 103.
                db.Exec("update HY_ZYPK set QJRQ = '2026-01-05' where HPID = '101'");
                Ui.Call(f, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal(new[] { "A0000000001", "A0000000003" }, Numbers(List(f)));
            }
        }

        [Fact]
        public void F1ListsAllTicketsOfTheStationAndTheNumberListHoldsThem()
        {
            Seed();
            using (var f = Open())
            {
                // The number box's items are DataRowViews and list every ZD01 ticket whatever its
                // date, while ZD02's 201 is absent. F1 then widens the day list to the same three
                // tickets.
                var numbers = Ui.Field<ComboBox>(f, "cb_hph").Items.Cast<System.Data.DataRowView>().Select(r => r["HPH"].ToString()).OrderBy(s => s);
                Assert.Equal(new[] { "A0000000001", "A0000000002", "A0000000003" }, numbers);
                Ui.Key(f, "Form1_KeyDown", Keys.F1);
                Assert.Equal(new[] { "A0000000001", "A0000000002", "A0000000003" }, Numbers(List(f)));
            }
        }

        [Fact]
        public void EnterOnTicketNumberFillsTheTicket()
        {
            var db = Seed();
            // SFPB1 and SFPB2 are expected back in the seal box, joined by a space. Trim keeps the
            // check independent of trailing spaces or line breaks.
            db.Exec("update HY_ZYPK set SFPB1 = 'AB123', SFPB2 = 'CD456' where HPID = '101'");
            using (var f = Open())
            {
                Enter(f, "A0000000001");
                Assert.Equal("J001", Text(f, "mtb_jhyh"));
                Assert.Equal("成都", Text(f, "mtb_dzm"));
                Assert.Equal("四川", Text(f, "mtb_sss"));
                Assert.Equal("AB123 CD456", Text(f, "tb_sfpb").Trim());
                // Two goods rows are loaded and the third stays empty. Container boxes are enabled
                // only as far as the ticket has containers: 101, with two, enables box 2 but not
                // box 3, and 102, with none, disables box 1.
                var grid = Ui.Field<DataGridView>(f, "dataGridView1");
                Assert.Equal("钢材", grid.Rows[0].Cells[0].Value);
                Assert.Equal("钢管", grid.Rows[1].Cells[0].Value);
                Assert.Null(grid.Rows[2].Cells[0].Value);
                Assert.Equal("OLD00002", Text(f, "mtb_xh2"));
                Assert.True(Ui.Field<Control>(f, "mtb_xh2").Enabled);
                Assert.False(Ui.Field<Control>(f, "mtb_xh3").Enabled);

                Enter(f, "A0000000002");
                Assert.False(Ui.Field<Control>(f, "mtb_xh1").Enabled);
            }
        }

        [Fact]
        public void ClickOnListRowLoadsTheTicketWithItsRegisteredWagon()
        {
            var db = Seed();
            // The wagon number, type and marked load stored on the ticket, plus the HGJ 16 stage
            // row, are expected to come back through a click on the list row rather than through
            // the number box.
            db.Exec("update HY_ZYPK set CH = '7654321', CZ = 'P70', BZ = '70' where HPID = '101'");
            db.Exec("insert into HY_HGJK (PK, HPID, ZMLM, HGJ) values ('ZD01.101.16', '101', 'ZD01', '16')");
            using (var f = Open())
            {
                var row = List(f).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["hph"].Value.ToString() == "A0000000001");
                List(f).CurrentCell = row.Cells["HPH"];
                Ui.Call(f, "dgv_yd_CellClick", null, new DataGridViewCellEventArgs(0, row.Index));
                Assert.Equal("A0000000001", Text(f, "cb_hph"));
                Assert.Equal("7654321", Text(f, "mtb_ch"));
                Assert.Equal("P70", Text(f, "mtb_cz"));
                Assert.Equal("70", Text(f, "mtb_hcbz"));
                Assert.Equal("四川", Text(f, "mtb_sss"));
                Assert.Equal("OLD00001", Text(f, "mtb_xh1"));
                Assert.Equal("钢管", Ui.Field<DataGridView>(f, "dataGridView1").Rows[1].Cells[0].Value);
            }
        }

        [Fact]
        public void EnterInWagonNumberLooksUpTypeAndMarkedLoad()
        {
            Seed();
            using (var f = Open())
            {
                // A known seven-digit wagon number is expected to bring its type C64 and marked
                // load 61 from PG_CH. A five-digit number shows the tip and leaves the type blank.
                Ui.Field<Control>(f, "mtb_ch").Text = "1234567";
                Ui.Call(f, "mtb_ch_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal("C64", Text(f, "mtb_cz"));
                Assert.Equal("61", Text(f, "mtb_hcbz"));

                Ui.Field<Control>(f, "mtb_ch").Text = "12345";
                Ui.Call(f, "mtb_ch_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal("车号输入不正确", Ui.Tip(f));
                Assert.Equal("", Text(f, "mtb_cz"));
            }
        }

        [Fact]
        public void EnterInStoragePlaceReplacesTheCodeByItsName()
        {
            Seed();
            using (var f = Open())
            {
                Enter(f, "A0000000001");
                // The first goods row is selected before the place code is typed. A1 at ZD01 is
                // then replaced by its name from HY_HWZD.
                Ui.Field<DataGridView>(f, "dataGridView1").Rows[0].Cells[0].Selected = true;
                Ui.Field<Control>(f, "mtb_hqhw").Text = "A1";
                Ui.Call(f, "mtb_hqhw_KeyPress", null, new KeyPressEventArgs('\r'));
                Assert.Equal("一号货位", Text(f, "mtb_hqhw"));
            }
        }

        [Fact]
        public void CountedPiecesAndWeightMakeTheTotalsAndGateSave()
        {
            Seed();
            using (var f = Open())
            {
                Enter(f, "A0000000001");
                var grid = Ui.Field<DataGridView>(f, "dataGridView1");
                var save = Ui.Field<Button>(f, "btn_bc");
                // Worked totals: 3 pieces plus 'x', which becomes 0, give 3, and weights 1200.5
                // plus 800 give 2000.5. Both totals are written as text into row 5.
                Count(f, 0, "3", "1200.5");
                Count(f, 1, "x", "800");
                Assert.Equal("3", grid.Rows[5].Cells[5].Value);
                Assert.Equal("2000.5", grid.Rows[5].Cells[6].Value);
                Assert.Equal(0, grid.Rows[1].Cells["sjs"].Value);
                Assert.True(save.Enabled);

                // A piece count of 10000 or a weight of 123456789 is refused. The tip is shown and
                // save is switched off until valid counts are entered again.
                Count(f, 1, "10000", "800");
                Assert.Equal("铁件数输入不正确.", Ui.Tip(f));
                Assert.False(save.Enabled);

                Count(f, 1, "5", "123456789");
                Assert.Equal("铁重量输入不正确.", Ui.Tip(f));
                Assert.False(save.Enabled);
            }
        }

        [Fact]
        public void AFractionalWeightTypedAfterThePiecesIsTaken()
        {
            var db = Seed();
            using (var f = Open())
            {
                Enter(f, "A0000000001");
                var grid = Ui.Field<DataGridView>(f, "dataGridView1");
                // Typing the pieces and then a weight with a fraction must end edit mode and carry
                // 9000.5 into the totals. The save then writes 9000.5 to HJZL unrounded.
                Ui.Type(grid.Rows[0].Cells["sjs"], "3");
                Ui.Type(grid.Rows[0].Cells["szl"], "9000.5");
                Assert.False(grid.IsCurrentCellInEditMode);
                Assert.Equal("9000.5", grid.Rows[5].Cells[6].Value);

                Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick());
                Assert.Equal(9000.5, Convert.ToDouble(db.Scalar("select HJZL from HY_ZYPK where HPID = '101'")));
            }
        }

        [Fact]
        public void CountCellsRejectWhatIsNotANumber()
        {
            Seed();
            using (var f = Open())
            {
                Enter(f, "A0000000001");
                var grid = Ui.Field<DataGridView>(f, "dataGridView1");
                grid.ClearSelection();
                grid.Rows[0].Cells["szl"].Selected = true;
                // Column 6 is the weight, where '12kg' is refused with its tip. Column 5 is the
                // pieces, where '2.5' is refused as not whole and a blank is let through.
                var weight = Validating(6, 0, "12kg");
                Ui.Call(f, "dataGridView1_CellValidating", null, weight);
                Assert.True(weight.Cancel);
                Assert.Equal("铁重须输入数字", Ui.Tip(f));

                grid.ClearSelection();
                grid.Rows[0].Cells["sjs"].Selected = true;
                var pieces = Validating(5, 0, "2.5");
                Ui.Call(f, "dataGridView1_CellValidating", null, pieces);
                Assert.True(pieces.Cancel);
                Assert.Equal("铁件数必须是整数!", Ui.Tip(f));

                var blank = Validating(5, 0, " ");
                Ui.Call(f, "dataGridView1_CellValidating", null, blank);
                Assert.False(blank.Cancel);
            }
        }

        [Fact]
        public void SaveStoresTheRegistrationAndClearsTheForm()
        {
            var db = Seed();
            using (var f = Open())
            {
                Enter(f, "A0000000001");
                Ui.Field<Control>(f, "mtb_ch").Text = "1234567";
                Ui.Field<Control>(f, "mtb_cz").Text = "C64";
                Ui.Field<Control>(f, "mtb_hqhw").Text = "一号货位";
                // The seal text mixes a space, a line break and lower case. The save is expected
                // to split on both separators, upper-case the result, fill SFPB1 to SFPB3, leave
                // SFPB4 to SFPB6 empty and store the count 3 in SFPBS.
                Ui.Field<Control>(f, "tb_sfpb").Text = "ab123 CD456" + Environment.NewLine + "EF789";
                Ui.Field<Control>(f, "mtb_xh2").Text = "new00002";
                Count(f, 0, "3", "1200.5");
                Count(f, 1, "5", "800");

                // F3 saves the same way the button does, and a single success box is expected.
                var boxes = Ui.Boxes(() => Ui.Key(f, "Form1_KeyDown", Keys.F3));
                Assert.Equal(new[] { "数据提交至数据库: 存储数据成功!" }, boxes);

                var ticket = db.Query("select * from HY_ZYPK where HPID = '101'").Rows[0];
                Assert.Equal(8L, ticket["HJJS"]);
                Assert.Equal(2000.5, Convert.ToDouble(ticket["HJZL"]));
                Assert.Equal("1234567", ticket["CH"]);
                Assert.Equal("一号货位", ticket["HQHW"]);
                // HGJ 16 and the HY_HGJK key ZD01.101.16 show the stage row keyed as station,
                // ticket id and stage joined by dots. HJJS 8 is 3 plus 5.
                Assert.Equal("16", ticket["HGJ"]);
                Assert.Equal(new object[] { "AB123", "CD456", "EF789", "", "", "", 3L },
                    new[] { "SFPB1", "SFPB2", "SFPB3", "SFPB4", "SFPB5", "SFPB6", "SFPBS" }.Select(c => ticket[c]));
                var stage = db.Query("select * from HY_HGJK").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(new object[] { "ZD01.101.16", "101", "ZD01", "张三", "货运室", "1" },
                    new[] { "PK", "HPID", "ZMLM", "ZYR", "ZYDD", "ZYDB" }.Select(c => stage[c]));
                Assert.Equal("3,1200.5;5,800", string.Join(";", db.Query("select SJS, SZL from HY_PMZK order by XH").Rows
                    .Cast<System.Data.DataRow>().Select(r => r[0] + "," + r[1])));
                // The changed container number is stored upper-cased. After the save the form is
                // cleared, save is off, and the list shows 101 in dark orange as registered.
                Assert.Equal("NEW00002", db.Scalar("select JZXH from HY_JZXZK where XH = 2"));

                Assert.Equal("", Text(f, "mtb_jhyh"));
                Assert.False(Ui.Field<Button>(f, "btn_bc").Enabled);
                Ui.Pump();
                var row = List(f).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["hph"].Value.ToString() == "A0000000001");
                Assert.Equal(Color.DarkOrange, row.DefaultCellStyle.ForeColor);
            }
        }

        [Fact]
        public void SaveRefusesUnknownTicketsBadSealsAndASecondRegistration()
        {
            var db = Seed();
            using (var f = Open())
            {
                Enter(f, "A0000000002");
                Ui.Field<ComboBox>(f, "cb_hph").Text = "A0000000009";
                // Changing the box text after loading a ticket gives the unknown-ticket warning
                // for a number absent from HY_ZYPK, here through the click handler called
                // directly.
                Assert.Equal(new[] { "警告: 该货票号不存在!" }, Ui.Boxes(() => Ui.Call(f, "btn_bc_Click", null, EventArgs.Empty)));

                Enter(f, "A0000000001");
                Count(f, 0, "3", "1000");
                // Even 102, which exists, draws the same warning when it is not the ticket whose
                // counts were entered, and no stage row is written.
                Ui.Field<ComboBox>(f, "cb_hph").Text = "A0000000002";
                Assert.Equal(new[] { "警告: 该货票号不存在!" }, Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick()));
                Assert.Equal(0L, db.Scalar("select count(*) from HY_HGJK"));

                Enter(f, "A0000000001");
                Count(f, 0, "3", "1000");
                // A four-character seal is refused with a tip and no message box, and nothing is
                // written. Clearing the seal box lets the same save go through.
                Ui.Field<Control>(f, "tb_sfpb").Text = "AB12";
                Assert.Empty(Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick()));
                Assert.Equal("施封号/蓬布号输入不正确", Ui.Tip(f));
                Assert.Equal(0L, db.Scalar("select count(*) from HY_HGJK"));
                Ui.Field<Control>(f, "tb_sfpb").Text = "";
                Assert.Equal(new[] { "数据提交至数据库: 存储数据成功!" }, Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick()));
                Assert.Equal(1L, db.Scalar("select count(*) from HY_HGJK"));

                Enter(f, "A0000000001");
                Count(f, 0, "3", "1000");
                // With the earlier stage row for 101 still present, this save fails with the
                // database-exception message. The form keeps its data and SFPB1 stays null.
                Ui.Field<Control>(f, "tb_sfpb").Text = "ABCDEFG1234567";
                var boxes = Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick());
                Assert.StartsWith("数据提交至数据库: 存储数据失败写入数据库异常!\r\n", boxes.Single());
                Assert.Equal("J001", Text(f, "mtb_jhyh"));
                Assert.Equal(DBNull.Value, db.Scalar("select SFPB1 from HY_ZYPK where HPID = '101'"));

                db.Exec("delete from HY_HGJK");
                // With the stage row gone, a SQLite trigger that ignores every update on HY_ZYPK
                // makes the ticket update touch 0 rows. The data adapter's concurrency check is
                // expected to report 0 of 1 in the failure box.
                db.Exec("create trigger conflict before update on HY_ZYPK begin select raise(ignore); end");
                boxes = Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick());
                Assert.Equal("数据提交至数据库: 存储数据失败写入数据库异常!\r\n违反并发性: UpdateCommand 影响了预期 1 条记录中的 0 条。", boxes.Single());
            }
        }

        [Fact]
        public void SevenCharacterSealsSplitAndOverlongSealsAreRefused()
        {
            var db = Seed();
            using (var f = Open())
            {
                Enter(f, "A0000000001");
                Count(f, 0, "3", "1000");
                // 'abcdefg 1234567' gives two seals and SFPBS 2. The 35-character run with no
                // separator below is cut into five 7-character seals, 1234567 and then four
                // XXXXXXX, of which the first three columns are read back.
                Ui.Field<Control>(f, "tb_sfpb").Text = "abcdefg 1234567" + Environment.NewLine;
                Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick());
                Assert.Equal("ABCDEFG,1234567,,2", string.Join(",", db.Query("select SFPB1, SFPB2, SFPB3, SFPBS from HY_ZYPK where HPID = '101'").Rows[0].ItemArray));

                // The stage row is deleted between saves so the next save of 101 is not refused as
                // a second registration.
                db.Exec("delete from HY_HGJK");
                Enter(f, "A0000000001");
                Count(f, 0, "3", "1000");
                Ui.Field<Control>(f, "tb_sfpb").Text = "1234567" + new string('X', 28);
                Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick());
                Assert.Equal("1234567,XXXXXXX,XXXXXXX,5", string.Join(",", db.Query("select SFPB1, SFPB2, SFPB3, SFPBS from HY_ZYPK where HPID = '101'").Rows[0].ItemArray));

                db.Exec("delete from HY_HGJK");
                Enter(f, "A0000000001");
                Count(f, 0, "3", "1000");
                // 49 characters would make seven 7-character pieces, one more than the six SFPB
                // columns. The save is refused with the seal tip and nothing is written.
                Ui.Field<Control>(f, "tb_sfpb").Text = new string('Y', 49);
                Assert.Empty(Ui.Boxes(() => Ui.Field<Button>(f, "btn_bc").PerformClick()));
                Assert.Equal("施封号/蓬布号输入不正确", Ui.Tip(f));
                Assert.Equal(0L, db.Scalar("select count(*) from HY_HGJK"));
            }
        }

        [Fact]
        public void TheStartedPageIsShownMaximized()
        {
            Seed();
            FormWindowState? state = null;
            // A WinForms timer ticks on the message loop that Main runs. Once the started page is
            // visible, it records the window state and closes the page, which the test relies on
            // to end the call to Main.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var page = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (page == null || !page.Visible) return;
                timer.Stop();
                state = page.WindowState;
                page.Close();
            };
            timer.Start();
            // Program.Main is non-public, so it is invoked by reflection with the page name Form1
            // as its only argument.
            typeof(Form1).Assembly.GetType("Ixvonix.Client.AppPages_HY.Program")
                .GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { new[] { "Form1" } });
            timer.Dispose();
            Assert.Equal(FormWindowState.Maximized, state);
        }

        [Fact]
        public void F4Closes()
        {
            Seed();
            // There is no using block here, because F4 is expected to close and dispose the page
            // itself, which IsDisposed confirms.
            var f = Open();
            Ui.Key(f, "Form1_KeyDown", Keys.F4);
            Assert.True(f.IsDisposed);
        }
    }
}
