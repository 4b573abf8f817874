using System.Windows.Forms;
using Ixvonix.Client.AppPages_HY;
using Xunit;

namespace HY.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Form1Opens()
        {
            var db = new Db();
            db.Exec("insert into HY_ZYPK (HPID, HPH, ZMLM, QJRQ) values ('101', 'A0000000001', 'ZD01', date('now'))");
            using (var f = new Form1())
            {
                f.Show(); Ui.Pump();
                var texts = Ui.Boxes(() => MessageBox.Show("hello", "t"));
                Assert.Equal(new[] { "t: hello" }, texts);
                Assert.Equal(1, Ui.Field<DataGridView>(f, "dgv_yd").Rows.Count);
            }
        }
    }
}
