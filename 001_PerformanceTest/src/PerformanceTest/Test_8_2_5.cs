using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;

namespace PerformanceTest
{
    /// <summary>
    /// Running this test opens no instrument session. It only writes the test name and a
    /// not-implemented note to the report.
    /// </summary>
    public class Test_8_2_5 : PUSCH
    {
        public Test_8_2_5(LTE_BS_Px_Tests Program) : base(Program)  // Call of the base constructor with Program variable
        {
            this.TestName = "8.2.5 PUSCH with TTI Bundling and enahnced HARQ Pattern";      // Name of the test is added
        }

        public override void RunTest()
        {
            ReportMethod();     
        }

        protected override void ReportMethod()
        {
            Program.Report.InfoLine(this.TestName);
            Program.Report.InfoLine("Please Note: Test is not implemented!");
        }
    }
}
