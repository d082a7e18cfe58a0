using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TorlaVex.SI.Tools.Winform.Managers.Database;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LanvorioTools.Tests
{
    /// <summary>Fails a test in which the screens raised an exception that nothing handled.</summary>
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// Copied and cleared before asserting, so one test's errors never fail the next.
        /// </summary>
        public void Dispose()
        {
            var errors = Ui.Errors.ToList();
            Ui.Errors.Clear();
            Assert.Empty(errors);
        }
    }

    /// <summary>Runs the forms on one UI thread, as the program does, and closes each modal box it shows, keeping its text.</summary>
    public static class Ui
    {
        /// <summary>
        /// A control owned by the UI thread. Invoke on it runs delegates there.
        /// </summary>
        private static Control marshal;
        public static readonly List<string> Dialogs = new List<string>();
        public static readonly List<Exception> Errors = new List<Exception>();

        static Ui()
        {
            DatabaseHelper.Database = System.Configuration.ConfigurationManager.AppSettings["Database"];
            // The program reads Config/ and Sepas/ beside its exe: in a test run, beside the test host
            foreach (var folder in new[] { "Config", "Sepas" })
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, folder));
                // GetFiles returns paths such as "Config/x", so the copy keeps the subfolder.
                foreach (var file in Directory.GetFiles(folder)) File.Copy(file, Path.Combine(Application.StartupPath, file), true);
            }
            Directory.CreateDirectory("C:/LanvorioTools/Filtres");
            Directory.CreateDirectory($"C:/Users/{Environment.UserName}/Downloads");
            var ready = new ManualResetEvent(false);
            Control control = null;
            // The handle must exist before any Invoke. ThreadException collects errors instead of
            // showing them.
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                Application.ThreadException += (s, e) => { lock (Errors) Errors.Add(e.Exception); };
                // Every 100 ms, modal boxes are recorded and closed, so the call that showed them
                // returns.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => CloseDialogs();
                timer.Start();
                // Signals before Application.Run. Invoke calls wait in the queue until the loop
                // starts.
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = control;
        }

        public static T Run<T>(Func<T> f) => (T)marshal.Invoke(f);
        /// <summary>
        /// The second Invoke pumps the messages the action posted, so their handlers have run on
        /// return.
        /// </summary>
        public static void Run(Action a) { marshal.Invoke(a); marshal.Invoke(new Action(Application.DoEvents)); }

        /// <summary>Shows a form and hands it back once loaded.</summary>
        public static T Show<T>(Func<T> create) where T : Form => Run(() => { var f = create(); f.Show(); Application.DoEvents(); return f; });

        /// <summary>
        /// Throws a NullReferenceException if no field has that name.
        /// </summary>
        public static TField Field<TField>(object owner, string name) =>
            (TField)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        public static object Call(object owner, string name, params object[] args) =>
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);

        public static DataGridView Grid(Control gridControl) => gridControl.Controls.OfType<DataGridView>().Single();

        /// <summary>Types a value in a cell, as a user does.</summary>
        public static void Edit(DataGridView grid, int row, string column, string text) => Run(() =>
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        });

        /// <summary>Selects these rows only, the first one focused.</summary>
        public static void Select(DataGridView grid, params int[] rows) => Run(() =>
        {
            // Uses the first visible cell, since a hidden cell cannot become current.
            grid.CurrentCell = rows.Length == 0 ? null : grid.Rows[rows[0]].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Cleared after setting CurrentCell, because that call selects its cell.
            grid.ClearSelection();
            foreach (var row in rows) grid.Rows[row].Selected = true;
        });

        /// <summary>Raises a protected event method of a control, as a click of the user does.</summary>
        public static void Raise(Control control, string method, EventArgs e) =>
            Run(() => control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e }));

        /// <summary>Runs an action while the settings point the mails at a port where no server listens.</summary>
        public static void WithoutMailServer(Action action)
        {
            // Mono reads the settings once and keeps them: the port is changed where it keeps them
            var system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var configuration = (System.Configuration.Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            var smtpPort = configuration.AppSettings.Settings["SmtpPort"];
            var port = smtpPort.Value;
            // No server listens on port 1, so sending fails.
            smtpPort.Value = "1";
            // Only boxes shown by the action are kept.
            lock (Dialogs) Dialogs.Clear();
            try { action(); }
            finally { smtpPort.Value = port; }
        }

        /// <summary>Runs an action while the SEPA template of the database is missing beside the exe.</summary>
        public static void WithoutSepaTemplate(Action action)
        {
            var template = Path.Combine(Application.StartupPath, "Sepas", "sepa_paiements_lanvorio.config");
            // The template is restored even if the action throws.
            File.Move(template, template + ".absent");
            lock (Dialogs) Dialogs.Clear();
            try { action(); }
            finally { File.Move(template + ".absent", template); }
        }

        private static void CloseDialogs()
        {
            // ToList first, because closing a form changes OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // Mono's MessageBox draws its text, kept in a field of its form
                var fields = form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(string));
                // Title, control texts and string fields, joined by " | ". A form without a title
                // therefore starts with " | ".
                lock (Dialogs) Dialogs.Add(string.Join(" | ", new[] { form.Text }.Concat(form.Controls.Cast<Control>().Select(c => c.Text)).Concat(fields.Select(f => (string)f.GetValue(form)))));
                form.Close();
            }
        }
    }
}
