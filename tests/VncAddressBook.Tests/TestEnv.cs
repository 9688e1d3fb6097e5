using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VncAddressBook.Tests
{
    /// <summary>
    /// Gives the tests their own settings, registry and address-book folder, never the user's:
    /// test.runsettings gives the test host a home of its own (the address book is under it), and
    /// the settings (XDG_DATA_HOME) and the registry (MONO_REGISTRY_PATH) go to a temporary folder.
    /// </summary>
    static class TestEnv
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "vncab-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Viewer = Path.Combine(Root, "viewer", "vncviewer.exe");
        public static readonly string Outside = Path.Combine(Root, "outside");

        static TestEnv()
        {
            if (!Environment.GetFolderPath(Environment.SpecialFolder.Personal).EndsWith("vncaddressbook-tests-home"))
                throw new InvalidOperationException("Run the tests with test.runsettings, so that they never use the user's address book.");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Directory.CreateDirectory(Path.GetDirectoryName(Viewer));
            File.WriteAllText(Viewer, "");
            File.WriteAllText(Path.Combine(Path.GetDirectoryName(Viewer), "SecureVNC.dsm"), "");
        }

        public static string Book
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "VncAddressBook"); }
        }

        /// <summary>
        /// An empty address book, English, default settings and the .vnc association registered
        /// (unless associate is false).
        /// </summary>
        public static void Reset(bool associate = true)
        {
            Thread.CurrentThread.CurrentUICulture = Form_main.EnglishCulture;
            if (Directory.Exists(Book))
                Directory.Delete(Book, true);
            Directory.CreateDirectory(Book);
            if (Directory.Exists(Outside))
                Directory.Delete(Outside, true);
            Directory.CreateDirectory(Outside);

            Properties.Settings s = Properties.Settings.Default;
            s.Language = "English";
            s.MainWindowSize_Height = 0;
            s.MainWindowSize_width = 0;
            s.Maximized = false;
            s.LastSelectedNode = "";
            s.LastExpandedGroups = null;
            s.Save();

            Registry.ClassesRoot.DeleteSubKeyTree(".vnc", false);
            Registry.ClassesRoot.DeleteSubKeyTree("VncViewer.Config", false);
            if (associate)
            {
                Registry.ClassesRoot.CreateSubKey(".vnc").SetValue("", "VncViewer.Config");
                Registry.ClassesRoot.CreateSubKey("VncViewer.Config\\DefaultIcon").SetValue("", Viewer + ",0");
            }
        }

        /// <summary>
        /// Writes a connection file in the address book, e.g. Connection("Work/pc01", "pc01:1").
        /// </summary>
        public static string Connection(string relativeName, string host)
        {
            string path = Path.Combine(Book, relativeName + ".vnc");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "[connection]\nhost=" + host + "\nport=5900\n");
            return path;
        }

        /// <summary>
        /// Form_main as the program starts it, shown, with its tree loaded.
        /// </summary>
        public static Form_main StartMain()
        {
            Form_main main = new Form_main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Calls an event handler or other private method as the program's menus do.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static TreeView Tree(Form_main main)
        {
            return Get<TreeView>(main, "treeView_Connections");
        }

        public static TreeNode Node(Form_main main, params string[] texts)
        {
            TreeNodeCollection nodes = Tree(main).Nodes;
            TreeNode found = null;
            foreach (string text in texts)
            {
                found = null;
                foreach (TreeNode n in nodes)
                    if (n.Text == text)
                        found = n;
                if (found == null)
                    return null;
                nodes = found.Nodes;
            }
            return found;
        }

        /// <summary>
        /// Selects a node as a click on it does.
        /// </summary>
        public static TreeNode Select(Form_main main, params string[] texts)
        {
            TreeNode n = Node(main, texts);
            n.TreeView.SelectedNode = n;
            return n;
        }

        public static string[] Texts(TreeNodeCollection nodes)
        {
            List<string> texts = new List<string>();
            foreach (TreeNode n in nodes)
                texts.Add(n.Text);
            return texts.ToArray();
        }
    }

    /// <summary>
    /// Answers the modal dialogs that an action opens, in order, from a timer on the test's
    /// thread. Each step gets the dialog; a step's action runs from the dialog's message loop.
    /// </summary>
    class Dialogs : IDisposable
    {
        readonly Queue<Action<Form>> steps;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        readonly List<Form> handled = new List<Form>();
        public readonly List<string> Seen = new List<string>();

        public Dialogs(params Action<Form>[] steps)
        {
            this.steps = new Queue<Action<Form>>(steps);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        public int Left
        {
            get { return steps.Count; }
        }

        void Tick(object sender, EventArgs e)
        {
            handled.RemoveAll(f => !f.Visible);
            Form top = null;
            foreach (Form f in new ArrayList(Application.OpenForms))
                if (f.Modal && f.Visible && !handled.Contains(f))
                    top = f;
            if (top == null)
                return;
            handled.Add(top);
            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Seen.Add(text != null ? (string)text.GetValue(top) : top.Text);
            // A dialog that no step expects is closed, so that a test fails instead of hanging.
            Action<Form> step = steps.Count > 0 ? steps.Dequeue() : Answer(DialogResult.Cancel);
            top.BeginInvoke(step, top);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        /// <summary>
        /// Closes the dialog with this result, through its button where it has one.
        /// </summary>
        public static Action<Form> Answer(DialogResult result)
        {
            return f =>
            {
                Button b = Find<Button>(f, x => x.DialogResult == result);
                if (b != null)
                    b.PerformClick();
                else
                    f.DialogResult = result;
            };
        }

        /// <summary>
        /// Types a path into a file dialog and opens or saves it.
        /// </summary>
        public static Action<Form> ChooseFile(string path)
        {
            return f =>
            {
                Label label = Find<Label>(f, x => x.Text == "File name:");
                ComboBox box = Find<ComboBox>(f, x => Math.Abs(x.Top - label.Top) < 10);
                box.Text = path;
                Find<Button>(f, x => x.Text == "Open" || x.Text == "Save").PerformClick();
            };
        }

        public static T Find<T>(Control parent, Predicate<T> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T t = c as T;
                if (t != null && match(t))
                    return t;
                T inner = Find<T>(c, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public static T Named<T>(Control parent, string name) where T : Control
        {
            return Find<T>(parent, x => x.Name == name);
        }
    }
}
