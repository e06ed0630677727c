/*
 * Static configurators that fill an empty carrier list for one test configuration each, taking
 * their inputs from settings on the LTE_BS_Rx_Tests object. Each one sets per-carrier bandwidth,
 * center frequency, frequency offset, offset center frequency and power. Each Configure appends
 * carriers in a fixed order, and the index constants only line up if the list passed in is empty.
 * Placement follows one pattern throughout. When MCBandwidth exceeds the baseband bandwidth of the
 * first SMWList entry, the edge carriers get separate absolute center frequencies and zero offset.
 * Otherwise they share Program.CenterFrequency and are shifted by a signed FrequencyOffset. Power
 * methods that read bandwidths must run after the bandwidths are set.
 */
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using System;
using System.Collections.Generic;
using VelreFen.Devices.Exceptions;

namespace TestConfigurations
{
    /// <summary>
    /// Places two equal-bandwidth carriers at the upper and lower edges of the MCBandwidth span and
    /// splits MeanPower between them by bandwidth share.
    /// </summary>
    public static class ETC1
    {
        /// <summary>
        /// These indices match the order of the two Add calls below: the upper edge carrier is
        /// added first, the lower second.
        /// </summary>
        const int UpperEdgeIndex = 0;
        const int LowerEdgeIndex = 1;

        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.CarrierSignal());
            Carriers.Add(new SignalModel.CarrierSignal());

            // With Support5MHzCarrier set, the edge bandwidth is fixed at 5 and NarrowestBW is
            // ignored.
            if (Program.Support5MHzCarrier)
            {
                Carriers[UpperEdgeIndex].Bandwidth = 5;                    //SNR testcases are always set with narrowest BW
            }
            else
            {
                Carriers[UpperEdgeIndex].Bandwidth = Program.NarrowestBW;
            }
            
            // The lower edge takes the same bandwidth as the upper one.
            Carriers[LowerEdgeIndex].Bandwidth = Carriers[UpperEdgeIndex].Bandwidth;

            // This must follow the bandwidth assignments because CalculatePower divides by the
            // bandwidths. With both still at 0 the ratio would be 0/0, which is NaN.
            CalculatePower(Program, Carriers);

            // Wide case: with MCBandwidth 20 and Bandwidth 5, the upper carrier sits at
            // CenterFrequency + 7.5 and the lower at CenterFrequency - 7.5 as absolute
            // frequencies, each with zero offset.
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                Carriers[UpperEdgeIndex].CenterFrequency = Program.CenterFrequency + (Program.MCBandwidth - Carriers[UpperEdgeIndex].Bandwidth) / 2;
                Carriers[LowerEdgeIndex].CenterFrequency = Program.CenterFrequency - (Program.MCBandwidth - Carriers[LowerEdgeIndex].Bandwidth) / 2;

                Carriers[UpperEdgeIndex].FrequencyOffset = 0;
                Carriers[LowerEdgeIndex].FrequencyOffset = 0;

                // With zero offset, the offset center frequency is simply the absolute center
                // frequency.
                foreach (SignalModel.CarrierSignal Carrier in Carriers)
                {
                    Carrier.OffsetCenterFrequency = Carrier.CenterFrequency;
                }
            }
            else
            {
                // Narrow case: both carriers keep the shared center and the ±7.5 displacement goes
                // into FrequencyOffset. OffsetCenterFrequency therefore ends up with the same
                // values as in the wide case.
                Carriers[UpperEdgeIndex].CenterFrequency = Program.CenterFrequency;
                Carriers[LowerEdgeIndex].CenterFrequency = Program.CenterFrequency;

                Carriers[UpperEdgeIndex].FrequencyOffset = (Program.MCBandwidth - Carriers[UpperEdgeIndex].Bandwidth) / 2;    //upper edge   
                Carriers[LowerEdgeIndex].FrequencyOffset = -(Program.MCBandwidth - Carriers[LowerEdgeIndex].Bandwidth) / 2;   //lower edge

                Carriers[UpperEdgeIndex].OffsetCenterFrequency = Carriers[UpperEdgeIndex].CenterFrequency + Carriers[UpperEdgeIndex].FrequencyOffset;
                Carriers[LowerEdgeIndex].OffsetCenterFrequency = Carriers[LowerEdgeIndex].CenterFrequency + Carriers[LowerEdgeIndex].FrequencyOffset;
            }
        }
        /// <summary>
        /// Each edge gets MeanPower minus 10·log10(total bandwidth / own bandwidth), rounded to two
        /// decimals. With two 5-wide carriers the ratio is 2, so a MeanPower of -80 gives -83.01
        /// for each.
        /// </summary>
        private static void CalculatePower(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers[UpperEdgeIndex].Power = Math.Round(Program.MeanPower - 10 * Math.Log10((Carriers[UpperEdgeIndex].Bandwidth + Carriers[LowerEdgeIndex].Bandwidth)/ Carriers[UpperEdgeIndex].Bandwidth),2);
            Carriers[LowerEdgeIndex].Power = Math.Round(Program.MeanPower - 10 * Math.Log10((Carriers[UpperEdgeIndex].Bandwidth + Carriers[LowerEdgeIndex].Bandwidth) / Carriers[LowerEdgeIndex].Bandwidth),2);
        }
    }

    /// <summary>
    /// Uses the ETC1 edge layout and, when fillCarriers is set, adds two adjacent carriers placed
    /// one CarrierSpacing inward from each edge.
    /// </summary>
    public static class ETC3
    {
        const int UpperEdgeIndex = 0;
        const int LowerEdgeIndex = 1;
        /// <summary>
        /// These two indices exist only when fillCarriers added the third and fourth carriers.
        /// Every access to them below is guarded by that flag.
        /// </summary>
        const int UpperAdjacent = 2;
        const int LowerAdjacent = 3;

        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.CarrierSignal());
            Carriers.Add(new SignalModel.CarrierSignal());

            if (Program.fillCarriers)
            {
                Carriers.Add(new SignalModel.CarrierSignal());
                Carriers.Add(new SignalModel.CarrierSignal());
            }

            if (Program.Support5MHzCarrier)
            {
                Carriers[UpperEdgeIndex].Bandwidth = 5;                    //SNR testcases are always set with narrowest BW
                Carriers[LowerEdgeIndex].Bandwidth = 5;
                if (Program.fillCarriers)
                {
                    Carriers[UpperAdjacent].Bandwidth = 5;
                    Carriers[LowerAdjacent].Bandwidth = 5;
                }
            }
            else
            {
                Carriers[UpperEdgeIndex].Bandwidth = Program.NarrowestBW;
                Carriers[LowerEdgeIndex].Bandwidth = Program.NarrowestBW;
                if (Program.fillCarriers)
                {
                    Carriers[UpperAdjacent].Bandwidth = Program.NarrowestBW;
                    Carriers[LowerAdjacent].Bandwidth = Program.NarrowestBW;
                }
            }

            // Both power and spacing read the bandwidths, so they are computed after the bandwidth
            // assignments above.
            CalculatePower(Program, Carriers);

            // Spacing is derived from the two edge carriers at indices 0 and 1 only.
            double CarrierSpacing = CalculateMCSpacing(Carriers, Program.CarrierAggregation);

            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                Carriers[UpperEdgeIndex].CenterFrequency = Program.CenterFrequency + (Program.MCBandwidth - Carriers[UpperEdgeIndex].Bandwidth) / 2;
                Carriers[LowerEdgeIndex].CenterFrequency = Program.CenterFrequency - (Program.MCBandwidth - Carriers[LowerEdgeIndex].Bandwidth) / 2;

                Carriers[UpperEdgeIndex].FrequencyOffset = 0;
                Carriers[LowerEdgeIndex].FrequencyOffset = 0;

                // Wide case: the upper adjacent carrier sits CarrierSpacing below the upper edge
                // and the lower adjacent CarrierSpacing above the lower edge. For example, spacing
                // 5 with edges at +7.5 and -7.5 gives +2.5 and -2.5 relative to CenterFrequency.
                if (Program.fillCarriers)
                {
                    Carriers[UpperAdjacent].FrequencyOffset = -CarrierSpacing;
                    Carriers[UpperAdjacent].CenterFrequency = Carriers[UpperEdgeIndex].CenterFrequency + Carriers[UpperAdjacent].FrequencyOffset;

                    Carriers[LowerAdjacent].FrequencyOffset = CarrierSpacing;
                    Carriers[LowerAdjacent].CenterFrequency = Carriers[LowerEdgeIndex].CenterFrequency + Carriers[LowerAdjacent].FrequencyOffset;

                }

                foreach (SignalModel.CarrierSignal Carrier in Carriers)
                {
                    Carrier.OffsetCenterFrequency = Carrier.CenterFrequency;
                }
            }
            else
            {
                Carriers[UpperEdgeIndex].CenterFrequency = Program.CenterFrequency;
                Carriers[LowerEdgeIndex].CenterFrequency = Program.CenterFrequency;

                Carriers[UpperEdgeIndex].FrequencyOffset = (Program.MCBandwidth - Carriers[UpperEdgeIndex].Bandwidth) / 2;   //upper edge
                Carriers[LowerEdgeIndex].FrequencyOffset = -(Program.MCBandwidth - Carriers[LowerEdgeIndex].Bandwidth) / 2;  //lower edge

                Carriers[UpperEdgeIndex].OffsetCenterFrequency = Carriers[UpperEdgeIndex].CenterFrequency + Carriers[UpperEdgeIndex].FrequencyOffset;
                Carriers[LowerEdgeIndex].OffsetCenterFrequency = Carriers[LowerEdgeIndex].CenterFrequency + Carriers[LowerEdgeIndex].FrequencyOffset;


                // Narrow case: the adjacent offsets are built from the edge offsets. Edge offsets
                // of 7.5 and -7.5 with spacing 4.8 become 2.7 and -2.7, measured from
                // Program.CenterFrequency.
                if (Program.fillCarriers)
                {
                    Carriers[UpperAdjacent].FrequencyOffset = Carriers[UpperEdgeIndex].FrequencyOffset - CarrierSpacing;
                    Carriers[UpperAdjacent].OffsetCenterFrequency = Program.CenterFrequency + Carriers[UpperAdjacent].FrequencyOffset;

                    Carriers[LowerAdjacent].FrequencyOffset = Carriers[LowerEdgeIndex].FrequencyOffset + CarrierSpacing;
                    Carriers[LowerAdjacent].OffsetCenterFrequency = Program.CenterFrequency + Carriers[LowerAdjacent].FrequencyOffset;
                }



            }
        }

        /// <summary>
        /// Power is split over the two edge carriers only. When the adjacent carriers are present
        /// they copy the power of the edge beside them, so adding them does not lower the edge
        /// power.
        /// </summary>
        private static void CalculatePower(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            if (!Program.fillCarriers)
            {
                Carriers[UpperEdgeIndex].Power = Math.Round(Program.MeanPower - 10 * Math.Log10((Carriers[UpperEdgeIndex].Bandwidth + Carriers[LowerEdgeIndex].Bandwidth) / Carriers[UpperEdgeIndex].Bandwidth), 2);
                Carriers[LowerEdgeIndex].Power = Math.Round(Program.MeanPower - 10 * Math.Log10((Carriers[UpperEdgeIndex].Bandwidth + Carriers[LowerEdgeIndex].Bandwidth) / Carriers[LowerEdgeIndex].Bandwidth), 2);
                return;
            }
            
            Carriers[UpperEdgeIndex].Power = Math.Round(Program.MeanPower - 10 * Math.Log10((Carriers[UpperEdgeIndex].Bandwidth + Carriers[LowerEdgeIndex].Bandwidth) / Carriers[UpperEdgeIndex].Bandwidth), 2);
            Carriers[LowerEdgeIndex].Power = Math.Round(Program.MeanPower - 10 * Math.Log10((Carriers[UpperEdgeIndex].Bandwidth + Carriers[LowerEdgeIndex].Bandwidth) / Carriers[LowerEdgeIndex].Bandwidth), 2);
            Carriers[UpperAdjacent].Power = Carriers[UpperEdgeIndex].Power;
            Carriers[LowerAdjacent].Power = Carriers[LowerEdgeIndex].Power;
        }

        /// <summary>
        /// With carrier aggregation the spacing is a multiple of 0.3. For two 5-wide carriers, (10
        /// - 0) / 0.6 = 16.67, floored to 16, times 0.3 gives 4.8. Without aggregation it is the
        /// mean bandwidth, which is 5 for the same pair.
        /// </summary>
        private static double CalculateMCSpacing(List<SignalModel.CarrierSignal> Carriers, bool CarrierAggregation)
        {
            double CarrierSpacing;
            if (CarrierAggregation)
            {
                CarrierSpacing = 0.3 * Math.Floor((Carriers[0].Bandwidth + Carriers[1].Bandwidth - 0.1 * Math.Abs(Carriers[0].Bandwidth - Carriers[1].Bandwidth)) / 0.6);
            }
            else
            {
                CarrierSpacing = (Carriers[0].Bandwidth + Carriers[1].Bandwidth)/2;
            }

            return CarrierSpacing;
        }
    }

    /// <summary>
    /// Places two NB-IoT carriers at the edges of the MCBandwidth span, each at full MeanPower.
    /// </summary>
    public static class ETC6
    {
        const int UpperEdgeIndex = 0;
        const int LowerEdgeIndex = 1;

        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {

            // The NB_IoT_Signal constructor sets Bandwidth to 0.2, and the placement below relies
            // on it: an MCBandwidth of 20 gives edge offsets of ±9.9.
            Carriers.Add(new SignalModel.NB_IoT_Signal());
            Carriers.Add(new SignalModel.NB_IoT_Signal());
            
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                Carriers[UpperEdgeIndex].CenterFrequency = Program.CenterFrequency + (Program.MCBandwidth - Carriers[UpperEdgeIndex].Bandwidth) / 2;
                Carriers[LowerEdgeIndex].CenterFrequency = Program.CenterFrequency - (Program.MCBandwidth - Carriers[LowerEdgeIndex].Bandwidth) / 2;

                Carriers[UpperEdgeIndex].FrequencyOffset = 0;
                Carriers[LowerEdgeIndex].FrequencyOffset = 0;

                foreach (SignalModel.CarrierSignal Carrier in Carriers)
                {
                    Carrier.OffsetCenterFrequency = Carrier.CenterFrequency;
                }
            }
            else
            {
                Carriers[UpperEdgeIndex].CenterFrequency = Program.CenterFrequency;
                Carriers[LowerEdgeIndex].CenterFrequency = Program.CenterFrequency;

                Carriers[UpperEdgeIndex].FrequencyOffset = (Program.MCBandwidth - Carriers[UpperEdgeIndex].Bandwidth) / 2;    //upper edge   
                Carriers[LowerEdgeIndex].FrequencyOffset = -(Program.MCBandwidth - Carriers[LowerEdgeIndex].Bandwidth) / 2;   //lower edge


                Carriers[UpperEdgeIndex].OffsetCenterFrequency = Carriers[UpperEdgeIndex].CenterFrequency + Carriers[UpperEdgeIndex].FrequencyOffset;
                Carriers[LowerEdgeIndex].OffsetCenterFrequency = Carriers[LowerEdgeIndex].CenterFrequency + Carriers[LowerEdgeIndex].FrequencyOffset;
            }

            // No bandwidth is read when setting power here, so its position after the placement
            // does not change the result.
            CalculatePower(Program, Carriers);

        }
        /// <summary>
        /// No splitting is done: both carriers get MeanPower unchanged.
        /// </summary>
        private static void CalculatePower(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers[UpperEdgeIndex].Power = Program.MeanPower;
            Carriers[LowerEdgeIndex].Power = Program.MeanPower;
        }
    }

    /// <summary>
    /// Pairs an LTE carrier at the upper edge with an NB-IoT carrier at the lower edge of the
    /// MCBandwidth span.
    /// </summary>
    public static class ETC7
    {
        const int UpperEdgeIndexLTE = 0;
        const int LowerEdgeIndexNBIoT = 1;

        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.CarrierSignal());
            // Only the LTE bandwidth is set below. The NB-IoT carrier keeps its constructor
            // bandwidth of 0.2, so its edge offset is (MCBandwidth - 0.2) / 2.
            Carriers.Add(new SignalModel.NB_IoT_Signal());

            if (Program.Support5MHzCarrier)
            {
                Carriers[UpperEdgeIndexLTE].Bandwidth = 5; //SNR testcases are always set with narrowest BW
            }
            else
            {
                Carriers[UpperEdgeIndexLTE].Bandwidth = Program.NarrowestBW;
            }

            CalculatePower(Program, Carriers);

            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                Carriers[UpperEdgeIndexLTE].CenterFrequency = Program.CenterFrequency + (Program.MCBandwidth - Carriers[UpperEdgeIndexLTE].Bandwidth) / 2;
                Carriers[LowerEdgeIndexNBIoT].CenterFrequency = Program.CenterFrequency - (Program.MCBandwidth - Carriers[LowerEdgeIndexNBIoT].Bandwidth) / 2;

                Carriers[UpperEdgeIndexLTE].FrequencyOffset = 0;
                Carriers[LowerEdgeIndexNBIoT].FrequencyOffset = 0;

                foreach (SignalModel.CarrierSignal Carrier in Carriers)
                {
                    Carrier.OffsetCenterFrequency = Carrier.CenterFrequency;
                }
            }
            else
            {
                Carriers[UpperEdgeIndexLTE].CenterFrequency = Program.CenterFrequency;
                Carriers[LowerEdgeIndexNBIoT].CenterFrequency = Program.CenterFrequency;

                Carriers[UpperEdgeIndexLTE].FrequencyOffset = (Program.MCBandwidth - Carriers[UpperEdgeIndexLTE].Bandwidth) / 2;    //upper edge LTE
                Carriers[LowerEdgeIndexNBIoT].FrequencyOffset = -(Program.MCBandwidth - Carriers[LowerEdgeIndexNBIoT].Bandwidth) / 2;   //lower edge NB-IoT


                Carriers[UpperEdgeIndexLTE].OffsetCenterFrequency = Carriers[UpperEdgeIndexLTE].CenterFrequency + Carriers[UpperEdgeIndexLTE].FrequencyOffset;
                Carriers[LowerEdgeIndexNBIoT].OffsetCenterFrequency = Carriers[LowerEdgeIndexNBIoT].CenterFrequency + Carriers[LowerEdgeIndexNBIoT].FrequencyOffset;

            }
        }

        /// <summary>
        /// The LTE and NB-IoT powers come from separate settings, and unlike ETC1, MeanPower is not
        /// split.
        /// </summary>
        private static void CalculatePower(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers[UpperEdgeIndexLTE].Power = Program.MeanPower;
            Carriers[LowerEdgeIndexNBIoT].Power = Program.NB_IoT_Power;
        }
    }

    /// <summary>
    /// Places two LTE carriers at the band edges, plus one or two NB-IoT carriers positioned by
    /// resource-block index relative to those LTE carriers.
    /// </summary>
    public static class ETC8
    {
        /// <summary>
        /// The row is BandwidthNR (0 to 6). Column 0 is the RB index of the NB-IoT carrier tied to
        /// the lower LTE carrier. Column 1 is the RB index of the one tied to the upper LTE
        /// carrier, used only when secondNBIoT is set.
        /// </summary>
        static readonly decimal[,] RB_Index_Values = { {0,0}, {0,0 }, {0,14}, {0,24}, {0,49}, {0,74}, {0,99} };
        /// <summary>
        /// For each BandwidthNR, gives the RB position taken as the LTE carrier center. An RB index
        /// minus this value, times 0.18, gives the NB-IoT offset from that center.
        /// </summary>
        static readonly double[] MiddleRB = new double[] { 0, 2.5, 7, 12, 24.5, 37, 49.5 };
        /// <summary>
        /// Unlike ETC1, the lower LTE edge is index 0 and the upper is index 1. The NB-IoT carriers
        /// follow at 2 and 3.
        /// </summary>
        const int LowerEdgeIndexLTE = 0;
        const int UpperEdgeIndexLTE = 1;
        const int LowerEdgeIndexNBIoT = 2;
        const int UpperEdgeIndexNBIoT = 3;


        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.CarrierSignal());
            Carriers.Add(new SignalModel.CarrierSignal());

            int BandwidthNR;

            // BandwidthNR picks the table rows used below and must stay within 0 to 6, or the
            // lookups throw IndexOutOfRangeException.
            if (Program.Support5MHzCarrier)
            {
                BandwidthNR = 3;
            }
            else
            {
                BandwidthNR = Program.NarrowestBandwidthNR;
            }


            if (Program.Support5MHzCarrier)
            {
                Carriers[LowerEdgeIndexLTE].Bandwidth = 5;                    //SNR testcases are always set with narrowest BW
                Carriers[UpperEdgeIndexLTE].Bandwidth = 5;
            }
            else
            {
                Carriers[LowerEdgeIndexLTE].Bandwidth = Program.NarrowestBW;
                Carriers[UpperEdgeIndexLTE].Bandwidth = Program.NarrowestBW;
            }


            // The NB-IoT carriers are appended after the two LTE carriers so they land at indices
            // 2 and 3. The casts further down depend on this.
            Carriers.Add(new SignalModel.NB_IoT_Signal(RB_Index_Values[BandwidthNR, 0]));

            if (Program.secondNBIoT)
            {
                Carriers.Add(new SignalModel.NB_IoT_Signal(RB_Index_Values[BandwidthNR, 1]));
            }


            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                Carriers[UpperEdgeIndexLTE].CenterFrequency = Program.CenterFrequency + (Program.MCBandwidth - Carriers[UpperEdgeIndexLTE].Bandwidth) / 2;
                Carriers[LowerEdgeIndexLTE].CenterFrequency = Program.CenterFrequency - (Program.MCBandwidth - Carriers[LowerEdgeIndexLTE].Bandwidth) / 2;

                Carriers[UpperEdgeIndexLTE].FrequencyOffset = 0;
                Carriers[LowerEdgeIndexLTE].FrequencyOffset = 0;

                foreach (SignalModel.CarrierSignal Carrier in Carriers)
                {
                    Carrier.OffsetCenterFrequency = Carrier.CenterFrequency;
                }
            }
            else
            {
                Carriers[UpperEdgeIndexLTE].CenterFrequency = Program.CenterFrequency;
                Carriers[LowerEdgeIndexLTE].CenterFrequency = Program.CenterFrequency;

                Carriers[UpperEdgeIndexLTE].FrequencyOffset = (Program.MCBandwidth - Carriers[UpperEdgeIndexLTE].Bandwidth) / 2;    //upper edge   
                Carriers[LowerEdgeIndexLTE].FrequencyOffset = -(Program.MCBandwidth - Carriers[LowerEdgeIndexLTE].Bandwidth) / 2;   //lower edge


                Carriers[UpperEdgeIndexLTE].OffsetCenterFrequency = Carriers[UpperEdgeIndexLTE].CenterFrequency + Carriers[UpperEdgeIndexLTE].FrequencyOffset;
                Carriers[LowerEdgeIndexLTE].OffsetCenterFrequency = Carriers[LowerEdgeIndexLTE].CenterFrequency + Carriers[LowerEdgeIndexLTE].FrequencyOffset;
            }

            // This reads the LTE OffsetCenterFrequency, so it must come after the LTE placement.
            // For BandwidthNR 4, indices 0 and 49 against a middle of 24.5 give -4.41 and +4.41
            // from the lower and upper LTE centers.
            Carriers[LowerEdgeIndexNBIoT].CenterFrequency = Carriers[LowerEdgeIndexLTE].OffsetCenterFrequency + ((double)((SignalModel.NB_IoT_Signal)(Carriers[LowerEdgeIndexNBIoT])).RB_Index - MiddleRB[BandwidthNR]) * 0.18;

            if (Program.secondNBIoT)
            {
                Carriers[UpperEdgeIndexNBIoT].CenterFrequency = Carriers[UpperEdgeIndexLTE].OffsetCenterFrequency + ((double)((SignalModel.NB_IoT_Signal)(Carriers[UpperEdgeIndexNBIoT])).RB_Index - MiddleRB[BandwidthNR]) * 0.18;
            }

            CalculatePower(Program, Carriers);
        }

        public static void CalculatePower(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            if (Program.ReceiverTestNR == 2)
            {                                                                  //3.4.2, if it's a blocking test, then LTE carriers are the interferers
                // The chained assignment gives both LTE carriers the same interferer level.
                Carriers[LowerEdgeIndexLTE].Power = Carriers[UpperEdgeIndexLTE].Power = Program.InterfererLevel;
            }
            else
            {
                Carriers[LowerEdgeIndexLTE].Power = Carriers[UpperEdgeIndexLTE].Power = Program.MeanPower;
            }

            // NB-IoT power is the same in both branches and does not depend on the LTE level.
            Carriers[LowerEdgeIndexNBIoT].Power = Program.NB_IoT_Power;

            if (Program.secondNBIoT)
            {
                Carriers[UpperEdgeIndexNBIoT].Power = Program.NB_IoT_Power;
            }
        }
    }

    /// <summary>
    /// Follows the ETC8 layout with a different RB table. When Support5MHzCarrier is set, it uses
    /// 10-wide LTE carriers with BandwidthNR 4.
    /// </summary>
    public static class ETC9
    {
        /// <summary>
        /// For rows 3 to 6, both entries sit equally far from MiddleRB, so the two NB-IoT carriers
        /// are offset by equal amounts in opposite directions. For example, row 4 gives (-17 -
        /// 24.5) × 0.18 = -7.47 and (66 - 24.5) × 0.18 = +7.47.
        /// </summary>
        static readonly decimal[,] RB_Index_Values = { { 0, 0 }, { 0, 0 }, { 0, 0 }, { -8, 32 }, { -17, 66 }, { -47, 121 }, { -35, 134 } };
        static readonly double[] MiddleRB = new double[] { 0, 2.5, 7, 12, 24.5, 37, 49.5 };
        const int LowerEdgeIndexLTE = 0;
        const int UpperEdgeIndexLTE = 1;
        const int LowerEdgeIndexNBIoT = 2;
        const int UpperEdgeIndexNBIoT = 3;

        public static void Configure(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers.Add(new SignalModel.CarrierSignal());
            Carriers.Add(new SignalModel.CarrierSignal());

            int BandwidthNR;

            if (Program.Support5MHzCarrier)
            {
                BandwidthNR = 4;
                Carriers[LowerEdgeIndexLTE].Bandwidth = 10; 
                Carriers[UpperEdgeIndexLTE].Bandwidth = 10;
            }
            else
            {
                // NarrowestBandwidthNR selects the table row here and must be 0 to 6.
                BandwidthNR = Program.NarrowestBandwidthNR;
                Carriers[LowerEdgeIndexLTE].Bandwidth = Program.NarrowestBW;
                Carriers[UpperEdgeIndexLTE].Bandwidth = Program.NarrowestBW;
            }

            // This carrier is appended at index 2, after both LTE carriers, so the cast further
            // down finds an NB_IoT_Signal.
            Carriers.Add(new SignalModel.NB_IoT_Signal(RB_Index_Values[BandwidthNR, 0]));

            if (Program.secondNBIoT)
            {
                Carriers.Add(new SignalModel.NB_IoT_Signal(RB_Index_Values[BandwidthNR, 1]));
            }

            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                Carriers[UpperEdgeIndexLTE].CenterFrequency = Program.CenterFrequency + (Program.MCBandwidth - Carriers[UpperEdgeIndexLTE].Bandwidth) / 2;
                Carriers[LowerEdgeIndexLTE].CenterFrequency = Program.CenterFrequency - (Program.MCBandwidth - Carriers[LowerEdgeIndexLTE].Bandwidth) / 2;

                Carriers[UpperEdgeIndexLTE].FrequencyOffset = 0;
                Carriers[LowerEdgeIndexLTE].FrequencyOffset = 0;

                foreach (SignalModel.CarrierSignal Carrier in Carriers)
                {
                    Carrier.OffsetCenterFrequency = Carrier.CenterFrequency;
                }
            }
            else
            {
                Carriers[UpperEdgeIndexLTE].CenterFrequency = Program.CenterFrequency;
                Carriers[LowerEdgeIndexLTE].CenterFrequency = Program.CenterFrequency;

                Carriers[UpperEdgeIndexLTE].FrequencyOffset = (Program.MCBandwidth - Carriers[UpperEdgeIndexLTE].Bandwidth) / 2;    //upper edge   
                Carriers[LowerEdgeIndexLTE].FrequencyOffset = -(Program.MCBandwidth - Carriers[LowerEdgeIndexLTE].Bandwidth) / 2;   //lower edge


                Carriers[UpperEdgeIndexLTE].OffsetCenterFrequency = Carriers[UpperEdgeIndexLTE].CenterFrequency + Carriers[UpperEdgeIndexLTE].FrequencyOffset;
                Carriers[LowerEdgeIndexLTE].OffsetCenterFrequency = Carriers[LowerEdgeIndexLTE].CenterFrequency + Carriers[LowerEdgeIndexLTE].FrequencyOffset;
            }

            // Computed after the LTE placement because it reads OffsetCenterFrequency. Row 3 gives
            // (-8 - 12) × 0.18 = -3.6 from the lower LTE center.
            Carriers[LowerEdgeIndexNBIoT].CenterFrequency = Carriers[LowerEdgeIndexLTE].OffsetCenterFrequency + ((double)((SignalModel.NB_IoT_Signal)(Carriers[LowerEdgeIndexNBIoT])).RB_Index - MiddleRB[BandwidthNR]) * 0.18;

            if (Program.secondNBIoT)
            {
                Carriers[UpperEdgeIndexNBIoT].CenterFrequency = Carriers[UpperEdgeIndexLTE].OffsetCenterFrequency + ((double)((SignalModel.NB_IoT_Signal)(Carriers[UpperEdgeIndexNBIoT])).RB_Index - MiddleRB[BandwidthNR]) * 0.18;
            }

            CalculatePower(Program, Carriers);
        }

        /// <summary>
        /// LTE carriers always get MeanPower here; there is no ReceiverTestNR branch as in ETC8.
        /// </summary>
        public static void CalculatePower(LTE_BS_Rx_Tests Program, List<SignalModel.CarrierSignal> Carriers)
        {
            Carriers[LowerEdgeIndexLTE].Power = Carriers[UpperEdgeIndexLTE].Power = Program.MeanPower;
            
            Carriers[LowerEdgeIndexNBIoT].Power = Program.NB_IoT_Power;

            if (Program.secondNBIoT)
            {
                Carriers[UpperEdgeIndexNBIoT].Power = Program.NB_IoT_Power;
            }
        }
    }
}
