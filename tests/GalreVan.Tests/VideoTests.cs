using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class VideoTests
    {
        const byte PriFlowPage = 16, SecFlowPage = 17, SdiPage = 64, JpegXsPage = 66;

        static string Flow(CardFixture card, string box)
        {
            return card.Text(box).TrimEnd('\0');
        }

        static string[] Ticked(CardFixture card, string list)
        {
            return card.Ui(() => card.Get<CheckedListBox>(list).CheckedItems.Cast<string>().ToArray());
        }

        static bool Checked(CardFixture card, string button)
        {
            return card.Ui(() => card.Get<ButtonBase>(button) is RadioButton r ? r.Checked : ((CheckBox)card.Get<ButtonBase>(button)).Checked);
        }

        static void ShowSecondary(CardFixture card, bool secondary)
        {
            card.Ui(() => card.Get<TabControl>("tabControlVideoInterface").SelectedIndex = secondary ? 1 : 0);
        }

        [Fact]
        public void VideoNodeReadsTheChannelsPrimaryAndSecondaryFlows()
        {
            using (CardFixture card = new CardFixture())
            {
                // Channel 2 decapsulates: every format control, filtering and the SDI output are shown.
                card.Device.SetBank(card.Device.SocAddress, SdiPage, 1, 70, 0x02, 0x00);
                card.Select("treeNodeCh2Vid");
                Assert.Equal("Channel 2", card.Text("groupBoxVid"));
                Assert.Equal("CH2-VID-PRI", Flow(card, "txtBoxPriVidFlowName"));
                Assert.Equal("192.168.10.50", card.Text("txtBoxPriVidSrcIP"));
                Assert.Equal("239.10.1.1", card.Text("txtBoxPriVidDstIP"));
                Assert.Equal("5004", card.Text("txtBoxPriVidSrcPort"));
                Assert.Equal("5004", card.Text("txtBoxPriVidDstPort"));
                Assert.Equal("01:00:5E:0A:01:01", card.Text("txtBoxPriVidDstMAC"));
                Assert.Equal("256", card.Text("labelPriPacketCount"));
                Assert.Equal("Rx Packet Count:", card.Text("labelPriTxRxPacketCount"));
                Assert.True(Checked(card, "checkBoxPriVidFlowStatus"));
                Assert.Equal("SDI Status (Valid)", card.Text("groupBoxPriVidStatus"));
                Assert.Equal(new[] { "3G", "Progressive", "1920x1080 (ST 274)", "50", "422 YCbCr", "10 bits", "BT709", "SDR", "Inactive", "Single Flow" },
                    new[] { "labelPriVidBitRate", "cBoxPriVidScanMode", "cBoxPriVidVideoFormat", "cBoxPriVidFrameRate", "cBoxPriVidSamplingFormat",
                        "cBoxPriVidBitDepth", "cBoxPriVidColorimetry", "cBoxPriVidDynamicRange", "cBoxPriVidICtCp", "cBoxPriCompositeDisposition" }.Select(card.Text).ToArray());
                Assert.Equal(new[] { "Source IP", "Destination IP", "Destination UDP Port" }, Ticked(card, "checkedListBoxPriVidPacketFiltering"));
                Assert.True(card.Ui(() => card.Get<GroupBox>("groupBoxPriVidPacketFiltering").Visible && card.Get<GroupBox>("groupBoxPriVidSDIParams").Visible));
                Assert.True(Checked(card, "rBtnPriSdiBlue"));
                Assert.False(Checked(card, "rBtnPriSdiBlack"));
                Assert.True(Checked(card, "rBtnOffsetMicroS"));
                Assert.Equal("Range: ±20000 µs", card.Text("labelOffsetuSMax"));
                Assert.Equal("Range: ±1079 lines", card.Text("labelOffsetLinesMax"));
                Assert.Equal("Frame Buffer: ", card.Text("cBoxFrameBuffer"));
                Assert.False(Checked(card, "cBoxFrameBuffer"));
                Assert.True(Checked(card, "bitRateInteger"));
                Assert.False(card.Ui(() => card.Get<GroupBox>("groupBoxJPEGXS").Visible));

                ShowSecondary(card, true);
                Assert.Equal("CH2-VID-SEC", Flow(card, "txtBoxSecVidFlowName"));
                Assert.Equal("239.10.17.1", card.Text("txtBoxSecVidDstIP"));
                Assert.Equal("01:00:5E:0A:11:01", card.Text("txtBoxSecVidDstMAC"));
                Assert.Equal(new[] { "Source IP", "Destination IP", "Destination UDP Port" }, Ticked(card, "checkedListBoxSecVidPacketFiltering"));

                // Channel 1 encapsulates (transmits): filtering, disposition and SDI output are hidden,
                // the counter is the Tx one and the buffer is the frame sync.
                card.Device.SetBank(card.Device.SocAddress, SecFlowPage, 0, 26, 0x00, 0x00, 0x02, 0x00);
                card.Select("treeNodeCh1Vid");
                Assert.Equal("Channel 1", card.Text("groupBoxVid"));
                Assert.Equal("CH1-VID-SEC", Flow(card, "txtBoxSecVidFlowName"));
                Assert.Equal("239.10.16.1", card.Text("txtBoxSecVidDstIP"));
                Assert.Equal("512", card.Text("labelSecPacketCount"));
                Assert.Equal("Tx Packet Count:", card.Text("labelSecTxRxPacketCount"));
                Assert.False(card.Ui(() => card.Get<GroupBox>("groupBoxSecVidPacketFiltering").Visible));
                Assert.False(card.Ui(() => card.Get<ComboBox>("cBoxSecCompositeDisposition").Visible));
                Assert.False(card.Ui(() => card.Get<ComboBox>("cBoxSecVidFrameRate").Enabled));
                Assert.False(card.Ui(() => card.Get<GroupBox>("groupBoxPriVidSDIParams").Visible));

                ShowSecondary(card, false);
                Assert.Equal("CH1-VID-PRI", Flow(card, "txtBoxPriVidFlowName"));
                Assert.Equal("Frame Sync:   ", card.Text("cBoxFrameBuffer"));
                Assert.True(Checked(card, "cBoxFrameBuffer"));
                Assert.Empty(card.TakeBoxes());
            }
        }
    }
}
