// Test helper shared by the test projects: runs a plug-in the way the stand-in host (TestCenter.exe)
// runs it and gives back what it printed, the report and the instrument traffic.
using System;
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
        test.LoadProperties(null);
        foreach (string s in settings)
            Program.Set(test, s.Substring(0, s.IndexOf('=')), s.Substring(s.IndexOf('=') + 1));
        bool ok = false;
        string output = Capture(() => ok = Program.Run(test, testcases));
        if (!ok) throw new Xunit.Sdk.XunitException("a testcase failed:\n" + output);
        return output;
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
