/*
 * Handles the main form's settings page, top menu panels and device tree, and sends one-off
 * commands to the attached unit over the serial link. Most device actions follow the same path:
 * check that serialPort1 is open, ask for Yes/No confirmation, then write bytes with writeToPIC or
 * read them with readFromPIC. The diagnostic buttons then poll the port on the UI thread and
 * append whatever arrives to a text box, which strips ANSI colour codes as text comes in. The
 * checklist handlers set "changed" flags that the reset button reads, and a hidden click sequence
 * on the status text adds an advanced tab and tree node.
 */
using System;

using System.Windows.Forms;
using System.Text;
using System.Threading;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Makes the PTP master checklist behave like a radio group, where the clicked row becomes
        /// the only checked row. It then enables source selection unless row 0 is the checked one.
        /// </summary>
        private void checkedListBoxPTP_Master_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is captured before ClearSelected, because clearing resets SelectedIndex.
            // If SelectedIndex is -1, no row matches i and every row ends up unchecked.
            int selectedIndex = checkedListBoxPTP_Master.SelectedIndex;
            int itemCount = checkedListBoxPTP_Master.Items.Count;

            checkedListBoxPTP_Master.ClearSelected(); // Clear the default selection

            for (int i = 0; i < itemCount; i++)
            {
                if (selectedIndex != i)
                {
                    checkedListBoxPTP_Master.SetItemCheckState(i, CheckState.Unchecked); // Uncheck other items
                }
                else
                {
                    checkedListBoxPTP_Master.SetItemCheckState(i, CheckState.Checked); // Check the selected item
                }
            }

            // Only row 0 decides the enabled state. The grandmaster ID boxes are set read-only in
            // both branches.
            if (checkedListBoxPTP_Master.GetItemCheckState(0) == CheckState.Checked)
            {
                checkedListBoxPTP_SourceSelection.Enabled = false;
                txtBoxPriPTPGrandMasterID.ReadOnly = true;
                txtBoxSecPTPGrandMasterID.ReadOnly = true;
            }
            else
            {
                checkedListBoxPTP_SourceSelection.Enabled = true;
                txtBoxPriPTPGrandMasterID.ReadOnly = true;
                txtBoxSecPTPGrandMasterID.ReadOnly = true;
            }
            // Records that the user touched this list since the flag was last cleared.
            checkedListBoxPTP_MasterChanged = true;
        }

        /// <summary>
        /// Same single-choice pattern as the master list: the clicked row is checked, all others
        /// are unchecked, and -1 leaves none checked.
        /// </summary>
        private void checkedListBoxPTP_SourceSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = checkedListBoxPTP_SourceSelection.SelectedIndex;
            int itemCount = checkedListBoxPTP_SourceSelection.Items.Count;

            checkedListBoxPTP_SourceSelection.ClearSelected(); // Clear the default selection

            for (int i = 0; i < itemCount; i++)
            {
                if (selectedIndex != i)
                {
                    checkedListBoxPTP_SourceSelection.SetItemCheckState(i, CheckState.Unchecked); // Uncheck other items
                }
                else
                {
                    checkedListBoxPTP_SourceSelection.SetItemCheckState(i, CheckState.Checked); // Check the selected item
                }
            }
            checkedListBoxPTP_SourceSelectionChanged = true;
        }

        /// <summary>
        /// Masks each address with its own subnet mask and compares the resulting network
        /// addresses. Any parse failure, or an address and mask of different byte lengths, lands in
        /// the catch and reports false, the same answer as two addresses on one subnet.
        /// </summary>
        static bool AreInDifferentSubnets(string primaryIP, string primarySubnet, string secondaryIP, string secondarySubnet)
        {
            try
            {
                // Parse IP addresses and subnet masks
                IPAddress primaryAddress = IPAddress.Parse(primaryIP);
                IPAddress secondaryAddress = IPAddress.Parse(secondaryIP);
                IPAddress primaryMask = IPAddress.Parse(primarySubnet);
                IPAddress secondaryMask = IPAddress.Parse(secondarySubnet);

                // Apply subnet masks to the IP addresses to get network addresses
                IPAddress primaryNetwork = GetNetworkAddress(primaryAddress, primaryMask);
                // The two sides can use different masks, so each network is computed independently
                // before the comparison.
                IPAddress secondaryNetwork = GetNetworkAddress(secondaryAddress, secondaryMask);

                // Compare network addresses
                return !primaryNetwork.Equals(secondaryNetwork);
            }
            catch (Exception)
            {
                // Malformed input is folded into "not different", so a caller cannot tell a parse
                // error from a same-subnet result.
                return false;
            }
        }

        /// <summary>
        /// Bitwise ANDs each address byte with the matching mask byte to zero out the host part.
        /// The mask must have at least as many bytes as the address, or the indexing throws.
        /// </summary>
        static IPAddress GetNetworkAddress(IPAddress ipAddress, IPAddress subnetMask)
        {
            byte[] ipBytes = ipAddress.GetAddressBytes();
            byte[] maskBytes = subnetMask.GetAddressBytes();
            byte[] networkBytes = new byte[ipBytes.Length];

            for (int i = 0; i < ipBytes.Length; i++)
            {
                // Example: address byte 37 (00100101) AND mask byte 240 (11110000) gives 32
                // (00100000). A mask byte of 255 keeps the address byte and 0 clears it.
                networkBytes[i] = (byte)(ipBytes[i] & maskBytes[i]);
            }

            return new IPAddress(networkBytes);
        }

        /// <summary>
        /// Runs the configuration reset chosen in ConfigResetCheckList. exitCode starts at 1 and
        /// selects the final message or action: 2 means no option was chosen, 0 means the reset
        /// bytes were written and the reboot sequence should run.
        /// </summary>
        private async void btnResetConfig_Click(object sender, EventArgs e)
        {
            Byte[] tempArray = new Byte[2];
            int exitCode = 1;

            if (serialPort1.IsOpen == true)
            {
                // Show a confirmation dialog
                DialogResult result = MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check the user's response
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    // No option selected - present a message
                    if(ConfigResetCheckListChanged == false)
                    {
                        // ConfigResetCheckListChanged is set only by the checklist handler, so an
                        // untouched list ends here with the "select an option" message.
                        exitCode = 2;
                    }
                    else { 
                        // This byte at offset 0 of the management page is written before the
                        // per-option value. It leaves tempArray[0] at 2, so if the list was
                        // touched but nothing is checked, offset 74 later receives 2.
                        tempArray[0] = 2;
                        writeToPIC(MEM_SOC, SoC_managementPage, 0, 1, tempArray); //reset on timer
                    
                        //check each subsequent value
                        for (int i = 0; i < ConfigResetCheckList.CheckedIndices.Count; i++)
                        {
                            // Active Checked item and convert it to string type
                            int selectedIndex = ConfigResetCheckList.CheckedIndices[i];
                            // The option is identified by its display text, so renaming a
                            // checklist item in the designer breaks the match silently.
                            string sItem = ConfigResetCheckList.Items[selectedIndex].ToString();
                            // A reboot skips the offset-74 write and the switch entirely. It
                            // writes its own command and restarts this application straight away.
                            if (sItem == "Device reboot")
                            {
                                tempArray[0] = 255;
                                writeToPIC(MEM_SYSTEM, 0, DEV_DIAG_CMD1, 1, tempArray); //reboot command
                                MessageBox.Show("Write successful!\n\rPlease wait 15 seconds for device to reboot", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Application.Restart();
                                return;
                            }

                            else if (sItem == "Flow configuration reset")
                            {
                                // The checklist handler keeps at most one item checked, so only
                                // one of these assignments takes effect before the offset-74
                                // write.
                                tempArray[0] = 1;
                            }
                            else if(sItem == "Application configuration reset")
                            {
                                tempArray[0] = 2;
                            }


                        }
                        // Only tempArray[0] is sent, because the length argument is 1.
                        writeToPIC(MEM_SOC, SoC_managementPage, 74, 1, tempArray); //final config reset
                        exitCode = 0;
                    }
                }
                // Case 1 is reached only when the dialog result is neither Yes nor No.
                switch (exitCode)
                {
                    case 1:
                        MessageBox.Show("Connection Lost", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case 2:
                        MessageBox.Show("Please select an option", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        // tempArray[0] is overwritten to 3 here, so both writes in this branch
                        // send 3: first to the management page, then, 20 ms later, to PIC RAM
                        // offset 240.
                        tempArray[0] = 3;
                        writeToPIC(MEM_SOC, SoC_managementPage, 0, 1, tempArray); //reset on timer
                        await Task.Delay(20);
                        writeToPIC(MEM_PIC_RAM, 0, 240, 1, tempArray); //reboot command
                        MessageBox.Show("Write successful!\n\rPlease wait 15 seconds for reboot", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Restart();
                        break;
                }
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }
        /// <summary>
        /// Writes the text box contents as the device serial number. Nothing happens if the port is
        /// closed, and the written value is not read back here.
        /// </summary>
        private void btnSerialNumberSet_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                // Show a confirmation dialog
                DialogResult result = MessageBox.Show("Change Serial Number?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check the user's response
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    // More than nine characters is rejected before any bytes are built, so the
                    // write length below always matches the buffer.
                    if (txtSerialNumber.Text.Length > 9)
                    {
                        MessageBox.Show("Serial Number has to many Characters, 9 max", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Byte[] TempArray;
                    // Padding with NUL characters makes the buffer exactly nine bytes. For
                    // example, "AB123" becomes five ASCII bytes followed by four zero bytes. Under
                    // Encoding.ASCII, characters outside ASCII become '?'.
                    TempArray = Encoding.ASCII.GetBytes(txtSerialNumber.Text.PadRight(9, '\0'));
                    writeToPIC(MEM_SYSTEM, 0, DEVICE_SERIAL_NUMBER, 9, TempArray);
                    MessageBox.Show("Write Succesfull.\n\rRefresh Interface page to confirm", "Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        
        /// <summary>
        /// Asks the device to print its init status, then reads the serial port on the UI thread
        /// and shows the text until it goes quiet or reports completion. The form does not respond
        /// while this loop runs.
        /// </summary>
        private void btnShowInitParams_Click(object sender, EventArgs e)
        {
            string sData;
            Byte[] TempArray = new Byte[2];
            // The timeout is in milliseconds and is compared with TotalMilliseconds, so the loop
            // stops after one second with no new data.
            int timeout = 1000; // If no data is found in this time the loop will break.

            if (serialPort1.IsOpen == true)
            {
                // Show a confirmation dialog
                DialogResult result = MessageBox.Show("Display init status?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check the user's response
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    TempArray[0] = 1;
                    // The command byte goes out before the text box is cleared and the idle timer
                    // starts, so output that arrives early is still read by the loop.
                    writeToPIC(MEM_SYSTEM, 0, DEV_DIAG_CMD2, 1, TempArray);

                    // Clear the text box before refreshing the data
                    richTxtGarrizaUseCOMread.Clear();
                    // The loop sleeps 10 ms between polls and appends each chunk with
                    // ReadExisting. It resets lastReadTime on every chunk, so a steady trickle of
                    // output can keep it running indefinitely until "COMPLETE" appears.
                    DateTime lastReadTime = DateTime.Now;

                    // Continuously read and display data until no data is received for X seconds.
                    // This will allow the terminal if it is slow to print to the text box.
                    while (true)
                    {
                        // Check if the timeout has elapsed since the last data was received
                        if ((DateTime.Now - lastReadTime).TotalMilliseconds > timeout)
                        {
                            // Exit the loop if no data is received for the timeout period
                            break;
                        }
                        // Short delay before checking for new data again
                        Thread.Sleep(10);

                        // Check if data is available in the serial port buffer
                        if (serialPort1.BytesToRead > 0)
                        {
                            // Read all available text from the buffer
                            sData = serialPort1.ReadExisting();

                            // Invoke on the main thread to update RichTextBox text
                            richTxtGarrizaUseCOMread.Invoke(() =>
                            {
                                // Append new data to the RichTextBox
                                richTxtGarrizaUseCOMread.AppendText(sData);

                                // Refresh the RichTextBox to show the new text
                                richTxtGarrizaUseCOMread.Refresh();

                                // Ensure the latest text is always visible by scrolling to the bottom
                                richTxtGarrizaUseCOMread.SelectionStart = richTxtGarrizaUseCOMread.TextLength;
                                // AppendText raises TextChanged, which reassigns Text to strip
                                // colour codes and so moves the caret. The caret is set to the end
                                // only after that, so the view stays scrolled to the bottom.
                                richTxtGarrizaUseCOMread.ScrollToCaret();
                            });

                            // Reset the read time to prolong the loop
                            lastReadTime = DateTime.Now;

                            // Exit if a specific string is received
                            if (richTxtGarrizaUseCOMread.Text.Contains("COMPLETE"))
                            {
                                // The check runs against the whole box, which was cleared at the
                                // start, so only text from this run can end the loop. It sees the
                                // text after ANSI codes were stripped.
                                break;
                            }

                        }
                    }
                    // Bytes still unread after the loop are dropped, so later serial reads do not
                    // pick up leftover status text.
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    MessageBox.Show("Read Complete", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }
        /// <summary>
        /// Starts the device's PRBS test and streams its serial output into the text box using the
        /// same polling loop as the init-status button. It stops on "PRBS TEST COMPLETE!" or after
        /// a quiet period.
        /// </summary>
        private void btnRunIntDiagnostics_Click(object sender, EventArgs e)
        {
            string sData;
            Byte[] TempArray = new Byte[2];
            // This limit is compared with TimeSpan.Seconds, the whole-seconds component, so the
            // loop ends once a gap reaches 9 seconds.
            int timeout = 8; // If no data is found in this time the loop will break.

            if (serialPort1.IsOpen == true)
            {
                // Show a confirmation dialog
                DialogResult result = MessageBox.Show("Run PRBS?\n\rNOTE: This can take upto 6 seconds to complete - please wait till the end", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check the user's response
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    TempArray[0] = 2;
                    writeToPIC(MEM_SYSTEM, 0, DEV_DIAG_CMD1, 1, TempArray);
                    // The output buffer is discarded right after the command write, before any
                    // reading begins.
                    serialPort1.DiscardOutBuffer();

                    // Clear the text box before refreshing the data
                    richTxtGarrizaUseCOMread.Clear();
                    // Polls every 10 ms. Each received chunk extends the deadline, and the loop
                    // exits on timeout or when the completion text appears.
                    DateTime lastReadTime = DateTime.Now;

                    // Continuously read and display data until no data is received for X seconds.
                    // This will allow the terminal if it is slow to print to the text box.
                    while (true)
                    {
                        // Check if the timeout has elapsed since the last data was received
                        if ((DateTime.Now - lastReadTime).Seconds > timeout)
                        {
                            // Exit the loop if no data is received for the timeout period
                            break;
                        }
                        // Short delay before checking for new data again
                        Thread.Sleep(10);

                        // Check if data is available in the serial port buffer
                        if (serialPort1.BytesToRead > 0)
                        {
                            // Read all available text from the buffer
                            sData = serialPort1.ReadExisting();

                            // Invoke on the main thread to update RichTextBox text
                            richTxtGarrizaUseCOMread.Invoke(() =>
                            {
                                 // Append new data to the RichTextBox
                                richTxtGarrizaUseCOMread.AppendText(sData);

                                // Refresh the RichTextBox to show the new text
                                richTxtGarrizaUseCOMread.Refresh();

                                // Ensure the latest text is always visible by scrolling to the bottom
                                richTxtGarrizaUseCOMread.SelectionStart = richTxtGarrizaUseCOMread.TextLength;
                                // The caret is moved after AppendText for the same reason as in
                                // the init-status loop: the TextChanged handler rewrites Text.
                                richTxtGarrizaUseCOMread.ScrollToCaret();
                            });

                            // Reset the read time to prolong the loop
                            lastReadTime = DateTime.Now;

                            // Exit if a specific string is received
                            if (richTxtGarrizaUseCOMread.Text.Contains("PRBS TEST COMPLETE!"))
                            {
                                // The stop text must appear exactly as written, case included,
                                // after colour codes have been stripped.
                                break;
                            }

                        }
                    }
                    // Leftover input and output are dropped so the next command starts with empty
                    // buffers.
                    serialPort1.DiscardInBuffer();
                    serialPort1.DiscardOutBuffer();
                    MessageBox.Show("Read Complete", "Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }

        /// <summary>
        /// Accepts four dot-separated integers in the range 0–255. Strings equal to one of the IP
        /// or gateway boxes' current text get extra octet rules.
        /// </summary>
        public bool ValidateIPv4(string ipString)
        {
            if (string.IsNullOrEmpty(ipString))
            {
                return false;
            }
            // Empty parts between dots fail int.TryParse below. int.TryParse with default settings
            // accepts a leading sign and surrounding spaces, so a part like "+5" still passes.
            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }
            for (int i = 0; i < splitValues.Length; i++)
            {
                if (!int.TryParse(splitValues[i], out int octet))
                {
                    return false;
                }
                if (octet < 0 || octet > 255)
                {
                    return false;
                }
                // The stricter rules are chosen by comparing text, not by which box called. Any
                // string equal to an IP or gateway box's text cannot start with octet 0.
                if (ipString == txtBoxPriIPAddr.Text || ipString == txtBoxSecIPAddr.Text || ipString == txtBoxPriGateway.Text || ipString == txtBoxSecGateway.Text)
                {
                    if(i == 0 && octet == 0)
                    {
                        return false;
                    }
                }
                // For strings matching either IP address box, a last octet of 0 is also rejected.
                // That applies to IP boxes only, not gateway boxes.
                if(ipString == txtBoxPriIPAddr.Text || ipString == txtBoxSecIPAddr.Text)
                {
                    if (i == 3 && octet == 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the gateway falls in the same network as the IP under the given mask.
        /// IPAddress.Parse throws on malformed text, so inputs need validating first.
        /// </summary>
        private static bool ValidateGatewayIP(string ipAddress, string subnetMask, string gatewayIP)
        {
            IPAddress ip = IPAddress.Parse(ipAddress);
            IPAddress subnet = IPAddress.Parse(subnetMask);
            IPAddress gateway = IPAddress.Parse(gatewayIP);

            byte[] ipBytes = ip.GetAddressBytes();
            byte[] subnetBytes = subnet.GetAddressBytes();
            byte[] gatewayBytes = gateway.GetAddressBytes();

            // On little-endian machines the bytes are reversed so the first octet lands in the
            // high byte of the uint. That gives each uint the same numeric value as the dotted
            // address.
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(ipBytes);
                Array.Reverse(subnetBytes);
                Array.Reverse(gatewayBytes);
            }

            // ToUInt32 reads only the first four bytes, so each input is expected to be an IPv4
            // address.
            uint ipValue = BitConverter.ToUInt32(ipBytes, 0);
            uint maskValue = BitConverter.ToUInt32(subnetBytes, 0);
            uint gatewayValue = BitConverter.ToUInt32(gatewayBytes, 0);

            // Both values are masked with the one subnet mask. For example, a last octet of 37
            // under a mask octet of 240 becomes 32 in both network values when the gateway's octet
            // is 33.
            uint ipNetwork = ipValue & maskValue;
            uint gatewayNetwork = gatewayValue & maskValue;

            return ipNetwork == gatewayNetwork;
        }

        /// <summary>
        /// Opens a new non-modal About window on each click. The IsDisposed check skips Show if the
        /// form disposed itself while being constructed.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            About newForm = new About();
            if (!newForm.IsDisposed)
                newForm.Show();
        }

        /// <summary>
        /// Toggles the File menu panel. A height of 66 counts as open, and any other height is
        /// treated as closed.
        /// </summary>
        private void btnFile_Click(object sender, EventArgs e)
        {
            // Opening the File panel collapses the Help panel first, so at most one of the two
            // drop-down panels is expanded.
            if (fileTabPanel.Height == 66)
            {
                fileTabPanel.Height = TAB_CLOSED;
            }
            else
            {   
                aboutTabPanel.Height = TAB_CLOSED;
                fileTabPanel.Height = 66;
            }

        }

        /// <summary>
        /// Toggles the Help panel using 44 as its open height. It closes the File panel when
        /// opening, mirroring btnFile_Click.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (aboutTabPanel.Height == 44)
            {
                aboutTabPanel.Height = TAB_CLOSED;
            }
            else
            {   
                fileTabPanel.Height = TAB_CLOSED;
                aboutTabPanel.Height = 44;
            }
        }

    

        /// <summary>
        /// Menu entry version of btnAbout: collapses both drop-down panels, then opens a fresh
        /// About window.
        /// </summary>
        private void btnAbout2_Click(object sender, EventArgs e)
        {
            aboutTabPanel.Height = TAB_CLOSED;
            fileTabPanel.Height = TAB_CLOSED;
     
            About newForm = new About();
            if (!newForm.IsDisposed)
                newForm.Show();
        }

        private void btnConnect2_Click(object sender, EventArgs e)
        {
            aboutTabPanel.Height = TAB_CLOSED;
            fileTabPanel.Height = TAB_CLOSED;
            // Reuses the main Connect button's handler by simulating a click, so connection logic
            // is defined in one place.
            btnConnect.PerformClick();
        }

        private void btnFirmwareUpgrade_Click(object sender, EventArgs e)
        {
            aboutTabPanel.Height = TAB_CLOSED;
            fileTabPanel.Height = TAB_CLOSED;
            // The upgrade dialog receives the open serial port and the EnterFirmwareBootMode
            // method. It is shown modally and disposed when it closes.
            using (var dlg = new FirmwareUpgradeForm(serialPort1, EnterFirmwareBootMode))
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Scans Application.OpenForms for a form whose runtime type equals formType exactly. A
        /// subclass of formType does not match.
        /// </summary>
        public static bool FormIsOpen(FormCollection application, Type formType)
        {
            return Application
              .OpenForms
              .Cast<Form>()
              .Any(openForm => openForm.GetType() == formType);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on every tick: refreshes the clock label, then checks whether a port the form
            // believes is connected has closed underneath it.
            labelDate.Text = DateTime.Now.ToString("dd-MM-yyyy, HH:mm:ss");
            // The open-state check runs only while comConnectedStatus is set.
            if (comConnectedStatus)
            {
                if (serialPort1.IsOpen != true)
                {
                    closeCOMport();
                    MessageBox.Show("COM port connection disconnected", "Connection Lost", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// Keeps at most one reset option checked, using the same pattern as the PTP lists. It sets
        /// the flag btnResetConfig_Click requires before it writes anything.
        /// </summary>
        private void ConfigResetCheckList_SelectedIndexChanged(object sender, EventArgs e)
         {
            int selectedIndex = ConfigResetCheckList.SelectedIndex;
            int itemCount = ConfigResetCheckList.Items.Count;

            ConfigResetCheckList.ClearSelected(); // Clear the default selection

            for (int i = 0; i < itemCount; i++)
            {
                if (selectedIndex != i)
                {
                    ConfigResetCheckList.SetItemCheckState(i, CheckState.Unchecked); // Uncheck other items
                }
                else
                {
                    ConfigResetCheckList.SetItemCheckState(i, CheckState.Checked); // Check the selected item
                }
            }
            ConfigResetCheckListChanged = true;
        }

        /// <summary>
        /// Switches to the tab that matches the clicked tree node and presses that tab's "get"
        /// button so its fields are refreshed from the device.
        /// </summary>
        private void treeViewDevice_AfterSelect(object sender, TreeViewEventArgs e)
        {

            TreeNode selectedNode = e.Node;

            // Determine the corresponding index of the tab based on the selected node
            int tabIndex = GetTabIndexForSelectedNode(selectedNode);

            // Ensure the tab index is valid
            if (tabIndex >= 0 && tabIndex < tabControlBC880.TabCount)
            {
                // Select the corresponding tab
                tabControlBC880.SelectedIndex = tabIndex;

                // Indexes 0–7 each trigger one fetch. Indexes 8 and 9 (settings and advanced) only
                // select the tab.
                if(tabIndex == 0)
                {
                    btnGetUnitParams.PerformClick();
                }
                else if (tabIndex == 1)
                {
                    btnGetBC880HostParams.PerformClick();
                }
                else if (tabIndex == 2)
                {
                    btnGetVidParams.PerformClick();
                }
                else if (tabIndex == 3)
                {
                    btnGetAudParams.PerformClick();
                }
                else if (tabIndex == 4)
                {
                    btnSelectEncapFlow1.PerformClick();
                }
                else if (tabIndex == 5)
                {
                    btnGetAncParams.PerformClick();
                }
                else if (tabIndex == 6)
                {
                    btnGetNMOSParams.PerformClick();
                }
                else if(tabIndex == 7)
                {
                    btnGetPTP.PerformClick();
                }
            }
        }
        /// <summary>
        /// Maps a node's Name (not its display text) to a tab index. Any unknown or null node gives
        /// -1, which the caller's range check rejects.
        /// </summary>
        private int GetTabIndexForSelectedNode(TreeNode selectedNode)
        {
            // Map the selected node to the index of its tab
            if (selectedNode != null)
            {
                // The numbers are positions in tabControlBC880's TabPages, so reordering or
                // removing tab pages requires updating this table.
                switch (selectedNode.Name)
                {
                    case "treeNodeUnitInfo":
                        return 0;
                    case "treeNodeInterface":
                        return 1;
                    case "treeNodeCh1Vid":
                    case "treeNodeCh2Vid":
                    case "treeNodeCh3Vid":
                    case "treeNodeCh4Vid":
                        return 2; // Index of tabPageVideo
                    case "treeNodeCh1Aud1":
                    case "treeNodeCh1Aud2":
                    case "treeNodeCh1Aud3":
                    case "treeNodeCh1Aud4":
                    case "treeNodeCh2Aud1":
                    case "treeNodeCh2Aud2":
                    case "treeNodeCh2Aud3":
                    case "treeNodeCh2Aud4":
                    case "treeNodeCh3Aud1":
                    case "treeNodeCh3Aud2":
                    case "treeNodeCh3Aud3":
                    case "treeNodeCh3Aud4":
                    case "treeNodeCh4Aud1":
                    case "treeNodeCh4Aud2":
                    case "treeNodeCh4Aud3":
                    case "treeNodeCh4Aud4":
                        return 3; // Index of tabPageAudio
                    case "treeNodeCh1AudMapping":
                    case "treeNodeCh2AudMapping":
                    case "treeNodeCh3AudMapping":
                    case "treeNodeCh4AudMapping":
                        return 4;
                    case "treeNodeCh1Anc":
                    case "treeNodeCh2Anc":
                    case "treeNodeCh3Anc":
                    case "treeNodeCh4Anc":
                        return 5; // Index of tabPageANC
                    case "treeNodeNMOS":
                        return 6; // Index of tabPageNMOS
                    case "treeNodePTP":
                        return 7; // Index of tabPagePTP
                    case "treeNodeSettings":
                        return 8; // Index of tabPageSettings
                    case "treeNodeAdvanced":
                        return 9; // Index of tabPageAdvanced
                    default:
                        break;
                }
            }
            return -1; // Invalid tab index as default
        }
        /// <summary>
        /// Depth-first search that renames nodes whose Text equals targetText.
        /// </summary>
        private void ChangeNodeText(TreeNodeCollection nodes, string targetText, string newText)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == targetText)
                {
                    // Change the target node's text
                    node.Text = newText;
                    // This return leaves only the current collection. A parent collection keeps
                    // iterating after a recursive call returns, so a match in each of several
                    // collections can be renamed.
                    return; // Stop searching once the target node is found
                }

                // Recursively search in child nodes
                if (node.Nodes.Count > 0)
                {
                    // Child nodes are searched only when the current node is not the match,
                    // because a match returns before this point.
                    ChangeNodeText(node.Nodes, targetText, newText);
                }
            }
        }
        /// <summary>
        /// Removes a "Channel N" node directly under a top-level parent found by its text. Any
        /// Channel value outside 1–4 falls back to "Channel 1".
        /// </summary>
        private void RemoveChannelNode(int Channel)
        {
            TreeNode parentNode = FindParentNode("BN880");
            if (parentNode != null)
            {
                // This default lookup is the value kept when Channel is not 1 to 4.
                TreeNode nodeToRemove = FindChildNode(parentNode, "Channel 1");

                if(Channel == 1)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 1");
                }
                if (Channel == 2)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 2");
                }
                if (Channel == 3)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 3");
                }
                if (Channel == 4)
                {
                    nodeToRemove = FindChildNode(parentNode, "Channel 4");
                }
                if (nodeToRemove != null)
                {
                    parentNode.Nodes.Remove(nodeToRemove);
                }
            }
        }
        /// <summary>
        /// Checks root-level nodes only and returns the first whose Text matches, or null.
        /// </summary>
        TreeNode FindParentNode(string parentNodeText)
        {
            foreach (TreeNode node in treeViewDevice.Nodes)
            {
                if (node.Text == parentNodeText)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches direct children only, not grandchildren, and returns the first match or null.
        /// </summary>
        TreeNode FindChildNode(TreeNode parentNode, string childNodeText)
        {
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (node.Text == childNodeText)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Refreshes the port list each time the drop-down opens, so ports plugged in after
        /// start-up appear.
        /// </summary>
        private void cBoxComPort_DropDown(object sender, EventArgs e)
        {
            refreshComPorts();            
        }

        /// <summary>
        /// Pre-order depth-first search: a node is tested before its children, and the first match
        /// anywhere in the tree is returned.
        /// </summary>
        private TreeNode FindNodeByText(TreeNodeCollection nodes, string searchText)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == searchText)
                    return node;

                // A null from a subtree means "not found there", so the search goes on with the
                // next sibling.
                TreeNode found = FindNodeByText(node.Nodes, searchText);

                if (found != null)
                    return found;
            }

            return null;
        }

       

        /// <summary>
        /// Hidden unlock: repeated clicks on the status text, made within 5 seconds of the first
        /// counted click, add the Advanced tab and tree node. Clicks count only while the settings
        /// tab is shown or the card label reports the missing marker.
        /// </summary>
        private void ConnectionStatTxt_MouseClick(object sender, MouseEventArgs e)
        {
            // The window is 5000 ms, measured from adminStartTime, not from the previous click.
            int delayTime = 5000;
            if (tabControlBC880.SelectedTab == tabPageSettings || labelCardType.Text.Contains("880-MISSING"))
            {
                // A zero counter marks the start of a new attempt, so the window is timed from
                // this click.
                if(clickCntr == 0)
                {
                    adminStartTime = DateTime.Now;
                }
                // When the window runs out, the counter resets and this click is discarded. The
                // next click starts a fresh window.
                if ((DateTime.Now - adminStartTime).TotalMilliseconds > delayTime)
                {
                    clickCntr = 0;
                    return;
                }
                // The check runs before the increment, so the unlock happens on the eleventh click
                // of a window. The counter is reset, then incremented to 1 at the end.
                if (clickCntr == 10)
                {
                    clickCntr = 0;
                    // The same tab page object is added back, so the page keeps its designer-built
                    // controls.
                    tabControlBC880.TabPages.Add(tabPageAdvanced);
                    TreeNode advancedTreeNode = new TreeNode("Advanced Settings");
                    advancedTreeNode.Name = "treeNodeAdvanced";
                    if (labelCardType.Text.Contains("880-MISSING"))
                    {
                        // With the card missing, the device list is rebuilt and the tree and tab
                        // control are shown. Then every branch except the advanced node added
                        // below is removed from the parent.
                        findAllDevicesOnUnit();
                        textBoxTabCover.Show();
                        textBoxTabCover.BringToFront();

                        tabControlBC880.Show();
                        treeViewDevice.Show();
                        //Hide Nodes
                        TreeNode parentNode = FindParentNode("BN880");
                        // Each removal is null-checked, so branches already missing are skipped.
                        if (parentNode != null)
                        {
                           
                            TreeNode nodeToRemove = FindChildNode(parentNode, "Interface");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                            nodeToRemove = FindChildNode(parentNode, "Channel 1");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                            nodeToRemove = FindChildNode(parentNode, "Channel 2");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                            nodeToRemove = FindChildNode(parentNode, "Channel 3");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                            nodeToRemove = FindChildNode(parentNode, "Channel 4");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                            nodeToRemove = FindChildNode(parentNode, "NMOS");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                            nodeToRemove = FindChildNode(parentNode, "PTP");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                            nodeToRemove = FindChildNode(parentNode, "Settings");
                            if (nodeToRemove != null)
                            {
                                parentNode.Nodes.Remove(nodeToRemove);
                            }
                        }
                    }
                    // The advanced node goes at root level, not under the device parent. Its Name
                    // matches the "treeNodeAdvanced" case in GetTabIndexForSelectedNode.
                    treeViewDevice.Nodes.Add(advancedTreeNode);
                    GarrizaGroupBox.Show();
                }
                clickCntr++;
            }


        }

        /// <summary>
        /// Removes ANSI SGR colour sequences (ESC [ digits/semicolons m) from serial output. Each
        /// AppendText therefore leaves plain text, and the "COMPLETE" checks search that plain
        /// text.
        /// </summary>
        private void richTxtGarrizaUseCOMread_TextChanged(object sender, EventArgs e)
        {
            // Regular expression pattern to match ANSI color codes
            System.Text.RegularExpressions.Regex ansiRegex = new System.Text.RegularExpressions.Regex("\\x1b\\[([0-9;]+)m");

            // Remove ANSI color codes from the text
            richTxtGarrizaUseCOMread.Text = ansiRegex.Replace(richTxtGarrizaUseCOMread.Text, "");
            // Assigning Text can raise this event again. On that pass the pattern finds nothing,
            // so the text stays the same.
            richTxtGarrizaUseCOMread.Visible = true;
        }

        private void GarrizaGroupBox_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Compares the entered text with two fixed strings. The first enables serial-number,
        /// diagnostics and boot-mode controls and shows the device-control and EQCD groups. The
        /// second enables only boot mode. Anything else disables the controls and shows an error.
        /// </summary>
        private void btnPasswordUnlock_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive.
            if (txtPasswordBox.Text.Equals("P@ssw0rd!"))
            {
                txtSerialNumber.Enabled = true;
                btnSerialNumberSet.Enabled = true;
                btnRunIntDiagnostics.Enabled = true;
                btnBootMode.Enabled = true;
                groupBoxDeviceControl.Visible = true;
                groupBoxEQCD1.Visible = true;
                groupBoxEQCD2.Visible = true;
                groupBoxEQCD3.Visible = true;
                groupBoxEQCD4.Visible = true;

                txtPasswordBox.Clear();
            }
            else if (txtPasswordBox.Text.Equals("admin"))
            {
                // This tier hides device control and leaves only the boot-mode button enabled.
                txtSerialNumber.Enabled = false;
                btnSerialNumberSet.Enabled = false;
                btnRunIntDiagnostics.Enabled = false;
                btnBootMode.Enabled = true;
                groupBoxDeviceControl.Visible = false;
                txtPasswordBox.Clear();
            }
            else
            {
                // A wrong entry disables the controls and hides device control, but it does not
                // hide the EQCD group boxes.
                btnBootMode.Enabled = false;
                txtSerialNumber.Enabled = false;
                btnSerialNumberSet.Enabled = false;
                btnRunIntDiagnostics.Enabled = false;
                txtPasswordBox.Clear();
                groupBoxDeviceControl.Visible = false;
                MessageBox.Show("Incorrect Password - Try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pressing Enter in the password box runs the same handler as the unlock button.
        /// </summary>
        private void txtPasswordBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnPasswordUnlock.PerformClick();
            }
        }

        private void btnClearTextBox_Click(object sender, EventArgs e)
        {
            richTxtGarrizaUseCOMread.Clear();
        }

        /// <summary>
        /// After confirmation, writes one command byte to the diagnostic register and closes the
        /// port straight away. Further device actions need a new connection.
        /// </summary>
        private void btnBootMode_Click(object sender, EventArgs e)
        {
            // Only element 0 is sent, because the write length is 1. Its initial value is replaced
            // before the write.
            Byte[] TempArray = { 0xAE, 0x00 };

            if (serialPort1.IsOpen)
            {
                // Show a confirmation dialog
                DialogResult result = MessageBox.Show("WARNING!\n\rAre you sure you want to go to boot-mode?\n\rUnit will erase software and will stay boot-mode until new software is loaded.", "WARNING!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check the user's response
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    TempArray[0] = 0xFE;
                    writeToPIC(MEM_SYSTEM, 0, DEV_DIAG_CMD1, 1, TempArray);
                    // The port is closed before the message box, so the timer and other handlers
                    // see it as disconnected.
                    closeCOMport();
                    MessageBox.Show("Device disconnected. Please load the new firmware", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }
        /// <summary>
        /// Sends two single-byte commands to the same diagnostic register, in a fixed order.
        /// Nothing is read back and no success message is shown.
        /// </summary>
        private void btnDeviceLogReset_Click(object sender, EventArgs e)
        {
            Byte[] TempArray = new Byte[4];

            if (serialPort1.IsOpen)
            {
                // Show a confirmation dialog
                DialogResult result = MessageBox.Show("Reset log parameters?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check the user's response
                if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Yes)
                {
                    // The second write reuses the buffer, so only element 0 changes between the
                    // two calls.
                    TempArray[0] = 0x80;
                    writeToPIC(MEM_SYSTEM, 0, DEV_DIAG_CMD1, 1, TempArray);
                    TempArray[0] = 0x81;
                    writeToPIC(MEM_SYSTEM, 0, DEV_DIAG_CMD1, 1, TempArray);
                                      
                }
            }
            else
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            }
        }

        /// <summary>
        /// Reads one 16-bit value from the EQCD1 memory at a four-hex-digit address and shows it as
        /// four uppercase hex digits.
        /// </summary>
        private void btnEQCD1_Get_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                //Need to check the address is in the correct format and convert the string address into a 16bit addr
                string adrString = textBoxAddrEQCD1.Text;
                // Only exactly four hex digits are accepted, so the address always splits into two
                // whole bytes.
                if (adrString.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(adrString, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Example: "1A2F" gives a high byte of 0x1A and a low byte of 0x2F.
                Byte addrHByte = Convert.ToByte(adrString.Substring(0, 2), 16);
                Byte addrLByte = Convert.ToByte(adrString.Substring(2, 2), 16);

                // The two returned bytes are treated as high then low. For example, bytes 0x0B and
                // 0x05 display as "0B05".
                Byte[] readVal = readFromPIC(MEM_EQCD1, addrHByte, addrLByte, 2);
                addrHByte = readVal[0];
                addrLByte = readVal[1];
                textBoxDataEQCD1.Text = addrHByte.ToString("X2") + addrLByte.ToString("X2");
                return;
            }
            closeCOMport();
            ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            return;
        }

        private void btnEQCD1_Set_Click(object sender, EventArgs e)
        {
            Byte[] writeData = new Byte[2];
            
            // Validates both the address and the data as exactly four hex digits before anything
            // is sent. Either failure shows a message and returns without writing.
            if (serialPort1.IsOpen) { 
                string adrString = textBoxAddrEQCD1.Text; //Address String
                string dataString = textBoxDataEQCD1.Text; //Read/Write data string

                //Need to check the address is in the correct format and convert the string address into a 16bit addr
                if (adrString.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(adrString, @"^[0-9A-Fa-f]{4}$"))
                {
                        MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
                //Need to check the data fits into 16 bits
                if (dataString.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(dataString, @"^[0-9A-Fa-f]{4}$"))
                {
                        MessageBox.Show("Invalid value for Data. write '1234' for Data 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }

                Byte addrHByte = Convert.ToByte(adrString.Substring(0, 2), 16);
                Byte addrLByte = Convert.ToByte(adrString.Substring(2, 2), 16);

                // The data is sent high byte first. For example, "00FF" becomes the bytes 0x00 and
                // 0xFF.
                writeData[0] = Convert.ToByte(dataString.Substring(0, 2), 16);
                writeData[1] = Convert.ToByte(dataString.Substring(2, 2), 16);

                writeToPIC(MEM_EQCD1, addrHByte, addrLByte, 2, writeData);
                // Runs a read of the same address right after the write, so the data box shows
                // what the device now holds rather than what was typed.
                btnEQCD1_Get.PerformClick();
                return;
            }
            closeCOMport();
            ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            return;
        }

        /// <summary>
        /// Same as the EQCD1 read, but uses textBoxAddrEQCD2, MEM_EQCD2 and textBoxDataEQCD2.
        /// </summary>
        private void btnEQCD2_Get_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                //Need to check the address is in the correct format and convert the string address into a 16bit addr
                string adrString = textBoxAddrEQCD2.Text;
                if (adrString.Length != 4 || !System.Text.RegularExpressions.Regex.IsMatch(adrString, @"^[0-9A-Fa-f]{4}$"))
                {
                    MessageBox.Show("Invalid value for Address. write '1234' for adress 0x1234.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Byte addrHByte = Convert.ToByte(adrString.Substring(0, 2), 16);
                Byte addrLByte = Convert.ToByte(adrString.Substring(2, 2), 16);

                // The returned bytes are interpreted as high then low, as for EQCD1.
                Byte[] readVal = readFromPIC(MEM_EQCD2, addrHByte, addrLByte, 2);
                addrHByte = readVal[0];
                addrLByte = readVal[1];
                textBoxDataEQCD2.Text = addrHByte.ToString("X2") + addrLByte.ToString("X2");
                return;
            }
            // A closed port takes the shared disconnect path: closeCOMport, then the
            // serial-disconnected error.
            closeCOMport();
            ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
            return;


        }

    }

}
