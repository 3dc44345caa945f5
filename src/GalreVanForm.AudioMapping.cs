using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        #region GeneralConfig

        /// <summary>
        /// Reads 55 bytes from the firmware area starting at offset 0, then marks which of the
        /// three programs is running and shows each program's version.
        /// </summary>
        private void btnGetDeviceFirmware_Click(object sender, EventArgs e)
        {
            // If the port is closed the click does nothing, and the labels keep whatever they
            // showed before.
            if (serialPort1.IsOpen == true)
            {
                // The response holds the running program index at byte 1. Each program's version
                // is two numbers: bytes 8/9, 32/33 and 44/45. Example: 1, 3 shows "v1.3".
                byte[] incomingBytes = readFromPIC(MEM_SOC, SoC_deviceFirmware, 0, 55);

                // A running index other than 0, 1 or 2 matches no case, so the colours and
                // captions stay as they were while the version labels below still update.
                switch (incomingBytes[1])
                {
                    case 0x00:
                        groupBoxProgram1.ForeColor = Color.Green;
                        groupBoxProgram2.ForeColor = Color.Black;
                        groupBoxProgram3.ForeColor = Color.Black;
                        groupBoxProgram1.Text = "Program 1 (running)";
                        groupBoxProgram2.Text = "Program 2";
                        groupBoxProgram3.Text = "Program 3";
                        break;
                    case 0x01:
                        groupBoxProgram1.ForeColor = Color.Black;
                        groupBoxProgram2.ForeColor = Color.Green;
                        groupBoxProgram3.ForeColor = Color.Black;
                        groupBoxProgram1.Text = "Program 1";
                        groupBoxProgram2.Text = "Program 2 (running)";
                        groupBoxProgram3.Text = "Program 3";
                        break;
                    case 0x02:
                        groupBoxProgram1.ForeColor = Color.Black;
                        groupBoxProgram2.ForeColor = Color.Black;
                        groupBoxProgram3.ForeColor = Color.Green;
                        groupBoxProgram1.Text = "Program 1";
                        groupBoxProgram2.Text = "Program 2";
                        groupBoxProgram3.Text = "Program 3 (running)";
                        break;
                }
                // Each byte is formatted as a plain decimal number, so the bytes 10 and 2 give
                // "v10.2".
                labelProg1Version.Text = string.Format("v{0}.{1}", incomingBytes[8], incomingBytes[9]);
                labelProg2Version.Text = string.Format("v{0}.{1}", incomingBytes[32], incomingBytes[33]);
                labelProg3Version.Text = string.Format("v{0}.{1}", incomingBytes[44], incomingBytes[45]);
            }
        }
        #endregion

        #region VideoInt

        /// <summary>
        /// Switching video tabs runs a click on btnGetVidParams so that button's handler can refill
        /// the tab that is now shown.
        /// </summary>
        private void tabControlVideoInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGetVidParams.PerformClick();
        }

        /// <summary>
        /// This handler is shared by both bit-rate radio buttons. It shows a warning icon when the
        /// bit-rate type does not match the frame rate chosen in cBoxPriVidFrameRate.
        /// </summary>
        private void BitRate_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;

            // CheckedChanged fires for the button being unchecked as well as for the one being
            // checked, so only the newly checked button is acted on.
            if (radioButton != null && radioButton.Checked)
            {
                //user may change frame rate after changing bit rate, and will not change any values, they will only attempt to update the screen
                bitRateSelectionChanged = true;
                // The frame rate is compared as exact text, so a rate found in neither list below
                // hides the warning in both branches.
                string frameRateSelection = cBoxPriVidFrameRate.SelectedItem.ToString();

                if (bitRateFractional.Checked)
                {
                    // A fractional bit rate with an integer frame rate warns. For example, "30"
                    // shows the icon and "29.97" hides it.
                    if ((frameRateSelection == "24") || (frameRateSelection == "25") || (frameRateSelection == "30") || (frameRateSelection == "48") || (frameRateSelection == "50") || (frameRateSelection == "60"))
                    {
                        pictureBoxVidWarning.Visible = true;
                        pictureBoxVidWarning.Image = SystemIcons.Warning.ToBitmap();
                    }
                    else
                    {
                        pictureBoxVidWarning.Visible = false;
                    }
                }
                else if (bitRateInteger.Checked)
                {
                    // This is the mirror case: an integer bit rate with a fractional frame rate
                    // such as "59.94" warns, while "60" hides the icon.
                    if ((frameRateSelection == "23.98") || (frameRateSelection == "29.97") || (frameRateSelection == "47.95") || (frameRateSelection == "59.94"))
                    {
                        pictureBoxVidWarning.Visible = true;
                        pictureBoxVidWarning.Image = SystemIcons.Warning.ToBitmap();
                    }
                    else
                    {
                        pictureBoxVidWarning.Visible = false;
                    }
                }
            }
        }
        #endregion

        #region Ethernet

        /// <summary>
        /// Records which primary-interface radio group the user changed by setting its flag to
        /// true. The group is picked by a case-sensitive substring of the control's name, and the
        /// first match wins, so a name holding both "Dhcp" and "VLAN" sets only the DHCP flag. This
        /// handler only sets flags and never clears them.
        /// </summary>
        private void CommonPrimaryRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {
                string selectedRadioButtonName = radioButton.Name;

                //// Determine which group of radio buttons the radio button belongs to based on its name
                if (selectedRadioButtonName.Contains("Dhcp"))
                {
                    rBtnPriDhcpChanged = true;
                }
                else if (selectedRadioButtonName.Contains("VLAN"))
                {
                    rBtnPriVlanChanged = true;
                }
                else if (selectedRadioButtonName.Contains("Fec"))
                {
                    rBtnPriFecChanged = true;
                }
            }
        }

        /// <summary>
        /// Uses the same name-substring matching as the primary handler, but sets the
        /// secondary-interface flags.
        /// </summary>
        private void CommonSecondaryRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {
                string selectedRadioButtonName = radioButton.Name;

                //// Determine which group of radio buttons the radio button belongs to based on its name
                if (selectedRadioButtonName.Contains("Dhcp"))
                {
                    rBtnSecDhcpChanged = true;
                }
                else if (selectedRadioButtonName.Contains("VLAN"))
                {
                    rBtnSecVlanChanged = true;
                }
                else if (selectedRadioButtonName.Contains("Fec"))
                {
                    rBtnSecFecChanged = true;
                }
            }
        }

        /// <summary>
        /// The OOB interface has only DHCP and VLAN groups, so a button named with "Fec" sets no
        /// flag here.
        /// </summary>
        private void CommonOOBRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton != null && radioButton.Checked)
            {
                string selectedRadioButtonName = radioButton.Name;

                //// Determine which group of radio buttons the radio button belongs to based on its name
                if (selectedRadioButtonName.Contains("Dhcp"))
                {
                    rBtnOOBDhcpChanged = true;
                }
                else if (selectedRadioButtonName.Contains("VLAN"))
                {
                    rBtnOOBVlanChanged = true;
                }
            }
        }
        #endregion

        #region Audio Interface

        /// <summary>
        /// Shared by the four flow buttons. It paints all four white and the clicked one dark gray,
        /// stores the flow number 1 to 4, then refreshes the grid for that flow.
        /// </summary>
        private void btnSelectEncapFlow_Click(object sender, EventArgs e)
        {
            var tempBtn = sender as Button;
            // A sender that is not a Button returns before any colour or state changes.
            if (tempBtn == null)
            {
                return;
            }
            else
            {
                btnSelectEncapFlow1.BackColor = Color.White;
                btnSelectEncapFlow2.BackColor = Color.White;
                btnSelectEncapFlow3.BackColor = Color.White;
                btnSelectEncapFlow4.BackColor = Color.White;
                tempBtn.BackColor =Color.DarkGray;
                // A Button that is none of the four is still painted gray but leaves
                // btnSelectEncapFlowCurrent unchanged, so the refresh below uses the previous
                // flow.
                if (tempBtn == btnSelectEncapFlow1)
                {
                    btnSelectEncapFlowCurrent = 1;
                }
                else if (tempBtn == btnSelectEncapFlow2)
                {
                    btnSelectEncapFlowCurrent = 2;
                }
                else if (tempBtn == btnSelectEncapFlow3)
                {
                    btnSelectEncapFlowCurrent = 3;
                }
                else if (tempBtn == btnSelectEncapFlow4)
                {
                    btnSelectEncapFlowCurrent = 4;
                }
            }
            // Selects the flow on the device, reads back its channel count and redraws the grid.
            // This must finish before the channel highlight below, because the redraw repaints the
            // channel buttons.
            updateNumberAudChannelField(btnSelectEncapFlowCurrent);
            // Clicks channel button 1 so the first entry of the new flow becomes the edited one
            // and gets highlighted.
            btnSelectAudEncapCh1.PerformClick();
        }

        /// <summary>
        /// Takes the channel number from the digits at the end of the button's name, so
        /// "btnSelectAudEncapCh12" gives 12. A name without trailing digits, or with a number above
        /// 255, fails the parse and changes nothing.
        /// </summary>
        private void btnSelectAudEncapCh_Click(object sender, EventArgs e)
        {
            var tempBtn = sender as Button;
            if (tempBtn != null)
            {
                string buttonName = tempBtn.Name;
                Match match = Regex.Match(buttonName, @"\d+$");
                if (match.Success)
                {
                    if (byte.TryParse(match.Value, out byte result))
                    {
                        btnSelectEncapChannelCurrent = result;
                        // The parsed number is stored first, because setAudChannel later uses it
                        // to work out the entry offset it writes to.
                        updateAudChannelColours(btnSelectEncapChannelCurrent);
                    }
                }
            } 
        }
        /// <summary>
        /// Colours mark both the state and the selection. Green means the entry's checkbox is
        /// checked and red means it is not; the pale shades mark unselected entries and the strong
        /// shades mark the selected one. All 16 buttons are first set back to pale, then only the
        /// selected button is made strong.
        /// </summary>
        private void updateAudChannelColours(byte selectedChannel)
        {
            for(int i = 1; i<=16; i++)
            {
                string buttonName = "btnSelectAudEncapCh" + i.ToString();
                // Find with searchAllChildren set to true also looks inside nested group boxes. A
                // name with no matching control is skipped.
                var foundButton = this.Controls.Find(buttonName, true).FirstOrDefault() as Button;
                if(foundButton != null)
                {
                    if (foundButton.BackColor == Color.LimeGreen) { foundButton.BackColor = Color.PaleGreen; }
                    if (foundButton.BackColor == Color.OrangeRed) { foundButton.BackColor = Color.Salmon; }
                }
            }
            string btnName = "btnSelectAudEncapCh" + selectedChannel.ToString();
            // A selection of 0 or above 16 finds no button, so after the reset loop nothing is
            // highlighted.
            var btnSelectCh = this.Controls.Find(btnName, true).FirstOrDefault() as Button;
            if(btnSelectCh != null)
            {
                // Only buttons already painted PaleGreen or Salmon by the overview are promoted. A
                // button of any other colour, such as white, stays unhighlighted.
                if (btnSelectCh.BackColor == Color.PaleGreen) { btnSelectCh.BackColor = Color.LimeGreen; }
                if (btnSelectCh.BackColor == Color.Salmon) { btnSelectCh.BackColor = Color.OrangeRed; }
            }
        }

        /// <summary>
        /// Resolves the channel from the device tree, then branches. If that channel is encapped,
        /// it writes the channel and flow to the encap page and reads the count from offset 3.
        /// Otherwise it writes one combined flow index to the decap flow page and reads the count
        /// from offset 33. It then shows the count in the combo box without triggering its write
        /// handler, and redraws the grid.
        /// </summary>
        private void updateNumberAudChannelField(byte flowNumber)
        {
            bool isEncapFlow = false;
            byte channel = 0;                       //holds the channel that has been selected and thus the current flow in encap audio page or for setting decap flow values
            byte[] channelCountReadback;            //array holding the numbber of channels in the flow
            byte[] dataBytes = new byte[2];         //used to update either the encap or decap parameters

            // Requires a selected tree node that has a parent. A parent not named treeNodeCh1 to
            // treeNodeCh4 leaves channel at 0 and the caption unchanged.
            if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1")
            {
                channel = 0;
                groupBoxAudMapping.Text = "Channel 1";
            }
            else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2")
            {
                channel = 1;
                groupBoxAudMapping.Text = "Channel 2";
            }
            else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3")
            {
                channel = 2;
                groupBoxAudMapping.Text = "Channel 3";
            }
            else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4")
            {
                channel = 3;
                groupBoxAudMapping.Text = "Channel 4";
            }

            // Because channel defaults to 0, an unmatched tree parent falls back to ch1IsEncap
            // here.
            if (
                (channel == 0 && ch1IsEncap == true) ||
                (channel == 1 && ch2IsEncap == true) ||
                (channel == 2 && ch3IsEncap == true) ||
                (channel == 3 && ch4IsEncap == true)
                )                                                                                                       //channel is encapped, using audio mapping encap page
            {
                groupBoxAudMapEncap.Text = "Audio Mapping (Encap)";
                dataBytes[0] = channel;
                dataBytes[1] = flowNumber;
                // The channel and flow go to offsets 1 and 2 of the encap page. A 50 ms pause
                // separates this selection write from reading the count back at offset 3.
                writeToPIC(MEM_SOC, SoC_EncapAudMapPage, 1, 2, dataBytes);
                Thread.Sleep(50);
                channelCountReadback = readFromPIC(MEM_SOC, SoC_EncapAudMapPage, 3, 1);
                btnSelectNbrOfChannels = channelCountReadback[0];
                isEncapFlow = true;
                labelAudioMapDecapSteps.Visible = false;
                labelAudioMapEncapSteps.Visible = true;

                // groupBoxAudIPFlow is moved between containers: it sits inside groupBoxMapping in
                // encap mode and inside groupBoxChannelSelection in decap mode. The Contains
                // checks make repeated refreshes leave it in place.
                if (groupBoxChannelSelection.Controls.Contains(groupBoxAudIPFlow))
                {
                    groupBoxChannelSelection.Controls.Remove(groupBoxAudIPFlow);
                }
                if (!groupBoxMapping.Controls.Contains(groupBoxAudIPFlow))
                {
                    groupBoxMapping.Controls.Add(groupBoxAudIPFlow);
                }
            }
            else
            {
                //channel is decapped, use the audio decap page
                groupBoxAudMapEncap.Text = "Audio Mapping (Decap)";
                // Decap flows are numbered in blocks of four per channel. For example, channel
                // index 2 with flow 3 gives 3 - 1 + 8 = 10.
                dataBytes[0] = (byte)(flowNumber - 1 + (channel * 4));
                writeToPIC(MEM_SOC, SoC_priAudFlowPage, 1, 1, dataBytes);
                Thread.Sleep(50);
                // Offset 33 is the same place comboBoxNbrAudCh_SelectedValueChanged writes a new
                // decap count to.
                channelCountReadback = readFromPIC(MEM_SOC, SoC_priAudFlowPage, 33, 1);
                btnSelectNbrOfChannels = channelCountReadback[0];
                isEncapFlow = false;
                labelAudioMapEncapSteps.Visible = false;
                labelAudioMapDecapSteps.Visible = true;

                if (groupBoxMapping.Controls.Contains(groupBoxAudIPFlow))
                {
                    groupBoxMapping.Controls.Remove(groupBoxAudIPFlow);
                }
                if (!groupBoxChannelSelection.Controls.Contains(groupBoxAudIPFlow))
                {
                    groupBoxChannelSelection.Controls.Add(groupBoxAudIPFlow);
                }
            }

            // Detaching the handler means setting Text below cannot run
            // comboBoxNbrAudCh_SelectedValueChanged. That handler would write the count back to
            // the device and start another refresh.
            comboBoxNbrAudCh.SelectedValueChanged -= new System.EventHandler(this.comboBoxNbrAudCh_SelectedValueChanged);
            // Counts 0 to 16 are shown as their decimal text, and any larger value read back shows
            // "-".
            switch (btnSelectNbrOfChannels)
            {
                case 0:
                    comboBoxNbrAudCh.Text = "0";
                    break;
                case 1:
                    comboBoxNbrAudCh.Text = "1";
                    break;
                case 2:
                    comboBoxNbrAudCh.Text = "2";
                    break;
                case 3:
                    comboBoxNbrAudCh.Text = "3";
                    break;
                case 4:
                    comboBoxNbrAudCh.Text = "4";
                    break;
                case 5:
                    comboBoxNbrAudCh.Text = "5";
                    break;
                case 6:
                    comboBoxNbrAudCh.Text = "6";
                    break;
                case 7:
                    comboBoxNbrAudCh.Text = "7";
                    break;
                case 8:
                    comboBoxNbrAudCh.Text = "8";
                    break;
                case 9:
                    comboBoxNbrAudCh.Text = "9";
                    break;
                case 10:
                    comboBoxNbrAudCh.Text = "10";
                    break;
                case 11:
                    comboBoxNbrAudCh.Text = "11";
                    break;
                case 12:
                    comboBoxNbrAudCh.Text = "12";
                    break;
                case 13:
                    comboBoxNbrAudCh.Text = "13";
                    break;
                case 14:
                    comboBoxNbrAudCh.Text = "14";
                    break;
                case 15:
                    comboBoxNbrAudCh.Text = "15";
                    break;
                case 16:
                    comboBoxNbrAudCh.Text = "16";
                    break;
                default:
                    comboBoxNbrAudCh.Text = "-";
                    break;
            }
            Thread.Sleep(100);
            // Reattaching after the -= above leaves one subscription, provided there was one
            // before the call.
            comboBoxNbrAudCh.SelectedValueChanged += new EventHandler(comboBoxNbrAudCh_SelectedValueChanged);
            // Visibility is set first, then updateAudMappingOverviewbox fills in texts and
            // colours. Its decap branch makes all 16 labels visible again.
            showCorrectNumberAudChannels(btnSelectNbrOfChannels);
            updateAudMappingOverviewbox(channel, flowNumber, btnSelectNbrOfChannels, isEncapFlow);
        }

        /// <summary>
        /// Writes the chosen channel count for the current flow to the device, then clicks the
        /// current flow button to read the result back. The two pauses block the form for at least
        /// 700 ms in either mode.
        /// </summary>
        private void comboBoxNbrAudCh_SelectedValueChanged(object sender, EventArgs e)
        {
            byte channel = 0;
            byte[] writeBuffer = new byte[4];
            if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh1")
            {
                channel = 0;
                groupBoxAudMapping.Text = "Channel 1";
            }
            else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh2")
            {
                channel = 1;
                groupBoxAudMapping.Text = "Channel 2";
            }
            else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh3")
            {
                channel = 2;
                groupBoxAudMapping.Text = "Channel 3";
            }
            else if (treeViewDevice.SelectedNode.Parent.Name == "treeNodeCh4")
            {
                channel = 3;
                groupBoxAudMapping.Text = "Channel 4";
            }
            // An item that is not a number, such as "-", fails the parse and nothing is written,
            // but the flow refresh below still runs.
            if (byte.TryParse(comboBoxNbrAudCh.SelectedItem.ToString(), out byte selectedNbrChannel))
            {
                // The mode comes from the caption that the last refresh set, not from the
                // ch1IsEncap to ch4IsEncap flags.
                if (groupBoxAudMapEncap.Text.Contains("Encap"))
                {
                    // Offsets 0 to 3 of the encap page receive one write. For example, channel
                    // index 0, flow 2 and 8 channels send 01 00 02 08.
                    writeBuffer[0] = 0x01;
                    writeBuffer[1] = channel;
                    writeBuffer[2] = btnSelectEncapFlowCurrent;
                    writeBuffer[3] = selectedNbrChannel;
                    writeToPIC(MEM_SOC, SoC_EncapAudMapPage, 0, 4, writeBuffer);
                    Thread.Sleep(200);
                    // A length of 1 sends only writeBuffer[0], so this writes 0x03 back over
                    // offset 0 after a 200 ms pause.
                    writeBuffer[0] = 0x03;
                    writeToPIC(MEM_SOC, SoC_EncapAudMapPage, 0, 1, writeBuffer);
                    Thread.Sleep(500);
                }
                else
                {
                    // This uses the same block-of-four index as the refresh. For example, flow 1
                    // on channel index 3 gives 12.
                    writeBuffer[0] = (byte)(btnSelectEncapFlowCurrent - 1 + (channel * 4));
                    writeToPIC(MEM_SOC, SoC_priAudFlowPage, 1, 1, writeBuffer);
                    writeBuffer[0] = selectedNbrChannel;
                    writeToPIC(MEM_SOC, SoC_priAudFlowPage, 33, 1, writeBuffer);
                    Thread.Sleep(200);
                    // The count at offset 33 is written before 0x01 goes to offset 0.
                    writeBuffer[0] = 0x01;
                    writeToPIC(MEM_SOC, SoC_priAudFlowPage, 0, 1, writeBuffer);
                    Thread.Sleep(500);
                }
            }
            // Re-clicking the current flow button reads the new count back and redraws the grid.
            // It also resets the edited entry to channel 1. A flow value outside 1 to 4 skips the
            // refresh.
            if(btnSelectEncapFlowCurrent == 1)
            {
                btnSelectEncapFlow1.PerformClick();
            }
            else if(btnSelectEncapFlowCurrent == 2)
            {
                btnSelectEncapFlow2.PerformClick();
            }
            else if (btnSelectEncapFlowCurrent == 3)
            {
                btnSelectEncapFlow3.PerformClick();
            }
            else if (btnSelectEncapFlowCurrent == 4)
            {
                btnSelectEncapFlow4.PerformClick();
            }
        }

        /// <summary>
        /// Fills the grid's labels, checkboxes and button colours from device memory. Encap mode
        /// reads 53 bytes from the encap page, where each entry holds a source and an enable byte.
        /// Decap mode selects the channel on the SDI output page and reads 51 bytes that give each
        /// SDI audio channel's flow and sub-channel. Checkbox handlers are detached while Checked
        /// is set, so loading state does not send mute writes.
        /// </summary>
        private void updateAudMappingOverviewbox(byte channel, byte flow, byte nbrAudChannels, bool chIsEncap)
        {
            byte[] bytesReadFromRAM;
            byte[] dataBytes = new byte[2];

            if (chIsEncap)
            {
                // With no channels, label 1 is hidden here, which overrides
                // showCorrectNumberAudChannels keeping it visible. Nothing is read from the
                // device.
                if(nbrAudChannels == 0)
                {
                    labelAudMapCh1.Visible = false;
                    labelSelectChannel.Text = "No Audio Channels in Flow";
                }
                else
                {
                    labelSelectChannel.Text = "Select Channel:";
                    bytesReadFromRAM = readFromPIC(MEM_SOC, SoC_EncapAudMapPage, 0, 53);

                    // Three zero bytes at the start are treated as a failed read. The message is
                    // shown and the method returns, leaving the grid as it was.
                    if (bytesReadFromRAM[0] == 0 && bytesReadFromRAM[1] == 0 && bytesReadFromRAM[2] == 0)
                    {
                        MessageBox.Show("Error sending data, please try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Label[] outputCh = { labelAudMapCh1, labelAudMapCh2, labelAudMapCh3, labelAudMapCh4, labelAudMapCh5, labelAudMapCh6,
                    labelAudMapCh7, labelAudMapCh8, labelAudMapCh9, labelAudMapCh10, labelAudMapCh11, labelAudMapCh12, labelAudMapCh13, labelAudMapCh14, labelAudMapCh15, labelAudMapCh16};
                    CheckBox[] checkAudStatus = { checkBoxAudStatCh1, checkBoxAudStatCh2, checkBoxAudStatCh3, checkBoxAudStatCh4, checkBoxAudStatCh5, checkBoxAudStatCh6, checkBoxAudStatCh7,
                    checkBoxAudStatCh8, checkBoxAudStatCh9, checkBoxAudStatCh10, checkBoxAudStatCh11, checkBoxAudStatCh12, checkBoxAudStatCh13, checkBoxAudStatCh14, checkBoxAudStatCh15, checkBoxAudStatCh16};
                    Button[] audChSetBtn = {btnSelectAudEncapCh1, btnSelectAudEncapCh2, btnSelectAudEncapCh3, btnSelectAudEncapCh4, btnSelectAudEncapCh5,
                    btnSelectAudEncapCh6, btnSelectAudEncapCh7, btnSelectAudEncapCh8, btnSelectAudEncapCh9, btnSelectAudEncapCh10, btnSelectAudEncapCh11, btnSelectAudEncapCh12, btnSelectAudEncapCh13, btnSelectAudEncapCh14, btnSelectAudEncapCh15, btnSelectAudEncapCh16};
                    EventHandler[] audChCheckEvnts = {checkBoxAudStatCh1_CheckedChanged, checkBoxAudStatCh2_CheckedChanged, checkBoxAudStatCh3_CheckedChanged, checkBoxAudStatCh4_CheckedChanged,
                    checkBoxAudStatCh5_CheckedChanged, checkBoxAudStatCh6_CheckedChanged, checkBoxAudStatCh7_CheckedChanged, checkBoxAudStatCh8_CheckedChanged, checkBoxAudStatCh9_CheckedChanged,
                    checkBoxAudStatCh10_CheckedChanged, checkBoxAudStatCh11_CheckedChanged, checkBoxAudStatCh12_CheckedChanged, checkBoxAudStatCh13_CheckedChanged,
                    checkBoxAudStatCh14_CheckedChanged, checkBoxAudStatCh15_CheckedChanged, checkBoxAudStatCh16_CheckedChanged};
                    // The loop stops at 16 even if the device reports more channels, because there
                    // are only 16 sets of controls.
                    for (int i = 0; i < nbrAudChannels && i < 16; i++)
                    {
                        // Entries are three bytes starting at offset 4, which is where
                        // setAudChannel writes them. The first byte of each entry is skipped. For
                        // example, i = 2 (ch3) reads the source from byte 11 and the enable byte
                        // from byte 12.
                        int byteIndex = 5 + (i * 3);
                        // Sources are stored zero-based and shown one-based, so a stored 0 shows
                        // "ch1 --> 1".
                        outputCh[i].Text = string.Format("ch{0} --> {1}", i + 1, bytesReadFromRAM[byteIndex] + 1);
                        // Without this detach, setting Checked would call setAudioMuteStatus and
                        // write the loaded state back to the device.
                        checkAudStatus[i].CheckedChanged -= audChCheckEvnts[i];
                        bool tempCheck = (bytesReadFromRAM[byteIndex + 1] == 0) ? false : true;
                        checkAudStatus[i].Checked = tempCheck;
                        // A nonzero enable byte gives a checked box and a PaleGreen button. Zero
                        // gives an unchecked box and Salmon.
                        audChSetBtn[i].BackColor = (tempCheck == false) ? Color.Salmon : Color.PaleGreen;
                        checkAudStatus[i].CheckedChanged += audChCheckEvnts[i];
                    }
                }   
            }
            else
            {
                // In decap mode every SDI channel's assignment is listed, so all 16 labels are
                // shown, including any that showCorrectNumberAudChannels hid.
                for (int i = 1; i <= 16; i++)
                {
                    Label label = this.Controls.Find("labelAudMapCh" + i.ToString(), true).FirstOrDefault() as Label;
                    if (label != null)
                    {
                        label.Visible = true;
                    }
                }

                // Writing the channel index to offset 1 chooses which channel's SDI output table
                // is read back after 100 ms.
                dataBytes[0] = channel;
                writeToPIC(MEM_SOC, Soc_SDIoutPage, 1, 1, dataBytes);
                Thread.Sleep(100);
                bytesReadFromRAM = readFromPIC(MEM_SOC, Soc_SDIoutPage, 0, 51);
                
                // With no channels, the labels stay visible but their text is not rewritten.
                if (nbrAudChannels == 0)
                {
                    labelSelectChannel.Text = "No Audio Channels in Flow";
                }
                else
                {
                    labelSelectChannel.Text = "Select SDI Audio Channel:";

                    for(int i = 1; i <= 16; i++)
                    {
                        Label tempLabel = this.Controls.Find("labelAudMapCh" + i.ToString(), true).FirstOrDefault() as Label;
                        if(tempLabel != null)
                        {
                            // Stored flow values are global, with 12 per channel. For example,
                            // value 14 on channel index 1 gives 14 - 12 + 1 = 3, so the label
                            // shows flow 3. A result of 200 or more, such as 255 on channel index
                            // 0, shows as "Not assigned".
                            int flowForCh = (bytesReadFromRAM[2 + (i - 1) * 3]) - (channel * 12) + 1;
                            if (flowForCh < 200)
                            {
                                // The second number is the byte after the flow byte, shifted from
                                // zero-based to one-based.
                                tempLabel.Text = string.Format("ch{0} --> flow {1} - {2}", i, flowForCh, bytesReadFromRAM[3 + (i - 1) * 3]+1);
                            }
                            else
                            {
                                tempLabel.Text = string.Format("ch{0} --> Not assigned", i);
                            }
                        }
                    }
                    // Only the first nbrAudChannels checkboxes and buttons get their state loaded;
                    // the rest keep whatever they held.
                    for (int i = 1; i <= nbrAudChannels && i <= 16; i++)
                    {
                        // Get the checkbox and button properties dynamically
                        CheckBox checkAudEncStat = this.Controls.Find(string.Format("checkBoxAudStatCh{0}", i), true).FirstOrDefault() as CheckBox;
                        Button audChSetBtn = this.Controls.Find(string.Format("btnSelectAudEncapCh{0}", i), true).FirstOrDefault() as Button;
                        if (checkAudEncStat != null && audChSetBtn != null)
                        {
                            // The handler is found by name through reflection. It must stay a
                            // private instance method named checkBoxAudStatChN_CheckedChanged, or
                            // it will not be detached and setting Checked will fire it.
                            var handlerMethod = GetType().GetMethod("checkBoxAudStatCh" + i.ToString() + "_CheckedChanged", BindingFlags.Instance | BindingFlags.NonPublic);
                            // The new delegate has the same target and method as the subscribed
                            // one, so the -= below removes that subscription.
                            EventHandler checkHandler = (handlerMethod != null) ? (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, handlerMethod) : null;
                            if (checkHandler != null)
                            {
                                checkAudEncStat.CheckedChanged -= checkHandler;
                            }

                            // Set the state of checkAudEncStat and audChSetBtn based on your logic
                            bool tempCheck = (bytesReadFromRAM[1 + (i) * 3] == 0) ? false : true;
                            // The enable byte is the third byte of each entry, after the flow byte
                            // and the sub-channel byte. For i = 1 it is byte 4. setAudChannel's
                            // decap write covers only the first two bytes, so it leaves this byte
                            // unchanged.
                            checkAudEncStat.Checked = tempCheck;
                            audChSetBtn.BackColor = (tempCheck == false) ? Color.Salmon : Color.PaleGreen;

                            // Reattach the CheckedChanged event handler
                            if (checkHandler != null)
                            {
                                checkAudEncStat.CheckedChanged += checkHandler;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the first NbrOfChannels checkboxes, buttons and labels and hides the rest. A count
        /// of 16 or more shows all 16.
        /// </summary>
        private void showCorrectNumberAudChannels(byte NbrOfChannels)
        {
            CheckBox[] audChCheck = { checkBoxAudStatCh1, checkBoxAudStatCh2, checkBoxAudStatCh3, checkBoxAudStatCh4, checkBoxAudStatCh5, checkBoxAudStatCh6, checkBoxAudStatCh7,
                    checkBoxAudStatCh8, checkBoxAudStatCh9, checkBoxAudStatCh10, checkBoxAudStatCh11, checkBoxAudStatCh12, checkBoxAudStatCh13, checkBoxAudStatCh14, checkBoxAudStatCh15, checkBoxAudStatCh16};
            Button[] audChSetBtn = {btnSelectAudEncapCh1, btnSelectAudEncapCh2, btnSelectAudEncapCh3, btnSelectAudEncapCh4, btnSelectAudEncapCh5,
                    btnSelectAudEncapCh6, btnSelectAudEncapCh7, btnSelectAudEncapCh8, btnSelectAudEncapCh9, btnSelectAudEncapCh10, btnSelectAudEncapCh11, btnSelectAudEncapCh12, btnSelectAudEncapCh13, btnSelectAudEncapCh14, btnSelectAudEncapCh15, btnSelectAudEncapCh16};
            Label[] outputCh = { labelAudMapCh1, labelAudMapCh2, labelAudMapCh3, labelAudMapCh4, labelAudMapCh5, labelAudMapCh6,
                    labelAudMapCh7, labelAudMapCh8, labelAudMapCh9, labelAudMapCh10, labelAudMapCh11, labelAudMapCh12, labelAudMapCh13, labelAudMapCh14, labelAudMapCh15, labelAudMapCh16};

            for (int i = 0; i < audChCheck.Length; i++)
            {
                bool visible = i < NbrOfChannels; // Determine visibility based on NbrOfChannels
                // Set visibility for checkboxes, buttons, and labels
                audChCheck[i].Visible = visible;
                audChSetBtn[i].Visible = visible;
                outputCh[i].Visible = visible;
            }
            // Keep labelAudMapCh1 visible when the flow has no channels
            if (NbrOfChannels == 0)
            {
                labelAudMapCh1.Visible = true;
            }
        }
        /// <summary>
        /// The channel number is the text after the "btnAudCh" prefix, so "btnAudCh7" selects
        /// source 7. A suffix that is not a number does nothing.
        /// </summary>
        private void btnAudCh_Click(object sender, EventArgs e)
        {
            Button clickedButton = sender as Button;
            if (clickedButton != null)
            {
                if (int.TryParse(clickedButton.Name.Substring("btnAudCh".Length), out int result))
                {
                    // Call the processing function with the dynamically parsed result
                    setAudChannel((byte)result);
                }
            }
        }
        /// <summary>
        /// Assigns the chosen source to the edited entry of the current flow. Encap mode writes the
        /// channel group, the zero-based source and 0x01 to the entry at 4 + (entry - 1) * 3, then
        /// writes 0x03 to offset 0. Decap mode writes the global flow index and the zero-based
        /// source to the SDI output entry, then writes 0x01 to offset 0. After a 500 ms pause it
        /// refreshes the current flow.
        /// </summary>
        private void setAudChannel(byte channelSelection)
        {
            byte[] writeBuffer = new byte[3];
            byte entryOffset = 0;
            byte channelGroup = 0;
            byte editFlow = btnSelectEncapFlowCurrent;
            byte editChannel = btnSelectEncapChannelCurrent;

            // The group is taken from the "Channel N" caption set by the refresh, testing the
            // digits in order 1 to 4. A caption holding none of them leaves group 0.
            if (groupBoxAudMapping.Text.Contains("1"))
            {
                channelGroup = 0;
            }
            else if (groupBoxAudMapping.Text.Contains("2"))
            {
                channelGroup = 1;
            }
            else if (groupBoxAudMapping.Text.Contains("3"))
            {
                channelGroup = 2;
            }
            else if (groupBoxAudMapping.Text.Contains("4"))
            {
                channelGroup = 3;
            }

            if (groupBoxAudMapEncap.Text.Contains("Encap"))
            {
                writeBuffer[0] = channelGroup;
                writeBuffer[1] = (byte)(channelSelection - 1);
                // The third byte is the enable byte that the overview reads, so assigning a source
                // in encap mode also marks the entry checked.
                writeBuffer[2] = 0x01;
                // For example, entry 3 gives offset 4 + 2 * 3 = 10, which covers bytes 10 to 12.
                entryOffset = (byte)(4 + (editChannel - 1) * 3);
                writeToPIC(MEM_SOC, SoC_EncapAudMapPage, entryOffset, 3, writeBuffer);
                
                writeBuffer[0] = 0x03;
                writeToPIC(MEM_SOC, SoC_EncapAudMapPage, 0, 1, writeBuffer);
            }
            else
            {
                // This is the inverse of the overview's decoding. For example, flow 2 on channel
                // index 2 gives 2 + 24 - 1 = 25, which the overview shows as flow 25 - 24 + 1 = 2.
                writeBuffer[0] = (byte)(editFlow + (channelGroup * 12) - 1);
                writeBuffer[1] = (byte)(channelSelection - 1);
                // Only two bytes are written, so the entry's enable byte at offset + 2 is not
                // changed.
                entryOffset = (byte)(2 + (editChannel - 1) * 3);
                writeToPIC(MEM_SOC, Soc_SDIoutPage, entryOffset, 2, writeBuffer);
                writeBuffer[0] = 0x01;
                writeToPIC(MEM_SOC, Soc_SDIoutPage, 0, 1, writeBuffer);
            }
            Thread.Sleep(500);
            // The refresh reads everything back for the same flow. Unlike a flow click, it does
            // not click channel button 1, so btnSelectEncapChannelCurrent stays as it was.
            updateNumberAudChannelField(editFlow);
        }
        /// <summary>
        /// A checked box sends mute false and an unchecked box sends mute true, using the one-based
        /// channel number. The state is read from checkBoxAudStatCh1 itself, not from sender.
        /// </summary>
        private void checkBoxAudStatCh1_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh1.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(1, muteStatus);
        }

        /// <summary>
        /// The 16 handlers differ only in their checkbox and number. updateAudMappingOverviewbox
        /// detaches them both from its array list and by this name pattern, so a rename must be
        /// applied in both places.
        /// </summary>
        private void checkBoxAudStatCh2_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh2.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(2, muteStatus);
        }

        private void checkBoxAudStatCh3_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh3.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(3, muteStatus);
        }

        private void checkBoxAudStatCh4_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh4.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(4, muteStatus);
        }

        private void checkBoxAudStatCh5_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh5.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(5, muteStatus);
        }

        private void checkBoxAudStatCh6_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh6.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(6, muteStatus);
        }

        private void checkBoxAudStatCh7_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh7.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(7, muteStatus);
        }

        private void checkBoxAudStatCh8_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh8.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(8, muteStatus);
        }

        private void checkBoxAudStatCh9_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh9.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(9, muteStatus);
        }

        private void checkBoxAudStatCh10_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh10.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(10, muteStatus);
        }

        private void checkBoxAudStatCh11_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh11.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(11, muteStatus);
        }

        private void checkBoxAudStatCh12_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh12.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(12, muteStatus);
        }

        private void checkBoxAudStatCh13_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh13.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(13, muteStatus);
        }

        private void checkBoxAudStatCh14_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh14.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(14, muteStatus);
        }

        private void checkBoxAudStatCh15_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh15.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(15, muteStatus);
        }

        /// <summary>
        /// This is the last handler; the grid has no control for channels above 16, so those can
        /// never be muted here.
        /// </summary>
        private void checkBoxAudStatCh16_CheckedChanged(object sender, EventArgs e)
        {
            bool muteStatus;
            if (checkBoxAudStatCh16.Checked == true)
            {
                muteStatus = false;
            }
            else
            {
                muteStatus = true;
            }
            setAudioMuteStatus(16, muteStatus);
        }
        #endregion
    }
}
