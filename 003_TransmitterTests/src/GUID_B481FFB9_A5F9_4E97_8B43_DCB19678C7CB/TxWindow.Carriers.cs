/*
 * Keeps the enabled and checked state of up to ten carrier rows on the form consistent as the user
 * edits them. Each row has a carrier check box, a bandwidth combo, a tb_..._CF text box and an
 * NBIoT check box; the NBIoT box in turn unlocks a depl combo and a tB_..._RB text box. The rows
 * form a chain: row n+1 can be enabled only while row n is checked, so unchecking a row clears the
 * checks of the later carriers and of the NBIoT boxes from that row on. The handler then
 * recomputes Enabled for the rest of the chain. A row's NBIoT box is offered only when its
 * bandwidth selection index is above 1. The handlers share no state beyond the controls
 * themselves, and Enabled is always derived from Checked values, so the checks are settled before
 * Enabled is recomputed.
 */
using System;

namespace GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB
{
	public partial class TxWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when carrier 1's bandwidth selection changes and gates cB_MC1_NBIoT on
		/// SelectedIndex &gt; 1. Indices 0 and 1 disable it, and so does -1 when nothing is
		/// selected. Example: picking index 2 enables cB_MC1_NBIoT, then copies its current Checked
		/// value onto the Enabled state of coB_MC1_depl and tB_MC1_RB.
		/// </summary>
		private void coB_MC1_BW_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (coB_MC1_BW.SelectedIndex > 1)
			{
				cB_MC1_NBIoT.Enabled = true;
				// When the box becomes available again, its earlier check is respected, so a row
				// that already had NBIoT checked gets its depl and RB fields back enabled.
				if (cB_MC1_NBIoT.Checked)
				{
					coB_MC1_depl.Enabled = true;
					tB_MC1_RB.Enabled = true;
				}
				else
				{
					coB_MC1_depl.Enabled = false;
					tB_MC1_RB.Enabled = false;
				}
			}
			else
			{
				cB_MC1_NBIoT.Enabled = false;
				// The check is cleared through UpdateEditData so that a disabled NBIoT box is not
				// left checked behind a bandwidth that does not allow it. The dependent depl and
				// RB fields are disabled directly on the next lines.
				UpdateEditData(cB_MC1_NBIoT, "Checked", false);
				coB_MC1_depl.Enabled = false;
				tB_MC1_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Runs after a click on carrier 2's check box and works in two phases. On uncheck, it
		/// first disables carrier 2's own bandwidth and CF fields and clears the checks of carriers
		/// 3–10 and of the NBIoT boxes of rows 2–10. It then recomputes Enabled for every control
		/// of rows 2 to 10 from the resulting Checked values. The handlers for carriers 3 to 9
		/// repeat this shape, each starting one row later and leaving earlier rows untouched.
		/// </summary>
		private void cB_MC2_Click(object sender, System.EventArgs e)
		{
			if (cB_MC2.Checked)
			{
				coB_MC2_BW.Enabled = true;
				tb_MC2_CF.Enabled = true;
			}
			else
			{
				coB_MC2_BW.Enabled = false;
				tb_MC2_CF.Enabled = false;
				// The clears run before the recomputation below because that block reads these
				// Checked values. Example: unchecking carrier 2 while carriers 3 and 4 are checked
				// clears cB_MC3 and cB_MC4, so below both cB_MC3.Enabled and cB_MC4.Enabled end up
				// false.
				UpdateEditData(cB_MC3, "Checked", false);
				UpdateEditData(cB_MC4, "Checked", false);
				UpdateEditData(cB_MC5, "Checked", false);
				UpdateEditData(cB_MC6, "Checked", false);
				UpdateEditData(cB_MC7, "Checked", false);
				UpdateEditData(cB_MC8, "Checked", false);
				UpdateEditData(cB_MC9, "Checked", false);
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC2_NBIoT, "Checked", false);
				UpdateEditData(cB_MC3_NBIoT, "Checked", false);
				UpdateEditData(cB_MC4_NBIoT, "Checked", false);
				UpdateEditData(cB_MC5_NBIoT, "Checked", false);
				UpdateEditData(cB_MC6_NBIoT, "Checked", false);
				UpdateEditData(cB_MC7_NBIoT, "Checked", false);
				UpdateEditData(cB_MC8_NBIoT, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			// NBIoT for the clicked row needs both a bandwidth index above 1 and the carrier
			// checked. Example: carrier 2 checked with index 1 leaves the box disabled, while
			// index 3 enables it; unchecking carrier 2 disables it whatever the index.
			cB_MC2_NBIoT.Enabled = (coB_MC2_BW.SelectedIndex > 1)&&cB_MC2.Checked;
			// The depl combo and the RB box follow only the NBIoT Checked value, not whether the
			// NBIoT box itself is enabled.
			coB_MC2_depl.Enabled = cB_MC2_NBIoT.Checked;
			tB_MC2_RB.Enabled = cB_MC2_NBIoT.Checked;
			// Each later carrier box is enabled only while the one before it is checked. That
			// row's bandwidth, CF and NBIoT controls follow the row's own check, and its depl and
			// RB follow its NBIoT check. The assignments run in row order, so each line reads
			// values that the lines above it have already settled.
			cB_MC3.Enabled = cB_MC2.Checked;
			coB_MC3_BW.Enabled = cB_MC3.Checked;
			tb_MC3_CF.Enabled = cB_MC3.Checked;
			cB_MC3_NBIoT.Enabled = cB_MC3.Checked;
			coB_MC3_depl.Enabled = cB_MC3_NBIoT.Checked;
			tB_MC3_RB.Enabled = cB_MC3_NBIoT.Checked;
			cB_MC4.Enabled = cB_MC3.Checked;
			coB_MC4_BW.Enabled = cB_MC4.Checked;
			tb_MC4_CF.Enabled = cB_MC4.Checked;
			cB_MC4_NBIoT.Enabled = cB_MC4.Checked;
			coB_MC4_depl.Enabled = cB_MC4_NBIoT.Checked;
			tB_MC4_RB.Enabled = cB_MC4_NBIoT.Checked;
			cB_MC5.Enabled = cB_MC4.Checked;
			coB_MC5_BW.Enabled = cB_MC5.Checked;
			tb_MC5_CF.Enabled = cB_MC5.Checked;
			cB_MC5_NBIoT.Enabled = cB_MC5.Checked;
			coB_MC5_depl.Enabled = cB_MC5_NBIoT.Checked;
			tB_MC5_RB.Enabled = cB_MC5_NBIoT.Checked;
			cB_MC6.Enabled = cB_MC5.Checked;
			coB_MC6_BW.Enabled = cB_MC6.Checked;
			tb_MC6_CF.Enabled = cB_MC6.Checked;
			cB_MC6_NBIoT.Enabled = cB_MC6.Checked;
			coB_MC6_depl.Enabled = cB_MC6_NBIoT.Checked;
			tB_MC6_RB.Enabled = cB_MC6_NBIoT.Checked;
			cB_MC7.Enabled = cB_MC6.Checked;
			coB_MC7_BW.Enabled = cB_MC7.Checked;
			tb_MC7_CF.Enabled = cB_MC7.Checked;
			cB_MC7_NBIoT.Enabled = cB_MC7.Checked;
			coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
			tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;
			cB_MC8.Enabled = cB_MC7.Checked;
			coB_MC8_BW.Enabled = cB_MC8.Checked;
			tb_MC8_CF.Enabled = cB_MC8.Checked;
			cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
			coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
			tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;
			cB_MC9.Enabled = cB_MC8.Checked;
			coB_MC9_BW.Enabled = cB_MC9.Checked;
			tb_MC9_CF.Enabled = cB_MC9.Checked;
			cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			// Carrier 10 is the end of the chain, so nothing below depends on cB_MC10.
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Toggles carrier 2's depl combo and tB_MC2_RB together with its NBIoT check. It reads
		/// neither the bandwidth nor the carrier check; those only decide, in the carrier handler,
		/// whether this box can be clicked at all.
		/// </summary>
		private void cB_MC2_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC2_NBIoT.Checked)
			{
				coB_MC2_depl.Enabled = true;
				tB_MC2_RB.Enabled = true;
			}
			else
			{
				coB_MC2_depl.Enabled = false;
				tB_MC2_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Follows the same two-phase update as carrier 2's handler, starting at row 3. On uncheck,
		/// it clears carriers 4–10 and the NBIoT boxes of rows 3–10, then recomputes rows 3 to 10.
		/// Rows 1 and 2 are not touched.
		/// </summary>
		private void cB_MC3_Click(object sender, System.EventArgs e)
		{
			if (cB_MC3.Checked)
			{
				coB_MC3_BW.Enabled = true;
				tb_MC3_CF.Enabled = true;
			}
			else
			{
				coB_MC3_BW.Enabled = false;
				tb_MC3_CF.Enabled = false;
				UpdateEditData(cB_MC4, "Checked", false);
				UpdateEditData(cB_MC5, "Checked", false);
				UpdateEditData(cB_MC6, "Checked", false);
				UpdateEditData(cB_MC7, "Checked", false);
				UpdateEditData(cB_MC8, "Checked", false);
				UpdateEditData(cB_MC9, "Checked", false);
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC3_NBIoT, "Checked", false);
				UpdateEditData(cB_MC4_NBIoT, "Checked", false);
				UpdateEditData(cB_MC5_NBIoT, "Checked", false);
				UpdateEditData(cB_MC6_NBIoT, "Checked", false);
				UpdateEditData(cB_MC7_NBIoT, "Checked", false);
				UpdateEditData(cB_MC8_NBIoT, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			// The bandwidth gate applies only to the clicked row. The rows after it get their
			// NBIoT Enabled from their carrier check alone.
			cB_MC3_NBIoT.Enabled = (coB_MC3_BW.SelectedIndex > 1)&&cB_MC3.Checked;
			coB_MC3_depl.Enabled = cB_MC3_NBIoT.Checked;
			tB_MC3_RB.Enabled = cB_MC3_NBIoT.Checked;
			// Example: unchecking carrier 3 while carrier 4 was checked. cB_MC4 was cleared above,
			// so cB_MC4.Enabled becomes false, and coB_MC4_BW, tb_MC4_CF and cB_MC4_NBIoT are
			// disabled because of the cleared check.
			cB_MC4.Enabled = cB_MC3.Checked;
			coB_MC4_BW.Enabled = cB_MC4.Checked;
			tb_MC4_CF.Enabled = cB_MC4.Checked;
			cB_MC4_NBIoT.Enabled = cB_MC4.Checked;
			coB_MC4_depl.Enabled = cB_MC4_NBIoT.Checked;
			tB_MC4_RB.Enabled = cB_MC4_NBIoT.Checked;
			cB_MC5.Enabled = cB_MC4.Checked;
			coB_MC5_BW.Enabled = cB_MC5.Checked;
			tb_MC5_CF.Enabled = cB_MC5.Checked;
			cB_MC5_NBIoT.Enabled = cB_MC5.Checked;
			coB_MC5_depl.Enabled = cB_MC5_NBIoT.Checked;
			tB_MC5_RB.Enabled = cB_MC5_NBIoT.Checked;
			cB_MC6.Enabled = cB_MC5.Checked;
			coB_MC6_BW.Enabled = cB_MC6.Checked;
			tb_MC6_CF.Enabled = cB_MC6.Checked;
			cB_MC6_NBIoT.Enabled = cB_MC6.Checked;
			coB_MC6_depl.Enabled = cB_MC6_NBIoT.Checked;
			tB_MC6_RB.Enabled = cB_MC6_NBIoT.Checked;
			cB_MC7.Enabled = cB_MC6.Checked;
			coB_MC7_BW.Enabled = cB_MC7.Checked;
			tb_MC7_CF.Enabled = cB_MC7.Checked;
			cB_MC7_NBIoT.Enabled = cB_MC7.Checked;
			coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
			tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;
			cB_MC8.Enabled = cB_MC7.Checked;
			coB_MC8_BW.Enabled = cB_MC8.Checked;
			tb_MC8_CF.Enabled = cB_MC8.Checked;
			cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
			coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
			tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;
			cB_MC9.Enabled = cB_MC8.Checked;
			coB_MC9_BW.Enabled = cB_MC9.Checked;
			tb_MC9_CF.Enabled = cB_MC9.Checked;
			cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 3's NBIoT toggle, the same as the other rows': depl and RB are enabled exactly
		/// while the box is checked.
		/// </summary>
		private void cB_MC3_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC3_NBIoT.Checked)
			{
				coB_MC3_depl.Enabled = true;
				tB_MC3_RB.Enabled = true;
			}
			else
			{
				coB_MC3_depl.Enabled = false;
				tB_MC3_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 4's handler. On uncheck, it clears carriers 5–10 and the NBIoT boxes of rows
		/// 4–10, then recomputes Enabled for rows 4 to 10.
		/// </summary>
		private void cB_MC4_Click(object sender, System.EventArgs e)
		{
			if (cB_MC4.Checked)
			{
				coB_MC4_BW.Enabled = true;
				tb_MC4_CF.Enabled = true;
			}
			else
			{
				coB_MC4_BW.Enabled = false;
				tb_MC4_CF.Enabled = false;
				UpdateEditData(cB_MC5, "Checked", false);
				UpdateEditData(cB_MC6, "Checked", false);
				UpdateEditData(cB_MC7, "Checked", false);
				UpdateEditData(cB_MC8, "Checked", false);
				UpdateEditData(cB_MC9, "Checked", false);
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC4_NBIoT, "Checked", false);
				UpdateEditData(cB_MC5_NBIoT, "Checked", false);
				UpdateEditData(cB_MC6_NBIoT, "Checked", false);
				UpdateEditData(cB_MC7_NBIoT, "Checked", false);
				UpdateEditData(cB_MC8_NBIoT, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			// This row's NBIoT box again needs coB_MC4_BW past index 1 as well as carrier 4
			// checked.
			cB_MC4_NBIoT.Enabled = (coB_MC4_BW.SelectedIndex > 1)&&cB_MC4.Checked;
			coB_MC4_depl.Enabled = cB_MC4_NBIoT.Checked;
			tB_MC4_RB.Enabled = cB_MC4_NBIoT.Checked;
			cB_MC5.Enabled = cB_MC4.Checked;
			coB_MC5_BW.Enabled = cB_MC5.Checked;
			tb_MC5_CF.Enabled = cB_MC5.Checked;
			cB_MC5_NBIoT.Enabled = cB_MC5.Checked;
			coB_MC5_depl.Enabled = cB_MC5_NBIoT.Checked;
			tB_MC5_RB.Enabled = cB_MC5_NBIoT.Checked;
			cB_MC6.Enabled = cB_MC5.Checked;
			coB_MC6_BW.Enabled = cB_MC6.Checked;
			tb_MC6_CF.Enabled = cB_MC6.Checked;
			cB_MC6_NBIoT.Enabled = cB_MC6.Checked;
			coB_MC6_depl.Enabled = cB_MC6_NBIoT.Checked;
			tB_MC6_RB.Enabled = cB_MC6_NBIoT.Checked;
			cB_MC7.Enabled = cB_MC6.Checked;
			coB_MC7_BW.Enabled = cB_MC7.Checked;
			tb_MC7_CF.Enabled = cB_MC7.Checked;
			cB_MC7_NBIoT.Enabled = cB_MC7.Checked;
			coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
			tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;
			cB_MC8.Enabled = cB_MC7.Checked;
			coB_MC8_BW.Enabled = cB_MC8.Checked;
			tb_MC8_CF.Enabled = cB_MC8.Checked;
			cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
			coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
			tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;
			cB_MC9.Enabled = cB_MC8.Checked;
			coB_MC9_BW.Enabled = cB_MC9.Checked;
			tb_MC9_CF.Enabled = cB_MC9.Checked;
			cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 4's NBIoT toggle for its depl combo and RB box.
		/// </summary>
		private void cB_MC4_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC4_NBIoT.Checked)
			{
				coB_MC4_depl.Enabled = true;
				tB_MC4_RB.Enabled = true;
			}
			else
			{
				coB_MC4_depl.Enabled = false;
				tB_MC4_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 5's handler. On uncheck, it clears carriers 6–10 and the NBIoT boxes of rows
		/// 5–10, then recomputes rows 5 to 10 in order.
		/// </summary>
		private void cB_MC5_Click(object sender, System.EventArgs e)
		{
			if (cB_MC5.Checked)
			{
				coB_MC5_BW.Enabled = true;
				tb_MC5_CF.Enabled = true;
			}
			else
			{
				coB_MC5_BW.Enabled = false;
				tb_MC5_CF.Enabled = false;
				UpdateEditData(cB_MC6, "Checked", false);
				UpdateEditData(cB_MC7, "Checked", false);
				UpdateEditData(cB_MC8, "Checked", false);
				UpdateEditData(cB_MC9, "Checked", false);
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC5_NBIoT, "Checked", false);
				UpdateEditData(cB_MC6_NBIoT, "Checked", false);
				UpdateEditData(cB_MC7_NBIoT, "Checked", false);
				UpdateEditData(cB_MC8_NBIoT, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			// Example: carrier 5 checked with coB_MC5_BW at index 2 enables cB_MC5_NBIoT. If that
			// box is unchecked, the depl and RB fields on the next two lines stay disabled.
			cB_MC5_NBIoT.Enabled = (coB_MC5_BW.SelectedIndex > 1)&&cB_MC5.Checked;
			coB_MC5_depl.Enabled = cB_MC5_NBIoT.Checked;
			tB_MC5_RB.Enabled = cB_MC5_NBIoT.Checked;
			cB_MC6.Enabled = cB_MC5.Checked;
			coB_MC6_BW.Enabled = cB_MC6.Checked;
			tb_MC6_CF.Enabled = cB_MC6.Checked;
			cB_MC6_NBIoT.Enabled = cB_MC6.Checked;
			coB_MC6_depl.Enabled = cB_MC6_NBIoT.Checked;
			tB_MC6_RB.Enabled = cB_MC6_NBIoT.Checked;
			cB_MC7.Enabled = cB_MC6.Checked;
			coB_MC7_BW.Enabled = cB_MC7.Checked;
			tb_MC7_CF.Enabled = cB_MC7.Checked;
			cB_MC7_NBIoT.Enabled = cB_MC7.Checked;
			coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
			tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;
			cB_MC8.Enabled = cB_MC7.Checked;
			coB_MC8_BW.Enabled = cB_MC8.Checked;
			tb_MC8_CF.Enabled = cB_MC8.Checked;
			cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
			coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
			tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;
			cB_MC9.Enabled = cB_MC8.Checked;
			coB_MC9_BW.Enabled = cB_MC9.Checked;
			tb_MC9_CF.Enabled = cB_MC9.Checked;
			cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 5's NBIoT toggle for its depl combo and RB box.
		/// </summary>
		private void cB_MC5_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC5_NBIoT.Checked)
			{
				coB_MC5_depl.Enabled = true;
				tB_MC5_RB.Enabled = true;
			}
			else
			{
				coB_MC5_depl.Enabled = false;
				tB_MC5_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 6's handler. On uncheck, it clears carriers 7–10 and the NBIoT boxes of rows
		/// 6–10, then recomputes rows 6 to 10.
		/// </summary>
		private void cB_MC6_Click(object sender, System.EventArgs e)
		{
			if (cB_MC6.Checked)
			{
				coB_MC6_BW.Enabled = true;
				tb_MC6_CF.Enabled = true;
			}
			else
			{
				coB_MC6_BW.Enabled = false;
				tb_MC6_CF.Enabled = false;
				UpdateEditData(cB_MC7, "Checked", false);
				UpdateEditData(cB_MC8, "Checked", false);
				UpdateEditData(cB_MC9, "Checked", false);
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC6_NBIoT, "Checked", false);
				UpdateEditData(cB_MC7_NBIoT, "Checked", false);
				UpdateEditData(cB_MC8_NBIoT, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			// The clicked row's NBIoT box is gated on its bandwidth index; the rows below it are
			// not.
			cB_MC6_NBIoT.Enabled = (coB_MC6_BW.SelectedIndex > 1)&&cB_MC6.Checked;
			coB_MC6_depl.Enabled = cB_MC6_NBIoT.Checked;
			tB_MC6_RB.Enabled = cB_MC6_NBIoT.Checked;
			cB_MC7.Enabled = cB_MC6.Checked;
			coB_MC7_BW.Enabled = cB_MC7.Checked;
			tb_MC7_CF.Enabled = cB_MC7.Checked;
			cB_MC7_NBIoT.Enabled = cB_MC7.Checked;
			coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
			tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;
			cB_MC8.Enabled = cB_MC7.Checked;
			coB_MC8_BW.Enabled = cB_MC8.Checked;
			tb_MC8_CF.Enabled = cB_MC8.Checked;
			cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
			coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
			tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;
			cB_MC9.Enabled = cB_MC8.Checked;
			coB_MC9_BW.Enabled = cB_MC9.Checked;
			tb_MC9_CF.Enabled = cB_MC9.Checked;
			cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 6's NBIoT toggle for its depl combo and RB box.
		/// </summary>
		private void cB_MC6_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC6_NBIoT.Checked)
			{
				coB_MC6_depl.Enabled = true;
				tB_MC6_RB.Enabled = true;
			}
			else
			{
				coB_MC6_depl.Enabled = false;
				tB_MC6_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 7's handler. On uncheck, it clears carriers 8–10 and the NBIoT boxes of rows
		/// 7–10, then recomputes rows 7 to 10.
		/// </summary>
		private void cB_MC7_Click(object sender, System.EventArgs e)
		{
			if (cB_MC7.Checked)
			{
				coB_MC7_BW.Enabled = true;
				tb_MC7_CF.Enabled = true;
			}
			else
			{
				coB_MC7_BW.Enabled = false;
				tb_MC7_CF.Enabled = false;
				UpdateEditData(cB_MC8, "Checked", false);
				UpdateEditData(cB_MC9, "Checked", false);
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC7_NBIoT, "Checked", false);
				UpdateEditData(cB_MC8_NBIoT, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			cB_MC7_NBIoT.Enabled = (coB_MC7_BW.SelectedIndex > 1)&&cB_MC7.Checked;
			coB_MC7_depl.Enabled = cB_MC7_NBIoT.Checked;
			tB_MC7_RB.Enabled = cB_MC7_NBIoT.Checked;
			cB_MC8.Enabled = cB_MC7.Checked;
			coB_MC8_BW.Enabled = cB_MC8.Checked;
			tb_MC8_CF.Enabled = cB_MC8.Checked;
			cB_MC8_NBIoT.Enabled = cB_MC8.Checked;
			coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
			tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;
			cB_MC9.Enabled = cB_MC8.Checked;
			coB_MC9_BW.Enabled = cB_MC9.Checked;
			tb_MC9_CF.Enabled = cB_MC9.Checked;
			cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 7's NBIoT toggle for its depl combo and RB box.
		/// </summary>
		private void cB_MC7_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC7_NBIoT.Checked)
			{
				coB_MC7_depl.Enabled = true;
				tB_MC7_RB.Enabled = true;
			}
			else
			{
				coB_MC7_depl.Enabled = false;
				tB_MC7_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 8's handler. On uncheck, it clears carriers 9 and 10 and the NBIoT boxes of rows
		/// 8–10, then recomputes rows 8 to 10.
		/// </summary>
		private void cB_MC8_Click(object sender, System.EventArgs e)
		{
			if (cB_MC8.Checked)
			{
				coB_MC8_BW.Enabled = true;
				tb_MC8_CF.Enabled = true;
			}
			else
			{
				coB_MC8_BW.Enabled = false;
				tb_MC8_CF.Enabled = false;
				UpdateEditData(cB_MC9, "Checked", false);
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC8_NBIoT, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			// Because the checks were cleared first, unchecking carrier 8 ends with cB_MC9 and
			// cB_MC10 both disabled and unchecked.
			cB_MC8_NBIoT.Enabled = (coB_MC8_BW.SelectedIndex > 1)&&cB_MC8.Checked;
			coB_MC8_depl.Enabled = cB_MC8_NBIoT.Checked;
			tB_MC8_RB.Enabled = cB_MC8_NBIoT.Checked;
			cB_MC9.Enabled = cB_MC8.Checked;
			coB_MC9_BW.Enabled = cB_MC9.Checked;
			tb_MC9_CF.Enabled = cB_MC9.Checked;
			cB_MC9_NBIoT.Enabled = cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 8's NBIoT toggle for its depl combo and RB box.
		/// </summary>
		private void cB_MC8_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC8_NBIoT.Checked)
			{
				coB_MC8_depl.Enabled = true;
				tB_MC8_RB.Enabled = true;
			}
			else
			{
				coB_MC8_depl.Enabled = false;
				tB_MC8_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 9's handler. On uncheck, it clears carrier 10 and the NBIoT boxes of rows 9 and
		/// 10, then recomputes rows 9 and 10.
		/// </summary>
		private void cB_MC9_Click(object sender, System.EventArgs e)
		{
			if (cB_MC9.Checked)
			{
				coB_MC9_BW.Enabled = true;
				tb_MC9_CF.Enabled = true;
			}
			else
			{
				coB_MC9_BW.Enabled = false;
				tb_MC9_CF.Enabled = false;
				UpdateEditData(cB_MC10, "Checked", false);
				UpdateEditData(cB_MC9_NBIoT, "Checked", false);
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			cB_MC9_NBIoT.Enabled = (coB_MC9_BW.SelectedIndex > 1)&&cB_MC9.Checked;
			coB_MC9_depl.Enabled = cB_MC9_NBIoT.Checked;
			tB_MC9_RB.Enabled = cB_MC9_NBIoT.Checked;
			// Carrier 10's box is available only while carrier 9 is checked, and its fields follow
			// its own check.
			cB_MC10.Enabled = cB_MC9.Checked;
			coB_MC10_BW.Enabled = cB_MC10.Checked;
			tb_MC10_CF.Enabled = cB_MC10.Checked;
			cB_MC10_NBIoT.Enabled = cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 9's NBIoT toggle for its depl combo and RB box.
		/// </summary>
		private void cB_MC9_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC9_NBIoT.Checked)
			{
				coB_MC9_depl.Enabled = true;
				tB_MC9_RB.Enabled = true;
			}
			else
			{
				coB_MC9_depl.Enabled = false;
				tB_MC9_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 10 has no later row, so on uncheck it only clears its own NBIoT check. The
		/// Enabled values set in either branch are overwritten by the last three lines, which
		/// decide the final state.
		/// </summary>
		private void cB_MC10_Click(object sender, System.EventArgs e)
		{
			if (cB_MC10.Checked)
			{
				coB_MC10_BW.Enabled = true;
				tb_MC10_CF.Enabled = true;
				cB_MC10_NBIoT.Enabled = true;
				coB_MC10_depl.Enabled = true;
				tB_MC10_RB.Enabled = true;
			}
			else
			{
				coB_MC10_BW.Enabled = false;
				tb_MC10_CF.Enabled = false;
				cB_MC10_NBIoT.Enabled = false;
				coB_MC10_depl.Enabled = false;
				tB_MC10_RB.Enabled = false;
				UpdateEditData(cB_MC10_NBIoT, "Checked", false);
			}
			// Example: carrier 10 checked with coB_MC10_BW at index 0 ends with cB_MC10_NBIoT
			// disabled, even though the branch above just enabled it; with index 2 it stays
			// enabled.
			cB_MC10_NBIoT.Enabled = (coB_MC10_BW.SelectedIndex > 1)&&cB_MC10.Checked;
			coB_MC10_depl.Enabled = cB_MC10_NBIoT.Checked;
			tB_MC10_RB.Enabled = cB_MC10_NBIoT.Checked;
		}

		/// <summary>
		/// Carrier 10's NBIoT toggle. Its depl and RB fields are enabled exactly while the box is
		/// checked.
		/// </summary>
		private void cB_MC10_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC10_NBIoT.Checked)
			{
				coB_MC10_depl.Enabled = true;
				tB_MC10_RB.Enabled = true;
			}
			else
			{
				coB_MC10_depl.Enabled = false;
				tB_MC10_RB.Enabled = false;
			}
		}

		/// <summary>
		/// Carrier 1's NBIoT toggle. Whether this box can be clicked is decided by
		/// coB_MC1_BW_SelectedIndexChanged, which also clears the check and disables these fields
		/// when the bandwidth index falls to 1 or below.
		/// </summary>
		private void cB_MC1_NBIoT_Click(object sender, System.EventArgs e)
		{
			if (cB_MC1_NBIoT.Checked)
			{
				coB_MC1_depl.Enabled = true;
				tB_MC1_RB.Enabled = true;
			}
			else
			{
				coB_MC1_depl.Enabled = false;
				tB_MC1_RB.Enabled = false;
			}
		}
	}
}
