/*
 * Abstract base for NB_IoT tests that extends PerformanceTest with a shared AWGN noise level, SNR
 * correction values for both subcarrier spacings, and the matching SCPI spacing strings.
 */
using GUID_7E597C9E_8C58_4A20_805D_E3591B71FC69;

namespace PerformanceTest
{
	public abstract class NB_IoT : PerformanceTest
	{
		protected double AWGN_Noise_Level = -100.5;

		protected double SNR_Correction_Factor_3_75kHz_Spacing = -16.81;
		protected double[] SNR_Correction_Factor_15_0kHz_Spacing = new double[] { -10.79, -6.02, -3.01, 0.0 };

		protected string[] Spacing_SCPI = new string[] { "S375", "S15" };

		public NB_IoT( LTE_BS_Px_Tests Program ) : base( Program ) { }
	}
}
