/*
 * Drives signal generators over SCPI through the program object to set up LTE uplink performance
 * tests, one configuration stage per method. A test first runs PreConfigureDevice and
 * ConfigureSignalRouting, then for each channel builds the uplink baseband, fading and AWGN. After
 * that it switches basebands and RF outputs on, and ReportMethod waits for every SMW200A and
 * gathers its error queue. ConfigureAWGN reads NoisePower and SignalNoiseRatio, so a derived test
 * must set them before calling it. Every query writes its reply into the shared Answer field, so a
 * reply must be read before the next query. Two static helpers build the bandwidth and fading
 * tokens used in those commands.
 */
namespace PerformanceTest
{
    using VelreFen.Devices;
    using System;
    using System.Globalization;
    using System.Text;
    using System.Threading;

    public abstract class PerformanceTest
    {
        protected GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests Program;
        protected string TestName;
        /// <summary>
        /// Reply buffer passed by ref to every query; each query overwrites it, and ChannelON,
        /// SyncDevices and CheckErrors parse or compare it straight after the query.
        /// </summary>
        protected string Answer;
        /// <summary>
        /// Error text from the most recent CheckErrors call, one line per queue entry, including
        /// the final no-error line.
        /// </summary>
        protected string EventQueue;
        protected double ChannelBandwidth;
        /// <summary>
        /// Sent by ConfigureAWGN as the noise power in dBm; it stays 0 unless a derived test
        /// assigns it.
        /// </summary>
        protected double NoisePower;
        /// <summary>
        /// Sent by ConfigureAWGN as the carrier-to-noise ratio in dB; it stays 0 unless a derived
        /// test assigns it.
        /// </summary>
        protected double SignalNoiseRatio;

        #region Constructor

        /// <summary>
        /// Keeps the program object, which supplies the SCPI channel, the device list and every
        /// test setting read below.
        /// </summary>
        public PerformanceTest(GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests _Program)
        {
            Program = _Program;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Empty in the base; each concrete test overrides it to call the configuration steps in
        /// order.
        /// </summary>
        public virtual void RunTest()
        {

        }

        /// <summary>
        /// Runs two separate passes, so every SMW200A baseband has finished before any error queue
        /// is read. Because each CheckErrors call replaces EventQueue, it ends up holding the last
        /// generator's errors.
        /// </summary>
        protected virtual void ReportMethod()
        {
            foreach (Device device in Program.TestDevices)
                if (device is SignalGenerator)
                    SyncDevices((SignalGenerator)device);
            foreach (Device device in Program.TestDevices)
                if (device is SignalGenerator)
                    CheckErrors((SignalGenerator)device);
        }

        /// <summary>
        /// Identifies the instrument, and optionally resets it. The *OPC? appended to *RST;*CLS
        /// makes the query wait until reset and clear finish, before the reference oscillator
        /// source is chosen.
        /// </summary>
        public virtual void PreConfigureDevice(int SessionHandle)
        {
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*IDN?", ref Answer, "R&S RUN Demo Mode, SMW200A");
            if (Program.Reset)
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*RST;*CLS;*OPC?", ref Answer, "R&S RUN Demo Mode");
            // A set Reference flag selects the external reference oscillator; otherwise the
            // internal one is used.
            if (Program.Reference)
                Program.SCPI.send_Command(SessionHandle, "ROSC:SOUR EXT");
            else
                Program.SCPI.send_Command(SessionHandle, "ROSC:SOUR INT");
        }

        /// <summary>
        /// Puts routing into advanced mode with a MIMO1X2 fading layout and separate baseband
        /// sources, then applies it. The first *OPC? waits for the applied routing before the
        /// output mappings are changed. RF1 then carries stream 1 and RF2 stream 2, and the second
        /// *OPC? waits for that mapping.
        /// </summary>
        public virtual void ConfigureSignalRouting(int SessionHandle)
        {
            Program.SCPI.send_Command(SessionHandle, "SCON:MODE ADV");
            Program.SCPI.send_Command(SessionHandle, "SCON:FAD MIMO1X2");
            Program.SCPI.send_Command(SessionHandle, "SCON:BAS:SOUR SEP");
            Program.SCPI.send_Command(SessionHandle, "SCON:APPL");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:MODE SING");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF1:STR1:STAT ON");
            Program.SCPI.send_Command(SessionHandle, "SCON:OUTP:MAPP:RF2:STR2:STAT ON");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Builds an LTE uplink signal on baseband SOUR&lt;Channel&gt;; for example Channel 2 sends
        /// commands beginning "SOUR2:BB:EUTR".
        /// </summary>
        public virtual void GenerateLTEUplinkSignal(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STDM LTE");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            // In TDD, UL/DL configurations 0, 1, 2 and 4 send slot length 1, and 3, 5 and 6 send
            // 2. Any other configuration string sends no slot length command, but its UDC and
            // special subframe values are still sent.
            if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                if (Program.TDDConfiguration == "0" || Program.TDDConfiguration == "1" || Program.TDDConfiguration == "2" || Program.TDDConfiguration == "4")
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN 1");
                if (Program.TDDConfiguration == "3" || Program.TDDConfiguration == "5" || Program.TDDConfiguration == "6")
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:SLEN 2");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.TDDConfiguration);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC " + Program.SpecialSubframe);
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            // SCPI_BW turns the bandwidth number into the instrument token; for example 10 becomes
            // BW10_00.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + Bandwidth.SCPI_BW(Program.BW));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CID 150");
            // Only Normal and Extended send a cyclic prefix command; any other value leaves the
            // instrument setting as it was.
            if (Program.eCyclicPrefix == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_CyclicPrefix.Normal)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CPC NORM");
            else if (Program.eCyclicPrefix == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_CyclicPrefix.Extended)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CPC EXT");
            // Armed auto also switches the trigger source to external; any mode other than these
            // two sends no trigger command.
            if (Program.eTriggerMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_TriggerMode.Auto)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            else if (Program.eTriggerMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_TriggerMode.ArmedAuto)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:TYPE LTEF");
            // A filter optimisation outside these four cases sends no OPT command, leaving the
            // instrument's setting unchanged.
            switch (Program.eFilterOptimization)
            {
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.EVM:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT EVM"); //EVM EVM-Optimized Filter
                    break;
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.ACP:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACP"); //ACP ACPR-Optimized Filter
                    break;
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.ACP_Narrow:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACPN"); //ACP-N ACPR-Narrow-Optimized Filter
                    break;
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.EVM_NoUpsampling:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT BENU"); //BENU EVM-Optimized Filter Without Upsampling
                    break;
            }
            // The level reference is set last, after bandwidth, prefix and filter have been sent.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:POWC:LEVR UEB");
        }

        /// <summary>
        /// Same sequence as GenerateLTEUplinkSignal, except the standard is LIOT and TDD sends no
        /// slot length command, only the UDC and special subframe.
        /// </summary>
        public virtual void GenerateMixedLTEUplinkSignal(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STDM LIOT");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:DUPL " + Program.DuplexMode);
            if (Program.eDuplexMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_DuplexMode.TDD)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:UDC " + Program.TDDConfiguration);
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TDD:SPSC " + Program.SpecialSubframe);
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:LINK UP");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:BW " + Bandwidth.SCPI_BW(Program.BW));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CID 150");
            if (Program.eCyclicPrefix == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_CyclicPrefix.Normal)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CPC NORM");
            else if (Program.eCyclicPrefix == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_CyclicPrefix.Extended)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:UL:CPC EXT");
            if (Program.eTriggerMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_TriggerMode.Auto)
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AUTO");
            else if (Program.eTriggerMode == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_TriggerMode.ArmedAuto)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SEQ AAUT");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:TRIG:SOUR EXT");
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:TYPE LTEF");
            switch (Program.eFilterOptimization)
            {
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.EVM:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT EVM"); //EVM EVM-Optimized Filter
                    break;
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.ACP:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACP"); //ACP ACPR-Optimized Filter
                    break;
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.ACP_Narrow:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT ACPN"); //ACP-N ACPR-Narrow-Optimized Filter
                    break;
                case GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FilterOPT.EVM_NoUpsampling:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:FILT:PAR:LTE:OPT BENU"); //BENU EVM-Optimized Filter Without Upsampling
                    break;
            }
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:POWC:LEVR UEB");
        }

        /// <summary>
        /// Selects the MIMO fading standard for the propagation condition, frequency and profile,
        /// switches the simulator on, and waits on *OPC? for it to take effect.
        /// </summary>
        public virtual void ConfigureFading(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FSIM:STAN " + Fading.SCPI_LTE_MIMO(Program.PropagationCondition, Program.PropagationFrequency, Program.eFadingProfile));
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FSIM:STAT ON");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        public virtual void ConfigureAWGN(int SessionHandle, int Channel)
        {
            // Bandwidth in MHz, looked up by Program.BandwidthNumber; for example 3 sends
            // "AWGN:BWID 9MHz". An index outside 0..7 throws IndexOutOfRangeException before any
            // bandwidth command is sent.
            double[] AWGN_Bandwidth = { 1.08, 2.7, 4.5, 9, 13.5, 18, 0, 0.18 };
            
            // Channel sets both the SOUR prefix and the display mode: 1 and 2 give RFA and RFB, 3
            // and 4 give IQOUT1 and IQOUT2, 5 and 6 give FADER3 and FADER4, and 7 and 8 give
            // FADER1 and FADER2. Any other channel sends no display mode command.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:CMOD:STAT OFF");
            switch (Channel)
            {
                case 1:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE RFA");
                    break;
                case 2:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE RFB");
                    break;
                case 3:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE IQOUT1");
                    break;
                case 4:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE IQOUT2");
                    break;
                case 5:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE FADER3");
                    break;
                case 6:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE FADER4");
                    break;
                case 7:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE FADER1");
                    break;
                case 8:
                    Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:DISP:MODE FADER2");
                    break;
            }
            // Noise is added to the signal, and its bandwidth ratio is fixed at 1.5. Power is set
            // in C/N mode with noise as the reference, then the noise power and CNR fields are
            // sent. InvariantCulture keeps a decimal point in every locale, so -89.7 is never sent
            // as -89,7.
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:MODE ADD");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:BWID " + AWGN_Bandwidth[Program.BandwidthNumber].ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:BWID:RAT 1.5");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:POW:MODE CN");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:POW:RMOD NOIS");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:POW:NOIS " + NoisePower.ToString(CultureInfo.InvariantCulture) + "dBm");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:CNR " + SignalNoiseRatio.ToString(CultureInfo.InvariantCulture) + "dB");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":AWGN:STAT ON");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Switches the baseband on, then polls MCOD? every 250 ms. The loop ends only when the
        /// reply parses to 100 or more; a reply that is not an integer makes int.Parse throw.
        /// </summary>
        protected void ChannelON(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":BB:EUTR:STAT ON");
            do
            {
                Thread.Sleep(250);
                Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + Channel + ":BB:PROG:MCOD?", ref Answer, "100");
            }
            while (int.Parse(Answer) < 100);
        }

        /// <summary>
        /// Channels are handled strictly in turn: the next baseband is switched on only after the
        /// previous one has reported 100.
        /// </summary>
        protected void ChannelON(int SessionHandle, int[] Channels)
        {
            foreach (int n in Channels)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + n + ":BB:EUTR:STAT ON");
                do
                {
                    Thread.Sleep(250);
                    Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "SOUR" + n + ":BB:PROG:MCOD?", ref Answer, "100");
                }
                while (int.Parse(Answer) < 100);
            }
        }

        /// <summary>
        /// Sets the frequency in MHz and the power offset from Attenuation[Channel - 1], so channel
        /// 1 uses element 0 and the array needs at least Channel entries. Only then is the output
        /// switched on and *OPC? awaited.
        /// </summary>
        protected void OutputON(int SessionHandle, int Channel)
        {
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":FREQ " + Program.Frequency.ToString(CultureInfo.InvariantCulture) + "MHz");
            Program.SCPI.send_Command(SessionHandle, "SOUR" + Channel + ":POW:OFFS " + Program.Attenuation[Channel - 1].ToString(CultureInfo.InvariantCulture));
            Program.SCPI.send_Command(SessionHandle, "OUTP" + Channel + ":STAT ON");
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Same per-channel steps as the single-channel overload, but one *OPC? waits for all
        /// outputs together at the end.
        /// </summary>
        protected void OutputON(int SessionHandle, int[] Channels)
        {
            foreach (int channel in Channels)
            {
                Program.SCPI.send_Command(SessionHandle, "SOUR" + channel + ":FREQ " + Program.Frequency.ToString(CultureInfo.InvariantCulture) + "MHz");
                Program.SCPI.send_Command(SessionHandle, "SOUR" + channel + ":POW:OFFS " + Program.Attenuation[channel - 1].ToString(CultureInfo.InvariantCulture));
                Program.SCPI.send_Command(SessionHandle, "OUTP" + channel + ":STAT ON");
            }
            Program.SCPI.send_QueryAnswer_Demo(SessionHandle, "*OPC?", ref Answer, "R&S RUN Demo Mode");
        }

        /// <summary>
        /// Couples external RF settings to the channel. Channels 3 and 4 go to IQ outputs 1 and 2,
        /// and channels 5 to 8 go to faders 3, 4, 1 and 2; for example channel 7 picks
        /// OutputChannel[2] = 1 and sends SCON:EXT:FAD1. Other channel numbers send nothing. The
        /// offset again comes from Attenuation[Channel - 1].
        /// </summary>
        protected void ConfigureExternalInstruments(int SessionHandle, int Channel)
        {
            if (Channel >= 3 && Channel <= 4)
            {
                int[] OutputChannel = { 1, 2 };
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + OutputChannel[Channel - 3] + ":RF:COUP ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:IQO" + OutputChannel[Channel - 3] + ":RF:POW:OFFS " + Program.Attenuation[Channel - 1].ToString(CultureInfo.InvariantCulture));
            }
            if (Channel >= 5 && Channel <= 8)
            {
                int[] OutputChannel = { 3, 4, 1, 2 };
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD" + OutputChannel[Channel - 5] + ":RF:COUP ON");
                Program.SCPI.send_Command(SessionHandle, "SCON:EXT:FAD" + OutputChannel[Channel - 5] + ":RF:POW:OFFS " + Program.Attenuation[Channel - 1].ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Applies only to SMW200A devices. It polls baseband 1 up to NumberBasebands in turn until
        /// each reports MCOD 100, as ChannelON does but without switching anything on.
        /// </summary>
        protected void SyncDevices(SignalGenerator Device)
        {
            if (Device is SMW200A)
                for (int i = 1; i <= Device.NumberBasebands; i++)
                    do
                    {
                        Thread.Sleep(250);
                        Program.SCPI.send_QueryAnswer_Demo(Device.SessionHandle, "SOUR" + i + ":BB:PROG:MCOD?", ref Answer, "100");
                    }
                    while (int.Parse(Answer) < 100);
        }

        /// <summary>
        /// Reads SYST:ERR? repeatedly, appending each reply, until the upper-cased reply equals
        /// 0,"NO ERROR", so that final line is also stored. The comparison is upper-cased so a
        /// mixed-case no-error reply also ends the loop. Devices other than SMW200A leave
        /// EventQueue unchanged.
        /// </summary>
        protected void CheckErrors(SignalGenerator Device)
        {
            if (Device is SMW200A)
            {
                StringBuilder Error = new StringBuilder();
                do
                {
                    Program.SCPI.send_QueryAnswer_Demo(Device.SessionHandle, "SYST:ERR?", ref Answer, "0,\"NO ERROR\"");
                    Error.AppendLine(Answer);
                } 
                while (!Answer.ToUpper().Equals("0,\"NO ERROR\""));
                EventQueue = Error.ToString();
            }
        }
        #endregion
    }

    #region Auxiliary Functions

    public static class Bandwidth
    {
        public const double BW0_20 = 0.2;
        public const double BW1_40 = 1.4;
        public const double BW3_00 = 3;
        public const double BW5_00 = 5;
        public const double BW10_00 = 10;
        public const double BW15_00 = 15;
        public const double BW20_00 = 20;

        /// <summary>
        /// Formats with two decimals in the invariant culture and replaces '.' with '_'; for
        /// example 1.4 gives "BW1_40" and 0.2 gives "BW0_20".
        /// </summary>
        public static string SCPI_BW(double BW)
        {
            return ("BW" + BW.ToString("N2", CultureInfo.InvariantCulture)).Replace('.', '_');
        }
    }

    public static class Fading
    {
        /// <summary>
        /// Concatenates "LTE" with the condition and frequency as given; a null argument throws at
        /// ToString.
        /// </summary>
        public static string SCPI_LTE(string Condition, string Frequency)
        {
            return "LTE" + Condition.ToString() + Frequency.ToString();
        }

        /// <summary>
        /// Builds "LM" + condition + frequency + a profile letter: H for High, M for Medium, and L
        /// for any other profile. For example, condition "X" and frequency "5" with High give
        /// "LMX5H".
        /// </summary>
        public static string SCPI_LTE_MIMO(string Condition, string Frequency, GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FadingProfile Profile)
        {
            string SCPI = "LM" + Condition.ToString() + Frequency.ToString() + "L";
            if (Profile == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FadingProfile.High)
                SCPI = "LM" + Condition.ToString() + Frequency.ToString() + "H";
            if (Profile == GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69.LTE_BS_Px_Tests.E_FadingProfile.Medium)
                SCPI = "LM" + Condition.ToString() + Frequency.ToString() + "M";
            return SCPI;
        }
    }
    #endregion
}
