// Stand-in for the TestCenter sequencer host: the start. It does the sequencer's part and no more:
//   mono TestCenter.exe PLUGIN.dll [--settings FILE] [--edit] [Name=Value ...] [TestcaseMethod ...]
// loads the [Test] class, loads its properties (from FILE if present), applies Name=Value, shows the
// property page with --edit, saves the properties to FILE, then runs the testcases.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelreFen.TestCenter.Attributes;
using VelreFen.TestCenter.Interfaces;

namespace VelreFen.TestCenter
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: TestCenter.exe PLUGIN.dll [--settings FILE] [--edit] [Name=Value ...] [TestcaseMethod ...]");
                return 2;
            }
            string settings = null;
            bool edit = false;
            List<string> values = new List<string>(), testcases = new List<string>();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--settings" && i + 1 < args.Length) settings = args[++i];
                else if (args[i] == "--edit") edit = true;
                else if (args[i].Contains("=")) values.Add(args[i]);
                else testcases.Add(args[i]);
            }

            Type type = Assembly.LoadFrom(args[0]).GetTypes().First(t => Attribute.IsDefined(t, typeof(TestAttribute)));
            CTestBase test = (CTestBase)Activator.CreateInstance(type);
            SettingsFile storage = new SettingsFile(settings);
            test.LoadProperties(storage);
            foreach (string v in values) Set(test, v);
            if (edit) Edit(test);
            if (settings != null && test.SaveProperties(storage)) storage.Save();
            return Run(test, testcases.ToArray()) ? 0 : 1;
        }

        /// <summary>Sets a property of the test from "Name=Value" through its setter, the text converted to its type.</summary>
        public static void Set(CTestBase test, string setting)
        {
            int eq = setting.IndexOf('=');
            string name = setting.Substring(0, eq), value = setting.Substring(eq + 1);
            PropertyInfo p = test.GetType().GetProperty(name);
            if (p == null) throw new ArgumentException("No property " + name + " in " + test.GetType().Name);
            test.SetProperty(p, value);
        }

        /// <summary>Shows the property page in a host window; closing it writes the controls' values back.</summary>
        public static void Edit(CTestBase test)
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => Console.Error.WriteLine("window: " + e.Exception);
            Form page = Open(test);
            Form host = new Form { Text = "TestCenter: " + test.GetType().Name, AutoScroll = true, ClientSize = page.Size };
            page.TopLevel = false;
            page.Visible = true;
            host.Controls.Add(page);
            host.FormClosing += (s, e) => WriteBack(page);
            Application.Run(host);
        }

        /// <summary>
        /// Gets the property page with its bindings formatting-enabled, as the designer creates them (Mono's Binding
        /// constructor drops the flag): then an exception that a window's handler raises while a binding loads is
        /// printed and swallowed, as on .NET Framework, and the window goes on.
        /// </summary>
        public static Form Open(CTestBase test)
        {
            Form page = test.GetPropertyPage();
            EnableFormatting(page);
            return page;
        }

        static void EnableFormatting(Control control)
        {
            foreach (Binding b in control.DataBindings)
            {
                b.FormattingEnabled = true;
                b.BindingComplete += (s, e) => { if (e.Exception != null) Console.Error.WriteLine("window: " + e.Exception); };
            }
            foreach (Control child in control.Controls) EnableFormatting(child);
        }

        /// <summary>Writes the value of every bound control back to its data source, as validation does.</summary>
        public static void WriteBack(Control control)
        {
            foreach (Binding b in control.DataBindings)
            {
                try { b.WriteValue(); }
                catch (Exception ex) { Console.Error.WriteLine("window: " + ex.Message); }
            }
            foreach (Control child in control.Controls) WriteBack(child);
        }

        /// <summary>Runs [InitTest], the named testcases (none: all, as declared), each in [InitTestcase]/[FinishTestcase], and [FinishTest].</summary>
        public static bool Run(CTestBase test, params string[] testcases)
        {
            MethodInfo[] methods = test.GetType().GetMethods().OrderBy(m => m.MetadataToken).ToArray();
            Func<Type, MethodInfo[]> marked = a => methods.Where(m => Attribute.IsDefined(m, a)).ToArray();
            MethodInfo[] run = testcases.Length == 0 ? marked(typeof(TestcaseAttribute))
                : testcases.Select(n => methods.First(m => m.Name == n && Attribute.IsDefined(m, typeof(TestcaseAttribute)))).ToArray();
            bool ok = Call(test, marked(typeof(InitTestAttribute)));
            foreach (MethodInfo m in run)
            {
                Console.WriteLine("== Testcase: " + m.Name);
                ok &= Call(test, marked(typeof(InitTestcaseAttribute))) & Call(test, m) & Call(test, marked(typeof(FinishTestcaseAttribute)));
            }
            return ok & Call(test, marked(typeof(FinishTestAttribute)));
        }

        static bool Call(CTestBase test, params MethodInfo[] methods)
        {
            try
            {
                foreach (MethodInfo m in methods) m.Invoke(test, null);
                return true;
            }
            catch (TargetInvocationException ex)
            {
                Console.WriteLine("!! " + ex.InnerException);
                return false;
            }
        }
    }

    /// <summary>The host's store for one plug-in's settings: a file of Name=Value lines (may be none).</summary>
    class SettingsFile : IPrivateStorage
    {
        readonly string path;
        readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public SettingsFile(string path)
        {
            this.path = path;
            if (path != null && File.Exists(path))
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
        }

        public string GetValue(string name)
        {
            string v;
            return values.TryGetValue(name, out v) ? v : null;
        }

        public void SetValue(string name, string value) { values[name] = value; }

        public void Save() { File.WriteAllLines(path, values.Select(kv => kv.Key + "=" + kv.Value)); }
    }
}
