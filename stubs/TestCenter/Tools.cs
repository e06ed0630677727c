// Stand-in for the TestCenter sequencer host: the tools a plug-in uses (SCPI, Report, Reporting,
// TimeProvider). No instrument can be reached here, so every channel runs in the host's demo mode:
// each command and query is printed as a trace line naming the resource, and queries answer the
// demo answer the caller gives. The report is printed as text on standard output.
using System;
using System.Collections.Generic;
using VelreFen.CMWrun;
using VelreFen.CMWrun.Report;

namespace VelreFen.TestCenter
{
    public class ScpiTool
    {
        readonly Dictionary<int, string> channels = new Dictionary<int, string>();

        public object DemoModeTranslator { get; set; }

        /// <summary>Opens a channel to the named resource; every call gives a new handle.</summary>
        public int open_VisaChannel(string resource, bool simulation = true)
        {
            int handle = channels.Count + 1;
            channels[handle] = resource;
            return handle;
        }

        public void close_VisaChannel(int handle) { }

        public void DeviceClear(int handle) { Console.WriteLine(Name(handle) + "> (device clear)"); }

        public void send_Command(int handle, string command) { Console.WriteLine(Name(handle) + "> " + command); }

        /// <summary>Answers the two queries the plug-ins send this way: *OPC? with 1 and *STB? with 0.</summary>
        public void send_QueryAnswer(int handle, string query, ref string answer)
        {
            send_QueryAnswer_Demo(handle, query, ref answer, query.EndsWith("*STB?") ? "0" : "1");
        }

        public void send_QueryAnswer_Demo(int handle, string query, ref string answer, string demoAnswer)
        {
            Console.WriteLine(Name(handle) + "> " + query);
            answer = demoAnswer;
            Console.WriteLine(Name(handle) + "< " + answer);
        }

        string Name(int handle)
        {
            string name;
            return channels.TryGetValue(handle, out name) ? name : "channel " + handle;
        }
    }

    public class ReportTool
    {
        public void Test(string name) { Console.WriteLine("== Test: " + name); }

        public void InfoLine(params string[] text) { Console.WriteLine("   " + string.Join(" ", text)); }

        public void Table(string title, string a = "", string b = "") { Console.WriteLine(("-- Table: " + title + " " + a + " " + b).TrimEnd()); }

        public void TableHeader(string c1, string c2, string c3, string c4, string c5, string c6, string c7)
        {
            Console.WriteLine("   [" + string.Join(" | ", c1, c2, c3, c4, c5, c6, c7) + "]");
        }

        /// <summary>The last column is a tcStatus or a ReportItemVerdict.</summary>
        public void TableRow(string c1, string c2, string c3, string c4, string c5, string c6, Enum status)
        {
            Console.WriteLine("   " + string.Join(" | ", c1, c2, c3, c4, c5, c6, status.ToString()));
        }
    }

    public class ReportingTool
    {
        public void Message(string text) { Console.WriteLine("** " + text); }
    }

    public class TimeProviderTool
    {
        public DateTime GetCurrentTime() { return DateTime.Now; }
    }
}

namespace VelreFen.CMWrun.Report
{
    public enum tcStatus
    {
        Passed, Failed, Pass, Fail, PASS, PASSED, tsPassed, tsPASSED, tcPass, tcstatus_Passed,
        Info, INFO, tsInfo, Inconclusive, Indifferent, CONTINUE, NONE, NoIcon, cstInfoOnly, nt, stUNDEF, tsDONE
    }
}

namespace VelreFen.CMWrun
{
    public enum ReportItemVerdict { NOT_EXECUTED }
}
