/*
 * Reads and writes the primary and secondary audio flow settings of one of sixteen audio slots on
 * a device reached over the serial port. Both handlers turn the selected tree node into a slot
 * number from 0 to 15, where every four slots make one channel. They send that number as a
 * one-byte selection to a flow page, then read or write the page's fixed byte offsets. Get fills
 * the controls from a 120-byte read and clears the per-control change flags. Set checks every
 * field, writes only fields whose flag is set, and then calls Get again so the controls show what
 * the device now holds.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GalreVan
{
    
    public partial class GalreVanForm : Form
    {


        #region BUTTON CALLBACK FUNCTION

        /// <summary>
        /// Shows the flow settings of the selected slot. The primary page is read first and then
        /// the secondary page, using the same byte layout for both. The channel's encapsulation
        /// flag then decides which filtering controls appear. The change flags are cleared only at
        /// the end, so Set starts from the values just loaded.
        /// </summary>
        private void btnGetAudParams_Click(object sender, EventArgs e)
        {
            byte[] rdDataFromPIC;

            // Slot number from 0 to 15: the channel is grpNum / 4 and the audio within the channel
            // is grpNum % 4. For example, slot 9 is channel 3, audio 2.
            byte grpNum = 0;


            // Both bytes are used only when addressing the encapsulation map: channel index first,
            // then the audio number within the channel. The flow pages are sent just the first
            // byte.
            byte[] slotSelect = new byte[2] { 0, 0 };
            // These hold byte 61 of each page until the filtering check lists are rebuilt from it
            // further down, after both pages have been read.
            byte priPerPacketFltnShadowReg = 0;
            byte secPerPacketFltnShadowReg = 0;


            // If the port is closed, nothing is read, and the port is closed again through
            // closeCOMport before an error is shown.
            if (serialPort1.IsOpen)
            {
                // Each node name gives a slot number and a group box caption. Channel n, audio m
                // gives grpNum = (n - 1) * 4 + (m - 1). For example, "treeNodeCh2Aud3" gives 4 + 2
                // = 6.
                switch (this.treeViewDevice.SelectedNode.Name)
                {
                    // Channel.1
                    case "treeNodeCh1Aud1":
                        grpNum = 0; this.groupBoxAud.Text = "Channel 1 - Audio 1";
                    break;
                    case "treeNodeCh1Aud2":
                        grpNum = 1; this.groupBoxAud.Text = "Channel 1 - Audio 2";
                    break;
                    case "treeNodeCh1Aud3":
                        grpNum = 2; this.groupBoxAud.Text = "Channel 1 - Audio 3";
                    break;
                    case "treeNodeCh1Aud4":
                        grpNum = 3; this.groupBoxAud.Text = "Channel 1 - Audio 4";
                    break;
                    // Channel.2
                    case "treeNodeCh2Aud1":
                        grpNum = 4;  this.groupBoxAud.Text = "Channel 2 - Audio 1";
                    break;
                    case "treeNodeCh2Aud2":
                        grpNum = 5; this.groupBoxAud.Text = "Channel 2 - Audio 2";

                    break;
                    case "treeNodeCh2Aud3":
                        grpNum = 6; this.groupBoxAud.Text = "Channel 2 - Audio 3";

                    break;
                    case "treeNodeCh2Aud4":
                        grpNum = 7; this.groupBoxAud.Text = "Channel 2 - Audio 4";

                    break;

                    // Channel.3
                    case "treeNodeCh3Aud1":
                        grpNum = 8;

                        this.groupBoxAud.Text = "Channel 3 - Audio 1";
                        break;
                    case "treeNodeCh3Aud2":
                        grpNum = 9;

                        this.groupBoxAud.Text = "Channel 3 - Audio 2";

                        break;
                    case "treeNodeCh3Aud3":
                        grpNum = 10;

                            this.groupBoxAud.Text = "Channel 3 - Audio 3";

                        break;
                    case "treeNodeCh3Aud4":
                        grpNum = 11;

                        this.groupBoxAud.Text = "Channel 3 - Audio 4";

                        break;

                    // Channel.4
                    case "treeNodeCh4Aud1":
                        grpNum = 12;
                        this.groupBoxAud.Text = "Channel 4 - Audio 1";
                    break;
                    case "treeNodeCh4Aud2":
                        grpNum = 13; this.groupBoxAud.Text = "Channel 4 - Audio 2";
                    break;
                    case "treeNodeCh4Aud3":
                        grpNum = 14;
                        this.groupBoxAud.Text = "Channel 4 - Audio 3";
                    break;
                    case "treeNodeCh4Aud4":
                        grpNum = 15;
                        this.groupBoxAud.Text = "Channel 4 - Audio 4";
                    break;




                    // Any other node leaves grpNum at 0 and the caption unchanged, so slot 0
                    // (channel 1, audio 1) is read.
                    default:

                        break;

                }
                
                // priAudFlow
                slotSelect[0] = grpNum;
                // The slot number goes to byte 1 of the primary flow page, and 120 bytes are then
                // read from offset 0. The selection must come before the read so that the read
                // returns this slot's data.
                writeToPIC(this.MEM_SOC, this.SoC_priAudFlowPage, 1, 0x01, slotSelect);
                rdDataFromPIC = readFromPIC(this.MEM_SOC, this.SoC_priAudFlowPage, 0x00, 120);

                // The flow name takes bytes 101 through 116, which is 116 - 101 + 1 = 16 bytes.
                // Padding zeros are decoded as NUL characters, so a 5-letter name comes back as 5
                // letters followed by 11 NULs.
                int first = 101;
                byte[] flowNameBytes = new byte[(116 - (101)) + 1];
                Array.Copy(rdDataFromPIC, first, flowNameBytes, 0, flowNameBytes.Length);
                txtBoxPriAudFlowName.Text = System.Text.Encoding.UTF8.GetString(flowNameBytes);


                // Only bit 0 of byte 44 drives the check box. Other bits in that byte are ignored
                // here.
                if ((rdDataFromPIC[44] & 0x1) == 0x1)
                {
                    checkBoxPriAudFlowStatus.Checked = true;
                }
                else
                {
                    checkBoxPriAudFlowStatus.Checked = false;
                }

                // Bytes 2 to 7 are shown as six two-digit hex pairs separated by colons. This
                // value is only displayed; Set never writes it back.
                txtBoxPriAudDstMAC.Text = rdDataFromPIC[2].ToString("X2") + ":" + rdDataFromPIC[3].ToString("X2") + ":" + rdDataFromPIC[4].ToString("X2") + ":" + rdDataFromPIC[5].ToString("X2") + ":" + rdDataFromPIC[6].ToString("X2") + ":" + rdDataFromPIC[7].ToString("X2");
                txtBoxPriAudSrcIP.Text = rdDataFromPIC[10].ToString() 
                                        + "." + rdDataFromPIC[11].ToString() + "."
                                        + rdDataFromPIC[12].ToString() + "."
                                        + rdDataFromPIC[13].ToString();

                txtBoxPriAudDstIP.Text = rdDataFromPIC[14].ToString()
                                        + "." + rdDataFromPIC[15].ToString() + "."
                                        + rdDataFromPIC[16].ToString() + "."
                                        + rdDataFromPIC[17].ToString();


                // Ports are stored high byte first, source in bytes 18-19 and destination in
                // 20-21. Example: 0x13, 0x88 gives 5000.
                UInt16 port = (UInt16)((rdDataFromPIC[18] << 8) | rdDataFromPIC[19]);
                txtBoxPriAudSrcPort.Text = port.ToString();
                port = (UInt16)((rdDataFromPIC[20] << 8) | rdDataFromPIC[21]);
                txtBoxPriAudDstPort.Text = port.ToString();


                // The sample rate is bytes 31 and 32 with byte 31 as the high byte. Swapping them
                // into the array makes BitConverter, on a little-endian host, treat byte 32 as the
                // low byte. For example, 0xBB and 0x80 give 0xBB80 = 48000. Set never writes this
                // value.
                UInt16 sampling_rate = System.BitConverter.ToUInt16(new byte[2] { rdDataFromPIC[32], rdDataFromPIC[31] }, 0);
                labelPriSamplingRate.Text = sampling_rate.ToString();

                // The RTP payload type comes from byte 42. Set accepts only 0 to 127 for this
                // field.
                textBoxPriRTP_Payload.Text = rdDataFromPIC[42].ToString();

                // A zero in byte 49 means uncompressed. Any non-zero value is shown as compressed,
                // which matches Set writing 0x01 for anything but "Uncompressed".
                if (rdDataFromPIC[49] == 0x00)
                {
                    comboBoxPriFormat.Text = "Uncompressed";
                }
                else
                {
                    comboBoxPriFormat.Text = "Compressed"; 
                }

                // Byte 35 is a packet time code: 0 is 1 ms, 1 is 125 µs, 2 is 250 µs, 3 is 333 µs
                // and 5 is 500 µs. Any other code, such as 4, leaves the combo box showing its
                // previous text.
                if (rdDataFromPIC[35] == 0x00 )
                {
                    comboBoxPriPacketTime.Text = "1 ms";
                }
                else if (rdDataFromPIC[35] == 0x01)
                {
                    comboBoxPriPacketTime.Text = "125 µs";
                }
                else if (rdDataFromPIC[35] == 0x02)
                {
                    comboBoxPriPacketTime.Text = "250 µs";
                }
                else if (rdDataFromPIC[35] == 0x03)
                {
                    comboBoxPriPacketTime.Text = "333 µs";
                }
                else if (rdDataFromPIC[35] == 0x05)
                {
                    comboBoxPriPacketTime.Text = "500 µs";
                }

 

  
                // The filtering byte is kept aside because rdDataFromPIC is overwritten by the
                // secondary read that follows.
                priPerPacketFltnShadowReg = rdDataFromPIC[61];


                //secAudFlow
                slotSelect[0] = grpNum;
                // The same one-byte slot selection is sent to the secondary flow page, and its 120
                // bytes are read using the same offsets as the primary page.
                writeToPIC(this.MEM_SOC, this.SoC_secAudFlowPage, 1, 0x01, slotSelect);
                rdDataFromPIC = readFromPIC(this.MEM_SOC, this.SoC_secAudFlowPage, 0x00, 120);

                first = 101;
                flowNameBytes = new byte[(116 - (101)) + 1];
                Array.Copy(rdDataFromPIC, first, flowNameBytes, 0, flowNameBytes.Length);
                txtBoxSecAudFlowName.Text = System.Text.Encoding.UTF8.GetString(flowNameBytes);

                if ((rdDataFromPIC[44] & 0x1) == 0x1)
                {
                    checkBoxSecAudFlowStatus.Checked = true;
                }
                else
                {
                    checkBoxSecAudFlowStatus.Checked = false;
                }

                txtBoxSecAudDstMAC.Text = rdDataFromPIC[2].ToString("X2") + ":" + rdDataFromPIC[3].ToString("X2") + ":" + rdDataFromPIC[4].ToString("X2") + ":" + rdDataFromPIC[5].ToString("X2") + ":" + rdDataFromPIC[6].ToString("X2") + ":" + rdDataFromPIC[7].ToString("X2");
                txtBoxSecAudSrcIP.Text = rdDataFromPIC[10].ToString()
                                        + "." + rdDataFromPIC[11].ToString() + "."
                                        + rdDataFromPIC[12].ToString() + "."
                                        + rdDataFromPIC[13].ToString();

                txtBoxSecAudDstIP.Text = rdDataFromPIC[14].ToString()
                                        + "." + rdDataFromPIC[15].ToString() + "."
                                        + rdDataFromPIC[16].ToString() + "."
                                        + rdDataFromPIC[17].ToString();

                port = (UInt16)((rdDataFromPIC[18] << 8) | rdDataFromPIC[19]);
                txtBoxSecAudSrcPort.Text = port.ToString();
                port = (UInt16)((rdDataFromPIC[20] << 8) | rdDataFromPIC[21]);
                txtBoxSecAudDstPort.Text = port.ToString();

                // The sample rate again has byte 31 as the high byte. For example, 0xAC and 0x44
                // give 44100.
                sampling_rate = System.BitConverter.ToUInt16(new byte[2] { rdDataFromPIC[32], rdDataFromPIC[31] }, 0);
                labelSecSamplingRate.Text = sampling_rate.ToString();


                textBoxSecRTP_Payload.Text = rdDataFromPIC[42].ToString();

                if (rdDataFromPIC[49] == 0x00)
                {
                    comboBoxSecFormat.Text = "Uncompressed";
                }
                else
                {
                    comboBoxSecFormat.Text = "Compressed";
                }

                if (rdDataFromPIC[35] == 0x00)
                {
                    comboBoxSecPacketTime.Text = "1 ms";
                }
                else if (rdDataFromPIC[35] == 0x01)
                {
                    comboBoxSecPacketTime.Text = "125 µs";
                }
                else if (rdDataFromPIC[35] == 0x02)
                {
                    comboBoxSecPacketTime.Text = "250 µs";
                }
                else if (rdDataFromPIC[35] == 0x03)
                {
                    comboBoxSecPacketTime.Text = "333 µs";
                }
                else if (rdDataFromPIC[35] == 0x05)
                {
                    comboBoxSecPacketTime.Text = "500 µs";
                }

               
                // The secondary filtering byte is saved as well. Both saved bytes are used only if
                // the channel is not encapsulated.
                secPerPacketFltnShadowReg = rdDataFromPIC[61];


                // grpNum 0-3 belongs to channel 1, 4-7 to channel 2, and so on. The channel's
                // encapsulation flag decides whether the filtering and payload boxes are shown, or
                // the encapsulation map is addressed and the payload boxes disabled instead.
                if( ( ( grpNum >= 0 && grpNum <= 3) && ( ch1IsEncap == false ) ) || 
                    ( ( grpNum >= 4 && grpNum <= 7) && ( ch2IsEncap == false ) ) ||
                    ( ( grpNum >= 8 && grpNum <= 11) && ( ch3IsEncap == false ) ) ||
                    ( ( grpNum >= 12 && grpNum <= 15) && ( ch4IsEncap == false ) ) )
                {

                    // non-encapsulated audio stream
                    // priAudPktFltn

                    groupBoxPriAudPacketFiltering.Show();

                    // The checked indices are copied to an array before unchecking, so clearing
                    // items does not change the collection being walked. Every item is unchecked
                    // before the bits are applied.
                    foreach (int x in checkedListBoxPriAudPacketFiltering.CheckedIndices.Cast<int>().ToArray())
                        checkedListBoxPriAudPacketFiltering.SetItemCheckState(x, CheckState.Unchecked);

                    // Bits map to item indexes as follows: 0x40 to item 5, 0x20 to 4, 0x10 to 3,
                    // 0x08 to 2, 0x02 to 1 and 0x01 to 0. Bits 0x04 and 0x80 have no item. Set
                    // rebuilds the byte from item text instead, so the list order must keep these
                    // pairs for values to survive a read-then-write. For example, 0x19 checks
                    // items 0, 2 and 3.
                    if ((priPerPacketFltnShadowReg & 0x40) != 0x00)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(5, true);
                    if ((priPerPacketFltnShadowReg & 0x20) != 0x00)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(4, true);
                    if ((priPerPacketFltnShadowReg & 0x10) != 0x00)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(3, true);
                    if ((priPerPacketFltnShadowReg & 0x08) != 0x00)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(2, true);
                    if ((priPerPacketFltnShadowReg & 0x02) != 0x00)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(1, true);
                    if ((priPerPacketFltnShadowReg & 0x01) != 0x00)
                        checkedListBoxPriAudPacketFiltering.SetItemChecked(0, true);


                    // secAudPktFltn

                    groupBoxSecAudPacketFiltering.Show();

                    // The secondary list is rebuilt from its own saved byte using the same
                    // bit-to-index mapping as the primary list.
                    foreach (int x in checkedListBoxSecAudPacketFiltering.CheckedIndices.Cast<int>().ToArray())
                        checkedListBoxSecAudPacketFiltering.SetItemCheckState(x, CheckState.Unchecked);

                    if ((secPerPacketFltnShadowReg & 0x40) != 0x00)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(5, true);
                    if ((secPerPacketFltnShadowReg & 0x20) != 0x00)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(4, true);
                    if ((secPerPacketFltnShadowReg & 0x10) != 0x00)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(3, true);
                    if ((secPerPacketFltnShadowReg & 0x08) != 0x00)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(2, true);
                    if ((secPerPacketFltnShadowReg & 0x02) != 0x00)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(1, true);
                    if ((secPerPacketFltnShadowReg & 0x01) != 0x00)
                        checkedListBoxSecAudPacketFiltering.SetItemChecked(0, true);

                    // The payload boxes are editable only for non-encapsulated channels. That
                    // matches Set, which writes byte 42 only in this case.
                    textBoxPriRTP_Payload.Enabled = true;
                    textBoxSecRTP_Payload.Enabled = true;
                }
                else
                {

                    // encapsulated audio stream

                    if(grpNum <= 3)
                    {
                        // Encapsulated slots address the map page with two bytes: the channel
                        // index (0 to 3), then the audio number from 1 to 4. For example, slot 6
                        // sends {1, 3}, and slot 12 sends {3, 1}.
                        slotSelect[0] = 0;
                        slotSelect[1] = (byte)(grpNum + 1);
                        writeToPIC(this.MEM_SOC, this.SoC_EncapAudMapPage, 1, 0x02, slotSelect);

                    }
                    else if (grpNum <=7)
                    {
                        slotSelect[0] = 1;
                        slotSelect[1] = (byte)(grpNum + 1 - 4);
                        writeToPIC(this.MEM_SOC, this.SoC_EncapAudMapPage, 1, 0x02, slotSelect);
                    }
                    else if (grpNum <= 11)
                    {
                        slotSelect[0] = 2;
                        slotSelect[1] = (byte)(grpNum + 1 - 8);
                        writeToPIC(this.MEM_SOC, this.SoC_EncapAudMapPage, 1, 0x02, slotSelect);
                    }
                    else if (grpNum <= 15)
                    {
                        slotSelect[0] = 3;
                        slotSelect[1] = (byte)(grpNum + 1 - 12);
                        writeToPIC(this.MEM_SOC, this.SoC_EncapAudMapPage, 1, 0x02, slotSelect);
                    }

                    rdDataFromPIC = readFromPIC(this.MEM_SOC, this.SoC_EncapAudMapPage, 0x03, 1);

                    // With encapsulation, both filtering group boxes are hidden. Set also skips
                    // filtering and payload writes for such channels.
                    groupBoxSecAudPacketFiltering.Hide();
                    groupBoxPriAudPacketFiltering.Hide();

                    textBoxPriRTP_Payload.Enabled = false;
                    textBoxSecRTP_Payload.Enabled = false;

                }
        

                // reset
                this.txtBoxPriAudFlowNameChanged = false;
                // Set writes a field only when its flag is true. Clearing every flag after this
                // reload means that a commit right now, with nothing edited, reports
                // noParamsChanged.
                this.txtBoxPriAudSrcIPChanged = false;
                this.txtBoxPriAudDstIPChanged = false;
                this.txtBoxPriAudSrcPortChanged = false;
                this.txtBoxPriAudDstPortChanged = false;
                this.txtBoxSecAudFlowNameChanged = false;
                this.txtBoxSecAudSrcIPChanged = false;
                this.txtBoxSecAudDstIPChanged = false;
                this.txtBoxSecAudSrcPortChanged = false;
                this.txtBoxSecAudDstPortChanged = false;
                this.checkBoxPriAudFlowStatusChanged = false;
                this.checkBoxSecAudFlowStatusChanged = false;
                this.comboBoxPriPacketTimeChanged = false;
                this.comboBoxPriFormatChanged = false;
                this.comboBoxSecPacketTimeChanged = false;
                this.comboBoxSecFormatChanged = false;
                this.textBoxPriRTP_PayloadChanged = false;
                this.textBoxSecRTP_PayloadChanged = false;
                this.checkedListBoxPriAudPacketFilteringChanged = false;
                this.checkedListBoxSecAudPacketFilteringChanged = false;
            }
            else
            {
                // A closed port is handled by calling closeCOMport and then showing the
                // disconnection error. No controls are changed.
                closeCOMport();

               ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }

        }

        /// <summary>
        /// Writes the edited settings of the selected slot after the user confirms. The primary
        /// stream is handled fully, including its commit byte, before the secondary stream. Every
        /// field of both streams is validated before anything is written, apart from the primary
        /// slot selection.
        /// </summary>
        private void btnSetAudParams_Click(object sender, EventArgs e)
        {
            byte[] wrDataToPIC;

            // Each of these bytes is rebuilt from scratch out of the check list items when that
            // list's flag is set. The device's current value is not read back first.
            byte priPerPacketFltnShadowReg = 0;
            byte secPerPacketFltnShadowReg = 0;

            // paramsChanged tracks writes for the stream being handled and is reset after its
            // commit byte is written. writeMade records whether either stream wrote anything.
            bool paramsChanged = false;
            bool writeMade = false;

            // retCode stays noError only if validation passes and at least one write is made.
            // Otherwise it holds the first failed check or noParamsChanged.
            errorCode retCode = errorCode.noError;

            byte grpNum = 0;

            if (serialPort1.IsOpen)
            {
                // Message box to confirm if really want to programm the Audio paramters
                // If No then return without doing anything
                DialogResult result = MessageBox.Show("Commit changes?",
                                                        "Warning",
                                                         MessageBoxButtons.YesNo,
                                                         MessageBoxIcon.Warning);

                // With Yes/No buttons, No returns at once and Yes goes on. The final else returns
                // for any other result.
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {



                    // This uses the same node-to-slot mapping as Get. An unknown node gives slot
                    // 0.
                    switch (this.treeViewDevice.SelectedNode.Name)
                    {
                        // Channel.1
                        case "treeNodeCh1Aud1": grpNum = 0;

                            break;
                        case "treeNodeCh1Aud2": grpNum = 1;

                            break;
                        case "treeNodeCh1Aud3": grpNum = 2;

                            break;
                        case "treeNodeCh1Aud4":
                            grpNum = 3;
                            break;
                        // Channel.2
                        case "treeNodeCh2Aud1": grpNum = 4;

                            break;
                        case "treeNodeCh2Aud2": grpNum = 5;

                            break;
                        case "treeNodeCh2Aud3": grpNum = 6;

                            break;

                        case "treeNodeCh2Aud4": grpNum = 7;

                            break;

                        // Channel.3
                        case "treeNodeCh3Aud1":  grpNum = 8;

                            break;
                        case "treeNodeCh3Aud2":  grpNum = 9;

                            break;
                        case "treeNodeCh3Aud3":  grpNum = 10;

                            break;

                        case "treeNodeCh3Aud4":  grpNum = 11;

                            break;
                        // Channel.4
                        case "treeNodeCh4Aud1":  grpNum = 12;

                            break;
                        case "treeNodeCh4Aud2":  grpNum = 13;

                            break;
                        case "treeNodeCh4Aud3":  grpNum = 14;

                            break;

                        case "treeNodeCh4Aud4": grpNum = 15;

                            break;

                        default:

                            break;

                    }

                    // priAudFlow
                    byte grp_page = this.SoC_priAudFlowPage;
                    // The slot selection goes to byte 1 of the primary page, one byte long. It is
                    // sent before validation, so it goes out even when a check below fails.
                    wrDataToPIC = new byte[2] { grpNum, 0x00 };
                    writeToPIC(this.MEM_SOC, grp_page, 1, 0x01, wrDataToPIC);


                    // Checks run in a fixed order, and the first failure sets retCode and skips
                    // every later check and all field writes. Names longer than 16 characters are
                    // rejected because the name area holds 16 bytes.
                    if (txtBoxPriAudFlowName.Text.Length > 16)
                    {
                        retCode = errorCode.priFlowNameLong;
                    }
                    else if (!ValidateIPv4(txtBoxPriAudSrcIP.Text))
                    {
                        retCode = errorCode.priSrcIpInvalid;
                    }
                    else if (!ValidateIPv4(txtBoxPriAudDstIP.Text))
                    {
                        retCode = errorCode.priDstIpInvalid;
                    }
                    else if (txtBoxPriAudSrcPort.Text.Length == 0)
                    {
                        retCode = errorCode.priSrcIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxPriAudSrcPort.Text, out int priSrcPort) || priSrcPort < 0 || priSrcPort > 65535)
                    {
                        // Ports must parse as whole numbers from 0 to 65535. That makes the later
                        // UInt16.Parse of the same text succeed. For example, "70000" is rejected
                        // here.
                        retCode = errorCode.priSrcIpPortInvalid;
                    }
                    else if (txtBoxPriAudDstPort.Text.Length == 0)
                    {
                        retCode = errorCode.priDstIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxPriAudDstPort.Text, out int priDstPort) || priDstPort < 0 || priDstPort > 65535)
                    {
                        retCode = errorCode.priDstIpPortInvalid;
                    }

                    

                    else if (txtBoxSecAudFlowName.Text.Length > 16)
                    {
                        retCode = errorCode.secFlowNameLong;
                    }
                    else if (!ValidateIPv4(txtBoxSecAudSrcIP.Text))
                    {
                        retCode = errorCode.secSrcIpInvalid;
                    }
                    else if (!ValidateIPv4(txtBoxSecAudDstIP.Text))
                    {
                        retCode = errorCode.secDstIpInvalid;
                    }
                    else if (txtBoxSecAudSrcPort.Text.Length == 0)
                    {
                        retCode = errorCode.secSrcIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxSecAudSrcPort.Text, out int secSrcPort) || secSrcPort < 0 || secSrcPort > 65535)
                    {
                        retCode = errorCode.secSrcIpPortInvalid;
                    }
                    else if (txtBoxSecAudDstPort.Text.Length == 0)
                    {
                        retCode = errorCode.secDstIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxSecAudDstPort.Text, out int secDstPort) || secDstPort < 0 || secDstPort > 65535)
                    {
                        retCode = errorCode.secDstIpPortInvalid;
                    }

                    else if (textBoxPriRTP_Payload.Text.Length == 0)
                    {
                        // The payload type must be 0 to 127, so the later Byte.Parse succeeds. For
                        // example, "96" passes and "200" is rejected.
                        retCode = errorCode.priRtpPayloadEmpty;
                    }
                    else if (!int.TryParse(textBoxPriRTP_Payload.Text, out int priPayload) || priPayload < 0 || priPayload > 127)
                    {
                        retCode = errorCode.priRtpPayloadInvalid;
                    }
                    else if (textBoxSecRTP_Payload.Text.Length == 0)
                    {
                        retCode = errorCode.secRtpPayloadEmpty;
                    }
                    else if (!int.TryParse(textBoxSecRTP_Payload.Text, out int secPayload) || secPayload < 0 || secPayload > 127)
                    {
                        retCode = errorCode.secRtpPayloadInvalid;
                    }
                    else
                    {

                        // priAudFlowName
                        if (this.txtBoxPriAudFlowNameChanged == true)
                        {

                            // The name is padded with NULs to 16 characters. ASCII gives one byte
                            // per character, so exactly 16 bytes are written at offset 101, where
                            // Get reads the name. Characters outside ASCII become '?'.
                            wrDataToPIC = System.Text.Encoding.ASCII.GetBytes(txtBoxPriAudFlowName.Text.PadRight(16, '\0'));

                            writeToPIC(this.MEM_SOC, grp_page, 101, 16, wrDataToPIC);

                            paramsChanged = true;
                        }

                        // priAudFlowStatus
                        if (this.checkBoxPriAudFlowStatusChanged == true)
                        {
                            // The write replaces the whole of byte 44 with 0x01 or 0x00, while Get
                            // tests only bit 0 of it.
                            if (this.checkBoxPriAudFlowStatus.Checked == true)
                                wrDataToPIC = new byte[1] { 0x01 };
                            else
                                wrDataToPIC = new byte[1] { 0x00 };

                            writeToPIC(this.MEM_SOC, grp_page, 44, 0x01, wrDataToPIC);

                            paramsChanged = true;
                        }


                        // priAudSrcIP
                        if (this.txtBoxPriAudSrcIPChanged == true)
                        {
                            string s = txtBoxPriAudSrcIP.Text;
                            System.Net.IPAddress address = System.Net.IPAddress.Parse(s);
                            wrDataToPIC = address.GetAddressBytes();

                            writeToPIC(this.MEM_SOC, grp_page, 10, 4, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // priAudDstIP
                        if (this.txtBoxPriAudDstIPChanged == true)
                        {
                            string s = txtBoxPriAudDstIP.Text;
                            System.Net.IPAddress address = System.Net.IPAddress.Parse(s);
                            wrDataToPIC = address.GetAddressBytes();

                            writeToPIC(this.MEM_SOC, grp_page, 14, 4, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // priAudSrcPort
                        if (this.txtBoxPriAudSrcPortChanged == true)
                        {
                            // BitConverter gives the low byte first on a little-endian host, and
                            // reversing puts the high byte first, as Get expects. For example,
                            // 5004 is 0x138C: GetBytes gives {0x8C, 0x13}, which is reversed to
                            // {0x13, 0x8C}.
                            wrDataToPIC = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAudSrcPort.Text));
                            Array.Reverse(wrDataToPIC);

                            writeToPIC(this.MEM_SOC, grp_page, 18, 2, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // txtBoxPriAudDstPort
                        if (this.txtBoxPriAudDstPortChanged == true)
                        {

                            wrDataToPIC = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAudDstPort.Text));
                            Array.Reverse(wrDataToPIC);

                            writeToPIC(this.MEM_SOC, grp_page, 20, 2, wrDataToPIC);
                            paramsChanged = true;
                        }


                        // comboBoxPriFormat
                        if (this.comboBoxPriFormatChanged == true)
                        {

                            // Only the exact text "Uncompressed" writes 0; every other selection
                            // writes 1. SelectedItem is used here, while Get set the Text
                            // property.
                            if (comboBoxPriFormat.SelectedItem.ToString() == "Uncompressed")
                                wrDataToPIC = new byte[1] { 0x00 };
                            else  // compressed
                                wrDataToPIC = new byte[1] { 0x01 };


                            writeToPIC(this.MEM_SOC, grp_page, 49, 0x01, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // priAudPktTime
                        if (this.comboBoxPriPacketTimeChanged == true)
                        {
                            // The tests run in order and the first match wins: "1 ms" writes 0,
                            // "125" writes 1, "250" writes 2, "333" writes 3 and "500" writes 5,
                            // the same codes Get decodes. For example, "333 µs" writes 0x03.
                            if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("1 ms")) // preset to 1.0 ms
                                wrDataToPIC = new byte[1] { 0x00 };
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("125")) // preset to 0.125 ms
                                wrDataToPIC = new byte[1] { 0x01 };
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("250")) // preset to 0.250 ms
                                wrDataToPIC = new byte[1] { 0x02 };
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("333")) // preset to 0.333 ms
                                wrDataToPIC = new byte[1] { 0x03 };
                            else if (comboBoxPriPacketTime.SelectedItem.ToString().Contains("500")) // preset to 0.500 ms
                                wrDataToPIC = new byte[1] { 0x05 };

                            writeToPIC(this.MEM_SOC, grp_page, 35, 0x01, wrDataToPIC);
                            paramsChanged = true;
                        }



                        // This is the same per-channel encapsulation test as Get. Payload and
                        // filtering are written only when the slot's channel is not encapsulated,
                        // even if their flags are set.
                        if (((grpNum >= 0 && grpNum <= 3) && 
                            (ch1IsEncap == false)) || 
                            ((grpNum >= 4 && grpNum <= 7) && 
                            (ch2IsEncap == false)) || 
                            ((grpNum >= 8 && grpNum <= 11) && 
                            (ch3IsEncap == false)) || 
                            ((grpNum >= 12 && grpNum <= 15) && 
                            (ch4IsEncap == false)))
                        {

                            // non-encapsulated audio stream

                            // priAudRTP_Payload
                            if (this.textBoxPriRTP_PayloadChanged == true)
                            {

                                // Validation has already limited the text to 0 to 127, so
                                // Byte.Parse gets a number in range.
                                wrDataToPIC = new byte[1] { Byte.Parse(textBoxPriRTP_Payload.Text) };

                                writeToPIC(this.MEM_SOC, grp_page, 42, 0x01, wrDataToPIC);
                                paramsChanged = true;
                            }

                            // priAudPktFltn
                            if (this.checkedListBoxPriAudPacketFilteringChanged == true)
                            {
                                // The byte is built by item text, not by position: Source IP 0x01,
                                // Source UDP Port 0x02, Destination IP 0x08, Destination UDP Port
                                // 0x10, Destination MAC 0x20, VLAN 0x40. For example, checking
                                // Source IP and VLAN gives 0x41. Items with other text add
                                // nothing.
                                priPerPacketFltnShadowReg = 0;

                                for (int i = 0; i < checkedListBoxPriAudPacketFiltering.Items.Count; i++)
                                {
                                    if (checkedListBoxPriAudPacketFiltering.GetItemChecked(i) == true)
                                    {
                                        switch (checkedListBoxPriAudPacketFiltering.Items[i].ToString())
                                        {
                                            case "Source IP":
                                                priPerPacketFltnShadowReg |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                priPerPacketFltnShadowReg |= 0x02;
                                                break;
                                            case "Destination IP":
                                                priPerPacketFltnShadowReg |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                priPerPacketFltnShadowReg |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                priPerPacketFltnShadowReg |= 0x20;
                                                break;
                                            case "VLAN":
                                                priPerPacketFltnShadowReg |= 0x40;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                // The built byte is written to offset 61, the offset Get reads the
                                // filtering byte from.
                                wrDataToPIC = new byte[1] { priPerPacketFltnShadowReg };

                                writeToPIC(this.MEM_SOC, grp_page, 61, 0x01, wrDataToPIC);
                                paramsChanged = true;
                            }
                        }



                        // Once any primary field has been written, 0x01 goes to byte 0 of the
                        // page. This happens after the field writes and only once per stream.
                        // paramsChanged is then cleared so the secondary stream's commit depends
                        // only on its own edits.
                        if (paramsChanged == true)
                        {

                            writeMade = true;

                            // updateLock
                            wrDataToPIC = new byte[1] { 0x01 };

                            writeToPIC(this.MEM_SOC, grp_page, 0x00, 0x01, wrDataToPIC);

                            paramsChanged = false;
                        }






                        // Secondary Audio Stream

                        grp_page = this.SoC_secAudFlowPage;

                        // The same slot is selected on the secondary page before any secondary
                        // field is written. The page offsets and encodings match the primary
                        // stream.
                        wrDataToPIC = new byte[2] { grpNum, 0x00 };
                        writeToPIC(this.MEM_SOC, grp_page, 1, 0x01, wrDataToPIC);

                        // secAudFlowName
                        if (this.txtBoxSecAudFlowNameChanged == true)
                        {

                            // As with the primary name, the padded name becomes 16 ASCII bytes
                            // written at offset 101.
                            wrDataToPIC = System.Text.Encoding.ASCII.GetBytes(txtBoxSecAudFlowName.Text.PadRight(16, '\0'));

                            writeToPIC(this.MEM_SOC, grp_page, 101, 16, wrDataToPIC);


                            paramsChanged = true;
                        }

                        // secAudFlowStatus
                        if (this.checkBoxSecAudFlowStatusChanged == true)
                        {
                            if (this.checkBoxSecAudFlowStatus.Checked == true)
                                wrDataToPIC = new byte[1] { 0x01 };
                            else
                                wrDataToPIC = new byte[1] { 0x00 };


                            // This replaces the whole status byte with 0x01 or 0x00.
                            writeToPIC(this.MEM_SOC, grp_page, 44, 0x01, wrDataToPIC);

                            paramsChanged = true;
                        }


                        // secAudSrcIP
                        if (this.txtBoxSecAudSrcIPChanged == true)
                        {
                            // The address was checked with ValidateIPv4 before any write, so Parse
                            // gets a valid address. Its four octets go to bytes 10 to 13.
                            string s = txtBoxSecAudSrcIP.Text;
                            System.Net.IPAddress address = System.Net.IPAddress.Parse(s);
                            wrDataToPIC = address.GetAddressBytes();

                            writeToPIC(this.MEM_SOC, grp_page, 10, 4, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // secAudDstIP
                        if (this.txtBoxSecAudDstIPChanged == true)
                        {
                            string s = txtBoxSecAudDstIP.Text;
                            System.Net.IPAddress address = System.Net.IPAddress.Parse(s);
                            wrDataToPIC = address.GetAddressBytes();

                            writeToPIC(this.MEM_SOC, grp_page, 14, 4, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // secAudSrcPort
                        if (this.txtBoxSecAudSrcPortChanged == true)
                        {
                            // Reversing the bytes puts the high byte first, as for the primary
                            // ports. For example, 6000 is written as {0x17, 0x70}.
                            wrDataToPIC = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAudSrcPort.Text));
                            Array.Reverse(wrDataToPIC);

                            writeToPIC(this.MEM_SOC, grp_page, 18, 2, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // txtBoxSecAudDstPort
                        if (this.txtBoxSecAudDstPortChanged == true)
                        {
                            wrDataToPIC = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAudDstPort.Text));
                            Array.Reverse(wrDataToPIC);

                            writeToPIC(this.MEM_SOC, grp_page, 20, 2, wrDataToPIC);
                            paramsChanged = true;
                        }



                        // comboBoxSecFormat
                        if (this.comboBoxSecFormatChanged == true)
                        {

                            // As on the primary page, any selection other than "Uncompressed"
                            // writes 1 to byte 49.
                            if (comboBoxSecFormat.SelectedItem.ToString() == "Uncompressed")
                                wrDataToPIC = new byte[1] { 0x00 };
                            else  // compressed
                                wrDataToPIC = new byte[1] { 0x01 };


                            writeToPIC(this.MEM_SOC, grp_page, 49, 0x01, wrDataToPIC);
                            paramsChanged = true;
                        }

                        // secAudPktTime
                        if (this.comboBoxSecPacketTimeChanged == true)
                        {
                            // The same first-match order and codes are used as for the primary
                            // packet time.
                            if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("1 ms")) // preset to 1.0 ms
                                wrDataToPIC = new byte[1] { 0x00 };
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("125")) // preset to 0.125 ms
                                wrDataToPIC = new byte[1] { 0x01 };
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("250")) // preset to 0.250 ms
                                wrDataToPIC = new byte[1] { 0x02 };
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("333")) // preset to 0.333 ms
                                wrDataToPIC = new byte[1] { 0x03 };
                            else if (comboBoxSecPacketTime.SelectedItem.ToString().Contains("500")) // preset to 0.500 ms
                                wrDataToPIC = new byte[1] { 0x05 };


                            writeToPIC(this.MEM_SOC, grp_page, 35, 0x01, wrDataToPIC);
                            paramsChanged = true;
                        }



                        // The secondary payload and filtering are also written only for
                        // non-encapsulated channels.
                        if (((grpNum >= 0 && grpNum <= 3) && (ch1IsEncap == false)) || 
                            ((grpNum >= 4 && grpNum <= 7) && (ch2IsEncap == false)) || 
                            ((grpNum >= 8 && grpNum <= 11) && (ch3IsEncap == false)) || 
                            ((grpNum >= 12 && grpNum <= 15) && (ch4IsEncap == false)))
                        {
                            // non-encapsulated audio stream

                            // secAudRTP_Payload
                            if (this.textBoxSecRTP_PayloadChanged == true)
                            {
                                // The value was limited to 0 to 127 during validation.
                                wrDataToPIC = new byte[1] { Byte.Parse(textBoxSecRTP_Payload.Text) };

                                writeToPIC(this.MEM_SOC, grp_page, 42, 0x01, wrDataToPIC);
                                paramsChanged = true;
                            }


                            // secAudPktFltn
                            if (this.checkedListBoxSecAudPacketFilteringChanged == true)
                            {
                                // The secondary filtering byte is rebuilt from item text with the
                                // same bit values as the primary list.
                                secPerPacketFltnShadowReg = 0;

                                for (int i = 0; i < checkedListBoxSecAudPacketFiltering.Items.Count; i++)
                                {
                                    if (checkedListBoxSecAudPacketFiltering.GetItemChecked(i) == true)
                                    {
                                        switch (checkedListBoxSecAudPacketFiltering.Items[i].ToString())
                                        {
                                            case "Source IP":
                                                secPerPacketFltnShadowReg |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                secPerPacketFltnShadowReg |= 0x02;
                                                break;
                                            case "Destination IP":
                                                secPerPacketFltnShadowReg |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                secPerPacketFltnShadowReg |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                secPerPacketFltnShadowReg |= 0x20;
                                                break;
                                            case "VLAN":
                                                secPerPacketFltnShadowReg |= 0x40;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }

                                wrDataToPIC = new byte[1] { secPerPacketFltnShadowReg };

                                writeToPIC(this.MEM_SOC, grp_page, 61, 0x01, wrDataToPIC);
                                paramsChanged = true;
                            }
                        }


                        // The secondary commit byte is written to byte 0 of the secondary page,
                        // only if a secondary field was written.
                        if (paramsChanged == true)
                        {
                            writeMade = true;

                            // updateLock
                            wrDataToPIC = new byte[1] { 0x01 };

                            writeToPIC(this.MEM_SOC, grp_page, 0x00, 0x01, wrDataToPIC);

                            paramsChanged = false;
                        }

                        // A write on either stream counts as success. If neither stream wrote
                        // anything, noParamsChanged is reported, which passed validation but
                        // changed nothing.
                        if (writeMade == true)
                        {
                            retCode = errorCode.noError;
                        }
                        else
                        {
                            retCode = errorCode.noParamsChanged;
                        }
                    }
                }

                else
                    return;

                // On success, a write message is shown first. Then the Get button's click runs a
                // full reload, which refreshes the controls from the device and clears every
                // change flag.
                if (retCode == errorCode.noError)
                {
                    retCode = errorCode.writeSuccessfull;
                    ErrorHandler.ShowErrorMessage(retCode);

                    this.btnGetAudParams.PerformClick();
                }
                else
                    ErrorHandler.ShowErrorMessage(retCode);


            }
            else
            {
                // When the port is not open, no dialog is shown and nothing is written; the port
                // is closed and the disconnection error is reported.
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }

        }

        #endregion
    }
}
