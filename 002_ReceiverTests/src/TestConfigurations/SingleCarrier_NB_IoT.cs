/*
 * Adds a single NB-IoT carrier at Program.CenterFrequency with MeanPower. Its bandwidth stays at
 * the 0.2 set by its constructor, since nothing here assigns it.
 */
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using System.Collections.Generic;
using VelreFen.Devices.Exceptions;

namespace TestConfigurations
{
    public static class SingleCarrier_NB_IoT
    {
        const int CarrierIndex = 0;
        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.NB_IoT_Signal());

            Carriers[CarrierIndex].CenterFrequency = Program.CenterFrequency;
            Carriers[CarrierIndex].Power = Program.MeanPower;
        }
    }
}
