/*
 * Reads and writes the ancillary RTP flow settings and the NMOS registry settings of a device over
 * the serial link, moving bytes between fixed offsets of SoC memory pages and the form's controls.
 * Each Get handler reads a block of a page, formats the bytes into text boxes and check boxes, and
 * then clears the per-control Changed flags. For the two ancillary pages, it first writes the
 * selected channel number. Each Set handler asks for confirmation and validates every field, then
 * writes only the fields whose Changed flag is set, at the same offsets its Get handler reads. On
 * success it re-runs that Get handler through PerformClick. When the serial port is closed, each
 * handler calls closeCOMport and reports serialComDisconnected instead.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Fills the ancillary group box for the channel chosen in the device tree. The channel
        /// index is written to offset 1 of the primary and then the secondary flow page, and 120
        /// bytes are read back from each and shown as name, status, MAC, addresses and ports.
        /// Filter check boxes are filled only when the channel is not encapsulated; otherwise both
        /// filter groups are hidden. The Changed flags are cleared last, so the Set handler sees no
        /// pending edits until a field is edited again.
        /// </summary>
        private void btnGetAncParams_Click(object sender, EventArgs e)
        {
            byte[] data;
            // The two filter bytes are kept here because data is replaced by the secondary read
            // before the filter check boxes are set.
            byte chNum = 0, fltrSec=0, fltrPri=0;
            // Only payload[0] is ever sent, because every write in this handler passes a length of
            // 1.
            byte[] payload = new byte[2];

            if (serialPort1.IsOpen == true)
            {
                // Set channel number
                if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1")
                {
                    // The parent node name picks channel index 0 to 3. A parent that matches none
                    // of the four names leaves chNum at 0 and the group box title unchanged.
                    chNum = 0; groupBoxAnc.Text = "Channel 1";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2")
                {
                    chNum = 1; groupBoxAnc.Text = "Channel 2";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3")
                {
                    chNum = 2; groupBoxAnc.Text = "Channel 3";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4")
                {
                    chNum = 3; groupBoxAnc.Text = "Channel 4";
                }

                //////////////////////////////////////////////////////////////
                ///// PRIMARY ANC STREAM
                //////////////////////////////////////////////////////////////

                // Set RTP flow page
                payload[0] = chNum;
                // The channel index goes to offset 1 before the read, so the 120 bytes that follow
                // belong to that channel's flow. Swapping these two calls would show whichever
                // channel was selected before.
                writeToPIC(MEM_SOC, SoC_priAncFlowPage, 1, 1, payload);
                // 120 bytes from offset 0 cover every offset used below; the highest is the name's
                // last byte at 0x74, which is 116.
                data = readFromPIC(MEM_SOC, SoC_priAncFlowPage, 0, 120);

                // Display the RTP flow name
                int strStart = 0x65, strEnd = 0x74; // display address of RTP flow name
                // (0x74 - 0x65) + 1 = 16 bytes, the same 16-byte span that btnSetAncParams_Click
                // writes at 0x65.
                byte[] flowNameBytes = new byte[(strEnd - strStart) + 1];
                Array.Copy(data, strStart, flowNameBytes, 0, flowNameBytes.Length);
                txtBoxPriAncFlowName.Text = Encoding.UTF8.GetString(flowNameBytes);

                // Check if RTP flow is active
                if ((data[0x2C] & 0x01) == 0x01) checkBoxPriAncFlowStatus.Checked = true;
                else checkBoxPriAncFlowStatus.Checked = false;

                // Display the RTP flow parameters
                txtBoxPriAncDstMAC.Text = data[0x02].ToString("X2") + ":" + data[0x03].ToString("X2") + ":" + data[0x04].ToString("X2") + ":" + data[0x05].ToString("X2") + ":" + data[0x06].ToString("X2") + ":" + data[0x07].ToString("X2");
                // Each address is four bytes, most significant first, shown in dotted decimal; for
                // example C0 A8 01 0A shows as 192.168.1.10. The MAC above is only displayed and
                // has no matching write in the Set handler.
                txtBoxPriAncSrcIP.Text = data[0x0A].ToString() + "." + data[0x0B].ToString() + "." + data[0x0C].ToString() + "." + data[0x0D].ToString();
                txtBoxPriAncDstIP.Text = data[0x0E].ToString() + "." + data[0x0F].ToString() + "." + data[0x10].ToString() + "." + data[0x11].ToString();
                // Ports are two bytes, high byte first: 0x13 and 0x88 give 0x1388 = 5000. The
                // shift is done in int, so the cast to UInt16 loses nothing.
                UInt16 port = (UInt16)(data[0x12] << 8 | data[0x13]);
                txtBoxPriAncSrcPort.Text = port.ToString();
                port = (UInt16)(data[0x14] << 8 | data[0x15]);
                txtBoxPriAncDstPort.Text = port.ToString();

                // Get the packet filtering parameters
                fltrPri = data[0x3D];

                //////////////////////////////////////////////////////////////
                ///// SECONDARY ANC STREAM
                //////////////////////////////////////////////////////////////
                // Set RTP flow page
                payload[0] = chNum;
                // Same selection step for the secondary page; every offset read below mirrors the
                // primary block.
                writeToPIC(MEM_SOC, SoC_secAncFlowPage, 1, 1, payload);
                // This read replaces data. Primary values needed later were copied into fltrPri
                // before this point.
                data = readFromPIC(MEM_SOC, SoC_secAncFlowPage, 0, 120);

                // Display the RTP flow name
                strStart = 0x65; strEnd = 0x74; // display address of secondary flow name
                flowNameBytes = new byte[(strEnd - strStart) + 1];
                Array.Copy(data, strStart, flowNameBytes, 0, flowNameBytes.Length);
                txtBoxSecAncFlowName.Text = Encoding.UTF8.GetString(flowNameBytes);

                // Check if secondary flow is active
                if ((data[0x2C] & 0x01) == 0x01) checkBoxSecAncFlowStatus.Checked = true;
                else checkBoxSecAncFlowStatus.Checked = false;

                // Display the secondary flow parameters
                txtBoxSecAncDstMAC.Text = data[0x02].ToString("X2") + ":" + data[0x03].ToString("X2") + ":" + data[0x04].ToString("X2") + ":" + data[0x05].ToString("X2") + ":" + data[0x06].ToString("X2") + ":" + data[0x07].ToString("X2");
                txtBoxSecAncSrcIP.Text = data[0x0A].ToString() + "." + data[0x0B].ToString() + "." + data[0x0C].ToString() + "." + data[0x0D].ToString();
                txtBoxSecAncDstIP.Text = data[0x0E].ToString() + "." + data[0x0F].ToString() + "." + data[0x10].ToString() + "." + data[0x11].ToString();
                port = (UInt16)(data[0x12] << 8 | data[0x13]);
                txtBoxSecAncSrcPort.Text = port.ToString();
                port = (UInt16)(data[0x14] << 8 | data[0x15]);
                txtBoxSecAncDstPort.Text = port.ToString();

                // Get the packet filtering parameters
                fltrSec = data[0x3D];

                //////////////////////////////////////////////////////////////
                ///// Packet filtering
                //////////////////////////////////////////////////////////////
                if (((chNum == 0) && (ch1IsEncap == false)) ||
                    ((chNum == 1) && (ch2IsEncap == false)) ||
                    ((chNum == 2) && (ch3IsEncap == false)) ||
                    ((chNum == 3) && (ch4IsEncap == false)))
                {
                    //////////////////////////////////////
                    ////// PRIMARY ANC STREAM
                    //////////////////////////////////////
                    // Show the option for setting packet filtering
                    groupBoxPriAncPacketFiltering.Show();

                    // Reset the check boxes
                    foreach (int x in checkedListBoxPriAncPacketFiltering.CheckedIndices.Cast<int>().ToArray())
                    {
                        // CheckedIndices is copied with ToArray before the loop, so unchecking
                        // items does not alter the collection being walked.
                        checkedListBoxPriAncPacketFiltering.SetItemCheckState(x, CheckState.Unchecked);
                    }

                    // Each set bit checks one list item. Bits 6, 5, 4, 3, 1 and 0 map to items 5
                    // down to 0, and bit 2 is not shown; for example 0x11 checks items 3 and 0.
                    // These indexes agree with the Set handler's text mapping only while the list
                    // holds Source IP, Source UDP Port, Destination IP, Destination UDP Port,
                    // Destination MAC and VLAN in that order.
                    if ((fltrPri & (1 << 6))!=0) checkedListBoxPriAncPacketFiltering.SetItemChecked(5, true);
                    if ((fltrPri & (1 << 5))!=0) checkedListBoxPriAncPacketFiltering.SetItemChecked(4, true);
                    if ((fltrPri & (1 << 4))!=0) checkedListBoxPriAncPacketFiltering.SetItemChecked(3, true);
                    if ((fltrPri & (1 << 3))!=0) checkedListBoxPriAncPacketFiltering.SetItemChecked(2, true);
                    if ((fltrPri & (1 << 1))!=0) checkedListBoxPriAncPacketFiltering.SetItemChecked(1, true);
                    if ((fltrPri & (1 << 0))!=0) checkedListBoxPriAncPacketFiltering.SetItemChecked(0, true);

                    //////////////////////////////////////
                    ////// SECONDARY ANC STREAM
                    //////////////////////////////////////
                    // Show the option for setting packet filtering
                    groupBoxSecAncPacketFiltering.Show();

                    // Reset the check boxes
                    foreach (int x in checkedListBoxSecAncPacketFiltering.CheckedIndices.Cast<int>().ToArray())
                    {
                        checkedListBoxSecAncPacketFiltering.SetItemCheckState(x, CheckState.Unchecked);
                    }

                    // Same bit-to-item mapping, using the secondary filter byte that was kept in
                    // fltrSec.
                    if ((fltrSec & (1 << 6))!=0) checkedListBoxSecAncPacketFiltering.SetItemChecked(5, true);
                    if ((fltrSec & (1 << 5))!=0) checkedListBoxSecAncPacketFiltering.SetItemChecked(4, true);
                    if ((fltrSec & (1 << 4))!=0) checkedListBoxSecAncPacketFiltering.SetItemChecked(3, true);
                    if ((fltrSec & (1 << 3))!=0) checkedListBoxSecAncPacketFiltering.SetItemChecked(2, true);
                    if ((fltrSec & (1 << 1))!=0) checkedListBoxSecAncPacketFiltering.SetItemChecked(1, true);
                    if ((fltrSec & (1 << 0))!=0) checkedListBoxSecAncPacketFiltering.SetItemChecked(0, true);
                }
                else
                {
                    // An encapsulated channel shows no filter options, and btnSetAncParams_Click
                    // applies the same test before writing filter bytes.
                    groupBoxPriAncPacketFiltering.Hide();
                    groupBoxSecAncPacketFiltering.Hide();
                }

                // Reset bools
                txtBoxPriAncFlowNameChanged = false;
                // btnSetAncParams_Click reads these flags to decide which fields to write.
                // Clearing them after the controls are filled means the values just loaded count
                // as unchanged.
                txtBoxPriAncSrcIPChanged = false;
                txtBoxPriAncDstIPChanged = false;
                txtBoxPriAncSrcPortChanged = false;
                txtBoxPriAncDstPortChanged = false;

                txtBoxSecAncFlowNameChanged = false;
                txtBoxSecAncSrcIPChanged = false;
                txtBoxSecAncDstIPChanged = false;
                txtBoxSecAncSrcPortChanged = false;
                txtBoxSecAncDstPortChanged = false;

                checkBoxPriAncFlowStatusChanged = false;
                checkBoxSecAncFlowStatusChanged = false;
                checkedListBoxPriAncPacketFilteringChanged = false;
                checkedListBoxSecAncPacketFilteringChanged = false;
            }
            else
            {
                // With the port closed, nothing is read; the port is closed through closeCOMport
                // and the disconnect message is shown.
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Commits edited ancillary fields for the selected channel. After confirmation, it
        /// validates every primary and secondary field before writing any field. Then, for each
        /// page in turn, it selects the channel, writes the flagged fields, and writes 0x01 to
        /// offset 0 if that page got any write. err ends as the first validation error, as
        /// noParamsChanged when neither page was written, or as noError.
        /// </summary>
        private void btnSetAncParams_Click(object sender, EventArgs e)
        {
            byte[] data;
            byte chNum = 0;
            byte[] payload = new byte[2];
            // send tracks writes to the page being handled. writeMade tracks writes to either page
            // and decides between noError and noParamsChanged.
            bool send = false, writeMade = false;
            errorCode err = errorCode.noError;

            if ((serialPort1.IsOpen == true))
            {
                DialogResult dialogResult = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.No) return;
                else if (dialogResult == DialogResult.Yes)
                {
                    // Set channel number
                    if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1") chNum = 0;
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2") chNum = 1;
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3") chNum = 2;
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4") chNum = 3;

                    //////////////////////////////////////////////////////////////
                    ///// PRIMARY ANC STREAM
                    //////////////////////////////////////////////////////////////

                    // Select the channel on the flow page
                    payload[0] = chNum;
                    // This channel write to the primary page happens before validation, so it is
                    // sent even when a field is then rejected.
                    writeToPIC(MEM_SOC, SoC_priAncFlowPage, 1, 1, payload);

                    // Length counts characters. The name is later encoded as ASCII, one byte per
                    // character, so 16 characters exactly fill the 16-byte field.
                    if (txtBoxPriAncFlowName.Text.Length > 16)
                    {
                        err = errorCode.priFlowNameLong;
                    }
                    else if (!ValidateIPv4(txtBoxPriAncSrcIP.Text))
                    {
                        err = errorCode.priSrcIpInvalid;
                    }
                    else if (!ValidateIPv4(txtBoxPriAncDstIP.Text))
                    {
                        err = errorCode.priDstIpInvalid;
                    }
                    else if (txtBoxPriAncSrcPort.Text.Length == 0)
                    {
                        err = errorCode.priSrcIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxPriAncSrcPort.Text, out int priSrcPort) || priSrcPort < 0 || priSrcPort > 65535)
                    {
                        // TryParse rejects non-numeric text, and the 0 to 65535 check rejects
                        // values such as 70000. Together they keep the later UInt16.Parse of the
                        // same text from failing.
                        err = errorCode.priSrcIpPortInvalid;
                    }
                    else if (txtBoxPriAncDstPort.Text.Length == 0)
                    {
                        err = errorCode.priDstIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxPriAncDstPort.Text, out int priDstPort) || priDstPort < 0 || priDstPort > 65535)
                    {
                        err = errorCode.priDstIpPortInvalid;
                    }
                    else if(txtBoxSecAncFlowName.Text.Length > 16)
                    {
                        // The secondary fields are checked before any primary field is written, so
                        // one invalid secondary entry blocks the whole commit.
                        err = errorCode.secFlowNameLong;
                    }
                    else if (!ValidateIPv4(txtBoxSecAncSrcIP.Text))
                    {
                        err = errorCode.secSrcIpInvalid;
                    }
                    else if (!ValidateIPv4(txtBoxSecAncDstIP.Text))
                    {
                        err = errorCode.secDstIpInvalid;
                    }
                    else if (txtBoxSecAncSrcPort.Text.Length == 0)
                    {
                        err = errorCode.secSrcIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxSecAncSrcPort.Text, out int secSrcPort) || secSrcPort < 0 || secSrcPort > 65535)
                    {
                        err = errorCode.secSrcIpPortInvalid;
                    }
                    else if (txtBoxSecAncDstPort.Text.Length == 0)
                    {
                        err = errorCode.secDstIpPortEmpty;
                    }
                    else if (!int.TryParse(txtBoxSecAncDstPort.Text, out int secDstPort) || secDstPort < 0 || secDstPort > 65535)
                    {
                        err = errorCode.secDstIpPortInvalid;
                    }
                    else
                    {
                        // Only fields whose Changed flag is set are written, so unchanged fields
                        // keep the bytes already on the page.
                        if (txtBoxPriAncFlowNameChanged)
                        {
                            // PadRight fills the name to 16 characters with '\0', so "CAM1"
                            // becomes those 4 bytes plus 12 zero bytes and overwrites any tail of
                            // a longer earlier name. ASCII encoding turns characters outside ASCII
                            // into '?'.
                            byte[] flowNameBytes = Encoding.ASCII.GetBytes(txtBoxPriAncFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, SoC_priAncFlowPage, 0x65, 16, flowNameBytes);
                            send = true;
                        }

                        if (checkBoxPriAncFlowStatusChanged)
                        {
                            // The whole byte at 44 (0x2C) is written as 1 or 0; the Get handler
                            // tests only bit 0 of it.
                            if (checkBoxPriAncFlowStatus.Checked == true) payload[0] = 0x01;
                            else payload[0] = 0x00;
                            writeToPIC(MEM_SOC, SoC_priAncFlowPage, 44, 1, payload);
                            send = true;
                        }

                        if (txtBoxPriAncSrcIPChanged)
                        {
                            // GetAddressBytes returns an IPv4 address as four octets, most
                            // significant first. This matches the order the Get handler reads at
                            // 0x0A to 0x0D.
                            data = IPAddress.Parse(txtBoxPriAncSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_priAncFlowPage, 0x0A, 4, data);
                            send = true;
                        }

                        if (txtBoxPriAncDstIPChanged)
                        {
                            data = IPAddress.Parse(txtBoxPriAncDstIP.Text).GetAddressBytes();
                            // Offset 14 is 0x0E, where the Get handler reads the destination
                            // address.
                            writeToPIC(MEM_SOC, SoC_priAncFlowPage, 14, 4, data);
                            send = true;
                        }

                        if (txtBoxPriAncSrcPortChanged)
                        {
                            // BitConverter gives the low byte first on a little-endian host such
                            // as x86 Windows, and Array.Reverse puts the high byte first to match
                            // the Get read. For example, 5000 = 0x1388 gives 88 13, reversed to 13
                            // 88, written at 18 (0x12).
                            data = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAncSrcPort.Text));
                            Array.Reverse(data);
                            writeToPIC(MEM_SOC, SoC_priAncFlowPage, 18, 2, data);
                            send = true;
                        }

                        if (txtBoxPriAncDstPortChanged)
                        {
                            data = BitConverter.GetBytes(UInt16.Parse(txtBoxPriAncDstPort.Text));
                            Array.Reverse(data);
                            // Offset 20 is 0x14, where the Get handler reads the destination port.
                            writeToPIC(MEM_SOC, SoC_priAncFlowPage, 20, 2, data);
                            send = true;
                        }

                        byte fltrPri;
                        // Filter bytes are written only for a channel whose encapsulation flag is
                        // false. This is the same test the Get handler uses to show the filter
                        // group.
                        if (((chNum == 0) && (ch1IsEncap == false)) ||
                                ((chNum == 1) && (ch2IsEncap == false)) ||
                                ((chNum == 2) && (ch3IsEncap == false)) ||
                                ((chNum == 3) && (ch4IsEncap == false)))
                        {
                            if (checkedListBoxPriAncPacketFilteringChanged)
                            {
                                // The byte is rebuilt from zero from the checked items, so an
                                // unchecked item clears its bit. For example, Source IP and
                                // Destination UDP Port checked give 0x01 | 0x10 = 0x11.
                                fltrPri = 0x00;
                                for (int i = 0; i < checkedListBoxPriAncPacketFiltering.Items.Count; i++)
                                {
                                    if (checkedListBoxPriAncPacketFiltering.GetItemChecked(i))
                                    {
                                        // Items are matched by their text, not their index. Text
                                        // matching no case adds no bit, and no case sets bit 2
                                        // (0x04).
                                        switch (checkedListBoxPriAncPacketFiltering.Items[i].ToString())
                                        {
                                            case "Source IP":
                                                fltrPri |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                fltrPri |= 0x02;
                                                break;
                                            case "Destination IP":
                                                fltrPri |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                fltrPri |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                fltrPri |= 0x20;
                                                break;
                                            case "VLAN":
                                                fltrPri |= 0x40;
                                                break;
                                        }
                                    }
                                }

                                payload[0] = fltrPri;
                                // Written at 0x3D, the offset the Get handler reads the filter
                                // byte from.
                                writeToPIC(MEM_SOC, SoC_priAncFlowPage, 0x3D, 1, payload);
                                send = true;
                            }
                        }

                        // 0x01 goes to offset 0 only after this page's field writes, and only when
                        // at least one of them was made.
                        if (send == true)
                        {
                            // writeMade remembers that some page was written. send is cleared so the
                            // secondary page is judged on its own changes.
                            writeMade = true;
                            payload[0] = 0x01;
                            writeToPIC(MEM_SOC, SoC_priAncFlowPage, 0, 1, payload);
                            send = false;
                        }

                        //////////////////////////////////////////////////////////////
                        ///// SECONDARY ANC STREAM
                        //////////////////////////////////////////////////////////////

                        // Select the channel on the flow page
                        payload[0] = chNum;
                        // The secondary page gets its own channel index at offset 1 before its
                        // fields are written; the primary page's selection does not carry over.
                        writeToPIC(MEM_SOC, SoC_secAncFlowPage, 1, 1, payload);


                        // Same flagged writes and offsets as the primary block, aimed at
                        // SoC_secAncFlowPage.
                        if (txtBoxSecAncFlowNameChanged)
                        {
                            byte[] flowNameBytes = Encoding.ASCII.GetBytes(txtBoxSecAncFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, SoC_secAncFlowPage, 0x65, 16, flowNameBytes);
                            send = true;
                        }

                        if (checkBoxSecAncFlowStatusChanged)
                        {
                            if (checkBoxSecAncFlowStatus.Checked == true) payload[0] = 0x01;
                            else payload[0] = 0x00;
                            writeToPIC(MEM_SOC, SoC_secAncFlowPage, 44, 1, payload);
                            send = true;
                        }

                        if (txtBoxSecAncSrcIPChanged)
                        {
                            data = IPAddress.Parse(txtBoxSecAncSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_secAncFlowPage, 0x0A, 4, data);
                            send = true;
                        }

                        if (txtBoxSecAncDstIPChanged)
                        {
                            data = IPAddress.Parse(txtBoxSecAncDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_secAncFlowPage, 14, 4, data);
                            send = true;
                        }

                        if (txtBoxSecAncSrcPortChanged)
                        {
                            data = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAncSrcPort.Text));
                            Array.Reverse(data);
                            writeToPIC(MEM_SOC, SoC_secAncFlowPage, 18, 2, data);
                            send = true;
                        }

                        if (txtBoxSecAncDstPortChanged)
                        {
                            data = BitConverter.GetBytes(UInt16.Parse(txtBoxSecAncDstPort.Text));
                            Array.Reverse(data);
                            writeToPIC(MEM_SOC, SoC_secAncFlowPage, 20, 2, data);
                            send = true;
                        }

                        byte fltrSec;
                        if (((chNum == 0) && (ch1IsEncap == false)) ||
                                ((chNum == 1) && (ch2IsEncap == false)) ||
                                ((chNum == 2) && (ch3IsEncap == false)) ||
                                ((chNum == 3) && (ch4IsEncap == false)))
                        {
                            // Same text-to-bit mapping as the primary filter; for example, only
                            // VLAN checked gives 0x40.
                            if (checkedListBoxSecAncPacketFilteringChanged)
                            {
                                fltrSec = 0x00;
                                for (int i = 0; i < checkedListBoxSecAncPacketFiltering.Items.Count; i++)
                                {
                                    if (checkedListBoxSecAncPacketFiltering.GetItemChecked(i))
                                    {
                                        switch (checkedListBoxSecAncPacketFiltering.Items[i].ToString())
                                        {
                                            case "Source IP":
                                                fltrSec |= 0x01;
                                                break;
                                            case "Source UDP Port":
                                                fltrSec |= 0x02;
                                                break;
                                            case "Destination IP":
                                                fltrSec |= 0x08;
                                                break;
                                            case "Destination UDP Port":
                                                fltrSec |= 0x10;
                                                break;
                                            case "Destination MAC":
                                                fltrSec |= 0x20;
                                                break;
                                            case "VLAN":
                                                fltrSec |= 0x40;
                                                break;
                                        }
                                    }
                                }

                                payload[0] = fltrSec;
                                writeToPIC(MEM_SOC, SoC_secAncFlowPage, 0x3D, 1, payload);
                                send = true;
                            }
                        }

                        // The secondary page gets its own 0x01 at offset 0 only if its own fields
                        // changed, because send was cleared after the primary page.
                        if (send == true)
                        {
                            writeMade = true;
                            payload[0] = 0x01;
                            writeToPIC(MEM_SOC, SoC_secAncFlowPage, 0, 1, payload);
                        }

                        // This sits inside the final validation branch, so validation errors never
                        // reach it. noParamsChanged results only when neither page had a flagged
                        // change.
                        if (writeMade == true)
                        {
                            err = errorCode.noError;
                        }
                        else
                        {
                            err = errorCode.noParamsChanged;
                        }
                    }
                }
                else return;

                if (err == errorCode.noError) // No error, i.e. all parameters are OK and there are at least 1 parameter changed
                {
                    err = errorCode.writeSuccessfull;
                    ErrorHandler.ShowErrorMessage(err);
                    // PerformClick runs the Get handler, which re-reads both pages and clears
                    // every Changed flag. A second commit made without new edits therefore reports
                    // noParamsChanged.
                    btnGetAncParams.PerformClick();
                    return;
                }
                else
                {
                    // Shows the first validation error or noParamsChanged. No flag is cleared
                    // here, so the edits stay pending for another attempt.
                    ErrorHandler.ShowErrorMessage(err);
                    return;
                }
            }
            // Reached only when the port was closed on entry, because every open-port path returns
            // above.
            closeCOMport();
            ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
        }

        /// <summary>
        /// Reads 26 bytes, offsets 0x00 to 0x19, of the NMOS page and shows status, registry
        /// address and port, two counters, registry mode, the mDNS flag and the server addresses.
        /// It then assembles the registry service text from four 16-byte reads and clears the NMOS
        /// Changed flags. A status byte at 0x01 other than 0, 1 or 2 leaves the label text
        /// unchanged.
        /// </summary>
        private void btnGetNMOSParams_Click(object sender, EventArgs e)
        {
            byte[] data, payload = new byte[2];

            if (serialPort1.IsOpen == true)
            {
                // Read
                data = readFromPIC(MEM_SOC, SoC_NMOSPage, 0, 26);

                // Reset the check boxes
                foreach (int x in checkedListBoxNMOSRegistryMode.CheckedIndices.Cast<int>().ToArray())
                {
                    // Resetting first matters because the code below leaves both mode items
                    // unchecked when byte 0x10 is neither 0 nor 1. Likewise, an mDNS byte other
                    // than 0 or 1 leaves the box unchecked.
                    checkedListBoxNMOSRegistryMode.SetItemCheckState(x, CheckState.Unchecked);
                }

                // Reset boxes
                checkBoxNMOSMDNS.Checked = false;

                // Update the UI
                // Update status text
                if (data[0x01] == 0x00) labelNMOSStat.Text = "DISCOVERING";    // registry status, 0- discovery; 1- connecting; 2- connected
                else if (data[0x01] == 0x01) labelNMOSStat.Text = "CONNECTING";
                else if (data[0x01] == 0x02) labelNMOSStat.Text = "CONNECTED";

                // Get connection to registry
                textBoxNMOSRegistryAddress.Text = data[0x02].ToString() + "." + data[0x03].ToString() + "." + data[0x04].ToString() + "." + data[0x05].ToString();
                // Registry port from 0x06 and 0x07, high byte first, the layout
                // btnSetNMOSParams_Click writes at 0x06.
                UInt16 port = (UInt16)(data[0x06] << 8 | data[0x07]);
                textBoxNMOSRegistryPort.Text = port.ToString();

                // Connection info, used for debug
                int cursec = (data[0x08] << 24 | data[0x09] << 16 | data[0x0A] << 8 | data[0x0B]);
                // The four bytes from 0x08 combine high byte first; for example 00 00 0E 10 gives
                // 3600, shown as "3600 seconds".
                textBoxNMOSUptime.Text = cursec.ToString() + " seconds";
                int curcon = (data[0x0C] << 24 | data[0x0D] << 16 | data[0x0E] << 8 | data[0x0F]);
                // The count from 0x0C to 0x0F is assembled the same way.
                textBoxNMOSConnectionCount.Text = curcon.ToString();

                // Registry mode
                if (data[0x10] == 0)
                {
                    // Mode 0 checks item 0 and disables the mDNS server, registry address and port
                    // boxes, while mode 1 checks item 1 and enables them. Any other value checks
                    // nothing and leaves Enabled as it was.
                    checkedListBoxNMOSRegistryMode.SetItemChecked(0, true);
                    textBoxNMOSMDNSServAddr.Enabled = false;
                    textBoxNMOSRegistryAddress.Enabled = false;
                    textBoxNMOSRegistryPort.Enabled = false;
                }
                else if (data[0x10] == 1)
                {
                    checkedListBoxNMOSRegistryMode.SetItemChecked(1, true);
                    textBoxNMOSMDNSServAddr.Enabled = true;
                    textBoxNMOSRegistryAddress.Enabled = true;
                    textBoxNMOSRegistryPort.Enabled = true;
                }

                // MDNS status
                if (data[0x11] == 0) checkBoxNMOSMDNS.Checked = false;
                else if (data[0x11] == 1) checkBoxNMOSMDNS.Checked = true;

                // Display the DNS & MDNS IP
                textBoxNMOSDNSServAddr.Text = data[0x12].ToString() + "." + data[0x13].ToString() + "." + data[0x14].ToString() + "." + data[0x15].ToString();
                // The DNS address at 0x12 is shown only, with no write in the Set handler; the
                // mDNS address at 0x16 is written there.
                textBoxNMOSMDNSServAddr.Text = data[0x16].ToString() + "." + data[0x17].ToString() + "." + data[0x18].ToString() + "." + data[0x19].ToString();
                
                // Registry service
                textBoxNMOSDNSRegService.Text = "-";
                // The service text is fetched in pieces. 0 is written to 0x1A, and then 0x1B is
                // set to 0x00, 0x10, 0x20 and 0x30 in turn. After each step the 16 bytes at 0x1C
                // are read and appended, giving 64 characters in that order. Each write must come
                // before its read.
                payload[0] = 0x00;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 0x1A, 0x01, payload);
                payload[0] = 0x00;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 0x1B, 0x01, payload);
                data = readFromPIC(MEM_SOC, SoC_NMOSPage, 0x1C, 0x10);
                // Assignment rather than +=, so the "-" placeholder set above is dropped before
                // the later pieces are appended.
                textBoxNMOSDNSRegService.Text = Encoding.UTF8.GetString(data);
                payload[0] = 0x10;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 0x1B, 0x01, payload);
                data = readFromPIC(MEM_SOC, SoC_NMOSPage, 0x1C, 0x10);
                textBoxNMOSDNSRegService.Text += Encoding.UTF8.GetString(data);

                payload[0] = 0x20;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 0x1B, 0x01, payload);
                data = readFromPIC(MEM_SOC, SoC_NMOSPage, 0x1C, 0x10);
                textBoxNMOSDNSRegService.Text += Encoding.UTF8.GetString(data);

                payload[0] = 0x30;
                writeToPIC(MEM_SOC, SoC_NMOSPage, 0x1B, 0x01, payload);
                data = readFromPIC(MEM_SOC, SoC_NMOSPage, 0x1C, 0x10);
                textBoxNMOSDNSRegService.Text += Encoding.UTF8.GetString(data);

                // Cleared after the controls are filled, so btnSetNMOSParams_Click writes only the
                // fields edited after this read.
                textBoxNMOSRegistryAddressChanged = false;
                textBoxNMOSRegistryPortChanged = false;
                textBoxNMOSDNSRegServiceChanged = false;
                textBoxNMOSDNSServAddrChanged = false;
                textBoxNMOSMDNSServAddrChanged = false;
                checkedListBoxNMOSRegistryModeChanged = false;
                checkBoxNMOSMDNSChanged = false;
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Validates the registry address, port and mDNS server address, then writes 2 to offset 0
        /// and each flagged field. On success it writes 3 to offset 0 and re-reads the page. err is
        /// a small code the switch turns into a message: 0 for success, 2 to 5 for validation
        /// failures, 25 when nothing changed. A validation failure skips every write; with nothing
        /// changed, the 2 is already written but the 3 is not.
        /// </summary>
        private void btnSetNMOSParams_Click(object sender, EventArgs e)
        {
            bool send = false;
            byte[] payload = new byte[2];
            byte[] data;
            // Starts at 1, the code the switch maps to "Connection Lost". Every path through the
            // Yes branch replaces it.
            int err = 1;

            if (serialPort1.IsOpen == true)
            {
                DialogResult dialogResult = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.No) return;
                else if (dialogResult == DialogResult.Yes)
                {
                    /////////////////////////////
                    /// VERIFY ENTRIES HERE
                    /////////////////////////////
                    if (!ValidateIPv4(textBoxNMOSRegistryAddress.Text)) err = 2;
                    else if (textBoxNMOSRegistryPort.Text.Length == 0) err = 3;
                    else if (!int.TryParse(textBoxNMOSRegistryPort.Text, out int registryPort) || registryPort < 0 || registryPort > 65535) err = 4;
                    else if (!ValidateIPv4(textBoxNMOSMDNSServAddr.Text)) err = 5;
                    else
                    {
                        // Set control ID
                        payload[0] = 2;
                        // Written after validation and before any field write. Its counterpart, 3,
                        // is written in case 0 of the switch once every field write has been sent.
                        writeToPIC(MEM_SOC, SoC_NMOSPage, 0x00, 0x01, payload);

                        if (textBoxNMOSRegistryAddressChanged)
                        {
                            data = IPAddress.Parse(textBoxNMOSRegistryAddress.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 0x02, 4, data);
                            send = true;
                        }

                        if (textBoxNMOSRegistryPortChanged)
                        {
                            // Same byte reversal as the ancillary ports: on a little-endian host,
                            // 8080 = 0x1F90 goes out as 1F 90 at 0x06.
                            data = BitConverter.GetBytes(UInt16.Parse(textBoxNMOSRegistryPort.Text));
                            Array.Reverse(data);
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 0x06, 2, data);
                            send = true;
                        }

                        if (checkedListBoxNMOSRegistryModeChanged)
                        {
                            // The mode byte follows the checked item text. It is 1 if "Manual" is
                            // among the checked items and 0 otherwise, including when no item is
                            // checked.
                            if (checkedListBoxNMOSRegistryMode.CheckedItems.Contains("Manual")) payload[0] = 1;
                            else payload[0] = 0;
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 0x10, 0x01, payload);
                            send = true;
                        }

                        if (checkBoxNMOSMDNSChanged)
                        {
                            // Written as a whole byte, 1 or 0, at 0x11, the two values the Get
                            // handler compares against.
                            if (checkBoxNMOSMDNS.Checked) payload[0] = 1;
                            else payload[0] = 0;
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 0x11, 0x01, payload);
                            send = true;
                        }

                        if (textBoxNMOSMDNSServAddrChanged)
                        {
                            data = IPAddress.Parse(textBoxNMOSMDNSServAddr.Text).GetAddressBytes();
                            // Only the mDNS address is written, at 0x16. The DNS address and the
                            // registry service text shown by the Get handler have no write here.
                            writeToPIC(MEM_SOC, SoC_NMOSPage, 0x16, 4, data);
                            send = true;
                        }

                        // Any flagged write sets send, so 25 means the entries passed validation
                        // but none was marked as changed.
                        if (send) err = 0;
                        else err = 25;
                    }
                }

                // The switch runs only with the port open; answering No returned earlier, so no
                // message appears in that case.
                switch (err)
                {
                    case 1:
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 2:
                        MessageBox.Show("IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 3:
                        MessageBox.Show("IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 4:
                        MessageBox.Show("IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 5:
                        MessageBox.Show("MDNS Addr is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 25:
                        MessageBox.Show("No parameters has been changed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 0:
                        // Write is done
                        payload[0] = 3;
                        // Offset 0 gets 3 only here, after every field write has been sent.
                        writeToPIC(MEM_SOC, SoC_NMOSPage, 0x00, 0x01, payload);

                        MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Re-reading clears all NMOS Changed flags and refreshes the controls from
                        // the bytes read back from the page.
                        btnGetNMOSParams.PerformClick();
                        break;
                }
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }
    }
}
