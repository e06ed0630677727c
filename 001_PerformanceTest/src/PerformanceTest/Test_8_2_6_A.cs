using System;


namespace PerformanceTest
{
    /// <summary>
    /// TC 8.2.6A Enhanced Performance Requirements Type A of PUSCH in Multipath Fading Propagation Conditions with Asynchronous Interference
    /// </summary>
    public class Test_8_2_6_A : PUSCH
    {
        #region constructor
        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="Program"></param>
        public Test_8_2_6_A(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program) :
            base(Program)
        {
            TestName = "8.2.6A Enhanced Performance Requirements Type A of PUSCH in Multipath Fading Propagation Conditions with Asynchronous Interference";
        }
        #endregion

        #region RunTest
        /// <summary>
        ///  RunTest
        /// </summary>
        public override void RunTest()
        {
            // No instrument session is opened or configured here. Running this test only writes
            // the two report lines below, so it leaves the signal generator untouched.
            ReportMethod();
        }
        #endregion

        #region Report-Method
        /// <summary>
        /// ReportMethod
        /// </summary>
        protected override void ReportMethod()
        {
            // Unlike the implemented tests, the base report is not called. Only the test name and
            // the not-implemented note reach the log.
            Program.Report.InfoLine(TestName);
            Program.Report.InfoLine("Please Note: Test is not implemented!");
        }
        #endregion
    }
}
