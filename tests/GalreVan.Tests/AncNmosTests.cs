using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    /// <summary>Ancillary flows of a channel and the NMOS registration, from the channel's or the NMOS tree node.</summary>
    public class AncNmosTests
    {
        const byte AncPri = 28, AncSec = 29, Nmos = 73;

        /// <summary>
        /// The first TakeBoxes result is discarded, so the returned array holds only what TakeBoxes
        /// reports after the click and boxes from earlier steps stay out of the comparison.
        /// </summary>
        static string[] ClickAndTakeBoxes(CardFixture card, string button)
        {
            card.TakeBoxes();
            card.Click(button);
            return card.TakeBoxes().ToArray();
        }

        /// <summary>A click on a list item: its check mark flips and the list's selection changes.</summary>
        static void ClickItem(CardFixture card, string list, int index)
        {
            card.Ui(() =>
            {
                CheckedListBox box = card.Get<CheckedListBox>(list);
                box.SetItemChecked(index, !box.GetItemChecked(index));
                box.SelectedIndex = index;
            });
        }

        /// <summary>
        /// Reads len bytes at offset addr of one bank of a page on the card's SoC; the tests pass
        /// the zero-based channel as the bank, so bank 1 is Channel 2 and bank 0 is Channel 1.
        /// </summary>
        static byte[] Bank(CardFixture card, byte page, int channel, byte addr, int len)
        {
            return card.Device.ReadBank(card.Device.SocAddress, page, channel, addr, len);
        }

        [Fact]
        public void AncillaryFlowsOfAChannelAreReadWrittenAndReRead()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeCh2Anc");
                Assert.Equal("Channel 2", card.Text("groupBoxAnc"));
                Assert.Equal("CH2-ANC", card.Text("txtBoxPriAncFlowName").TrimEnd('\0'));
                Assert.Equal("CH2-ANC-SEC", card.Text("txtBoxSecAncFlowName").TrimEnd('\0'));
                Assert.Equal("01:00:5E:0C:01:01", card.Text("txtBoxPriAncDstMAC"));
                Assert.Equal("192.168.10.50", card.Text("txtBoxPriAncSrcIP"));
                Assert.Equal("239.12.17.1", card.Text("txtBoxSecAncDstIP"));
                Assert.Equal("5004", card.Text("txtBoxSecAncDstPort"));
                Assert.True(card.Ui(() => card.Get<CheckBox>("checkBoxPriAncFlowStatus").Checked));
                // Channel 2 is a decap channel: its filters (0x19) are shown.
                Assert.True(card.Visible("groupBoxPriAncPacketFiltering"));
                // 0x19 has bits 0x01, 0x08 and 0x10 set, and the list shows them as items 0, 2 and
                // 3.
                Assert.Equal(new[] { 0, 2, 3 }, card.CheckedIndices("checkedListBoxPriAncPacketFiltering"));

                card.Type("txtBoxPriAncFlowName", "ANC-TWO");
                card.Type("txtBoxPriAncDstIP", "239.1.2.3");
                card.Type("txtBoxSecAncSrcPort", "6000");
                card.Ui(() => card.Get<CheckBox>("checkBoxSecAncFlowStatus").Checked = false);
                // Ticking item 5 adds bit 0x40, so the primary filter byte is expected to read
                // 0x59 (0x19 | 0x40) after the write.
                ClickItem(card, "checkedListBoxPriAncPacketFiltering", 5);
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, ClickAndTakeBoxes(card, "btnSetAncParams"));

                // The name is stored at 0x65 with a terminating zero, so eight bytes are read for
                // the seven letters.
                Assert.Equal("ANC-TWO\0", Encoding.ASCII.GetString(Bank(card, AncPri, 1, 0x65, 8)));
                Assert.Equal(new byte[] { 239, 1, 2, 3 }, Bank(card, AncPri, 1, 14, 4));
                Assert.Equal(new byte[] { 0x59 }, Bank(card, AncPri, 1, 0x3D, 1));
                // The port is stored big-endian: 0x17 * 256 + 0x70 = 5888 + 112 = 6000.
                Assert.Equal(new byte[] { 0x17, 0x70 }, Bank(card, AncSec, 1, 18, 2));
                // The unticked secondary status is expected to read back as 0 at offset 0x2C of
                // the secondary page.
                Assert.Equal(new byte[] { 0x00 }, Bank(card, AncSec, 1, 0x2C, 1));
                // Bank 0 still holds Channel 1's name, so the write reached only the selected
                // channel's bank.
                Assert.Equal("CH1-ANC", Encoding.ASCII.GetString(Bank(card, AncPri, 0, 0x65, 7)));

                // The re-read after the write shows what the card now holds.
                Assert.Equal("ANC-TWO", card.Text("txtBoxPriAncFlowName").TrimEnd('\0'));
                Assert.Equal("239.1.2.3", card.Text("txtBoxPriAncDstIP"));
                Assert.Equal("6000", card.Text("txtBoxSecAncSrcPort"));
                Assert.False(card.Ui(() => card.Get<CheckBox>("checkBoxSecAncFlowStatus").Checked));
                Assert.Equal(new[] { 0, 2, 3, 5 }, card.CheckedIndices("checkedListBoxPriAncPacketFiltering"));
                // Nothing has been edited since the re-read, so a second Set commits nothing and
                // reports that no parameters changed.
                Assert.Equal(new[] { "Commit changes?", "No parameters have been changed." }, ClickAndTakeBoxes(card, "btnSetAncParams"));

                // Channel 1 is an encap channel: its own flows, and no filters.
                card.Select("treeNodeCh1Anc");
                Assert.Equal("Channel 1", card.Text("groupBoxAnc"));
                Assert.Equal("CH1-ANC", card.Text("txtBoxPriAncFlowName").TrimEnd('\0'));
                Assert.False(card.Visible("groupBoxPriAncPacketFiltering"));
                Assert.False(card.Visible("groupBoxSecAncPacketFiltering"));
            }
        }

        [Fact]
        public void AncillaryRefusesBadFieldsAndAnUnchangedPage()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeCh2Anc");
                // Snapshot of the first 120 bytes of Channel 2's bank on both ancillary pages; the
                // final assert needs them unchanged after every case.
                byte[] before = Bank(card, AncPri, 1, 0, 120).Concat(Bank(card, AncSec, 1, 0, 120)).ToArray();
                // Each case edits one box and names the expected refusal; the last edits none and
                // expects the no-change message. "50O4" holds a letter O, and such a non-numeric
                // port gets the out-of-bounds message, while an empty port gets its own "is empty"
                // message.
                var cases = new[]
                {
                    new { Box = "txtBoxPriAncFlowName", Text = "SEVENTEEN-LETTERS", Message = "Primary Flow Name is too long (Max 16 characters)" },
                    new { Box = "txtBoxPriAncSrcIP", Text = "192.168.300.1", Message = "Primary Source IP is invalid" },
                    new { Box = "txtBoxPriAncDstPort", Text = "65536", Message = "Primary Destination IP Port is out of bounds (1-65535)" },
                    new { Box = "txtBoxPriAncSrcPort", Text = "50O4", Message = "Primary Source IP Port is out of bounds (1-65535)" },
                    new { Box = "txtBoxSecAncDstIP", Text = "239.1.2", Message = "Secondary Destination IP is invalid" },
                    new { Box = "txtBoxSecAncSrcPort", Text = "", Message = "Secondary Source IP Port is empty" },
                    new { Box = (string)null, Text = "", Message = "No parameters have been changed." },
                };
                foreach (var c in cases)
                {
                    // Get reloads the boxes from the card, which the refused writes left as they
                    // were, so each case starts from the card's values with only its own box
                    // edited.
                    card.Click("btnGetAncParams");
                    if (c.Box != null)
                    {
                        card.Type(c.Box, c.Text);
                    }
                    Assert.Equal(new[] { "Commit changes?", c.Message }, ClickAndTakeBoxes(card, "btnSetAncParams"));
                }
                Assert.Equal(before, Bank(card, AncPri, 1, 0, 120).Concat(Bank(card, AncSec, 1, 0, 120)).ToArray());
            }
        }

        [Fact]
        public void NmosIsReadWrittenAndReRead()
        {
            using (CardFixture card = new CardFixture())
            {
                // Seeds from register 0x08: bytes 00 00 0E 10 read as 3600 and 00 00 00 03 as 3,
                // the uptime and connection count asserted below.
                card.Device.Set(card.Device.SocAddress, Nmos, 0x08, 0x00, 0x00, 0x0E, 0x10, 0x00, 0x00, 0x00, 0x03);
                card.Select("treeNodeNMOS");
                Assert.Equal("CONNECTED", card.Text("labelNMOSStat"));
                Assert.Equal("192.168.10.10", card.Text("textBoxNMOSRegistryAddress"));
                Assert.Equal("8080", card.Text("textBoxNMOSRegistryPort"));
                Assert.Equal("3600 seconds", card.Text("textBoxNMOSUptime"));
                Assert.Equal("3", card.Text("textBoxNMOSConnectionCount"));
                Assert.Equal("192.168.10.1", card.Text("textBoxNMOSDNSServAddr"));
                Assert.Equal("224.0.0.251", card.Text("textBoxNMOSMDNSServAddr"));
                Assert.Equal("_nmos-register._tcp", card.Text("textBoxNMOSDNSRegService").TrimEnd('\0'));
                Assert.True(card.Ui(() => card.Get<CheckBox>("checkBoxNMOSMDNS").Checked));
                Assert.Equal(new[] { 0 }, card.CheckedIndices("checkedListBoxNMOSRegistryMode"));
                Assert.False(card.Ui(() => card.Get<TextBox>("textBoxNMOSRegistryPort").Enabled));

                // ClickItem flips item 1 and selects it; the registry port box becomes editable
                // only after this, so it must come before the typing.
                ClickItem(card, "checkedListBoxNMOSRegistryMode", 1);
                Assert.True(card.Ui(() => card.Get<TextBox>("textBoxNMOSRegistryPort").Enabled));
                card.Type("textBoxNMOSRegistryAddress", "10.0.0.7");
                card.Type("textBoxNMOSRegistryPort", "3210");
                card.Type("textBoxNMOSMDNSServAddr", "10.0.0.53");
                card.Ui(() => card.Get<CheckBox>("checkBoxNMOSMDNS").Checked = false);
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, ClickAndTakeBoxes(card, "btnSetNMOSParams"));

                Assert.Equal(new byte[] { 3 }, card.Device.Read(card.Device.SocAddress, Nmos, 0, 1));
                Assert.Equal(new byte[] { 10, 0, 0, 7, 0x0C, 0x8A }, card.Device.Read(card.Device.SocAddress, Nmos, 2, 6));
                Assert.Equal(new byte[] { 1, 0 }, card.Device.Read(card.Device.SocAddress, Nmos, 0x10, 2));
                Assert.Equal(new byte[] { 10, 0, 0, 53 }, card.Device.Read(card.Device.SocAddress, Nmos, 0x16, 4));

                Assert.Equal("10.0.0.7", card.Text("textBoxNMOSRegistryAddress"));
                Assert.Equal("3210", card.Text("textBoxNMOSRegistryPort"));
                Assert.Equal("10.0.0.53", card.Text("textBoxNMOSMDNSServAddr"));
                Assert.False(card.Ui(() => card.Get<CheckBox>("checkBoxNMOSMDNS").Checked));
                // Only item 1 comes back ticked after the re-read, although the test never
                // unticked item 0.
                Assert.Equal(new[] { 1 }, card.CheckedIndices("checkedListBoxNMOSRegistryMode"));
                Assert.True(card.Ui(() => card.Get<TextBox>("textBoxNMOSRegistryAddress").Enabled));

                // Setting register 1 to 0 on the card and pressing Get turns the status label from
                // CONNECTED to DISCOVERING, so the label follows register 1 on each read.
                card.Device.Set(card.Device.SocAddress, Nmos, 0x01, 0x00);
                card.Click("btnGetNMOSParams");
                Assert.Equal("DISCOVERING", card.Text("labelNMOSStat"));
            }
        }

        [Fact]
        public void NmosRefusesBadFieldsAndAnUnchangedPage()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeNMOS");
                // The snapshot covers registers 1 to 25; register 0 is not part of the check.
                byte[] before = card.Device.Read(card.Device.SocAddress, Nmos, 1, 25);
                // The expected texts on this page differ from those of the ancillary page ("IP
                // Port is empty", "No parameters has been changed"), so each is matched exactly.
                var cases = new[]
                {
                    new { Box = "textBoxNMOSRegistryAddress", Text = "192.168.10", Message = "IP is invalid" },
                    new { Box = "textBoxNMOSRegistryPort", Text = "", Message = "IP Port is empty" },
                    new { Box = "textBoxNMOSRegistryPort", Text = "65536", Message = "IP Port is out of bounds (1-65535)" },
                    new { Box = "textBoxNMOSRegistryPort", Text = "80a", Message = "IP Port is out of bounds (1-65535)" },
                    new { Box = "textBoxNMOSMDNSServAddr", Text = "224.0.0.256", Message = "MDNS Addr is invalid" },
                    new { Box = (string)null, Text = "", Message = "No parameters has been changed" },
                };
                foreach (var c in cases)
                {
                    card.Click("btnGetNMOSParams");
                    if (c.Box != null)
                    {
                        // The registry fields open for editing in Manual mode.
                        ClickItem(card, "checkedListBoxNMOSRegistryMode", 1);
                        card.Type(c.Box, c.Text);
                    }
                    Assert.Equal(new[] { "Commit changes?", c.Message }, ClickAndTakeBoxes(card, "btnSetNMOSParams"));
                }
                Assert.Equal(before, card.Device.Read(card.Device.SocAddress, Nmos, 1, 25));
            }
        }
    }
}
