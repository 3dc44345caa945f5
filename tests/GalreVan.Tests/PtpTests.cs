/*
 * Tests the PTP page, which shows and edits two PTP clocks kept on pages 112 and 113 of the SoC
 * address. Selecting the PTP node or pressing Get fills three checked lists (mode, master and
 * source selection) plus per-clock text boxes and labels. The Set button asks to commit, checks
 * each value's range, and either names the bad field or writes both clocks. It then shows a
 * success box and re-reads. Tests change clock bytes with Device.Set and drive the controls
 * through the fixture. They compare the controls, the boxes shown and raw 70-byte reads of each
 * page.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class PtpTests
    {
        /// <summary>
        /// Page numbers of the primary and secondary clock; the snapshot reads below take 70 bytes
        /// from offset 0 of each.
        /// </summary>
        const byte PriClock = 112, SecClock = 113;

        [Fact]
        public void PtpNodeAndGetButtonShowBothClocks()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodePTP");
                Assert.Equal("tabPagePTP", card.Ui(() => card.Get<TabControl>("tabControlBC880").SelectedTab.Name));
                // Seed: byte 5 = 0x20 (multicast, master auto, source bit set), domain 127, DSCP 0x2E, VLAN 100.
                Assert.Equal(new[] { 0 }, card.CheckedIndices("checkedListBoxPTP_Mode"));
                Assert.Equal(new[] { 0 }, card.CheckedIndices("checkedListBoxPTP_Master"));
                Assert.Equal(new[] { 1 }, card.CheckedIndices("checkedListBoxPTP_SourceSelection"));
                // The source list is disabled while the master list has index 0 checked; after the
                // change below to index 1 it becomes enabled.
                Assert.False(card.Ui(() => card.Get<CheckedListBox>("checkedListBoxPTP_SourceSelection").Enabled));
                foreach (string side in new[] { "Pri", "Sec" })
                {
                    Assert.Equal("2", card.Text("label" + side + "PTPversion"));
                    Assert.Equal("Present", card.Text("label" + side + "PTPpresent"));
                    Assert.Equal("127", card.Text("txtBox" + side + "PTPdomain"));
                    // The seed's DSCP 0x2E is shown in decimal as 46.
                    Assert.Equal("46", card.Text("txtBox" + side + "PTPdscp"));
                    Assert.Equal("100", card.Text("txtBox" + side + "PTPvlan"));
                    Assert.Equal("01-02-03-04-05-06-07-08", card.Text("txtBox" + side + "PTPGrandMasterID"));
                }
                Assert.Equal("00-1B-2C-FF-FE-00-00-01", card.Text("labelPriPTPClockID"));
                Assert.Equal("00-1B-2C-FF-FE-00-00-02", card.Text("labelSecPTPClockID"));

                // The card changes: unicast, manual master, other source; the secondary clock is
                // gone and has other values. The Get button re-reads over the checked lists.
                byte soc = card.Device.SocAddress;
                // Only primary byte 5 and byte 6 change, so the other primary fields must keep
                // their earlier values after the Get.
                card.Device.Set(soc, PriClock, 5, 0x05);
                card.Device.Set(soc, PriClock, 6, 9);
                // A 16-byte block from secondary offset 2: the 0x11 to 0x88 bytes land at offsets
                // 8 to 15 and are shown last byte first as 88-77-66-55-44-33-22-11.
                card.Device.Set(soc, SecClock, 2, 3, 0, 0, 0x00, 0x09, 0xCA, 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88);
                // VLAN is two bytes high byte first: 0x0F, 0xFE is 0x0FFE = 4094.
                card.Device.Set(soc, SecClock, 28, 0x0F, 0xFE);
                // Clock ID bytes 0xA0 to 0xA7 at offset 61 are likewise shown last byte first.
                card.Device.Set(soc, SecClock, 61, 0xA0, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6, 0xA7);
                card.Click("btnGetPTP");
                Assert.Equal(new[] { 1 }, card.CheckedIndices("checkedListBoxPTP_Mode"));
                Assert.Equal(new[] { 1 }, card.CheckedIndices("checkedListBoxPTP_Master"));
                Assert.Equal(new[] { 0 }, card.CheckedIndices("checkedListBoxPTP_SourceSelection"));
                Assert.True(card.Ui(() => card.Get<CheckedListBox>("checkedListBoxPTP_SourceSelection").Enabled));
                Assert.Equal("2", card.Text("labelPriPTPversion"));
                Assert.Equal("3", card.Text("labelSecPTPversion"));
                Assert.Equal("Not Present", card.Text("labelSecPTPpresent"));
                Assert.Equal("9", card.Text("txtBoxPriPTPdomain"));
                Assert.Equal("9", card.Text("txtBoxSecPTPdomain"));
                Assert.Equal("10", card.Text("txtBoxSecPTPdscp"));
                Assert.Equal("4094", card.Text("txtBoxSecPTPvlan"));
                Assert.Equal("88-77-66-55-44-33-22-11", card.Text("txtBoxSecPTPGrandMasterID"));
                Assert.Equal("A7-A6-A5-A4-A3-A2-A1-A0", card.Text("labelSecPTPClockID"));
                // Primary DSCP and VLAN still show the seed values, since only byte 5 and the
                // domain of the primary changed.
                Assert.Equal("46", card.Text("txtBoxPriPTPdscp"));
                Assert.Equal("100", card.Text("txtBoxPriPTPvlan"));
                Assert.Empty(card.TakeBoxes());
            }
        }

        [Fact]
        public void SetPtpWritesTheChangesAndShowsThemAfterTheReRead()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodePTP");
                card.Ui(() =>
                {
                    // The lists are driven through SelectedIndex; the re-read afterwards shows
                    // these same indices checked.
                    card.Get<CheckedListBox>("checkedListBoxPTP_Mode").SelectedIndex = 1;
                    card.Get<CheckedListBox>("checkedListBoxPTP_Master").SelectedIndex = 1;
                    card.Get<CheckedListBox>("checkedListBoxPTP_SourceSelection").SelectedIndex = 0;
                    card.Get<TextBox>("txtBoxPriPTPdomain").Text = "5";
                    card.Get<TextBox>("txtBoxPriPTPvlan").Text = "300";
                    card.Get<TextBox>("txtBoxPriPTPdscp").Text = "63";
                    // 4094 is the top of the VLAN range and 0 the bottom of the DSCP range, so
                    // both must be accepted.
                    card.Get<TextBox>("txtBoxSecPTPvlan").Text = "4094";
                    card.Get<TextBox>("txtBoxSecPTPdscp").Text = "0";
                });
                card.TakeBoxes();
                card.Click("btnSetPTP");
                // TakeBoxes straight after Click already holds both boxes.
                Assert.Equal(new[] { "Commit changes?", "Write successful!" }, card.TakeBoxes());

                byte soc = card.Device.SocAddress;
                byte[] pri = card.Device.Read(soc, PriClock, 0, 70);
                byte[] sec = card.Device.Read(soc, SecClock, 0, 70);
                // State 3 (running) again, byte 5 = unicast | manual, source 1.
                Assert.Equal(new byte[] { 3, 0x05, 5, 63 }, new[] { pri[0], pri[5], pri[6], pri[7] });
                // Primary VLAN 300 is stored high byte first as 0x01, 0x2C at offset 28.
                Assert.Equal(new byte[] { 0x01, 0x2C }, pri.Skip(28).Take(2));
                // The secondary domain byte also becomes 5, though only the primary domain box was
                // edited.
                Assert.Equal(new byte[] { 3, 5, 0 }, new[] { sec[0], sec[6], sec[7] });
                Assert.Equal(new byte[] { 0x0F, 0xFE }, sec.Skip(28).Take(2));

                Assert.Equal(new[] { 1 }, card.CheckedIndices("checkedListBoxPTP_Mode"));
                Assert.Equal(new[] { 1 }, card.CheckedIndices("checkedListBoxPTP_Master"));
                Assert.True(card.Ui(() => card.Get<CheckedListBox>("checkedListBoxPTP_SourceSelection").Enabled));
                Assert.Equal(new[] { 0 }, card.CheckedIndices("checkedListBoxPTP_SourceSelection"));
                Assert.Equal(new[] { "5", "300", "63", "5", "4094", "0" },
                    new[] { "txtBoxPriPTPdomain", "txtBoxPriPTPvlan", "txtBoxPriPTPdscp", "txtBoxSecPTPdomain", "txtBoxSecPTPvlan", "txtBoxSecPTPdscp" }
                        .Select(card.Text).ToArray());

                // A change to one clock pauses and restarts that clock alone.
                foreach (string box in new[] { "txtBoxSecPTPvlan", "txtBoxPriPTPvlan" })
                {
                    card.Ui(() => card.Get<TextBox>(box).Text = "7");
                    card.TakeBoxes();
                    card.Click("btnSetPTP");
                    Assert.Equal(new[] { "Commit changes?", "Write successful!" }, card.TakeBoxes());
                    Assert.Equal(new byte[] { 3, 3 }, new[] { card.Device.Read(soc, PriClock, 0, 1)[0], card.Device.Read(soc, SecClock, 0, 1)[0] });
                }
            }
        }

        [Fact]
        public void SetPtpRejectsOutOfRangeValuesWithoutWriting()
        {
            using (CardFixture card = new CardFixture())
            {
                card.Select("treeNodePTP");
                byte soc = card.Device.SocAddress;
                byte[] pri = card.Device.Read(soc, PriClock, 0, 70);
                byte[] sec = card.Device.Read(soc, SecClock, 0, 70);
                // Each value is one past the upper limit its message names, except 65535 and the
                // empty text; primary boxes report as Source 1 and secondary boxes as Source 2.
                var cases = new[]
                {
                    new { Box = "txtBoxPriPTPvlan", Value = "4095", Message = "Source 1 Vlan ID invalid, 0-4094" },
                    new { Box = "txtBoxPriPTPdomain", Value = "256", Message = "Source 1 Domain Number invalid, 0-255" },
                    new { Box = "txtBoxPriPTPdscp", Value = "64", Message = "Source 1 DSCP invalid, 0-63" },
                    new { Box = "txtBoxSecPTPvlan", Value = "65535", Message = "Source 2 Vlan ID invalid, 0-4094" },
                    new { Box = "txtBoxSecPTPdscp", Value = "64", Message = "Source 2 DSCP invalid, 0-63" },
                    new { Box = "txtBoxSecPTPvlan", Value = "", Message = "Source 2 Vlan ID invalid, 0-4094" },
                };
                foreach (var bad in cases)
                {
                    // A fresh Get before each case replaces the previous case's bad value with
                    // what the card holds, so only one field is out of range per click.
                    card.Click("btnGetPTP");
                    card.Ui(() => card.Get<TextBox>(bad.Box).Text = bad.Value);
                    card.TakeBoxes();
                    card.Click("btnSetPTP");
                    // The commit prompt comes before the range check, so each click shows exactly
                    // two boxes.
                    Assert.Equal(new[] { "Commit changes?", bad.Message }, card.TakeBoxes());
                    // Both pages must match the snapshots taken before the loop, so a rejected Set
                    // writes no byte to either clock.
                    Assert.Equal(pri, card.Device.Read(soc, PriClock, 0, 70));
                    Assert.Equal(sec, card.Device.Read(soc, SecClock, 0, 70));
                }
            }
        }
    }
}
