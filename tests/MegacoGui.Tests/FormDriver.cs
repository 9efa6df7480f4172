using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MegacoGui.Tests
{
    /// <summary>
    /// Opens MainForm as the program does, from its output folder, and reaches its controls and
    /// fields by name, so that each test goes through the designer's wiring.
    /// </summary>
    public sealed class FormDriver : IDisposable
    {
        public readonly MainForm Form;

        /// <summary>
        /// Without a window manager under Xvfb a shown window keeps its state, so tests of the
        /// window state leave it unshown.
        /// </summary>
        public FormDriver(bool show = true)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Form = new MainForm();
            if (show)
                Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        /// <summary>
        /// Opens the tab that holds the button, as a user must, and clicks it.
        /// </summary>
        public void Click(string button)
        {
            for (Control parent = Get<Button>(button).Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
            }
            Application.DoEvents();
            Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a grid row as the mouse does: the cell is entered, then clicked.
        /// </summary>
        public void ClickCell(string gridName, int row)
        {
            DataGridView grid = Get<DataGridView>(gridName);
            grid.CurrentCell = null;
            grid.CurrentCell = grid[0, row];
            Raise(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
        }

        /// <summary>
        /// Raises a control's protected event method, as a mouse hover or a key press would.
        /// </summary>
        public static void Raise(object target, string method, EventArgs args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { args });
            Application.DoEvents();
        }

        /// <summary>
        /// A private field of one of the program's dialogs.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// The one open form of a type.
        /// </summary>
        public static T Open<T>() where T : Form
        {
            return System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<T>(Application.OpenForms));
        }

        /// <summary>
        /// Pumps the UI thread until the condition holds or ten seconds pass.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }

        public void Dispose()
        {
            foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
            {
                if (open != Form)
                    open.Dispose();
            }
            Form.Dispose();
        }
    }
}
