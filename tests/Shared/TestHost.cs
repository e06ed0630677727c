// Test helper shared by the test projects: runs a plug-in the way the stand-in host (TestCenter.exe)
// runs it and gives back what it printed, the report and the instrument traffic.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelreFen.TestCenter;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class TestHost
{
    /// <summary>Loads the defaults, applies "Name=Value" settings, runs the testcases; returns the output.</summary>
    public static string Run(CTestBase test, string[] settings, params string[] testcases)
    {
        string output;
        if (!TryRun(test, settings, out output, testcases)) throw new Xunit.Sdk.XunitException("a testcase failed:\n" + output);
        return output;
    }

    /// <summary>As Run, but tells whether every testcase passed instead of failing the test.</summary>
    public static bool TryRun(CTestBase test, string[] settings, out string output, params string[] testcases)
    {
        test.LoadProperties(null);
        foreach (string s in settings) Program.Set(test, s);
        bool ok = false;
        output = Capture(() => ok = Program.Run(test, testcases));
        return ok;
    }

    /// <summary>
    /// Runs the testcases once in the invariant culture and once in one with a decimal comma (de-DE),
    /// each on a new plug-in, and asserts that the instruments get the same commands; returns the second output.
    /// </summary>
    public static string RunWithDecimalComma(Func<CTestBase> plugin, string[] settings, params string[] testcases)
    {
        CultureInfo old = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            string invariant = Run(plugin(), settings, testcases);
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            string comma = Run(plugin(), settings, testcases);
            Xunit.Assert.Equal(Traffic(invariant), Traffic(comma));
            return comma;
        }
        finally { CultureInfo.CurrentCulture = old; }
    }

    /// <summary>The instrument trace lines of an output ("SMx> ...", "FSx< ...").</summary>
    static string[] Traffic(string output)
    {
        return output.Split('\n').Where(l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\w+[<>] ")).ToArray();
    }

    /// <summary>Opens the property page as the host does and shows it.</summary>
    public static Form Show(CTestBase test)
    {
        Form page = Program.Open(test);
        page.Show();
        Application.DoEvents();
        return page;
    }

    /// <summary>Every control on the page, nested ones included.</summary>
    public static IEnumerable<Control> Controls(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
    }

    public static T Find<T>(Control page, string name) where T : Control
    {
        return Controls(page).OfType<T>().Single(c => c.Name == name);
    }

    /// <summary>Runs the action with standard output captured; closes any operator message box it opens.</summary>
    public static string Capture(Action action)
    {
        TextWriter old = Console.Out;
        StringWriter sw = new StringWriter();
        Timer closer = new Timer { Interval = 200 };
        closer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray()) f.Close();
        };
        closer.Start();
        Console.SetOut(sw);
        try { action(); }
        finally { Console.SetOut(old); closer.Dispose(); }
        return sw.ToString();
    }
}
