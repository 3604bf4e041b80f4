/*
 * Reflection and setup helpers shared by the tests. Get, Set and Call reach private fields and
 * methods by name, on a form instance or on a class's static state. TempFolder gives each caller a
 * new folder. Device also points the process at a device folder and the stubs folder through
 * ADB_DEVICE and the working directory. Select drives the tree the way a user click does, using a
 * recursive Find.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its paths and the working directory in static state, and WinForms wants one
// thread at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALSALOR.Tests
{
    static class TestSupport
    {
        /// <summary>
        /// Matches public and private, instance and static members, so one lookup serves form
        /// fields and static path fields alike.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The repository's stubs/ folder, where the program finds adb\adb.exe.</summary>
        public static string Stubs
        {
            get
            {
                // Walks up from the test assembly's folder until a parent holds stubs/adb; at the
                // filesystem root GetDirectoryName returns null, and the next Path.Combine throws.
                string dir = Path.GetDirectoryName(new Uri(typeof(TestSupport).Assembly.CodeBase).LocalPath);
                while (!Directory.Exists(Path.Combine(dir, "stubs", "adb")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
                return Path.Combine(dir, "stubs");
            }
        }

        public static string TempFolder()
        {
            // The N format gives 32 hex digits with no hyphens, so each call yields a distinct new
            // folder.
            string path = Path.Combine(Path.GetTempPath(), "dalsalor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>A radio for the stand-in adb: a folder with a model and an IMEI.</summary>
        public static string Device(string model, string imei)
        {
            string device = TempFolder();
            File.WriteAllText(Path.Combine(device, "model"), model + "\n");
            File.WriteAllText(Path.Combine(device, "imei"), imei + "\n");
            // The variable and the working directory are process-wide, so they stay in force for
            // later tests until changed.
            Environment.SetEnvironmentVariable("ADB_DEVICE", device);
            Environment.CurrentDirectory = Stubs;
            return device;
        }

        /// <summary>
        /// Show, unlike the constructor alone, raises Load, so the tree and pages are filled before
        /// a test looks; the caller disposes the form.
        /// </summary>
        public static formMain ShowForm()
        {
            formMain form = new formMain();
            form.Show();
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            // A Type target means a static field, read with a null instance; any other object is
            // searched on its runtime type. A wrong name leaves field null, and the next line
            // throws NullReferenceException.
            Type type = target as Type ?? target.GetType();
            FieldInfo field = type.GetField(name, Any);
            return (T)field.GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target as Type ?? target.GetType();
            type.GetField(name, Any).SetValue(target is Type ? null : target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                // Unwrapping TargetInvocationException lets tests see the program's own exception
                // type.
                return target.GetType().GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Selects a node by its text, as a click in the tree does.</summary>
        public static TreeNode Select(formMain form, string text)
        {
            TreeView tree = Get<TreeView>(form, "treeCustomization");
            TreeNode node = Find(tree.Nodes, text);
            // Setting SelectedNode raises the tree's selection events as a click would; text that
            // matches no node sets it to null.
            tree.SelectedNode = node;
            return node;
        }

        /// <summary>
        /// Depth-first, each parent before its children, so the first node with that text in tree
        /// order wins.
        /// </summary>
        static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text == text)
                    return n;
                TreeNode found = Find(n.Nodes, text);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
