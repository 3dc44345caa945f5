/*
 * Checks the unit-information views against a simulated card. Each test seeds device registers
 * through CardFixture, clicks a read button, then reads labels and colours back. A test passes
 * only when the form turns those bytes into the expected text. Every test opens its own fixture in
 * a using block, so no device state carries from one test to the next.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GalreVan.Tests
{
    public class UnitInfoTests
    {
        [Fact]
        public void GetUnitParamsShowsTheSystemPage()
        {
            using (CardFixture card = new CardFixture())
            {
                // The serial is written before the click so the read finds it; the expected label
                // is exactly these ASCII bytes.
                card.Device.Set(0x01, 0, 60, Encoding.ASCII.GetBytes("GV7654321"));
                card.Click("btnGetUnitParams");
                Assert.Equal("GV7654321", card.Text("labelCardSerial"));
                Assert.StartsWith("4CH ST2110 SDI GATEWAY", card.Text("labelCardFunction"));
                Assert.Equal("R2.0", card.Text("labelCardHW"));
                Assert.StartsWith("4.8.0", card.Text("labelCardFW"));
                // TakeBoxes returns the message boxes raised so far, so an empty result means the
                // read raised none.
                Assert.Empty(card.TakeBoxes());
            }
        }

        [Fact]
        public void SfpButtonsShowTheChosenModuleAndAnEmptySlot()
        {
            using (CardFixture card = new CardFixture())
            {
                // Connect shows SFP 1; both seeded modules answer, so both buttons are green.
                Assert.True(card.Visible("groupBoxSFPinfo"));
                Assert.Equal("ACME OPTICS", card.Text("labelSfpManufacturer").Trim());
                Assert.Equal("VSFP-12G-BIDI", card.Text("labelSfpManufacturerType").Trim());
                Assert.Equal("1310 nm", card.Text("labelSfpWavelengthCh1"));
                Assert.Equal("35 deg C", card.Text("labelSfpTemp"));
                Assert.Equal("Ok", card.Text("labelSfpTempStatus"));
                Assert.Equal(Color.LimeGreen, card.Ui(() => card.Get<Button>("buttonSFP2").BackColor));

                // Writing 0x00 at offset 0 of the second module's 0xA0 page makes that slot read
                // as empty. The next asserts expect this to disable and redden its button and
                // blank every detail field.
                card.Device.Set(card.Device.SfpAddresses[1], 0xA0, 0, 0x00);
                card.Click("buttonSFP2");
                Assert.False(card.Ui(() => card.Get<Button>("buttonSFP2").Enabled));
                Assert.Equal(Color.Red, card.Ui(() => card.Get<Button>("buttonSFP2").BackColor));
                foreach (string field in new[] { "labelSfpManufacturer", "labelSfpTemp", "labelSfpWavelengthCh1", "labelSfpBiasCurCh2" })
                {
                    Assert.Equal("-", card.Text(field));
                }
                // With no module the optic power status still gets a value: it reads as too low
                // instead of a dash.
                Assert.Equal("Too low", card.Text("labelSfpOpticPwrStatCh1"));
            }
        }

        [Fact]
        public void DeviceFirmwareMarksTheRunningProgram()
        {
            using (CardFixture card = new CardFixture())
            {
                // With byte 122 of page 1 on the SOC set to 0x01, the test expects the second of
                // the three programs to be marked running and coloured green.
                card.Device.Set(card.Device.SocAddress, 122, 1, 0x01);
                card.Click("btnGetDeviceFirmware");
                Assert.Equal(new[] { "Program 1", "Program 2 (running)", "Program 3" },
                    new[] { "groupBoxProgram1", "groupBoxProgram2", "groupBoxProgram3" }.Select(card.Text).ToArray());
                Assert.Equal(Color.Green, card.Ui(() => card.Get<GroupBox>("groupBoxProgram2").ForeColor));
                Assert.Equal(new[] { "v4.8", "v4.7", "v3.0" },
                    new[] { "labelProg1Version", "labelProg2Version", "labelProg3Version" }.Select(card.Text).ToArray());
            }
        }
    }
}
