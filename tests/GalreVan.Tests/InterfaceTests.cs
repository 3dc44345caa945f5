/*
 * Drives the card window's Interface page through a CardFixture. Selecting the Interface node
 * reads the host page from the simulated device into the form's controls. Each Set button asks to
 * commit, then either rejects the edit with a message or writes it to the card. Tests seed device
 * bytes with Device.Set and act through the fixture. They then compare control text, checked
 * state, colours and visibility, or the message boxes taken from the fixture. Set clicks go
 * through Run, which waits for the expected boxes and an optional log count; a later Get click
 * re-reads the card so the asserts see what it now holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class InterfaceTests
    {
        /// <summary>
        /// The prompt the Primary, Secondary and OOB Set buttons show before any other box; the
        /// blackburst Set button shows no such prompt in these tests.
        /// </summary>
        const string Commit = "Commit changes?";

        /// <summary>
        /// Clicks a Set button (an async handler) and waits until it has shown the given number of
        /// message boxes and, if given, until done() holds; then lets the handler's remaining work on
        /// the window's thread finish. Returns the boxes shown.
        /// </summary>
        static List<string> Run(CardFixture card, string button, int boxes, Func<bool> done = null)
        {
            // Boxes left over from earlier steps are dropped, so the returned list holds only this
            // click's boxes.
            card.TakeBoxes();
            card.Click(button);
            List<string> shown = new List<string>();
            card.WaitUntil(() =>
            {
                // Each poll drains the fixture's boxes into shown so none are lost between polls;
                // with boxes 0 and no done, the first poll already ends the wait.
                shown.AddRange(card.TakeBoxes());
                return shown.Count >= boxes && (done == null || done());
            });
            // Two empty Ui calls with a pause between give work the handler queued after its last
            // box time to run; without them the PleaseWait check below could still find a form
            // open.
            card.Ui(() => { });
            Thread.Sleep(200);
            card.Ui(() => { });
            // Boxes raised during that settling time are appended, so a late box makes the
            // caller's exact list comparison fail instead of leaking into the next Run.
            shown.AddRange(card.TakeBoxes());
            // Every Set, whether it commits or is rejected, must leave no PleaseWait form open.
            Assert.False(card.Ui(() => Application.OpenForms.OfType<PleaseWait>().Any()));
            return shown;
        }

        /// <summary>
        /// With the default AutoCheck, checking one radio button unchecks the others in its
        /// container, which the Enable/Disable pair asserts rely on.
        /// </summary>
        static void Check(CardFixture card, string radio)
        {
            card.Ui(() => card.Get<RadioButton>(radio).Checked = true);
        }

        [Fact]
        public void InterfaceNodeReadsTheHostPage()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Device.Set(card.Device.SocAddress, 8, 0x18, 0xF6);
                card.Select("treeNodeInterface");
                // Selecting the node switches the tab control to index 1 and reads the page
                // without showing any box.
                Assert.Equal(1, card.Ui(() => card.Get<TabControl>("tabControlBC880").SelectedIndex));
                Assert.Empty(card.TakeBoxes());
                // The host name box can carry trailing NUL characters, so they are trimmed before
                // comparing.
                Assert.Equal("bn880-lab", card.Text("txtBoxHostName").TrimEnd('\0'));
                Assert.Equal("-10 degC", card.Text("labelTempVal"));
                Assert.Equal("+55 degC", card.Text("labelMaxTemperature"));
                Assert.Equal("258d 5h 30m", card.Text("labelTotalRunTime"));
                Assert.Equal("NMOS", card.Text("labelProtocol"));
                Assert.Equal("Interface (25G)", card.Text("groupBoxPrimary"));
                Assert.Equal("Link up - 25G", card.Text("labelPriLinkStat"));
                Assert.Equal("Primary Interface - 00:1B:2C:00:00:01", card.Text("groupBoxPriInterface"));
                Assert.Equal(new[] { "192.168.10.50", "255.255.255.0", "192.168.10.1", "192.168.20.50", "192.168.20.1" },
                    new[] { "txtBoxPriIPAddr", "txtBoxPriSubnetMask", "txtBoxPriGateway", "txtBoxSecIPAddr", "txtBoxSecGateway" }.Select(card.Text).ToArray());
                // Each Enable/Disable pair keeps its own state.
                Assert.Equal(new[] { false, true, false, true, true, false },
                    new[] { "rBtnPriDhcpEnable", "rBtnPriDhcpDisable", "rBtnPriVLANEnable", "rBtnPriVLANDisable", "rBtnPriFecRS", "rBtnPriFecNone" }
                        .Select(r => card.Checked(r)).ToArray());
                // At 25G, 1.00 Gbps is 1/25 = 4.0% of the line rate; the same traffic reads 10.0%
                // after the switch to 10G below.
                Assert.Equal("1.00 Gbps (4.0%)", card.Text("labelPriRxBW"));
                Assert.Equal("1.00 Gbps (4.0%)", card.Text("labelSecTxBW"));
                Assert.True(card.Visible("labelSecRxBW_text"));
                // The seed grants no licence: the labels are red and the OOB interface stays hidden.
                foreach (string licence in new[] { "labelUHDlicense", "labelFrameSyncLicense", "labelCleanSwitchLicense", "labelBlackburstLicense", "labelOOBLicense" })
                    Assert.Equal(Color.Red, card.Ui(() => card.Get<Label>(licence).ForeColor));
                Assert.False(card.Visible("groupBoxOOBInterface"));
                Assert.True(card.Visible("groupBoxBlackBurst"));

                // A 10G card: FEC cannot be chosen and the blackburst group goes.
                card.Device.Set(card.Device.SocAddress, 4, 122, 0x01);
                card.Device.Set(card.Device.SocAddress, 6, 30, 0x08);
                card.Click("btnGetBC880HostParams");
                Assert.Equal("Interface (10G)", card.Text("groupBoxPrimary"));
                // One button from each FEC pair is checked, and neither the primary RS nor the
                // secondary None button may stay enabled.
                Assert.False(card.Ui(() => card.Get<RadioButton>("rBtnPriFecRS").Enabled || card.Get<RadioButton>("rBtnSecFecNone").Enabled));
                Assert.False(card.Visible("groupBoxBlackBurst"));
                Assert.Equal("1.00 Gbps (10.0%)", card.Text("labelPriRxBW"));
                Assert.Equal(Color.Green, card.Ui(() => card.Get<Label>("labelUHDlicense").ForeColor));
            }
        }

        [Fact]
        public void SetPrimaryAndSecondaryCommitsTheChangedFields()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeInterface");
                card.Type("txtBoxHostName", "studio-a");
                card.Type("txtBoxPriIPAddr", "192.168.10.60");
                // Checking VLAN Enable clears VLAN Disable but leaves the DHCP pair as it was.
                Check(card, "rBtnPriVLANEnable");
                Assert.False(card.Checked("rBtnPriVLANDisable"));
                Assert.True(card.Checked("rBtnPriDhcpDisable"));
                // A successful Set shows only the Commit prompt, so the wait also needs the
                // fixture's commit log count to know the write finished.
                Assert.Equal(new[] { Commit }, Run(card, "btnSetPriParams", 1, () => card.Logged("committed") == 1));

                card.Type("txtBoxSecIPAddr", "192.168.30.50");
                card.Type("txtBoxSecGateway", "192.168.30.1");
                Check(card, "rBtnSecFecNone");
                // The commit count is cumulative over the test, so the second Set is done when it
                // reaches 2.
                Assert.Equal(new[] { Commit }, Run(card, "btnSetSecParams", 1, () => card.Logged("committed") == 2));

                // The re-read shows both commits held, and fields not edited, such as primary FEC
                // RS and secondary VLAN off, still show their old state.
                card.Click("btnGetBC880HostParams");
                Assert.Equal("studio-a", card.Text("txtBoxHostName").TrimEnd('\0'));
                Assert.Equal("192.168.10.60", card.Text("txtBoxPriIPAddr"));
                Assert.True(card.Checked("rBtnPriVLANEnable"));
                Assert.True(card.Checked("rBtnPriFecRS"));
                Assert.Equal("192.168.30.50", card.Text("txtBoxSecIPAddr"));
                Assert.Equal("192.168.30.1", card.Text("txtBoxSecGateway"));
                Assert.True(card.Checked("rBtnSecFecNone"));
                Assert.False(card.Checked("rBtnSecVLANEnable"));
            }
        }

        [Fact]
        public void SetInterfaceRejectsBadSettingsWithTheCodesMessages()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeInterface");
                // With nothing edited the handler still asks to commit first, then reports no
                // change.
                Assert.Equal(new[] { Commit, "No parameters have been changed." }, Run(card, "btnSetPriParams", 2));

                // Seventeen characters, one past the 16 the message states.
                card.Type("txtBoxHostName", "a-host-name-of-17");
                Assert.Equal(new[] { Commit, "Host name is too long (Max 16 characters)." }, Run(card, "btnSetPriParams", 2));
                // The name is set back to a valid one so each later case fails only on its own
                // field.
                card.Type("txtBoxHostName", "studio-a");

                // 256 is outside the 0-255 range of an address octet.
                card.Type("txtBoxPriIPAddr", "192.168.10.256");
                Assert.Equal(new[] { Commit, "IP address is not valid" }, Run(card, "btnSetPriParams", 2));

                card.Type("txtBoxPriIPAddr", "192.168.10.60");
                card.Type("txtBoxPriGateway", "192.168.11.1");
                List<string> shown = Run(card, "btnSetPriParams", 2);
                Assert.StartsWith("Invalid gateway IP for the given IP and subnet mask.", shown[1]);

                // Both interfaces in the secondary's network.
                card.Type("txtBoxPriIPAddr", "192.168.20.60");
                card.Type("txtBoxPriGateway", "192.168.20.1");
                Assert.Equal(new[] { Commit, "Primary and secondary interfaces cannot be configured in the same network." },
                    Run(card, "btnSetPriParams", 2));

                // The program accepts a mask with a hole; the card does not, so the staged values are reverted.
                card.Type("txtBoxPriIPAddr", "192.168.10.60");
                card.Type("txtBoxPriGateway", "192.168.10.1");
                card.Type("txtBoxPriSubnetMask", "255.0.255.0");
                Assert.Equal(new[] { Commit, "Write Unsuccessful, try agian!" }, Run(card, "btnSetPriParams", 2));

                // The re-read shows that none of this test's edits reached the card: host name,
                // address and mask are back to their seed values.
                card.Click("btnGetBC880HostParams");
                Assert.Equal("bn880-lab", card.Text("txtBoxHostName").TrimEnd('\0'));
                Assert.Equal("192.168.10.50", card.Text("txtBoxPriIPAddr"));
                Assert.Equal("255.255.255.0", card.Text("txtBoxPriSubnetMask"));
            }
        }

        [Fact]
        public void OutOfBandInterfaceNeedsItsLicence()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeInterface");
                // Hidden while the seed grants no OOB licence.
                Assert.False(card.Visible("groupBoxOOBInterface"));

                // Writing 0x40 at offset 30 of page 6 and re-reading makes the OOB group visible
                // and its licence label green.
                card.Device.Set(card.Device.SocAddress, 6, 30, 0x40);
                card.Click("btnGetBC880HostParams");
                Assert.True(card.Visible("groupBoxOOBInterface"));
                Assert.Equal(Color.Green, card.Ui(() => card.Get<Label>("labelOOBLicense").ForeColor));
                Assert.Equal("Link up - 1GbE", card.Text("labelOOBLinkStat"));
                Assert.Equal("Out of Band Interface - 00:1B:2C:00:00:03", card.Text("groupBoxOOBInterface"));
                Assert.Equal("10.0.0.50", card.Text("txtBoxOOBIPAddr"));
                Assert.Equal("1.00 Mbps (0.1%)", card.Text("labelOOBRxBW"));

                card.Type("txtBoxOOBIPAddr", "10.0.0.70");
                Check(card, "rBtnOOBDhcpEnable");
                // After the OOB commit the re-read shows the new address and DHCP choice, while
                // the primary address keeps its seed value.
                Assert.Equal(new[] { Commit }, Run(card, "btnSetOOBParams", 1, () => card.Logged("committed") == 1));
                card.Click("btnGetBC880HostParams");
                Assert.Equal("10.0.0.70", card.Text("txtBoxOOBIPAddr"));
                Assert.True(card.Checked("rBtnOOBDhcpEnable"));
                Assert.Equal("192.168.10.50", card.Text("txtBoxPriIPAddr"));
            }
        }

        [Fact]
        public void SetBlackburstCommitsOnlyAfterAChange()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeInterface");
                // Without a change the only box is the no-change message, with no Commit prompt
                // before it, and nothing is committed.
                Assert.Equal(new[] { "No parameters have been changed." }, Run(card, "btnSetBlackburstParams", 1));
                Assert.Equal(0, card.Logged("committed"));

                card.Ui(() => card.Get<CheckBox>("checkBoxBlackBurstEnable").Checked = true);
                // A real change commits without showing any box, so Run waits for zero boxes plus
                // the log count; byte 0 of page 10 then reads 0x02.
                Assert.Empty(Run(card, "btnSetBlackburstParams", 0, () => card.Logged("committed") == 1));
                Assert.Equal(0x02, card.Device.Read(card.Device.SocAddress, 10, 0, 1)[0]);

                // The port lost before the click: the handler says so and sends nothing.
                card.TakeBoxes();
                // Closing the port and clicking inside one Ui call makes the handler start with
                // the port already closed.
                card.Ui(() =>
                {
                    card.Get<System.IO.Ports.SerialPort>("serialPort1").Close();
                    card.Get<Button>("btnSetBlackburstParams").PerformClick();
                });
                Assert.Equal(new[] { "Serial COM port is disconnected." }, card.TakeBoxes());
                // Losing the port also hides the device tree.
                Assert.False(card.Visible("treeViewDevice"));
            }
        }
    }
}
