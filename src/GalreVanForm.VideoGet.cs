/*
 * Loads the settings of one video channel from a device on the serial port and shows them on the
 * form. The selected tree node gives the channel and the selected tab chooses the primary or the
 * secondary flow. Each device page is read in two steps: a one-byte write selects the channel,
 * then a block of bytes is read back and its bit fields are decoded into controls. Change handlers
 * are detached while the controls are filled and attached again afterwards. The later sections
 * (loss of SDI, bit-rate mode, JPEG XS) reuse the flow state and the SDI bytes from whichever
 * branch ran, and the change flags are cleared last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        
        /// <summary>
        /// Click handler that does all of its work only while serialPort1 is open; otherwise it
        /// closes the port and reports a disconnect error. It needs a selected tree node with a
        /// parent and a selected tab, and it returns early, changing nothing, when no tab is
        /// selected. Control and flag state after it returns depends on the order of the sections
        /// below, because several sections read values set by earlier ones.
        /// </summary>
        private void btnGetVidParams_Click(object sender, EventArgs e)
        {
            // Reused for every page read in turn, so its indexes always refer to the most recent
            // read. Index 0 is the offset passed to readFromPIC, so after a read at offset 50,
            // index 26 is page byte 76.
            byte[] rcvMemData;
            // Stays 0 (channel 1) when the parent node's name matches none of the four channel
            // nodes; in that case the group box caption is also left unchanged.
            byte videoChannel = 0;
            // Only element 0 is used; it carries the channel number written to each page before
            // that page is read.
            byte[] pageIndex = new byte[2];
            // Set from byte 100 of whichever flow page is read below, and used again later by the
            // loss-of-SDI and JPEG XS sections.
            bool videoFlow;
            // Keeps bytes 31 and 32 of the flow page after rcvMemData has been replaced by later
            // reads, because the JPEG XS bit-rate limits are derived from them.
            byte sdiParams2 = 0;
            byte sdiParams3 = 0;

            // Every device read and write below needs the port open; the else branch at the end
            // covers the closed case.
            if (serialPort1.IsOpen)
            {
                // SelectedNode.Parent is used without a null test, so this line throws when
                // nothing is selected or when a top-level node is selected. Only the parent's Name
                // is compared, so any child of a channel node selects that channel.
                if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1")
                {
                    videoChannel = 0;
                    groupBoxVid.Text = "Channel 1";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2")
                {
                    videoChannel = 1;
                    groupBoxVid.Text = "Channel 2";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3")
                {
                    videoChannel = 2;
                    groupBoxVid.Text = "Channel 3";
                }
                else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4")
                {
                    videoChannel = 3;
                    groupBoxVid.Text = "Channel 4";
                }

                // get Video settings and Multicast Settings
                TabPage ActiveTab = tabControlVideoInterface.SelectedTab;
                // Assigned on both arms of the null test below, so it is definitely assigned
                // before the branch that splits the primary and secondary paths.
                bool isPriVidSelected;

                // Any tab name other than tabPagePriInt, including an unexpected one, is treated
                // as the secondary interface.
                if (ActiveTab != null)
                {
                    if (ActiveTab.Name == "tabPagePriInt")
                        isPriVidSelected = true;
                    else
                        isPriVidSelected = false;
                }
                else
                {
                    // Leaves the method before any device access, so no controls are filled and no
                    // change flags are cleared.
                    return;
                }

                // Each key already has the mask applied, so a lookup succeeds only when the masked
                // bits match exactly. Here the mask is bits 4 and 5 of byte 31; 0b00110000 has no
                // entry, and the bit-rate code below treats that case separately.
                Dictionary<byte, string> priVidBpsDict = new Dictionary<byte, string>
                {
                    { 0b00000000, "HD" },
                    { 0b00010000, "SD" },
                    { 0b00100000, "3G" },
                };
                // Looked up with the low nibble of byte 32. Nine of the sixteen codes have names;
                // the other seven fall back to "reserved". Example: a byte of 0b10100001 masks to
                // 0b0001, which gives "1280x720 (ST 296)".
                Dictionary<byte, string> priVidResDict = new Dictionary<byte, string>
                {
                    { 0b00001000, "720x486 (NTSC)" },
                    { 0b00001001, "720x576 (PAL)" },
                    { 0b00000001, "1280x720 (ST 296)" },
                    { 0b00000000, "1920x1080 (ST 274)" },
                    { 0b00000011, "1920x1080 (SMPTE 295)" },
                    { 0b00000010, "2048x1080 (SMPTE 2048-2)" },
                    { 0b00001010, "3840x2160" },
                    { 0b00001011, "4096x2160" },
                    { 0b00001111, "Unknown" }
                };
                // Looked up with the high nibble of byte 32, kept in place rather than shifted
                // down. Example: 0b10100001 masks to 0b10100000, which gives "59.94". The codes
                // 0b1100 to 0b1111 have no entry and become "reserved".
                Dictionary<byte, string> priVidRateDict = new Dictionary<byte, string>
                {
                    { 0b00000000, "undefined" },
                    { 0b00010000, "reserved" },
                    { 0b00100000, "23.98" },
                    { 0b00110000, "24" },
                    { 0b01010000, "25" },
                    { 0b01100000, "29.97" },
                    { 0b01110000, "30" },
                    { 0b01000000, "47.95" },
                    { 0b10000000, "48" },
                    { 0b10010000, "50" },
                    { 0b10100000, "59.94" },
                    { 0b10110000, "60" }
                };
                // Looked up with the two low bits of byte 31; the value 0b11 has no entry and is
                // shown as "Unsupported".
                Dictionary<byte, string> priVidColorDict = new Dictionary<byte, string>
                {
                    { 0b00000000, "422 YCbCr" },
                    { 0b00000001, "444 YCbCr" },
                    { 0b00000010, "RGB" }
                };
                // Unlike the tables above, this one and the three that follow are looked up with a
                // whole byte, so any value above 2 (above 1 for ICtCp) is shown as "Unknown".
                Dictionary<byte, string> priVidDepthDict = new Dictionary<byte, string>
                {
                    { 0b00000000, "8 bits" },
                    { 0b00000001, "10 bits" },
                    { 0b00000010, "12 bits" }
                };
                Dictionary<byte, string> priVidICtCPDict = new Dictionary<byte, string>
                {
                    { 0b00000000, "Inactive" },
                    { 0b00000001, "Active" }
                };
                // Has no key for 1, so a byte value of 1 is shown as "Unknown", just like any
                // value above 3.
                Dictionary<byte, string> priVidColorimetryDict = new Dictionary<byte, string>
                {
                    { 0b00000000, "BT709" },
                    { 0b00000010, "BT2020" },
                    { 0b00000011, "BT2100" }
                };
                Dictionary<byte, string> priVidDynamicRangeDict = new Dictionary<byte, string>
                {
                    { 0b00000000, "SDR" },
                    { 0b00000001, "HLG" },
                    { 0b00000010, "PQ" }
                };
                // Looked up with byte 119, the last byte of the 120-byte read; 0 and anything
                // above 3 show "Unknown".
                Dictionary<byte, string> priCompositeDispositionDict = new Dictionary<byte, string>
                {
                    { 0b00000001, "Single Flow" },
                    { 0b00000010, "2SI" },
                    { 0b00000011, "Square Division" }
                };
                // Both branches decode the same byte layout; they differ in the page they select,
                // the controls they fill and how many handlers they detach.
                if (isPriVidSelected)
                {
                    // set target channel
                    pageIndex[0] = videoChannel;
                    // Writes the channel number into the primary flow page; the read on the next
                    // line returns that channel's data only because this write comes first.
                    writeToPIC(MEM_SOC, SoC_priVidFlowPage, 1, 1, pageIndex);

                    // Reads from offset 0, so each index equals the page offset; 120 bytes covers
                    // indexes 0 to 119, the highest one used being 119.
                    rcvMemData = readFromPIC(MEM_SOC, SoC_priVidFlowPage, 0, 120);
                    // if flowStatus == 1 then the selected video Flow is the active video flow else it is the standby video flow and this page should be inhibited
                    if (rcvMemData[100] == 1)
                        videoFlow = true;
                    else
                        videoFlow = false;

                    // unregister the event handler to stop a programmatic check box change from generating a change event
                    this.checkBoxPriVidFlowStatus.CheckedChanged -= new System.EventHandler(checkBoxPriVidFlowStatus_CheckedChanged);
                    // Each handler removed in this block must be added back in the matching block
                    // at the end of this branch. Removal with a new delegate instance works
                    // because delegates to the same method on the same object compare equal; a
                    // return or exception before re-attachment would leave the control without its
                    // handler.
                    this.checkedListBoxPriVidPacketFiltering.SelectedIndexChanged -= new System.EventHandler(checkedListBoxPriVidPacketFiltering_SelectedIndexChanged);
                    this.txtBoxPriVidFlowName.TextChanged -= new System.EventHandler(txtBoxPriVidFlowName_TextChanged);
                    this.txtBoxPriVidSrcIP.TextChanged -= new System.EventHandler(txtBoxPriVidSrcIP_TextChanged);
                    this.txtBoxPriVidDstIP.TextChanged -= new System.EventHandler(txtBoxPriVidDstIP_TextChanged);
                    this.txtBoxPriVidSrcPort.TextChanged -= new System.EventHandler(txtBoxPriVidSrcPort_TextChanged);
                    this.txtBoxPriVidDstPort.TextChanged -= new System.EventHandler(txtBoxPriVidDstPort_TextChanged);
                    this.cBoxPriVidScanMode.SelectedValueChanged -= new System.EventHandler(cBoxPriVidScanMode_SelectedValueChanged);
                    this.cBoxPriVidVideoFormat.SelectedValueChanged -= new System.EventHandler(cBoxPriVidVideoFormat_SelectedValueChanged);
                    this.cBoxPriVidFrameRate.SelectedValueChanged -= new System.EventHandler(cBoxPriVidFrameRate_SelectedValueChanged);
                    this.cBoxPriVidSamplingFormat.SelectedValueChanged -= new System.EventHandler(cBoxPriVidSamplingFormat_SelectedValueChanged);
                    this.cBoxPriVidBitDepth.SelectedValueChanged -= new System.EventHandler(cBoxPriVidBitDepth_SelectedValueChanged);
                    this.cBoxPriVidColorimetry.SelectedValueChanged -= new System.EventHandler(cBoxPriVidColorimetry_SelectedValueChanged);
                    this.cBoxPriVidDynamicRange.SelectedValueChanged -= new System.EventHandler(cBoxPriVidDynamicRange_SelectedValueChanged);
                    this.cBoxPriVidICtCp.SelectedValueChanged -= new System.EventHandler(cBoxPriVidICtCp_SelectedValueChanged);
                    this.cBoxPriCompositeDisposition.SelectedValueChanged -= new System.EventHandler(cBoxPriCompositeDisposition_SelectedValueChanged);
                    this.txtBoxOffsetMicroS.TextChanged -= new System.EventHandler(txtBoxOffsetMicroS_TextChanged);
                    this.txtBoxOffsetLines.TextChanged -= new System.EventHandler(txtBoxOffsetLines_TextChanged);
                    this.txtBoxOffsetPixels.TextChanged -= new System.EventHandler(txtBoxOffsetPixels_TextChanged);
                    this.checkBoxFrameBuffer.CheckedChanged -= new System.EventHandler(checkBoxFrameBuffer_CheckedChanged);
                    this.rBtnOffsetMicroS.CheckedChanged -= new System.EventHandler(rBtnOffsetMicroS_CheckedChanged);
                    this.rBtnOffsetLines.CheckedChanged -= new System.EventHandler(rBtnOffsetLines_CheckedChanged);

                    // Only bit 0 of byte 44 is used; the other bits of that byte do not affect the
                    // check box.
                    if ((rcvMemData[44] & 0x01) == 1)
                        checkBoxPriVidFlowStatus.Checked = true;
                    else
                        checkBoxPriVidFlowStatus.Checked = false;


                    // Bytes 101 to 116 inclusive give 16 bytes (116 - 101 + 1).
                    // Encoding.UTF8.GetString keeps any zero padding as NUL characters, because
                    // nothing trims the string.
                    int start = 101;
                    int end = 116;
                    byte[] flowNameBytes = new byte[end - start + 1];
                    Array.Copy(rcvMemData, start, flowNameBytes, 0, flowNameBytes.Length);
                    txtBoxPriVidFlowName.Text = Encoding.UTF8.GetString(flowNameBytes);

                    // Bytes 2 to 7 become a colon-separated MAC address in uppercase two-digit
                    // hex, e.g. 01 00 5E 01 02 03 gives "01:00:5E:01:02:03".
                    txtBoxPriVidDstMAC.Text = rcvMemData[2].ToString("X2") + ":" +
                                              rcvMemData[3].ToString("X2") + ":" +
                                              rcvMemData[4].ToString("X2") + ":" +
                                              rcvMemData[5].ToString("X2") + ":" +
                                              rcvMemData[6].ToString("X2") + ":" +
                                              rcvMemData[7].ToString("X2");
                    txtBoxPriVidSrcIP.Text = rcvMemData[10].ToString() + "." +
                                             rcvMemData[11].ToString() + "." +
                                             rcvMemData[12].ToString() + "." +
                                             rcvMemData[13].ToString();
                    txtBoxPriVidDstIP.Text = rcvMemData[14].ToString() + "." +
                                             rcvMemData[15].ToString() + "." +
                                             rcvMemData[16].ToString() + "." +
                                             rcvMemData[17].ToString();

                    // Ports are stored big-endian: the high byte comes first. Bytes 0x13, 0x88
                    // give (0x13 << 8) | 0x88 = 5000. The source port uses bytes 18 and 19, the
                    // destination port 20 and 21.
                    UInt16 udpPort = (UInt16)((rcvMemData[18] << 8) | rcvMemData[19]);
                    txtBoxPriVidSrcPort.Text = udpPort.ToString();
                    udpPort = (UInt16)((rcvMemData[20] << 8) | rcvMemData[21]);
                    txtBoxPriVidDstPort.Text = udpPort.ToString();
                    // Bytes 26 to 29 form a big-endian count. Reversing them before BitConverter
                    // matches a little-endian host, so 00 00 01 02 gives 258.
                    labelPriPacketCount.Text = BitConverter.ToUInt32(rcvMemData.Skip(26).Take(4).Reverse().ToArray(), 0).ToString();

                    // get SDI Settings
                    sdiParams2 = rcvMemData[31];
                    // Byte 31 holds the valid flag (bit 7), scan mode (bit 6), rate class (bits 4
                    // and 5) and sampling (bits 0 and 1); byte 32 holds format and frame-rate
                    // nibbles.
                    sdiParams3 = rcvMemData[32];
                    // Bit 7 of byte 31 alone decides the green "Valid" or red "Invalid" caption;
                    // the other fields are decoded and shown whatever this bit is.
                    bool isValid = ((sdiParams2 & 0b10000000) == 0b10000000);

                    if (isValid)
                    {
                        groupBoxPriVidStatus.ForeColor = Color.Green;
                        groupBoxPriVidStatus.Text = "SDI Status (" + "Valid" + ")";
                    }
                    else
                    {
                        groupBoxPriVidStatus.ForeColor = Color.Red;
                        groupBoxPriVidStatus.Text = "SDI Status (" + "Invalid" + ")";
                    }

                    // Bit Rate display - derived from SDI channel status + bit_depth + FTB-1230-2-FC-2U ONLY FLAG for when its a 12G and only 12G should be displayed
                    labelPriVidBitRate.Text = priVidBpsDict.TryGetValue((byte)(sdiParams2 & 0b00110000), out var bitRate)
                                        ? bitRate
                                        : ((rcvMemData[33] & 0b00000001) == 0b00000001)
                                            ? "12G"  // FTB-1230-2-FC-2U ONLY: when channel is 12G but bit depth is not, then this property is displayed
                                            : "6G";   // FTB-1230-2-FC-2U ONLY

                    // Bit 6 set gives "Progressive", clear gives "Interlaced". Setting Text, not
                    // SelectedItem, shows the decoded string even when it matches no list entry.
                    cBoxPriVidScanMode.Text = ((sdiParams2 & 0b01000000) == 0b01000000) ? "Progressive" : "Interlaced";
                    // Unmatched codes give "reserved", not "Unknown", because the dictionary
                    // already maps 0b1111 to "Unknown".
                    cBoxPriVidVideoFormat.Text = priVidResDict.TryGetValue((byte)(sdiParams3 & 0b00001111), out var videoFormat) ? videoFormat : "reserved";
                    cBoxPriVidFrameRate.Text = priVidRateDict.TryGetValue((byte)(sdiParams3 & 0b11110000), out var frameRate) ? frameRate : "reserved";
                    cBoxPriVidSamplingFormat.Text = priVidColorDict.TryGetValue((byte)(sdiParams2 & 0b00000011), out var sampleFormat) ? sampleFormat : "Unsupported";
                    // Bytes 51 to 54 are each compared as a whole value, so a set bit outside the
                    // expected range makes the field show "Unknown".
                    cBoxPriVidBitDepth.Text = priVidDepthDict.TryGetValue(rcvMemData[54], out var bitDepth) ? bitDepth : "Unknown";
                    cBoxPriVidColorimetry.Text = priVidColorimetryDict.TryGetValue(rcvMemData[53], out var colorimetry) ? colorimetry : "Unknown";
                    cBoxPriVidDynamicRange.Text = priVidDynamicRangeDict.TryGetValue(rcvMemData[52], out var dynamicRange) ? dynamicRange : "Unknown";
                    cBoxPriVidICtCp.Text = priVidICtCPDict.TryGetValue(rcvMemData[51], out var ictCpFormat) ? ictCpFormat : "Unknown";
                    // Shown only when the composite combo is made visible below.
                    cBoxPriCompositeDisposition.Text = priCompositeDispositionDict.TryGetValue(rcvMemData[119], out var dispositionFormat) ? dispositionFormat : "Unknown";

                    // When byte 100 is 1, the format combo boxes are disabled, the composite
                    // disposition row is hidden, the counter is labelled as Tx, and the SDI and
                    // packet-filter groups are hidden. Otherwise all of these are reversed.
                    if (videoFlow)
                    {
                        // Scan mode, Frame rate, Video Format, Sampling Format, Bit depth and Colorimetry disabled if vide flow = standby aka read-only mode - thus disable pulldown and change event handler
                        cBoxPriVidScanMode.Enabled = false;
                        cBoxPriVidFrameRate.Enabled = false;
                        cBoxPriVidVideoFormat.Enabled = false;
                        cBoxPriVidSamplingFormat.Enabled = false;
                        cBoxPriVidBitDepth.Enabled = false;
                        cBoxPriVidColorimetry.Enabled = false;
                        cBoxPriVidDynamicRange.Enabled = false;
                        cBoxPriVidICtCp.Enabled = false;
                        cBoxPriCompositeDisposition.Visible = false;
                        labelPriVidCompositeDisposition.Visible = false;
                        labelPriTxRxPacketCount.Text = "Tx Packet Count:";
                        groupBoxPriVidSDIParams.Hide();
                        groupBoxPriVidPacketFiltering.Hide();
                    }
                    else
                    {
                        cBoxPriVidScanMode.Enabled = true;
                        cBoxPriVidFrameRate.Enabled = true;
                        cBoxPriVidVideoFormat.Enabled = true;
                        cBoxPriVidSamplingFormat.Enabled = true;
                        cBoxPriVidBitDepth.Enabled = true;
                        cBoxPriVidColorimetry.Enabled = true;
                        cBoxPriVidDynamicRange.Enabled = true;
                        cBoxPriVidICtCp.Enabled = true;
                        cBoxPriCompositeDisposition.Visible = true;
                        labelPriVidCompositeDisposition.Visible = true;
                        labelPriTxRxPacketCount.Text = "Rx Packet Count:";
                        groupBoxPriVidSDIParams.Show();
                        groupBoxPriVidPacketFiltering.Show();
                        // CheckedIndices is copied to an array first because unchecking items
                        // changes that collection, and changing it while enumerating would throw.
                        foreach (int index in checkedListBoxPriVidPacketFiltering.CheckedIndices.Cast<int>().ToArray())
                        {
                            checkedListBoxPriVidPacketFiltering.SetItemCheckState(index, CheckState.Unchecked);
                        }

                        // Each set bit checks one list item: bit 6 to item 5, bit 5 to 4, bit 4 to
                        // 3, bit 3 to 2, bit 1 to 1, bit 0 to 0; bits 2 and 7 are not mapped.
                        // Example: 0b01000011 checks items 5, 1 and 0.
                        byte packetFilter = rcvMemData[61];

                        if ((packetFilter & (1 << 6)) != 0)
                        {
                            checkedListBoxPriVidPacketFiltering.SetItemChecked(5, true); // LDP
                        }

                        if ((packetFilter & (1 << 5)) != 0)
                        {
                            checkedListBoxPriVidPacketFiltering.SetItemChecked(4, true); // LAsP   
                        }

                        if ((packetFilter & (1 << 4)) != 0)
                        {
                            checkedListBoxPriVidPacketFiltering.SetItemChecked(3, true); // LASP
                        }

                        if ((packetFilter & (1 << 3)) != 0)
                        {
                            checkedListBoxPriVidPacketFiltering.SetItemChecked(2, true); // LSDP
                        }

                        if ((packetFilter & (1 << 1)) != 0)
                        {
                            checkedListBoxPriVidPacketFiltering.SetItemChecked(1, true); // Cnsle
                        }

                        if ((packetFilter & 1) != 0)
                        {
                            checkedListBoxPriVidPacketFiltering.SetItemChecked(0, true); // Csurplus
                        }
                    }

                    // Get Offset
                    pageIndex[0] = videoChannel;
                    // The SDI page needs its own channel selection; the write to the flow page
                    // does not carry over.
                    writeToPIC(MEM_SOC, SoC_sdiPage, 1, 1, pageIndex);

                    // Thirty bytes are read starting at page offset 50, so index 0 here is page
                    // byte 50 and index 27 is page byte 77.
                    rcvMemData = readFromPIC(MEM_SOC, SoC_sdiPage, 50, 30);

                    // Offset Mode  
                    if ((rcvMemData[0] & 1) == 1)
                    {
                        // Bit 0 of page byte 50 set selects lines-and-pixels mode: that radio
                        // button is checked and only the line and pixel boxes are enabled. Clear
                        // selects microseconds mode, which reverses both.
                        rBtnOffsetMicroS.Checked = false;
                        rBtnOffsetLines.Checked = true;

                        txtBoxOffsetMicroS.Enabled = false;
                        txtBoxOffsetLines.Enabled = true;
                        txtBoxOffsetPixels.Enabled = true;
                    }
                    else
                    {
                        rBtnOffsetMicroS.Checked = true;
                        rBtnOffsetLines.Checked = false;

                        txtBoxOffsetMicroS.Enabled = true;
                        txtBoxOffsetLines.Enabled = false;
                        txtBoxOffsetPixels.Enabled = false;
                    }

                    // Offset values and their min/max ranges
                    int uSOffset = ReadInt32BigEndian(rcvMemData, 1);
                    // The value is shown even when it is out of range; a range test follows and
                    // only colours the text.
                    txtBoxOffsetMicroS.Text = uSOffset.ToString();

                    // Uses the frame-rate text decoded into cBoxPriVidFrameRate just above, so
                    // this must stay after that assignment.
                    double frameRateValue = GetFrameRateFromComboBox(cBoxPriVidFrameRate);

                    // The limit is one frame period in microseconds. At 50 the limit is 1,000,000
                    // / 50 = 20000; at 59.94 it is about 16683, which F0 shows with no decimals.
                    double uSOffsetLimit = 1_000_000.0 / frameRateValue;

                    labelOffsetuSMax.Text = $"Range: ±{uSOffsetLimit:F0} µs";

                    // Red marks an offset larger in size than one frame, in either direction;
                    // black otherwise. Nothing clamps or rejects the value.
                    if (Math.Abs(uSOffset) > uSOffsetLimit)
                    {
                        txtBoxOffsetMicroS.ForeColor = Color.Red;
                    }
                    else
                    {
                        txtBoxOffsetMicroS.ForeColor = Color.Black;
                    }

                    // Bytes 5 and 6 (page bytes 55 and 56) hold a signed 16-bit line offset.
                    short lineOffset = ReadInt16BigEndian(rcvMemData, 5);
                    txtBoxOffsetLines.Text = lineOffset.ToString();

                    // Stays 0 when the format text matches none of the tests below (e.g.
                    // "reserved" or "Unknown"), so any non-zero line offset is then shown in red.
                    int lineOffsetLimit = 0;
                    string videoFormatText = cBoxPriVidVideoFormat.Text;

                    // 2160 is tested before 1080 and 720 because a format string holds both a
                    // width and a height; the 720 test looks for "x720", so "1280x720" gives 719
                    // lines while the width of "720x576" is not taken for a height.
                    if (videoFormatText.Contains("2160"))
                    {
                        lineOffsetLimit = 2159;
                    }

                    else if (videoFormatText.Contains("1080"))
                    {
                        lineOffsetLimit = 1079;
                    }

                    else if (videoFormatText.Contains("x720"))
                    {
                        lineOffsetLimit = 719;
                    }

                    else if (videoFormatText.Contains("576"))
                    {
                        lineOffsetLimit = 575;
                    }

                    else if (videoFormatText.Contains("486"))
                    {
                        lineOffsetLimit = 485;
                    }
                    // The label shows the limit as found; e.g. "1920x1080 (ST 274)" contains
                    // "1080", so it reads "Range: ±1079 lines".
                    labelOffsetLinesMax.Text = $"Range: ±{lineOffsetLimit} lines";

                    // Inclusive test: an offset equal to the limit stays black, so with a limit of
                    // 1079, -1079 is black and 1080 is red.
                    if (Math.Abs(lineOffset) > lineOffsetLimit)
                    {
                        txtBoxOffsetLines.ForeColor = Color.Red;
                    }
                    else
                    {
                        txtBoxOffsetLines.ForeColor = Color.Black;
                    }

                    // Bytes 7 and 8 (page bytes 57 and 58) hold a signed 16-bit pixel offset,
                    // tested against the width found from the same format text.
                    short pixelOffset = ReadInt16BigEndian(rcvMemData, 7);
                    txtBoxOffsetPixels.Text = pixelOffset.ToString();

                    int pixelOffsetLimit = 0;

                    // Wider widths are tested first and "720" last, because "1280x720" also
                    // contains "720" and would otherwise give 719 instead of 1279. Both SD formats
                    // reach the last test, so "720x576 (PAL)" gives 719.
                    if (videoFormatText.Contains("4096"))
                    {
                        pixelOffsetLimit = 4095;
                    }

                    else if (videoFormatText.Contains("3840"))
                    {
                        pixelOffsetLimit = 3839;
                    }

                    else if (videoFormatText.Contains("2048"))
                    {
                       pixelOffsetLimit = 2047;
                    }

                    else if (videoFormatText.Contains("1920"))
                    {
                       pixelOffsetLimit = 1919;
                    }

                    else if (videoFormatText.Contains("1280"))
                    {
                       pixelOffsetLimit = 1279;
                    }

                    else if (videoFormatText.Contains("720"))
                    {
                       pixelOffsetLimit = 719;
                    }

                    labelOffsetPixelsMax.Text = $"Range: ±{pixelOffsetLimit} Pixels";

                    // Same inclusive test as for lines; when no width matches, the limit is 0 and
                    // any non-zero pixel offset is red.
                    if (Math.Abs(pixelOffset) > pixelOffsetLimit)
                    {
                        txtBoxOffsetPixels.ForeColor = Color.Red;
                    }
                    else
                    {
                        txtBoxOffsetPixels.ForeColor = Color.Black;
                    }

                    // Sync func frame buffer
                    if (videoFlow)
                    {
                        // The check box shows different page bytes depending on the flow state:
                        // byte 27 (page 77) labelled as frame sync when byte 100 was 1, byte 26
                        // (page 76) labelled as frame buffer otherwise. Only bit 0 is used.
                        if ((rcvMemData[27] & 0x01) == 1)
                            checkBoxFrameBuffer.Checked = true;
                        else
                            checkBoxFrameBuffer.Checked = false;

                        checkBoxFrameBuffer.Text = "Frame Sync:   ";
                    }
                    else
                    {
                        if ((rcvMemData[26] & 0x01) == 1)
                            checkBoxFrameBuffer.Checked = true;
                        else
                            checkBoxFrameBuffer.Checked = false;

                        checkBoxFrameBuffer.Text = "Frame Buffer: ";
                    }

                    // re-register the event handler now that the check box has been programmatically updated   
                    this.checkBoxPriVidFlowStatus.CheckedChanged += new System.EventHandler(checkBoxPriVidFlowStatus_CheckedChanged);
                    // Re-attached only after every control above has been filled, so the
                    // programmatic changes made in this branch did not run the handlers or set
                    // their change flags.
                    this.checkedListBoxPriVidPacketFiltering.SelectedIndexChanged += new System.EventHandler(checkedListBoxPriVidPacketFiltering_SelectedIndexChanged);
                    this.txtBoxPriVidFlowName.TextChanged += new System.EventHandler(txtBoxPriVidFlowName_TextChanged);
                    this.txtBoxPriVidSrcIP.TextChanged += new System.EventHandler(txtBoxPriVidSrcIP_TextChanged);
                    this.txtBoxPriVidDstIP.TextChanged += new System.EventHandler(txtBoxPriVidDstIP_TextChanged);
                    this.txtBoxPriVidSrcPort.TextChanged += new System.EventHandler(txtBoxPriVidSrcPort_TextChanged);
                    this.txtBoxPriVidDstPort.TextChanged += new System.EventHandler(txtBoxPriVidDstPort_TextChanged);
                    this.cBoxPriVidScanMode.SelectedValueChanged += new System.EventHandler(cBoxPriVidScanMode_SelectedValueChanged);
                    this.cBoxPriVidVideoFormat.SelectedValueChanged += new System.EventHandler(cBoxPriVidVideoFormat_SelectedValueChanged);
                    this.cBoxPriVidFrameRate.SelectedValueChanged += new System.EventHandler(cBoxPriVidFrameRate_SelectedValueChanged);
                    this.cBoxPriVidSamplingFormat.SelectedValueChanged += new System.EventHandler(cBoxPriVidSamplingFormat_SelectedValueChanged);
                    this.cBoxPriVidBitDepth.SelectedValueChanged += new System.EventHandler(cBoxPriVidBitDepth_SelectedValueChanged);
                    this.cBoxPriVidColorimetry.SelectedValueChanged += new System.EventHandler(cBoxPriVidColorimetry_SelectedValueChanged);
                    this.cBoxPriVidDynamicRange.SelectedValueChanged += new System.EventHandler(cBoxPriVidDynamicRange_SelectedValueChanged);
                    this.cBoxPriVidICtCp.SelectedValueChanged += new System.EventHandler(cBoxPriVidICtCp_SelectedValueChanged);
                    this.cBoxPriCompositeDisposition.SelectedValueChanged += new System.EventHandler(cBoxPriCompositeDisposition_SelectedValueChanged);
                    this.txtBoxOffsetMicroS.TextChanged += new System.EventHandler(txtBoxOffsetMicroS_TextChanged);
                    this.txtBoxOffsetLines.TextChanged += new System.EventHandler(txtBoxOffsetLines_TextChanged);
                    this.txtBoxOffsetPixels.TextChanged += new System.EventHandler(txtBoxOffsetPixels_TextChanged);
                    this.checkBoxFrameBuffer.CheckedChanged += new System.EventHandler(checkBoxFrameBuffer_CheckedChanged);
                    this.rBtnOffsetMicroS.CheckedChanged += new System.EventHandler(rBtnOffsetMicroS_CheckedChanged);
                    this.rBtnOffsetLines.CheckedChanged += new System.EventHandler(rBtnOffsetLines_CheckedChanged);
                }
                else
                {
                    // set target channel
                    pageIndex[0] = videoChannel;
                    // Same two-step select-then-read as the primary path, but on the secondary
                    // flow page, with the same 120-byte layout.
                    writeToPIC(MEM_SOC, SoC_secVidFlowPage, 1, 1, pageIndex);

                    rcvMemData = readFromPIC(MEM_SOC, SoC_secVidFlowPage, 0, 120);
                    // if flowStatus == 1 then the selected video Flow is the active video flow else it is the standby video flow and this page should be inhibited
                    if (rcvMemData[100] == 1)
                        videoFlow = true;
                    else
                        videoFlow = false;

                    // unregister the event handler to stop a programmatic check box change from generating a change event
                    this.checkBoxSecVidFlowStatus.CheckedChanged -= new System.EventHandler(checkBoxSecVidFlowStatus_CheckedChanged);
                    // Only the secondary flow's own controls are detached here; this branch does
                    // not write the offset, frame-buffer or flow status controls of the primary
                    // tab.
                    this.checkedListBoxSecVidPacketFiltering.SelectedIndexChanged -= new System.EventHandler(checkedListBoxSecVidPacketFiltering_SelectedIndexChanged);
                    this.txtBoxSecVidFlowName.TextChanged -= new System.EventHandler(txtBoxSecVidFlowName_TextChanged);
                    this.txtBoxSecVidSrcIP.TextChanged -= new System.EventHandler(txtBoxSecVidSrcIP_TextChanged);
                    this.txtBoxSecVidDstIP.TextChanged -= new System.EventHandler(txtBoxSecVidDstIP_TextChanged);
                    this.txtBoxSecVidSrcPort.TextChanged -= new System.EventHandler(txtBoxSecVidSrcPort_TextChanged);
                    this.txtBoxSecVidDstPort.TextChanged -= new System.EventHandler(txtBoxSecVidDstPort_TextChanged);
                    this.cBoxSecVidScanMode.SelectedValueChanged -= new System.EventHandler(cBoxSecVidScanMode_SelectedValueChanged);
                    this.cBoxSecVidVideoFormat.SelectedValueChanged -= new System.EventHandler(cBoxSecVidVideoFormat_SelectedValueChanged);
                    this.cBoxSecVidFrameRate.SelectedValueChanged -= new System.EventHandler(cBoxSecVidFrameRate_SelectedValueChanged);
                    this.cBoxSecVidSamplingFormat.SelectedValueChanged -= new System.EventHandler(cBoxSecVidSamplingFormat_SelectedValueChanged);
                    this.cBoxSecVidBitDepth.SelectedValueChanged -= new System.EventHandler(cBoxSecVidBitDepth_SelectedValueChanged);
                    this.cBoxSecVidColorimetry.SelectedValueChanged -= new System.EventHandler(cBoxSecVidColorimetry_SelectedValueChanged);
                    this.cBoxSecVidDynamicRange.SelectedValueChanged -= new System.EventHandler(cBoxSecVidDynamicRange_SelectedValueChanged);
                    this.cBoxSecVidICtCp.SelectedValueChanged -= new System.EventHandler(cBoxSecVidICtCp_SelectedValueChanged);
                    this.cBoxSecCompositeDisposition.SelectedValueChanged -= new System.EventHandler(cBoxSecCompositeDisposition_SelectedValueChanged);

                    if ((rcvMemData[44] & 0x01) == 1)
                        checkBoxSecVidFlowStatus.Checked = true;
                    else
                        checkBoxSecVidFlowStatus.Checked = false;

                    int start = 101;
                    int end = 116;
                    byte[] flowNameBytes = new byte[end - start + 1];
                    Array.Copy(rcvMemData, start, flowNameBytes, 0, flowNameBytes.Length);
                    txtBoxSecVidFlowName.Text = Encoding.UTF8.GetString(flowNameBytes);

                    txtBoxSecVidDstMAC.Text = rcvMemData[2].ToString("X2") + ":" +
                                              rcvMemData[3].ToString("X2") + ":" +
                                              rcvMemData[4].ToString("X2") + ":" +
                                              rcvMemData[5].ToString("X2") + ":" +
                                              rcvMemData[6].ToString("X2") + ":" +
                                              rcvMemData[7].ToString("X2");
                    txtBoxSecVidSrcIP.Text = rcvMemData[10].ToString() + "." +
                                             rcvMemData[11].ToString() + "." +
                                             rcvMemData[12].ToString() + "." +
                                             rcvMemData[13].ToString();
                    txtBoxSecVidDstIP.Text = rcvMemData[14].ToString() + "." +
                                             rcvMemData[15].ToString() + "." +
                                             rcvMemData[16].ToString() + "." +
                                             rcvMemData[17].ToString();

                    UInt16 udpPort = (UInt16)((rcvMemData[18] << 8) | rcvMemData[19]);
                    txtBoxSecVidSrcPort.Text = udpPort.ToString();
                    udpPort = (UInt16)((rcvMemData[20] << 8) | rcvMemData[21]);
                    txtBoxSecVidDstPort.Text = udpPort.ToString();
                    labelSecPacketCount.Text = BitConverter.ToUInt32(rcvMemData.Skip(26).Take(4).Reverse().ToArray(), 0).ToString();

                    // get SDI Settings
                    sdiParams2 = rcvMemData[31];
                    sdiParams3 = rcvMemData[32];
                    // Reads byte 31 directly rather than through sdiParams2; both hold the same
                    // value, so the result is identical to the primary path.
                    bool isValid = ((rcvMemData[31] & 0b10000000) == 0b10000000);

                    if (isValid)
                    {
                        groupBoxSecVidStatus.ForeColor = Color.Green;
                        groupBoxSecVidStatus.Text = "SDI Status (" + "Valid" + ")";
                    }
                    else
                    {
                        groupBoxSecVidStatus.ForeColor = Color.Red;
                        groupBoxSecVidStatus.Text = "SDI Status (" + "Invalid" + ")";
                    }

                    // Bit Rate display - derived from SDI channel status + bit_depth + FTB-1230-2-FC-2U ONLY FLAG for when its a 12G and only 12G should be displayed
                    labelSecVidBitRate.Text = priVidBpsDict.TryGetValue((byte)(rcvMemData[31] & 0b00110000), out var secBitRate)
                                        ? secBitRate
                                        : ((rcvMemData[33] & 0b00000001) == 0b00000001)
                                            ? "12G"      // FTB-1230-2-FC-2U ONLY: when channel is 12G but bit depth is not, then this property is displayed
                                            : "6G";     // FTB-1230-2-FC-2U ONLY

                    // The primary path's dictionaries and bit masks are reused, so both flows
                    // decode the same byte layout the same way.
                    cBoxSecVidScanMode.Text = ((rcvMemData[31] & 0b01000000) == 0b01000000) ? "Progressive" : "Interlaced";
                    cBoxSecVidVideoFormat.Text = priVidResDict.TryGetValue((byte)(rcvMemData[32] & 0b00001111), out var secVidVideoFormat) ? secVidVideoFormat : "reserved";
                    cBoxSecVidFrameRate.Text = priVidRateDict.TryGetValue((byte)(rcvMemData[32] & 0b11110000), out var secFrameRate) ? secFrameRate : "reserved";
                    cBoxSecVidSamplingFormat.Text = priVidColorDict.TryGetValue((byte)(rcvMemData[31] & 0b00000011), out var secSampleFormat) ? secSampleFormat : "Unsupported";
                    cBoxSecVidBitDepth.Text = priVidDepthDict.TryGetValue(rcvMemData[54], out var secBitDepth) ? secBitDepth : "Unknown";
                    cBoxSecVidColorimetry.Text = priVidColorimetryDict.TryGetValue(rcvMemData[53], out var secColorimetry) ? secColorimetry : "Unknown";
                    cBoxSecVidDynamicRange.Text = priVidDynamicRangeDict.TryGetValue(rcvMemData[52], out var secDynamicRange) ? secDynamicRange : "Unknown";
                    cBoxSecVidICtCp.Text = priVidICtCPDict.TryGetValue(rcvMemData[51], out var secIctCpFormat) ? secIctCpFormat : "Unknown";
                    // As on the primary path, the disposition comes from byte 119 and is shown
                    // only when its row is visible.
                    cBoxSecCompositeDisposition.Text = priCompositeDispositionDict.TryGetValue(rcvMemData[119], out var secDispositionFormat) ? secDispositionFormat : "Unknown";

                    // Same rule as the primary path, keyed on byte 100 of the secondary page; this
                    // branch hides or shows the packet-filter group but does not touch the SDI
                    // group.
                    if (videoFlow)
                    {
                        // Scan mode, Frame rate, Video Format, Sampling Format, Bit depth and Colorimetry disabled if vide flow = standby aka read-only mode - thus disable pulldown and change event handler
                        cBoxSecVidScanMode.Enabled = false;
                        cBoxSecVidFrameRate.Enabled = false;
                        cBoxSecVidVideoFormat.Enabled = false;
                        cBoxSecVidSamplingFormat.Enabled = false;
                        cBoxSecVidBitDepth.Enabled = false;
                        cBoxSecVidColorimetry.Enabled = false;
                        cBoxSecVidDynamicRange.Enabled = false;
                        cBoxSecVidICtCp.Enabled = false;
                        cBoxSecCompositeDisposition.Visible = false;
                        labelSecVidCompositeDisposition.Visible = false;
                        labelSecTxRxPacketCount.Text = "Tx Packet Count:";
                        groupBoxSecVidPacketFiltering.Hide();
                    }
                    else
                    {
                        cBoxSecVidScanMode.Enabled = true;
                        cBoxSecVidFrameRate.Enabled = true;
                        cBoxSecVidVideoFormat.Enabled = true;
                        cBoxSecVidSamplingFormat.Enabled = true;
                        cBoxSecVidBitDepth.Enabled = true;
                        cBoxSecVidColorimetry.Enabled = true;
                        cBoxSecVidDynamicRange.Enabled = true;
                        cBoxSecVidICtCp.Enabled = true;
                        cBoxSecCompositeDisposition.Visible = true;
                        labelSecVidCompositeDisposition.Visible = true;
                        labelSecTxRxPacketCount.Text = "Rx Packet Count:";
                        groupBoxSecVidPacketFiltering.Show();

                        // Copied to an array before unchecking for the same reason as the primary
                        // list: the collection changes as items are unchecked.
                        foreach (int index in checkedListBoxSecVidPacketFiltering.CheckedIndices.Cast<int>().ToArray())
                        {
                            checkedListBoxSecVidPacketFiltering.SetItemCheckState(index, CheckState.Unchecked);
                        }

                        // Byte 61 uses the same bit-to-item mapping as the primary filter list.
                        byte packetFilter = rcvMemData[61];

                        if ((packetFilter & (1 << 6)) != 0)
                        {
                            checkedListBoxSecVidPacketFiltering.SetItemChecked(5, true); // LDP
                        }

                        if ((packetFilter & (1 << 5)) != 0)
                        {
                            checkedListBoxSecVidPacketFiltering.SetItemChecked(4, true); // LAsP   
                        }

                        if ((packetFilter & (1 << 4)) != 0)
                        {
                            checkedListBoxSecVidPacketFiltering.SetItemChecked(3, true); // LASP
                        }

                        if ((packetFilter & (1 << 3)) != 0)
                        {
                            checkedListBoxSecVidPacketFiltering.SetItemChecked(2, true); // LSDP
                        }

                        if ((packetFilter & (1 << 1)) != 0)
                        {
                            checkedListBoxSecVidPacketFiltering.SetItemChecked(1, true); // Cnsle
                        }

                        if ((packetFilter & 1) != 0)
                        {
                            checkedListBoxSecVidPacketFiltering.SetItemChecked(0, true); // Csurplus
                        }
                    }

                    // re-register the event handler now that the check box has been programmatically updated   
                    this.checkBoxSecVidFlowStatus.CheckedChanged += new System.EventHandler(checkBoxSecVidFlowStatus_CheckedChanged);
                    // The secondary handlers go back in the same set that was removed at the start
                    // of this branch.
                    this.checkedListBoxSecVidPacketFiltering.SelectedIndexChanged += new System.EventHandler(checkedListBoxSecVidPacketFiltering_SelectedIndexChanged);
                    this.txtBoxSecVidFlowName.TextChanged += new System.EventHandler(txtBoxSecVidFlowName_TextChanged);
                    this.txtBoxSecVidSrcIP.TextChanged += new System.EventHandler(txtBoxSecVidSrcIP_TextChanged);
                    this.txtBoxSecVidDstIP.TextChanged += new System.EventHandler(txtBoxSecVidDstIP_TextChanged);
                    this.txtBoxSecVidSrcPort.TextChanged += new System.EventHandler(txtBoxSecVidSrcPort_TextChanged);
                    this.txtBoxSecVidDstPort.TextChanged += new System.EventHandler(txtBoxSecVidDstPort_TextChanged);
                    this.cBoxSecVidScanMode.SelectedValueChanged += new System.EventHandler(cBoxSecVidScanMode_SelectedValueChanged);
                    this.cBoxSecVidVideoFormat.SelectedValueChanged += new System.EventHandler(cBoxSecVidVideoFormat_SelectedValueChanged);
                    this.cBoxSecVidFrameRate.SelectedValueChanged += new System.EventHandler(cBoxSecVidFrameRate_SelectedValueChanged);
                    this.cBoxSecVidSamplingFormat.SelectedValueChanged += new System.EventHandler(cBoxSecVidSamplingFormat_SelectedValueChanged);
                    this.cBoxSecVidBitDepth.SelectedValueChanged += new System.EventHandler(cBoxSecVidBitDepth_SelectedValueChanged);
                    this.cBoxSecVidColorimetry.SelectedValueChanged += new System.EventHandler(cBoxSecVidColorimetry_SelectedValueChanged);
                    this.cBoxSecVidDynamicRange.SelectedValueChanged += new System.EventHandler(cBoxSecVidDynamicRange_SelectedValueChanged);
                    this.cBoxSecVidICtCp.SelectedValueChanged += new System.EventHandler(cBoxSecVidICtCp_SelectedValueChanged);
                    this.cBoxSecCompositeDisposition.SelectedValueChanged += new System.EventHandler(cBoxSecCompositeDisposition_SelectedValueChanged);
                }

                // Runs after either branch, keyed on the flow state that branch read. When byte
                // 100 was not 1 the primary SDI group is shown again (even on the secondary tab)
                // and the loss-of-SDI choice is read; otherwise the group is hidden.
                if (!videoFlow)
                {
                    // --------------------------------------------------
                    // ENABLED ONLY FOR THE ACTIVE VIDEO OUTPUT
                    // --------------------------------------------------
                    groupBoxPriVidSDIParams.Show();
                    // Loss-of-Sdi
                    // Priority: Freeze Video > Black > Blue
                    // this group is only used for the primary
                    pageIndex[0] = videoChannel;
                    // The SDI output page needs its own channel selection before its two bytes at
                    // offset 70 are read.
                    writeToPIC(MEM_SOC, Soc_SDIoutPage, 1, 1, pageIndex);

                    rcvMemData = readFromPIC(MEM_SOC, Soc_SDIoutPage, 70, 2);

                    // The first byte picks freeze (0), black (1), blue (2) or no signal (3) while
                    // the second is 0; a second byte of 1 with a first byte of 0 to 2 picks colour
                    // bars. Example: 1,0 checks black. Other pairs, such as 3,1, leave the radio
                    // buttons as they were.
                    if ((rcvMemData[0] == 0) && (rcvMemData[1] == 0))
                    { rBtnPriSdiFreeze.Checked = true; }
                    else if ((rcvMemData[0] == 1) && (rcvMemData[1] == 0))
                    { rBtnPriSdiBlack.Checked = true; }
                    else if ((rcvMemData[0] == 2) && (rcvMemData[1] == 0))
                    { rBtnPriSdiBlue.Checked = true; }
                    else if ((rcvMemData[0] == 3) && (rcvMemData[1] == 0))
                    { rBtnPriSdiNoSignal.Checked = true; }
                    else if (((rcvMemData[0] >= 0) && (rcvMemData[0] <= 2)) && (rcvMemData[1] == 1))
                    { rBtnPriSdiColourBar.Checked = true; }
                    //--------------------------------------------------
                }
                else
                {
                    // Hidden when byte 100 was 1, which repeats what the primary branch does but
                    // now also covers the secondary path.
                    groupBoxPriVidSDIParams.Hide();
                }

                // Bit Rate Settings derivedfrom system settings
                rcvMemData = readFromPIC(MEM_SOC, SoC_system, 1, 1);

                // This system read is not preceded by a page write, so it does not depend on the
                // selected channel. 0, 1 and 2 select fractional, integer and auto; any other
                // value clears all three buttons.
                if (rcvMemData[0] == 0)
                {
                    bitRateFractional.Checked = true;
                }
                else if (rcvMemData[0] == 1)
                {
                    bitRateInteger.Checked = true;
                }
                else if (rcvMemData[0] == 2)
                {
                    bitRateAuto.Checked = true;
                }
                else
                {
                    // Clearing all three means neither warning test below applies, so the warning
                    // icon keeps whatever visibility it had.
                    bitRateFractional.Checked = false;
                    bitRateInteger.Checked = false;
                    bitRateAuto.Checked = false;
                }

                // Either of these flags hides the auto option. Its checked state, set above from
                // the device byte, is left as it was.
                if (v4_7_1 || vJPEGXS_3_0)
                {
                    bitRateAuto.Visible = false;
                }
                else
                {
                    bitRateAuto.Visible = true;
                }


                // Shows a warning when the chosen mode does not fit the frame rate: fractional
                // mode with an integer rate (24, 25, 30, 48, 50, 60), or integer mode with a
                // fractional rate (23.98, 29.97, 47.95, 59.94). Other rate texts hide the icon.
                // Only the primary frame-rate combo is checked, through SelectedItem, whichever
                // tab is active.
                if (bitRateFractional.Checked == true)
                {
                    var input = cBoxPriVidFrameRate.SelectedItem.ToString();

                    if (input == "24" || input == "25" || input == "30" || input == "48" || input == "50" || input == "60")
                    {
                        pictureBoxVidWarning.Visible = true;
                        pictureBoxVidWarning.Image = SystemIcons.Warning.ToBitmap();
                    }
                    else
                    {
                        pictureBoxVidWarning.Visible = false;
                    }
                }
                else if (bitRateInteger.Checked == true)
                {
                    // The same test for integer mode, with the two rate groups swapped; in auto
                    // mode neither test runs and the icon is left unchanged.
                    var input = cBoxPriVidFrameRate.SelectedItem.ToString();

                    if (input == "23.98" || input == "29.97" || input == "47.95" || input == "59.94")
                    {
                        pictureBoxVidWarning.Visible = true;
                        pictureBoxVidWarning.Image = SystemIcons.Warning.ToBitmap();
                    }
                    else
                    {
                        pictureBoxVidWarning.Visible = false;
                    }
                }

                // The JPEG XS group is shown and filled only when this flag is set; otherwise the
                // group is hidden.
                if (vJPEGXS_3_0)
                {
                    pageIndex[0] = videoChannel;
                    writeToPIC(MEM_SOC, SoC_JpegXSPage, 1, 1, pageIndex);
                    // Blocks the UI thread for 100 ms between selecting the JPEG XS page and
                    // reading it; none of the other pages wait at this point.
                    Thread.Sleep(100);

                    groupBoxJPEGXS.Visible = true;

                    // Reads 42 bytes from offset 0, so indexes equal page offsets; the highest
                    // index used is 35.
                    rcvMemData = readFromPIC(MEM_SOC, SoC_JpegXSPage, 0, 42);

                    // Only a byte value of exactly 1 means active mode; any other value takes the
                    // raw branch further down.
                    bool JpegXsMode = (rcvMemData[2] == 1);

                    if(JpegXsMode == true)
                    {
                        rBtnJpegXsRaw.Checked = !JpegXsMode;
                        rBtnJpegXsActive.Checked = JpegXsMode;

                        // When byte 100 was not 1, only the SDP overwrite box (byte 7 equal to 1
                        // means checked) is shown; the encapsulation group and the error icon are
                        // hidden. When it was 1, the bit-rate fields are shown and checked against
                        // limits instead.
                        if (videoFlow == false)
                        {
                            checkBoxSDPoverwrite.Visible = true;

                            if (rcvMemData[7] == 1)
                            {
                                checkBoxSDPoverwrite.Checked = true;
                            }
                            else
                            {
                                checkBoxSDPoverwrite.Checked = false;
                            }

                            groupBoxJPEGXSEncap.Visible = false;
                            pictureBoxJpegxsError.Visible = false;
                        }
                        else
                        {
                            checkBoxSDPoverwrite.Visible = false;
                            groupBoxJPEGXSEncap.Visible = true;

                            // Bytes 3 to 6 hold the requested bit rate big-endian; like the packet
                            // count, they are reversed for BitConverter, so 00 07 A1 20 gives
                            // 500000.
                            UInt32 bitrateClient = BitConverter.ToUInt32(rcvMemData.Skip(3).Take(4).Reverse().ToArray(), 0);
                            textBoxRequestedBitRate.Text = bitrateClient.ToString();

                            // Bytes 32 to 35 hold the applied bit rate, decoded the same way; it
                            // is only displayed and is not range-checked.
                            UInt32 bitrateAppliedClient = BitConverter.ToUInt32(rcvMemData.Skip(32).Take(4).Reverse().ToArray(), 0);
                            labelAppliedBitRate.Text = bitrateAppliedClient.ToString();

                            groupBoxJPEGXS.Text = "Channel 1";

                            // Only the top bit of sdiParams2 is kept after the shift, so this is 0
                            // or 1. It selects which frame-rate code table the HD formats use.
                            byte interlaceOrProgressive = (byte) (sdiParams2 >> 7);
                            byte VideoFormat;
                            byte frameRateOnly;

                            // The format is the low nibble of sdiParams3. The rate is the high
                            // nibble shifted down to 0 to 15, unlike the dictionary lookups above
                            // that keep it unshifted. Example: 0b01111010 gives format 0b1010 and
                            // rate 0b0111.
                            VideoFormat = (byte) (sdiParams3 & 0b00001111);
                            frameRateOnly = (byte)((sdiParams3 & 0b11110000) >> 4);

                            UInt32 JpegXSMinBitRate;
                            UInt32 JpegXSMaxBitRate;


                            // Check if channel is HD
                            switch (VideoFormat)
                            {
                                // If HD
                                case 0b0000:      // '1920x1080 (ST 274)
                                case 0b0011:      // '1920x1080 (SMPTE 295)

                                    // With the bit equal to 1 the HD formats use the same rate
                                    // codes as the other tables; with 0 they use a separate set of
                                    // codes, mapped in the second table below.
                                    if (interlaceOrProgressive == 1)
                                    {
                                        switch (frameRateOnly)
                                        {
                                            case 0b0010:    //23.98
                                                JpegXSMaxBitRate = 204971;
                                                JpegXSMinBitRate = 77006;
                                                break;
                                            case 0b0011:    //24
                                                JpegXSMaxBitRate = 205176;
                                                JpegXSMinBitRate = 77083;
                                                break;
                                            case 0b0101:    //25
                                                JpegXSMaxBitRate = 213725;
                                                JpegXSMinBitRate = 80295;
                                                break;
                                            case 0b0110:    //'29.97
                                                JpegXSMaxBitRate = 256214;
                                                JpegXSMinBitRate = 96258;
                                                break;
                                            case 0b0111:    //30
                                                JpegXSMaxBitRate = 256470;
                                                JpegXSMinBitRate = 96354;
                                                break;
                                            case 0b1001:    //48
                                                JpegXSMaxBitRate = 427450;
                                                JpegXSMinBitRate = 160589;
                                                break;
                                            case 0b1010:    //50
                                                JpegXSMaxBitRate = 512428;
                                                JpegXSMinBitRate = 192515;
                                                break;
                                            case 0b1011:    //59.94
                                                JpegXSMaxBitRate = 512940;
                                                JpegXSMinBitRate = 192707;
                                                break;
                                            default:        // 0x0000, 0b0001, 0b0100, 0b1000 (undefined), reserved, reserved
                                                JpegXSMaxBitRate = 0;
                                                JpegXSMinBitRate = 0;
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // In this table codes 0b0100, 0b1000, 0b1001, 0b1010 and
                                        // 0b1011 give the five lowest pairs of limits; every other
                                        // code gives 0 for both.
                                        switch (frameRateOnly)
                                        {
                                            case 0b0100:    //23.98
                                                JpegXSMaxBitRate = 204971;
                                                JpegXSMinBitRate = 77006;
                                                break;
                                            case 0b1000:    //24
                                                JpegXSMaxBitRate = 205176;
                                                JpegXSMinBitRate = 77083;
                                                break;
                                            case 0b1001:    //25
                                                JpegXSMaxBitRate = 213725;
                                                JpegXSMinBitRate = 80295;
                                                break;
                                            case 0b1010:    //'29.97
                                                JpegXSMaxBitRate = 256214;
                                                JpegXSMinBitRate = 96258;
                                                break;
                                            case 0b1011:    //30
                                                JpegXSMaxBitRate = 256470;
                                                JpegXSMinBitRate = 96354;
                                                break;
                                            default:        // 0x0000, 0b0010, 0b0011, 0b0101, 0b0111, not HD
                                                JpegXSMaxBitRate = 0;
                                                JpegXSMinBitRate = 0;
                                                break;
                                        }
                                    }
                                    break;

                                // If SD
                                case 0b0001:      // 'SD Patterns         

                                    // Format code 0b0001 has its own limits, indexed by the same
                                    // rate codes as the progressive HD table.
                                    switch (frameRateOnly)
                                    {
                                        case 0b0010:    //23.98
                                            JpegXSMaxBitRate = 90878;
                                            JpegXSMinBitRate = 34257;
                                            break;
                                        case 0b0011:    //24
                                            JpegXSMaxBitRate = 90969;
                                            JpegXSMinBitRate = 34291;
                                            break;
                                        case 0b0101:    //25
                                            JpegXSMaxBitRate = 94760;
                                            JpegXSMinBitRate = 35720;
                                            break;
                                        case 0b0110:    //'29.97
                                            JpegXSMaxBitRate = 113598;
                                            JpegXSMinBitRate = 42821;
                                            break;
                                        case 0b0111:    //30
                                            JpegXSMaxBitRate = 113712;
                                            JpegXSMinBitRate = 42864;
                                            break;
                                        case 0b1001:    //48
                                            JpegXSMaxBitRate = 189519;
                                            JpegXSMinBitRate = 71439;
                                            break;
                                        case 0b1010:    //50
                                            JpegXSMaxBitRate = 227195;
                                            JpegXSMinBitRate = 85641;
                                            break;
                                        case 0b1011:    //59.94
                                            JpegXSMaxBitRate = 227423;
                                            JpegXSMinBitRate = 85727;
                                            break;
                                        default:        // 0x0000, 0b0001, 0b0100, 0b1000 (undefined), reserved, reserved
                                            JpegXSMaxBitRate = 0;
                                            JpegXSMinBitRate = 0;
                                            break;
                                    }
                                    break;

                                // If 2K
                                case 0b0010:      // '2048x1080 (SMPTE 2048-2)              

                                    // Format code 0b0010 has its own table; its limits sit
                                    // slightly above the HD values for each rate code.
                                    switch (frameRateOnly)
                                    {
                                        case 0b0010:    //23.98
                                            JpegXSMaxBitRate = 218561;
                                            JpegXSMinBitRate = 82102;
                                            break;
                                        case 0b0011:    //24
                                            JpegXSMaxBitRate = 218779;
                                            JpegXSMinBitRate = 82184;
                                            break;
                                        case 0b0101:    //25
                                            JpegXSMaxBitRate = 227895;
                                            JpegXSMinBitRate = 85608;
                                            break;
                                        case 0b0110:    //'29.97
                                            JpegXSMaxBitRate = 273201;
                                            JpegXSMinBitRate = 102627;
                                            break;
                                        case 0b0111:    //30
                                            JpegXSMaxBitRate = 273474;
                                            JpegXSMinBitRate = 102730;
                                            break;
                                        case 0b1001:    //48
                                            JpegXSMaxBitRate = 455789;
                                            JpegXSMinBitRate = 171216;
                                            break;
                                        case 0b1010:    //50
                                            JpegXSMaxBitRate = 546401;
                                            JpegXSMinBitRate = 205254;
                                            break;
                                        case 0b1011:    //59.94
                                            JpegXSMaxBitRate = 546947;
                                            JpegXSMinBitRate = 205460;
                                            break;
                                        default:        // 0x0000, 0b0001, 0b0100, 0b1000 (undefined), reserved, reserved
                                            JpegXSMaxBitRate = 0;
                                            JpegXSMinBitRate = 0;
                                            break;
                                    }
                                    break;

                                // if 4K             
                                case 0b1010:      // '3840x2160 ST 2036-1            
                                case 0b1011:      // 4096x2160 ST 2036-1

                                    // Both 2160-line format codes share one table. Example: rate
                                    // 0b0111 gives a maximum of 1025880 and a minimum of 385059.
                                    switch (frameRateOnly)
                                    {
                                        case 0b0010:    //23.98
                                            JpegXSMaxBitRate = 819884;
                                            JpegXSMinBitRate = 307740;
                                            break;
                                        case 0b0011:    //24
                                            JpegXSMaxBitRate = 820704;
                                            JpegXSMinBitRate = 308048;
                                            break;
                                        case 0b0101:    //25
                                            JpegXSMaxBitRate = 854900;
                                            JpegXSMinBitRate = 320883;
                                            break;
                                        case 0b0110:    //'29.97
                                            JpegXSMaxBitRate = 1024855;
                                            JpegXSMinBitRate = 384675;
                                            break;
                                        case 0b0111:    //30
                                            JpegXSMaxBitRate = 1025880;
                                            JpegXSMinBitRate = 385059;
                                            break;
                                        case 0b1001:    //48
                                            JpegXSMaxBitRate = 1709799;
                                            JpegXSMinBitRate = 641765;
                                            break;
                                        case 0b1010:    //50
                                            JpegXSMaxBitRate = 2049709;
                                            JpegXSMinBitRate = 769349;
                                            break;
                                        case 0b1011:    //59.94
                                            JpegXSMaxBitRate = 2051759;
                                            JpegXSMinBitRate = 770118;
                                            break;
                                        default:        // 0x0000, 0b0001, 0b0100, 0b1000 (undefined), reserved, reserved
                                            JpegXSMaxBitRate = 0;
                                            JpegXSMinBitRate = 0;
                                            break;
                                    }
                                    break;

                                // Any other format code, including 0b1000, 0b1001 and 0b1111, sets
                                // both limits to 0.
                                default:
                                    // reserved, unknown or not supported format!
                                    JpegXSMaxBitRate = 0;
                                    JpegXSMinBitRate = 0;
                                    break;
                            }

                            // The limits are shown as raw numbers, 0 included, so a user can see
                            // when the format or rate has no table entry.
                            labelBitrateMin.Text = JpegXSMinBitRate.ToString();
                            labelBitrateMax.Text = JpegXSMaxBitRate.ToString();

                            // Inclusive range test. With limits 385059 to 1025880, a request of
                            // 500000 hides the icon and 300000 shows it. When both limits are 0,
                            // any non-zero request shows the warning.
                            if ((bitrateClient > JpegXSMaxBitRate) || (bitrateClient < JpegXSMinBitRate))
                            {
                                pictureBoxJpegxsError.Visible = true;
                                pictureBoxJpegxsError.Image = SystemIcons.Warning.ToBitmap();
                            }
                            else
                            {
                                pictureBoxJpegxsError.Visible = false;
                            }

                        }
                    }
                    else
                    {
                        // Raw mode checks the raw button and hides the SDP box and the
                        // encapsulation group; the error icon is not changed here.
                        rBtnJpegXsRaw.Checked = true;
                        rBtnJpegXsActive.Checked = false;
                        checkBoxSDPoverwrite.Visible = false;
                        groupBoxJPEGXSEncap.Visible = false;
                    }
                }
                else
                {
                    // Without the flag, nothing is written to or read from the JPEG XS page.
                    groupBoxJPEGXS.Visible = false;
                }
                

                // reset the change flags now that the controls reflect the device state
                txtBoxPriVidFlowNameChanged = false;
                // Every flag listed here, for both flows and for the offset and JPEG XS controls,
                // is cleared whichever tab was loaded, so changes already made on the other tab
                // are forgotten as well.
                txtBoxPriVidSrcIPChanged = false;
                txtBoxPriVidDstIPChanged = false;
                txtBoxPriVidSrcPortChanged = false;
                txtBoxPriVidDstPortChanged = false;
                cBoxPriVidFrameRateChanged = false;
                cBoxPriVidVideoFormatChanged = false;
                cBoxPriVidScanModeChanged = false;
                cBoxPriVidSamplingFormatChanged = false;
                cBoxPriVidICtCpChanged = false;
                cBoxPriVidDynamicRangeChanged = false;
                cBoxPriVidColorimetryChanged = false;
                cBoxPriVidBitDepthChanged = false;
                cBoxPriCompositeDispositionChanged = false;
                txtBoxSecVidFlowNameChanged = false;
                txtBoxSecVidSrcIPChanged = false;
                txtBoxSecVidDstIPChanged = false;
                txtBoxSecVidSrcPortChanged = false;
                txtBoxSecVidDstPortChanged = false;
                cBoxSecVidFrameRateChanged = false;
                cBoxSecVidVideoFormatChanged = false;
                cBoxSecVidScanModeChanged = false;
                cBoxSecVidSamplingFormatChanged = false;
                cBoxSecVidICtCpChanged = false;
                cBoxSecVidDynamicRangeChanged = false;
                cBoxSecVidColorimetryChanged = false;
                cBoxSecVidBitDepthChanged = false;
                cBoxSecCompositeDispositionChanged = false;
                checkBoxPriVidFlowStatusChanged = false;
                checkBoxSecVidFlowStatusChanged = false;
                rBtnLossOfSdiInputChanged = false;
                checkedListBoxPriVidPacketFilteringChanged = false;
                checkedListBoxSecVidPacketFilteringChanged = false;
                bitRateSelectionChanged = false;
                textBoxRequestedBitRateChanged = false;
                rBtnJpegXsRawChanged = false;
                rBtnJpegXsActiveChanged = false;
                checkBoxSDPoverwriteChanged = false;
                rBtnOffsetMicroSChanged = false;
                rBtnOffsetLinesChanged = false;
                txtBoxOffsetMicroSChanged = false;
                txtBoxOffsetLinesChanged = false;
                txtBoxOffsetPixelsChanged = false;
                checkBoxFrameBufferChanged = false;
            }
            else
            {
                // Reached only when the port was closed at the start; the port is closed again
                // before the error is shown, and no controls or change flags are touched.
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

    }
}
