/*
 * Keeps the enabled state of the transmitter-test form's controls in line with the user's choices,
 * mostly through WinForms event handlers that set Enabled, Checked, AutoCheck and SelectedItem.
 * Choosing a test in coB_Tx_Tests loads that test's comment text and calls UpdatePicture for the
 * setup image. It then enables or disables the option groups the test uses, and for some tests
 * forces values such as ETM, duplex mode or NB-IoT. The bandwidth handlers for carriers 2 to 10,
 * and CheckIt for the single-carrier controls, share one rule: the NB-IoT box is usable only when
 * the bandwidth index is above 1, and its deployment and resource-block fields only when that box
 * is also checked. Where a value is forced, the control, a property name and the value are also
 * passed to UpdateEditData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB
{
    public partial class TxWindow : Form
    {
        #region BW_CALLS

        /// <summary>
        /// Applies the NB-IoT rule for carrier 2 whenever its bandwidth changes. Index 0 or 1
        /// disables the NB-IoT box and both fields that depend on it. Index 2 or higher enables the
        /// box, and the deployment list and RB field follow its current Checked state. Example:
        /// index 3 with the box unchecked leaves only the box enabled. A SelectedIndex of -1 is not
        /// above 1, so it takes the disabling branch too.
        /// </summary>
        private void coB_MC2_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC2_BW.SelectedIndex > 1)
            {
                cB_MC2_NBIoT.Enabled = true;
                // Both dependent fields are set in each direction here. Moving back from a narrow
                // bandwidth therefore restores them to match the box instead of leaving them
                // disabled.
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
            else
            {
                cB_MC2_NBIoT.Enabled = false;
                // This handler does not set Checked on the box itself; the cleared value goes to
                // UpdateEditData as property "Checked" with false. The two dependent fields below
                // are disabled whatever the box then shows.
                UpdateEditData(cB_MC2_NBIoT, "Checked", false);
                coB_MC2_depl.Enabled = false;
                tB_MC2_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the carrier-2 handler, applied to carrier 3's bandwidth list, NB-IoT box,
        /// deployment list and RB field.
        /// </summary>
        private void coB_MC3_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC3_BW.SelectedIndex > 1)
            {
                cB_MC3_NBIoT.Enabled = true;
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
            else
            {
                cB_MC3_NBIoT.Enabled = false;
                UpdateEditData(cB_MC3_NBIoT, "Checked", false);
                coB_MC3_depl.Enabled = false;
                tB_MC3_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Carrier 4 copy of the bandwidth rule. The threshold is again index 2 and above, and the
        /// NB-IoT value is handed to UpdateEditData only in the narrow-bandwidth branch.
        /// </summary>
        private void coB_MC4_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC4_BW.SelectedIndex > 1)
            {
                cB_MC4_NBIoT.Enabled = true;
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
            else
            {
                cB_MC4_NBIoT.Enabled = false;
                UpdateEditData(cB_MC4_NBIoT, "Checked", false);
                coB_MC4_depl.Enabled = false;
                tB_MC4_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Carrier 5 copy of the bandwidth rule. Example: index 1 disables cB_MC5_NBIoT,
        /// coB_MC5_depl and tB_MC5_RB together.
        /// </summary>
        private void coB_MC5_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC5_BW.SelectedIndex > 1)
            {
                cB_MC5_NBIoT.Enabled = true;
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
            else
            {
                cB_MC5_NBIoT.Enabled = false;
                UpdateEditData(cB_MC5_NBIoT, "Checked", false);
                coB_MC5_depl.Enabled = false;
                tB_MC5_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Carrier 6 copy of the bandwidth rule, using the carrier-6 controls only.
        /// </summary>
        private void coB_MC6_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC6_BW.SelectedIndex > 1)
            {
                cB_MC6_NBIoT.Enabled = true;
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
            else
            {
                cB_MC6_NBIoT.Enabled = false;
                UpdateEditData(cB_MC6_NBIoT, "Checked", false);
                coB_MC6_depl.Enabled = false;
                tB_MC6_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Carrier 7 copy of the bandwidth rule, using the carrier-7 controls only.
        /// </summary>
        private void coB_MC7_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC7_BW.SelectedIndex > 1)
            {
                cB_MC7_NBIoT.Enabled = true;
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
            else
            {
                cB_MC7_NBIoT.Enabled = false;
                UpdateEditData(cB_MC7_NBIoT, "Checked", false);
                coB_MC7_depl.Enabled = false;
                tB_MC7_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Carrier 8 copy of the bandwidth rule, using the carrier-8 controls only.
        /// </summary>
        private void coB_MC8_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC8_BW.SelectedIndex > 1)
            {
                cB_MC8_NBIoT.Enabled = true;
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
            else
            {
                cB_MC8_NBIoT.Enabled = false;
                UpdateEditData(cB_MC8_NBIoT, "Checked", false);
                coB_MC8_depl.Enabled = false;
                tB_MC8_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Carrier 9 copy of the bandwidth rule, using the carrier-9 controls only.
        /// </summary>
        private void coB_MC9_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC9_BW.SelectedIndex > 1)
            {
                cB_MC9_NBIoT.Enabled = true;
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
            else
            {
                cB_MC9_NBIoT.Enabled = false;
                UpdateEditData(cB_MC9_NBIoT, "Checked", false);
                coB_MC9_depl.Enabled = false;
                tB_MC9_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Carrier 10 copy of the bandwidth rule. Example: index 2 with cB_MC10_NBIoT checked
        /// enables coB_MC10_depl and tB_MC10_RB.
        /// </summary>
        private void coB_MC10_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_MC10_BW.SelectedIndex > 1)
            {
                cB_MC10_NBIoT.Enabled = true;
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
            else
            {
                cB_MC10_NBIoT.Enabled = false;
                UpdateEditData(cB_MC10_NBIoT, "Checked", false);
                coB_MC10_depl.Enabled = false;
                tB_MC10_RB.Enabled = false;
            }
        }

        /// <summary>
        /// Empty handler, so changing carrier 1's deployment selection triggers no enabling and no
        /// data update from here.
        /// </summary>
        private void coB_MC1_depl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion
        #region COMBOBOX_CALLS
        /// <summary>
        /// Reconfigures the form for the chosen test. Order matters: the comment box and picture
        /// are updated first from SelectedIndex, and only then does the switch enable or disable
        /// groups and possibly force values. Comments is indexed directly by SelectedIndex, so it
        /// needs an entry for every position in the test list.
        /// </summary>
        private void coB_Tx_Tests_SelectedIndexChanged(object sender, EventArgs e)
        {
            int temp = coB_Tx_Tests.SelectedIndex;
            tB_Comment_Box.Text = Comments[temp];
            // The picture is chosen before the switch runs. For test 8 it reads cB_MC.Checked,
            // which case 8 leaves as it is, so the image matches the checkbox.
            UpdatePicture();

            // Cases 1 to 5, 9 and 14 uncheck and disable the multi-carrier box. Cases 6 to 8, 10
            // to 13 and the default enable it but keep its checked state. Every case sets
            // cB_NBIoT.AutoCheck back to true except case 5, which sets it to false.
            switch (temp)
            {
                // Tests 1 to 3 each enable only their own DL-level and AWGN fields and disable the
                // other two sets. The home BS group and SMx attenuation are on for all three.
                case 1:
                    {
                        coB_ETM.Enabled = true;
                        // The box is unchecked both on the control and through UpdateEditData, and
                        // before Enabled is cleared, so it ends up unchecked and locked.
                        cB_MC.Checked = false;
                        UpdateEditData(cB_MC, "Checked", false);
                        cB_MC.Enabled = false;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = true;
                        gb_Category.Enabled = false;
                        lb_626_DL.Enabled = true;
                        tb_626_DL.Enabled = true;
                        tb_626_AWGN.Enabled = true;
                        lb_627_DL.Enabled = false;
                        tb_627_DL.Enabled = false;
                        tb_627_AWGN.Enabled = false;
                        lb_628_DL.Enabled = false;
                        tb_628_DL.Enabled = false;
                        tb_628_AWGN.Enabled = false;
                        cB_628_opt2.Enabled = false;
                        tb_628_opt2.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = true;
                        tB_SMx_Att.Enabled = true;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                case 2:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Checked = false;
                        UpdateEditData(cB_MC, "Checked", false);
                        cB_MC.Enabled = false;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = true;
                        gb_Category.Enabled = false;
                        lb_626_DL.Enabled = false;
                        tb_626_DL.Enabled = false;
                        tb_626_AWGN.Enabled = false;
                        lb_627_DL.Enabled = true;
                        tb_627_DL.Enabled = true;
                        tb_627_AWGN.Enabled = true;
                        lb_628_DL.Enabled = false;
                        tb_628_DL.Enabled = false;
                        tb_628_AWGN.Enabled = false;
                        cB_628_opt2.Enabled = false;
                        tb_628_opt2.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = true;
                        tB_SMx_Att.Enabled = true;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                case 3:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Checked = false;
                        UpdateEditData(cB_MC, "Checked", false);
                        cB_MC.Enabled = false;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = true;
                        gb_Category.Enabled = false;
                        lb_626_DL.Enabled = false;
                        tb_626_DL.Enabled = false;
                        tb_626_AWGN.Enabled = false;
                        lb_627_DL.Enabled = false;
                        tb_627_DL.Enabled = false;
                        tb_627_AWGN.Enabled = false;
                        lb_628_DL.Enabled = true;
                        tb_628_DL.Enabled = true;
                        tb_628_AWGN.Enabled = true;
                        cB_628_opt2.Enabled = true;
                        // The option-2 text box follows its checkbox here, the same rule
                        // cB_628_opt2_CheckedChanged applies when the box is clicked later.
                        if (cB_628_opt2.Checked)
                        {
                            tb_628_opt2.Enabled = true;
                        }
                        else
                        {
                            tb_628_opt2.Enabled = false;
                        }
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = true;
                        tB_SMx_Att.Enabled = true;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                // From test 4 on, no case touches the DL/AWGN fields or option-2 controls of tests
                // 1 to 3. They keep whatever state the last of those tests left, and only the
                // groups listed in each case change.
                case 4:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Checked = false;
                        UpdateEditData(cB_MC, "Checked", false);
                        cB_MC.Enabled = false;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                // Test 5 forces ETM 1.1, NB-IoT on and FDD, then locks ETM and duplex. The NB-IoT
                // box stays enabled, but with AutoCheck false a click no longer toggles it. It
                // stays checked until another test sets AutoCheck back to true.
                case 5:
                    {
                        coB_ETM.SelectedItem = "1.1";
                        UpdateEditData(coB_ETM, "Text", "1.1");
                        coB_ETM.Enabled = false;
                        cB_MC.Checked = false;
                        UpdateEditData(cB_MC, "Checked", false);
                        cB_MC.Enabled = false;
                        cB_NBIoT.Checked = true;
                        UpdateEditData(cB_NBIoT, "Checked", true);
                        cB_NBIoT.Enabled = true;
                        cB_NBIoT.AutoCheck = false;
                        coB_Duplex.SelectedItem = "FDD";
                        UpdateEditData(coB_Duplex, "Text", "FDD");
                        coB_Duplex.Enabled = false;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                // Test 6 forces TDD and locks duplex. It is one of only two tests, with 11, that
                // enable the noise-correction group.
                case 6:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Enabled = true;
                        coB_Duplex.SelectedItem = "TDD";
                        UpdateEditData(coB_Duplex, "Text", "TDD");
                        coB_Duplex.Enabled = false;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = true;
                        break;
                    }
                // Tests 7, 8 and 10 set exactly the same states as the default case: ETM, duplex
                // and the multi-carrier box enabled, and every optional group off.
                case 7:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Enabled = true;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                case 8:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Enabled = true;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                // Test 9 has the same effect as test 4: all optional groups off, and the
                // multi-carrier box cleared and locked.
                case 9:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Checked = false;
                        UpdateEditData(cB_MC, "Checked", false);
                        cB_MC.Enabled = false;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                case 10:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Enabled = true;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                // Tests 11 to 14 enable the category group. Test 11 adds ACLR and noise
                // correction, 14 adds intermodulation and SMx attenuation, and 12 and 13 add
                // nothing.
                case 11:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Enabled = true;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = true;
                        gb_ACLR.Enabled = true;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = true;
                        break;
                    }
                case 12:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Enabled = true;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = true;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                case 13:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Enabled = true;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = true;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                // Unlike 11 to 13, test 14 also clears and locks the multi-carrier box.
                case 14:
                    {
                        coB_ETM.Enabled = true;
                        cB_MC.Checked = false;
                        UpdateEditData(cB_MC, "Checked", false);
                        cB_MC.Enabled = false;
                        coB_Duplex.Enabled = true;
                        cB_NBIoT.AutoCheck = true;
                        gb_HomeBS.Enabled = false;
                        gb_Category.Enabled = true;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = true;
                        lb_SMx_Att.Enabled = true;
                        tB_SMx_Att.Enabled = true;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
                // Index 0 and any index without its own case land here. The case enables ETM,
                // duplex and the multi-carrier box and switches off every optional group.
                case 0:
                default:
                    {
                        coB_ETM.Enabled = true;
                        coB_Duplex.Enabled = true;
                        cB_MC.Enabled = true;
                        gb_HomeBS.Enabled = false;
                        cB_NBIoT.AutoCheck = true;
                        gb_Category.Enabled = false;
                        gb_ACLR.Enabled = false;
                        gb_Intermod.Enabled = false;
                        lb_SMx_Att.Enabled = false;
                        tB_SMx_Att.Enabled = false;
                        gB_NoiseCorr.Enabled = false;
                        break;
                    }
            }
        }
        #endregion

        /// <summary>
        /// Keeps the option-2 text box enabled exactly when its checkbox is checked. The selected
        /// test is not consulted here.
        /// </summary>
        private void cB_628_opt2_CheckedChanged(object sender, EventArgs e)
        {
            if (cB_628_opt2.Checked)
                tb_628_opt2.Enabled = true;
            else
                tb_628_opt2.Enabled = false;
        }

        /// <summary>
        /// Enables the home BS power entry and its two labels only while coB_category is at index
        /// 3. Any other index, including -1 for no selection, disables all three.
        /// </summary>
        private void cB_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (coB_category.SelectedIndex == 3)
            {
                lb_HomeAggr.Enabled = true;
                tb_HomeBSPower.Enabled = true;
                lb_HomeAggr_dBm.Enabled = true;
            }
            else
            {
                lb_HomeAggr.Enabled = false;
                tb_HomeBSPower.Enabled = false;
                lb_HomeAggr_dBm.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the setup picture for the selected test. Only tests 1, 2, 3, 6, 8 and 13 have a
        /// picture of their own.
        /// </summary>
        private void UpdatePicture()
        {
            int temp = coB_Tx_Tests.SelectedIndex;
            // Each listed case either assigns a resource image or only breaks. Cases that only
            // break leave the current image in place, so going from test 1 to test 4 still shows
            // test 1's picture.
            switch (temp)
            {
                
                case 1: pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_26; break;
                case 2: pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_27; break;
                case 3: pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_28; break;
                case 6: pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_4; break;
                case 8:
                    {
                        // Test 8 uses one picture without multi-carrier and another with it. The
                        // box is read only when this method runs.
                        if (!cB_MC.Checked)
                            pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_53SC;
                        else
                            pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_53CA;
                        break;
                    }
                case 13: pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_64; break;
                // Tests 0, 4, 5, 7 and 9 to 12 set no image here.
                case 0: break;
                case 4: break;
                case 5: break;
                case 7: break;
                case 9: break;
                case 10: break;
                case 11: break;
                case 12:break;

                // Reached by index 14 and by any index outside 0 to 13, including -1, and shows
                // the default setup image.
                default: pB_Test_Setup.Image = global::GUID_B481FFB9_A5F9_4E97_8B43_DCB19678C7CB.Properties.Resources._6_2; break;


            }
        }

        /// <summary>
        /// Sets the single-carrier controls from three inputs: the multi-carrier box, the bandwidth
        /// list and the NB-IoT box. All three are read on every call, so the result does not depend
        /// on which control triggered it. It is called by the bandwidth and NB-IoT handlers below.
        /// </summary>
        private void CheckIt()
        {
            if (cB_MC.Checked)
            {
                // With multi-carrier on, the carrier configuration group takes over. The
                // single-carrier bandwidth, CF and NB-IoT controls are locked, and carrier boxes 4
                // to 10 are disabled, while boxes 1 to 3 are not touched here.
                gB_MC_config.Enabled = true;
                lb_BW.Enabled = false;
                coB_BW.Enabled = false;
                tB_CF.Enabled = false;
                cB_NBIoT.Enabled = false;
                coB_NBIoT_depl.Enabled = false;
                tB_NBIoT_RB.Enabled = false;
                cB_MC4.Enabled = false;
                cB_MC5.Enabled = false;
                cB_MC6.Enabled = false;
                cB_MC7.Enabled = false;
                cB_MC8.Enabled = false;
                cB_MC9.Enabled = false;
                cB_MC10.Enabled = false;

            }
            else
            {
                // With multi-carrier off, the single-carrier bandwidth and CF controls come back,
                // and NB-IoT follows the same index rule as the per-carrier handlers. This branch
                // does not re-enable carrier boxes 4 to 10.
                gB_MC_config.Enabled = false;
                lb_BW.Enabled = true;
                coB_BW.Enabled = true;
                tB_CF.Enabled = true;
                if (coB_BW.SelectedIndex > 1)
                {
                    cB_NBIoT.Enabled = true;
                    if (cB_NBIoT.Checked)
                    {
                        coB_NBIoT_depl.Enabled = true;
                        tB_NBIoT_RB.Enabled = true;
                    }
                    else
                    {
                        coB_NBIoT_depl.Enabled = false;
                        tB_NBIoT_RB.Enabled = false;
                    }
                }
                else
                {
                    cB_NBIoT.Enabled = false;
                    // The box is cleared directly here; no UpdateEditData call is made, unlike the
                    // per-carrier handlers.
                    cB_NBIoT.Checked = false;
                    coB_NBIoT_depl.Enabled = false;
                    tB_NBIoT_RB.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Any bandwidth change re-runs the full CheckIt evaluation. Example: moving to index 1
        /// disables and clears the NB-IoT box and locks deployment and RB.
        /// </summary>
        private void coB_BW_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckIt();
        }

        /// <summary>
        /// Toggling NB-IoT also re-runs CheckIt. Example: at bandwidth index 2, checking the box
        /// enables deployment and RB, and unchecking it disables them again.
        /// </summary>
        private void cB_NBIoT_CheckedChanged(object sender, EventArgs e)
        {
            CheckIt();
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, that is on an
        /// explicit Dispose call and not on the finalizer path. base.Dispose runs in both cases so
        /// the form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
