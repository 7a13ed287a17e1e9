/*
 * Each test gets a temporary folder holding a copy of the schema script, and
 * Global.CurrentDirectory points at it. The class also offers helpers that read and write that
 * database, reach a form's private fields by reflection, and act on modal forms. Modal polls the
 * open forms on a 50 ms timer while the blocking open call runs. On each tick it records and
 * closes message boxes, then runs the test's act once on the first visible form of the wanted
 * type. Dispose fails the test if any message box was recorded. Tests start with WithMain or
 * FromMain and nest further Modal calls inside act.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Lap.Tests
{
    // A fresh database for each test, and a user's hands on the forms: fields, clicks and modal dialogs
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// Deleted in Dispose, together with the database created inside it.
        /// </summary>
        protected readonly string Folder;
        /// <summary>
        /// Texts of every message box that CloseMessageBoxes closed; any entry fails the test in
        /// Dispose.
        /// </summary>
        protected readonly List<string> MessageBoxes = new List<string>();

        protected Ui()
        {
            // A GUID in "N" format gives each test its own folder, so no two tests share a
            // database.
            Folder = Path.Combine(Path.GetTempPath(), "lap-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "DB"));
            // Only the schema script is copied; the database file itself is created by the first
            // Open that finds it missing.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "LapDB.sql"), Path.Combine(Folder, "DB", "LapDB.sql"));
            Global.CurrentDirectory = Folder;
        }

        public void Dispose()
        {
            // The folder is deleted before the assert, so it is removed even when unexpected
            // message boxes fail the test.
            Directory.Delete(Folder, true);
            Assert.Empty(MessageBoxes);
        }

        private SqliteConnection Open()
        {
            string file = Path.Combine(Folder, "DB", "LapDB");
            // SQLite creates the file on Open when it is absent; the schema script runs only on
            // that first connection, and later calls skip it.
            bool bNew = !File.Exists(file);
            SqliteConnection conn = new SqliteConnection("Data Source=" + file);
            conn.Open();
            if (bNew)
                using (SqliteCommand schema = new SqliteCommand(File.ReadAllText(file + ".sql"), conn))
                    schema.ExecuteNonQuery();
            return conn;
        }

        protected void Exec(string sql, params object[] values)
        {
            // Runs through Query; a statement that returns no rows simply yields an empty list.
            Query(sql, values);
        }

        protected List<string> Query(string sql, params object[] values)
        {
            List<string> rows = new List<string>();
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                // The parameters are unnamed, so they bind in order to the ? placeholders in sql.
                foreach (object value in values)
                    cmd.Parameters.Add(new SqliteParameter { Value = value });
                using (SqliteDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        string[] cells = new string[reader.FieldCount];
                        for (int i = 0; i < cells.Length; ++i)
                            cells[i] = Convert.ToString(reader.GetValue(i));
                        // Cells are joined with "|", so a row reads like
                        // "سعيد|سر|False|True|False".
                        rows.Add(string.Join("|", cells));
                    }
            }
            return rows;
        }

        protected static T Get<T>(object form, string name)
        {
            // Finds public or private instance fields by name; an unknown name makes GetField
            // return null, and the call then throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        // whether the form's database connection is still open
        protected static bool ConnectionOpen(Form form)
        {
            object conn = Get<object>(form, "conn");
            // State is compared as text, so the helper works without knowing the connection's
            // type.
            return conn.GetType().GetProperty("State").GetValue(conn, null).ToString() == "Open";
        }

        protected static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        protected static void Choose(Form form, string combo, string text)
        {
            ComboBox box = Get<ComboBox>(form, combo);
            // IndexOf returns -1 for text that is not in the list, which clears the selection.
            box.SelectedIndex = box.Items.IndexOf(text);
        }

        // the error that the form's errorProvider1 sets on a control
        protected static string Error(Form form, string control)
        {
            return Get<ErrorProvider>(form, "errorProvider1").GetError(Get<Control>(form, control));
        }

        // true where the box refuses the key
        protected static bool Press(Control box, Keys key, char letter)
        {
            // The protected OnKeyDown and OnKeyPress handlers run by reflection in that order, as
            // for a real key, and the result is the press's Handled flag.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(key) });
            KeyPressEventArgs press = new KeyPressEventArgs(letter);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { press });
            return press.Handled;
        }

        protected static void Type(Form form, string textBox, string text)
        {
            Control box = Get<Control>(form, textBox);
            box.Focus();
            box.Text = text;
        }

        // Runs open, which shows a modal T; act works on it when it shows, and the dialog is closed after
        protected void Modal<T>(Action open, Action<T> act) where T : Form
        {
            // bShown makes act run only once; later ticks still close message boxes.
            bool bShown = false;
            Exception error = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = null;
                CloseMessageBoxes();
                foreach (Form open1 in FormsOpen())
                {
                    if (open1 is T && open1.Visible)
                        form = (T)open1;
                }
                if (form == null || bShown) return;
                bShown = true;
                // An exception from act is kept and rethrown after open returns, instead of
                // escaping from the timer's Tick handler.
                try { act(form); }
                catch (Exception ex) { error = ex; }
                // act may already have closed the form, for example through a button; otherwise
                // closing it lets the modal open call return.
                if (!form.IsDisposed && form.Visible) form.Close();
            };
            timer.Start();
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
            // The error is wrapped with the form type's name so a failure shows which dialog it
            // came from.
            if (error != null) throw new Exception("in " + typeof(T).Name, error);
            Assert.True(bShown, typeof(T).Name + " did not show");
        }

        // Records and closes the message boxes that are open
        private void CloseMessageBoxes()
        {
            foreach (Form open1 in FormsOpen())
            {
                if (open1.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = open1.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Where the form has no msgbox_text field, its window title is recorded
                    // instead.
                    MessageBoxes.Add(text != null ? (string)text.GetValue(open1) : open1.Text);
                    open1.Close();
                }
            }
        }

        // Runs open from inside a modal form's act, where the message boxes that it shows need a timer of their own
        protected void WithMessageBoxes(Action open)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => CloseMessageBoxes();
            timer.Start();
            try { open(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        protected static int Pages(FormPrintPreview preview)
        {
            // Printing through a PreviewPrintController renders the pages in memory, and the
            // number of preview pages is the page count.
            System.Drawing.Printing.PreviewPrintController controller = new System.Drawing.Printing.PreviewPrintController();
            preview.Document.PrintController = controller;
            preview.Document.Print();
            return controller.GetPreviewPageInfo().Length;
        }

        // the rows of each page as the preview draws them
        protected static List<string[][]> Drawn(FormPrintPreview preview)
        {
            return Get<List<string[][]>>(preview, "m_lstPages");
        }

        private static IEnumerable<Form> FormsOpen()
        {
            // The forms are copied into a list first, so closing forms during a loop does not
            // change the collection being walked.
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms) forms.Add(form);
            return forms;
        }

        // The main window as the program opens it; act runs while it is shown
        protected void WithMain(Action<FormMain> act)
        {
            // A new FormMain is shown with ShowDialog, which blocks until Modal's timer closes it
            // after act.
            Modal<FormMain>(() => new FormMain().ShowDialog(), act);
        }

        // A form that a main window button opens, shown modally
        protected void FromMain<T>(string button, Action<T> act) where T : Form
        {
            // Modal for T runs inside the main window's act, so each form is found and closed by
            // its own timer.
            WithMain(main => Modal<T>(() => Click(main, button), act));
        }

        protected void AddRecord(int dateID, string region, string type, string line, string place, string extra = "", params object[] values)
        {
            // The date fields come from dateID read as month and day: 1210 gives month "12" and
            // day "10", with a fixed year. Every column named in extra, each with its own leading
            // comma, needs one value; new string(',', 2).Replace(",", ",?") gives ",?,?" for two
            // values.
            Exec("INSERT INTO Data (DateID, TheDate, TheDay, TheMonth, TheYear, Region, Type, LineName, PlaceName, SampleSource" + extra
                + ") VALUES (?, ?, ?, ?, '2026', ?, ?, ?, ?, '-'" + new string(',', values.Length).Replace(",", ",?") + ")",
                new object[] { dateID, "2026-" + (dateID / 100).ToString("00") + "-" + (dateID % 100).ToString("00"),
                    (dateID % 100).ToString("00"), (dateID / 100).ToString("00"), region, type, line, place }.Concat(values).ToArray());
        }
    }
}
