/*
 * Drives the unit-information part of the form over the serial link. It reads and writes two-byte
 * registers in the EQCD2 to EQCD4 memories, reads the card's identity block to set up the channel
 * tree and the SFP panel, and reads SFP module data into labels and power bars. Every device
 * access goes through readFromPIC or writeToPIC with a memory selector, two address bytes and a
 * byte count. getCardParams sets shared form state (BC_CARD or BN_CARD, the chNIsEncap flags, the
 * firmware flags) and then calls getSFP_Params for the current sfpSelection, which the SFP buttons
 * also call directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Writes one two-byte value to the EQCD2 memory at a four-hex-digit address, then reads it
        /// back through the Get button. Example: address "0A1f" becomes address bytes 0x0A and
        /// 0x1F, and data "1234" becomes buffer_cfg {0x12, 0x34}. Nothing is sent unless both
        /// fields pass validation.
        /// </summary>
        private void btnEQCD2_Set_Click(object sender, EventArgs e)
        {
            // Allocated before the port check so both branches share it; only the open-port branch
            // fills it.
            byte[] buffer_cfg = new byte[2];
            // A closed port skips all parsing and goes straight to closeCOMport and the
            // disconnection message.
            if (serialPort1.IsOpen)
            {
                string config_addr = textBoxAddrEQCD2.Text;
                string config_data = textBoxDataEQCD2.Text;

                // The regex alone already limits the text to exactly four hex digits of either
                // case, so the Substring calls below always find two full pairs.
                if ((config_addr.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_addr, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if ((config_data.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_data, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The first two digits become the first address byte and the last two the second,
                // so the text reads as a big-endian 16-bit address.
                byte config_addr_byte0 = Convert.ToByte(config_addr.Substring(0, 2), 16);
                byte config_addr_byte1 = Convert.ToByte(config_addr.Substring(2, 2), 16);

                buffer_cfg[0] = Convert.ToByte(config_data.Substring(0, 2), 16);
                buffer_cfg[1] = Convert.ToByte(config_data.Substring(2, 2), 16);
                // The byte count of 2 must match buffer_cfg's length.
                writeToPIC(MEM_EQCD2, config_addr_byte0, config_addr_byte1, 2, buffer_cfg);
                // Re-runs the Get handler so the data box shows what the device now holds rather
                // than what was typed.
                btnEQCD2_Get.PerformClick();
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Reads two bytes from the EQCD3 memory at the typed address and shows them as four
        /// uppercase hex digits. Example: a readback of {0x0A, 0x1F} displays as "0A1F".
        /// </summary>
        private void btnEQCD3_Get_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                string config_addr = textBoxAddrEQCD3.Text;

                if ((config_addr.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_addr, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                byte config_addr_byte0 = Convert.ToByte(config_addr.Substring(0, 2), 16);
                byte config_addr_byte1 = Convert.ToByte(config_addr.Substring(2, 2), 16);

                // The address bytes are passed in the same order the Set handler uses, so Get and
                // Set on the same text reach the same location.
                byte[] config_data_buffer = readFromPIC(MEM_EQCD3, config_addr_byte0, config_addr_byte1, 2);

                // The address variables are reused to hold the two data bytes. The first byte read
                // becomes the first two displayed digits.
                config_addr_byte0 = config_data_buffer[0];
                config_addr_byte1 = config_data_buffer[1];

                textBoxDataEQCD3.Text = config_addr_byte0.ToString("X2") + config_addr_byte1.ToString("X2");
            }
            else
            {
                // Also reached when the port was closed elsewhere. Closing here keeps the form's
                // port state in step before the error is shown.
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Same validate, write and read-back sequence as the EQCD2 setter, aimed at the EQCD3
        /// memory and its text boxes.
        /// </summary>
        private void btnEQCD3_Set_Click(object sender, EventArgs e)
        {
            byte[] buffer_cfg = new byte[2];
            if (serialPort1.IsOpen)
            {
                string config_addr = textBoxAddrEQCD3.Text;
                string config_data = textBoxDataEQCD3.Text;

                if ((config_addr.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_addr, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if ((config_data.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_data, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                byte config_addr_byte0 = Convert.ToByte(config_addr.Substring(0, 2), 16);
                byte config_addr_byte1 = Convert.ToByte(config_addr.Substring(2, 2), 16);

                buffer_cfg[0] = Convert.ToByte(config_data.Substring(0, 2), 16);
                buffer_cfg[1] = Convert.ToByte(config_data.Substring(2, 2), 16);
                // Two bytes from buffer_cfg are written at the address formed from the two address
                // bytes.
                writeToPIC(MEM_EQCD3, config_addr_byte0, config_addr_byte1, 2, buffer_cfg);
                // Triggers btnEQCD3_Get_Click, which re-validates the address and overwrites
                // textBoxDataEQCD3 with the device's value.
                btnEQCD3_Get.PerformClick();
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Reads two bytes from the EQCD4 memory at the typed address and displays them as four hex
        /// digits.
        /// </summary>
        private void btnEQCD4_Get_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                string config_addr = textBoxAddrEQCD4.Text;

                if ((config_addr.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_addr, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                byte config_addr_byte0 = Convert.ToByte(config_addr.Substring(0, 2), 16);
                byte config_addr_byte1 = Convert.ToByte(config_addr.Substring(2, 2), 16);

                // readFromPIC is expected to return at least two bytes here. Both are indexed
                // without a length check.
                byte[] config_data_buffer = readFromPIC(MEM_EQCD4, config_addr_byte0, config_addr_byte1, 2);

                config_addr_byte0 = config_data_buffer[0];
                config_addr_byte1 = config_data_buffer[1];

                textBoxDataEQCD4.Text = config_addr_byte0.ToString("X2") + config_addr_byte1.ToString("X2");
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Same validate, write and read-back sequence as the other EQCD setters, for the EQCD4
        /// memory.
        /// </summary>
        private void btnEQCD4_Set_Click(object sender, EventArgs e)
        {
            byte[] buffer_cfg = new byte[2];
            if (serialPort1.IsOpen)
            {
                string config_addr = textBoxAddrEQCD4.Text;
                string config_data = textBoxDataEQCD4.Text;

                if ((config_addr.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_addr, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if ((config_data.Length != 4) || !System.Text.RegularExpressions.Regex.IsMatch(config_data, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                byte config_addr_byte0 = Convert.ToByte(config_addr.Substring(0, 2), 16);
                byte config_addr_byte1 = Convert.ToByte(config_addr.Substring(2, 2), 16);

                buffer_cfg[0] = Convert.ToByte(config_data.Substring(0, 2), 16);
                buffer_cfg[1] = Convert.ToByte(config_data.Substring(2, 2), 16);
                // A failed address or data check returns before this write, so the device is only
                // touched with a fully parsed address and value.
                writeToPIC(MEM_EQCD4, config_addr_byte0, config_addr_byte1, 2, buffer_cfg);
                // Reads back through the EQCD4 Get handler so the displayed data reflects the
                // device.
                btnEQCD4_Get.PerformClick();
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Resets the SFP view to module 1 and reloads card parameters. While cardParamsFirstTime
        /// is set, the call only clears the flag and returns without talking to the device; every
        /// later click runs getCardParams.
        /// </summary>
        private void btnGetUnitParams_Click(object sender, EventArgs e)
        {
            // Set before the first-time check, so even the skipped call leaves sfpSelection at 1
            // for the next load.
            sfpSelection = 1;

            if (cardParamsFirstTime)
            {
                cardParamsFirstTime = false;
                return;
            }
            getCardParams();
        }

        // Reads the card type, function and firmware 
        private int getCardParams()
        {
            //get system info
            if (serialPort1.IsOpen)
            {

                // One 69-byte read of the system memory supplies every identity field. The slices
                // below are fixed offsets into this buffer: type 0-15, function 16-47, hardware
                // 48-51, firmware 52-59, and nine serial bytes at DEVICE_SERIAL_NUMBER.
                byte[] memoryReadback = readFromPIC(MEM_SYSTEM, 0, 0, 69);
                labelCardType.Text = Encoding.UTF8.GetString(memoryReadback, 0, 16);                               // Read card type
                labelCardFunction.Text = Encoding.UTF8.GetString(memoryReadback, 16, 32);                          // Read card function
                labelCardHW.Text = Encoding.UTF8.GetString(memoryReadback, 48, 4);                                 // Read card hardware
                labelCardFW.Text = Encoding.UTF8.GetString(memoryReadback, 52, 8);                                 // Read card firmware
                labelCardSerial.Text = Encoding.UTF8.GetString(memoryReadback, DEVICE_SERIAL_NUMBER, 9);                             // Read card serial

                // Only type strings containing BC880 or BN880 go further. Anything else shows an
                // error, closes the port and returns 0.
                if ((labelCardType.Text.Contains("BC880") || labelCardType.Text.Contains("BN880")))
                {
                    if (labelCardType.Text.Contains("BC880")) { BC_CARD = true; }
                    else { BN_CARD = true; }

                    // A "880-MISSING" type hides the device views, clears SoC_present and returns
                    // 0 before any channel or SFP setup.
                    if (labelCardType.Text.Contains("880-MISSING"))
                    {
                        treeViewDevice.Hide();
                        tabControlBC880.Hide();
                        treeViewDevice.Hide();
                        textBoxTabCover.Hide();
                        SoC_present = false;
                        MessageBox.Show("Device not ready - Please wait for LEDs to stop flashing and try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return 0;
                    }

                    // Each entry maps a type substring to per-channel roles: true means Encap,
                    // false means Decap, and null means the channel does not exist on that card.
                    // The 2CH entries still have four elements, with nulls for channels 3 and 4.
                    Dictionary<string, bool?[]> typeMap
                        = new Dictionary<string, bool?[]>()
                        {
                            {"880-2CH-2T",   new bool?[]{true,  true,  null,  null}},
                            {"880-2CH-2R",   new bool?[]{false, false, null,  null}},
                            {"880-2CH-1T1R", new bool?[]{true,  false, null,  null}},
                            {"880-4CH-4T",   new bool?[]{true,  true,  true,  true}},
                            {"880-4CH-4R",   new bool?[]{false, false, false, false}},
                            {"880-4CH-2T2R", new bool?[]{true,  false, true,  false}}
                        };
                    // Determine encap/decap for each channel
                    foreach (KeyValuePair<string, bool?[]> pair in typeMap)
                    {
                        // Matched with Contains, so the key may sit anywhere in the card type
                        // text.
                        if (labelCardType.Text.Contains(pair.Key))
                        {
                            bool?[] channelRoles = pair.Value;
                            for (int i = 0; i < channelRoles.Length; i++)
                            {
                                // A null role removes the tree node for that one-based channel
                                // number, so 2CH cards lose their channel 3 and 4 nodes.
                                if (!channelRoles[i].HasValue)
                                {
                                    RemoveChannelNode(i + 1);
                                    continue;
                                }
                                // Example for "880-4CH-2T2R", channel 2: the role is false, so the
                                // node text becomes "Ch2 (Decap)".
                                string role = channelRoles[i].GetValueOrDefault() ? "Encap"  : "Decap";
                                string plainNodeText = String.Format("Channel {0}", i + 1);
                                string oppositeRoleNodeText = String.Format("Ch{0} ({1})", i + 1, channelRoles[i].GetValueOrDefault() ? "Decap" : "Encap");
                                string roleNodeText = String.Format("Ch{0} ({1})", i + 1, role);
                                // Two renames cover both starting states: a node still named
                                // "Channel N", or one labelled with the opposite role from an
                                // earlier load. Whichever exists ends up with the current role
                                // text.
                                ChangeNodeText(treeViewDevice.Nodes, plainNodeText, roleNodeText);
                                ChangeNodeText(treeViewDevice.Nodes, oppositeRoleNodeText, roleNodeText);
                            }

                            // For 2CH types the null third and fourth entries give false through
                            // GetValueOrDefault, so ch3IsEncap and ch4IsEncap become false.
                            ch1IsEncap = channelRoles[0].GetValueOrDefault();
                            ch2IsEncap = channelRoles[1].GetValueOrDefault();
                            // Every typeMap entry has four elements, so this branch runs for each
                            // matched type.
                            if (channelRoles.Length > 2)
                            {
                                ch3IsEncap = channelRoles[2].GetValueOrDefault();
                                ch4IsEncap = channelRoles[3].GetValueOrDefault();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No compatable device detected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    closeCOMport();
                    return 0;
                }

                // Runs only once a compatible card is found. The views are shown again after being
                // hidden in the MISSING case.
                findAllDevicesOnUnit();
                textBoxTabCover.Show();
                textBoxTabCover.BringToFront();
                tabControlBC880.Show();
                treeViewDevice.Show();

                // Searches the whole tree by node name and selects the unit-info node when one
                // exists.
                TreeNode[] unitInfo = treeViewDevice.Nodes.Find("treeNodeUnitInfo", true);
                if (unitInfo.Length>0)
                {
                    treeViewDevice.SelectedNode = unitInfo[0];
                }

                // BC cards get no SFP panel. Only non-BC cards go on to the SFP and firmware reads
                // below.
                if(BC_CARD)
                {
                    groupBoxSFPinfo.Visible = false;
                }
                else
                {
                    // A zero MEM_SFP1 means no SFP memory is configured. The method returns 0
                    // here, before the firmware flags are reset or read.
                    if (MEM_SFP1==0)
                    {
                        groupBoxSFPinfo.Visible = false;
                        return 0;
                    }
                    groupBoxSFPinfo.Visible = true;
                    buttonSFP1.Visible = true;

                    // Each of the remaining SFP buttons is visible only when its memory selector
                    // is non-zero.
                    if (MEM_SFP2 == 0){buttonSFP2.Visible = false;}
                    else{buttonSFP2.Visible = true;}

                    if (MEM_SFP3 == 0){buttonSFP3.Visible = false;}
                    else{buttonSFP3.Visible = true;}

                    if (MEM_SFP4 == 0){buttonSFP4.Visible = false;}
                    else{buttonSFP4.Visible = true;}

                    // Refreshes the SFP panel for the module chosen earlier (1 after
                    // btnGetUnitParams_Click).
                    getSFP_Params(sfpSelection);

                    byte[] fw_desc;
                    byte fw_idx = 0;


                    // A one-byte read at offset 1 selects which 12-byte-spaced firmware record to
                    // read next: value 0 gives offset 7, 1 gives 19, 2 gives 31, 3 gives 43.
                    fw_desc = readFromPIC(MEM_SOC, SoC_deviceFirmware, 1, 1);

                    switch (fw_desc[0])
                    {
                        case 0x0: fw_idx = 7;  break;
                        case 0x1: fw_idx = 19; break;
                        case 0x2: fw_idx = 31; break;
                        case 0x3: fw_idx = 43; break;
                        // Any other value leaves fw_idx at 0, so the next read starts at offset 0.
                        default:; break;
                    }

                    // All three version flags are cleared before the read, so at most one is true
                    // afterwards.
                    v4_8_0 = false;
                    v4_7_1 = false;
                    vJPEGXS_3_0 = false;

                    // Reads three bytes of the chosen record. Byte 1 is compared as the major
                    // number and byte 2 as the minor, per the inline version comments.
                    fw_desc = readFromPIC(MEM_SOC, SoC_deviceFirmware, fw_idx, 3);

                    // Example: bytes {x, 0x04, 0x08} set v4_8_0. {x, 0x03, anything} sets
                    // vJPEGXS_3_0. {x, 0x04, 0x09} sets none.
                    if (fw_desc[1] == 0x4)
                    {
                        if (fw_desc[2] == 0x7) // v4.7.1
                        {
                            v4_7_1 = true;
                        }
                        else if (fw_desc[2] == 0x8) // v4.8.0
                        {
                            v4_8_0 = true;
                        }
                    }
                    else if (fw_desc[1] == 0x3)
                    {
                        vJPEGXS_3_0 = true;
                    }

                }

            }
            else
            {
                // The closed-port path falls through to return 1, the same value as a full
                // successful load.
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
            return 1;
        }

        /// <summary>
        /// Fills the SFP panel for one module (1 to 4). It highlights that module's button, colours
        /// every configured module's button by presence, and works out the module's direction. It
        /// then reads identity, diagnostic and status bytes, formats them, and draws both power
        /// bars.
        /// </summary>
        private void getSFP_Params(int SFP_Number)
        {

            byte[] sfpReadback;
            byte sfpDest = 0;
            bool isTX_Only = false;
            bool isRX_Only = false;
            bool isBiDi = false;

            // -31.0 dBm is the fallback power for a channel with no reading. It yields the
            // shortest bar in SFP_OpticPowerBar.
            double opticalPowerdBm_Ch1 = -31.0;
            double opticalPowerdBm_Ch2 = -31.0;

            // Stored so a later card reload returns to the same module.
            sfpSelection = SFP_Number;

            Button[] sfpButtons = new Button[] { buttonSFP1, buttonSFP2, buttonSFP3, buttonSFP4 };

            // The selected button is disabled and drawn flat, and the rest are enabled and
            // standard. Example: SFP_Number 2 makes only buttonSFP2 (index 1) flat and disabled.
            for (int i = 0; i < sfpButtons.Length; i++)
            {
                sfpButtons[i].Enabled = (i != (SFP_Number - 1));
                sfpButtons[i].FlatStyle = (i == (SFP_Number - 1)) ? FlatStyle.Flat : FlatStyle.Standard;
            }

            // BC cards still get the button highlight above but no SFP reads.
            if (BC_CARD) return;

            // A module number outside 1 to 4, or one whose memory selector is zero, returns before
            // any device access.
            if (SFP_Number == 1 && MEM_SFP1 != 0)
                sfpDest = MEM_SFP1;
            else if (SFP_Number == 2 && MEM_SFP2 != 0)
                sfpDest = MEM_SFP2;
            else if (SFP_Number == 3 && MEM_SFP3 != 0)
                sfpDest = MEM_SFP3;
            else if (SFP_Number == 4 && MEM_SFP4 != 0)
                sfpDest = MEM_SFP4;
            else return;

            // Check if the other SFP channel is TX-only, RX-only, or BiDi. This is needed to
            // know if certain fields, such as operational wavelength, will be valid.
            if (MEM_SFP1 != 0)
            {
                // A one-byte read at offset 0 of each configured module. Non-zero turns its button
                // LimeGreen, zero turns it Red. Only the selected module's byte sets a direction
                // flag.
                sfpReadback = readFromPIC(MEM_SFP1, 0xA0, 0, 1);
                if (sfpDest == MEM_SFP1)
                {
                    // 0x81 or 0xB3 marks the module transmit-only, and 0x82 or 0xB2 receive-only.
                    // Any other non-zero value is treated as bidirectional, and zero sets no flag.
                    if (sfpReadback[0] == 0x81 || sfpReadback[0] == 0xB3)
                    {
                        isTX_Only = true;
                    }
                    else if (sfpReadback[0] == 0x82 || sfpReadback[0] == 0xB2)
                    {
                        isRX_Only = true;
                    }
                    else if (sfpReadback[0] != 0)
                    {
                        isBiDi = true;
                    }
                }
                if (sfpReadback[0] != 0)
                    buttonSFP1.BackColor = Color.LimeGreen;
                else
                    buttonSFP1.BackColor = Color.Red;
            }
            if (MEM_SFP2 != 0)
            {
                // Same presence colouring and, when selected, direction check for module 2.
                sfpReadback = readFromPIC(MEM_SFP2, 0xA0, 0, 1);
                if (sfpDest == MEM_SFP2)
                {
                    if (sfpReadback[0] == 0x81 || sfpReadback[0] == 0xB3)
                    {
                        isTX_Only = true;
                    }
                    else if (sfpReadback[0] == 0x82 || sfpReadback[0] == 0xB2)
                    {
                        isRX_Only = true;
                    }
                    else if (sfpReadback[0] != 0)
                    {
                        isBiDi = true;
                    }
                }
                if (sfpReadback[0] != 0)
                    buttonSFP2.BackColor = Color.LimeGreen;
                else
                    buttonSFP2.BackColor = Color.Red;
            }
            if (MEM_SFP3 != 0)
            {
                // Same presence colouring and, when selected, direction check for module 3.
                sfpReadback = readFromPIC(MEM_SFP3, 0xA0, 0, 1);
                if (sfpDest == MEM_SFP3)
                {
                    if (sfpReadback[0] == 0x81 || sfpReadback[0] == 0xB3)
                    {
                        isTX_Only = true;
                    }
                    else if (sfpReadback[0] == 0x82 || sfpReadback[0] == 0xB2)
                    {
                        isRX_Only = true;
                    }
                    else if (sfpReadback[0] != 0)
                    {
                        isBiDi = true;
                    }
                }
                if (sfpReadback[0] != 0)
                    buttonSFP3.BackColor = Color.LimeGreen;
                else
                    buttonSFP3.BackColor = Color.Red;
            }
            if(MEM_SFP4 != 0)
            {
                // Same presence colouring and, when selected, direction check for module 4.
                sfpReadback = readFromPIC(MEM_SFP4, 0xA0, 0, 1);
                if (sfpDest == MEM_SFP4)
                {
                    if (sfpReadback[0] == 0x81 || sfpReadback[0] == 0xB3)
                    {
                        isTX_Only = true;
                    }
                    else if (sfpReadback[0] == 0x82 || sfpReadback[0] == 0xB2)
                    {
                        isRX_Only = true;
                    }
                    else if (sfpReadback[0] != 0)
                    {
                        isBiDi = true;
                    }
                }
                if (sfpReadback[0] != 0)
                    buttonSFP4.BackColor = Color.LimeGreen;
                else
                    buttonSFP4.BackColor = Color.Red;
            }

            // No flag set means the selected module read zero. Every field shows a placeholder,
            // both power statuses show a red "Too low", and both bars are drawn at the -31 dBm
            // fallback.
            if (!isTX_Only && !isRX_Only && !isBiDi)
            {
                labelSfpTemp.Text = "-";
                labelSfpTempStatus.Text = "-";
                labelSfpVoltage.Text = "-";
                labelSfpVoltageStat.Text = "-";
                labelSfpManufacturer.Text = "-";
                labelSfpManufacturerType.Text = "-";
                labelSfpSigDirCh1.Text = "-";
                labelSfpSigDirCh2.Text = "-";
                labelSfpWavelengthCh1.Text = "-";
                labelSfpWavelengthCh2.Text = "-";
                labelSfpBiasCurCh1.Text = "-";
                labelSfpBiasCurCh2.Text = "-";
                labelSfpBiasCurStatCh1.Text = "-";
                labelSfpBiasCurStatCh2.Text = "-";
                labelSfpOpticPwrStatCh1.Text = "Too low";
                labelSfpOpticPwrStatCh2.Text = "Too low";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Red;
                labelSfpOpticPwrStatCh2.ForeColor = Color.Red;
                labelSfpOpticPwrCh1.Text = "-infinity dBm (0 µW)";
                labelSfpOpticPwrCh2.Text = "-infinity dBm (0 µW)";

                SFP_OpticPowerBar(1, opticalPowerdBm_Ch1);
                SFP_OpticPowerBar(2, opticalPowerdBm_Ch2);
                return;
            }

            // Direction labels are set first. The "-" placeholders below mark fields the later
            // reads leave unchanged for that direction.
            if (isTX_Only)
            {
                labelSfpSigDirCh1.Text = "Transmit";
                labelSfpSigDirCh2.Text = "Transmit";
            }
            else if (isRX_Only)
            {
                labelSfpSigDirCh1.Text = "Receive";
                labelSfpSigDirCh2.Text = "Receive";
                labelSfpWavelengthCh1.Text = "-";
                labelSfpWavelengthCh2.Text = "-";
                labelSfpBiasCurCh1.Text = "-";
                labelSfpBiasCurCh2.Text = "-";
                labelSfpBiasCurStatCh1.Text = "-";
                labelSfpBiasCurStatCh2.Text = "-";
            }
            else if (isBiDi)
            {
                labelSfpSigDirCh1.Text = "Transmit";
                labelSfpSigDirCh2.Text = "Receive";
                labelSfpWavelengthCh2.Text = "-";
                labelSfpBiasCurCh2.Text = "-";
                labelSfpBiasCurStatCh2.Text = "-";
            }

            // 62 bytes from offset 0 of the 0xA0 area. Manufacturer and type are ASCII at 20-35
            // and 40-55, and the wavelength is big-endian at 60-61.
            sfpReadback = readFromPIC(sfpDest, 0xA0, 0x00, 62);

            labelSfpManufacturer.Text = Encoding.ASCII.GetString(sfpReadback, 20, 16);
            labelSfpManufacturerType.Text = Encoding.ASCII.GetString(sfpReadback, 40, 16);

            // Example: bytes 0x05, 0x1E give 0x051E = 1310, shown as "1310 nm". This replaces any
            // "-" set above for the channel-1 wavelength.
            ushort rawValue = (ushort)((sfpReadback[60] << 8) | sfpReadback[61]);

            labelSfpWavelengthCh1.Text = rawValue.ToString() + " nm";
            
            byte DDMI_Addr = 96;

            // 24 bytes from offset 96 of the 0xA2 area. Each index below is written as absolute
            // offset minus DDMI_Addr, so offsets 96 to 119 are reachable.
            sfpReadback = readFromPIC(sfpDest, 0xA2, DDMI_Addr, 24);

            // Only the high byte is used, as a signed whole number. Example: 0xE7 shows as -25 deg
            // C.
            sbyte signedData = (sbyte)sfpReadback[96 - DDMI_Addr];
            labelSfpTemp.Text = signedData.ToString() + " deg C";

            // rawValue, which held the wavelength above, now takes the raw voltage. Divided
            // by 10 it gives mV, so 33000 shows as 3300 mV.
            rawValue = (ushort)(sfpReadback[98 - DDMI_Addr] << 8 | sfpReadback[99 - DDMI_Addr]);
            rawValue /= 10;
            labelSfpVoltage.Text = rawValue.ToString() + " mV";

            // Divided by 100 to give mA. Example: 1500 shows as 15 mA. This is written for every
            // direction, replacing the receive-only "-".
            rawValue = (ushort)(sfpReadback[100 - DDMI_Addr] << 8 | sfpReadback[101 - DDMI_Addr]);
            rawValue /= 100;
            labelSfpBiasCurCh1.Text = rawValue.ToString() + " mA";

            // Receive-only modules take channel-1 power from offset 104, and the others from 102.
            if (isRX_Only)
            {
                rawValue = (ushort)(sfpReadback[104 - DDMI_Addr] << 8 | sfpReadback[105 - DDMI_Addr]);
            }
            else
            {
                rawValue = (ushort)(sfpReadback[102 - DDMI_Addr] << 8 | sfpReadback[103 - DDMI_Addr]);
            }
            // After dividing by 10 the value is treated as µW. Example: raw 5000 gives 500 µW, and
            // 10*log10(0.5) prints "-3.0 dBm (500 µW)". Raw 10000 gives "+0.0 dBm (1000 µW)".
            rawValue /= 10;
            // A zero reading avoids Log10(0) and leaves opticalPowerdBm_Ch1 at -31 for the bar.
            if (rawValue == 0)
            {
                labelSfpOpticPwrCh1.Text = "-infinity dBm (0 µW)";
            }
            else
            {
                opticalPowerdBm_Ch1 = 10.0 * Math.Log10(rawValue / 1000.0);
                labelSfpOpticPwrCh1.Text = (opticalPowerdBm_Ch1 >= 0.0 ? "+" : "") + opticalPowerdBm_Ch1.ToString("F1") + " dBm (" + rawValue + " µW)";
            }

            // Bidirectional modules take channel-2 power from offset 104 of the same buffer, with
            // the same scaling and zero handling.
            if (isBiDi)
            {
                rawValue = (ushort)(sfpReadback[104 - DDMI_Addr] << 8 | sfpReadback[105 - DDMI_Addr]);
                rawValue /= 10;
                if (rawValue == 0)
                {
                    labelSfpOpticPwrCh2.Text = "-infinity dBm (0 µW)";
                }
                else
                {
                    opticalPowerdBm_Ch2 = 10.0 * Math.Log10(rawValue / 1000.0);
                    labelSfpOpticPwrCh2.Text = (opticalPowerdBm_Ch2 >= 0.0 ? "+" : "") + opticalPowerdBm_Ch2.ToString("F1") + " dBm (" + rawValue + " µW)";
                }
            }
            
            // Two flag bytes drive the status ladders below. A bit in DDMI_Status wins and shows
            // red "Too High" or "Too Low". Otherwise the matching bit in DDMI_Alarm shows orange
            // "High" or "Low". Otherwise the status is green "Ok".
            byte DDMI_Status = sfpReadback[0x70 - DDMI_Addr];
            byte DDMI_Alarm = sfpReadback[0x74 - DDMI_Addr];

            // Temperature uses bits 0x80 (high) and 0x40 (low). Example: Status 0x00 with Alarm
            // 0x40 shows an orange "Low".
            if ((DDMI_Status & 0x80) != 0)
            {
                labelSfpTempStatus.Text = "Too High";
                labelSfpTempStatus.ForeColor = Color.Red;
            }
            else if ((DDMI_Status & 0x40) != 0)
            {
                labelSfpTempStatus.Text = "Too Low";
                labelSfpTempStatus.ForeColor = Color.Red;
            }
            else if ((DDMI_Alarm & 0x80) != 0)
            {
                labelSfpTempStatus.Text = "High";
                labelSfpTempStatus.ForeColor = Color.Orange;
            }
            else if ((DDMI_Alarm & 0x40) != 0)
            {
                labelSfpTempStatus.Text = "Low";
                labelSfpTempStatus.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpTempStatus.Text = "Ok";
                labelSfpTempStatus.ForeColor = Color.Green;
            }

            // Voltage uses bits 0x20 and 0x10 of the same two bytes.
            if ((DDMI_Status & 0x20) != 0)
            {
                labelSfpVoltageStat.Text = "Too High";
                labelSfpVoltageStat.ForeColor = Color.Red;
            }
            else if ((DDMI_Status & 0x10) != 0)
            {
                labelSfpVoltageStat.Text = "Too Low";
                labelSfpVoltageStat.ForeColor = Color.Red;
            }
            else if ((DDMI_Alarm & 0x20) != 0)
            {
                labelSfpVoltageStat.Text = "High";
                labelSfpVoltageStat.ForeColor = Color.Orange;
            }
            else if ((DDMI_Alarm & 0x10) != 0)
            {
                labelSfpVoltageStat.Text = "Low";
                labelSfpVoltageStat.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpVoltageStat.Text = "Ok";
                labelSfpVoltageStat.ForeColor = Color.Green;
            }

            // Receive-only modules get a blank channel-1 bias status, and its colour is left as it
            // was. The others use bits 0x08 and 0x04.
            if (isRX_Only)
            {
                labelSfpBiasCurStatCh1.Text = "";
            }
            else if ((DDMI_Status & 0x08) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "Too High";
                labelSfpBiasCurStatCh1.ForeColor = Color.Red;
            }
            else if ((DDMI_Status & 0x04) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "Too Low";
                labelSfpBiasCurStatCh1.ForeColor = Color.Red;
            }
            else if ((DDMI_Alarm & 0x08) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "High";
                labelSfpBiasCurStatCh1.ForeColor = Color.Orange;
            }
            else if ((DDMI_Alarm & 0x04) != 0)
            {
                labelSfpBiasCurStatCh1.Text = "Low";
                labelSfpBiasCurStatCh1.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpBiasCurStatCh1.Text = "Ok";
                labelSfpBiasCurStatCh1.ForeColor = Color.Green;
            }

            // Channel-1 power status uses bits 0x02 and 0x01. Its colour later becomes the
            // channel-1 bar colour.
            if ((DDMI_Status & 0x02) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "Too High";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Red;
            }
            else if ((DDMI_Status & 0x01) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "Too Low";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Red;
            }
            else if ((DDMI_Alarm & 0x02) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "High";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Orange;
            }
            else if ((DDMI_Alarm & 0x01) != 0)
            {
                labelSfpOpticPwrStatCh1.Text = "Low";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpOpticPwrStatCh1.Text = "Ok";
                labelSfpOpticPwrStatCh1.ForeColor = Color.Green;
            }

            // Channel-2 power status uses bits 0x80 and 0x40 of the bytes one past the two flag
            // bytes (0x71 and 0x75).
            if ((sfpReadback[0x71 - DDMI_Addr] & 0x80) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "Too High";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Red;
            }
            else if ((sfpReadback[0x71 - DDMI_Addr] & 0x40) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "Too Low";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Red;
            }
            else if ((sfpReadback[0x75 - DDMI_Addr] & 0x80) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "High";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Orange;
            }
            else if ((sfpReadback[0x75 - DDMI_Addr] & 0x40) != 0)
            {
                labelSfpOpticPwrStatCh2.Text = "Low";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Orange;
            }
            else
            {
                labelSfpOpticPwrStatCh2.Text = "Ok";
                labelSfpOpticPwrStatCh2.ForeColor = Color.Green;
            }

            // A second read of the 0xB0 area starts at 60. Transmit-only modules read 45 bytes so
            // that offsets 100-101 are in the buffer; the others need only the wavelength at
            // 60-61.
            DDMI_Addr = 60;
            byte DDMI_NumBytes = 2;
            if (isTX_Only)
            {
                DDMI_NumBytes = 45;
            }

            sfpReadback = readFromPIC(sfpDest, 0xB0, DDMI_Addr, DDMI_NumBytes);

            rawValue = (ushort)((sfpReadback[60 - DDMI_Addr] << 8) | sfpReadback[61 - DDMI_Addr]);

            // Example: bytes 0x06, 0x0E give 1550 nm. This is written for every direction.
            labelSfpWavelengthCh2.Text = rawValue.ToString() + " nm";

            // Only transmit-only modules show a channel-2 bias. Every other direction shows "0
            // mA", replacing the earlier "-".
            if (isTX_Only)
            {
                rawValue = (ushort)(sfpReadback[100 - DDMI_Addr] << 8 | sfpReadback[101 - DDMI_Addr]);
                rawValue /= 100;
                labelSfpBiasCurCh2.Text = rawValue.ToString() + " mA";
            }
            else
            {
                labelSfpBiasCurCh2.Text = "0 mA";
            }

          // Single-direction modules read channel-2 power and bias flags from 15 bytes of the 0xB2
          // area at 102. That covers offsets 102 to 116, including the flag bytes at 0x70 and
          // 0x74.
          if (isTX_Only || isRX_Only)
            {
                DDMI_Addr = 102;
                sfpReadback = readFromPIC(sfpDest, 0xB2, DDMI_Addr, 15);

                if (isTX_Only)
                    rawValue = (ushort)(sfpReadback[102 - DDMI_Addr] << 8 | sfpReadback[103 - DDMI_Addr]);
                else
                    rawValue = (ushort)(sfpReadback[104 - DDMI_Addr] << 8 | sfpReadback[105 - DDMI_Addr]);

                // Same µW and dBm conversion as channel 1. A zero reading keeps -31 dBm for the
                // bar.
                rawValue /= 10;
                if (rawValue == 0)
                {
                    labelSfpOpticPwrCh2.Text = "-infinity dBm (0 µW)";
                }
                else
                {
                    opticalPowerdBm_Ch2 = 10.0 * Math.Log10(rawValue / 1000.0);
                    labelSfpOpticPwrCh2.Text = (opticalPowerdBm_Ch2 >= 0.0 ? "+" : "") + opticalPowerdBm_Ch2.ToString("F1") + " dBm (" + rawValue + " µW)";
                }

                // Channel-2 bias status follows the same red, orange and green ladder with bits
                // 0x08 and 0x04 for transmit-only modules, and is blank for receive-only ones.
                if (isRX_Only)
                {
                    labelSfpBiasCurStatCh2.Text = "";
                }
                else if ((sfpReadback[0x70 - DDMI_Addr] & 0x08) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "Too High";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Red;
                }
                else if ((sfpReadback[0x70 - DDMI_Addr] & 0x04) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "Too Low";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Red;
                }
                else if ((sfpReadback[0x74 - DDMI_Addr] & 0x08) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "High";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Orange;
                }
                else if ((sfpReadback[0x74 - DDMI_Addr] & 0x04) != 0)
                {
                    labelSfpBiasCurStatCh2.Text = "Low";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Orange;
                }
                else
                {
                    labelSfpBiasCurStatCh2.Text = "Ok";
                    labelSfpBiasCurStatCh2.ForeColor = Color.Green;
                }
            }
            else
            {
                // Bidirectional modules get a blank channel-2 bias status.
                labelSfpBiasCurStatCh2.Text = "";
            }

            // Drawn last because each bar copies its colour from the power-status label set above.
            SFP_OpticPowerBar(1, opticalPowerdBm_Ch1);
            SFP_OpticPowerBar(2, opticalPowerdBm_Ch2);
        }
        /// <summary>
        /// Sizes and places one channel's power bar and its value label. The bar's bottom stays at
        /// y=197 while its top rises 5 pixels per dBm, with y=10 as the highest allowed top.
        /// </summary>
        private void SFP_OpticPowerBar(int sfpChannel, double opticalPowerdBm)
        {

            int barTopY;
            int barBottomY = 197;
            int barHeight;
            PictureBox pictureOpticPwrBar;
            Label labelSfpOpticPwrStat;
            Label labelSfpOpticPower;
            Label labelOpticPowerBar;
            int barLeft;
            int labelLeft;

            // Bar Size Calculations
            barTopY = Math.Max(10, (int)(38.0 - opticalPowerdBm * 5.0));
            barHeight = barBottomY - barTopY;

            // Channel 1 uses the left bar at x=10. Any other channel number uses the channel-2
            // controls at x=40.
            pictureOpticPwrBar = sfpChannel == 1 ? barOpticPwrCh1 : barOpticPwrCh2;
            labelSfpOpticPwrStat = sfpChannel == 1 ? labelSfpOpticPwrStatCh1 : labelSfpOpticPwrStatCh2;
            labelSfpOpticPower = sfpChannel == 1 ? labelSfpOpticPwrCh1 : labelSfpOpticPwrCh2;
            labelOpticPowerBar = sfpChannel == 1 ? labelOpticPowerBarCh1 : labelOpticPowerBarCh2;
            barLeft = sfpChannel == 1 ? 10 : 40;
            labelLeft = barLeft - 7;

            pictureOpticPwrBar.Location = new Point(barLeft, barTopY);
            pictureOpticPwrBar.Size = new Size(19, barHeight);
            // Bar colour mirrors the power-status text colour: red, orange or green.
            pictureOpticPwrBar.BackColor = labelSfpOpticPwrStat.ForeColor;

            // The bar label shows the power text before " dBm". Example: "-3.0 dBm (500 µW)" gives
            // "-3.0", and "-infinity dBm (0 µW)" gives "-infinity". Text without " dBm" gives an
            // empty label.
            int dBm_text_index = labelSfpOpticPower.Text.IndexOf(" dBm");
            labelOpticPowerBar.Text = (dBm_text_index >= 0) ? labelSfpOpticPower.Text.Substring(0, dBm_text_index) : "";
            // The label sits 15 pixels above the bar top and 7 pixels left of the bar.
            labelOpticPowerBar.Location = new Point(labelLeft, barTopY - 15);
        }

        /// <summary>
        /// Each SFP button reloads the panel for its own module number. getSFP_Params also disables
        /// that button while it is selected.
        /// </summary>
        private void buttonSFP1_Click(object sender, EventArgs e)
        {
            getSFP_Params(1);
        }

        /// <summary>
        /// Shows module 2. Reaching getSFP_Params with a zero MEM_SFP2 returns after the button
        /// highlight.
        /// </summary>
        private void buttonSFP2_Click(object sender, EventArgs e)
        {
            getSFP_Params(2);
        }

        /// <summary>
        /// Shows module 3.
        /// </summary>
        private void buttonSFP3_Click(object sender, EventArgs e)
        {
            getSFP_Params(3);
        }

        /// <summary>
        /// Shows module 4.
        /// </summary>
        private void buttonSFP4_Click(object sender, EventArgs e)
        {
            getSFP_Params(4);
        }
    }

}
