using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void MainWindowStartsAndListsTheCardsPort()
        {
            using (CardFixture card = new CardFixture(connect: false))
            {
                // The items are read inside Ui because the combo box belongs to the form's thread;
                // the card's port is listed as its name followed by " - ", the same prefix Connect
                // matches.
                string[] ports = card.Ui(() => card.Get<ComboBox>("cBoxComPort").Items.Cast<string>().ToArray());
                Assert.Equal("--Select COM port--", ports[0]);
                Assert.Contains(ports, port => port.StartsWith(card.PortName + " - "));
                // With no connection made, the device tree stays hidden.
                Assert.False(card.Visible("treeViewDevice"));
            }
        }

        [Fact]
        public void ConnectReadsTheCardAndDisconnectHidesIt()
        {
            using (CardFixture card = new CardFixture())
            {
                // TakeBoxes reads and clears the list, so this proves connecting showed no box and
                // also leaves the list empty for the disconnect check below.
                Assert.Empty(card.TakeBoxes());
                // Trailing NULs are trimmed because the model text can carry NUL padding, as the
                // padded name set in the two-channel test does.
                Assert.Equal("BN880-4CH-2T2R", card.Text("labelCardType").TrimEnd((char)0));
                TreeView tree = card.Get<TreeView>("treeViewDevice");
                Assert.Equal("treeNodeUnitInfo", card.Ui(() => tree.SelectedNode.Name));
                // Only child nodes whose Name starts with treeNodeCh count; the four-channel model
                // gives four channels, alternating Encap and Decap.
                Assert.Equal(new[] { "Ch1 (Encap)", "Ch2 (Decap)", "Ch3 (Encap)", "Ch4 (Decap)" },
                    card.Ui(() => tree.Nodes[0].Nodes.Cast<TreeNode>().Where(n => n.Name.StartsWith("treeNodeCh")).Select(n => n.Text).ToArray()));
                Assert.True(card.Ui(() => tree.Visible && card.Get<TabControl>("tabControlBC880").Visible));

                // Clicking Connect while connected disconnects: one box, the port closed, and both
                // the tree and the tab control hidden.
                card.Click("btnConnect");
                Assert.Equal(new[] { "Connection is closed" }, card.TakeBoxes());
                Assert.False(card.Ui(() => card.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen));
                Assert.False(card.Ui(() => tree.Visible || card.Get<TabControl>("tabControlBC880").Visible));

                // File -> Connect clicks the same Connect button.
                card.Connect("btnConnect2");
                Assert.True(card.Ui(() => tree.Visible));
            }
        }

        [Fact]
        public void TwoChannelCardLosesTheAbsentChannels()
        {
            using (CardFixture card = new CardFixture(connect: false))
            {
                card.Device.Set(0x01, 0, 0, Encoding.ASCII.GetBytes("BN880-2CH-1T1R\0\0"));
                card.Connect();
                TreeView tree = card.Get<TreeView>("treeViewDevice");
                Assert.Equal(new[] { "Ch1 (Encap)", "Ch2 (Decap)" },
                    card.Ui(() => tree.Nodes[0].Nodes.Cast<TreeNode>().Where(n => n.Name.StartsWith("treeNodeCh")).Select(n => n.Text).ToArray()));
            }
        }

        [Fact]
        public void ConnectReadsAFullDeviceTable()
        {
            using (CardFixture card = new CardFixture(connect: false))
            {
                // All ten entries used: two more SFPs and no end mark.
                card.Device.Set(0x01, 0, 100, 0x1A, 0x1B, 0x1B, 0x1B, 0x1B, 0x10, 0x10, 0x11, 0x10, 0x10);
                // Reading a table whose every entry is used must raise no box, and the extra
                // entries must show up as a visible fourth SFP button.
                card.Connect();
                Assert.Empty(card.TakeBoxes());
                Assert.True(card.Visible("buttonSFP4"));
            }
        }

        [Fact]
        public void ConnectWithoutAPortAsksForOne()
        {
            using (CardFixture card = new CardFixture(connect: false))
            {
                // With no port picked the combo still shows its placeholder, so Connect only warns
                // and leaves the port closed.
                card.Click("btnConnect");
                Assert.Equal(new[] { "Select a valid COM port" }, card.TakeBoxes());
                Assert.False(card.Ui(() => card.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen));
            }
        }

        /// <summary>
        /// Waits until the File and Help menu panels have these heights. Mono applies the window
        /// system's notice of a resize later, so a panel can show its previous height for a moment.
        /// </summary>
        static void Panels(CardFixture card, int file, int about)
        {
            // Both heights are read in one Ui call so they come from the same moment; WaitUntil
            // polls every 50 ms for up to a minute.
            card.WaitUntil(() => card.Ui(() => card.Get<Panel>("fileTabPanel").Height == file && card.Get<Panel>("aboutTabPanel").Height == about));
        }

        [Fact]
        public void MenusOpenOneAtATimeAndAboutOpens()
        {
            using (CardFixture card = new CardFixture(connect: false))
            {
                card.Click("btnFile");
                // File opens its panel to 66 while Help stays at 22; Help then shuts File back to
                // 22 and opens to 44.
                Panels(card, 66, 22);
                card.Click("btnHelp");
                Panels(card, 22, 44);
                card.Click("btnAbout2");
                card.Click("btnAbout2");
                // Two clicks on About must still leave exactly one About window, and both panels
                // fall back to 22.
                Form about = card.Ui(() => Application.OpenForms.OfType<About>().Single());
                Panels(card, 22, 22);
                card.Ui(() => about.Close());
            }
        }
    }
}
