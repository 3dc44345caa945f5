/*
 * Lets the operator drive the device hardware from one form: it mutes or unmutes audio channels,
 * filters text-box input and sets change flags, stress-tests UART reads, and starts, stops and
 * refreshes per-channel PRBS generators and checkers on the four EQCD devices. It also loads and
 * validates an Intel HEX file and flashes it over the serial port. Every hardware access goes
 * through readFromPIC and writeToPIC, with 16-bit register values sent as two bytes, high byte
 * first. The PRBS run button text toggles between "Run" and "Stop", and that text decides which
 * branch the next click takes. _hexFilePath is set by the HEX load and read by the flash, so a
 * file must be loaded before flashing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Set the audio mute configuration based on the specified channel selection.
        /// </summary>
        /// <param name="channelSelection">Specifies the channel to mute: 1 to 16.</param>
        /// <param name="isAudMute">Set to 'true' to mute the audio; otherwise, 'false'</param>
        private void setAudioMuteStatus(byte channelSelection, bool isAudMute)
        {
            // Three bytes are allocated, but every write below passes a length of 1, so only
            // pWRbuf[0] is ever sent.
            byte[] pWRbuf = new byte[3];
            byte MEM_ADR = 0;
            // The group text is tested for "1" to "4" in that order, so the first digit matched
            // wins. Text containing none of them leaves groupId at 0.
            byte groupId = 0;
            // Records which page was written, so the overview refresh at the end knows whether the
            // Encap or the SDI mapping changed.
            bool isEncap;

            // Get the current mapping selections
            byte currentEncapFlow = btnSelectEncapFlowCurrent;

            // Convert the MappingResult.groupBoxAudMapping to a decimal
            if (groupBoxAudMapping.Text.Contains("1"))
                groupId = 0;
            else if (groupBoxAudMapping.Text.Contains("2"))
                groupId = 1;
            else if (groupBoxAudMapping.Text.Contains("3"))
                groupId = 2;
            else if (groupBoxAudMapping.Text.Contains("4"))
                groupId = 3;

            // Is channel mapping set to Encap (1) or SDI (0)?
            if (groupBoxAudMapEncap.Text.Contains("Encap"))
            {
                // The sense is inverted: writing 0 mutes the channel and writing 1 unmutes it.
                if (isAudMute)
                    pWRbuf[0] = 0;
                else
                    pWRbuf[0] = 1;
                // Each Encap channel takes a 3-byte slot starting at address 6, so channel 1 maps
                // to 6, channel 4 to 15 and channel 16 to 51.
                MEM_ADR = (byte)(6 + (channelSelection - 1) * 3);
                // The channel byte is written first. After the pause, a fixed value goes to
                // address 0 of the same page.
                writeToPIC(MEM_SOC, SoC_EncapAudMapPage, MEM_ADR, 1, pWRbuf);

                // Thread.Sleep blocks the calling thread, here the UI thread, for 100 ms between
                // the two writes.
                System.Threading.Thread.Sleep(100);
                // The Encap page gets 3 at address 0, while the SDI page below gets 1.
                pWRbuf[0] = 3;
                writeToPIC(MEM_SOC, SoC_EncapAudMapPage, 0, 1, pWRbuf);
                isEncap = true;
            }
            else
            {
                if (isAudMute)
                    pWRbuf[0] = 0;
                else
                    pWRbuf[0] = 1;
                // SDI channels also use a 3-byte stride but start at address 4, so channel 1 maps
                // to 4 and channel 5 to 16.
                MEM_ADR = (byte)(4 + (channelSelection - 1) * 3);
                writeToPIC(MEM_SOC, Soc_SDIoutPage, MEM_ADR, 1, pWRbuf);

                System.Threading.Thread.Sleep(100);
                // The buffer is reused after the channel write, so pWRbuf[0] is overwritten with
                // the address-0 value.
                pWRbuf[0] = 1;
                writeToPIC(MEM_SOC, Soc_SDIoutPage, 0, 1, pWRbuf);
                isEncap = false;
            }
            // An extra 500 ms pause comes before the overview and colours are redrawn, so the
            // method blocks for about 600 ms in total.
            System.Threading.Thread.Sleep(500);
            // Update the mapping overview box
            updateAudMappingOverviewbox(groupId, currentEncapFlow, btnSelectNbrOfChannels, isEncap);
            // This reads the field directly, not a copy taken on entry, so it uses whatever value
            // the field holds at this point.
            updateAudChannelColours(btnSelectEncapChannelCurrent);
        }
        /// <summary>
        /// Runs on every edit of the requested bitrate and shows a warning icon whenever the value
        /// is outside the limits shown in the min and max labels.
        /// </summary>
        private void textBoxRequestedBitRate_TextChanged(object sender, EventArgs e)
        {       
            // The flag is set on every change, including values that are out of range.
            textBoxRequestedBitRateChanged = true;
            // Get the min and max bitrata, compare to the data entered
            uint minBitrate;
            // A TryParse that fails leaves its output at 0. With an unparsable max label,
            // maxBitrate is 0, so any request above 0 shows the warning.
            uint maxBitrate;
            uint currentBitRate;

            uint.TryParse(labelBitrateMin.Text, out minBitrate);
            uint.TryParse(labelBitrateMax.Text, out maxBitrate);
            // Empty or non-numeric text parses to 0. It is flagged only if the minimum label is
            // above 0.
            uint.TryParse(textBoxRequestedBitRate.Text, out currentBitRate);

            // Check bitrate bounds
            if (currentBitRate > maxBitrate || currentBitRate < minBitrate)
            {
                // The icon is made visible and its bitmap is rebuilt from the system warning icon
                // on every out-of-range edit.
                pictureBoxJpegxsError.Visible = true;
                pictureBoxJpegxsError.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
            }
            else
                pictureBoxJpegxsError.Visible = false;
        }
        /// <summary>
        /// Accepts only digits and control characters such as backspace. Ctrl+V is a control
        /// character, so pasted text still gets through, and the TextChanged parse then treats
        /// non-numeric text as 0.
        /// </summary>
        private void textBoxRequestedBitRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true stops the character from reaching the text box.
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Only marks the raw option as changed.
        /// </summary>
        private void rBtnJpegXsRaw_CheckedChanged(object sender, EventArgs e)
        {
            rBtnJpegXsRawChanged = true;
        }
        /// <summary>
        /// Only marks the active option as changed.
        /// </summary>
        private void rBtnJpegXsActive_CheckedChanged(object sender, EventArgs e)
        {
            rBtnJpegXsActiveChanged = true;
        }
        /// <summary>
        /// Only marks the SDP overwrite option as changed.
        /// </summary>
        private void checkBoxSDPoverwrite_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSDPoverwriteChanged = true;
        }
        /// <summary>
        /// Only marks the black-burst enable option as changed.
        /// </summary>
        private void checkBoxBlackBurstEnable_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxBlackBurstEnableChanged = true;
        }
        /// <summary>
        /// Allows digits, control keys and '.', so a decimal value can be typed. Nothing here
        /// limits how many dots are entered.
        /// </summary>
        private void textBoxBBVoffset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
                e.Handled = true;
            }
            // This runs after the filter whatever the key was, so the changed flag is set even
            // when the key was rejected.
            textBoxBBVoffsetChanged = true;
        }
        /// <summary>
        /// Same filter as the vertical offset box, for the horizontal offset.
        /// </summary>
        private void textBoxBBHoffset_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || (e.KeyChar == '.')))
            {
                e.Handled = true;
            }
            // This also runs unconditionally, so a rejected key still marks the box as changed.
            textBoxBBHoffsetChanged = true;
        }
        /// <summary>
        /// Performs 100000 synchronous reads of address 126 of the management page on the UI
        /// thread, counting successes and failures in two labels.
        /// </summary>
        private void btnUartReadTest_Click(object sender, EventArgs e)
        {
            int uartReadTest = 0;
            // The post-increment compares before adding, so the body runs for counts 0 to 99999,
            // which is exactly 100000 passes.
            while (uartReadTest++ < 100000)
            {
                // A read counts as a success only when it returns data and its first byte equals
                // the page number itself.
                byte[] readData = readFromPIC(MEM_SOC, SoC_managementPage, 126, 1);
                // The counts are parsed back from the labels on each pass, so totals keep growing
                // across clicks. Int32.Parse throws if a label does not hold an integer, so both
                // labels must start with numeric text.
                int nbrRead = Int32.Parse(labelUartNoReadTest.Text);
                int nbrReadFail = Int32.Parse(labelUartNoReadFailTest.Text);

                if ((readData.Length != 0) && (readData[0] == SoC_managementPage))
                {
                    nbrRead++;
                    labelUartNoReadTest.Text = nbrRead.ToString();
                }
                else
                {
                    nbrReadFail++;
                    labelUartNoReadFailTest.Text = nbrReadFail.ToString();
                }
            }
        }

        #region PRBS HELPERS
        /// <summary>
        /// Set the PRBS generator for the specified channel.
        /// </summary>
        /// <param name="channel">The channel to set.</param>
        /// <param name="dataRate">The data rate to use.</param>
        private void setChPrbsGenerator(byte channel, byte dataRate)
        {
        }
        /// <summary>
        /// Set the PRBS checker for the specified channel.
        /// </summary>
        /// <param name="channel">The channel to set.</param>
        /// <param name="checkerIsTimed">Enable and time the checker.</param>
        private void setChPrbsChecker(byte channel, bool checkerIsTimed)
        {
        }

        /// <summary>
        /// Updates the PRBS settings by reading and modifying PIC registers based on the selected parameters. Enables generation, check or stop
        /// </summary>
        /// <param name="MEM_TYP">Specifies the memory type to update.</param>
        /// <remarks>This method allows the generation and checking of data on all four channels. Invert generated data works, but invert check data doesn't
        /// so this function is not perfect.</remarks>
        private void updatePrbsSettings(byte MEM_TYP)
        {
            // After a successful read this array also serves as the write buffer. Every write
            // sends its first two bytes, high byte first.
            byte[] PICreaddata;
            UInt16 picValue;
            // Masks for the CSI control register: 0x0002 enables the checker, 0x0001 the generator
            // and 0x0400 the resolution bit.
            byte checkEnable = 2;       // Checker is bit 1
            byte genEnable = 1;         // Generator is bit 0
            UInt16 prbsResolution = 1024;    // 1024 PRBS encoding
            bool testInvert = false;
            string prbsRate;
            string btnRunStatus = "";
            bool generateEnable = false;
            bool checkerSelected = false;
            bool timedCheck = false;
            // 0 means no known rate was matched. Every map lookup below then fails, and those
            // register writes are skipped.
            int datarate = 0;

            // Use controls based on the specified type
            string[] btnRunStatuses =
            {
                btnPRBS_ch1_run.Text,
                btnPRBS_ch2_run.Text,
                btnPRBS_ch3_run.Text,
                btnPRBS_ch4_run.Text
            };

            // These per-channel arrays are indexed by MEM_TYP - MEM_EQCD1. That maps the four
            // devices to slots 0 to 3 only when their codes are consecutive and ascending.
            RadioButton[] btnGenerates =
            {
                rBtnPrbsGenCh1,
                rBtnPrbsGenCh2,
                rBtnPrbsGenCh3,
                rBtnPrbsGenCh4
            };

            CheckBox[] checkBoxInverts =
            {
                checkBoxPrbsInvertDataCh1,
                checkBoxPrbsInvertDataCh2,
                checkBoxPrbsInvertDataCh3,
                checkBoxPrbsInvertDataCh4
            };

            // Determine which generate/check to access and update the
            // status accordingly
            if (MEM_TYP >= MEM_EQCD1 && MEM_TYP <= MEM_EQCD4)
            {
                // For example, MEM_EQCD3 gives index 2 and selects the channel 3 controls.
                int index = MEM_TYP - MEM_EQCD1;
                btnRunStatus = btnRunStatuses[index];
                // The generate radio decides the mode. Anything else is treated as a checker
                // request, so exactly one of the two flags is true after this block.
                if (btnGenerates[index].Checked == true)
                    generateEnable = true;
                else
                    checkerSelected = true;
                // Invert is read here for both modes. The generator puts it in register 0x52 and
                // the checker in register 0x50.
                if (checkBoxInverts[index].Checked == true)
                    testInvert = true;
            }
            else
            {
                // An out-of-range device gets an error box and nothing is written.
                MessageBox.Show("Error: invalid EQCD chip selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Check run/stop status
            if (btnRunStatus == "Run")
            {
                // Set up the PRBS settings
                if (generateEnable)
                {
                    // Log for the appropriate
                    // channel
                    if (MEM_TYP == MEM_EQCD1)
                    {
                        // The button flips to "Stop" and the mode radios are locked before any
                        // register access. If a later read fails and returns, the button still
                        // reads "Stop", so the next click takes the stop branch.
                        btnPRBS_ch1_run.Text = "Stop";
                        rBtnPrbsGenCh1.Enabled = false;
                        rBtnPrbsCheckCh1.Enabled = false;
                        // SelectedItem must be set; the rate text is matched exactly against the
                        // six names below.
                        prbsRate = cBoxPRBS_ch1_rate.SelectedItem.ToString();
                    }
                    else if (MEM_TYP == MEM_EQCD2)
                    {
                        btnPRBS_ch2_run.Text = "Stop";
                        rBtnPrbsGenCh2.Enabled = false;
                        rBtnPrbsCheckCh2.Enabled = false;
                        prbsRate = cBoxPRBS_ch2_rate.SelectedItem.ToString();
                    }
                    else if (MEM_TYP == MEM_EQCD3)
                    {
                        btnPRBS_ch3_run.Text = "Stop";
                        rBtnPrbsGenCh3.Enabled = false;
                        rBtnPrbsCheckCh3.Enabled = false;
                        prbsRate = cBoxPRBS_ch3_rate.SelectedItem.ToString();
                    }
                    else if (MEM_TYP == MEM_EQCD4)
                    {
                        btnPRBS_ch4_run.Text = "Stop";
                        rBtnPrbsGenCh4.Enabled = false;
                        rBtnPrbsCheckCh4.Enabled = false;
                        prbsRate = cBoxPRBS_ch4_rate.SelectedItem.ToString();
                    }
                    else
                    {
                        return;
                    }
                    // Get the data rate value
                    if (prbsRate == "MADI")
                        datarate = 1;
                    else if (prbsRate == "SD")
                        datarate = 2;
                    else if (prbsRate == "HD")
                        datarate = 3;
                    else if (prbsRate == "3G")
                        datarate = 4;
                    else if (prbsRate == "6G")
                        datarate = 5;
                    else if (prbsRate == "12G")
                        datarate = 6;

                    // Update the status accordingly
                    if (MEM_TYP == MEM_EQCD1)
                        labelPrbsStatusCh1.Text = prbsRate + " PRBS generated";
                    else if (MEM_TYP == MEM_EQCD2)
                        labelPrbsStatusCh2.Text = prbsRate + " PRBS generated";
                    else if (MEM_TYP == MEM_EQCD3)
                        labelPrbsStatusCh3.Text = prbsRate + " PRBS generated";
                    else if (MEM_TYP == MEM_EQCD4)
                        labelPrbsStatusCh4.Text = prbsRate + " PRBS generated";

                    // Register 0x14: CSI Control
                    PICreaddata = readFromPIC(MEM_TYP, 0, 20, 2);
                    // A short read aborts before any write. The two bytes are combined big-endian,
                    // byte 0 being the high byte.
                    if (PICreaddata.Length >= 2)
                    {
                        // Convert the first two bytes into a Uint16
                        picValue = (UInt16)(PICreaddata[0] << 8 | PICreaddata[1]);
                        // Clearing and then setting the same mask leaves all three bits set. For
                        // example, 0x8000 becomes 0x8403 and 0x0000 becomes 0x0403.
                        picValue &= (UInt16)(~(checkEnable | genEnable | prbsResolution));
                        picValue |= (UInt16)(checkEnable | genEnable | prbsResolution);
                        // Convert Uint16 back to 2 bytes
                        PICreaddata[0] = (byte)(picValue >> 8);
                        // The low byte is split back out, so the register is rewritten with only
                        // those three bits changed.
                        PICreaddata[1] = (byte)(picValue & 0xFF);
                        // Update bytes in the PIC
                        writeToPIC(MEM_TYP, 0, 20, 2, PICreaddata);
                    }
                    else
                    {
                        // By this point the button already shows "Stop" and the status label
                        // already says the PRBS is generated.
                        MessageBox.Show("Error: read insufficient data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Using a dictionary
                    // Register 06: Gen rate: ECQD 3:2
                    var rateMap = new Dictionary<int, (byte high, byte low)>
                    {
                        { 1, (0x03, 0x02) },
                        { 2, (0x05, 0x04) },
                        { 3, (0x07, 0x06) },
                        { 4, (0x09, 0x08) },
                        { 5, (0x0B, 0x0A) },
                        { 6, (0x0D, 0x0C) }
                    };

                    // Register 6 is written twice, first with the high value and then with the low
                    // value. For HD (3) it gets 0x0007 and then 0x0006.
                    if (rateMap.TryGetValue(datarate, out var rateValues))
                    {
                        PICreaddata[0] = 0x00; PICreaddata[1] = rateValues.high;
                        writeToPIC(MEM_TYP, 0, 6, 2, PICreaddata);
                        PICreaddata[0] = 0x00; PICreaddata[1] = rateValues.low;
                        writeToPIC(MEM_TYP, 0, 6, 2, PICreaddata);
                    }
                    // Register 0x0a: Resolution and NormRtOffset
                    PICreaddata[0] = 0x1F; PICreaddata[1] = 0x08;
                    // A fixed 0x1F08 is written whatever the rate.
                    writeToPIC(MEM_TYP, 0, 10, 2, PICreaddata);   // 0x1f08
                    // Register 0x48: Enable Data Driver for Ch 1, 0x0102
                    PICreaddata[0] = 0x01; PICreaddata[1] = 0x02;
                    // The data driver is enabled with a fixed 0x0102.
                    writeToPIC(MEM_TYP, 0, 72, 2, PICreaddata);
                    // Register 0x03: Deselect input rate detect
                    PICreaddata[0] = 0x00; PICreaddata[1] = 0x00;
                    // Register 3 is cleared to 0x0000 here. The stop path later sets it to 0x0001.
                    writeToPIC(MEM_TYP, 0, 3, 2, PICreaddata);
                    // Register 0x4a: GPIO data to outputs, all 0
                    PICreaddata[0] = 0x00; PICreaddata[1] = 0x00;
                    // The GPIO output data is cleared before the data source is switched.
                    writeToPIC(MEM_TYP, 0, 74, 2, PICreaddata);
                    // Register 0x49: Use PRBS as DataSource, 0x0004
                    PICreaddata[0] = 0x00; PICreaddata[1] = 0x04;
                    // Data source 4 is the value refreshPrbsValues looks for to report a running
                    // generator. The stop path sets it back to 5.
                    writeToPIC(MEM_TYP, 0, 73, 2, PICreaddata);
                    // Register: ECQD PRBS Generator control register
                    // Using a dictionary
                    var rateMap2 = new Dictionary<int, (byte high, byte low)>
                    {
                        { 1, (0x05, 0x00) },
                        { 2, (0x05, 0x00) },
                        { 3, (0x05, 0x02) },
                        { 4, (0x05, 0x02) },
                        { 5, (0x05, 0x04) },
                        { 6, (0x05, 0x04) }
                    };

                    
                    // Register 0x4b gets 0x0500 for MADI and SD, 0x0502 for HD and 3G, and 0x0504
                    // for 6G and 12G.
                    if (rateMap2.TryGetValue(datarate, out var rateValues2))
                    {
                        PICreaddata[0] = rateValues2.high; PICreaddata[1] = rateValues2.low;
                        writeToPIC(MEM_TYP, 0, 75, 2, PICreaddata);
                    }


                    // Register 0x52: PRBS Generator Control
                    // Using a dictionary
                    var rateMap3 = new Dictionary<int, (byte high, byte low)>
                    {
                        { 1, (0x03, 0x01) },
                        { 2, (0x03, 0x02) },
                        { 3, (0x03, 0x03) },
                        { 4, (0x03, 0x04) },
                        { 5, (0x03, 0x05) },
                        { 6, (0x03, 0x06) }
                    };
                    // In register 0x52 the high byte is always 0x03 and the low byte equals the
                    // rate code. For example, 3G gives 0x0304.
                    if (rateMap3.TryGetValue(datarate, out var rateValues3))
                    {
                        // With invert set, bit 3 is ORed into the low byte, so an inverted 3G
                        // becomes 0x030C.
                        PICreaddata[0] = rateValues3.high; PICreaddata[1] = rateValues3.low;

                        // Set the data inversion if required
                        if (testInvert == true)
                            PICreaddata[1] |= 0x08;
                        // This write is the last step of the generator start sequence.
                        writeToPIC(MEM_TYP, 0, 82, 2, PICreaddata);
                    }
                }
                else // Checker
                {
                    // Reached when the generate radio was not checked. The flag was set for
                    // exactly that case at the top.
                    if (!checkerSelected)
                    {
                        MessageBox.Show("No operation is selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Register 0x14: CSI Control
                    PICreaddata = readFromPIC(MEM_TYP, 0, 20, 2);
                    // A short read aborts before the button or labels are changed, so the channel
                    // stays at "Run".
                    if (PICreaddata.Length >= 2)
                    {
                        // Convert the first two bytes into a Uint16
                        picValue = (UInt16)(PICreaddata[0] << 8 | PICreaddata[1]);
                        // Sets the checker bit and clears the generator and resolution bits, so
                        // 0x0403 becomes 0x0002.
                        picValue |= checkEnable;
                        // The mask is built from int values and cast to UInt16 before the AND, so
                        // the upper bits of picValue are kept.
                        picValue &= (UInt16)~(genEnable | prbsResolution);
                        // Convert Uint16 back to 2 bytes
                        PICreaddata[0] = (byte)(picValue >> 8);
                        // The register is written back with only bits 0, 1 and 10 changed.
                        PICreaddata[1] = (byte)(picValue & 0xFF);
                        // Update bytes in the PIC
                        writeToPIC(MEM_TYP, 0, 20, 2, PICreaddata);
                    }
                    else
                    {
                        MessageBox.Show("Error: read insufficient data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Register 0x87: PRBS Status
                    PICreaddata = readFromPIC(MEM_TYP, 0, 135, 2);
                    if (PICreaddata.Length >= 2)
                    {
                        // Only the low three bits of the status low byte hold the detected input
                        // rate.
                        PICreaddata[1] &= 0x07;  // mask off the bits of interest
                        // A value of 0 or 7 aborts with an error before the button changes, so the
                        // checker is never armed without an input.
                        if (PICreaddata[1] == 0 || PICreaddata[1] == 0x07) // No signal being received, the illegal case (7) should never happen
                        {
                            // At this point the CSI control register has already been switched to
                            // checker mode by the write above.
                            MessageBox.Show("Error: No signal detected on input", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else if (PICreaddata[1] == 0x01) // MADI
                            datarate = 1;
                        else if (PICreaddata[1] == 0x02) // SD
                            datarate = 2;
                        else if (PICreaddata[1] == 0x03) // HD
                            datarate = 3;
                        else if (PICreaddata[1] == 0x04) // 3G
                            datarate = 4;
                        else if (PICreaddata[1] == 0x05) // 6G
                            datarate = 5;
                        else if (PICreaddata[1] == 0x06) // 12G
                            datarate = 6;

                        // Each channel block locks its radios, shows the detected rate in its
                        // combo box and builds its status label from that combo box's
                        // SelectedItem.
                        if (MEM_TYP == MEM_EQCD1)
                        {
                            btnPRBS_ch1_run.Text = "Stop";
                            rBtnPrbsGenCh1.Enabled = false;
                            rBtnPrbsCheckCh1.Enabled = false;
                            // Update the channel in the checker box to identify the channel
                            if (datarate == 1)
                                cBoxPRBS_ch1_rate.Text = "MADI";
                            else if (datarate == 2)
                                cBoxPRBS_ch1_rate.Text = "SD";
                            else if (datarate == 3)
                                cBoxPRBS_ch1_rate.Text = "HD";
                            else if (datarate == 4)
                                cBoxPRBS_ch1_rate.Text = "3G";
                            else if (datarate == 5)
                                cBoxPRBS_ch1_rate.Text = "6G";
                            else if (datarate == 6)
                                cBoxPRBS_ch1_rate.Text = "12G";
                            // The label text comes from SelectedItem, not from the Text value just
                            // assigned.
                            labelPrbsStatusCh1.Text = $"{cBoxPRBS_ch1_rate.SelectedItem} PRBS Checker Active";
                        }
                        else if (MEM_TYP == MEM_EQCD2)
                        {
                            btnPRBS_ch2_run.Text = "Stop";
                            rBtnPrbsGenCh2.Enabled = false;
                            rBtnPrbsCheckCh2.Enabled = false;
                            // Same mapping from rate code to name as channel 1.
                            if (datarate == 1)
                                cBoxPRBS_ch2_rate.Text = "MADI";
                            else if (datarate == 2)
                                cBoxPRBS_ch2_rate.Text = "SD";
                            else if (datarate == 3)
                                cBoxPRBS_ch2_rate.Text = "HD";
                            else if (datarate == 4)
                                cBoxPRBS_ch2_rate.Text = "3G";
                            else if (datarate == 5)
                                cBoxPRBS_ch2_rate.Text = "6G";
                            else if (datarate == 6)
                                cBoxPRBS_ch2_rate.Text = "12G";
                            labelPrbsStatusCh2.Text = $"{cBoxPRBS_ch2_rate.SelectedItem} PRBS Checker Active";
                        }
                        else if (MEM_TYP == MEM_EQCD3)
                        {
                            btnPRBS_ch3_run.Text = "Stop";
                            rBtnPrbsGenCh3.Enabled = false;
                            rBtnPrbsCheckCh3.Enabled = false;
                            // Same mapping from rate code to name as channel 1.
                            if (datarate == 1)
                                cBoxPRBS_ch3_rate.Text = "MADI";
                            else if (datarate == 2)
                                cBoxPRBS_ch3_rate.Text = "SD";
                            else if (datarate == 3)
                                cBoxPRBS_ch3_rate.Text = "HD";
                            else if (datarate == 4)
                                cBoxPRBS_ch3_rate.Text = "3G";
                            else if (datarate == 5)
                                cBoxPRBS_ch3_rate.Text = "6G";
                            else if (datarate == 6)
                                cBoxPRBS_ch3_rate.Text = "12G";
                            labelPrbsStatusCh3.Text = $"{cBoxPRBS_ch3_rate.SelectedItem} PRBS Checker Active";
                        }
                        else if (MEM_TYP == MEM_EQCD4)
                        {
                            btnPRBS_ch4_run.Text = "Stop";
                            rBtnPrbsGenCh4.Enabled = false;
                            rBtnPrbsCheckCh4.Enabled = false;
                            // Same mapping from rate code to name as channel 1.
                            if (datarate == 1)
                                cBoxPRBS_ch4_rate.Text = "MADI";
                            else if (datarate == 2)
                                cBoxPRBS_ch4_rate.Text = "SD";
                            else if (datarate == 3)
                                cBoxPRBS_ch4_rate.Text = "HD";
                            else if (datarate == 4)
                                cBoxPRBS_ch4_rate.Text = "3G";
                            else if (datarate == 5)
                                cBoxPRBS_ch4_rate.Text = "6G";
                            else if (datarate == 6)
                                cBoxPRBS_ch4_rate.Text = "12G";
                            labelPrbsStatusCh4.Text = $"{cBoxPRBS_ch4_rate.SelectedItem} PRBS Checker Active";
                        }

                        // Now determine if we want to time the checker operation
                        string[] checkerMode =
                        {
                            cBoxPRBS_ch1_checkMode.SelectedItem.ToString(),
                            cBoxPRBS_ch2_checkMode.SelectedItem.ToString(),
                            cBoxPRBS_ch3_checkMode.SelectedItem.ToString(),
                            cBoxPRBS_ch4_checkMode.SelectedItem.ToString()
                        };
                        // All four check-mode combo boxes are read to build checkerMode, so each
                        // must have a selection or ToString throws. The range check here repeats
                        // the one at the top.
                        if (MEM_TYP >= MEM_EQCD1 && MEM_TYP <= MEM_EQCD4)
                        {
                            int index = MEM_TYP - MEM_EQCD1;
                            btnRunStatus = btnRunStatuses[index];
                            // Only the exact text "Timed" arms a timed check. Any other selection
                            // runs the checker untimed.
                            if (checkerMode[index] == "Timed")
                                timedCheck = true;
                        }
                        // Register: ECQD PRBS Generator control register
                        // Update defaults
                        if (testInvert == true)
                            PICreaddata[0] = 0x19;
                        else
                            PICreaddata[0] = 0x09;
                        // Register 0x50 gets 0x09FF, or 0x19FF when invert is ticked. Bit 4 of the
                        // high byte carries the inversion.
                        PICreaddata[1] = 0xFF;
                        writeToPIC(MEM_TYP, 0, 80, 2, PICreaddata);

                        // Register: 0x51 PRBS Checker Control
                        // Update defaults
                        if (timedCheck == true)
                            PICreaddata[0] = 0x01;
                        else
                            PICreaddata[0] = 0x00;                        
                        // Register 0x51 gets 0x0101 for a timed check and 0x0001 otherwise, so
                        // only the high byte depends on the mode.
                        PICreaddata[1] = 0x01;
                        writeToPIC(MEM_TYP, 0, 81, 2, PICreaddata);
                    }
                    else
                    {
                        // This branch handles a short read of the status register 0x87.
                        MessageBox.Show("Error: read insufficient data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            else // Just set the run box back to 'Run' and enable the generate/check functionality
            {
                // Taken whenever the button text is anything other than exactly "Run", normally
                // "Stop".
                Button[] btnRuns =
                {
                    btnPRBS_ch1_run,
                    btnPRBS_ch2_run,
                    btnPRBS_ch3_run,
                    btnPRBS_ch4_run
                };
                RadioButton[] btnGenerateRadios =
                {
                    rBtnPrbsGenCh1,
                    rBtnPrbsGenCh2,
                    rBtnPrbsGenCh3,
                    rBtnPrbsGenCh4
                };
                RadioButton[] btnChecks =
                {
                    rBtnPrbsCheckCh1,
                    rBtnPrbsCheckCh2,
                    rBtnPrbsCheckCh3,
                    rBtnPrbsCheckCh4
                };
                Label[] labelPrbsStatus =
                {
                    labelPrbsStatusCh1,
                    labelPrbsStatusCh2,
                    labelPrbsStatusCh3,
                    labelPrbsStatusCh4
                };
                // The index is computed before the range check, but it is only used after the
                // check passes.
                int index = MEM_TYP - MEM_EQCD1;
                if (MEM_TYP >= MEM_EQCD1 && MEM_TYP <= MEM_EQCD4)
                {
                    // The button and radios are restored before any register access, so a failed
                    // read below still leaves the channel ready to run again.
                    btnRuns[index].Text = "Run";
                    btnGenerateRadios[index].Enabled = true;
                    btnChecks[index].Enabled = true;
                }
                else
                {
                    MessageBox.Show("Incorrect device selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The generate radio was disabled while running, so this reflects the mode chosen
                // at start. A generator stop only updates the label and then falls through to the
                // shared reset.
                if (generateEnable == true)
                {
                    labelPrbsStatus[index].Text = $"PRBS Generator stopped";
                }
                else
                {
                    // Stop checker, check for any errors
                    string[] checkerMode =
                    {
                        cBoxPRBS_ch1_checkMode.SelectedItem.ToString(),
                        cBoxPRBS_ch2_checkMode.SelectedItem.ToString(),
                        cBoxPRBS_ch3_checkMode.SelectedItem.ToString(),
                        cBoxPRBS_ch4_checkMode.SelectedItem.ToString()
                    };
                    btnRunStatus = btnRunStatuses[index];
                    if (btnRunStatus == "Timed")
                        timedCheck = true;
                    // Check PRBS strobe status, 
                    // Register: 0x8a PRBSChkSt
                    PICreaddata = readFromPIC(MEM_TYP, 0, 138, 2);
                    // The checker status is the low two bits of register 0x8a: 3 means error, 1
                    // running, 2 pass and 0 timed out or stopped.
                    if (PICreaddata.Length >= 2)
                    {
                        byte status = PICreaddata[1];
                        status &= 0x03;  // mask off the bits of interest
                        // On an error the checker control register is cleared to 0x0000.
                        if (status == 0x03)  // Error
                        {
                            // Register: 0x51 PRBS Checker Control
                            // Stop the checker
                            PICreaddata[0] = 0x00;
                            PICreaddata[1] = 0x00;
                            writeToPIC(MEM_TYP, 0, 81, 2, PICreaddata);
                            // This text survives only when one of the reads below comes back
                            // short. Otherwise the re-check overwrites it.
                            labelPrbsStatus[index].Text = "PRBS Checker stopped - Failed - try again";
                        } // Checker is running
                        else if (status == 0x01)
                        {
                            // Register: 0x51 PRBS Checker Control
                            // Force stop the checker
                            PICreaddata[0] = 0x01;
                            // A running checker is force-stopped by writing 0x0100 to register
                            // 0x51.
                            PICreaddata[1] = 0x00;
                            writeToPIC(MEM_TYP, 0, 81, 2, PICreaddata);
                        }
                        else // Timeout (0x00) or Pass (0x02)
                        {
                            // Register: 0x51 PRBS Checker Control
                            // Force stop the checker
                            PICreaddata[0] = 0x01;
                            // Timeout and pass get the same 0x0100 force-stop write as a running
                            // checker.
                            PICreaddata[1] = 0x00;
                            writeToPIC(MEM_TYP, 0, 81, 2, PICreaddata);
                        }
                        // Recheck the status to see if we've been forced off or deliberately stopped
                        PICreaddata = readFromPIC(MEM_TYP, 0, 138, 2);
                        // A status of 0 after the stop write counts as complete, and the error
                        // count is then read. Any other value is reported as an error.
                        if (PICreaddata.Length >= 2)
                        {
                            status = PICreaddata[1];
                            status &= 0x03;  // mask off the bits of interest
                            if (status == 0)
                            {
                                // Register: 0x89 PRBSChkErrCntVal
                                PICreaddata = readFromPIC(MEM_TYP, 0, 137, 2);
                                // The count is big-endian: bytes 0x00 and 0x2A give "Error Count =
                                // 42".
                                if (PICreaddata.Length >= 2)
                                {
                                    // Convert the first two bytes into a Uint16
                                    picValue = (UInt16)(PICreaddata[0] << 8 | PICreaddata[1]);
                                    labelPrbsStatus[index].Text = $"PRBS Check Complete, Error Count = " + picValue.ToString();
                                }
                            }
                            else
                                labelPrbsStatus[index].Text = $"PRBS Check, Error completing";
                        }
                    }
                }
                // Resets on complete or error
                PICreaddata = new byte[3];
                // Register 0x11
                // Disable
                PICreaddata[0] = 0x01; PICreaddata[1] = 0x02;
                // The reset sequence runs for both generator and checker stops, even after a
                // failed status read above. The buffer is new because a generator stop never
                // assigns PICreaddata.
                writeToPIC(MEM_TYP, 0, 17, 2, PICreaddata);
                // Register: 0x52 PRBS Generator Control
                // Disable
                PICreaddata[0] = 0x01; PICreaddata[1] = 0x06;
                // Register 0x52 gets 0x0106 here, compared with 0x03xx when starting.
                writeToPIC(MEM_TYP, 0, 82, 2, PICreaddata);
                // Register 0x03: Deselect input rate detect
                PICreaddata[0] = 0x00; PICreaddata[1] = 0x01;
                // Register 3 is set to 0x0001, and the same value is written again in the next
                // step.
                writeToPIC(MEM_TYP, 0, 3, 2, PICreaddata);
                // Register 0x03: Deselect input rate detect
                PICreaddata[0] = 0x00; PICreaddata[1] = 0x01;
                writeToPIC(MEM_TYP, 0, 3, 2, PICreaddata);
                // Register 0x4a: GPIO data to outputs, all 0
                PICreaddata[0] = 0x00; PICreaddata[1] = 0x00;
                // The GPIO output data is cleared before the data source changes.
                writeToPIC(MEM_TYP, 0, 74, 2, PICreaddata);
                // Register 0x49: Use GPIO as DataSource, 0x0005
                PICreaddata[0] = 0x00; PICreaddata[1] = 0x05;
                // Data source 5 is not the generator value 4, so after this refreshPrbsValues no
                // longer reports a generator.
                writeToPIC(MEM_TYP, 0, 73, 2, PICreaddata);
                // Register 0x4b: PRBS Generator Control
                PICreaddata[0] = 0x05; PICreaddata[1] = 0x05;
                // Register 0x4b gets 0x0505, a value none of the start-up rates use.
                writeToPIC(MEM_TYP, 0, 75, 2, PICreaddata);


            }
        }
        #endregion

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to this method are removed from builds where
        /// DEBUG is not defined.
        /// </summary>
        [Conditional("DEBUG")]
        private static void WriteToConsole(string textToConsole)
        {
            Console.WriteLine(textToConsole);
        }

        #region PRBS
        /// <summary>
        /// Refreshes the PRBS values from the hardware for the specified tab control.
        /// </summary>
        /// <param name="MEM_TYP">The memory type to refresh.</param>
        private void refreshPrbsValues(byte MEM_TYP)
        {
            // Reads the four PRBS registers for one channel and rewrites only that channel's
            // status label. Nothing is written to the hardware.
            byte[] PICreaddata;
            UInt16 picValue;
            // There are eight entries, so the three-bit index from 0x07 is always in range. Codes
            // 0 and 7 both show "No signal".
            string[] rateNames = { "No signal", "MADI", "SD", "HD", "3G", "6G", "12G", "No signal" };
            Label[] labelPrbsStatus =
            {
                labelPrbsStatusCh1,
                labelPrbsStatusCh2,
                labelPrbsStatusCh3,
                labelPrbsStatusCh4
            };

            // A device outside EQCD1 to EQCD4 gets an error box and no reads are made.
            if (!(MEM_TYP >= MEM_EQCD1 && MEM_TYP <= MEM_EQCD4))
            {
                MessageBox.Show("Error: invalid EQCD chip selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int index = MEM_TYP - MEM_EQCD1;

            // The registers updatePrbsSettings uses: 0x49 data source (4 while the generator runs),
            // 0x87 PRBS Status (detected input rate), 0x8a PRBSChkSt and 0x89 PRBSChkErrCntVal.
            byte[] dataSource = readFromPIC(MEM_TYP, 0, 73, 2);
            // All four registers are read before any checks, so one short read aborts the refresh
            // and leaves the label unchanged.
            byte[] prbsStatus = readFromPIC(MEM_TYP, 0, 135, 2);
            byte[] checkerStatus = readFromPIC(MEM_TYP, 0, 138, 2);
            PICreaddata = readFromPIC(MEM_TYP, 0, 137, 2);
            if (dataSource.Length < 2 || prbsStatus.Length < 2 || checkerStatus.Length < 2 || PICreaddata.Length < 2)
            {
                MessageBox.Show("Error: read insufficient data.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The error count is big-endian, as in updatePrbsSettings.
            picValue = (UInt16)(PICreaddata[0] << 8 | PICreaddata[1]);
            // For example, a low byte of 0x13 masks to 3 and shows "HD".
            string rate = rateNames[prbsStatus[1] & 0x07];
            // Checker states 1, 2 and 3 take priority. Only state 0 falls through to the
            // data-source test, where value 4 means a generator was set up.
            byte status = (byte)(checkerStatus[1] & 0x03);

            // Checker state: 3 error, 1 running, 2 pass and 0 stopped or timed out
            if (status == 0x01)
                labelPrbsStatus[index].Text = $"{rate} PRBS Checker Active, Error Count = " + picValue.ToString();
            else if (status == 0x02)
                labelPrbsStatus[index].Text = $"{rate} PRBS Check Passed, Error Count = " + picValue.ToString();
            else if (status == 0x03)
                labelPrbsStatus[index].Text = $"{rate} PRBS Check Failed, Error Count = " + picValue.ToString();
            else if (dataSource[1] == 0x04)
                labelPrbsStatus[index].Text = $"PRBS Generator set, input {rate}";
            else
                labelPrbsStatus[index].Text = $"PRBS Checker stopped, input {rate}, Error Count = " + picValue.ToString();
        }

        /// <summary>
        /// Handles the refresh button click event.
        /// </summary>
        private void btnPRBS_ch1_Refresh_Click(object sender, EventArgs e)
        {
            // Each refresh button passes its own channel's EQCD device.
            refreshPrbsValues(MEM_EQCD1);
        }
        /// <summary>
        /// Handles the refresh button click event.
        /// </summary>
        private void btnPRBS_ch2_Refresh_Click(object sender, EventArgs e)
        {
            refreshPrbsValues(MEM_EQCD2);
        }
        /// <summary>
        /// Handles the refresh button click event.
        /// </summary>
        private void btnPRBS_ch3_Refresh_Click(object sender, EventArgs e)
        {
            refreshPrbsValues(MEM_EQCD3);
        }
        /// <summary>
        /// Handles the refresh button click event.
        /// </summary>
        private void btnPRBS_ch4_Refresh_Click(object sender, EventArgs e)
        {
            refreshPrbsValues(MEM_EQCD4);
        }

        /// <summary>
        ///  Handles the run/stop button click event.
        /// </summary>
        private void btnPRBS_ch1_run_Click(object sender, EventArgs e)
        {
            // Each run button passes its device. updatePrbsSettings reads the button text to
            // choose between start and stop.
            updatePrbsSettings(MEM_EQCD1);
        }
        /// <summary>
        ///  Handles the run/stop button click event.
        /// </summary>
        private void btnPRBS_ch2_run_Click(object sender, EventArgs e)
        {
            updatePrbsSettings(MEM_EQCD2);
        }
        /// <summary>
        ///  Handles the run/stop button click event.
        /// </summary>
        private void btnPRBS_ch3_run_Click(object sender, EventArgs e)
        {
            updatePrbsSettings(MEM_EQCD3);
        }
        /// <summary>
        ///  Handles the run/stop button click event.
        /// </summary>
        private void btnPRBS_ch4_run_Click(object sender, EventArgs e)
        {
            updatePrbsSettings(MEM_EQCD4);
        }
        /// <summary>
        /// Handles the checked state change event for the PRBS radio buttons and controls the enabled state of related controls.
        /// </summary>
        private void rBtnPrbs_CheckedChanged(object sender, EventArgs e)
        {
            // The pattern match both filters and casts, so events from other control types are
            // ignored.
            if (!(sender is RadioButton radio)) return;

            string radioName = radio.Name; // e.g., "rBtnPrbsGenCh2"
            // The channel is the last character of the radio's name. For example,
            // "rBtnPrbsCheckCh3" gives "3", so these names must end in a single digit.
            string chNumber = radioName.Substring(radioName.Length - 1); // extract "2"

            // Find corresponding controls
            var cboRate = this.Controls.Find($"cBoxPRBS_ch{chNumber}_rate", true).FirstOrDefault();
            // Passing true to Controls.Find also searches nested containers, such as group boxes
            // and tab pages.
            var cboCheckMode = this.Controls.Find($"cBoxPRBS_ch{chNumber}_checkMode", true).FirstOrDefault();

            // If either combo box is missing, nothing is changed.
            if (cboRate == null || cboCheckMode == null) return;

            // The mode comes from the sender's name, not its Checked value. Generator mode makes
            // the rate selectable; checker mode disables it because the rate is detected from the
            // input.
            if (radioName.Contains("Gen"))
            {
                cboRate.Enabled = true;
                cboCheckMode.Visible = false;
            }
            else if (radioName.Contains("Check"))
            {
                cboRate.Enabled = false;
                cboCheckMode.Visible = true;
            }
        }
        #endregion

        #region Video offset
        /// <summary>
        /// Microsecond mode enables only the microsecond box and locks the line and pixel boxes.
        /// </summary>
        private void rBtnOffsetMicroS_CheckedChanged(object sender, EventArgs e)
        {
            rBtnOffsetMicroSChanged = true;
            txtBoxOffsetMicroS.Enabled = true;
            txtBoxOffsetLines.Enabled = false;
            txtBoxOffsetPixels.Enabled = false;
        }

        /// <summary>
        /// Line mode enables both the line and pixel boxes and locks the microsecond box.
        /// </summary>
        private void rBtnOffsetLines_CheckedChanged(object sender, EventArgs e)
        {
            rBtnOffsetLinesChanged = true;
            txtBoxOffsetMicroS.Enabled = false;
            txtBoxOffsetLines.Enabled = true;
            txtBoxOffsetPixels.Enabled = true;
        }

        /// <summary>
        /// Only marks the microsecond offset as changed.
        /// </summary>
        private void txtBoxOffsetMicroS_TextChanged(object sender, EventArgs e)
        {
            txtBoxOffsetMicroSChanged = true;
        }

        /// <summary>
        /// Only marks the line offset as changed.
        /// </summary>
        private void txtBoxOffsetLines_TextChanged(object sender, EventArgs e)
        {
            txtBoxOffsetLinesChanged = true;
        }

        /// <summary>
        /// Only marks the pixel offset as changed.
        /// </summary>
        private void txtBoxOffsetPixels_TextChanged(object sender, EventArgs e)
        {
            txtBoxOffsetPixelsChanged = true;
        }

        #endregion

        /// <summary>
        /// Only marks the frame buffer option as changed.
        /// </summary>
        private void checkBoxFrameBuffer_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxFrameBufferChanged = true;
        }

        /// <summary>
        /// Picks a HEX file and stores its path only if the parser accepts it. A rejected file
        /// clears any path loaded before.
        /// </summary>
        private void btnLoadHex_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog
            {
                Filter = "Intel HEX files (*.hex)|*.hex|All files (*.*)|*.*",
                CheckFileExists = true,
                CheckPathExists = true,
                Title = "Select Firmware File"
            })
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The parse result is discarded. A file counts as valid only because no
                        // exception was thrown.
                        IntelHexParser.Parse(ofd.FileName); // just validate
                        _hexFilePath = ofd.FileName;
                        lblHexFile.Text = System.IO.Path.GetFileName(_hexFilePath);
                        // Flash is enabled only if the serial port is open at this moment. Opening
                        // the port later does not enable it here.
                        btnFlash.Enabled = serialPort1.IsOpen;
                        ShowFlashStatus(true, "HEX file loaded and validated.");
                    }
                    catch (Exception ex)
                    {
                        // The path is cleared on failure, so a later flash click stops at its
                        // first check.
                        _hexFilePath = null;
                        lblHexFile.Text = "No HEX file selected";
                        btnFlash.Enabled = false;
                        ShowFlashStatus(false, "Invalid HEX file.");
                        MessageBox.Show($"The selected HEX file is not valid:\n{ex.Message}", "Invalid HEX File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Flashes the loaded HEX file through a new FirmwareFlashService, relaying its log,
        /// progress and stage events to the UI.
        /// </summary>
        private async void btnFlash_Click(object sender, EventArgs e)
        {
            // The file is checked again because it may have been moved or deleted since it was
            // loaded.
            if (string.IsNullOrEmpty(_hexFilePath) || !System.IO.File.Exists(_hexFilePath))
            {
                MessageBox.Show("Please load a .hex file first.", "No File");
                return;
            }

            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial port is not open. Please connect first.", "Not Connected");
                return;
            }

            // Both buttons stay disabled for the whole flash, and the finally block re-enables
            // them.
            btnFlash.Enabled = false;
            btnLoadHex.Enabled = false;
            bool flashFailed = false;

            // reset UI
            firmwareProgress.Value = 0;
            // Maximum is set to 1 so that Value 0 is valid before the first progress event.
            firmwareProgress.Maximum = 1;
            lblProgress.Text = "0 / 0 blocks";
            lblFlashStatus.Visible = false;
            lstFirmwareLog.Items.Clear();

            // A new service is made on each click and the handlers below are attached to that
            // instance.
            _flashService = new FirmwareFlashService(serialPort1);

            // wire up service events -> UI
            _flashService.OnLog += msg => RunOnUiThread(() =>
            {
                // Every entry is stamped with local time, and the list scrolls so the newest line
                // stays visible.
                lstFirmwareLog.Items.Add($"[{DateTime.Now:HH:mm:ss}]  {msg}");
                if (lstFirmwareLog.Items.Count > 0)
                    lstFirmwareLog.TopIndex = lstFirmwareLog.Items.Count - 1;
            });

            _flashService.OnProgress += (current, total) => RunOnUiThread(() =>
            {
                // Progress is clamped for the bar: total 0 gives a maximum of 1, and current 5 of
                // total 3 sets the bar to 3. The label still shows the raw "5 / 3 blocks".
                var max = Math.Max(total, 1);
                var value = Math.Max(0, Math.Min(current, max));

                firmwareProgress.Maximum = max;
                firmwareProgress.Value = value;
                lblProgress.Text = $"{current} / {total} blocks";
            });

            // flashFailed is set from the event and read after the await. Any single failed stage
            // suppresses the final OK.
            _flashService.OnStageResult += (success, stage) =>
            {
                // The flag is set on whatever thread raises the event, not through RunOnUiThread,
                // so it is already set when it is read after the await.
                if (!success)
                    flashFailed = true;

                RunOnUiThread(() => ShowStageResult(success, stage));
            };

            try
            {
                // After the await, execution resumes on the UI thread through the WinForms
                // synchronization context, so the control calls that follow are made directly.
                await _flashService.FlashAsync(_hexFilePath);

                // If flash succeeded (no stage failures), show final OK
                if (!flashFailed)
                    ShowFlashStatus(true, "Firmware update successful.");
            }
            catch (Exception ex)
            {
                // An exception marks the "Flash" stage as failed, and the success message is not
                // shown.
                ShowStageResult(false, "Flash");
                MessageBox.Show($"Unexpected error:\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Both buttons are re-enabled even if the port has since closed, because the flash
                // click checks the port again.
                btnFlash.Enabled = true;
                btnLoadHex.Enabled = true;
            }
        }
        /// <summary>
        /// Runs an action on the UI thread for code that may be called from other threads.
        /// </summary>
        private void RunOnUiThread(MethodInvoker action)
        {
            // Actions that arrive after the form is disposed, or before its handle exists, are
            // dropped.
            if (IsDisposed || !IsHandleCreated) return;

            // BeginInvoke queues the action without waiting, so the calling thread is not blocked.
            // On the UI thread the action runs at once.
            if (InvokeRequired) BeginInvoke(action); else action();
        }
    }
}
