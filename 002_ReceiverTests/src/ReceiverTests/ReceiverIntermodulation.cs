/*
 * Configures and starts the signal sources for a receiver intermodulation test, then writes the
 * test report. RunTest first works out center frequencies for the LTE and CW interferers from the
 * carrier layout, the allocation side and the gap, fill and second-interferer options. In
 * narrowband runs it also places a single-RB interferer. It stores these values in the
 * Interferers, CW_Interferers and RB_Interferers lists, then drives the SMW session through the
 * Generate methods, ChannelON and raw SCPI commands, and programs one or two CW sessions.
 * GenerateLTEInterferingSignal reads Program.Alloc, which RunTest switches between HigherFreq and
 * LowerFreq before each interferer channel, so that assignment must come before each call.
 * ReportMethod then chooses one layout-specific report section and appends device error checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VelreFen.Devices;
using VelreFen.Devices.Exceptions;
using VelreFen.TestCenter;
using GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57;
using System.Runtime.InteropServices;
using System.Globalization;
using SignalModel;
using CMWrun = VelreFen.CMWrun;

namespace ReceiverTests
{
    /// <summary>
    /// Adds frequency planning and source control for intermodulation on top of ReceiverTests.
    /// Frequencies and bandwidths are handled as plain doubles and sent over SCPI with an MHz
    /// suffix, so carrier frequencies, bandwidths and the offset tables below all share that unit.
    /// Bandwidth lookups compare doubles exactly, so a carrier bandwidth must hold one of the
    /// literal values 0.2, 1.4, 3.0, 5.0, 10.0, 15.0 or 20.0.
    /// </summary>
    public class ReceiverIntermodulation : ReceiverTests
    {
        /// <summary>
        /// Holds one entry per interferer, filled in RunTest: index 0 always, and index 1 only when
        /// Program.secondInterferer is set. RunTest programs entry 0 into the first CW device and
        /// entry 1 into CW2, and the report prints the same entries, so the index-to-device pairing
        /// must stay the same in both places.
        /// </summary>
        protected List<InterferenceSignal> CW_Interferers = new List<InterferenceSignal>();
        /// <summary>
        /// Gets entries only when Program.Narrowband is set. Every read of this list is therefore
        /// either inside RunTest's narrowband branch, behind a Narrowband check in the report
        /// methods, or in the midpoint overload of setCWInterferenceFrequency, which is only called
        /// from narrowband code. A read outside those guards in a wideband run would throw
        /// ArgumentOutOfRangeException on the empty list.
        /// </summary>
        protected List<InterferenceSignal> RB_Interferers = new List<InterferenceSignal>();

        /// <summary>
        /// The base constructor takes Program. TestName heads the report section, and in the NB-IoT
        /// standalone single-carrier report it also titles a second table.
        /// </summary>
        public ReceiverIntermodulation(LTE_BS_Rx_Tests Program) : base(Program)
        {
            TestName = "7.8 Receiver Intermodulation";
        }

        public override void RunTest()
        {
            // Runs the base test setup before any device is touched. The frequency planning below
            // indexes Carriers, which this method never fills, so Carriers must already hold the
            // carrier layout for the chosen configuration at this point.
            base.RunTest();

            SMW200A SMW;
            try
            {
                // The bare catch turns any failure to fetch the first entry, such as an empty
                // list, into one message naming the device. The run then stops before any session
                // is opened or any output is switched on.
                SMW = Program.SMWList[0];
            }
            catch
            {
                throw new Exception("No SMW connection! Please check the IP address of the device!");
            }
            // The first CW device is needed in every configuration, because each generation branch
            // below sends power, offset and frequency to it.
            CW CW;
            try
            {
                CW = Program.CWList[0];
            }
            catch
            {
                throw new Exception("No CW connection! Please check the IP address of the device!");
            }
            
            CW CW2;
            // A second CW device is required only when two interferers are configured. Otherwise
            // CW2 simply refers to CW so the variable is definitely assigned. Every later use of
            // CW2 sits inside a secondInterferer branch.
            if (Program.secondInterferer)
            {
                try
                {
                    CW2 = Program.CWList[1];
                }
                catch
                {
                    throw new Exception("Second CW not connected! Please check the IP address of the device!");
                }
                // This handle is not the one used for configuration. Each second-interferer branch
                // below reopens CW2, clears it and preconfigures it, replacing this handle before
                // any settings are sent.
                CW2.SessionHandle = Program.SCPI.open_VisaChannel(CW2.DeviceName, true);
                Program.SCPI.DeviceClear(CW2.SessionHandle);
            }
            else CW2 = CW;

            // Both sessions are opened and cleared before configuration. Their handles are stored
            // on the device objects, which are the same objects held in Program.SMWList and
            // Program.CWList.
            SMW.SessionHandle = Program.SCPI.open_VisaChannel(SMW.DeviceName, true);
            Program.SCPI.DeviceClear(SMW.SessionHandle);
            CW.SessionHandle = Program.SCPI.open_VisaChannel(CW.DeviceName, true);
            Program.SCPI.DeviceClear(CW.SessionHandle);

            // Interferers and CW_Interferers get one entry per interferer; RB_Interferers gets
            // entries only in narrowband runs. The branches below index entry 0 and, with a second
            // interferer, entry 1, so these additions must happen before any frequency is
            // assigned.
            Interferers.Add(new InterferenceSignal());
            CW_Interferers.Add(new InterferenceSignal());
            if (Program.Narrowband) RB_Interferers.Add(new InterferenceSignal());
            if (Program.secondInterferer)
            {
                Interferers.Add(new InterferenceSignal());
                CW_Interferers.Add(new InterferenceSignal());
                if (Program.Narrowband) RB_Interferers.Add(new InterferenceSignal());
            }
            

            // The allocation side is read once here as an integer. The formulas use it through the
            // factor 1 - 2 * AllocIndex: index 0 gives +1, so the offset is added and the
            // interferer sits above the reference frequency; index 1 gives -1, so it sits below.
            // Passing 1 - AllocIndex flips to the other side. Later assignments to Program.Alloc
            // do not change this captured value.
            int AllocIndex = (int)Program.Alloc;

            // Wideband runs place only the LTE and CW interferers, using the fixed offset tables.
            // NB_IoT has no effect on frequency planning in this branch, so NB-IoT wideband runs
            // share the LTE layout.
            if (!Program.Narrowband)
            {
                if (!Program.MultiCarrier)
                {
                    // Single carrier: both interferers are offset from Program.CenterFrequency by
                    // half of Program.BW plus a bandwidth-specific offset. For example,
                    // CenterFrequency 1000, BW 10 and AllocIndex 0 put the LTE interferer at 1000
                    // + (5 + 17.5) = 1022.5.
                    setInterferenceFrequency(Interferers[0], Program.CenterFrequency, Program.BW, AllocIndex);
                    // With the same values, getOffset_CW(10, false) returns 7.375, so the CW
                    // interferer lands at 1000 + (5 + 7.375) = 1012.375, between the carrier edge
                    // at 1005 and the LTE interferer.
                    setCWInterferenceFrequency(CW_Interferers[0], Program.CenterFrequency, Program.BW, AllocIndex,Program.Narrowband);
                }
                else if (Program.MultiCarrier)
                {
                    // Configurations other than ETC8 and ETC9 take the reference carrier from the
                    // allocation side. The ETC8 and ETC9 branch below takes the frequency from
                    // Carriers[1 - AllocIndex] instead.
                    if (Program.Config != LTE_BS_Rx_Tests.TestConfigurations.ETC8 && Program.Config != LTE_BS_Rx_Tests.TestConfigurations.ETC9)
                    {
                        if (!Program.secondInterferer)
                        {
                            // Without a gap, the interferer sits outside carrier AllocIndex on
                            // that carrier's own side. Index 0 adds the offset to Carriers[0];
                            // index 1 subtracts it from Carriers[1].
                            if (!Program.InterfererGap)
                            {
                                setInterferenceFrequency(Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, AllocIndex);
                                setCWInterferenceFrequency(CW_Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, AllocIndex, Program.Narrowband);
                            }
                            else if (Program.InterfererGap)
                            {
                                // With fill carriers, the reference frequency comes from
                                // Carriers[AllocIndex + 2], while the bandwidth still comes from
                                // Carriers[AllocIndex]. The side is flipped with 1 - AllocIndex,
                                // so AllocIndex 0 places both interferers below Carriers[2].
                                // Carriers must therefore hold at least AllocIndex + 3 entries in
                                // this case.
                                if (Program.fillCarriers)
                                {
                                    setInterferenceFrequency(Interferers[0], Carriers[AllocIndex + 2].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, (1 - AllocIndex));
                                    setCWInterferenceFrequency(CW_Interferers[0], Carriers[AllocIndex + 2].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, (1 - AllocIndex), Program.Narrowband);
                                }
                                else
                                {
                                    // Gap without fill: the reference is the same carrier as in
                                    // the no-gap case, but on the flipped side, so AllocIndex 0
                                    // places both interferers below Carriers[0].
                                    setInterferenceFrequency(Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, (1 - AllocIndex));
                                    setCWInterferenceFrequency(CW_Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, (1 - AllocIndex), Program.Narrowband);
                                }
                            }
                        }
                        else if (Program.secondInterferer)
                        {
                            // Two interferers: entry 0 goes above Carriers[0] and entry 1 below
                            // Carriers[1], each using its own carrier's bandwidth. AllocIndex
                            // plays no part here.
                            setInterferenceFrequency(Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 0);
                            setCWInterferenceFrequency(CW_Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 0, Program.Narrowband);
                            setInterferenceFrequency(Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 1);
                            setCWInterferenceFrequency(CW_Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 1, Program.Narrowband);
                        }
                    }
                    else
                    {
                        // ETC8 and ETC9 take the frequency from Carriers[1 - AllocIndex] but the
                        // bandwidth from Carriers[AllocIndex]. With AllocIndex 0, the offset is
                        // added to Carriers[1].
                        if (!Program.secondInterferer)
                        {
                            if (!Program.InterfererGap)
                            {
                                setInterferenceFrequency(Interferers[0], Carriers[1 - AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, AllocIndex);
                                setCWInterferenceFrequency(CW_Interferers[0], Carriers[1 - AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, AllocIndex, Program.Narrowband);
                            }
                            else if (Program.InterfererGap)
                            {
                                // With a gap, only the side flips. AllocIndex 0 then subtracts the
                                // offset from Carriers[1], still using Carriers[0]'s bandwidth.
                                setInterferenceFrequency(Interferers[0], Carriers[1 - AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, (1 - AllocIndex));
                                setCWInterferenceFrequency(CW_Interferers[0], Carriers[1 - AllocIndex].OffsetCenterFrequency, Carriers[AllocIndex].Bandwidth, (1 - AllocIndex), Program.Narrowband);
                            }
                        }
                        else if (Program.secondInterferer)
                        {
                            // In these two configurations the sides are swapped relative to the
                            // branch above: entry 0 lies below Carriers[0] and entry 1 above
                            // Carriers[1].
                            setInterferenceFrequency(Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 1);
                            setCWInterferenceFrequency(CW_Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 1, Program.Narrowband);
                            setInterferenceFrequency(Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 0);
                            setCWInterferenceFrequency(CW_Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 0, Program.Narrowband);
                        }
                    }                    
                }
            }
            else if (Program.Narrowband)
            {
                // Narrowband NB-IoT runs with in-band or guard-band deployment. The LTE interferer
                // center is set directly at half the carrier bandwidth plus half the interferer
                // bandwidth from the reference, so its band starts at the carrier edge. The CW
                // interferer uses the midpoint overload unless the reference carrier is 3.0 wide;
                // in that case it falls back to the fixed narrowband CW offset.
                if (Program.NB_IoT && Program.NBIoT_Deployment!= LTE_BS_Rx_Tests.Deployment.Standalone)
                {
                    if (!Program.MultiCarrier)
                    {
                        // Worked example: CenterFrequency 1000, BW 10, AllocIndex 0.
                        // InterferenceBandwidth(10) is 5, so the center is 1000 + (10 + 5) / 2 =
                        // 1007.5. The 5-wide interferer then spans 1005 to 1010 and touches the
                        // carrier edge at 1005.
                        Interferers[0].CenterFrequency = Program.CenterFrequency + (1 - 2 * AllocIndex) * (Program.BW + InterferenceBandwidth(Program.BW)) / 2.0;
                        // The RB interferer must be placed before the CW midpoint overload runs,
                        // because that overload reads RB_Interferers[0]. With the values above,
                        // getOffset_RB(10) is 1.24, giving 1000 + 5 + 1.24 = 1006.24.
                        setRBInterferenceFrequency(RB_Interferers[0], Program.CenterFrequency, Program.BW, AllocIndex);
                        // The VRB stored here is what GenerateLTEInterferingSignal sends when it
                        // reduces the interferer allocation to a single RB.
                        Interferers[0].VRB = getVRB(Program.BW, AllocIndex);
                        if (Carriers[0].Bandwidth != 3.0)
                        {
                            // In a single-carrier run, CarrierIndex 0 becomes OffsetIndex 1, so
                            // the CW interferer sits at the midpoint of RB_Interferers[0] and
                            // Carriers[1]. Carriers therefore needs a second entry here. For
                            // example, an RB interferer at 1006.24 and Carriers[1].CenterFrequency
                            // 1002 give a CW frequency of 1004.12.
                            setCWInterferenceFrequency(0, 0, AllocIndex); 
                        }
                        else setCWInterferenceFrequency(CW_Interferers[0], Program.CenterFrequency, Program.BW, AllocIndex, Program.Narrowband);
                    }
                    else if (!Program.secondInterferer)
                    {
                        if (!Program.InterfererGap)
                        {
                            // Multi-carrier without a gap: the interferer is placed outside
                            // Carriers[1 - AllocIndex], using that carrier's bandwidth and the
                            // sign 1 - 2 * AllocIndex. AllocIndex 0 therefore puts it above
                            // Carriers[1], and AllocIndex 1 below Carriers[0].
                            Interferers[0].CenterFrequency = Carriers[1 - AllocIndex].OffsetCenterFrequency
                                                             +
                                                             (
                                                                 Carriers[1 - AllocIndex].Bandwidth +
                                                                 InterferenceBandwidth(Carriers[1 - AllocIndex].Bandwidth)
                                                             ) / 2.0 * (1 - 2 * AllocIndex);
                            // The RB interferer is placed on the same side and relative to the
                            // same carrier as the LTE interferer, so the LTE, RB and VRB values
                            // all describe one location.
                            setRBInterferenceFrequency(RB_Interferers[0], Carriers[1 - AllocIndex].OffsetCenterFrequency,
                                Carriers[1 - AllocIndex].Bandwidth, AllocIndex);
                            Interferers[0].VRB = getVRB(Carriers[1 - AllocIndex].Bandwidth, AllocIndex);
                            if (Carriers[1 - AllocIndex].Bandwidth != 3.0)
                            {
                                // In multi-carrier runs, CarrierIndex 1 - AllocIndex becomes
                                // OffsetIndex 3 - AllocIndex. The CW frequency is then the
                                // midpoint between RB_Interferers[0] and Carriers[3] for
                                // AllocIndex 0, or Carriers[2] for AllocIndex 1.
                                setCWInterferenceFrequency(1-AllocIndex, 0, AllocIndex);
                            }
                            else setCWInterferenceFrequency(CW_Interferers[0], Carriers[1 - AllocIndex].OffsetCenterFrequency, Carriers[1 - AllocIndex].Bandwidth, AllocIndex, Program.Narrowband);
                        }
                        else
                        {
                            // With a gap the sign is reversed relative to the no-gap case, so
                            // AllocIndex 0 places the interferer below Carriers[1]. The RB
                            // interferer and the VRB use the flipped index 1 - AllocIndex to
                            // match.
                            Interferers[0].CenterFrequency = Carriers[1 - AllocIndex].OffsetCenterFrequency
                                                             -
                                                             (1 - 2 * AllocIndex) *
                                                             (
                                                                 Carriers[1 - AllocIndex].Bandwidth +
                                                                 InterferenceBandwidth(Carriers[1 - AllocIndex].Bandwidth)
                                                             ) / 2.0;
                            setRBInterferenceFrequency(RB_Interferers[0],
                                Carriers[1 - AllocIndex].OffsetCenterFrequency, Carriers[1 - AllocIndex].Bandwidth,
                                1 - AllocIndex);
                            Interferers[0].VRB = getVRB(Carriers[1 - AllocIndex].Bandwidth, 1 - AllocIndex);
                            if (Carriers[1 - AllocIndex].Bandwidth != 3.0)
                            {
                                // The CW midpoint still pairs with Carriers[3 - AllocIndex], as in
                                // the no-gap case; only the RB interferer it averages with has
                                // moved sides.
                                setCWInterferenceFrequency(1 - AllocIndex, 0, (1 - AllocIndex));
                            }
                            else setCWInterferenceFrequency(CW_Interferers[0], Carriers[1 - AllocIndex].OffsetCenterFrequency, Carriers[1 - AllocIndex].Bandwidth, (1 - AllocIndex), Program.Narrowband);
                            }
                    }
                    else
                    {
                        // Two interferers: entry 0 is placed below Carriers[0], with RB and VRB
                        // using index 1, and entry 1 above Carriers[1], using index 0. The CW
                        // midpoints pair these entries with Carriers[2] and Carriers[3], so
                        // Carriers needs four entries when either edge carrier is not 3.0 wide.
                        Interferers[0].CenterFrequency = Carriers[0].OffsetCenterFrequency -
                                                         (Carriers[0].Bandwidth +
                                                         InterferenceBandwidth(Carriers[0].Bandwidth)) / 2.0;
                        setRBInterferenceFrequency(RB_Interferers[0], Carriers[0].OffsetCenterFrequency,
                            Carriers[0].Bandwidth, 1);
                        Interferers[0].VRB = getVRB(Carriers[0].Bandwidth, 1);
                        if (Carriers[0].Bandwidth != 3.0)
                        {
                            setCWInterferenceFrequency(0, 0, (1));
                        }
                        else setCWInterferenceFrequency(CW_Interferers[0], Carriers[0].OffsetCenterFrequency, Carriers[0].Bandwidth, 1, Program.Narrowband);

                        Interferers[1].CenterFrequency = Carriers[1].OffsetCenterFrequency +
                                                         (Carriers[1].Bandwidth +
                                                          InterferenceBandwidth(Carriers[1].Bandwidth)) / 2.0;
                        setRBInterferenceFrequency(RB_Interferers[1], Carriers[1].OffsetCenterFrequency,
                            Carriers[1].Bandwidth, 0);
                        Interferers[1].VRB = getVRB(Carriers[1].Bandwidth, 0);
                        if (Carriers[1].Bandwidth != 3.0)
                        {
                            setCWInterferenceFrequency(1, 1, 0);
                        }
                        else setCWInterferenceFrequency(CW_Interferers[1], Carriers[1].OffsetCenterFrequency, Carriers[1].Bandwidth, 0, Program.Narrowband);
                    }
                }
                else
                {
                    // The remaining narrowband cases are plain LTE and NB-IoT standalone. They use
                    // the same edge-touching LTE formula, but in multi-carrier runs the reference
                    // is Carriers[AllocIndex] rather than Carriers[1 - AllocIndex]. The CW
                    // interferer always takes the fixed offset from getOffset_CW, never the
                    // midpoint overload.
                    if (!Program.MultiCarrier)
                    {
                        Interferers[0].CenterFrequency = Program.CenterFrequency +
                                                         (1 - 2 * AllocIndex) * (Program.BW +
                                                          InterferenceBandwidth(Program.BW)) / 2.0;
                        setRBInterferenceFrequency(RB_Interferers[0], Program.CenterFrequency, Program.BW, AllocIndex);
                        Interferers[0].VRB = getVRB(Program.BW, AllocIndex);
                        // Narrowband CW offsets are small. For BW 10, getOffset_CW returns 0.325,
                        // so CenterFrequency 1000 with AllocIndex 0 gives 1000 + 5 + 0.325 =
                        // 1005.325, just past the carrier edge.
                        setCWInterferenceFrequency(CW_Interferers[0], Program.CenterFrequency, Program.BW, AllocIndex, Program.Narrowband);
                    }
                    else
                    {   
                        if(!Program.secondInterferer)
                        {
                            if (!Program.InterfererGap)
                            {
                                // No gap: all three interferer positions and the VRB sit on
                                // AllocIndex's own side of Carriers[AllocIndex]. AllocIndex 0 is
                                // above Carriers[0], and 1 is below Carriers[1].
                                Interferers[0].CenterFrequency =
                                    Carriers[AllocIndex].OffsetCenterFrequency +
                                    (Carriers[AllocIndex].Bandwidth + InterferenceBandwidth(Carriers[AllocIndex].Bandwidth)) /
                                    2.0 *
                                    (1 - 2 * AllocIndex);
                                setCWInterferenceFrequency(CW_Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency,
                                Carriers[AllocIndex].Bandwidth, AllocIndex, Program.Narrowband);
                                setRBInterferenceFrequency(RB_Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency,
                                    Carriers[AllocIndex].Bandwidth, AllocIndex);
                                Interferers[0].VRB = getVRB(Carriers[AllocIndex].Bandwidth, AllocIndex);
                            }
                            else if (Program.InterfererGap)
                            {
                                // Gap without fill: same carrier, but every value uses the flipped
                                // side, so AllocIndex 0 places all positions below Carriers[0].
                                if (!Program.fillCarriers)
                                {
                                    Interferers[0].CenterFrequency =
                                    Carriers[AllocIndex].OffsetCenterFrequency -
                                    (1 - 2 * AllocIndex) * (Carriers[AllocIndex].Bandwidth + InterferenceBandwidth(Carriers[AllocIndex].Bandwidth)) /
                                    2.0;
                                    setCWInterferenceFrequency(CW_Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency,
                                    Carriers[AllocIndex].Bandwidth, 1 - AllocIndex, Program.Narrowband);
                                    setRBInterferenceFrequency(RB_Interferers[0], Carriers[AllocIndex].OffsetCenterFrequency,
                                        Carriers[AllocIndex].Bandwidth, 1 - AllocIndex);
                                    Interferers[0].VRB = getVRB(Carriers[AllocIndex].Bandwidth, 1 - AllocIndex);
                                }
                                else if (Program.fillCarriers)
                                {
                                    // Gap with fill: the frequencies and the VRB bandwidth come
                                    // from Carriers[AllocIndex + 2], while the offsets inside the
                                    // LTE, CW and RB positions use Carriers[AllocIndex]'s
                                    // bandwidth.
                                    Interferers[0].CenterFrequency =
                                    Carriers[AllocIndex + 2].OffsetCenterFrequency -
                                    (1 - 2 * AllocIndex) * (Carriers[AllocIndex].Bandwidth + InterferenceBandwidth(Carriers[AllocIndex].Bandwidth)) /
                                    2.0;
                                    setCWInterferenceFrequency(CW_Interferers[0], Carriers[AllocIndex + 2].OffsetCenterFrequency,
                                    Carriers[AllocIndex].Bandwidth, 1 - AllocIndex, Program.Narrowband);
                                    setRBInterferenceFrequency(RB_Interferers[0], Carriers[AllocIndex + 2].OffsetCenterFrequency,
                                        Carriers[AllocIndex].Bandwidth, 1 - AllocIndex);
                                    Interferers[0].VRB = getVRB(Carriers[AllocIndex+2].Bandwidth, 1 - AllocIndex);
                                }
                            }
                        }
                        else if (Program.secondInterferer)
                        {
                            // Two interferers: entry 0 is placed above Carriers[0] and entry 1
                            // below Carriers[1], each with its CW, RB and VRB values on the same
                            // side.
                            Interferers[0].CenterFrequency =
                                    Carriers[0].OffsetCenterFrequency +
                                    (Carriers[0].Bandwidth + InterferenceBandwidth(Carriers[0].Bandwidth)) /
                                    2.0;
                                setCWInterferenceFrequency(CW_Interferers[0], Carriers[0].OffsetCenterFrequency,
                                Carriers[0].Bandwidth, 0, Program.Narrowband);
                                setRBInterferenceFrequency(RB_Interferers[0], Carriers[0].OffsetCenterFrequency,
                                    Carriers[0].Bandwidth, 0);
                                Interferers[0].VRB = getVRB(Carriers[0].Bandwidth, 0);

                            Interferers[1].CenterFrequency =
                                    Carriers[1].OffsetCenterFrequency -
                                    (Carriers[1].Bandwidth + InterferenceBandwidth(Carriers[1].Bandwidth)) /
                                    2.0;
                                setCWInterferenceFrequency(CW_Interferers[1], Carriers[1].OffsetCenterFrequency,
                                Carriers[1].Bandwidth, 1, Program.Narrowband);
                                setRBInterferenceFrequency(RB_Interferers[1], Carriers[1].OffsetCenterFrequency,
                                    Carriers[1].Bandwidth, 1);
                                Interferers[1].VRB = getVRB(Carriers[1].Bandwidth, 1);
                        }  
                    }

                } 
            }
 
            // PreConfigureDevice is applied to both sessions. Its SMW-specific commands are sent
            // only when the *IDN? answer contains SMW, so on the CW session it runs only the base
            // preconfiguration and the identity query.
            PreConfigureDevice(SMW.SessionHandle);
            PreConfigureDevice(CW.SessionHandle);
                
            // From here the SMW channels are built, one signal per channel number.
            // GenerateLTEInterferingSignal decides from the channel number and the Program
            // settings whether the interferer's RF power and frequency go to a source output or an
            // external IQO path.
            if (!Program.NB_IoT)
            {
                if (Program.MultiCarrier)
                {
                   // When the total multi-carrier bandwidth exceeds the first SMW's baseband
                   // bandwidth, the wanted carriers take channels 1 and 2 and the interferers move
                   // to channels 3 and 4. GenerateLTEInterferingSignal routes channels 3 and 4
                   // through IQO1 and IQO2.
                   if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                  {
                        // Channel 2 is generated before channel 1 here, as are the MC160 fill
                        // carriers below.
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 2);
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                        if(Program.fillCarriers)
                        {
                            GenerateLTECarrierMC160(SMW.SessionHandle, 2);
                            GenerateLTECarrierMC160(SMW.SessionHandle, 1);
                        }
                        // GenerateLTEInterferingSignal reads Program.Alloc to choose which
                        // carrier's bandwidth sizes the interferer. Alloc is therefore set to
                        // HigherFreq before the first interferer and to LowerFreq before the
                        // second. The assignment persists after RunTest, and the report reads
                        // Program.Alloc only in its single-interferer rows.
                        if(Program.secondInterferer) Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.HigherFreq;
                        GenerateLTEInterferingSignal(SMW.SessionHandle,3);
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 4);
                        }
                        // The trigger is executed once, on source 1, after every channel has been
                        // configured.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        // IQO1 carries the interferer on channel 3 in this layout, and IQO2 the
                        // second interferer on channel 4.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                        if(Program.secondInterferer) Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STAT ON");
 
                        // ChannelON receives exactly the channel numbers configured above: 1 to 3,
                        // or 1 to 4 with a second interferer.
                        if (Program.secondInterferer)
                        {
                            ChannelON(SMW.SessionHandle, new[] {1, 2, 3, 4});
                        }
                        else ChannelON(SMW.SessionHandle, new[] {1, 2, 3});
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    }
                   else 
                   {
                        // Within the baseband bandwidth, the wanted carriers are all built on
                        // channel 1. This leaves channel 2 for the first interferer and channel 3
                        // for the second.
                        GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                        GenerateLTECarrierMC(SMW.SessionHandle, 1);

                        if (Program.secondInterferer) Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.HigherFreq;
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 3); 
                        }

                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        // Only the second interferer on channel 3 leaves through IQO1 in this
                        // layout, so that RF path is switched on only when a second interferer is
                        // configured.
                        if (Program.secondInterferer)
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                        if (Program.secondInterferer)
                        {
                            ChannelON(SMW.SessionHandle, new[] { 1, 2 ,3});
                        }
                        else ChannelON(SMW.SessionHandle, new[] { 1, 2 });
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");
                    }

                    // Each CW source gets the common InterfererLevel, an offset from
                    // AttCWInterferer for its CW index, and the frequency computed above.
                    // InvariantCulture keeps the decimal point in numbers sent over SCPI
                    // regardless of the machine's culture, so 1012.375 is never written as
                    // 1012,375.
                    if (!Program.secondInterferer)
                    {
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle,
                            "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                        // The CW session is closed as soon as its output has been switched on.
                        Program.SCPI.close_VisaChannel(CW.SessionHandle);
                    }
                    else
                    {
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle,
                            "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                        Program.SCPI.close_VisaChannel(CW.SessionHandle);

                        // CW2 is opened afresh, cleared and preconfigured here, replacing the
                        // handle obtained at the start. It then receives AttCWInterferer(1) and
                        // CW_Interferers[1], mirroring index 0 on the first CW device.
                        CW2.SessionHandle = Program.SCPI.open_VisaChannel(CW2.DeviceName, true);
                        Program.SCPI.DeviceClear(CW2.SessionHandle);
                        PreConfigureDevice(CW2.SessionHandle);
                        Program.SCPI.send_Command(CW2.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW2.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(1).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW2.SessionHandle,
                            "SOUR:FREQ " + CW_Interferers[1].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(CW2.SessionHandle, "OUTP ON");
                        Program.SCPI.close_VisaChannel(CW2.SessionHandle);
                    }
                }
                else
                {
                    // Single-carrier LTE puts the wanted signal on channel 1 and the interferer on
                    // channel 2. Only OUTP1 is sent here. GenerateLTEInterferingSignal switches on
                    // OUTP2 itself when channel 2 takes the source-output path, which happens when
                    // MCBandwidth does not exceed the baseband bandwidth.
                    GenerateLTEUplinkSignal(SMW.SessionHandle, 1);
                    GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                    ChannelON(SMW.SessionHandle, new[] { 1, 2 });
                    Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                    
                    Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(CW.SessionHandle, "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                }
            }
            else
            {
                // NB-IoT standalone builds its wanted signals with GenerateNBIoTUplinkSignal. The
                // in-band and guard-band deployments below use GenerateNBIoTLTEUplinkSignals
                // instead.
                if (Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone)
                {
                    if (!Program.MultiCarrier)
                    {
                        GenerateNBIoTUplinkSignal(SMW.SessionHandle, 1);
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                        ChannelON(SMW.SessionHandle, new[] { 1, 2 });
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");

                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                    }
                    else
                    {
                        // Channels follow list order, with Carriers[0] on channel 1, and each
                        // carrier's runtime type chooses the generator. The interferers then take
                        // the fixed channels 3 and 4.
                        for (int i = 0; i < Carriers.Count; i++)
                        {
                            if (Carriers[i] is NB_IoT_Signal)
                                GenerateNBIoTUplinkSignal(SMW.SessionHandle, i + 1);
                            else GenerateLTEUplinkSignal(SMW.SessionHandle, i + 1);
                        }
                        // As in the LTE branches, Program.Alloc is switched before each interferer
                        // so that GenerateLTEInterferingSignal sizes each one from a different
                        // carrier.
                        if (Program.secondInterferer) Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.HigherFreq;
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 3);
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 4); 
                        }
                       
                        if (Program.secondInterferer)
                        {
                            ChannelON(SMW.SessionHandle, new[] { 1, 2, 3 ,4 });
                        }
                        else ChannelON(SMW.SessionHandle, new[] { 1, 2, 3 });
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");

                        // The external IQO paths are enabled only when the total bandwidth exceeds
                        // the baseband bandwidth. This matches the cases in which
                        // GenerateLTEInterferingSignal routed channels 3 and 4 to IQO1 and IQO2.
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STATE ON");
                            if (Program.secondInterferer) Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STATE ON");
                        }
                        // The trigger is executed after the outputs and IQO paths are on, so all
                        // channels run from a single trigger on source 1.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        if (!Program.secondInterferer)
                        {
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle,
                                "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                            Program.SCPI.close_VisaChannel(CW.SessionHandle);
                        }
                        else
                        {
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle,
                                "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                            Program.SCPI.close_VisaChannel(CW.SessionHandle);

                            CW2.SessionHandle = Program.SCPI.open_VisaChannel(CW2.DeviceName, true);
                            Program.SCPI.DeviceClear(CW2.SessionHandle);
                            PreConfigureDevice(CW2.SessionHandle);
                            Program.SCPI.send_Command(CW2.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW2.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(1).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW2.SessionHandle,
                                "SOUR:FREQ " + CW_Interferers[1].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(CW2.SessionHandle, "OUTP ON");
                            Program.SCPI.close_VisaChannel(CW2.SessionHandle);
                        }
                    }    
                }
                else
                {
                    // In-band and guard-band deployments build their wanted signals with
                    // GenerateNBIoTLTEUplinkSignals, passing an index instead of calling a
                    // separate generator per carrier type.
                    if (!Program.MultiCarrier)
                    {
      
                        int CarrierIndex = 1;
                        // Single carrier: the interferer takes channel 2, and only channels 1 and
                        // 2 are enabled.
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, CarrierIndex);
                        GenerateLTEInterferingSignal(SMW.SessionHandle, 2);
                        ChannelON(SMW.SessionHandle, new[] { 1, 2 });
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");

                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                        Program.SCPI.send_Command(CW.SessionHandle, "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                        Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
       
                    }
                    else
                    {
                        // Multi-carrier: the helper is called with indices 1 and 2, and the
                        // interferers use channels 3 and 4.
                        int CarrierIndex1 = 1;
                        int CarrierIndex2 = 2;
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, CarrierIndex1);
                        GenerateNBIoTLTEUplinkSignals(SMW.SessionHandle, CarrierIndex2);
                        if (Program.secondInterferer) Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.HigherFreq;
                        GenerateLTEInterferingSignal(SMW.SessionHandle,3);
                        if (Program.secondInterferer)
                        {
                            Program.Alloc = LTE_BS_Rx_Tests.FreqAllocation.LowerFreq;
                            GenerateLTEInterferingSignal(SMW.SessionHandle, 4);
                        }

                        // Within the baseband bandwidth, only the second interferer needs IQO1. In
                        // NB-IoT runs GenerateLTEInterferingSignal sends channel 4 there, while
                        // channels 2 and 3 use source 2's RF output.
                        if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                        {
                            Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                            if (Program.secondInterferer) Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO2:RF:STAT ON");
                        }
                        else if(Program.secondInterferer) Program.SCPI.send_Command(SMW.SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
      
                        // The trigger is executed before ChannelON and the output commands in this
                        // branch.
                        Program.SCPI.send_Command(SMW.SessionHandle, "SOUR1:BB:EUTR:TRIG:EXEC");

                        if (Program.secondInterferer)
                        {
                            ChannelON(SMW.SessionHandle, new[] { 1, 2, 3 ,4 });
                        }
                        else ChannelON(SMW.SessionHandle, new[] { 1, 2, 3 });
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP1 ON");
                        Program.SCPI.send_Command(SMW.SessionHandle, "OUTP2 ON");

                        if (!Program.secondInterferer)
                        {
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle,
                                "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                            Program.SCPI.close_VisaChannel(CW.SessionHandle);
                        }
                        else
                        {
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(0).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW.SessionHandle,
                                "SOUR:FREQ " + CW_Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(CW.SessionHandle, "OUTP ON");
                            Program.SCPI.close_VisaChannel(CW.SessionHandle);

                            // The second CW device is reopened and configured exactly as in the
                            // LTE multi-carrier branch, with CW index 1.
                            CW2.SessionHandle = Program.SCPI.open_VisaChannel(CW2.DeviceName, true);
                            Program.SCPI.DeviceClear(CW2.SessionHandle);
                            PreConfigureDevice(CW2.SessionHandle);
                            Program.SCPI.send_Command(CW2.SessionHandle, "SOUR:POW " + Program.InterfererLevel.ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW2.SessionHandle, "SOUR:POW:OFFS " + Program.AttCWInterferer(1).ToString(CultureInfo.InvariantCulture));
                            Program.SCPI.send_Command(CW2.SessionHandle,
                                "SOUR:FREQ " + CW_Interferers[1].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                            Program.SCPI.send_Command(CW2.SessionHandle, "OUTP ON");
                            Program.SCPI.close_VisaChannel(CW2.SessionHandle);
                        }
                    }
                }
            }

            // The report is written after all sources are on, so it reflects the frequencies
            // computed above and the Program.Alloc value left by the last interferer.
            ReportMethod();

        }

        /// <summary>
        /// Exactly one configuration section is chosen from NB_IoT, the deployment and Config.
        /// NB-IoT standalone with any Config other than SingleCarrier, ETC6 or ETC7 writes no
        /// configuration section, and the device error checks still follow.
        /// </summary>
        protected override void ReportMethod()
        {
            base.ReportMethod();

            // The section header and separator are written before the configuration section, so
            // every report variant begins the same way.
            Program.Report.InfoLine("********** "+ TestName + " **********");
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            
            // Plain LTE splits only into single carrier versus any other configuration. NB-IoT
            // also needs the deployment, and each deployment has its own single-carrier and
            // multi-carrier report.
            if (!Program.NB_IoT && Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier) ReportMethod_LTE_SC();
            else if (!Program.NB_IoT && Program.Config != LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier) ReportMethod_LTE_MC();

            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone && Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                ReportMethod_NBIoT_Standalone_SC();
            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone && Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC6)
                ReportMethod_NBIoT_Standalone_MC_ETC6();
            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Standalone && Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC7)
                ReportMethod_NBIoT_Standalone_MC_ETC7();

            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.In_Band && Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                ReportMethod_NBIoT_InBand_SC();
            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.In_Band && Program.Config != LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                ReportMethod_NBIoT_InBand_MC();

            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Guard_Band && Program.Config == LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                ReportMethod_NBIoT_GuardBand_SC();
            else if (Program.NB_IoT && Program.NBIoT_Deployment == LTE_BS_Rx_Tests.Deployment.Guard_Band && Program.Config != LTE_BS_Rx_Tests.TestConfigurations.SingleCarrier)
                ReportMethod_NBIoT_GuardBand_MC();

            // Error checks always cover the first SMW and the first CW. The second CW is checked
            // only when a second interferer was configured, which is exactly when RunTest required
            // it and where CWList[1] is guaranteed to exist.
            Program.Report.InfoLine("SMx: " + ErrorCheck(Program.SMWList[0]));
            Program.Report.InfoLine(" ");
            Program.Report.InfoLine("CWx1: " + ErrorCheck(Program.CWList[0]));
            Program.Report.InfoLine(" ");

            if (Program.secondInterferer)
            {
                Program.Report.InfoLine("CWx2: " + ErrorCheck(Program.CWList[1]));
                Program.Report.InfoLine(" ");
            }

        }

        /// <summary>
        /// Single-carrier LTE report. The wanted-signal values come from Program rather than from
        /// Carriers, and the interferer bandwidth is recomputed from Program.BW with
        /// InterferenceBandwidth. getFRC throws for any bandwidth it does not list, which would
        /// stop the report partway through.
        /// </summary>
        protected void ReportMethod_LTE_SC()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("Single Carrier");
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            // The TDD lines appear only when DuplexMode is exactly the string TDD.
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
            // In this single-carrier report, the LTE interferer attenuation is printed from
            // AttWant2.
            Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
            Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n ");

            // The table title gains the word Narrowband only in narrowband runs.
            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");

            // Every row is written with tcStatus.nt. No method here computes a pass or fail status
            // for these rows.
            Program.Report.TableRow("LTE Wanted Signal " , "", Program.CenterFrequency.ToString(), Program.Bandwidth, OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Interfering Signal " , "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Program.BW).ToString(), "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);                
            // The RB row is written only in narrowband runs, because RB_Interferers is empty
            // otherwise.
            if (Program.Narrowband) Program.Report.TableRow("1 RB Center Frequency ", "(of LTE Interfering Signal)", RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("CW Interfering Signal " , "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);                

        }

        /// <summary>
        /// This report covers all LTE configurations other than SingleCarrier. Rows for
        /// adjacent carriers appear only with fillCarriers.
        /// </summary>
        protected void ReportMethod_LTE_MC()
        {            
            // The edge carriers are read through lowerEdgeIndex and higherEdgeIndex, which this
            // class never sets, so they must point at valid entries of Carriers when this runs.
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            // The configuration name comes from Program.ETC, not from Program.Config, which was
            // used to choose this report.
            Program.Report.InfoLine("Multi-Carrier " + Program.ETC);           
            if (Program.CarrierAggregation)
            {
                Program.Report.InfoLine("Carrier Aggregation");
                if (Program.fillCarriers) Program.Report.InfoLine("4 Carriers for Multi-Carrier with CA Channel Spacing are set");
            }
            else if (Program.fillCarriers) Program.Report.InfoLine("4 Carriers for Multi-Carrier with Nominal Spacing are set");
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
            Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
            if (Program.secondInterferer)
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Upper LTE Interferer: " +
                                        Program.AttInt + " dB");
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Lower LTE Interferer: " +
                                        Program.AttInt2 + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Upper CW Interferer: " +
                                        Program.AttCW + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Lower CW Interferer: " +
                                        Program.AttCW2 + " dB");
            }
            else
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttInt + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            }
            // Both VRB values are printed from Program, not from the Interferers entries computed
            // in RunTest.
            Program.Report.InfoLine("VRB Wanted Signal at lower Edge: " + Program.VRB_W);
            Program.Report.InfoLine("VRB Wanted Signal at higher Edge: " + Program.VRBHigh_W);
            if (Program.secondInterferer) Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
            else Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC",
                "Power (dBm)", "Status");

            // The rows are ordered by frequency position: lower edge, then the two adjacent
            // carriers, then the higher edge.
            Program.Report.TableRow("LTE Signal at lower Edge", "", Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(),
                Carriers[lowerEdgeIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)),
                Carriers[lowerEdgeIndex].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            // adjLowerIndex and adjHigherIndex are read only when fillCarriers is set, so they
            // need to be valid only in that case.
            if (Program.fillCarriers) Program.Report.TableRow("LTE Signal adjacent to Carrier at lower Edge", "",
                Carriers[adjLowerIndex].OffsetCenterFrequency.ToString(),
                Carriers[adjLowerIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(
                    getFRC(Carriers[adjLowerIndex].Bandwidth)),
                Carriers[adjLowerIndex].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            if (Program.fillCarriers) Program.Report.TableRow("LTE Signal adjacent to Carrier at higher Edge", "",
                Carriers[adjHigherIndex].OffsetCenterFrequency.ToString(),
                Carriers[adjHigherIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(
                    getFRC(Carriers[adjHigherIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Signal at higher Edge", "", Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(),
                Carriers[higherEdgeIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)),
                Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.nt);

            // With two interferers, entry 0 is labelled as the higher-edge interferer and entry 1
            // as the lower-edge one. Each bandwidth column uses InterferenceBandwidth of the
            // matching edge carrier.
            if (Program.secondInterferer)
            {
                Program.Report.TableRow("LTE Interfering Signal at higher Edge", "",
                    Interferers[0].CenterFrequency.ToString(),
                    InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "---",
                    Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at higher Edge)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at higher Edge ", "",
                    CW_Interferers[0].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("LTE Interfering Signal at lower Edge", "",
                    Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(),
                    "---", Program.InterfererLevel.ToString(),
                    CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at lower Edge)",
                        RB_Interferers[1].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at lower Edge ", "",
                    CW_Interferers[1].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
            else
            {
                // With a single interferer, the bandwidth comes from the carrier at
                // (int)Program.Alloc, which is the same lookup GenerateLTEInterferingSignal uses
                // to size that interferer.
                Program.Report.TableRow("LTE Interfering Signal " , "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int) Program.Alloc].Bandwidth).ToString(), "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal " , "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
        }

        /// <summary>
        /// NB-IoT standalone single-carrier report. After the shared table title, it adds a second
        /// table titled with TestName before the header row.
        /// </summary>
        protected void ReportMethod_NBIoT_Standalone_SC()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("NB-IoT Standalone");
            Program.Report.InfoLine("Single Carrier");
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
            Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
            Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n ");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.Table(TestName, "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");

            // The wanted row takes its FRC from getFRC(Program.BW). With BW 0.2 this depends on
            // Program.SubcarrierSpacing and throws for any spacing other than the two listed.
            Program.Report.TableRow("NB-IoT Wanted Signal", "", Program.CenterFrequency.ToString(), Program.Bandwidth, OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Program.BW)), Program.MeanPower.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Interfering Signal " , "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(),"", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            if (Program.Narrowband) Program.Report.TableRow("1 RB Center Frequency ", "(of LTE Interfering Signal)", RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("CW Interfering Signal " , "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
   
        }

        /// <summary>
        /// ETC6 report for NB-IoT standalone. Both edge wanted signals are labelled NB-IoT.
        /// </summary>
        protected void ReportMethod_NBIoT_Standalone_MC_ETC6()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("NB-IoT Standalone");
            Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
            // Path 2 attenuation is printed only when the total bandwidth exceeds the baseband
            // bandwidth, the same condition under which RunTest and PreConfigureDevice treat the
            // signals as using a second path.
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
            if (Program.secondInterferer)
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Upper LTE Interferer: " +
                                        Program.AttInt + " dB");
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Lower LTE Interferer: " +
                                        Program.AttInt2 + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Upper CW Interferer: " +
                                        Program.AttCW + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Lower CW Interferer: " +
                                        Program.AttCW2 + " dB");
            }
            else
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttInt + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            }
            if (Program.secondInterferer) Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
            else Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC",
                "Power (dBm)", "Status");

            Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "",
                Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(),
                Carriers[lowerEdgeIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)),
                Carriers[lowerEdgeIndex].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("NB-IoT Wanted Signal at higher Edge", "",
                Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(),
                Carriers[higherEdgeIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)),
                Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.nt);

            if (Program.secondInterferer)
            {
                Program.Report.TableRow("LTE Interfering Signal at higher Edge", "",
                    Interferers[0].CenterFrequency.ToString(),
                    InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "---",
                    Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at higher Edge)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at higher Edge ", "",
                    CW_Interferers[0].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("LTE Interfering Signal at lower Edge", "",
                    Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(),
                    "---", Program.InterfererLevel.ToString(),
                    CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at lower Edge)",
                        RB_Interferers[1].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at lower Edge ", "",
                    CW_Interferers[1].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
            else
            {
                Program.Report.TableRow("LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth).ToString(), "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal ", "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
        }

        /// <summary>
        /// ETC7 report for NB-IoT standalone. Its layout matches the ETC6 report except that the
        /// higher-edge wanted signal is labelled LTE.
        /// </summary>
        protected void ReportMethod_NBIoT_Standalone_MC_ETC7()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("NB-IoT Standalone");
            Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
            if (Program.secondInterferer)
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Upper LTE Interferer: " +
                                        Program.AttInt + " dB");
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Lower LTE Interferer: " +
                                        Program.AttInt2 + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Upper CW Interferer: " +
                                        Program.AttCW + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Lower CW Interferer: " +
                                        Program.AttCW2 + " dB");
            }
            else
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttInt + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            }
            if (Program.secondInterferer) Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
            else Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC",
                "Power (dBm)", "Status");

            Program.Report.TableRow("NB-IoT Wanted Signal at lower Edge", "",
                Carriers[lowerEdgeIndex].OffsetCenterFrequency.ToString(),
                Carriers[lowerEdgeIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)),
                Carriers[lowerEdgeIndex].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Wanted Signal at higher Edge", "",
                Carriers[higherEdgeIndex].OffsetCenterFrequency.ToString(),
                Carriers[higherEdgeIndex].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)),
                Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.nt);

            if (Program.secondInterferer)
            {
                Program.Report.TableRow("LTE Interfering Signal at higher Edge", "",
                    Interferers[0].CenterFrequency.ToString(),
                    InterferenceBandwidth(Carriers[higherEdgeIndex].Bandwidth).ToString(), "---",
                    Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at higher Edge)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at higher Edge ", "",
                    CW_Interferers[0].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("LTE Interfering Signal at lower Edge", "",
                    Interferers[1].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[lowerEdgeIndex].Bandwidth).ToString(),
                    "---", Program.InterfererLevel.ToString(),
                    CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at lower Edge)",
                        RB_Interferers[1].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at lower Edge ", "",
                    CW_Interferers[1].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
            else
            {
                Program.Report.TableRow("LTE Interfering Signal ", "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int)Program.Alloc].Bandwidth).ToString(), "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal ", "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
        }

        /// <summary>
        /// In-band single-carrier report. The LTE wanted row uses Carriers[higherEdgeIndex] and the
        /// NB-IoT row uses Carriers[lowerEdgeIndex], both printing CenterFrequency rather than
        /// OffsetCenterFrequency.
        /// </summary>
        protected void ReportMethod_NBIoT_InBand_SC()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("NB-IoT In-band");
            Program.Report.InfoLine("Single Carrier");
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
            Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
            // Program.RB_Index is printed here, while the multi-carrier reports read RB_Index from
            // the NB_IoT_Signal carriers.
            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
            Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
            Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n ");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");

            Program.Report.TableRow("LTE Wanted Signal" , "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.nt);
            // The NB-IoT bandwidth column is the fixed text 0.2, and its power comes from
            // Program.NB_IoT_Power rather than from the carrier object.
            Program.Report.TableRow("NB-IoT In-band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Interfering Signal " , "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(),"", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            if (Program.Narrowband) Program.Report.TableRow("1 RB Center Frequency ", "(of LTE Interfering Signal)", RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("CW Interfering Signal " , "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);        
        }

        /// <summary>
        /// In-band multi-carrier report. Carriers[0] and Carriers[1] are the LTE wanted signals,
        /// and Carriers[2] and, with secondNBIoT, Carriers[3] are the NB-IoT signals.
        /// </summary>
        protected void ReportMethod_NBIoT_InBand_MC()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("NB-IoT In-band");
            Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
            // Carriers[2] is cast to NB_IoT_Signal to read RB_Index, and so is Carriers[3] when
            // secondNBIoT is set. Those entries must be NB_IoT_Signal instances, or the cast
            // throws InvalidCastException.
            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " +
                                    ((NB_IoT_Signal) Carriers[2]).RB_Index);
            Program.Report.InfoLine("VRB LTE Signal at lower Edge: " + Program.VRB_W);
            if (Program.secondNBIoT) Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " +
                                                             ((NB_IoT_Signal) Carriers[3]).RB_Index);
            Program.Report.InfoLine("VRB LTE Signal at higher Edge: " + Program.VRBHigh_W);
            if (Program.secondInterferer)
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Upper LTE Interferer: " +
                                        Program.AttInt + " dB");
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Lower LTE Interferer: " +
                                        Program.AttInt2 + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Upper CW Interferer: " +
                                        Program.AttCW + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Lower CW Interferer: " +
                                        Program.AttCW2 + " dB");
            }
            else
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttInt + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            }
            if (Program.secondInterferer) Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
            else Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC",
                "Power (dBm)", "Status");

            Program.Report.TableRow("NB-IoT In-band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(),
                "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)),
                Program.NB_IoT_Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "",
                Carriers[0].OffsetCenterFrequency.ToString(),
                Carriers[0].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)),
                Carriers[0].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            if (Program.secondNBIoT)
                Program.Report.TableRow("NB-IoT In-band Signal at higher Edge", "",
                    Carriers[3].CenterFrequency.ToString(),
                    "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)),
                    Program.NB_IoT_Power.ToString(),
                    CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "",
                Carriers[1].OffsetCenterFrequency.ToString(),
                Carriers[1].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)),
                Carriers[1].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            // Unlike the LTE multi-carrier report, entry 1 is reported at the higher edge and
            // entry 0 at the lower. In narrowband runs this matches RunTest's NB-IoT layout, which
            // places entry 0 below Carriers[0] and entry 1 above Carriers[1].
            if (Program.secondInterferer)
            {
                Program.Report.TableRow("LTE Interfering Signal at higher Edge", "",
                    Interferers[1].CenterFrequency.ToString(),
                    InterferenceBandwidth(Carriers[1].Bandwidth).ToString(), "---",
                    Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at higher Edge)",
                        RB_Interferers[1].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at higher Edge ", "",
                    CW_Interferers[1].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("LTE Interfering Signal at lower Edge", "",
                    Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(),
                    "---", Program.InterfererLevel.ToString(),
                    CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at lower Edge)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at lower Edge ", "",
                    CW_Interferers[0].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
            else
            {
                Program.Report.TableRow("LTE Interfering Signal " , "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int) Program.Alloc].Bandwidth).ToString(), "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband) Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal)", RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal " , "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
        }

        /// <summary>
        /// Guard-band single-carrier report. It follows the in-band single-carrier report line for
        /// line, with guard-band labels.
        /// </summary>
        protected void ReportMethod_NBIoT_GuardBand_SC()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Filter Optimization for Interfering Signal: Best ACP");
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("NB-IoT Guard band");
            Program.Report.InfoLine("Single Carrier");
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation: " + Program.AttWant1 + " dB");
            Program.Report.InfoLine("VRB Wanted Signal: " + Program.VRB_W);
            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal: " + Program.RB_Index);
            Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttWant2 + " dB");
            Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n ");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC Model", "Power (dBm)", "Status");

            Program.Report.TableRow("LTE Wanted Signal" , "", Carriers[higherEdgeIndex].CenterFrequency.ToString(), Carriers[higherEdgeIndex].Bandwidth.ToString(), OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[higherEdgeIndex].Bandwidth)), Carriers[higherEdgeIndex].Power.ToString(), CMWrun.Report.tcStatus.nt);
            // As in the in-band report, the NB-IoT bandwidth is the fixed text 0.2 and the power
            // is Program.NB_IoT_Power.
            Program.Report.TableRow("NB-IoT Guard band Signal", "", Carriers[lowerEdgeIndex].CenterFrequency.ToString(), "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[lowerEdgeIndex].Bandwidth)), Program.NB_IoT_Power.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Interfering Signal " , "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(),"", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            if (Program.Narrowband) Program.Report.TableRow("1 RB Center Frequency ", "(of LTE Interfering Signal)", RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("CW Interfering Signal " , "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            
        }

        /// <summary>
        /// Guard-band multi-carrier report. It follows the in-band multi-carrier layout with
        /// guard-band labels.
        /// </summary>
        protected void ReportMethod_NBIoT_GuardBand_MC()
        {
            Program.Report.InfoLine("3GPP Standard: " + Program.DreiGPPStandard);
            Program.Report.InfoLine("Filter Optimization: " + Program.FilterOptimization);
            Program.Report.InfoLine("Trigger Mode: " + Program.TriggerMode);
            Program.Report.InfoLine("NB-IoT Guard band");
            Program.Report.InfoLine("Multi-Carrier " + Program.ETC);
            Program.Report.InfoLine("Duplexing Mode: " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.Report.InfoLine("UL/DL Configuration: " + Program.ULDLConfig);
                Program.Report.InfoLine("TDD Special Subframe: " + Program.SpecialSubframe);
            }
            Program.Report.InfoLine("Center Frequency: " + Program.CenterFrequency + " MHz");
            Program.Report.InfoLine("Total Bandwidth: " + Program.MCBandwidth + " MHz");
            Program.Report.InfoLine("Mean Power: " + Program.MeanPower + " dBm");
            Program.Report.InfoLine("Wanted Signal Attenuation (Path 1): " + Program.AttWant1 + " dB");
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
                Program.Report.InfoLine("Wanted Signal Attenuation (Path 2): " + Program.AttWant2 + " dB");
            // The same NB_IoT_Signal casts on Carriers[2] and, with secondNBIoT, Carriers[3] apply
            // here.
            Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at lower Edge: " +
                                    ((NB_IoT_Signal) Carriers[2]).RB_Index);
            Program.Report.InfoLine("VRB LTE Signal at lower Edge: " + Program.VRB_W);
            if (Program.secondNBIoT) Program.Report.InfoLine("RB Index NB-IoT Wanted Signal at higher Edge: " +
                                                             ((NB_IoT_Signal) Carriers[3]).RB_Index);
            Program.Report.InfoLine("VRB LTE Signal at higher Edge: " + Program.VRBHigh_W);
            if (Program.secondInterferer)
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Upper LTE Interferer: " +
                                        Program.AttInt + " dB");
                Program.Report.InfoLine("LTE Interfering Signal Attenuation for Lower LTE Interferer: " +
                                        Program.AttInt2 + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Upper CW Interferer: " +
                                        Program.AttCW + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation for Lower CW Interferer: " +
                                        Program.AttCW2 + " dB");
            }
            else
            {
                Program.Report.InfoLine("LTE Interfering Signal Attenuation: " + Program.AttInt + " dB");
                Program.Report.InfoLine("CW Interfering Signal Attenuation: " + Program.AttCW + " dB");
            }
            if (Program.secondInterferer) Program.Report.InfoLine("2 Interfering Signals at Higher and Lower Frequencies");
            else Program.Report.InfoLine("Interfering Signal at : " + Program.FrequencyAllocation);
            Program.Report.InfoLine("----------------------------------------------------------------------------------------------------");
            Program.Report.InfoLine("\n");

            Program.Report.Table("7.8 " + (Program.Narrowband ? "Narrowband " : "") + "Receiver Intermodulation", "", "");
            Program.Report.TableHeader("Test Item", "", "Carrier Frequency (MHz)", "Carrier Bandwidth (MHz)", "FRC",
                "Power (dBm)", "Status");

            Program.Report.TableRow("NB-IoT Guard band Signal at lower Edge", "", Carriers[2].CenterFrequency.ToString(),
                "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[2].Bandwidth)),
                Program.NB_IoT_Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Wanted Signal at the lower Edge ", "",
                Carriers[0].OffsetCenterFrequency.ToString(),
                Carriers[0].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[0].Bandwidth)),
                Carriers[0].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            if (Program.secondNBIoT)
                Program.Report.TableRow("NB-IoT Guard band Signal at higher Edge", "",
                    Carriers[3].CenterFrequency.ToString(),
                    "0.2", OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[3].Bandwidth)),
                    Program.NB_IoT_Power.ToString(),
                    CMWrun.Report.tcStatus.nt);
            Program.Report.TableRow("LTE Wanted Signal at the higher Edge ", "",
                Carriers[1].OffsetCenterFrequency.ToString(),
                Carriers[1].Bandwidth.ToString(),
                OutputMessages.ReportFormat.Report_FRC_Converter(getFRC(Carriers[1].Bandwidth)),
                Carriers[1].Power.ToString(),
                CMWrun.Report.tcStatus.nt);
            // As in the in-band report, entry 1 is labelled higher edge and entry 0 lower edge.
            if (Program.secondInterferer)
            {
                Program.Report.TableRow("LTE Interfering Signal at higher Edge", "",
                    Interferers[1].CenterFrequency.ToString(),
                    InterferenceBandwidth(Carriers[1].Bandwidth).ToString(), "---",
                    Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at higher Edge)",
                        RB_Interferers[1].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at higher Edge ", "",
                    CW_Interferers[1].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("LTE Interfering Signal at lower Edge", "",
                    Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[0].Bandwidth).ToString(),
                    "---", Program.InterfererLevel.ToString(),
                    CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband)
                    Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal at lower Edge)",
                        RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(),
                        CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal at lower Edge ", "",
                    CW_Interferers[0].CenterFrequency.ToString(),
                    "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
            else
            {
                Program.Report.TableRow("LTE Interfering Signal " , "", Interferers[0].CenterFrequency.ToString(), InterferenceBandwidth(Carriers[(int) Program.Alloc].Bandwidth).ToString(), "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                if (Program.Narrowband) Program.Report.TableRow("1 RB Center Frequency", "(of LTE Interfering Signal)", RB_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
                Program.Report.TableRow("CW Interfering Signal " , "", CW_Interferers[0].CenterFrequency.ToString(), "---", "---", Program.InterfererLevel.ToString(), CMWrun.Report.tcStatus.nt);
            }
        }

        /// <summary>
        /// Runs the base preconfiguration, then adds SMW system settings for multi-carrier runs.
        /// The device's answer decides whether any of these are sent, so calling this on a CW
        /// session is harmless.
        /// </summary>
        public override void PreConfigureDevice(int SessionHandle)
        {
            base.PreConfigureDevice(SessionHandle);

            // The *IDN? reply lands in the shared Answer field and is tested immediately below. A
            // later query that overwrites Answer does not affect this call.
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*IDN?", ref Answer, "R&S RUN Demo Mode, SMW200A");

            if (Answer.Contains("SMW"))
            {
                if (Program.MultiCarrier)
                {
                    // Multi-carrier runs preset and rebuild the system configuration, and
                    // SCON:APPL is sent after the mode, fading and baseband source settings.
                    Program.SCPI.send_Command(SessionHandle, "SCON:PRES");
                    Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
                    Program.SCPI.send_Command(SessionHandle, "SCON:FAD SISO4X1X1");
                    Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
                    Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
                }
                // NB-IoT multi-carrier runs within the baseband bandwidth map streams onto RF1,
                // RF2 and IQO1 and set per-source frequency offsets and PGA. With MCBandwidth
                // exactly equal to the baseband bandwidth, neither this block nor the greater-than
                // branches in RunTest run.
                if (Program.NB_IoT && Program.MultiCarrier && Program.MCBandwidth < Program.SMWList[0].BasebandBandwidth)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE ADD");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE ADD");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR2:STAT ON");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR3:STAT ON");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO1:STR4:STAT ON");
                    Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:IQO2:STR4:STAT OFF");

                    // Offsets are multiplied by 10^6 before sending, so an offset of 2.5 goes out
                    // as 2500000. Carriers[0] and Carriers[1] map to sources 1 and 2.
                    Program.SCPI.send_Command(SessionHandle,
                        "SOUR1:BB:FOFF " + (Carriers[0].FrequencyOffset * Math.Pow(10.0, 6.0)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle,
                        "SOUR2:BB:FOFF " + (Carriers[1].FrequencyOffset * Math.Pow(10.0, 6.0)).ToString(CultureInfo.InvariantCulture));
                    // The PGA values come from AttWant for carrier indices 0 and 1, in the same
                    // order as the offsets above.
                    Program.SCPI.send_Command(SessionHandle, "SOUR1:BB:PGA " + Program.AttWant(0).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SOUR2:BB:PGA " + Program.AttWant(1).ToString(CultureInfo.InvariantCulture));

                }
            }
        }

        /// <summary>
        /// Adds the trigger settings after the base baseband settings for a channel.
        /// </summary>
        protected override void SetAdditionalBBSettings(int SessionHandle, int Channel)
        {
            base.SetAdditionalBBSettings(SessionHandle, Channel);

            if(Program.TriggerMode=="Auto")
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            else
            {
                // Any TriggerMode other than exactly Auto, including a different letter case,
                // selects the AAUT sequence with an external trigger source.
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");          
            }
        }

        /// <summary>
        /// Builds one uplink LTE interferer on the given channel. The duplex settings are copied
        /// from Program, so the interferer uses the same FDD or TDD setup, UL/DL configuration and
        /// special subframe as the report.
        /// </summary>
        public override void GenerateLTEInterferingSignal(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            if (Program.DuplexMode == "TDD")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.ULDLConfig);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC " + Program.SpecialSubframe);
            }

            // In multi-carrier runs, the bandwidth is InterferenceBandwidth of the carrier at
            // (int)Program.Alloc, so RunTest's assignment to Program.Alloc before each call
            // decides it. For example, a 0.2-wide carrier there yields a 5.0-wide interferer.
            // Single-carrier runs always read Carriers[0].
            if (Program.MultiCarrier)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(InterferenceBandwidth(Carriers[(int) Program.Alloc].Bandwidth)));
            else Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + BandwidthClass.SCPI_BW(InterferenceBandwidth(Carriers[0].Bandwidth)));
            
            // The interferer takes its cell ID and, further down, its UE ID from the _I settings
            // in Program.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:PLC:CID " + Program.CellID_I);

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:STAT ON");

            // VrbIndex chooses which Interferers entry's VRB is sent. Traced through RunTest: with
            // two interferers and either the external path or NB-IoT, channel 3 maps to 0 and
            // channel 4 to 1. In plain LTE within the baseband, channel 2 maps to 0 and channel 3
            // to 1. A single interferer always uses 0.
            int VrbIndex = !Program.secondInterferer ? 0
                : (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth || Program.NB_IoT) ? (Channel == 4 ? 1 : 0)
                : (Channel == 3 ? 1 : 0);

            // Rel. 8/9 sets the RB count directly on the allocation, while other releases use the
            // PUSCH set 1 form of the same commands. The subframe in the command path is
            // (int)Program.DplxMode in both cases.
            if (Program.DreiGPPStandard == "Rel. 8/9")
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R89");
                // Example: in a multi-carrier run with Carriers[(int)Program.Alloc].Bandwidth 10,
                // RBC is sent as 25. This is the value the narrowband override then replaces with
                // 1.
                if (Program.MultiCarrier)
                    Program.SCPI.send_Command(SessionHandle,
                        "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int) Program.DplxMode + ":ALL0:RBC " +
                        ResourceBlocks_Int(Carriers[(int) Program.Alloc].Bandwidth));
                else Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:RBC " + ResourceBlocks_Int(Carriers[0].Bandwidth));
                // In narrowband runs the full RB count sent just above is overwritten with a
                // single RB. Its VRB comes from the interferer mapped to the channel being
                // configured.
                if (Program.Narrowband)
                {
                    Program.SCPI.send_Command(SessionHandle,
                        "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int) Program.DplxMode + ":ALL0:RBC 1");
                    Program.SCPI.send_Command(SessionHandle,
                        "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int) Program.DplxMode + ":ALL0:VRB " + Interferers[VrbIndex].VRB);
                }               
            }
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:REL R10");
                if (Program.MultiCarrier)
                    Program.SCPI.send_Command(SessionHandle,
                        "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int) Program.DplxMode + ":ALL0:PUSC:SET1:RBC " +
                        ResourceBlocks_Int(Carriers[(int) Program.Alloc].Bandwidth));
                else Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC " + ResourceBlocks_Int(Carriers[0].Bandwidth));
                // The same single-RB override as in the Rel. 8/9 branch, applied to the set 1
                // commands.
                if (Program.Narrowband)
                {
                    Program.SCPI.send_Command(SessionHandle,
                       "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:RBC 1");
                    Program.SCPI.send_Command(SessionHandle,
                       "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int)Program.DplxMode + ":ALL0:PUSC:SET1:VRB " + Interferers[VrbIndex].VRB);
                }
            }

            // Modulation and PUSCH state are set for both release branches, after the RB
            // allocation.
            Program.SCPI.send_Command(SessionHandle,
                "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int) Program.DplxMode + ":ALL0:MOD QPSK");
            Program.SCPI.send_Command(SessionHandle,
                "SOUR" + Channel + ":BB:EUTR:UL:SUBF" + (int) Program.DplxMode + ":ALL0:PUSC:STAT ON");

            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:UE1:ID " + Program.UEID_I);
            
            // When the total bandwidth exceeds the baseband bandwidth, channels 3 and 4 go to IQO1
            // and IQO2 (Channel - 2) with attenuation index Channel - 3. Channels 1 and 2 get no
            // power or frequency from this method in that case.
            if (Program.MCBandwidth > Program.SMWList[0].BasebandBandwidth)
            {
                if (Channel == 4 || Channel == 3)
                {
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:COUP OFF");
                    // Example: InterfererLevel -48 with AttInterferer(0) returning 2 sends a power
                    // of -46 to IQO1 for channel 3.
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));
                    // A single interferer always takes Interferers[0]. With two interferers,
                    // channel 3 takes entry 0 and channel 4 takes entry 1.
                    if (!Program.secondInterferer) Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    else Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + (Channel - 2) + ":RF:STAT ON");
                }
            }
            else if (!Program.NB_IoT)
            {
                // Plain LTE within the baseband: channel 2, or any channel when there is a single
                // interferer, drives its own source output with attenuation index Channel - 2. The
                // second interferer on channel 3 goes through IQO1 instead.
                if (Channel == 2 || !Program.secondInterferer)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 2)).ToString(CultureInfo.InvariantCulture));
                    if (Program.secondInterferer) Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[Channel - 2].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    else Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SessionHandle, "OUTP" + Channel + " ON");
                }
                else if (Channel == 3 && Program.secondInterferer)
                {
                    // For channel 3, Channel - 2 is 1, so IQO1 receives AttInterferer(1) and
                    // Interferers[1].
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 2)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 2].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                }
            }
            else
            {
                // NB-IoT within the baseband: channels 2 and 3 always drive source 2 with
                // AttInterferer(0) and Interferers[0], whatever the channel number. Channel 4 goes
                // through IQO1.
                if(Channel == 2 || Channel == 3)
                {
                    Program.SCPI.send_Command(SessionHandle, "SOUR2:POW " + (Program.InterfererLevel + Program.AttInterferer(0)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SOUR2:FREQ " + Interferers[0].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SessionHandle, "OUTP2 ON");
                }
                else if (Channel == 4)
                {
                    // For channel 4, Channel - 3 is 1, so IQO1 receives AttInterferer(1) and
                    // Interferers[1].
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:REM:CONN");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:COUP OFF");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:POW " + (Program.InterfererLevel + Program.AttInterferer(Channel - 3)).ToString(CultureInfo.InvariantCulture));
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:FREQ " + Interferers[Channel - 3].CenterFrequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                    Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO1:RF:STAT ON");
                }

            }
            // Every interferer uses the LTE filter with ACP optimisation, the setting the
            // single-carrier reports print as Best ACP.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:TYPE LTEF");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACP");

            // The trigger setup follows the same TriggerMode rule as SetAdditionalBBSettings,
            // applied to this channel.
            if (Program.TriggerMode == "Auto")
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            else
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
        }

        /// <summary>
        /// Returns the extra spacing added beyond half the carrier bandwidth for the LTE
        /// interferer; only setInterferenceFrequency uses it.
        /// </summary>
        protected override double getOffset(double Bandwidth)
        {
            // The comparisons are exact. 0.2 and 5 to 20 share 17.5, so BW 0.2 with Freq 1000 and
            // AllocIndex 0 gives 1000 + 0.1 + 17.5 = 1017.6. A bandwidth such as 2.9999 throws
            // InvalidBandwidthException.
            if (Bandwidth == 0.2) return 17.5;
            else if (Bandwidth == 1.4) return 4.9;
            else if (Bandwidth == 3.0) return 10.5;
            else if (Bandwidth == 5.0 ||
                     Bandwidth == 10.0 ||
                     Bandwidth == 15.0 ||
                     Bandwidth == 20.0) return 17.5;
            else throw new InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// Returns the CW offset from two tables chosen by narrowband: a wideband table, and a
        /// narrowband table that depends on Program.Config.
        /// </summary>
        protected double getOffset_CW(double Bandwidth, bool narrowband)
        {
            if (!narrowband)
            {
                if (Bandwidth == 0.2) return 7.575;
                else if (Bandwidth == 1.4) return 2.1;
                else if (Bandwidth == 3.0) return 4.5;
                else if (Bandwidth == 5.0) return 7.5;
                else if (Bandwidth == 10.0) return 7.375;
                else if (Bandwidth == 15.0) return 7.25;
                else if (Bandwidth == 20.0) return 7.125;
                else throw new InvalidBandwidthException("Invalid Bandwidth!");
            }
            else if (narrowband)
            {
                // In ETC8 and ETC9, only bandwidth 3.0 has a narrowband value. This matches
                // RunTest, which calls the offset-based CW placement in narrowband NB-IoT runs
                // only for 3.0-wide carriers.
                if (Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC8 || Program.Config == LTE_BS_Rx_Tests.TestConfigurations.ETC9)
                {
                    if (Bandwidth == 3.0) return 0.27;
                }
                else
                {
                    if (Bandwidth == 0.2) return 0.34;
                    else if (Bandwidth == 1.4 ||
                             Bandwidth == 3.0) return 0.27;
                    else if (Bandwidth == 5.0) return 0.36;
                    else if (Bandwidth == 10.0) return 0.325;
                    else if (Bandwidth == 15.0) return 0.38;
                    else if (Bandwidth == 20.0) return 0.345;
                    else throw new InvalidBandwidthException("Invalid Bandwidth!"); 
                }
            }
            // Reachable only from the narrowband ETC8 or ETC9 branch with a bandwidth other than
            // 3.0, because every other path returns or throws earlier.
            throw new Exception("Invalid Function Call!");
        }

        /// <summary>
        /// Offset for the single-RB interferer, used only by setRBInterferenceFrequency. Example:
        /// BW 5 gives 2.5 + 1.06 = 3.56 from the reference frequency.
        /// </summary>
        protected double getOffset_RB(double Bandwidth)
        {
            if (Bandwidth == 0.2) return 0.88;
            else if (Bandwidth == 1.4) return 0.79;
            else if (Bandwidth == 3.0) return 0.78;
            else if (Bandwidth == 5.0) return 1.06;
            else if (Bandwidth == 10.0) return 1.24;
            else if (Bandwidth == 15.0) return 1.6;
            else if (Bandwidth == 20.0) return 1.78;
            else throw new InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// Maps a carrier bandwidth to an FRC name for the report. Any unlisted bandwidth throws
        /// InvalidCarrierFrequencyException.
        /// </summary>
        protected override string getFRC(double BW)
        {
            string FRC;
            // Bandwidth 0.2 also depends on SubcarrierSpacing and throws for any spacing other
            // than the two listed. For 3.0 and for 5 to 20, the choice depends on whether NB-IoT
            // runs in-band or guard-band.
            if (BW == 0.2)
            {
                if(Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_15) FRC = "A141";
                else if(Program.SubcarrierSpacing == LTE_BS_Rx_Tests.Spacing.Spacing_3_75) FRC = "A142";
                else throw new Exception("Invalid Subcarrier Spacing!");
            }
            else if (BW == 1.4) FRC = "A11";
            else if (BW == 3.0)
            {
                if (Program.NB_IoT && Program.NBIoT_Deployment != LTE_BS_Rx_Tests.Deployment.Standalone) FRC = "A16";
                else FRC = "A12";
            }
            else if (BW == 5.0 ||
                     BW == 10.0 ||
                     BW == 15.0 ||
                     BW == 20.0)
            {
                if (Program.NB_IoT && Program.NBIoT_Deployment != LTE_BS_Rx_Tests.Deployment.Standalone) FRC = "A17";
                else FRC = "A13";
            }
            else throw new InvalidCarrierFrequencyException("Invalid frequency value!");
            return FRC;
        }

        /// <summary>
        /// Returns a VRB as a double. AllocIndex 0 uses the first table, and every other index, not
        /// just 1, uses the second.
        /// </summary>
        protected double getVRB(double Bandwidth, int AllocIndex)
        {
            if (AllocIndex == 0)
            {
                if (Bandwidth == 0.2 || 
                    Bandwidth == 1.4 || 
                    Bandwidth == 3.0) return 3.0;
                else if (Bandwidth == 5.0) return 4.0;
                else if (Bandwidth == 10.0) return 5.0;
                else if (Bandwidth == 15.0) return 7.0;
                else if (Bandwidth == 20.0) return 8.0;
                else throw new InvalidBandwidthException("Invalid Bandwidth!");
            }
            else
            {
                // In the second table the values do not grow with bandwidth. For example, 3.0
                // gives 11 but 20.0 gives 16, whereas index 0 gives 3 and 8 for the same
                // bandwidths.
                if (Bandwidth == 0.2) return 21;
                else if (Bandwidth == 1.4) return 2;
                else if (Bandwidth == 3.0) return 11;
                else if (Bandwidth == 5.0) return 20;
                else if (Bandwidth == 10.0) return 19;
                else if (Bandwidth == 15.0) return 17;
                else if (Bandwidth == 20.0) return 16;
                else throw new InvalidBandwidthException("Invalid Bandwidth!");
            }
        }

        /// <summary>
        /// RB count for the interferer's full allocation, sent before any narrowband override to
        /// one RB. Example: 3.0 gives 15 and 1.4 gives 6, while 0.2 and every bandwidth from 5 up
        /// give 25.
        /// </summary>
        protected override double ResourceBlocks_Int(double BW)
        {
            if (BW == 0.2) return 25;
            else if (BW == 1.4) return 6;
            else if (BW == 3.0) return 15;
            else if (BW == 5.0) return 25;
            else if (BW == 10.0) return 25;
            else if (BW == 15.0) return 25;
            else if (BW == 20.0) return 25;
            else throw new InvalidBandwidthException("Invalid Bandwidth!");
        }

        /// <summary>
        /// Example: Freq 1000, BW 20 and AllocIndex 1 give 1000 - (10 + 17.5) = 972.5.
        /// </summary>
        protected override void setInterferenceFrequency(InterferenceSignal IntSignal, double Freq, double BW, int AllocIndex)
        {
            IntSignal.CenterFrequency = Freq + (BW / 2.0 + getOffset(BW)) * (1 - 2 * (AllocIndex));
        }

        /// <summary>
        /// Passes narrowband on to getOffset_CW. For example, BW 5 in a wideband run adds 2.5 + 7.5
        /// = 10 to or from Freq.
        /// </summary>
        protected void setCWInterferenceFrequency(InterferenceSignal IntSignal, double Freq, double BW, int AllocIndex, bool narrowband)
        {
            IntSignal.CenterFrequency = Freq + (BW / 2.0 + getOffset_CW(BW, narrowband)) * (1 - 2 * (AllocIndex));
        }

        /// <summary>
        /// Places the CW interferer halfway between an RB interferer and a wanted carrier's
        /// CenterFrequency, ignoring the offset tables. It must run after
        /// setRBInterferenceFrequency has set RB_Interferers[InterfererIndex].
        /// </summary>
        protected void setCWInterferenceFrequency(int CarrierIndex, int InterfererIndex, int AllocIndex)
        {
            int OffsetIndex;
            // In multi-carrier runs, CarrierIndex 0 and 1 map to Carriers[2] and Carriers[3]. In
            // single-carrier runs, CarrierIndex 0 maps to Carriers[1].
            if (Program.MultiCarrier) OffsetIndex = CarrierIndex + 2;
            else OffsetIndex = CarrierIndex + 1;
            // Example: an RB interferer at 1006.24 and a carrier at 1002 give (1006.24 + 1002) / 2
            // = 1004.12.
            CW_Interferers[InterfererIndex].CenterFrequency = (RB_Interferers[InterfererIndex].CenterFrequency + Carriers[OffsetIndex].CenterFrequency) / 2.0;
        }

        /// <summary>
        /// Example: Freq 1000, BW 1.4 and AllocIndex 0 give 1000 + 0.7 + 0.79 = 1001.49.
        /// </summary>
        protected void setRBInterferenceFrequency(InterferenceSignal IntSignal, double Freq, double BW, int AllocIndex)
        {
            IntSignal.CenterFrequency = Freq + (BW / 2.0 + getOffset_RB(BW)) * (1 - 2 * (AllocIndex));
        }

        /// <summary>
        /// Returns the bandwidth of the LTE interferer for a given carrier bandwidth. 1.4 and 3.0
        /// map to themselves, while 0.2 and 5 to 20 map to 5.0. Any other value throws
        /// InvalidCarrierFrequencyException.
        /// </summary>
        protected override double InterferenceBandwidth(double BW)
        {
            if (BW == 0.2) return 5.0;
            if (BW == 1.4) return 1.4;
            if (BW == 3.0) return 3.0;
            if (BW == 5.0 ||
                BW == 10.0 ||
                BW == 15.0 ||
                BW == 20.0) return 5.0;
            throw new InvalidCarrierFrequencyException("Invalid frequency value!");
        }
    }
}
