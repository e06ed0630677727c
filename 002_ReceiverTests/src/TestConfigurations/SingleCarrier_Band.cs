/*
 * Builds one LTE carrier at Program.CenterFrequency with bandwidth Program.BW, and one NB-IoT
 * carrier shifted by its resource-block index. The LTE power is InterfererLevel when
 * ReceiverTestNR is 2 and MeanPower otherwise.
 */
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using System.Collections.Generic;

namespace TestConfigurations
{
    public static class SingleCarrier_Band
    {
        /// <summary>
        /// NB-IoT offset = (RB_Index - MiddleRB[BandwidthNR]) × 0.18. RB_Index 30 with BandwidthNR
        /// 4 gives 5.5 × 0.18 = 0.99 above center.
        /// </summary>
        static readonly double[] MiddleRB = new double[] { 0, 2.5, 7, 12, 24.5, 37, 49.5 };
        const int LTE_Index = 0;
        const int NB_IoT_Index = 1;

        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.CarrierSignal());
            Carriers.Add(new SignalModel.NB_IoT_Signal());

            //NB IOT
            Carriers[NB_IoT_Index].CenterFrequency = Program.CenterFrequency + (Program.RB_Index - MiddleRB[Program.BandwidthNR]) * 0.18;

            //LTE
            Carriers[LTE_Index].CenterFrequency = Program.CenterFrequency;      //same regardless of test case
            Carriers[NB_IoT_Index].Power = Program.NB_IoT_Power;

            if (Program.ReceiverTestNR == 2)           //3.4.2, if it's a blocking test, then LTE is the interferer
            {
                Carriers[LTE_Index].Power = Program.InterfererLevel;
            }
            else 
            {
                Carriers[LTE_Index].Power = Program.MeanPower;
            }

            Carriers[LTE_Index].Bandwidth = Program.BW;
        }
    }
}
