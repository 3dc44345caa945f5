/*
 * Reads and writes the PTP clock settings held on two device pages, SoC_priClockPage and
 * SoC_secClockPage, through readFromPIC and writeToPIC once serialPort1.IsOpen is confirmed, and
 * records which UI fields the user has changed. btnGetPTP_Click reads each page, decodes fixed
 * byte offsets into the list boxes, labels and text boxes, then clears the PTP change flags that
 * filling those controls has just set. btnSetPTP_Click validates every PTP field. For each page
 * with a flagged field, it writes clock state 2 to offset 0, then only the flagged fields, then
 * state 3, and it finishes by reloading through btnGetPTP. The remaining handlers filter typed
 * characters, make some checked lists single-choice and set one boolean changed flag per control;
 * those flags are the state shared between the handlers and the write routine.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        // Get PTP Config Button
        private void btnGetPTP_Click(object sender, EventArgs e)
        {
            // Every readFromPIC call below needs the open port; a closed port skips all reads and
            // goes to closeCOMport and the disconnect error instead.
            if (serialPort1.IsOpen)
            {
                // Get Primary Clock
                byte[] ptpsoc = readFromPIC(MEM_SOC, SoC_priClockPage, 0, 70);

                // Unselect Everything
                foreach (int index in checkedListBoxPTP_Mode.CheckedIndices.Cast<int>().ToArray())
                    checkedListBoxPTP_Mode.SetItemCheckState(index, CheckState.Unchecked);

                // CheckedIndices is copied to an array before the loop because unchecking items
                // changes that collection while it is being walked. The same pattern clears all
                // three lists, so each ends with no checks before the device bits pick exactly one
                // row.
                foreach (int index in checkedListBoxPTP_Master.CheckedIndices.Cast<int>().ToArray())
                    checkedListBoxPTP_Master.SetItemCheckState(index, CheckState.Unchecked);

                // After these loops, the three lists reflect only ptpsoc[5], so any choice the
                // user made earlier is discarded.
                foreach (int index in checkedListBoxPTP_SourceSelection.CheckedIndices.Cast<int>().ToArray())
                    checkedListBoxPTP_SourceSelection.SetItemCheckState(index, CheckState.Unchecked);

                // Select From Data

                // Mode
                if ((ptpsoc[5] & (1 << 2)) != 0) { checkedListBoxPTP_Mode.SetItemChecked(1, true); }
                else { checkedListBoxPTP_Mode.SetItemChecked(0, true); }

                // Master
                if ((ptpsoc[5] & (1 << 0)) != 0)
                {
                    // Bit 0 of byte 5 set checks row 1 of the Master list, and clear checks row 0.
                    // For example, byte 5 = 0x25 (bits 0, 2 and 5 set, 1 + 4 + 32 = 37) checks row
                    // 1 in Mode, Master and SourceSelection alike.
                    checkedListBoxPTP_Master.SetItemChecked(1, true);
                    // SourceSelection is enabled only while bit 0 is set; its row is still chosen
                    // from bit 5 below even when the list is disabled.
                    checkedListBoxPTP_SourceSelection.Enabled = true;
                }
                else
                {
                    checkedListBoxPTP_SourceSelection.Enabled = false;
                    checkedListBoxPTP_Master.SetItemChecked(0, true);
                }

                // Source
                if ((ptpsoc[5] & (1 << 5)) != 0){ checkedListBoxPTP_SourceSelection.SetItemChecked(1, true); }
                else{ checkedListBoxPTP_SourceSelection.SetItemChecked(0, true); }


                // Primary Labels

                labelPriPTPversion.Text = ptpsoc[2].ToString();

                // Only bit 0 of byte 4 decides Present versus Not Present; the other bits of that
                // byte are ignored here.
                if ((ptpsoc[4] & (1 << 0)) == (1 << 0)){ labelPriPTPpresent.Text = "Present"; labelPriPTPpresent.ForeColor = System.Drawing.Color.Green;}
                else { labelPriPTPpresent.Text = "Not Present"; labelPriPTPpresent.ForeColor = System.Drawing.Color.Red;}

                // Domain is the raw byte 6, so the box shows 0 to 255, the same range
                // btnSetPTP_Click accepts before writing it back to offset 6.
                txtBoxPriPTPdomain.Text = ptpsoc[6].ToString();

                // Primary VLAN
                ushort vlan = (ushort)((ptpsoc[28] << 8) | ptpsoc[29]);
                // VLAN is big-endian across bytes 28 and 29: bytes 0x01, 0x2C give 256 + 44 = 300.
                // btnSetPTP_Click writes it back high byte first at offset 28 with a count of 2.
                txtBoxPriPTPvlan.Text = vlan.ToString();

                // Primart DSCP 
                byte dscp = (byte)(ptpsoc[7] & 0x3F);
                // Only the low six bits of byte 7 are shown, so 0xB8 displays as 0x38 = 56.
                // btnSetPTP_Click writes the whole byte 7 from the box, whose value of 0 to 63
                // leaves the top two bits 0.
                txtBoxPriPTPdscp.Text = dscp.ToString();

                // Primary Grand Master ID
                txtBoxPriPTPGrandMasterID.Text = string.Join("-", ptpsoc.Skip(8).Take(8).Reverse().Select(b => b.ToString("X2")));

                // Primary Clock ID
                labelPriPTPClockID.Text = string.Join("-", ptpsoc.Skip(61).Take(8).Reverse().Select(b => b.ToString("X2")));

                // Get Secondary Clock
                ptpsoc = readFromPIC(MEM_SOC, SoC_secClockPage, 0, 70);

                // Secondary Labels

                labelSecPTPversion.Text = ptpsoc[2].ToString();

                // The secondary page is read into the same buffer and decoded with the same
                // offsets as the primary one: byte 2 version, byte 4 bit 0 presence, byte 6
                // domain, byte 7 DSCP, bytes 28 and 29 VLAN, bytes 8 to 15 grand master ID and
                // bytes 61 to 68 clock ID.
                if ((ptpsoc[4] & (1 << 0)) == (1 << 0)) { labelSecPTPpresent.Text = "Present"; labelSecPTPpresent.ForeColor = System.Drawing.Color.Green; }
                else { labelSecPTPpresent.Text = "Not Present"; labelSecPTPpresent.ForeColor = System.Drawing.Color.Red; }

                // The domain box mirrors into txtBoxPriPTPdomain through its TextChanged handler,
                // so after this line the primary box shows the secondary page's domain.
                txtBoxSecPTPdomain.Text = ptpsoc[6].ToString();

                // Secondary VLAN
                vlan = (ushort)((ptpsoc[28] << 8) | ptpsoc[29]);
                txtBoxSecPTPvlan.Text = vlan.ToString();

                // Secondary DSCP
                dscp = (byte)(ptpsoc[7] & 0x3F);
                // The two ID fields that follow are shown last byte first: bytes 8 to 15 holding
                // 01 02 03 04 05 06 07 08 display as 08-07-06-05-04-03-02-01, the shape the
                // pattern in btnSetPTP_Click checks.
                txtBoxSecPTPdscp.Text = dscp.ToString();

                // Secondary Grand Master ID
                txtBoxSecPTPGrandMasterID.Text = string.Join("-", ptpsoc.Skip(8).Take(8).Reverse().Select(b => b.ToString("X2")));

                // Secondary Clock ID
                labelSecPTPClockID.Text = string.Join("-", ptpsoc.Skip(61).Take(8).Reverse().Select(b => b.ToString("X2")));


                // These flags are cleared last because filling the boxes above raises their
                // TextChanged handlers, which set the same flags. Clearing them earlier would make
                // the next Set resend every loaded value as if it had been edited.
                checkedListBoxPTP_ModeChanged = false;
                checkedListBoxPTP_MasterChanged = false;
                checkedListBoxPTP_SourceSelectionChanged = false;
                txtBoxPriPTPdomainChanged = false;
                txtBoxPriPTPvlanChanged = false;
                txtBoxPriPTPdscpChanged = false;
                txtBoxSecPTPdomainChanged = false;
                txtBoxSecPTPvlanChanged = false;
                txtBoxSecPTPdscpChanged = false;
                txtBoxPriPTPGrandMasterIDChanged = false;
                txtBoxSecPTPGrandMasterIDChanged = false;
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        // Set PTP Config Button
        private void btnSetPTP_Click(object sender, EventArgs e)
        {
            // Set when any field of the page being written goes out. It decides whether state 3
            // follows the field writes, and it is reset before the secondary page.
            bool writeClockSettings = false;
            // A two-byte scratch buffer is reused for every write. Single-byte writes send
            // ptpsoc[0], and only the VLAN writes, with a count of 2, also send ptpsoc[1].
            byte[] ptpsoc = new byte[2];
            // Starts at 0 and is OR-ed with 4, 1 and 32 only inside the byte 5 branch.
            byte val = 0;
            // Result code for the switch at the end. 1 stays only if the Yes branch never runs, 2
            // to 9 name the first invalid field, and 0 is set after both pages have been written,
            // which selects the success case.
            int errorMessageVal = 1;

            // Only the open-port path asks for confirmation; a closed port goes straight to
            // closeCOMport and the disconnect error.
            if (serialPort1.IsOpen)
            {
                // Answering No returns at once with no write and no further message box.
                DialogResult dialogResult = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.No){ return; }
                else if (dialogResult == DialogResult.Yes)
                {
                    // Validate input

                    string pattern = @"^(?:[0-9A-Fa-f]{2}-){7}[0-9A-Fa-f]{2}$";   // GM ID should be like '01-02-03-04-05-06-07-08'

                    // Every field is checked, edited or not, in this order. A bad value in an
                    // untouched field still blocks the whole write, and so does empty or
                    // non-numeric text. Only the first failure is reported.
                    if (!int.TryParse(txtBoxPriPTPdomain.Text, out int priDomain) || (priDomain < 0) || (priDomain > 255))
                    { errorMessageVal = 2; }
                    else
                    {
                        // The parsed int serves only the 0 to 4094 range check; the write later
                        // parses the same text again with ushort.Parse, which fits because 4094 is
                        // below 65535.
                        if (!int.TryParse(txtBoxPriPTPvlan.Text, out int priVLAN) || (priVLAN < 0) || (priVLAN > 4094))
                        { errorMessageVal = 3; }
                        else
                        {
                            // The range of 0 to 63 matches the six bits that btnGetPTP_Click masks
                            // out of byte 7.
                            if (!int.TryParse(txtBoxPriPTPdscp.Text, out int priDSCP) || (priDSCP < 0) || (priDSCP > 63))
                            { errorMessageVal = 4; }
                            else
                            {
                                // The secondary domain normally equals the primary one, because
                                // each domain box's TextChanged handler copies its text into the
                                // other.
                                if (!int.TryParse(txtBoxSecPTPdomain.Text, out int secDomain) || (secDomain < 0) || (secDomain > 255))
                                { errorMessageVal = 5; }
                                else
                                {
                                    if (!int.TryParse(txtBoxSecPTPvlan.Text, out int secVLAN) || (secVLAN < 0) || (secVLAN > 4094))
                                    { errorMessageVal = 6; }
                                    else
                                    {
                                        // The grand master IDs are checked only after all six
                                        // numbers pass. The pattern needs exactly eight two-digit
                                        // hex groups joined by dashes, in upper or lower case,
                                        // with no spaces or other characters.
                                        if (!int.TryParse(txtBoxSecPTPdscp.Text, out int secDSCP) || (secDSCP < 0) || (secDSCP > 63))
                                        { errorMessageVal = 7; }
                                        else if (!Regex.IsMatch(txtBoxPriPTPGrandMasterID.Text, pattern))
                                        { errorMessageVal = 8; }
                                        else if (!Regex.IsMatch(txtBoxSecPTPGrandMasterID.Text, pattern))
                                        { errorMessageVal = 9; }
                                        else
                                        {
                                            // Pause Primary Timer
                                            ptpsoc[0] = 2;
                                            // Offset 0 holds the clock state. 2 is written before
                                            // the field changes and 3 after them, only when a
                                            // field of this page changed.
                                            if (checkedListBoxPTP_ModeChanged || checkedListBoxPTP_MasterChanged || checkedListBoxPTP_SourceSelectionChanged
                                                || txtBoxPriPTPdomainChanged || txtBoxPriPTPvlanChanged || txtBoxPriPTPdscpChanged)
                                                writeToPIC(MEM_SOC, SoC_priClockPage, 0, 1, ptpsoc);
                                            // This 20 ms pause runs whether or not state 2 was
                                            // sent, so every confirmed and valid Set pays it.
                                            Thread.Sleep(20); //Votes for a less sucky implementation

                                            // Any one of the three list flags rewrites all of byte
                                            // 5 from the current checks of all three lists, not
                                            // only the list that changed.
                                            if (checkedListBoxPTP_ModeChanged || checkedListBoxPTP_MasterChanged || checkedListBoxPTP_SourceSelectionChanged)
                                            {
                                                // Byte 5 is rebuilt from scratch: bit 2 Unicast, bit
                                                // 0 Manual, and bit 5 Source 2. Bits not named
                                                // here are written as 0. Unicast with Manual and
                                                // Source 2 gives 4|1|32 = 37. CheckedItems.Contains
                                                // compares against these exact strings.
                                                if (checkedListBoxPTP_Mode.CheckedItems.Contains("Unicast")){ val |= 4; }
                                                // If no row named Manual is checked, bit 0 stays
                                                // clear; the same applies to "Unicast" for bit 2 and
                                                // "Source 2" for bit 5.
                                                if (checkedListBoxPTP_Master.CheckedItems.Contains("Manual")){ val |= 1; }
                                                if (checkedListBoxPTP_SourceSelection.CheckedItems.Contains("Source 2")){ val |= 32; }
                                                ptpsoc[0] = val;
                                                // Offset 5 with a count of 1 is the same byte that
                                                // btnGetPTP_Click decodes for Mode, Master and
                                                // Source.
                                                writeToPIC(MEM_SOC, SoC_priClockPage, 5, 1, ptpsoc);
                                                writeClockSettings = true;
                                            }

                                            if (txtBoxPriPTPdomainChanged)
                                            {
                                                // The text already passed the 0 to 255 check, so
                                                // byte.Parse receives a value that fits a byte.
                                                ptpsoc[0] = byte.Parse(txtBoxPriPTPdomain.Text);
                                                writeToPIC(MEM_SOC, SoC_priClockPage, 6, 1, ptpsoc);
                                                writeClockSettings = true;
                                            }

                                            if (txtBoxPriPTPvlanChanged)
                                            {
                                                ushort vlan = ushort.Parse(txtBoxPriPTPvlan.Text);
                                                // The high byte goes first, matching the read in
                                                // btnGetPTP_Click: 4094 is 0x0FFE and is sent as
                                                // 0x0F, 0xFE to offsets 28 and 29.
                                                ptpsoc[0] = (byte)(vlan >> 8);
                                                ptpsoc[1] = (byte)vlan;
                                                writeToPIC(MEM_SOC, SoC_priClockPage, 28, 2, ptpsoc);
                                                writeClockSettings = true;
                                            }

                                            if (txtBoxPriPTPdscpChanged)
                                            {
                                                // The whole of byte 7 is replaced by the value of 0
                                                // to 63, so any upper bits that were set on the
                                                // device become 0.
                                                ptpsoc[0] = byte.Parse(txtBoxPriPTPdscp.Text);
                                                writeToPIC(MEM_SOC, SoC_priClockPage, 7, 1, ptpsoc);
                                                writeClockSettings = true;
                                            }

                                            // State 3 follows only when some primary field was
                                            // written. The pause condition above uses the same six
                                            // flags, so if none changed, neither 2 nor 3 reaches
                                            // the primary page.
                                            if (writeClockSettings)
                                            {
                                                Thread.Sleep(20); //Votes for a less sucky implementation

                                                // Set Clock Mode to slave
                                                ptpsoc[0] = 3;
                                                writeToPIC(MEM_SOC, SoC_priClockPage, 0, 1, ptpsoc);
                                                Thread.Sleep(20); //Votes for a less sucky implementation
                                            }

                                            // Reset here so that the secondary page's state 3
                                            // depends only on secondary field writes.
                                            writeClockSettings = false;

                                            // Pause Secondary Timer
                                            ptpsoc[0] = 2;
                                            // The secondary page has no byte 5 write; Mode, Master
                                            // and Source go only to the primary page.
                                            if (txtBoxSecPTPdomainChanged || txtBoxSecPTPvlanChanged || txtBoxSecPTPdscpChanged)
                                                writeToPIC(MEM_SOC, SoC_secClockPage, 0, 1, ptpsoc);
                                            Thread.Sleep(20);

                                            if (txtBoxSecPTPdomainChanged)
                                            {
                                                // Because the two domain boxes mirror each other, a
                                                // domain edit usually sets both domain flags and
                                                // writes the same value to offset 6 of both pages.
                                                ptpsoc[0] = byte.Parse(txtBoxSecPTPdomain.Text);
                                                writeToPIC(MEM_SOC, SoC_secClockPage, 6, 1, ptpsoc);
                                                writeClockSettings = true;
                                            }

                                            if (txtBoxSecPTPvlanChanged)
                                            {
                                                // This uses the same big-endian split as the primary
                                                // VLAN, sent to offset 28 of the secondary page with
                                                // a count of 2.
                                                ushort vlan = ushort.Parse(txtBoxSecPTPvlan.Text);
                                                ptpsoc[0] = (byte)(vlan >> 8);
                                                ptpsoc[1] = (byte)vlan;
                                                writeToPIC(MEM_SOC, SoC_secClockPage, 28, 2, ptpsoc);
                                                writeClockSettings = true;
                                            }

                                            if (txtBoxSecPTPdscpChanged)
                                            {
                                                ptpsoc[0] = byte.Parse(txtBoxSecPTPdscp.Text);
                                                writeToPIC(MEM_SOC, SoC_secClockPage, 7, 1, ptpsoc);
                                                writeClockSettings = true;
                                            }

                                            // This follows the same rule as the primary page:
                                            // state 3 is written only when a secondary field went
                                            // out.
                                            if (writeClockSettings)
                                            {
                                                // Set Clock Mode to slave
                                                ptpsoc[0] = 3;
                                                writeToPIC(MEM_SOC, SoC_secClockPage, 0, 1, ptpsoc);
                                            }

                                            // Setting 0 selects the default success case below.
                                            errorMessageVal = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Show Error Message
                switch (errorMessageVal)
                {
                    // Reached only when the confirmation returns neither Yes nor No, since No
                    // returns earlier and the Yes branch always assigns another value.
                    case 1:
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    // Cases 2 to 4 cover the primary page, reported as Source 1, and cases 5 to 7
                    // cover the secondary page, reported as Source 2. Each message repeats the
                    // range used in the checks above.
                    case 2:
                        MessageBox.Show("Source 1 Domain Number invalid, 0-255", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 3:
                        MessageBox.Show("Source 1 Vlan ID invalid, 0-4094", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 4:
                        MessageBox.Show("Source 1 DSCP invalid, 0-63", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 5:
                        MessageBox.Show("Source 2 Domain Number invalid, 0-255", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 6:
                        MessageBox.Show("Source 2 Vlan ID invalid, 0-4094", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 7:
                        MessageBox.Show("Source 2 DSCP invalid, 0-63", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    // Cases 8 and 9 are the grand master ID pattern failures, which are checked
                    // only after all numeric fields pass.
                    case 8:
                        MessageBox.Show("Source 1 Grand Master ID is not in the correct format\nShould be like '01-02-03-04-05-06-07-08'", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    case 9:
                        MessageBox.Show("Source 2 Grand Master ID is not in the correct format\nShould be like '01-02-03-04-05-06-07-08'", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;

                    // The default covers 0, the only other value the code assigns.
                    default:
                        // After this modal message closes, PerformClick reruns btnGetPTP_Click.
                        // That reloads both pages from the device and clears the change flags, so
                        // the next Set sends only new edits.
                        MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Update UI
                        btnGetPTP.PerformClick();
                        break;
                }
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        //Text Entry Validation
        private void IpTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled rejects the key. Control characters such as Backspace pass, as do
            // digits and '.'. Only typed keys are filtered, so the placement of dots and the value
            // of each octet are not checked here.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) { e.Handled = true; }
        }

        private void NumbersTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the same filter without '.'. A minus sign is rejected, so negative numbers
            // cannot be typed, but empty text can still reach range checks such as those in
            // btnSetPTP_Click.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) { e.Handled = true; }
        }

        private void txtBoxPTPGrandMasterID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The flag is set on every key press, including keys that are rejected below.
            txtBoxPriPTPGrandMasterIDChanged = true;

            var validchars = "0123456789ABCDEF-";
            // Uppercasing is used only for the test, so lowercase a to f are accepted and inserted
            // as typed; the ID pattern in btnSetPTP_Click accepts either case.
            var c = char.ToUpper(e.KeyChar);
            // Char code 8 is Backspace, which is let through so that typed text can be erased;
            // other control keys are rejected because they are not in validchars. The placement of
            // dashes and the length are left to the pattern check.
            if ((c != 8) && validchars.IndexOf(c) == -1) {e.Handled = true;}
        }

        // Detrmine which field has newly changed data

        private void txtBoxHostName_TextChanged(object sender, EventArgs e){txtBoxHostNameChanged = true;}
        /// <summary>
        /// Each one-line handler below only records that its control changed, without validating or
        /// writing anything. TextChanged also fires when code assigns Text, so loading a box sets
        /// its flag. A flag stays true until it is reassigned, as btnGetPTP_Click does for the PTP
        /// flags.
        /// </summary>
        private void txtBoxPriIPAddr_TextChanged(object sender, EventArgs e){txtBoxPriIPAddrChanged = true;}
        private void txtBoxPriSubnetMask_TextChanged(object sender, EventArgs e){txtBoxPriSubnetMaskChanged = true;}
        private void txtBoxPriGateway_TextChanged(object sender, EventArgs e){txtBoxPriGatewayChanged = true;}
        private void txtBoxSecIPAddr_TextChanged(object sender, EventArgs e){txtBoxSecIPAddrChanged = true;}
        private void txtBoxSecSubnetMask_TextChanged(object sender, EventArgs e){txtBoxSecSubnetMaskChanged = true;}
        private void txtBoxSecGateway_TextChanged(object sender, EventArgs e){txtBoxSecGatewayChanged = true;}
        private void txtBoxOOBIPAddr_TextChanged(object sender, EventArgs e){txtBoxOOBIPAddrChanged = true;}
        private void txtBoxOOBSubnetMask_TextChanged(object sender, EventArgs e){txtBoxOOBSubnetMaskChanged = true;}
        private void txtBoxOOBGateway_TextChanged(object sender, EventArgs e){txtBoxOOBGatewayChanged = true;}
        private void txtBoxPriVidFlowName_TextChanged(object sender, EventArgs e){txtBoxPriVidFlowNameChanged = true;}
        private void txtBoxPriVidSrcIP_TextChanged(object sender, EventArgs e){txtBoxPriVidSrcIPChanged = true;}
        private void txtBoxPriVidDstIP_TextChanged(object sender, EventArgs e){txtBoxPriVidDstIPChanged = true;}
        private void txtBoxPriVidSrcPort_TextChanged(object sender, EventArgs e){txtBoxPriVidSrcPortChanged = true;}
        private void txtBoxPriVidDstPort_TextChanged(object sender, EventArgs e){txtBoxPriVidDstPortChanged = true;}
        private void cBoxPriVidScanMode_SelectedValueChanged(object sender, EventArgs e){cBoxPriVidScanModeChanged = true;}
        private void cBoxPriVidVideoFormat_SelectedValueChanged(object sender, EventArgs e){cBoxPriVidVideoFormatChanged = true;}
        private void cBoxPriVidFrameRate_SelectedValueChanged(object sender, EventArgs e)
        {
            cBoxPriVidFrameRateChanged = true;

            // Rates are compared as exact strings taken from the combo box items, so only these
            // spellings can trigger the warning.
            string frameRate = cBoxPriVidFrameRate.SelectedItem.ToString();

            // With the fractional option checked, whole-number rates get the warning. With the
            // integer option checked, the fractional rates get it. If neither is checked, the
            // warning keeps whatever visibility it had before.
            if (bitRateFractional.Checked)
            {
                // For example, with the fractional option checked, choosing "25" shows the icon
                // and choosing "29.97" hides it.
                if (frameRate == "24" || frameRate == "25" || frameRate == "30" || frameRate == "48" || frameRate == "50" || frameRate == "60")
                {
                    pictureBoxVidWarning.Visible = true;
                    // The system warning bitmap is assigned again each time the warning is shown.
                    pictureBoxVidWarning.Image = SystemIcons.Warning.ToBitmap();
                }
                else
                {
                    pictureBoxVidWarning.Visible = false;
                }
            }
            else if (bitRateInteger.Checked)
            {
                // This mirrors the fractional case: with the integer option checked, "59.94" shows
                // the icon and "60" hides it.
                if (frameRate == "23.98" || frameRate == "29.97" || frameRate == "47.95" || frameRate == "59.94")
                {
                    pictureBoxVidWarning.Visible = true;
                    pictureBoxVidWarning.Image = SystemIcons.Warning.ToBitmap();
                }
                else
                {
                    pictureBoxVidWarning.Visible = false;
                }
            }
        }
        private void cBoxPriVidSamplingFormat_SelectedValueChanged(object sender, EventArgs e){cBoxPriVidSamplingFormatChanged = true;}
        private void cBoxPriVidBitDepth_SelectedValueChanged(object sender, EventArgs e){cBoxPriVidBitDepthChanged = true;}
        private void cBoxPriVidColorimetry_SelectedValueChanged(object sender, EventArgs e){cBoxPriVidColorimetryChanged = true;}
        private void cBoxPriVidDynamicRange_SelectedValueChanged(object sender, EventArgs e){cBoxPriVidDynamicRangeChanged = true;}
        private void cBoxPriVidICtCp_SelectedValueChanged(object sender, EventArgs e){cBoxPriVidICtCpChanged = true;}
        private void cBoxPriCompositeDisposition_SelectedValueChanged(object sender, EventArgs e){cBoxPriCompositeDispositionChanged = true;}
        private void txtBoxSecVidFlowName_TextChanged(object sender, EventArgs e){txtBoxSecVidFlowNameChanged = true;}
        private void txtBoxSecVidSrcIP_TextChanged(object sender, EventArgs e){txtBoxSecVidSrcIPChanged = true;}
        private void txtBoxSecVidDstIP_TextChanged(object sender, EventArgs e){txtBoxSecVidDstIPChanged = true;}
        private void txtBoxSecVidSrcPort_TextChanged(object sender, EventArgs e){txtBoxSecVidSrcPortChanged = true;}
        private void txtBoxSecVidDstPort_TextChanged(object sender, EventArgs e){txtBoxSecVidDstPortChanged = true;}
        /// <summary>
        /// CheckedChanged fires on any change of Checked, whether by click or by code, so loading a
        /// checkbox also sets its flag.
        /// </summary>
        private void checkBoxPriVidFlowStatus_CheckedChanged(object sender, EventArgs e){checkBoxPriVidFlowStatusChanged = true;}
        private void checkBoxSecVidFlowStatus_CheckedChanged(object sender, EventArgs e){checkBoxSecVidFlowStatusChanged = true;}
        private void cBoxSecVidScanMode_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidScanModeChanged = true;}
        private void cBoxSecVidBitDepth_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidBitDepthChanged = true;}
        private void cBoxSecVidColorimetry_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidColorimetryChanged = true;}
        private void cBoxSecVidDynamicRange_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidDynamicRangeChanged = true;}
        private void cBoxSecVidICtCp_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidICtCpChanged = true;}
        private void cBoxSecCompositeDisposition_SelectedValueChanged(object sender, EventArgs e){cBoxSecCompositeDispositionChanged = true;}
        private void cBoxSecVidVideoFormat_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidVideoFormatChanged = true;}
        private void cBoxSecVidFrameRate_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidFrameRateChanged = true;}
        private void cBoxSecVidSamplingFormat_SelectedValueChanged(object sender, EventArgs e){cBoxSecVidSamplingFormatChanged = true;}
        /// <summary>
        /// This flag is set from MouseClick, so the handler does not run for a change made by
        /// keyboard or by code.
        /// </summary>
        private void rBtnLossOfSdiInput_MouseClick(object sender, MouseEventArgs e){rBtnLossOfSdiInputChanged = true;}
        private void checkedListBoxPriVidPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cycling SelectionMode through None and back to One removes the row highlight left by
            // a click while the check marks stay, so the list shows checks without a selected row.
            checkedListBoxPriVidPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxPriVidPacketFiltering.SelectionMode = SelectionMode.One;
            // The flag is set on every selection change, even when no check state actually
            // changed.
            checkedListBoxPriVidPacketFilteringChanged = true;
        }

        private void checkedListBoxSecVidPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This applies the same highlight reset and flag as the primary video list.
            checkedListBoxSecVidPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxSecVidPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxSecVidPacketFilteringChanged = true;
        }
        private void txtBoxPriAudFlowName_TextChanged(object sender, EventArgs e){txtBoxPriAudFlowNameChanged = true;}
        private void txtBoxPriAudSrcIP_TextChanged(object sender, EventArgs e){txtBoxPriAudSrcIPChanged = true;}
        private void txtBoxPriAudDstIP_TextChanged(object sender, EventArgs e){txtBoxPriAudDstIPChanged = true;}
        private void txtBoxPriAudSrcPort_TextChanged(object sender, EventArgs e){txtBoxPriAudSrcPortChanged = true;}
        private void txtBoxPriAudDstPort_TextChanged(object sender, EventArgs e){txtBoxPriAudDstPortChanged = true;}
        private void txtBoxSecAudFlowName_TextChanged(object sender, EventArgs e){txtBoxSecAudFlowNameChanged = true;}
        private void txtBoxSecAudSrcIP_TextChanged(object sender, EventArgs e){txtBoxSecAudSrcIPChanged = true;}
        private void txtBoxSecAudDstIP_TextChanged(object sender, EventArgs e){txtBoxSecAudDstIPChanged = true;}
        private void txtBoxSecAudSrcPort_TextChanged(object sender, EventArgs e){txtBoxSecAudSrcPortChanged = true;}
        private void txtBoxSecAudDstPort_TextChanged(object sender, EventArgs e){txtBoxSecAudDstPortChanged = true;}
        private void checkBoxPriAudFlowStatus_CheckedChanged(object sender, EventArgs e){checkBoxPriAudFlowStatusChanged = true;}
        private void checkBoxSecAudFlowStatus_CheckedChanged(object sender, EventArgs e){checkBoxSecAudFlowStatusChanged = true;}
        private void comboBoxPriFormat_SelectedValueChanged(object sender, EventArgs e){comboBoxPriFormatChanged = true;}
        private void comboBoxPriPacketTime_SelectedValueChanged(object sender, EventArgs e){comboBoxPriPacketTimeChanged = true;}
        private void comboBoxSecFormat_SelectedValueChanged(object sender, EventArgs e){comboBoxSecFormatChanged = true;}
        private void comboBoxSecPacketTime_SelectedValueChanged(object sender, EventArgs e){comboBoxSecPacketTimeChanged = true;}
        private void textBoxPriRTP_Payload_TextChanged(object sender, EventArgs e){textBoxPriRTP_PayloadChanged = true;}
        private void textBoxSecRTP_Payload_TextChanged(object sender, EventArgs e){textBoxSecRTP_PayloadChanged = true;}
        private void checkedListBoxPriAudPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This applies the same highlight reset as the video lists, for the primary audio
            // filtering list.
            checkedListBoxPriAudPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxPriAudPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxPriAudPacketFilteringChanged = true;
        }

        private void checkedListBoxSecAudPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This applies the same highlight reset and flag, for the secondary audio filtering
            // list.
            checkedListBoxSecAudPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxSecAudPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxSecAudPacketFilteringChanged = true;
        }
        private void txtBoxPriAncSrcIP_TextChanged(object sender, EventArgs e){txtBoxPriAncSrcIPChanged = true;}
        private void txtBoxPriAncDstIP_TextChanged(object sender, EventArgs e){txtBoxPriAncDstIPChanged = true;}
        private void txtBoxPriAncSrcPort_TextChanged(object sender, EventArgs e){txtBoxPriAncSrcPortChanged = true;}
        private void txtBoxPriAncDstPort_TextChanged(object sender, EventArgs e){txtBoxPriAncDstPortChanged = true;}
        private void txtBoxSecAncSrcIP_TextChanged(object sender, EventArgs e){txtBoxSecAncSrcIPChanged = true;}
        private void txtBoxSecAncDstIP_TextChanged(object sender, EventArgs e){txtBoxSecAncDstIPChanged = true;}
        private void txtBoxSecAncSrcPort_TextChanged(object sender, EventArgs e){txtBoxSecAncSrcPortChanged = true;}
        private void txtBoxSecAncDstPort_TextChanged(object sender, EventArgs e){txtBoxSecAncDstPortChanged = true;}
        private void checkBoxPriAncFlowStatus_CheckedChanged(object sender, EventArgs e){checkBoxPriAncFlowStatusChanged = true;}
        private void checkBoxSecAncFlowStatus_CheckedChanged(object sender, EventArgs e){checkBoxSecAncFlowStatusChanged = true;}
        private void txtBoxPriAncFlowName_TextChanged(object sender, EventArgs e){txtBoxPriAncFlowNameChanged = true;}
        private void txtBoxSecAncFlowName_TextChanged(object sender, EventArgs e){txtBoxSecAncFlowNameChanged = true;}
        private void checkedListBoxPriAncPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This applies the same highlight reset, for the primary ancillary filtering list.
            checkedListBoxPriAncPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxPriAncPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxPriAncPacketFilteringChanged = true;
        }
        private void checkedListBoxSecAncPacketFiltering_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This applies the same highlight reset and flag, for the secondary ancillary
            // filtering list.
            checkedListBoxSecAncPacketFiltering.SelectionMode = SelectionMode.None;
            checkedListBoxSecAncPacketFiltering.SelectionMode = SelectionMode.One;
            checkedListBoxSecAncPacketFilteringChanged = true;
        }
        private void textBoxNMOSRegistryAddress_TextChanged(object sender, EventArgs e){textBoxNMOSRegistryAddressChanged = true;}
        private void textBoxNMOSRegistryPort_TextChanged(object sender, EventArgs e){textBoxNMOSRegistryPortChanged = true;}
        private void textBoxNMOSDNSRegService_TextChanged(object sender, EventArgs e){textBoxNMOSDNSRegServiceChanged = true;}
        private void textBoxNMOSDNSServAddr_TextChanged(object sender, EventArgs e){textBoxNMOSDNSServAddrChanged = true;}
        private void textBoxNMOSMDNSServAddr_TextChanged(object sender, EventArgs e){textBoxNMOSMDNSServAddrChanged = true;}
        private void checkedListBoxNMOSRegistryMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is saved first because ClearSelected below resets it to -1.
            int selectedIndex = checkedListBoxNMOSRegistryMode.SelectedIndex;
            int count = checkedListBoxNMOSRegistryMode.Items.Count;

            // Clearing the highlight leaves the list showing only check marks, as the filtering
            // lists do.
            checkedListBoxNMOSRegistryMode.ClearSelected();

            // The loop makes the clicked row the single checked one. With three rows and row 2
            // clicked, rows 0 and 1 are unchecked and row 2 is checked. A saved index of -1
            // matches no row and unchecks all of them.
            for (int i = 0; i < count; i++)
            {
                if (selectedIndex != i) { checkedListBoxNMOSRegistryMode.SetItemCheckState(i, CheckState.Unchecked); }
                else { checkedListBoxNMOSRegistryMode.SetItemCheckState(i, CheckState.Checked); }
            }

            // A checked row 0 disables textBoxNMOSMDNSServAddr, textBoxNMOSRegistryAddress and
            // textBoxNMOSRegistryPort. Any other checked row, or no checked row, enables them.
            if (checkedListBoxNMOSRegistryMode.GetItemChecked(0))
            {
                textBoxNMOSMDNSServAddr.Enabled = false;
                textBoxNMOSRegistryAddress.Enabled = false;
                textBoxNMOSRegistryPort.Enabled = false;
            }
            else
            {
                textBoxNMOSMDNSServAddr.Enabled = true;
                textBoxNMOSRegistryAddress.Enabled = true;
                textBoxNMOSRegistryPort.Enabled = true;
            }
            checkedListBoxNMOSRegistryModeChanged = true;
        }
        private void checkBoxNMOSMDNS_CheckedChanged(object sender, EventArgs e){checkBoxNMOSMDNSChanged = true;}
        private void txtBoxPriPTPdomain_TextChanged(object sender, EventArgs e)
        {
            txtBoxPriPTPdomainChanged = true;
            // Copying into the secondary domain box raises that box's TextChanged handler, which
            // sets txtBoxSecPTPdomainChanged when the text differs. btnSetPTP_Click then sends the
            // same domain to both pages.
            txtBoxSecPTPdomain.Text = txtBoxPriPTPdomain.Text;
        }

        /// <summary>
        /// VLAN and DSCP are not mirrored, so each page keeps its own value.
        /// </summary>
        private void txtBoxPriPTPvlan_TextChanged(object sender, EventArgs e){txtBoxPriPTPvlanChanged = true;}
        private void txtBoxPriPTPdscp_TextChanged(object sender, EventArgs e){txtBoxPriPTPdscpChanged = true;}

        private void txtBoxSecPTPdomain_TextChanged(object sender, EventArgs e)
        {
            txtBoxSecPTPdomainChanged = true;
            // This is the mirror in the other direction; between the two handlers, both domain
            // boxes hold the same text.
            txtBoxPriPTPdomain.Text = txtBoxSecPTPdomain.Text;
        }

        private void txtBoxSecPTPvlan_TextChanged(object sender, EventArgs e){txtBoxSecPTPvlanChanged = true;}
        private void txtBoxSecPTPdscp_TextChanged(object sender, EventArgs e){txtBoxSecPTPdscpChanged = true;}
        
        private void checkedListBoxPTP_Mode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This uses the same single-choice logic as the NMOS registry list: the saved index is
            // the only row left checked. The flag makes btnSetPTP_Click rewrite byte 5 of the
            // primary page.
            int selectedIndex = checkedListBoxPTP_Mode.SelectedIndex;
            int count = checkedListBoxPTP_Mode.Items.Count;

            checkedListBoxPTP_Mode.ClearSelected();

            for (int i = 0; i < count; i++)
            {
                if (selectedIndex != i) { checkedListBoxPTP_Mode.SetItemCheckState(i, CheckState.Unchecked); }
                else { checkedListBoxPTP_Mode.SetItemCheckState(i, CheckState.Checked); }
            }
            checkedListBoxPTP_ModeChanged = true;
        }
    }
}
