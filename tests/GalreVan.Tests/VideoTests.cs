/*
 * Checks the video page against the simulated card. Tests seed bytes in the SOC's primary-flow,
 * secondary-flow, SDI and JPEG XS pages, one bank per channel, select a channel's tree node and
 * compare the shown controls. Set tests edit controls, press the set button, then read the written
 * bytes back. The helpers route each control access through card.Ui, and Set gathers the boxes of
 * one commit. The bank index is the channel number minus one: treeNodeCh2Vid reads bank 1 and
 * treeNodeCh4Vid writes bank 3.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class VideoTests
    {
        /// <summary>
        /// SOC page numbers passed to SetBank and ReadBank together with a channel bank and a byte
        /// offset.
        /// </summary>
        const byte PriFlowPage = 16, SecFlowPage = 17, SdiPage = 64, JpegXsPage = 66;

        /// <summary>
        /// The flow name can carry trailing NUL padding from its fixed 16-byte field, so it is
        /// trimmed before comparing.
        /// </summary>
        static string Flow(CardFixture card, string box)
        {
            return card.Text(box).TrimEnd('\0');
        }

        /// <summary>
        /// Index 1 of the video interface tabs shows the secondary flow and index 0 the primary
        /// one; tests switch tabs before reading that flow's controls.
        /// </summary>
        static void ShowSecondary(CardFixture card, bool secondary)
        {
            card.Ui(() => card.Get<TabControl>("tabControlVideoInterface").SelectedIndex = secondary ? 1 : 0);
        }

        static void Pick(CardFixture card, string combo, string item)
        {
            card.Ui(() => card.Get<ComboBox>(combo).SelectedItem = item);
        }

        /// <summary>
        /// Only radio buttons and check boxes are expected here; any other ButtonBase fails the
        /// CheckBox cast.
        /// </summary>
        static void Tick(CardFixture card, string button, bool on = true)
        {
            ButtonBase b = card.Get<ButtonBase>(button);
            if (b is RadioButton r)
            {
                card.Ui(() => r.Checked = on);
                // A person's click: the loss-of-SDI buttons listen to MouseClick.
                card.Raise(button, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 4, 4, 0));
            }
            else
                card.Ui(() => ((CheckBox)b).Checked = on);
        }

        /// <summary>Clicks an item of a packet-filter list (CheckOnClick: selects and toggles it).</summary>
        static void Filter(CardFixture card, string list, string item, bool on)
        {
            card.Ui(() =>
            {
                CheckedListBox box = card.Get<CheckedListBox>(list);
                int index = box.Items.IndexOf(item);
                // Selecting first mirrors a click. SetItemChecked then sets the wanted state
                // outright instead of toggling it. An item missing from the list gives index -1:
                // SelectedIndex accepts that, but SetItemChecked throws.
                box.SelectedIndex = index;
                box.SetItemChecked(index, on);
            });
        }

        /// <summary>
        /// Earlier boxes are drained first, so the array holds only this commit's boxes, e.g.
        /// "Commit changes?" followed by "Write successful!".
        /// </summary>
        static string[] Set(CardFixture card)
        {
            card.TakeBoxes();
            card.Click("btnSetVidParams");
            return card.TakeBoxes().ToArray();
        }

        [Fact]
        public void VideoNodeReadsTheChannelsPrimaryAndSecondaryFlows()
        {
            using (CardFixture card = new CardFixture())
            {
                // Channel 2 decapsulates: every format control, filtering and the SDI output are shown.
                card.Device.SetBank(card.Device.SocAddress, SdiPage, 1, 70, 0x02, 0x00);
                // The four bytes at offset 51 form the big-endian value 0xFFFFFB2E, which is -1234
                // as a signed 32-bit number. That is the microsecond offset the box is expected to
                // show.
                card.Device.SetBank(card.Device.SocAddress, SdiPage, 1, 51, 0xFF, 0xFF, 0xFB, 0x2E);
                card.Select("treeNodeCh2Vid");
                Assert.Equal("Channel 2", card.Text("groupBoxVid"));
                Assert.Equal("CH2-VID-PRI", Flow(card, "txtBoxPriVidFlowName"));
                Assert.Equal("192.168.10.50", card.Text("txtBoxPriVidSrcIP"));
                Assert.Equal("239.10.1.1", card.Text("txtBoxPriVidDstIP"));
                Assert.Equal("5004", card.Text("txtBoxPriVidSrcPort"));
                Assert.Equal("5004", card.Text("txtBoxPriVidDstPort"));
                Assert.Equal("01:00:5E:0A:01:01", card.Text("txtBoxPriVidDstMAC"));
                Assert.Equal("256", card.Text("labelPriPacketCount"));
                // Channel 2 is decapsulating, so the counter is labelled for received packets.
                Assert.Equal("Rx Packet Count:", card.Text("labelPriTxRxPacketCount"));
                Assert.True(card.Checked("checkBoxPriVidFlowStatus"));
                Assert.Equal("SDI Status (Valid)", card.Text("groupBoxPriVidStatus"));
                Assert.Equal(new[] { "3G", "Progressive", "1920x1080 (ST 274)", "50", "422 YCbCr", "10 bits", "BT709", "SDR", "Inactive", "Single Flow" },
                    new[] { "labelPriVidBitRate", "cBoxPriVidScanMode", "cBoxPriVidVideoFormat", "cBoxPriVidFrameRate", "cBoxPriVidSamplingFormat",
                        "cBoxPriVidBitDepth", "cBoxPriVidColorimetry", "cBoxPriVidDynamicRange", "cBoxPriVidICtCp", "cBoxPriCompositeDisposition" }.Select(card.Text).ToArray());
                // Ticked returns the checked filter items in list order; this is the seeded set
                // for channel 2.
                Assert.Equal(new[] { "Source IP", "Destination IP", "Destination UDP Port" }, card.Ticked("checkedListBoxPriVidPacketFiltering"));
                Assert.True(card.Ui(() => card.Get<GroupBox>("groupBoxPriVidPacketFiltering").Visible && card.Get<GroupBox>("groupBoxPriVidSDIParams").Visible));
                Assert.True(card.Checked("rBtnPriSdiBlue"));
                Assert.False(card.Checked("rBtnPriSdiBlack"));
                Assert.True(card.Checked("rBtnOffsetMicroS"));
                Assert.Equal("-1234", card.Text("txtBoxOffsetMicroS"));
                // The line range is the input's line count minus one: a 1080-line format gives
                // ±1079.
                Assert.Equal("Range: ±20000 µs", card.Text("labelOffsetuSMax"));
                Assert.Equal("Range: ±1079 lines", card.Text("labelOffsetLinesMax"));
                Assert.Equal("Frame Buffer: ", card.Text("checkBoxFrameBuffer"));
                Assert.False(card.Checked("checkBoxFrameBuffer"));
                Assert.True(card.Checked("bitRateInteger"));
                Assert.False(card.Visible("groupBoxJPEGXS"));

                ShowSecondary(card, true);
                Assert.Equal("CH2-VID-SEC", Flow(card, "txtBoxSecVidFlowName"));
                Assert.Equal("239.10.17.1", card.Text("txtBoxSecVidDstIP"));
                Assert.Equal("01:00:5E:0A:11:01", card.Text("txtBoxSecVidDstMAC"));
                Assert.Equal(new[] { "1920x1080 (ST 274)", "50", "10 bits", "Single Flow" },
                    new[] { "cBoxSecVidVideoFormat", "cBoxSecVidFrameRate", "cBoxSecVidBitDepth", "cBoxSecCompositeDisposition" }.Select(card.Text).ToArray());
                Assert.Equal(new[] { "Source IP", "Destination IP", "Destination UDP Port" }, card.Ticked("checkedListBoxSecVidPacketFiltering"));

                // Channel 1 encapsulates (transmits): filtering, disposition and SDI output are hidden,
                // the counter is the Tx one and the buffer is the frame sync.
                card.Device.SetBank(card.Device.SocAddress, SecFlowPage, 0, 26, 0x00, 0x00, 0x02, 0x00);
                // The bytes just written at offset 26 form the big-endian count 0x00000200 = 512
                // that labelSecPacketCount is expected to show.
                card.Select("treeNodeCh1Vid");
                Assert.Equal("Channel 1", card.Text("groupBoxVid"));
                Assert.Equal("CH1-VID-SEC", Flow(card, "txtBoxSecVidFlowName"));
                Assert.Equal("239.10.16.1", card.Text("txtBoxSecVidDstIP"));
                Assert.Equal("512", card.Text("labelSecPacketCount"));
                Assert.Equal("Tx Packet Count:", card.Text("labelSecTxRxPacketCount"));
                Assert.False(card.Visible("groupBoxSecVidPacketFiltering"));
                Assert.False(card.Visible("cBoxSecCompositeDisposition"));
                Assert.False(card.Ui(() => card.Get<ComboBox>("cBoxSecVidFrameRate").Enabled));
                Assert.False(card.Visible("groupBoxPriVidSDIParams"));

                ShowSecondary(card, false);
                Assert.Equal("CH1-VID-PRI", Flow(card, "txtBoxPriVidFlowName"));
                // The same check box is relabelled by direction: "Frame Sync" on encapsulating
                // channel 1 and "Frame Buffer" on decapsulating channel 2. The trailing spaces are
                // part of the expected text.
                Assert.Equal("Frame Sync:   ", card.Text("checkBoxFrameBuffer"));
                Assert.True(card.Checked("checkBoxFrameBuffer"));

                // A PAL input: the offset ranges follow its 576 lines and 720 pixels.
                card.Device.SetBank(card.Device.SocAddress, PriFlowPage, 1, 32, 0x99);
                // Selecting channel 2 again makes the form read the card again. That is how the
                // byte just seeded at offset 32 of primary-flow bank 1 reaches the format box.
                card.Select("treeNodeCh2Vid");
                Assert.Equal("720x576 (PAL)", card.Text("cBoxPriVidVideoFormat"));
                // 575 and 719 are the PAL frame's 576 lines and 720 pixels, each minus one.
                Assert.Equal("Range: ±575 lines", card.Text("labelOffsetLinesMax"));
                Assert.Equal("Range: ±719 Pixels", card.Text("labelOffsetPixelsMax"));
                Assert.Empty(card.TakeBoxes());
            }
        }

        [Fact]
        public void SetWritesTheChangedFieldsOfTheShownChannelAndFlow()
        {
            using (CardFixture card = new CardFixture())
            {
                byte soc = card.Device.SocAddress;
                // Decap channel 4, primary flow: flow, format, filtering, SDI output and bit-rate fields.
                card.Select("treeNodeCh4Vid");
                // Each edit below changes a field whose written bytes are checked after the
                // commit, so an unchanged field would leave its expected bytes unmatched.
                card.Type("txtBoxPriVidFlowName", "CH4-STUDIO-B");
                card.Type("txtBoxPriVidSrcIP", "10.20.30.40");
                card.Type("txtBoxPriVidDstPort", "6000");
                Tick(card, "checkBoxPriVidFlowStatus", false);
                Pick(card, "cBoxPriVidVideoFormat", "3840x2160");
                Pick(card, "cBoxPriVidFrameRate", "59.94");
                Pick(card, "cBoxPriVidSamplingFormat", "RGB");
                Pick(card, "cBoxPriVidBitDepth", "12 bits");
                Pick(card, "cBoxPriVidColorimetry", "BT2100");
                Pick(card, "cBoxPriVidDynamicRange", "PQ");
                Pick(card, "cBoxPriVidICtCp", "Active");
                Pick(card, "cBoxPriCompositeDisposition", "2SI");
                // Ticking VLAN and unticking Source IP turns the seeded filter set into the one
                // asserted after the re-read.
                Filter(card, "checkedListBoxPriVidPacketFiltering", "VLAN", true);
                Filter(card, "checkedListBoxPriVidPacketFiltering", "Source IP", false);
                Tick(card, "rBtnPriSdiColourBar");
                Tick(card, "rBtnOffsetLines");
                card.Type("txtBoxOffsetLines", "-12");
                card.Type("txtBoxOffsetPixels", "34");
                Tick(card, "checkBoxFrameBuffer");
                Tick(card, "bitRateFractional");
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, Set(card));

                // Bank 3 is channel 4. The flow name sits at offset 101 as up to 16 ASCII bytes
                // with trailing NULs.
                Assert.Equal("CH4-STUDIO-B", System.Text.Encoding.ASCII.GetString(card.Device.ReadBank(soc, PriFlowPage, 3, 101, 16)).TrimEnd('\0'));
                Assert.Equal(new byte[] { 10, 20, 30, 40 }, card.Device.ReadBank(soc, PriFlowPage, 3, 10, 4));
                // Destination port 6000 is stored big-endian as 0x1770.
                Assert.Equal(new byte[] { 0x17, 0x70 }, card.Device.ReadBank(soc, PriFlowPage, 3, 20, 2));
                Assert.Equal(new byte[] { 0xAA }, card.Device.ReadBank(soc, PriFlowPage, 3, 32, 1));
                Assert.Equal(new byte[] { 0x58 }, card.Device.ReadBank(soc, PriFlowPage, 3, 61, 1));
                Assert.Equal(new byte[] { 0x01, 0x02, 0x03, 0x02 }, card.Device.ReadBank(soc, PriFlowPage, 3, 51, 4));
                Assert.Equal(new byte[] { 0x02 }, card.Device.ReadBank(soc, PriFlowPage, 3, 119, 1));
                Assert.Equal(new byte[] { 0x01, 0x01 }, card.Device.ReadBank(soc, SdiPage, 3, 70, 2));
                // Byte 50 holds 0x01 with the lines radio chosen and bytes 51–54 hold a zero
                // microsecond offset. Bytes 55–56 hold 0xFFF4 = -12 lines and 57–58 hold 0x0022 =
                // 34 pixels, both two's complement big-endian.
                Assert.Equal(new byte[] { 0x01, 0, 0, 0, 0, 0xFF, 0xF4, 0x00, 0x22 }, card.Device.ReadBank(soc, SdiPage, 3, 50, 9));
                Assert.Equal(new byte[] { 0x01 }, card.Device.ReadBank(soc, SdiPage, 3, 76, 1));
                Assert.Equal(new byte[] { 0x00 }, card.Device.Read(soc, 10, 1, 1));
                // The other channels keep their flows.
                Assert.Equal("CH2-VID-PRI", System.Text.Encoding.ASCII.GetString(card.Device.ReadBank(soc, PriFlowPage, 1, 101, 16)).TrimEnd('\0'));
                // Bank 1 still holds its seeded format byte, so the format change reached only
                // bank 3.
                Assert.Equal(new byte[] { 0x90 }, card.Device.ReadBank(soc, PriFlowPage, 1, 32, 1));

                // The re-read after the write shows what the card now holds.
                Assert.Equal("CH4-STUDIO-B", Flow(card, "txtBoxPriVidFlowName"));
                Assert.Equal("10.20.30.40", card.Text("txtBoxPriVidSrcIP"));
                Assert.Equal("6000", card.Text("txtBoxPriVidDstPort"));
                Assert.False(card.Checked("checkBoxPriVidFlowStatus"));
                Assert.Equal(new[] { "3840x2160", "59.94", "RGB", "12 bits", "BT2100", "PQ", "Active", "2SI" },
                    new[] { "cBoxPriVidVideoFormat", "cBoxPriVidFrameRate", "cBoxPriVidSamplingFormat", "cBoxPriVidBitDepth",
                        "cBoxPriVidColorimetry", "cBoxPriVidDynamicRange", "cBoxPriVidICtCp", "cBoxPriCompositeDisposition" }.Select(card.Text).ToArray());
                Assert.Equal(new[] { "Destination IP", "Destination UDP Port", "VLAN" }, card.Ticked("checkedListBoxPriVidPacketFiltering"));
                Assert.True(card.Checked("rBtnPriSdiColourBar"));
                Assert.True(card.Checked("rBtnOffsetLines"));
                Assert.Equal("-12", card.Text("txtBoxOffsetLines"));
                // ±2159 follows from the 2160 lines of the 3840x2160 format read back from the
                // card.
                Assert.Equal("Range: ±2159 lines", card.Text("labelOffsetLinesMax"));
                Assert.True(card.Checked("checkBoxFrameBuffer"));
                Assert.True(card.Checked("bitRateFractional"));

                // Encap channel 3, secondary flow: only the flow fields and the frame sync are written.
                card.Select("treeNodeCh3Vid");
                ShowSecondary(card, true);
                // On this transmitting channel the secondary frame rate combo stays disabled, and
                // the test still commits the flow edits.
                Assert.False(card.Ui(() => card.Get<ComboBox>("cBoxSecVidFrameRate").Enabled));
                card.Type("txtBoxSecVidFlowName", "CH3-OUT-SEC");
                card.Type("txtBoxSecVidDstIP", "239.1.2.3");
                Tick(card, "checkBoxFrameBuffer", false);
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, Set(card));
                Assert.Equal("CH3-OUT-SEC", System.Text.Encoding.ASCII.GetString(card.Device.ReadBank(soc, SecFlowPage, 2, 101, 16)).TrimEnd('\0'));
                // The secondary destination IP sits at offset 14 of the secondary-flow page, bank
                // 2 for channel 3.
                Assert.Equal(new byte[] { 239, 1, 2, 3 }, card.Device.ReadBank(soc, SecFlowPage, 2, 14, 4));
                // Unticking the frame sync leaves both bytes at SDI offset 76 of bank 2 at zero.
                // In bank 3 that byte became 0x01 when the frame buffer was ticked.
                Assert.Equal(new byte[] { 0x00, 0x00 }, card.Device.ReadBank(soc, SdiPage, 2, 76, 2));
                Assert.Equal("CH3-OUT-SEC", Flow(card, "txtBoxSecVidFlowName"));
                // Channel 3's primary flow keeps its seeded name, since only the shown secondary
                // flow was written.
                Assert.Equal("CH3-VID-PRI", System.Text.Encoding.ASCII.GetString(card.Device.ReadBank(soc, PriFlowPage, 2, 101, 16)).TrimEnd('\0'));
            }
        }

        [Fact]
        public void SetRefusesInvalidFlowFieldsAndAnUnchangedPage()
        {
            using (CardFixture card = new CardFixture())
            {
                byte soc = card.Device.SocAddress;
                card.Select("treeNodeCh2Vid");
                // Right after selecting, no control differs from what was read, so the commit
                // stops with the no-change message.
                Assert.Equal(new[] { "Commit changes?", "No parameters have been changed." }, Set(card));
                // Each row gives a control, a bad text and the expected error box. After each row
                // the Get button reads the card again, so the next row starts from unedited fields
                // with one bad field at a time. "5OO4" holds letters, which the code reports as
                // out of bounds, while an empty port has its own message.
                foreach (string[] bad in new[]
                {
                    new[] { "txtBoxPriVidFlowName", "SEVENTEEN-CHARS-X", "Primary Flow Name is too long (Max 16 characters)" },
                    new[] { "txtBoxPriVidSrcIP", "192.168.10.256", "Primary Source IP is invalid" },
                    new[] { "txtBoxPriVidDstIP", "239.10.1", "Primary Destination IP is invalid" },
                    new[] { "txtBoxPriVidSrcPort", "", "Primary Source IP Port is empty" },
                    new[] { "txtBoxPriVidDstPort", "65536", "Primary Destination IP Port is out of bounds (1-65535)" },
                    new[] { "txtBoxPriVidSrcPort", "5OO4", "Primary Source IP Port is out of bounds (1-65535)" },
                    new[] { "txtBoxOffsetMicroS", "", "Write Unsuccessful, try agian!" },
                })
                {
                    card.Type(bad[0], bad[1]);
                    Assert.Equal(new[] { "Commit changes?", bad[2] }, Set(card));
                    card.Click("btnGetVidParams");
                }
                Tick(card, "rBtnOffsetLines");
                card.Type("txtBoxOffsetLines", "40000");
                // A lines offset of 40000 makes the commit fail with the generic unsuccessful
                // message.
                Assert.Equal(new[] { "Commit changes?", "Write Unsuccessful, try agian!" }, Set(card));
                // After the failed commit, bytes 55–56 of bank 1, the lines offset, are still
                // zero.
                Assert.Equal(new byte[] { 0, 0 }, card.Device.ReadBank(soc, SdiPage, 1, 55, 2));
                card.Click("btnGetVidParams");
                // Channel 2's primary flow name survived every rejected commit above.
                Assert.Equal("CH2-VID-PRI", System.Text.Encoding.ASCII.GetString(card.Device.ReadBank(soc, PriFlowPage, 1, 101, 16)).TrimEnd('\0'));

                ShowSecondary(card, true);
                card.Type("txtBoxSecVidFlowName", "SEVENTEEN-CHARS-X");
                // The secondary messages are worded differently from the primary ones and must
                // match exactly.
                Assert.Equal(new[] { "Commit changes?", "Secondary Flow name too long (Max 16 characters)" }, Set(card));
                card.Click("btnGetVidParams");
                card.Type("txtBoxSecVidSrcPort", "99999");
                Assert.Equal(new[] { "Commit changes?", "Secondary Source IP Port is out of bounds (1-65535)" }, Set(card));
                card.Click("btnGetVidParams");
                card.Type("txtBoxSecVidDstPort", "port");
                Assert.Equal(new[] { "Commit changes?", "Secondary Destination IP Port is out of bounds (1-65535)" }, Set(card));
                // Offset 18 holds the secondary source port, still 0x138C = 5004 after the
                // rejected 99999.
                Assert.Equal(new byte[] { 0x13, 0x8C }, card.Device.ReadBank(soc, SecFlowPage, 1, 18, 2));
            }
        }

        [Fact]
        public void JpegXsBitRateIsShownAndSetOnlyWithTheJpegXsFirmware()
        {
            // The fixture starts unconnected so the firmware byte is seeded before Connect runs.
            using (CardFixture card = new CardFixture(connect: false))
            {
                byte soc = card.Device.SocAddress;
                // The running image's version block at 43 reads 0.3.0: the JPEG XS firmware variant.
                card.Device.Set(soc, 122, 1, 0x03);
                card.Connect();
                card.Select("treeNodeCh1Vid");
                Assert.True(card.Ui(() => card.Get<GroupBox>("groupBoxJPEGXS").Visible && card.Get<GroupBox>("groupBoxJPEGXSEncap").Visible));
                // With this firmware on encapsulating channel 1, the SDP overwrite and the
                // automatic bit rate choice are hidden.
                Assert.False(card.Ui(() => card.Get<CheckBox>("checkBoxSDPoverwrite").Visible || card.Get<RadioButton>("bitRateAuto").Visible));
                Assert.True(card.Checked("rBtnJpegXsActive"));
                Assert.Equal("200000", card.Text("textBoxRequestedBitRate"));
                Assert.Equal("200000", card.Text("labelAppliedBitRate"));
                // The maximum bit rate is expected to be a computed bound for this input, not
                // zero.
                Assert.NotEqual("0", card.Text("labelBitrateMax"));
                Assert.False(card.Visible("pictureBoxJpegxsError"));
                // The secondary flow of the same input has the same bounds.
                string max = card.Text("labelBitrateMax");
                ShowSecondary(card, true);
                Assert.Equal(max, card.Text("labelBitrateMax"));
                ShowSecondary(card, false);

                // A request of 5 is out of bounds, and the test expects the error picture to show
                // as soon as the text changes, before any commit.
                card.Type("textBoxRequestedBitRate", "5");
                Assert.True(card.Visible("pictureBoxJpegxsError"));
                card.Type("textBoxRequestedBitRate", "");
                // An empty request fails the bound check at commit time with the same out-of-bound
                // message.
                Assert.Equal(new[] { "Commit changes?", "Requested bit rate is out of bound" }, Set(card));
                card.Type("textBoxRequestedBitRate", "300000");
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, Set(card));
                // 300000 is written as the four big-endian bytes 0x000493E0 at offset 3 of JPEG XS
                // bank 0, channel 1.
                Assert.Equal(new byte[] { 0x00, 0x04, 0x93, 0xE0 }, card.Device.ReadBank(soc, JpegXsPage, 0, 3, 4));
                Assert.Equal("300000", card.Text("textBoxRequestedBitRate"));
                Assert.Equal("300000", card.Text("labelAppliedBitRate"));
                Tick(card, "rBtnJpegXsRaw");
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, Set(card));
                // Choosing raw writes 0x00 to byte 2 of the same bank.
                Assert.Equal(new byte[] { 0x00 }, card.Device.ReadBank(soc, JpegXsPage, 0, 2, 1));
                Assert.True(card.Checked("rBtnJpegXsRaw"));

                // Decap channel 2 offers the SDP overwrite instead; its own bank takes the change.
                card.Select("treeNodeCh2Vid");
                Assert.True(card.Visible("checkBoxSDPoverwrite"));
                Assert.False(card.Visible("groupBoxJPEGXSEncap"));
                Tick(card, "checkBoxSDPoverwrite");
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, Set(card));
                // Only channel 2's bank 1 takes the overwrite flag; byte 7 of channel 1's bank 0
                // stays zero.
                Assert.Equal(new byte[] { 0x01 }, card.Device.ReadBank(soc, JpegXsPage, 1, 7, 1));
                Assert.Equal(new byte[] { 0x00 }, card.Device.ReadBank(soc, JpegXsPage, 0, 7, 1));
                Assert.True(card.Checked("checkBoxSDPoverwrite"));
            }
        }
    }
}
