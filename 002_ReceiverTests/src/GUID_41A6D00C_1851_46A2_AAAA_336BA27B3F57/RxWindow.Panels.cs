/*
 * Keeps the receiver-test form's controls and setup picture in step with the current choices.
 * These choices are the selected test (cob_receiverTest index 0 to 8), the multicarrier,
 * second-interferer, NB-IoT and narrowband check boxes, and the deployment, ETC,
 * frequency-allocation and bandwidth entries. HandleAttenuation and HandleAddSettings switch on
 * the test index to enable or disable rows of attenuation, cell ID, UE ID and VRB fields.
 * UpdatePictureBox picks the matching setup image from the project resources. Check_GapSize
 * compares the bandwidth gap against a required minimum and gates the fill-carriers and
 * carrier-aggregation check boxes on the result. All four methods read control state directly and
 * rethrow any exception to their caller.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using VelreFen.TestCenter.Interfaces;

namespace GUID_41A6D00C_1851_46A2_AAAA_336BA27B3F57
{
    //Class for form RxWindow
    public partial class RxWindow : Form
    {
		#region private methods
       /// <summary>
       /// Enables or disables six attenuation rows, each a label, a text box and a dB unit label,
       /// according to the selected test and the multicarrier and second-interferer boxes. Path 1
       /// is on in every branch, and path 2 is on in every multicarrier branch and for test 7.
       /// Tests 3 to 5 and 8 add path 3, tests 6 and 8 add path 5, and the second interferer is
       /// read only in multicarrier mode, for tests 3 to 5 and 8.
       /// </summary>
       private void HandleAttenuation()
       {
          try
          {
             // SelectedIndex is -1 when nothing is selected; that value, like any index above 8,
             // matches no case, so every row keeps its previous Enabled state.
             Int32 iTestSelection = cob_receiverTest.SelectedIndex;
             switch (iTestSelection)
             {
                #region 7.2 - 7.6, Case 0, 1, 2, 3, 4, 5, 6
                // Tests 0 to 2 use path 1 alone on a single carrier and paths 1 and 2 with
                // multicarrier; paths 3 to 6 are switched off in both branches.
                case 0:
                case 1:
                case 2:
                    if (cb_multiCarrier.Checked)
                    {
                        // The chained assignment gives the label, text box and dB label of one
                        // path the same value, so each row always switches as a unit.
                        lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                        lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = true;
                        lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = false;
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                        lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = false;
                        lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                    }
                    else
                    {
                        // A single carrier needs only the first path, so everything after path 1
                        // is turned off, including path 2 left on by an earlier multicarrier
                        // choice.
                        lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                        lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = false;
                        lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = false;
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                        lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = false;
                        lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                    }
                    break;
                case 3:
                case 4:
                case 5:
                     // Tests 3 to 5 add path 3 in both branches; on a single carrier path 4 is
                     // forced off whatever the second-interferer box shows.
                     if (cb_multiCarrier.Checked)
                     {
                       lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                       lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = true;
                       lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = true;
                       // For example, multicarrier with the second interferer checked gives paths
                       // 1 to 4 enabled and 5 and 6 disabled; clearing the interferer box drops
                       // only path 4.
                       if(cb_secondInterferer.Checked)
                       {
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = true;
                       }
                       else
                       {
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                       }
                       // Paths 5 and 6 are never used by tests 3 to 5, so they are cleared
                       // explicitly in case a previous test such as 6 or 8 had enabled them.
                       lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = false;
                       lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                     }
                     else
                     {
                       lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                       lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = false;
                       lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = true;
                       lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                       lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = false;
                       lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                     }
                     break;
                // Test 6 uses path 5 instead of path 3, with path 2 following the multicarrier
                // box; a single carrier leaves paths 1 and 5 enabled.
                case 6:
                    if (cb_multiCarrier.Checked)
                    {
                        lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                        lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = true;
                        lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = false;
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                        lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = true;
                        lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                    }
                    else
                    {
                        lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                        lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = false;
                        lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = false;
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                        lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = true;
                        lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                    }
                    break;
                #endregion
                #region 7.8, nado, Case 8
                // Test 8 enables the widest set: paths 1, 3 and 5 always, path 2 with
                // multicarrier, and paths 4 and 6 together only when both multicarrier and the
                // second interferer are checked.
                case 8:
                     if (cb_multiCarrier.Checked)
                     {
                       lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                       lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = true;
                       lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = true;
                       lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = true;
                       if(cb_secondInterferer.Checked)
                       {
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = true;
                        lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = true;
                       }
                       else
                       {
                        lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                        lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                       }

                     }
                     else
                     {
                       // On a single carrier test 8 keeps paths 1, 3 and 5 and ignores the
                       // second-interferer box entirely.
                       lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                       lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = false;
                       lb_attPath3.Enabled = tb_attPath3.Enabled = lb_dB_attPath3.Enabled = true;
                       lb_attPath4.Enabled = tb_attPath4.Enabled = lb_dB_attPath4.Enabled = false;
                       lb_attPath5.Enabled = tb_attPath5.Enabled = lb_dB_attPath5.Enabled = true;
                       lb_attPath6.Enabled = tb_attPath6.Enabled = lb_dB_attPath6.Enabled = false;
                     }
                     break;
                #endregion
                #region 7.7
                // Test 7 writes only paths 1 and 2, both to true, and reads no check box; paths 3
                // to 6 keep whatever state the previously selected test left them in.
                case 7:
                  lb_attPath1.Enabled = tb_attPath1.Enabled = lb_dB_attPath1.Enabled = true;
                  lb_attPath2.Enabled = tb_attPath2.Enabled = lb_dB_attPath2.Enabled = true;
                  break;
                #endregion

             }
          }
          catch (Exception e)
          {
            // The bare throw passes the exception to the caller with its original stack trace.
            throw;
          }
        }
		
        // handle additional Settings
        private void HandleAddSettings()
        {
            // Sets the additional-settings fields for the selected test; each setting has a _W and
            // an _I text box. The cell ID and UE ID _W boxes are on for every test except 7, while
            // the VRB boxes also depend on NB-IoT, multicarrier, deployment and ETC. _I boxes open
            // only where a test needs them: UE ID, VRB and upper VRB for test 2, and cell ID and
            // UE ID for tests 3, 4, 5 and 8.
            try
            {
                // An index of -1 or above 8 reaches the default case, which changes no field.
                switch (cob_receiverTest.SelectedIndex)
                {
                    case 0:
                        // Tests 0, 1 and 6 enable only the _W boxes for cell ID and UE ID; their
                        // _I boxes are closed.
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = false;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = false;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            // Since && binds tighter than ||, this branch is taken for: not
                            // NB-IoT, or NB-IoT on a single carrier with a deployment other than
                            // "Standalone", or NB-IoT multicarrier with an ETC other than "ETC6".
                            // For example, NB-IoT multicarrier with deployment "Standalone" and
                            // ETC "ETC3" lands here, because deployment is only checked for a
                            // single carrier. The comparisons are exact and case-sensitive.
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = false;
                        }
                        else
                        {
                            // Both VRB boxes are off for the two excluded NB-IoT combinations, so
                            // a value typed earlier stays in the box but cannot be edited.
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            // The upper VRB row needs multicarrier, and under NB-IoT also a
                            // deployment other than "Standalone"; ETC is not consulted here.
                            // NB-IoT multicarrier with ETC6 and a non-Standalone deployment
                            // therefore disables the lower VRB box but enables this row.
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        else
                        {

                            // The label is disabled together with both boxes so the whole upper
                            // VRB row appears inactive.
                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                    // Test 1 sets exactly the same field states as test 0.
                    case 1:
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = false;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = false;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = false;
                        }
                        else
                        {
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        else
                        {
                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                    // Test 2 keeps cell ID _I closed but opens UE ID _I. It is the only case where
                    // the VRB and upper VRB _I boxes open, each under the same condition as its _W
                    // partner.
                    case 2:
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = false;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = true;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            // Here the VRB _I box opens together with the _W box; in every other
                            // case it stays closed even when the _W box is on.
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = true;
                        }
                        else
                        {
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = true;
                        }
                        else
                        {
                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                    // Tests 3, 4 and 5 open both cell ID and UE ID _I boxes but keep the VRB _I
                    // boxes closed.
                    case 3:
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = true;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = true;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = false;
                        }
                        else
                        {
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        else
                        {

                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                    // Test 4 repeats the field states of test 3.
                    case 4:
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = true;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = true;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = false;
                        }
                        else
                        {
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        else
                        {

                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                    // Test 5 repeats the field states of test 3.
                    case 5:
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = true;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = true;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = false;
                        }
                        else
                        {
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        else
                        {
                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                  // Test 6 uses the same field states as tests 0 and 1.
                  case 6:
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = false;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = false;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = false;
                        }
                        else
                        {
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        else
                        {
                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                    // Test 7 disables every additional-settings field, including the upper VRB
                    // label, without reading NB-IoT, multicarrier, deployment or ETC.
                    case 7:
                        tb_cellID_W.Enabled = false;
                        tb_cellID_I.Enabled = false;
                        tb_UEID_W.Enabled = false;
                        tb_UEID_I.Enabled = false;
                        tb_VRB_W.Enabled = false;
                        tb_VRB_I.Enabled = false;
                        lb_VRBHigh.Enabled = false;
                        tb_VRBHigh_W.Enabled = false;
                        tb_VRBHigh_I.Enabled = false;
                        break;
                    // Test 8 uses the same field states as tests 3 to 5.
                    case 8:
                        tb_cellID_W.Enabled = true;
                        tb_cellID_I.Enabled = true;
                        tb_UEID_W.Enabled = true;
                        tb_UEID_I.Enabled = true;
                        //VRB input field disabled for NB-IoT Standalone (single carrier) and NB-IoT ETC6 (multicarrier)
                        if (!cb_NB_IoT.Checked || (cb_NB_IoT.Checked && !cb_multiCarrier.Checked && cob_Deployment.Text != "Standalone" ||
                            cb_NB_IoT.Checked && cb_multiCarrier.Checked && cob_ETC.Text != "ETC6"))
                        {
                            tb_VRB_W.Enabled = true;
                            tb_VRB_I.Enabled = false;
                        }
                        else
                        {
                            tb_VRB_W.Enabled = false;
                            tb_VRB_I.Enabled = false;
                        }
                        //VRB 2 input field only for multicarrier, not for NB-IoT Standalone
                        if (cb_multiCarrier.Checked && (!cb_NB_IoT.Checked || cb_NB_IoT.Checked && cob_Deployment.Text != "Standalone"))
                        {
                            lb_VRBHigh.Enabled = true;
                            tb_VRBHigh_W.Enabled = true;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        else
                        {
                            lb_VRBHigh.Enabled = false;
                            tb_VRBHigh_W.Enabled = false;
                            tb_VRBHigh_I.Enabled = false;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Rethrows to the caller unchanged.
                throw;
            }
        }

        //Update picture box depending on 7.2-7.8, multicarrier/singlecarrier
        private void UpdatePictureBox()
        {

            // Chooses the setup diagram through an if-else chain on the test index and the
            // multicarrier box, plus frequency allocation for tests 2, 3, 4 and 8. The first
            // matching branch wins and replaces the picture box image. Names ending in _MC or _SC
            // follow the multicarrier box, _EX names belong to frequency allocation index 1, and
            // for test 8 the narrowband box selects _7_8b over _7_8a. A combination that matches
            // no branch keeps the image already shown.
            try
            {
                // Tests 0 and 1 depend only on the multicarrier box; frequency allocation is not
                // read for them.
                if (cob_receiverTest.SelectedIndex == 0 && cb_multiCarrier.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_2_MC;
                }

                else if (cob_receiverTest.SelectedIndex == 0 && !cb_multiCarrier.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_2_SC;
                }

                else if (cob_receiverTest.SelectedIndex == 1 && cb_multiCarrier.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_3_MC;
                }

                else if (cob_receiverTest.SelectedIndex == 1 && !cb_multiCarrier.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_3_SC;
                }

                else if (cob_receiverTest.SelectedIndex == 2 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0)
                {
                    // For tests 2 to 4, a frequency-allocation index other than 0 or 1, such as -1
                    // with nothing selected, matches none of the four branches of that test. For
                    // example, test 4 on a single carrier with allocation 1 selects _7_5b_SC_EX.
                    this.pb_generalTestSetup.Image = Properties.Resources._7_4_MC;
                }
                else if (cob_receiverTest.SelectedIndex == 2 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_4_MC_EX;
                }
                else if (cob_receiverTest.SelectedIndex == 2 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_4_SC;
                }
                else if (cob_receiverTest.SelectedIndex == 2 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_4_SC_EX;
                }

                else if (cob_receiverTest.SelectedIndex == 3 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5a_MC;
                }
                else if (cob_receiverTest.SelectedIndex == 3 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5a_MC_EX;
                }
                else if (cob_receiverTest.SelectedIndex == 3 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5a_SC;
                }
                else if (cob_receiverTest.SelectedIndex == 3 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5a_SC_EX;
                }

                else if (cob_receiverTest.SelectedIndex == 4 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5b_MC;
                }
                else if (cob_receiverTest.SelectedIndex == 4 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5b_MC_EX;
                }
                else if (cob_receiverTest.SelectedIndex == 4 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5b_SC;
                }
                else if (cob_receiverTest.SelectedIndex == 4 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_5b_SC_EX;
                }

                else if (cob_receiverTest.SelectedIndex == 5 && cb_multiCarrier.Checked)
                {
                    // Tests 5 and 6 ignore frequency allocation and pick between an _MC and an _SC
                    // image only.
                    this.pb_generalTestSetup.Image = Properties.Resources._7_6a_MC;
                }
                else if (cob_receiverTest.SelectedIndex == 5 && !cb_multiCarrier.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_6a_SC;
                }

                else if (cob_receiverTest.SelectedIndex == 6 && cb_multiCarrier.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_6b_MC;
                }
                else if (cob_receiverTest.SelectedIndex == 6 && !cb_multiCarrier.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_6b_SC;
                }
                else if (cob_receiverTest.SelectedIndex == 7)
                {
                    // Test 7 has a single diagram for both single carrier and multicarrier.
                    this.pb_generalTestSetup.Image = Properties.Resources._7_7;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0 && cb_narrowband.Checked)
                {
                    // Test 8 combines multicarrier, allocation and narrowband into eight images;
                    // for example, multicarrier, allocation 1 and narrowband off gives
                    // _7_8a_MC_EX.
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8b_MC;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0 && !cb_narrowband.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8a_MC;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1 && cb_narrowband.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8b_MC_EX;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1 && !cb_narrowband.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8a_MC_EX;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0 && cb_narrowband.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8b_SC;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 0 && !cb_narrowband.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8a_SC;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1 && cb_narrowband.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8b_SC_EX;
                }

                else if (cob_receiverTest.SelectedIndex == 8 && !cb_multiCarrier.Checked && cob_frequencyAllocation.SelectedIndex == 1 && !cb_narrowband.Checked)
                {
                    this.pb_generalTestSetup.Image = Properties.Resources._7_8a_SC_EX;
                }
            }

            catch (Exception e)
            {
                // Rethrows so a missing resource or other failure reaches the caller.
                throw;
            }

        }

        //Check GAP Size
        private void Check_GapSize()
        {
            // Computes the form fields dGap and dRequiredGap from the multicarrier bandwidth and
            // the narrowest carrier bandwidth. When dGap falls below dRequiredGap, it clears and
            // disables the fill-carriers and carrier-aggregation boxes; otherwise it may re-enable
            // them.
            try
            {

                if (fullyLoaded && tb_multiCarrierBandwidth.Text != "" && cob_narrowestBW.Text != "")
                {

                    if (!cb_support5MHzCarrier.Checked)
                    {
                        // Without the 5 MHz option the required gap is 15 plus twice the narrowest
                        // bandwidth, and the gap is the total minus twice that width. For example,
                        // narrowest "5" with total "40" gives required 25 and gap 30, which is
                        // enough. Narrowest "10" with total "40" gives required 35 against a gap
                        // of 20, which is too small.
                        dRequiredGap = 15 + 2 * Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture);
                        // The total bandwidth is parsed with the current culture, while the
                        // narrowest bandwidth uses the invariant culture, so the decimal separator
                        // accepted in the total follows the user's locale.
                        dGap = Convert.ToDouble(tb_multiCarrierBandwidth.Text) - 2 * Convert.ToDouble(cob_narrowestBW.Text, CultureInfo.InvariantCulture);

                    }
                    else
                    {
                        // With 5 MHz carriers supported the rule is fixed: required 25 and gap
                        // equal to the total minus 10. A total of "30" yields a gap of 20, below
                        // 25, so both boxes are cleared.
                        dRequiredGap = 25;
                        dGap = Convert.ToDouble(tb_multiCarrierBandwidth.Text) - 10;
                    }
                    //ui elements enable or disable 
                    if (dGap < dRequiredGap)
                    {
                        // Fill empty carried with PDSCH -< disable
                        cb_fillCarriers.Checked = false;
                        // The box has just been unchecked, so any CheckedChanged handler runs
                        // while it is still enabled; only then is it disabled.
                        cb_fillCarriers.Enabled = false;
                        // UpdateEditData receives the control, the property name "Checked" and the
                        // new value, the same form used for every Checked change in this method.
                        UpdateEditData(cb_fillCarriers, "Checked", false);
                        // Carrier Aggregation --> disable
                        cb_carrierAggregation.Checked = false;
                        // Carrier aggregation is cleared and disabled together with fill carriers,
                        // the same state the enough-gap branch gives whenever fill carriers is
                        // unchecked.
                        cb_carrierAggregation.Enabled = false;
                        UpdateEditData(cb_carrierAggregation, "Checked", false);

                    }
                    else
                    {
                        //enable fill carriers except for 7.4
                        if (cob_receiverTest.SelectedIndex != 2)
                        {
                            // Even with enough gap, test 2 changes nothing here, so boxes disabled
                            // by an earlier too-small gap stay disabled. Fill carriers is
                            // re-enabled only without NB-IoT and with ETC exactly "ETC3"; in every
                            // other case its Enabled state is not touched.
                            if (!cb_NB_IoT.Checked && cob_ETC.Text == "ETC3")
                            {
                                cb_fillCarriers.Enabled = true;
                            }
                            
                            // Carrier aggregation follows fill carriers. If fill carriers is
                            // unchecked, aggregation is disabled, cleared and reported through
                            // UpdateEditData. If it is checked, aggregation is enabled with its
                            // own Checked state left as it was.
                            if (cb_fillCarriers.Checked == false)
                            {
                                cb_carrierAggregation.Enabled = false;
                                cb_carrierAggregation.Checked = false;
                                UpdateEditData(cb_carrierAggregation, "Checked", false);
                            }
                            else { cb_carrierAggregation.Enabled = true; }

                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrows parse failures and any other exception to the caller.
                throw;
            }
        }
		#endregion
	}
}
