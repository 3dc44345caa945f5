using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class AudioTests
    {
        /// <summary>
        /// Pages of the primary and secondary audio flows, of the decap SDI mapping and of the
        /// encap mapping.
        /// </summary>
        const byte PriPage = 32, SecPage = 33, SdiPage = 64, EncapMapPage = 79;

        /// <summary>
        /// Reads len bytes at offset addr of one bank of a page; for the flow pages the bank is the
        /// audio slot (audio 1 to 3 of channel 2 are slots 4 to 6 here), and for the encap mapping
        /// page it is channel index * 256 + flow.
        /// </summary>
        static byte[] Slot(CardFixture card, byte page, int slot, byte addr, int len)
        {
            return card.Device.ReadBank(card.Device.SocAddress, page, slot, addr, len);
        }

        [Fact]
        public void SelectingAnAudioNodeShowsBothStreamsOfItsSlot()
        {
            using (CardFixture card = new CardFixture())
            {
                byte soc = card.Device.SocAddress;
                // Channel 2 (decap), audio 3 is slot 6.
                card.Device.SetBank(soc, PriPage, 6, 31, 0xAC, 0x44);
                card.Device.SetBank(soc, PriPage, 6, 42, 96);
                // These secondary bytes drive what the secondary side shows: 0x05 at 35 gives 500
                // µs, 0x00 at 44 Compressed, 0x01 at 49 an unticked status, and 0x60 at 61 the
                // Destination MAC and VLAN filters.
                card.Device.SetBank(soc, SecPage, 6, 35, 0x05);
                card.Device.SetBank(soc, SecPage, 6, 44, 0x00);
                card.Device.SetBank(soc, SecPage, 6, 49, 0x01);
                card.Device.SetBank(soc, SecPage, 6, 61, 0x60);

                card.Select("treeNodeCh2Aud3");
                Assert.Equal("Channel 2 - Audio 3", card.Text("groupBoxAud"));
                Assert.Equal("CH2-AUD3", card.Text("txtBoxPriAudFlowName").TrimEnd('\0'));
                Assert.Equal("192.168.10.50", card.Text("txtBoxPriAudSrcIP"));
                Assert.Equal("239.11.0.6", card.Text("txtBoxPriAudDstIP"));
                Assert.Equal("5004", card.Text("txtBoxPriAudSrcPort"));
                Assert.Equal("5004", card.Text("txtBoxPriAudDstPort"));
                Assert.Equal("01:00:5E:0B:00:06", card.Text("txtBoxPriAudDstMAC"));
                Assert.True(card.Checked("checkBoxPriAudFlowStatus"));
                Assert.Equal("44100", card.Text("labelPriSamplingRate"));
                Assert.Equal("96", card.Text("textBoxPriRTP_Payload"));
                Assert.Equal("Uncompressed", card.Text("comboBoxPriFormat"));
                Assert.Equal("1 ms", card.Text("comboBoxPriPacketTime"));
                Assert.Equal(new[] { "Source IP", "Destination IP", "Destination UDP Port" }, card.Ticked("checkedListBoxPriAudPacketFiltering"));

                Assert.Equal("CH2-AUD3-SEC", card.Text("txtBoxSecAudFlowName").TrimEnd('\0'));
                Assert.Equal("192.168.20.50", card.Text("txtBoxSecAudSrcIP"));
                Assert.Equal("239.11.16.6", card.Text("txtBoxSecAudDstIP"));
                Assert.Equal("01:00:5E:0B:10:06", card.Text("txtBoxSecAudDstMAC"));
                Assert.False(card.Checked("checkBoxSecAudFlowStatus"));
                Assert.Equal("48000", card.Text("labelSecSamplingRate"));
                Assert.Equal("Compressed", card.Text("comboBoxSecFormat"));
                Assert.Equal("500 \u00b5s", card.Text("comboBoxSecPacketTime"));
                Assert.Equal(new[] { "Destination MAC", "VLAN" }, card.Ticked("checkedListBoxSecAudPacketFiltering"));
                Assert.True(card.Visible("groupBoxPriAudPacketFiltering") && card.Visible("groupBoxSecAudPacketFiltering"));

                // An encap channel's flow has no packet filtering to show.
                card.Select("treeNodeCh1Aud2");
                Assert.Equal("CH1-AUD2", card.Text("txtBoxPriAudFlowName").TrimEnd('\0'));
                Assert.Equal("CH1-AUD2-SEC", card.Text("txtBoxSecAudFlowName").TrimEnd('\0'));
                Assert.False(card.Visible("groupBoxPriAudPacketFiltering") || card.Visible("groupBoxSecAudPacketFiltering"));
                // The payload box is locked on this encap flow, while on the decap flows of the
                // other tests it is open.
                Assert.False(card.Ui(() => card.Get<TextBox>("textBoxPriRTP_Payload").Enabled));
                // Selecting nodes and reading the page must raise no message box.
                Assert.Empty(card.TakeBoxes());
            }
        }

        [Fact]
        public void SetWritesOnlyTheChangedFieldsAndShowsThemAfterTheReread()
        {
            using (CardFixture card = new CardFixture())
            {
                byte soc = card.Device.SocAddress;
                card.Select("treeNodeCh2Aud1"); // slot 4, decap
                // Changed on the card after the read: an unedited field must not be written back.
                card.Device.SetBank(soc, PriPage, 4, 14, 239, 1, 2, 3);
                Assert.True(card.Ui(() => card.Get<TextBox>("textBoxPriRTP_Payload").Enabled));
                card.Ui(() =>
                {
                    card.Get<TextBox>("textBoxPriRTP_Payload").Text = "98";
                    card.Get<TextBox>("txtBoxPriAudFlowName").Text = "Studio-A";
                    card.Get<TextBox>("txtBoxPriAudSrcIP").Text = "10.1.2.3";
                    // The packet-time choice is expected at offset 35 as 0x01.
                    card.Get<ComboBox>("comboBoxPriPacketTime").SelectedItem = "125 \u00b5s";
                    CheckedListBox filter = card.Get<CheckedListBox>("checkedListBoxPriAudPacketFiltering");
                    // VLAN is item 5; added to the three filters already ticked, it gives the 0x59
                    // expected at offset 61.
                    filter.SelectedIndex = 5;
                    filter.SetItemChecked(5, true);
                    card.Get<TextBox>("txtBoxSecAudDstPort").Text = "6000";
                    card.Get<ComboBox>("comboBoxSecFormat").SelectedItem = "Compressed";
                    card.Get<CheckBox>("checkBoxSecAudFlowStatus").Checked = false;
                });
                card.Click("btnSetAudParams");
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, card.TakeBoxes());

                // The name is padded with zeros to the full 16 bytes.
                Assert.Equal(Encoding.ASCII.GetBytes("Studio-A").Concat(new byte[8]), Slot(card, PriPage, 4, 101, 16));
                // Offsets 10 to 13 hold the new source IP and 14 to 17 still hold the destination
                // set on the card, so the unedited destination box wrote nothing.
                Assert.Equal(new byte[] { 10, 1, 2, 3, 239, 1, 2, 3 }, Slot(card, PriPage, 4, 10, 8));
                Assert.Equal(0x01, Slot(card, PriPage, 4, 35, 1)[0]);
                Assert.Equal(98, Slot(card, PriPage, 4, 42, 1)[0]);
                Assert.Equal(0x59, Slot(card, PriPage, 4, 61, 1)[0]);
                // Port 6000 is stored big-endian at offset 20 of the secondary page: 0x17 * 256 +
                // 0x70.
                Assert.Equal(new byte[] { 0x17, 0x70 }, Slot(card, SecPage, 4, 20, 2));
                // 0x00 at 44 for Compressed and 0x01 at 49 for an unticked status are the same
                // codes the first test seeds.
                Assert.Equal(0x00, Slot(card, SecPage, 4, 44, 1)[0]);
                Assert.Equal(0x01, Slot(card, SecPage, 4, 49, 1)[0]);
                Assert.Equal(new byte[] { 1 }, Slot(card, PriPage, 4, 0, 1));
                Assert.Equal(new byte[] { 1 }, Slot(card, SecPage, 4, 0, 1));
                // Slot 5, the next flow, keeps its own name, so the write stayed within slot 4.
                Assert.Equal("CH2-AUD2", Encoding.ASCII.GetString(Slot(card, PriPage, 5, 101, 8)));

                Assert.Equal("Studio-A", card.Text("txtBoxPriAudFlowName").TrimEnd('\0'));
                Assert.Equal("10.1.2.3", card.Text("txtBoxPriAudSrcIP"));
                // The destination box now shows the value set on the card after the first read,
                // proving the page re-read the card.
                Assert.Equal("239.1.2.3", card.Text("txtBoxPriAudDstIP"));
                Assert.Equal("125 \u00b5s", card.Text("comboBoxPriPacketTime"));
                Assert.Equal("98", card.Text("textBoxPriRTP_Payload"));
                Assert.Equal(new[] { "Source IP", "Destination IP", "Destination UDP Port", "VLAN" }, card.Ticked("checkedListBoxPriAudPacketFiltering"));
                Assert.Equal("6000", card.Text("txtBoxSecAudDstPort"));
                Assert.Equal("Compressed", card.Text("comboBoxSecFormat"));
                Assert.False(card.Checked("checkBoxSecAudFlowStatus"));
            }
        }

        [Fact]
        public void SetRejectsBadFieldsWithTheCodesMessagesAndWritesNothing()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeCh2Aud1"); // slot 4, decap: the payload boxes are open
                // Snapshots of the first 120 bytes of slot 4 on both flow pages, compared after
                // all cases to prove that no refused Set wrote anything.
                byte[] pri = Slot(card, PriPage, 4, 0, 120), sec = Slot(card, SecPage, 4, 0, 120);
                // Each row holds a box, the text typed into it and the expected second message;
                // the last row edits nothing. Malformed addresses such as "192.168..50" or
                // "239.11.16.x" are refused as invalid, and "-1" gets the 0-127 range message.
                string[][] cases = new[]
                {
                    new[] { "txtBoxPriAudFlowName", "Seventeen-chars-X", "Primary Flow Name is too long (Max 16 characters)" },
                    new[] { "txtBoxSecAudFlowName", "Seventeen-chars-X", "Secondary Flow name too long (Max 16 characters)" },
                    new[] { "txtBoxPriAudSrcIP", "192.168.10.256", "Primary Source IP is invalid" },
                    new[] { "txtBoxPriAudDstIP", "239.11.0", "Primary Destination IP is invalid" },
                    new[] { "txtBoxSecAudSrcIP", "192.168..50", "Secondary Source IP is invalid" },
                    new[] { "txtBoxSecAudDstIP", "239.11.16.x", "Secondary Destination IP is invalid" },
                    new[] { "txtBoxPriAudSrcPort", "65536", "Primary Source IP Port is out of bounds (1-65535)" },
                    new[] { "txtBoxPriAudDstPort", "", "Primary Destination IP Port is empty" },
                    new[] { "txtBoxSecAudDstPort", "70000", "Secondary Destination IP Port is out of bounds (1-65535)" },
                    new[] { "textBoxPriRTP_Payload", "128", "Primary RTP Payload value is out of bounds (0-127)" },
                    new[] { "textBoxSecRTP_Payload", "-1", "Secondary RTP Payload value is out of bounds (0-127)" },
                    new[] { null, null, "No parameters have been changed." },
                };
                foreach (string[] c in cases)
                {
                    // Get reloads the boxes from the unchanged card, so the bad text of the
                    // previous case does not carry over.
                    card.Click("btnGetAudParams");
                    if (c[0] != null)
                    {
                        card.Ui(() => card.Get<TextBox>(c[0]).Text = c[1]);
                    }
                    // Boxes from earlier steps are cleared, so only the boxes raised by this Set
                    // are compared.
                    card.TakeBoxes();
                    card.Click("btnSetAudParams");
                    Assert.Equal(new[] { "Commit changes?", c[2] }, card.TakeBoxes());
                }
                Assert.Equal(pri, Slot(card, PriPage, 4, 0, 120));
                Assert.Equal(sec, Slot(card, SecPage, 4, 0, 120));
            }
        }

        [Fact]
        public void EncapMappingSetsCountSourceAndMuteOfAFlow()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeCh1AudMapping");
                Assert.Equal("Channel 1", card.Text("groupBoxAudMapping"));
                Assert.Equal("Audio Mapping (Encap)", card.Text("groupBoxAudMapEncap"));
                // Flow 1 of channel 1 starts with two audio channels mapped to sources 1 and 2,
                // and the third channel's button stays hidden until the count reaches 3.
                Assert.Equal(new[] { "ch1 --> 1", "ch2 --> 2" }, new[] { "labelAudMapCh1", "labelAudMapCh2" }.Select(card.Text).ToArray());
                Assert.False(card.Visible("btnSelectAudEncapCh3"));

                card.Click("btnSelectEncapFlow3");
                // Choosing the count writes it to the card at once (3 at offset 3 of the flow's
                // bank), with no Set button involved.
                card.Ui(() => card.Get<ComboBox>("comboBoxNbrAudCh").SelectedItem = "3");
                // Channel 1 is index 0, so flow 3 lands in bank 0 * 256 + 3 = 3.
                int bank = 0 * 256 + 3; // channel 1, flow 3
                Assert.Equal(3, Slot(card, EncapMapPage, bank, 3, 1)[0]);
                Assert.Equal("3", card.Text("comboBoxNbrAudCh"));
                Assert.True(card.Visible("btnSelectAudEncapCh3"));

                card.Click("btnSelectAudEncapCh3");
                card.Click("btnAudCh7");
                // Audio channel n of a flow takes three bytes from offset 4 + 3 * (n - 1); channel
                // 3 uses 10 to 12: 0, source 6 for the label "7", and status 1.
                Assert.Equal(new byte[] { 0, 6, 1 }, Slot(card, EncapMapPage, bank, 10, 3));
                Assert.Equal("ch3 --> 7", card.Text("labelAudMapCh3"));
                Assert.True(card.Checked("checkBoxAudStatCh3"));

                card.Ui(() => card.Get<CheckBox>("checkBoxAudStatCh3").Checked = false);
                // Unticking writes 0 to the status byte at once and turns the channel button
                // OrangeRed; ticking again restores 1 and LimeGreen.
                Assert.Equal(0, Slot(card, EncapMapPage, bank, 12, 1)[0]);
                Assert.Equal(Color.OrangeRed, card.Ui(() => card.Get<Button>("btnSelectAudEncapCh3").BackColor));
                card.Ui(() => card.Get<CheckBox>("checkBoxAudStatCh3").Checked = true);
                Assert.Equal(1, Slot(card, EncapMapPage, bank, 12, 1)[0]);
                Assert.Equal(Color.LimeGreen, card.Ui(() => card.Get<Button>("btnSelectAudEncapCh3").BackColor));

                // Flow 1 is untouched: count 2, then (0, 0, 1) and (0, 1, 1) for channels 1 and 2,
                // matching the labels "ch1 --> 1" and "ch2 --> 2".
                Assert.Equal(new byte[] { 2, 0, 0, 1, 0, 1, 1 }, Slot(card, EncapMapPage, 0 * 256 + 1, 3, 7));
                Assert.Empty(card.TakeBoxes());
            }
        }

        [Fact]
        public void DecapMappingSetsCountSourceAndMuteOfAnSdiChannel()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeCh2AudMapping");
                Assert.Equal("Channel 2", card.Text("groupBoxAudMapping"));
                Assert.Equal("Audio Mapping (Decap)", card.Text("groupBoxAudMapEncap"));
                // Channel 2 starts with two audio channels taken from flow 1 and a third one
                // unassigned.
                Assert.Equal(new[] { "ch1 --> flow 1 - 1", "ch2 --> flow 1 - 2", "ch3 --> Not assigned" },
                    new[] { "labelAudMapCh1", "labelAudMapCh2", "labelAudMapCh3" }.Select(card.Text).ToArray());

                card.Click("btnSelectEncapFlow2");
                card.Ui(() => card.Get<ComboBox>("comboBoxNbrAudCh").SelectedItem = "3");
                // For decap, the count is stored on the primary audio page of the chosen flow's
                // slot, at offset 33, and offset 0 of that slot reads 1 afterwards.
                Assert.Equal(new byte[] { 3 }, Slot(card, PriPage, 5, 33, 1)); // channel 2, flow 2 = slot 5
                Assert.Equal(new byte[] { 1 }, Slot(card, PriPage, 5, 0, 1));
                Assert.True(card.Visible("btnSelectAudEncapCh3"));

                card.Click("btnSelectAudEncapCh3");
                card.Click("btnAudCh2");
                // SDI bank 1 is channel 2; audio channel 3's source sits at offsets 8 and 9: 13
                // for flow 2, and 1 for its audio 2 counted from 0.
                Assert.Equal(new byte[] { 13, 1 }, Slot(card, SdiPage, 1, 8, 2));
                Assert.Equal("ch3 --> flow 2 - 2", card.Text("labelAudMapCh3"));
                // Assigning a source leaves the status box unticked.
                Assert.False(card.Checked("checkBoxAudStatCh3"));

                card.Ui(() => card.Get<CheckBox>("checkBoxAudStatCh3").Checked = true);
                Assert.Equal(1, Slot(card, SdiPage, 1, 10, 1)[0]);
                Assert.True(card.Checked("checkBoxAudStatCh3"));
                card.Ui(() => card.Get<CheckBox>("checkBoxAudStatCh3").Checked = false);
                Assert.Equal(0, Slot(card, SdiPage, 1, 10, 1)[0]);
                Assert.Equal(Color.OrangeRed, card.Ui(() => card.Get<Button>("btnSelectAudEncapCh3").BackColor));

                // The full map from offset 2, three bytes per channel: (12, 0, 1) is flow 1 audio
                // 1, (12, 1, 1) is flow 1 audio 2, and (13, 1, 0) is flow 2 audio 2 with its
                // status off.
                Assert.Equal(new byte[] { 12, 0, 1, 12, 1, 1 }, Slot(card, SdiPage, 1, 2, 6));
                Assert.Empty(card.TakeBoxes());
            }
        }
    }
}
