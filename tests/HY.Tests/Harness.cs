/*
 * Test helpers for a WinForms client. Db points the client's configuration at a new temporary
 * database and print folder, then runs parameterized SQL against that file. Ui reaches a page's
 * private controls and handlers through reflection, simulates typing and clicks, and pumps the
 * message loop so events get processed. Boxes auto-answers modal message boxes with a polling
 * timer. Every Db instance overwrites the same Srv.Configuration entries, so the assembly
 * attribute runs tests one at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvonix.Client.PresentationService;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HY.Tests
{
    /// <summary>A fresh database made from schema.sql for each test, with its own print folder.</summary>
    public class Db
    {
        public readonly string File;
        public readonly string PrintFolder;

        public Db()
        {
            // A new GUID folder per instance keeps each test's database and print output apart
            // from the others.
            string dir = Path.Combine(Path.GetTempPath(), "hy-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File = Path.Combine(dir, "HY.db");
            PrintFolder = Path.Combine(dir, "print");
            Srv.Configuration["Database"] = File;
            Srv.Configuration["PrintFolder"] = PrintFolder;
            // This runs after both configuration entries are set, so the server sees this test's
            // paths and not a previous test's.
            new AppServer().Find("jfcz", "", "");
        }

        /// <summary>
        /// Each helper opens its own connection and closes it on return, so no connection stays
        /// open between calls.
        /// </summary>
        public int Exec(string sql, params object[] values)
        {
            using (var con = Open())
                return Command(con, sql, values).ExecuteNonQuery();
        }

        public DataTable Query(string sql, params object[] values)
        {
            var dt = new DataTable();
            using (var con = Open())
            using (var adapter = new SqliteDataAdapter(Command(con, sql, values)))
                adapter.Fill(dt);
            return dt;
        }

        public object Scalar(string sql, params object[] values)
        {
            using (var con = Open())
                return Command(con, sql, values).ExecuteScalar();
        }

        private SqliteConnection Open()
        {
            var con = new SqliteConnection("Data Source=" + File + ";Version=3");
            con.Open();
            return con;
        }

        private static SqliteCommand Command(SqliteConnection con, string sql, object[] values)
        {
            var cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }
    }

    /// <summary>Drives a page as a user would: controls by field name, handlers by name, message boxes answered.</summary>
    public static class Ui
    {
        public static T Field<T>(object form, string name)
        {
            // If no field has that name, GetField returns null and the GetValue call throws
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            try
            {
                return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                // This unwraps the reflection wrapper so a test sees the handler's own exception
                // type and message.
                throw ex.InnerException;
            }
        }

        public static void Key(object form, string method, Keys key)
        {
            // Handlers get a null sender, so they must not rely on it.
            Call(form, method, null, new KeyEventArgs(key));
        }

        /// <summary>The text the page's toolTip1 shows now.</summary>
        public static string Tip(object form)
        {
            var tip = Field<ToolTip>(form, "toolTip1");
            // Mono's ToolTip keeps the shown text on a private tooltip_window control, read here
            // through reflection.
            return ((Control)typeof(ToolTip).GetField("tooltip_window", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tip)).Text;
        }

        /// <summary>The jobs the default printer (cups-pdf) has received.</summary>
        public static int PrinterJobs()
        {
            var lp = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("lpstat", "-W all -o") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = lp.StandardOutput.ReadToEnd();
            lp.WaitForExit();
            // Each non-empty output line counts as one job.
            return text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>Types into a grid cell through the grid's own editor: focus, current cell, BeginEdit, the editor's text, EndEdit.</summary>
        public static void Type(DataGridViewCell cell, string text)
        {
            DataGridView grid = cell.DataGridView;
            grid.Focus();
            grid.CurrentCell = cell;
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            // Pumping after EndEdit lets value-changed and validation handlers run before the test
            // checks results.
            Pump();
        }

        /// <summary>A double-click on a list item as Mono's ListBox takes it: mouse down and up with two clicks on the item.</summary>
        public static void DoubleClick(ListBox list, int index)
        {
            System.Drawing.Rectangle r = list.GetItemRectangle(index);
            // A click count of 2 and a point 2 pixels inside the item's top-left corner make the
            // list register a double-click on that item.
            var e = new MouseEventArgs(MouseButtons.Left, 2, r.X + 2, r.Y + 2, 0);
            Call(list, "OnMouseDown", e);
            Call(list, "OnMouseUp", e);
            Pump();
        }

        public static void Pump()
        {
            // Five passes give events posted by earlier handlers a chance to run too.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>Runs an action and answers each message box it shows with the next button; returns their texts.</summary>
        public static List<string> Boxes(Action action, params DialogResult[] answers)
        {
            var texts = new List<string>();
            // A modal box runs its own message loop inside action(), so this timer still ticks and
            // can close the box.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied because closing a form changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    texts.Add(f.Text + ": " + string.Join("|", Texts(f)));
                    // With answers {Yes, No}, the first box gets Yes, the second No, and a third
                    // gets OK, since 2 ≥ 3 is false.
                    DialogResult answer = answers.Length >= texts.Count ? answers[texts.Count - 1] : DialogResult.OK;
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); Pump(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        private static IEnumerable<string> Texts(Form box)
        {
            var field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // If the field is absent, nothing is yielded and the entry is just the title and ": ".
            if (field != null) yield return (string)field.GetValue(box);
        }
    }
}
