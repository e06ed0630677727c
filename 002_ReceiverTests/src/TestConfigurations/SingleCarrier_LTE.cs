/*
 * Adds a single carrier at index 0 and copies Program.BW, Program.CenterFrequency and
 * Program.MeanPower into it, with no offset or power split.
 */
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using System.Collections.Generic;

namespace TestConfigurations
{
    public static class SingleCarrier_LTE
    {
        const int CarrierIndex = 0;
        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.CarrierSignal());

            Carriers[CarrierIndex].Bandwidth = Program.BW;
            Carriers[CarrierIndex].CenterFrequency = Program.CenterFrequency;
            Carriers[CarrierIndex].Power = Program.MeanPower;
        }
    }
}
