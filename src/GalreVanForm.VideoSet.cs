/*
 * Checks the video settings on the form and, when the Set button is clicked and the serial port is
 * open, writes each changed setting through writeToPIC as bytes at fixed offsets in MEM_SOC pages.
 * btnSetVidParams_Click takes the channel from the selected tree node's parent and the flow page
 * from the selected tab. It checks the flow name, addresses and ports, then writes only the fields
 * whose Changed flag is set, using the two big-endian helpers for the signed SDI offsets. Most
 * pages get a channel number or a 2 before their fields and a 1 at offset 0 after them. Failed
 * checks and normal completion both end at the ERROR label, which shows one errorCode message.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    { 

        #region Video parameters
        /// <summary>
        /// Stores value in four bytes starting at index, most significant byte first. Each byte is
        /// an arithmetic shift masked to eight bits, so a negative value comes out in two's
        /// complement. For example 1000 (0x000003E8) gives 00 00 03 E8, and -2 gives FF FF FF FE.
        /// The caller must keep index + 3 inside data; with the four-byte dataByteArray only index
        /// 0 fits.
        /// </summary>
        private void WriteInt32BigEndian(byte[] data, int index, int value)
        {
            data[index] = (byte)((value >> 24) & 0xFF);
            data[index + 1] = (byte)((value >> 16) & 0xFF);
            data[index + 2] = (byte)((value >> 8) & 0xFF);
            data[index + 3] = (byte)(value & 0xFF);
        }

        /// <summary>
        /// Uses the same layout for a 16-bit value. The short is promoted to int before the shift,
        /// which copies the sign bit, and the 0xFF mask keeps one byte. So -300 (0xFED4) gives FE
        /// D4 and 300 gives 01 2C. data must hold two bytes from index.
        /// </summary>
        private void WriteInt16BigEndian(byte[] data, int index, short value)
        {
            data[index] = (byte)((value >> 8) & 0xFF);
            data[index + 1] = (byte)(value & 0xFF);
        }

        /// <summary>
        /// Commits the form's video settings to the device in a fixed order: confirmation, channel
        /// and tab lookup, channel byte on the chosen flow page, validation, flow fields, SDI
        /// output page, system clock page, JPEG XS page, then the result message. When a check
        /// fails and jumps to ERROR, every write made before the jump stays in place, because
        /// nothing in this method undoes it.
        /// </summary>
        private void btnSetVidParams_Click(object sender, EventArgs e)
        {
            // myBytearray receives the variable-length encodings (16-byte name, 4-byte address,
            // 2-byte port, 4-byte bit rate) and is replaced by each one. dataByteArray is a
            // four-byte scratch buffer reused for the one-byte fields, the two-byte SDI fields,
            // the four-byte microsecond offset and the copied bit rate.
            byte[] myBytearray;
            byte[] dataByteArray = new byte[4];
            // chanIndex stays 0 unless the selected node's parent matches one of the four channel
            // node names, so an unmatched parent addresses the first channel.
            byte chanIndex = 0;
            bool isEncapChannel = false;
            // writeFlag records whether the current page got a field write. It is cleared between
            // the flow page and the SDI page so each page gets its own offset 0 marker.
            // anythingWritten collects results across all pages and chooses between noError and
            // noParamsChanged at the end.
            bool writeFlag = false;
            bool anythingWritten = false;
            // isPriVidSelected and flowPage are assigned in both branches of the tab test, so the
            // flow page marker write after those branches always has a page.
            bool isPriVidSelected;
            byte flowPage;
            // checkParams carries the outcome to the ERROR label. Each validation branch sets its
            // own code before jumping there.
            errorCode checkParams = errorCode.noError;

            if (serialPort1.IsOpen == true)
            {
                // The user is asked once, before any device write. Answering No returns without
                // sending anything.
                DialogResult diagResult = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (diagResult == DialogResult.No)
                    return;

                if (diagResult == DialogResult.Yes)
                {
                    //checking channel
                    if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1")
                    {
                        // Tree nodes for channels 1 to 4 map to indexes 0 to 3. The index goes out
                        // as a single byte to the flow page, the SDI page and the JPEG XS page.
                        chanIndex = 0;
                    }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2")
                    {
                        chanIndex = 1;
                    }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3")
                    {
                        chanIndex = 2;
                    }
                    else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4")
                    {
                        chanIndex = 3;
                    }

                    //checking flow type
                    if (tabControlVideoInterface.SelectedTab == null)
                        return;

                    // Any tab other than tabPagePriInt is treated as the secondary interface, so
                    // the secondary flow page is chosen by elimination.
                    if (tabControlVideoInterface.SelectedTab.Name == "tabPagePriInt")
                    {
                        isPriVidSelected = true;
                    }
                    else
                    {
                        isPriVidSelected = false;
                    }

                    // The per-channel encapsulation flags decide whether the filter and format
                    // fields below are skipped, and whether the SDI frame buffer flag goes to
                    // offset 76 or 77. Example: chanIndex 2 with ch3IsEncap true makes
                    // isEncapChannel true.
                    if ((chanIndex == 0 && ch1IsEncap) ||
                        (chanIndex == 1 && ch2IsEncap) ||
                        (chanIndex == 2 && ch3IsEncap) ||
                        (chanIndex == 3 && ch4IsEncap))
                    {
                        isEncapChannel = true;
                    }
                    
                    if (isPriVidSelected)
                    {
                        // flowPage records the page so that the marker write after both branches
                        // goes to the same page as the fields. The channel byte at offset 1 is
                        // sent before any check runs, so it goes out even when a check below
                        // fails.
                        flowPage = SoC_priVidFlowPage;
                        dataByteArray[0] = chanIndex;
                        writeToPIC(MEM_SOC, SoC_priVidFlowPage, 1, 
                            1, dataByteArray);

                        //check name flow's name length
                        if (txtBoxPriVidFlowName.Text.Length > 16)
                        {
                            // The limit matches the 16-byte write at offset 101. A name of exactly
                            // 16 characters passes and is written with no zero padding.
                            checkParams = errorCode.priFlowNameLong;
                            goto ERROR;
                        }

                        //check IP address
                        if (ValidateIPv4(txtBoxPriVidSrcIP.Text) == false)
                        {
                            // Both addresses are checked whether or not they changed. A bad
                            // address anywhere on this tab therefore blocks every other change on
                            // this page and on the SDI, system and JPEG XS pages.
                            checkParams = errorCode.priSrcIpInvalid;
                            goto ERROR;
                        }
                        if (ValidateIPv4(txtBoxPriVidDstIP.Text) == false)
                        {
                            checkParams = errorCode.priDstIpInvalid;
                            goto ERROR;
                        }

                        //check port number
                        if (txtBoxPriVidSrcPort.Text.Length == 0)
                        {
                            // An empty port has its own error code, so the parse check that
                            // follows only ever sees non-empty text.
                            checkParams = errorCode.priSrcIpPortEmpty;
                            goto ERROR;
                        }
                        // Text that is not an integer gives the same error code as a value out
                        // of range. The 0 to 65535 range matches the ushort.Parse used when the
                        // port is written.
                        if (!int.TryParse(txtBoxPriVidSrcPort.Text, out int priSrcPort) || priSrcPort < 0 || priSrcPort > 65535)
                        {
                            checkParams = errorCode.priSrcIpPortInvalid;
                            goto ERROR;
                        }
                        // The destination port goes through the same two checks. Example: "65536"
                        // or "-1" gives priDstIpPortInvalid, while "0" and "65535" pass.
                        if (txtBoxPriVidDstPort.Text.Length == 0)
                        {
                            checkParams = errorCode.priDstIpPortEmpty;
                            goto ERROR;
                        }
                        if (!int.TryParse(txtBoxPriVidDstPort.Text, out int priDstPort) || priDstPort < 0 || priDstPort > 65535)
                        {
                            checkParams = errorCode.priDstIpPortInvalid;
                            goto ERROR;
                        }

                        // Each field is written only when its Changed flag is set. With no flag
                        // set on any page, nothing is written, anythingWritten stays false and the
                        // result is noParamsChanged.
                        if (txtBoxPriVidFlowNameChanged)
                        {
                            // PadRight fills the name to 16 characters with '\0', so a shorter
                            // name ends in zero bytes inside its slot. ASCII encoding turns each
                            // non-ASCII character into '?', keeping one byte per character.
                            // Example: "Cam1" gives 43 61 6D 31 followed by twelve 00 bytes.
                            myBytearray = Encoding.ASCII.GetBytes(txtBoxPriVidFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, SoC_priVidFlowPage, 101, 16, myBytearray);
                            writeFlag = true;
                        }
                        if (checkBoxPriVidFlowStatusChanged)
                        {
                            if (checkBoxPriVidFlowStatus.Checked)
                                dataByteArray[0] = 1;
                            else
                                dataByteArray[0] = 0;

                            // Flow status is one byte at offset 44: 1 when the box is checked and
                            // 0 when it is not.
                            writeToPIC(MEM_SOC, SoC_priVidFlowPage, 44, 1, dataByteArray);
                            writeFlag = true;
                        }
                        if (txtBoxPriVidSrcIPChanged)
                        {
                            myBytearray = IPAddress.Parse(txtBoxPriVidSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_priVidFlowPage, 10, 4, myBytearray);
                            writeFlag = true;
                        }

                        if (txtBoxPriVidDstIPChanged)
                        {
                            myBytearray = IPAddress.Parse(txtBoxPriVidDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_priVidFlowPage, 14, 4, myBytearray);
                            writeFlag = true;
                        }

                        if (txtBoxPriVidSrcPortChanged)
                        {
                            // BitConverter gives the ushort in host byte order, and Array.Reverse
                            // swaps the two bytes. On a little-endian host, port 5004 (0x138C) is
                            // written as 13 8C at offsets 18 and 19. The destination port uses
                            // offsets 20 and 21 the same way.
                            myBytearray = BitConverter.GetBytes(ushort.Parse(txtBoxPriVidSrcPort.Text));
                            Array.Reverse(myBytearray);
                            writeToPIC(MEM_SOC, SoC_priVidFlowPage, 18, 2, myBytearray);
                            writeFlag = true;
                        }

                        if (txtBoxPriVidDstPortChanged)
                        {
                            myBytearray = BitConverter.GetBytes(ushort.Parse(txtBoxPriVidDstPort.Text));
                            Array.Reverse(myBytearray);
                            writeToPIC(MEM_SOC, SoC_priVidFlowPage, 20, 2, myBytearray);
                            writeFlag = true;
                        }

                        // For an encapsulated channel this page receives only the name, status,
                        // addresses and ports. The filter, rate, format, sampling, scan, depth,
                        // colour and disposition fields are not written.
                        if (isEncapChannel == false)
                        {
                            // fieldByte is reused as the byte to send for every field below. Each
                            // branch sets it again before the write, except the filter mask, which
                            // starts from this 0.
                            byte fieldByte = 0;

                            if (checkedListBoxPriVidPacketFilteringChanged)
                            {
                                // Each checked item adds its bit by matching its display text
                                // exactly, and an item whose text matches no case adds nothing.
                                // Bits 0x04 and 0x80 are never set here. Example: Source IP and
                                // Destination UDP Port checked give 0x01 | 0x10 = 0x11.
                                for (int eachPppField = 0; eachPppField < checkedListBoxPriVidPacketFiltering.Items.Count; eachPppField++)
                                {
                                    if (checkedListBoxPriVidPacketFiltering.GetItemChecked(eachPppField))
                                    {
                                        string vidInPppField = checkedListBoxPriVidPacketFiltering.Items[eachPppField].ToString();
                                        switch (vidInPppField)
                                        {
                                            case "Source IP":
                                                {
                                                    fieldByte |= 0x01; //0b00000001
                                                    break;
                                                }
                                            case "Source UDP Port":
                                                {
                                                    fieldByte |= 0x02; //0b00000010
                                                    break;
                                                }
                                            case "Destination IP":
                                                {
                                                    fieldByte |= 0x08; //0b00001000
                                                    break;
                                                }
                                            case "Destination UDP Port":
                                                {
                                                    fieldByte |= 0x10; //0b00010000
                                                    break;
                                                }
                                            case "Destination MAC":
                                                {
                                                    fieldByte |= 0x20; //0b00100000
                                                    break;
                                                }
                                            case "VLAN":
                                                {
                                                    fieldByte |= 0x40; //0b01000000
                                                    break;
                                                }
                                            default:
                                                {
                                                    break;
                                                }
                                        }
                                    }
                                }
                                // The mask goes out as one byte at offset 61 even when no item is
                                // checked; in that case the byte is 0x00.
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 61, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Rate and format share the byte at offset 32: the high nibble holds
                            // the rate and the low nibble the format. A change to either one
                            // rewrites both from the current selections. Example: "25" with
                            // "720x576 (PAL)" gives 0x50 | 0x09 = 0x59, and "59.94" with
                            // "1920x1080 (ST 274)" gives 0xA0.
                            if (cBoxPriVidFrameRateChanged || cBoxPriVidVideoFormatChanged)
                            {
                                // A rate text not listed here leaves fieldByte holding the
                                // previous byte, so its old bits would be combined with the format
                                // code.
                                if (cBoxPriVidFrameRate.SelectedItem.ToString() == "23.98")
                                {
                                    fieldByte = 0x20;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "24")
                                {
                                    fieldByte = 0x30;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "25")
                                {
                                    fieldByte = 0x50;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "29.97")
                                {
                                    fieldByte = 0x60;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "30")
                                {
                                    fieldByte = 0x70;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "47.95")
                                {
                                    fieldByte = 0x40;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "48")
                                {
                                    fieldByte = 0x80;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "50")
                                {
                                    fieldByte = 0x90;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "59.94")
                                {
                                    fieldByte = 0xA0;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "60")
                                {
                                    fieldByte = 0xB0;
                                }
                                else if (cBoxPriVidFrameRate.SelectedItem.ToString() == "Unknown")
                                {
                                    fieldByte = 0x00;
                                }

                                // Format codes are ORed into the low nibble. "1920x1080 (ST 274)"
                                // adds 0, so the byte for that format holds only the rate bits. A
                                // format text that matches no case adds nothing.
                                if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "720x486 (NTSC)")
                                {
                                    fieldByte |= 0x08;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "720x576 (PAL)")
                                {
                                    fieldByte |= 0x09;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "1280x720 (ST 296)")
                                {
                                    fieldByte |= 0x01;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "1920x1080 (ST 274)")
                                {
                                    fieldByte |= 0x00;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "1920x1080 (SMPTE 295)")
                                {
                                    fieldByte |= 0x03;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "2048x1080 (SMPTE 2048-2)")
                                {
                                    fieldByte |= 0x02;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "3840x2160")
                                {
                                    fieldByte |= 0x0A;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "4096x2160")
                                {
                                    fieldByte |= 0x0B;
                                }
                                else if (cBoxPriVidVideoFormat.SelectedItem.ToString() == "Unknown")
                                {
                                    fieldByte |= 0x0F;
                                }

                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 32, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Sampling and scan share offset 31: the low bits hold the sampling
                            // code and 0x40 marks progressive, so a change to either rewrites the
                            // byte. Example: "RGB" with Progressive gives 0x02 | 0x40 = 0x42. "422
                            // YCbCr" with any scan text other than Progressive gives 0x00.
                            if (cBoxPriVidSamplingFormatChanged || cBoxPriVidScanModeChanged)
                            {
                                if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "422 YCbCr")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "444 YCbCr")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "RGB")
                                {
                                    fieldByte = 0x02;
                                }
                                else if (cBoxPriVidSamplingFormat.SelectedItem.ToString() == "Unsupported")
                                {
                                    fieldByte = 0x04;
                                }

                                if (cBoxPriVidScanMode.SelectedItem.ToString() == "Progressive")
                                {
                                    fieldByte |= 0x40;
                                }

                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 31, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Scan mode also has its own byte at offset 45, 1 for Progressive and
                            // 0 for any other text. A scan change therefore writes both offset 31
                            // and offset 45 in one commit.
                            if (cBoxPriVidScanModeChanged)
                            {
                                if (cBoxPriVidScanMode.SelectedItem.ToString() == "Progressive")
                                {
                                    fieldByte = 0x01;
                                }
                                else
                                {
                                    fieldByte = 0;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 45, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // The next five fields are one byte each at offsets 54, 53, 52, 51 and
                            // 119, written in that order when their flags are set. Each maps its
                            // listed texts to small codes in list order, except colorimetry, which
                            // has no code 1 (BT2020 is 2 and BT2100 is 3).
                            if (cBoxPriVidBitDepthChanged)
                            {
                                // A text not listed here leaves fieldByte holding the byte
                                // written last, and that value is sent. The same holds for the
                                // colorimetry, dynamic range, ICtCp and disposition lists below.
                                if (cBoxPriVidBitDepth.SelectedItem.ToString() == "8 bits")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxPriVidBitDepth.SelectedItem.ToString() == "10 bits")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxPriVidBitDepth.SelectedItem.ToString() == "12 bits")
                                {
                                    fieldByte = 0x02;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 54, 1, dataByteArray);
                                writeFlag = true;
                            }

                            if (cBoxPriVidColorimetryChanged)
                            {
                                if (cBoxPriVidColorimetry.SelectedItem.ToString() == "BT709")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxPriVidColorimetry.SelectedItem.ToString() == "BT2020")
                                {
                                    fieldByte = 0x02;
                                }
                                else if (cBoxPriVidColorimetry.SelectedItem.ToString() == "BT2100")
                                {
                                    fieldByte = 0x03;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 53, 1, dataByteArray);
                                writeFlag = true;
                            }
                            // Example: "HLG" writes 0x01 at offset 52, and "PQ" writes 0x02.
                            if (cBoxPriVidDynamicRangeChanged)
                            {
                                if (cBoxPriVidDynamicRange.SelectedItem.ToString() == "SDR")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxPriVidDynamicRange.SelectedItem.ToString() == "HLG")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxPriVidDynamicRange.SelectedItem.ToString() == "PQ")
                                {
                                    fieldByte = 0x02;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 52, 1, dataByteArray);
                                writeFlag = true;
                            }
                            // ICtCp is a plain on/off byte at offset 51: 0 for Inactive and 1 for
                            // Active.
                            if (cBoxPriVidICtCpChanged)
                            {
                                if (cBoxPriVidICtCp.SelectedItem.ToString() == "Inactive")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxPriVidICtCp.SelectedItem.ToString() == "Active")
                                {
                                    fieldByte = 0x01;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 51, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Disposition codes start at 1, so no listed text produces 0 at offset
                            // 119.
                            if (cBoxPriCompositeDispositionChanged)
                            {
                                if (cBoxPriCompositeDisposition.SelectedItem.ToString() == "Single Flow")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxPriCompositeDisposition.SelectedItem.ToString() == "2SI")
                                {
                                    fieldByte = 0x02;
                                }
                                else if (cBoxPriCompositeDisposition.SelectedItem.ToString() == "Square Division")
                                {
                                    fieldByte = 0x03;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_priVidFlowPage, 119, 1, dataByteArray);
                                writeFlag = true;
                            }
                        }
                    }
                    else
                    {
                        // The secondary branch repeats the primary one with the Sec controls, the
                        // sec error codes and SoC_secVidFlowPage, using the same offsets and byte
                        // codes. An encoding change in one branch needs the matching change in the
                        // other to keep the two pages laid out alike.
                        flowPage = SoC_secVidFlowPage;
                        dataByteArray[0] = chanIndex;
                        writeToPIC(MEM_SOC, SoC_secVidFlowPage, 1, 
                            1, dataByteArray);

                        //check name flow's name length
                        if (txtBoxSecVidFlowName.Text.Length > 16)
                        {
                            // As on the primary page, the channel byte at offset 1 has already
                            // been sent when this check or any later one fails.
                            checkParams = errorCode.secFlowNameLong;
                            goto ERROR;
                        }

                        //check IP address
                        if (ValidateIPv4(txtBoxSecVidSrcIP.Text) == false)
                        {
                            checkParams = errorCode.secSrcIpInvalid;
                            goto ERROR;
                        }
                        if (ValidateIPv4(txtBoxSecVidDstIP.Text) == false)
                        {
                            checkParams = errorCode.secDstIpInvalid;
                            goto ERROR;
                        }

                        //check port number
                        if (txtBoxSecVidSrcPort.Text.Length == 0)
                        {
                            checkParams = errorCode.secSrcIpPortEmpty;
                            goto ERROR;
                        }
                        // Example: "70000" or "abc" gives secSrcIpPortInvalid; an empty box was
                        // already caught by the check above with secSrcIpPortEmpty.
                        if (!int.TryParse(txtBoxSecVidSrcPort.Text, out int secSrcPort) || secSrcPort < 0 || secSrcPort > 65535)
                        {
                            checkParams = errorCode.secSrcIpPortInvalid;
                            goto ERROR;
                        }
                        if (txtBoxSecVidDstPort.Text.Length == 0)
                        {
                            checkParams = errorCode.secDstIpPortEmpty;
                            goto ERROR;
                        }
                        if (!int.TryParse(txtBoxSecVidDstPort.Text, out int secDstPort) || secDstPort < 0 || secDstPort > 65535)
                        {
                            checkParams = errorCode.secDstIpPortInvalid;
                            goto ERROR;
                        }

                        if (txtBoxSecVidFlowNameChanged)
                        {
                            // Example: a 16-character name fills offsets 101 to 116 with no zero
                            // byte, and an empty name writes sixteen 00 bytes.
                            myBytearray = Encoding.ASCII.GetBytes(txtBoxSecVidFlowName.Text.PadRight(16, '\0'));
                            writeToPIC(MEM_SOC, SoC_secVidFlowPage, 101, 16, myBytearray);
                            writeFlag = true;
                        }
                        if (checkBoxSecVidFlowStatusChanged)
                        {
                            if (checkBoxSecVidFlowStatus.Checked)
                                dataByteArray[0] = 1;
                            else
                                dataByteArray[0] = 0;

                            writeToPIC(MEM_SOC, SoC_secVidFlowPage, 44, 1, dataByteArray);
                            writeFlag = true;
                        }
                        if (txtBoxSecVidSrcIPChanged)
                        {
                            myBytearray = IPAddress.Parse(txtBoxSecVidSrcIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_secVidFlowPage, 10, 4, myBytearray);
                            writeFlag = true;
                        }

                        if (txtBoxSecVidDstIPChanged)
                        {
                            myBytearray = IPAddress.Parse(txtBoxSecVidDstIP.Text).GetAddressBytes();
                            writeToPIC(MEM_SOC, SoC_secVidFlowPage, 14, 4, myBytearray);
                            writeFlag = true;
                        }

                        if (txtBoxSecVidSrcPortChanged)
                        {
                            // The reversed bytes land at offsets 18 and 19 for the source port and
                            // 20 and 21 for the destination port. On a little-endian host, port 80
                            // is written as 00 50.
                            myBytearray = BitConverter.GetBytes(ushort.Parse(txtBoxSecVidSrcPort.Text));
                            Array.Reverse(myBytearray);
                            writeToPIC(MEM_SOC, SoC_secVidFlowPage, 18, 2, myBytearray);
                            writeFlag = true;
                        }

                        if (txtBoxSecVidDstPortChanged)
                        {
                            myBytearray = BitConverter.GetBytes(ushort.Parse(txtBoxSecVidDstPort.Text));
                            Array.Reverse(myBytearray);
                            writeToPIC(MEM_SOC, SoC_secVidFlowPage, 20, 2, myBytearray);
                            writeFlag = true;
                        }

                        if (isEncapChannel == false)
                        {
                            // This fieldByte is a new local in the secondary branch and starts
                            // again at 0, so the mask here is built only from the secondary list.
                            byte fieldByte = 0;

                            if (checkedListBoxSecVidPacketFilteringChanged)
                            {
                                // Example: VLAN and Destination MAC checked give 0x40 | 0x20 =
                                // 0x60 at offset 61 of the secondary page.
                                for (int filterflag = 0; filterflag < checkedListBoxSecVidPacketFiltering.Items.Count; filterflag++)
                                {
                                    if (checkedListBoxSecVidPacketFiltering.GetItemChecked(filterflag))
                                    {
                                        string vidInPppField = checkedListBoxSecVidPacketFiltering.Items[filterflag].ToString();
                                        switch (vidInPppField)
                                        {
                                            case "Source IP":
                                                {
                                                    fieldByte |= 0x01; //0b00000001
                                                    break;
                                                }
                                            case "Source UDP Port":
                                                {
                                                    fieldByte |= 0x02; //0b00000010
                                                    break;
                                                }
                                            case "Destination IP":
                                                {
                                                    fieldByte |= 0x08; //0b00001000
                                                    break;
                                                }
                                            case "Destination UDP Port":
                                                {
                                                    fieldByte |= 0x10; //0b00010000
                                                    break;
                                                }
                                            case "Destination MAC":
                                                {
                                                    fieldByte |= 0x20; //0b00100000
                                                    break;
                                                }
                                            case "VLAN":
                                                {
                                                    fieldByte |= 0x40; //0b01000000
                                                    break;
                                                }
                                            default:
                                                {
                                                    break;
                                                }
                                        }
                                    }
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 61, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Example: "23.98" with "3840x2160" gives 0x20 | 0x0A = 0x2A, and
                            // "Unknown" with "Unknown" gives 0x00 | 0x0F = 0x0F.
                            if (cBoxSecVidFrameRateChanged || cBoxSecVidVideoFormatChanged)
                            {
                                if (cBoxSecVidFrameRate.SelectedItem.ToString() == "23.98")
                                {
                                    fieldByte = 0x20;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "24")
                                {
                                    fieldByte = 0x30;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "25")
                                {
                                    fieldByte = 0x50;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "29.97")
                                {
                                    fieldByte = 0x60;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "30")
                                {
                                    fieldByte = 0x70;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "47.95")
                                {
                                    fieldByte = 0x40;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "48")
                                {
                                    fieldByte = 0x80;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "50")
                                {
                                    fieldByte = 0x90;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "59.94")
                                {
                                    fieldByte = 0xA0;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "60")
                                {
                                    fieldByte = 0xB0;
                                }
                                else if (cBoxSecVidFrameRate.SelectedItem.ToString() == "Unknown")
                                {
                                    fieldByte = 0x00;
                                }

                                if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "720x486 (NTSC)")
                                {
                                    fieldByte |= 0x08;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "720x576 (PAL)")
                                {
                                    fieldByte |= 0x09;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "1280x720 (ST 296)")
                                {
                                    fieldByte |= 0x01;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "1920x1080 (ST 274)")
                                {
                                    fieldByte |= 0x00;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "1920x1080 (SMPTE 295)")
                                {
                                    fieldByte |= 0x03;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "2048x1080 (SMPTE 2048-2)")
                                {
                                    fieldByte |= 0x02;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "3840x2160")
                                {
                                    fieldByte |= 0x0A;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "4096x2160")
                                {
                                    fieldByte |= 0x0B;
                                }
                                else if (cBoxSecVidVideoFormat.SelectedItem.ToString() == "Unknown")
                                {
                                    fieldByte |= 0x0F;
                                }

                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 32, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Example: "444 YCbCr" with Progressive gives 0x41. "Unsupported" with
                            // any other scan text gives 0x04.
                            if (cBoxSecVidSamplingFormatChanged || cBoxSecVidScanModeChanged)
                            {
                                if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "422 YCbCr")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "444 YCbCr")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "RGB")
                                {
                                    fieldByte = 0x02;
                                }
                                else if (cBoxSecVidSamplingFormat.SelectedItem.ToString() == "Unsupported")
                                {
                                    fieldByte = 0x04;
                                }

                                if (cBoxSecVidScanMode.SelectedItem.ToString() == "Progressive")
                                {
                                    fieldByte |= 0x40;
                                }

                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 31, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // This write comes after the offset 31 write, so one scan change
                            // updates both scan bytes of the secondary page.
                            if (cBoxSecVidScanModeChanged)
                            {
                                if (cBoxSecVidScanMode.SelectedItem.ToString() == "Progressive")
                                {
                                    fieldByte = 0x01;
                                }
                                else
                                {
                                    fieldByte = 0;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 45, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Example: "10 bits" writes 0x01 at offset 54 and "12 bits" writes
                            // 0x02.
                            if (cBoxSecVidBitDepthChanged)
                            {
                                if (cBoxSecVidBitDepth.SelectedItem.ToString() == "8 bits")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxSecVidBitDepth.SelectedItem.ToString() == "10 bits")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxSecVidBitDepth.SelectedItem.ToString() == "12 bits")
                                {
                                    fieldByte = 0x02;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 54, 1, dataByteArray);
                                writeFlag = true;
                            }

                            if (cBoxSecVidColorimetryChanged)
                            {
                                if (cBoxSecVidColorimetry.SelectedItem.ToString() == "BT709")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxSecVidColorimetry.SelectedItem.ToString() == "BT2020")
                                {
                                    fieldByte = 0x02;
                                }
                                else if (cBoxSecVidColorimetry.SelectedItem.ToString() == "BT2100")
                                {
                                    fieldByte = 0x03;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 53, 1, dataByteArray);
                                writeFlag = true;
                            }
                            if (cBoxSecVidDynamicRangeChanged)
                            {
                                if (cBoxSecVidDynamicRange.SelectedItem.ToString() == "SDR")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxSecVidDynamicRange.SelectedItem.ToString() == "HLG")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxSecVidDynamicRange.SelectedItem.ToString() == "PQ")
                                {
                                    fieldByte = 0x02;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 52, 1, dataByteArray);
                                writeFlag = true;
                            }
                            if (cBoxSecVidICtCpChanged)
                            {
                                if (cBoxSecVidICtCp.SelectedItem.ToString() == "Inactive")
                                {
                                    fieldByte = 0x00;
                                }
                                else if (cBoxSecVidICtCp.SelectedItem.ToString() == "Active")
                                {
                                    fieldByte = 0x01;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 51, 1, dataByteArray);
                                writeFlag = true;
                            }

                            // Example: "2SI" writes 0x02 at offset 119 of the secondary page, and
                            // "Square Division" writes 0x03.
                            if (cBoxSecCompositeDispositionChanged)
                            {
                                if (cBoxSecCompositeDisposition.SelectedItem.ToString() == "Single Flow")
                                {
                                    fieldByte = 0x01;
                                }
                                else if (cBoxSecCompositeDisposition.SelectedItem.ToString() == "2SI")
                                {
                                    fieldByte = 0x02;
                                }
                                else if (cBoxSecCompositeDisposition.SelectedItem.ToString() == "Square Division")
                                {
                                    fieldByte = 0x03;
                                }
                                dataByteArray[0] = fieldByte;
                                writeToPIC(MEM_SOC, SoC_secVidFlowPage, 119, 1, dataByteArray);
                                writeFlag = true;
                            }
                        }
                    }

                    // Offset 0 of the flow page is set to 1 only when at least one flow field was
                    // written. flowPage tells which page, primary or secondary, is marked.
                    if (writeFlag)
                    {
                        // Setting anythingWritten here means any flow field write leads to a
                        // noError result unless a later check fails.
                        anythingWritten = true;
                        dataByteArray[0] = 1;
                        writeToPIC(MEM_SOC, flowPage, 0,
                            1, dataByteArray);
                    }

                    // writeFlag is cleared so that the SDI page marker depends only on SDI fields
                    // and not on the flow fields written above.
                    writeFlag = false;
                    // The SDI output page is not tied to the tab choice. Its channel byte at
                    // offset 1 is sent once, before the individual fields, when any SDI control
                    // changed.
                    if (rBtnLossOfSdiInputChanged || rBtnOffsetMicroSChanged || rBtnOffsetLinesChanged
                        || txtBoxOffsetMicroSChanged || txtBoxOffsetLinesChanged || txtBoxOffsetPixelsChanged
                        || checkBoxFrameBufferChanged)
                    {
                        dataByteArray[0] = chanIndex;
                        writeToPIC(MEM_SOC, Soc_SDIoutPage, 1, 1, dataByteArray);
                    }

                    if (rBtnLossOfSdiInputChanged)
                    {
                        // Loss-of-input action is two bytes at offset 70. Black and colour bar
                        // both put 1 in the first byte, and only colour bar sets the second byte
                        // to 1. So black is 01 00, colour bar 01 01, and freeze, blue and no
                        // signal are 00 00, 02 00 and 03 00.
                        dataByteArray[1] = 0;
                        if (rBtnPriSdiFreeze.Checked)
                            dataByteArray[0] = 0;
                        else if (rBtnPriSdiBlack.Checked)
                            dataByteArray[0] = 1;
                        else if (rBtnPriSdiBlue.Checked)
                            dataByteArray[0] = 2;
                        else if (rBtnPriSdiNoSignal.Checked)
                            dataByteArray[0] = 3;
                        else if (rBtnPriSdiColourBar.Checked)
                        {
                            dataByteArray[0] = 1;
                            dataByteArray[1] = 1;
                        }
                        writeToPIC(MEM_SOC, Soc_SDIoutPage,
                            70, 2, dataByteArray);

                        writeFlag = true;
                    }
                    if (rBtnOffsetMicroSChanged || rBtnOffsetLinesChanged)
                    {
                        // Offset mode is one byte at offset 50: 0 when microseconds is checked and
                        // 1 otherwise.
                        if (rBtnOffsetMicroS.Checked)
                        {
                            dataByteArray[0] = 0;
                        }
                        else
                        {
                            dataByteArray[0] = 1;
                        }
                        writeToPIC(MEM_SOC, Soc_SDIoutPage,
                            50, 1, dataByteArray);
                        writeFlag = true;
                    }
                    if (txtBoxOffsetMicroSChanged)
                    {
                        // Empty or non-numeric text stops the write with writeUnsuccessfull. A
                        // negative offset is sent as its two's-complement bytes.
                        if (!int.TryParse(txtBoxOffsetMicroS.Text, out int micro_s))
                        {
                            // A failed parse jumps past the SDI marker. The SDI channel byte and
                            // any SDI fields already written in this commit stay sent, but the 1
                            // at offset 0 of this page is not.
                            checkParams = errorCode.writeUnsuccessfull;
                            goto ERROR;
                        }
                        // Example: 1000 is written as 00 00 03 E8 and -5 as FF FF FF FB at offsets
                        // 51 to 54.
                        WriteInt32BigEndian(dataByteArray, 0, micro_s);
                        writeToPIC(MEM_SOC, Soc_SDIoutPage,
                            51, 4, dataByteArray);
                        writeFlag = true;
                    }

                    if (txtBoxOffsetLinesChanged)
                    {
                        // Only -32768 to 32767 is taken; anything else stops the write with
                        // writeUnsuccessfull. The same holds for the pixel offset.
                        if (!short.TryParse(txtBoxOffsetLines.Text, out short lines))
                        {
                            checkParams = errorCode.writeUnsuccessfull;
                            goto ERROR;
                        }
                        // Example: 5 lines gives 00 05 at offsets 55 and 56, and -1 gives FF FF.
                        WriteInt16BigEndian(dataByteArray, 0, lines);
                        writeToPIC(MEM_SOC, Soc_SDIoutPage,
                            55, 2, dataByteArray);
                        writeFlag = true;
                    }
                    if (txtBoxOffsetPixelsChanged)
                    {
                        if (!short.TryParse(txtBoxOffsetPixels.Text, out short pixels))
                        {
                            checkParams = errorCode.writeUnsuccessfull;
                            goto ERROR;
                        }
                        // Pixels take offsets 57 and 58. For example, 1920 gives 07 80.
                        WriteInt16BigEndian(dataByteArray, 0, pixels);
                        writeToPIC(MEM_SOC, Soc_SDIoutPage,
                            57, 2, dataByteArray);
                        writeFlag = true;
                    }

                    if (checkBoxFrameBufferChanged)
                    {
                        if (checkBoxFrameBuffer.Checked)
                        {
                            dataByteArray[0] = 1;
                        }
                        else
                        {
                            dataByteArray[0] = 0;
                        }
                        // The frame buffer flag is 1 for checked and 0 for unchecked. Offset 76
                        // receives it for a non-encapsulated channel and offset 77 for an
                        // encapsulated one, so only one of the two changes per commit.
                        if (isEncapChannel == false)
                        {
                            writeToPIC(MEM_SOC, Soc_SDIoutPage, 76,
                                1, dataByteArray);
                        }
                        else
                        {
                            writeToPIC(MEM_SOC, Soc_SDIoutPage, 77,
                                1, dataByteArray);
                        }
                        writeFlag = true;
                    }

                    // This is the same marker as on the flow page: 1 at offset 0 of the SDI page
                    // once any SDI field was written.
                    if (writeFlag)
                    {
                        anythingWritten = true;
                        dataByteArray[0] = 1;
                        writeToPIC(MEM_SOC, Soc_SDIoutPage, 0,
                            1, dataByteArray);
                    }

                    // The system page (10) is written with 2 at offset 0, then the clock choice at offset 1,
                    // then 1 at offset 0, always in that order. This page takes no channel number,
                    // so the choice applies to every channel. The final else sends 2 whenever
                    // neither fractional nor integer is checked.
                    if (bitRateSelectionChanged)
                    {
                        dataByteArray[0] = 2;
                        writeToPIC(MEM_SOC, SoC_system, 0x00, 1, dataByteArray);
                        //clock selection
                        if (bitRateFractional.Checked)
                        {
                            dataByteArray[0] = 0;//fractional
                            writeToPIC(MEM_SOC, SoC_system, 0x01, 1, dataByteArray);
                        }
                        else if (bitRateInteger.Checked)
                        {
                            dataByteArray[0] = 1;//integer
                            writeToPIC(MEM_SOC, SoC_system, 0x01, 1, dataByteArray);
                        }
                        else
                        {
                            dataByteArray[0] = 2;//arb
                            writeToPIC(MEM_SOC, SoC_system, 0x01, 1, dataByteArray);
                        }
                        dataByteArray[0] = 1;
                        writeToPIC(MEM_SOC, SoC_system, 0x00, 1, dataByteArray);

                        // The system page sets anythingWritten directly rather than through
                        // writeFlag, because its opening and closing writes happen inside this
                        // block.
                        anythingWritten = true;
                    }

                    // The JPEG XS page opens with two bytes from offset 0: 0x02, then the channel
                    // index at offset 1. It closes with 0x01 at offset 0, the same open-then-close
                    // pattern as the system page.
                    if (textBoxRequestedBitRateChanged || rBtnJpegXsRawChanged || rBtnJpegXsActiveChanged || checkBoxSDPoverwriteChanged)
                    {
                        dataByteArray[0] = 0x02;
                        dataByteArray[1] = chanIndex; //Channel Select
                        writeToPIC(MEM_SOC, SoC_JpegXSPage, 0x00, 2, dataByteArray);

                        if (textBoxRequestedBitRateChanged)
                        {
                            uint requestedBitRate;
                            // uint.TryParse rejects empty, negative, non-numeric and
                            // over-4294967295 text, which leads to jpegxsBitRateInvalid. That jump
                            // comes after the opening 0x02 write, so the closing 0x01 is not sent.
                            if (uint.TryParse(textBoxRequestedBitRate.Text, out requestedBitRate))
                            {
                                // The IsLittleEndian test makes the byte order big-endian on any
                                // host. Example: 150000000 (0x08F0D180) is written as 08 F0 D1 80
                                // at offsets 3 to 6.
                                myBytearray = BitConverter.GetBytes(requestedBitRate);
                                if (BitConverter.IsLittleEndian)
                                    Array.Reverse(myBytearray);

                                // The copy overwrites the 0x02 and channel bytes of dataByteArray;
                                // the opening write that used them has already been sent.
                                Array.Copy(myBytearray, dataByteArray, 4);
                                writeToPIC(MEM_SOC, SoC_JpegXSPage, 0x03, 4, dataByteArray);
                                anythingWritten = true;
                            }
                            else
                            {
                                checkParams = errorCode.jpegxsBitRateInvalid;
                                goto ERROR;
                            }
                        }
                        // A switch sets both radio flags; the checked button decides what is written.
                        if (rBtnJpegXsActiveChanged && rBtnJpegXsActive.Checked)
                        {
                            // Mode is one byte at offset 2: 1 for active and 0 for raw. If only
                            // rBtnJpegXsActiveChanged is set and the active button is not checked,
                            // neither mode write happens.
                            dataByteArray[0] = 0x01;
                            writeToPIC(MEM_SOC, SoC_JpegXSPage, 0x02, 1, dataByteArray);
                            anythingWritten = true;
                        }
                        else if (rBtnJpegXsRawChanged)
                        {
                            dataByteArray[0] = 0x00;
                            writeToPIC(MEM_SOC, SoC_JpegXSPage, 0x02, 1, dataByteArray);
                            anythingWritten = true;
                        }

                        if (checkBoxSDPoverwriteChanged)
                        {
                            if (checkBoxSDPoverwrite.Checked)
                            {
                                dataByteArray[0] = 0x01;
                            }
                            else
                            {
                                dataByteArray[0] = 0x00;
                            }

                            // SDP overwrite is one byte at offset 7: 1 when checked and 0
                            // otherwise.
                            writeToPIC(MEM_SOC, SoC_JpegXSPage, 0x07, 1, dataByteArray);
                            anythingWritten = true;
                        }
                        dataByteArray[0] = 0x01; //Request actioned
                        // The closing write is sent whenever this block ran and no bit rate error
                        // jumped out, even if no mode or SDP byte was written.
                        writeToPIC(MEM_SOC, SoC_JpegXSPage, 0x00, 1, dataByteArray);
                    }

                    //all settings are done
                    if (anythingWritten)
                    {
                        // Reaching here means no check failed. The result is noError if any page
                        // received a field write, and noParamsChanged otherwise.
                        checkParams = errorCode.noError;
                    }
                    else
                    {
                        checkParams = errorCode.noParamsChanged;
                    }
                }
                else
                    return;

                // Both failed checks and normal completion arrive here with checkParams set. Only
                // noError is turned into writeSuccessfull.
                ERROR:

                if (checkParams == errorCode.noError)
                {
                    checkParams = errorCode.writeSuccessfull;
                    ErrorHandler.ShowErrorMessage(checkParams);
                    // After a successful write, the Click of btnGetVidParams is raised, so its
                    // handler runs once ShowErrorMessage returns.
                    btnGetVidParams.PerformClick();
                }
                else
                {
                    // Validation codes and noParamsChanged are shown here, and no read-back click
                    // follows.
                    ErrorHandler.ShowErrorMessage(checkParams);
                }
            }
            else
            {
                // With the port closed, closeCOMport is called and serialComDisconnected is shown.
                // No prompt appears and nothing is written.
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }
        #endregion
    }
}
