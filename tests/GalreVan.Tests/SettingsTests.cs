/*
 * Tests configuration reset on the Settings tab and the service page behind it. Reset uses a
 * checked list and a button that confirms, writes, reboots the simulated device and restarts the
 * application. Quick clicks on the status text while Settings is shown add the Advanced node and
 * tab. Passwords then unlock service controls: serial number, init and diagnostics text, log
 * reset, boot mode, EQCD register access, and a PRBS generator and checker per channel. Each test
 * builds its own CardFixture. It checks the boxes shown, control state, device reads and the
 * fixture's log.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    /// <summary>The Settings tab (configuration reset) and the hidden service page behind it.</summary>
    public class SettingsTests
    {
        /// <summary>Waits until the handler has shown its boxes and the last one is closed.</summary>
        static void WaitForBoxes(CardFixture card, int count)
        {
            // The count must match exactly, and no window whose type is named MessageBoxForm may
            // be open; the check runs through Ui on each poll.
            card.WaitUntil(() => card.Ui(() => card.Boxes.Count == count && !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")));
        }

        static bool Enabled(CardFixture card, string control)
        {
            return card.Ui(() => card.Get<Control>(control).Enabled);
        }

        [Fact]
        public void ResetWithoutAnOptionAsksForOne()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeSettings");
                card.Click("btnResetConfig");
                // With no option checked the handler asks to commit, then asks for an option, and
                // the device is never rebooted.
                Assert.Equal(new[] { "Commit changes?", "Please select an option" }, card.TakeBoxes());
                Assert.Equal(0, card.Device.RebootCount);
            }
        }

        [Fact]
        public void EachResetOptionResetsItsPartAndReboots()
        {
            // Every option ends in Application.Restart. In a domain without an entry assembly, as xunit's
            // test domain is, it throws NotSupportedException before closing anything; the async handler
            // posts that to the form's thread, where Mono keeps it in the post's unread result. With an
            // entry assembly it would start a second test host: stop here instead.
            Assert.Null(Assembly.GetEntryAssembly());
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodeSettings");
                CheckedListBox list = card.Get<CheckedListBox>("ConfigResetCheckList");

                // Selecting index 0 then 1 leaves one item checked, flow configuration reset, and
                // the reset that follows is logged as type 1.
                card.Ui(() => list.SelectedIndex = 0);
                card.Ui(() => list.SelectedIndex = 1);
                Assert.Equal(new[] { "Flow configuration reset" }, card.Ui(() => list.CheckedItems.Cast<string>().ToArray()));
                card.Click("btnResetConfig");
                // Each reset shows two boxes, so the running total the wait expects grows by two
                // per click: 2, 4, then 6.
                WaitForBoxes(card, 2);
                Assert.Equal(1, card.Device.RebootCount);
                Assert.Equal(1, card.Logged("config reset type 1"));

                card.Ui(() => list.SelectedIndex = 2);
                card.Click("btnResetConfig");
                WaitForBoxes(card, 4);
                Assert.Equal(2, card.Device.RebootCount);
                Assert.Equal(1, card.Logged("config reset type 2"));

                card.Ui(() => list.SelectedIndex = 0);
                card.Click("btnResetConfig");
                WaitForBoxes(card, 6);
                Assert.Equal(3, card.Device.RebootCount);
                // Index 0 gives a different second message, ending "for device to reboot", from
                // indices 1 and 2.
                Assert.Equal(new[]
                {
                    "Commit changes?", "Write successful!\n\rPlease wait 15 seconds for reboot",
                    "Commit changes?", "Write successful!\n\rPlease wait 15 seconds for reboot",
                    "Commit changes?", "Write successful!\n\rPlease wait 15 seconds for device to reboot",
                }, card.TakeBoxes());
            }
        }

        [Fact]
        public void ElevenQuickClicksOnSettingsAddTheServicePage()
        {
            using (CardFixture card = new CardFixture())
            {
                TabControl tabs = card.Get<TabControl>("tabControlBC880");
                TreeView tree = card.Get<TreeView>("treeViewDevice");
                // Eleven clicks while the unit info tab is shown do not count toward the tab.
                card.ClickStatusText(11); // on the unit info tab: not counted
                card.Select("treeNodeSettings");
                card.ClickStatusText(10);
                // Ten clicks on Settings still leave 9 tabs; the eleventh adds the tenth.
                Assert.Equal(9, card.Ui(() => tabs.TabCount));

                card.ClickStatusText(1);
                Assert.Equal(10, card.Ui(() => tabs.TabCount));
                card.Select("treeNodeAdvanced");
                Assert.Equal("tabPageAdvanced", card.Ui(() => tabs.SelectedTab.Name));
                // The Advanced page shows its own group, but device control stays hidden until the
                // full password is entered.
                Assert.True(card.Visible("GarrizaGroupBox"));
                Assert.False(card.Visible("groupBoxDeviceControl"));

                // A new connection removes the service node again.
                card.Click("btnConnect");
                card.Connect();
                Assert.Empty(card.Ui(() => tree.Nodes.Find("treeNodeAdvanced", true)));
            }
        }

        [Fact]
        public void PasswordUnlocksTheServiceControls()
        {
            using (CardFixture card = new CardFixture())
            {
                string[] locked = { "txtSerialNumber", "btnSerialNumberSet", "btnRunIntDiagnostics", "btnBootMode" };
                // A wrong password gives one box, keeps every listed service control disabled and
                // empties the password box.
                card.OpenServicePage("wrong");
                Assert.Equal(new[] { "Incorrect Password - Try again" }, card.TakeBoxes());
                Assert.All(locked, c => Assert.False(Enabled(card, c)));
                Assert.Equal("", card.Text("txtPasswordBox"));

                // "admin" enables boot mode only; the serial number button stays disabled and
                // device control stays hidden.
                card.Ui(() => card.Get<TextBox>("txtPasswordBox").Text = "admin");
                card.Click("btnPasswordUnlock");
                Assert.True(Enabled(card, "btnBootMode"));
                Assert.False(Enabled(card, "btnSerialNumberSet"));
                Assert.False(card.Visible("groupBoxDeviceControl"));

                // The full password unlocks all four listed controls and shows device control and
                // the four EQCD groups without a box.
                card.Ui(() => card.Get<TextBox>("txtPasswordBox").Text = CardFixture.FullPassword);
                card.Click("btnPasswordUnlock");
                Assert.Empty(card.TakeBoxes());
                Assert.All(locked, c => Assert.True(Enabled(card, c)));
                Assert.All(new[] { "groupBoxDeviceControl", "groupBoxEQCD1", "groupBoxEQCD2", "groupBoxEQCD3", "groupBoxEQCD4" },
                    c => Assert.True(card.Visible(c)));
            }
        }

        [Fact]
        public void SerialNumberIsSetAndShownAfterTheUnitInfoRead()
        {
            using (CardFixture card = new CardFixture())
            {
                card.OpenServicePage();
                card.Ui(() => card.Get<TextBox>("txtSerialNumber").Text = "GV98765432");
                card.Click("btnSerialNumberSet");
                // Ten characters are refused against the nine-character limit, and the nine serial
                // bytes at offset 60 of page 0 on address 0x01 keep the seed value.
                Assert.Equal(new[] { "Change Serial Number?", "Serial Number has to many Characters, 9 max" }, card.TakeBoxes());
                Assert.Equal("GV2400123", Encoding.ASCII.GetString(card.Device.Read(0x01, 0, 60, 9)));

                card.Ui(() => card.Get<TextBox>("txtSerialNumber").Text = "GV9876543");
                card.Click("btnSerialNumberSet");
                // The new serial shows only after the unit info page is read again.
                Assert.Equal(new[] { "Change Serial Number?", "Write Succesfull.\n\rRefresh Interface page to confirm" }, card.TakeBoxes());
                card.Select("treeNodeUnitInfo");
                Assert.Equal("GV9876543", card.Text("labelCardSerial"));
            }
        }

        [Fact]
        public void InitStatusAndDiagnosticsShowTheDevicesText()
        {
            using (CardFixture card = new CardFixture())
            {
                card.OpenServicePage();
                card.Click("btnShowInitParams");
                Assert.Equal(new[] { "Display init status?", "Read Complete" }, card.TakeBoxes());
                // Trailing whitespace is trimmed so only the last text line's content is compared.
                Assert.EndsWith("INIT COMPLETE", card.Text("richTxtGarrizaUseCOMread").TrimEnd());

                // Diagnostics replace the box's text rather than append to it: the init line is
                // gone and the PRBS results end it. Only the last box is checked.
                card.Click("btnRunIntDiagnostics");
                Assert.Equal("Read Complete", card.TakeBoxes().Last());
                string text = card.Text("richTxtGarrizaUseCOMread");
                Assert.Contains("CH4 PRBS ... PASS", text);
                Assert.DoesNotContain("INIT COMPLETE", text);
                Assert.EndsWith("PRBS TEST COMPLETE!", text.TrimEnd());

                card.Click("btnClearTextBox");
                Assert.Equal("", card.Text("richTxtGarrizaUseCOMread"));
            }
        }

        [Fact]
        public void DeviceLogResetClearsTheLog()
        {
            using (CardFixture card = new CardFixture())
            {
                card.OpenServicePage();
                card.Click("btnDeviceLogReset");
                Assert.Equal(new[] { "Reset log parameters?" }, card.TakeBoxes());
                // The log reset shows its prompt and nothing more, and the fixture logs one reset.
                Assert.Equal(1, card.Logged("device log reset"));
            }
        }

        [Fact]
        public void BootModePutsTheCardInItsBootloaderAndDisconnects()
        {
            using (CardFixture card = new CardFixture())
            {
                card.OpenServicePage();
                card.Click("btnBootMode");
                // Only the last box is fixed; the card must then be in its bootloader and the
                // serial port closed.
                Assert.Equal("Device disconnected. Please load the new firmware", card.TakeBoxes().Last());
                Assert.True(card.Device.InBootMode);
                Assert.False(card.Ui(() => card.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen));
            }
        }

        [Fact]
        public void EqcdRegistersAreReadAndWritten()
        {
            using (CardFixture card = new CardFixture())
            {
                card.OpenServicePage();
                // Address 0014 and data aBcD are read as hex: 0xAB, 0xCD land at offset 0x14 of
                // the first EQCD address, and the data box is rewritten in upper case.
                card.Ui(() => { card.Get<TextBox>("textBoxAddrEQCD1").Text = "0014"; card.Get<TextBox>("textBoxDataEQCD1").Text = "aBcD"; });
                card.Click("btnEQCD1_Set");
                Assert.Equal(new byte[] { 0xAB, 0xCD }, card.Device.Read(card.Device.EqcdAddresses[0], 0, 0x14, 2));
                Assert.Equal("ABCD", card.Text("textBoxDataEQCD1"));
                card.Ui(() => card.Get<TextBox>("textBoxAddrEQCD4").Text = "0087");
                card.Click("btnEQCD4_Get");
                // Offset 0x87 of the fourth EQCD is shown as four hex digits.
                Assert.Equal("0003", card.Text("textBoxDataEQCD4"));

                // A two-digit address and a 0x-prefixed one are both refused with the address
                // message, and five data digits with the data message.
                card.Ui(() => card.Get<TextBox>("textBoxAddrEQCD2").Text = "14");
                card.Click("btnEQCD2_Get");
                card.Ui(() => { card.Get<TextBox>("textBoxAddrEQCD3").Text = "0x14"; card.Get<TextBox>("textBoxDataEQCD3").Text = "0001"; });
                card.Click("btnEQCD3_Set");
                card.Ui(() => { card.Get<TextBox>("textBoxAddrEQCD3").Text = "0014"; card.Get<TextBox>("textBoxDataEQCD3").Text = "12345"; });
                card.Click("btnEQCD3_Set");
                Assert.Equal(new[]
                {
                    "Invalid value for Address. write '1234' for adress 0x1234.", "Invalid value for Address. write '1234' for adress 0x1234.",
                    "Invalid value for Data. write '1234' for Data 0x1234.",
                }, card.TakeBoxes());
                // The refused writes left offset 0x14 of the third EQCD at two zero bytes.
                Assert.Equal(new byte[2], card.Device.Read(card.Device.EqcdAddresses[2], 0, 0x14, 2));
            }
        }

        [Fact]
        public void PrbsGeneratorAndTimedCheckerRunStopAndRefresh()
        {
            using (CardFixture card = new CardFixture())
            {
                card.OpenServicePage();
                byte eq1 = card.Device.EqcdAddresses[0], eq2 = card.Device.EqcdAddresses[1];
                card.Ui(() => card.Get<ComboBox>("cBoxPRBS_ch1_rate").SelectedItem = "3G");
                card.Click("btnPRBS_ch1_run");
                Assert.Equal("3G PRBS generated", card.Text("labelPrbsStatusCh1"));
                // Running channel 1 at 3G writes 0x03, 0x04 at offset 0x52 of the first EQCD.
                Assert.Equal(new byte[] { 0x03, 0x04 }, card.Device.Read(eq1, 0, 0x52, 2));
                card.Click("btnPRBS_ch1_Refresh");
                Assert.Equal("PRBS Generator set, input HD", card.Text("labelPrbsStatusCh1"));
                // Run toggles: a second click stops the generator and the button text returns to
                // Run; Refresh then reports the card's state rather than the last action's text.
                card.Click("btnPRBS_ch1_run");
                Assert.Equal("PRBS Generator stopped", card.Text("labelPrbsStatusCh1"));
                Assert.Equal("Run", card.Text("btnPRBS_ch1_run"));
                card.Click("btnPRBS_ch1_Refresh");
                Assert.StartsWith("PRBS Checker stopped, input HD", card.Text("labelPrbsStatusCh1"));

                card.Ui(() => card.Get<TabControl>("tabControlPRBS").SelectedIndex = 1);
                card.Ui(() => card.Get<RadioButton>("rBtnPrbsCheckCh2").Checked = true);
                // Checker mode on channel 2 shows the check mode box and disables the rate box.
                Assert.True(card.Visible("cBoxPRBS_ch2_checkMode"));
                Assert.False(Enabled(card, "cBoxPRBS_ch2_rate"));
                card.Ui(() => card.Get<ComboBox>("cBoxPRBS_ch2_checkMode").SelectedItem = "Timed");
                card.Click("btnPRBS_ch2_run");
                Assert.Equal("HD PRBS Checker Active", card.Text("labelPrbsStatusCh2"));
                Assert.Equal(new byte[] { 0x01, 0x01 }, card.Device.Read(eq2, 0, 0x51, 2)); // timed start
                // The error count is two bytes at offset 0x89, high byte first: 0x00, 0x05 reads
                // as 5.
                card.Device.Set(eq2, 0, 0x89, 0x00, 0x05);
                card.Click("btnPRBS_ch2_Refresh");
                Assert.Equal("HD PRBS Checker Active, Error Count = 5", card.Text("labelPrbsStatusCh2"));
                card.Click("btnPRBS_ch2_run");
                // The second Run click ends the timed check and keeps the last error count in the
                // completion text.
                Assert.Equal("PRBS Check Complete, Error Count = 5", card.Text("labelPrbsStatusCh2"));
                // None of the PRBS actions shows a box.
                Assert.Empty(card.TakeBoxes());
            }
        }
    }
}
