/*
 * Connects the form to a device over a serial port, reads its host and interface settings into the
 * controls, and sends interface and blackburst changes back. Every device exchange goes through
 * readFromPIC or writeToPIC, which frame a packet with a CRC and pass it to TrySendCommand; a lock
 * there keeps one exchange on the port at a time. getHostParams works by writing an interface
 * selector to the host page and then reading a 44-byte block, so the selector must be written
 * before each block read. btnConnect_Click opens the port and closeCOMport tears it down; between
 * those calls comConnectedStatus and SoC_present reflect the link. The Set buttons rely on change
 * flags that getHostParams clears after a full refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Diagnostics;
using System.IO;
using System.Linq;


namespace GalreVan
{
    public partial class GalreVanForm : Form
    {
        /// <summary>
        /// Appended to the window title by the constructor.
        /// </summary>
        public string versionNumber = "1.7_BETA";


        /// <summary>
        /// Device byte passed as the dev argument for system-level reads; findAllDevicesOnUnit sets
        /// it back to 0x01 each time it runs.
        /// </summary>
        private byte MEM_SYSTEM = 0x01;
        /// <summary>
        /// Page numbers passed as the page argument of readFromPIC and writeToPIC for the device
        /// held in MEM_SOC.
        /// </summary>
        private byte SoC_managementPage = 4;
        private byte SoC_licensePage = 6;
        private byte SoC_hostPage = 8;
        private byte SoC_system = 10;
        private byte SoC_priVidFlowPage = 16;
        private byte SoC_secVidFlowPage = 17;
        private byte SoC_priAudFlowPage = 32;
        private byte SoC_secAudFlowPage = 33;
        private byte SoC_priAncFlowPage = 28;
        private byte SoC_secAncFlowPage = 29;
        private byte SoC_sdiPage = 64;
        private byte SoC_JpegXSPage = 66;
        private byte SoC_NMOSPage = 73;
        private byte SoC_EncapAudMapPage = 79;
        private byte SoC_priClockPage = 112;
        private byte SoC_secClockPage = 113;
        private byte SoC_deviceFirmware = 122;
        /// <summary>
        /// Holds 64, the same page number as SoC_sdiPage, so both names reach the same page.
        /// </summary>
        private byte Soc_SDIoutPage = 64;



        int sfpSelection = 1;
        bool ch1IsEncap = true;
        bool ch2IsEncap = true;
        bool ch3IsEncap = true;
        bool ch4IsEncap = true;


        bool cardParamsFirstTime = true;
        byte btnSelectEncapFlowCurrent = 1;
        byte btnSelectEncapChannelCurrent = 1;
        byte btnSelectNbrOfChannels = 1;

        /// <summary>
        /// Taken by TrySendCommand so that one write and its read-back finish before another
        /// exchange starts on the port.
        /// </summary>
        private readonly object _serialLock = new object();

        /// <summary>
        /// Builds the form, puts the version in the title and hides the device panels, which stay
        /// hidden until a connection fills them.
        /// </summary>
        public GalreVanForm()
        {
            InitializeComponent();

            this.Text = "GalreVan - v" + versionNumber;

            timer1.Enabled = true;
            GarrizaGroupBox.Hide();
            tabControlBC880.Hide();
            treeViewDevice.Hide();


            textBoxTabCover.Hide();


        }




        /// <summary>
        /// Collapses the two tab panels, leaves only Connect usable, and fills the COM port list so
        /// the user can pick a port first.
        /// </summary>
        private void GarrizaDevices_Load(object sender, EventArgs e)
        {

            aboutTabPanel.Height = TAB_CLOSED;
            fileTabPanel.Height = TAB_CLOSED;

            btnConnect.Enabled = true;
            btnConnect.Text = "Connect";
            btnConnect2.Text = "Connect";

            btnFlash.Enabled = false;

            txtSerialNumber.Enabled = false;
            btnSerialNumberSet.Enabled = false;


            btnBootMode.Enabled = false;

            cBoxComPort.Items.Clear();


            // The list was cleared just above, so the placeholder entry ends up selected.
            refreshComPorts();


        }


        /// <summary>
        /// Puts the form back in the disconnected state: clears the link flags, closes the port if
        /// open, and hides the device panels and packet-filtering groups.
        /// </summary>
        private void closeCOMport()
        {
            SoC_present = false;

            // Any exception from closing is swallowed so that the UI reset below still runs, even
            // when the port has already gone away.
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            } catch { 

            }
            progressBar1.Value = 0;


            btnConnect.Enabled = true;
            btnConnect.Text = "Connect";

            btnConnect2.Text = "Connect";


            tabControlBC880.Hide();
            treeViewDevice.Hide();

            textBoxTabCover.Hide();

            GarrizaGroupBox.Hide();
            groupBoxPriVidPacketFiltering.Hide();
            groupBoxSecVidPacketFiltering.Hide();
            groupBoxPriAudPacketFiltering.Hide();
            groupBoxPriAncPacketFiltering.Hide();

            // Cleared last, after every panel is hidden, so the flag turns false only once the
            // whole reset has run.
            comConnectedStatus = false;
        }

        /// <summary>
        /// Rebuilds the port list from Plug and Play entities as entries of the form "COMn -
        /// description", with a placeholder always at index 0.
        /// </summary>
        private void refreshComPorts()
        {
            // Store the currently selected index before refreshing
            int previousIndex = cBoxComPort.SelectedIndex;

            // Clear and repopulate COM ports
            List<string> deviceList = new List<string> { "--Select COM port--" };

            // Selects entities of one device class by GUID; only entries whose Name holds "(COM"
            // are kept below.
            using (ManagementObjectSearcher comPortSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE ClassGuid='{4D36E978-E325-11CE-BFC1-08002BE10318}'"))
            {
                foreach (ManagementObject obj in comPortSearcher.Get())
                {
                    string name = obj["Name"] as string;
                    string description = obj["Description"] as string;

                    if (!string.IsNullOrEmpty(name) && name.Contains("(COM"))
                    {
                        // The +1 skips the opening bracket, so a name ending "Serial (COM5)"
                        // yields "COM5". The check below drops names without a closing bracket
                        // after it.
                        int comStart = name.IndexOf("(COM") + 1;
                        int comEnd = name.IndexOf(")", comStart);

                        if (comStart > 0 && comEnd > comStart)
                        {
                            string comPort = name.Substring(comStart, comEnd - comStart);
                            deviceList.Add($"{comPort} - {description}");
                        }
                    }
                }
            }

            // Repopulate the ComboBox
            cBoxComPort.Items.Clear();
            // The previous index is kept if it is still in range, otherwise index 0, the
            // placeholder, is selected. A port that moved position therefore shows a different
            // entry.
            cBoxComPort.Items.AddRange(deviceList.ToArray());

            // Restore the previously selected index if valid
            cBoxComPort.SelectedIndex = (previousIndex >= 0 && previousIndex < cBoxComPort.Items.Count) ? previousIndex : 0;
        }





        /// <summary>
        /// Toggles the connection: when the port is open it closes it, otherwise it opens the
        /// chosen port and loads the card. Any failure during opening goes through closeCOMport, so
        /// a half-opened state is not left behind.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {


            try
            {
                // If already connected, close the connection
                if (serialPort1.IsOpen)
                {
                    closeCOMport();
                    MessageBox.Show("Connection is closed", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Input validation
                if (string.IsNullOrWhiteSpace(cBoxComPort.Text) || cBoxComPort.Text.Contains("--Select"))
                {
                    MessageBox.Show("Select a valid COM port", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Takes the text before the first " - ", so "COM5 - description" gives "COM5",
                // which matches the format refreshComPorts builds.
                string selectedPortName = cBoxComPort.Text.Split(new[] { " - " }, StringSplitOptions.None)[0];
                serialPort1.PortName = selectedPortName;
                // Fixed link settings: 115200 baud, 8 data bits, no parity, one stop bit.
                serialPort1.BaudRate = 115200;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = StopBits.One;
                serialPort1.Parity = Parity.None;
                serialPort1.Open();

                progressBar1.Value = 100;
                comConnectedStatus = true;
                groupBoxSFPinfo.Visible = false;
                BN_CARD = false;
                BC_CARD = false;
                clickCntr = 0;

                // The card-type flags and click counter are reset just above, so this load starts
                // from a clean state.
                getCardParams();

                btnConnect.Text = "Disconnect";
                btnConnect2.Text = "Disconnect";
                // Flash stays disabled unless a hex file path is set and that file still exists on
                // disk.
                btnFlash.Enabled = (!string.IsNullOrEmpty(_hexFilePath) && File.Exists(_hexFilePath));

                TreeNode bn880Node = FindNodeByText(treeViewDevice.Nodes, "BN880");
                bn880Node?.Expand();

                // The "Advanced Settings" node is removed from the tree on each connect, whatever
                // getCardParams added.
                TreeNode node = FindParentNode("Advanced Settings");
                if (node != null)
                {
                    treeViewDevice.Nodes.Remove(node);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                // An access-denied error usually means another program holds the port. The form is
                // reset before the message is shown.
                closeCOMport();
                MessageBox.Show($"COM port is in use or access is denied.\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                closeCOMport();
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }




        /// <summary>
        /// Rereads the host and interface values on demand; getHostParams checks the port and card
        /// type itself.
        /// </summary>
        private void btnGetBC880HostParams_Click(object sender, EventArgs e)
        {
            getHostParams();
        }



        /// <summary>
        /// An 8-bit CRC that starts at 0, shifts left and XORs in 0x8C whenever the top bit was set
        /// before the shift. For the single byte 0x01, seven shifts bring the bit to 0x80 and the
        /// eighth gives 0x8C.
        /// </summary>
        private static byte CalculateCrc(byte[] data)
        {
            const byte Polynomial = 0x8C;
            byte crc = 0x00;

            foreach (byte b in data)
            {
                // Each data byte is folded in before its eight shift steps, so the result depends
                // on byte order.
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 0x80) != 0)
                        crc = (byte)((crc << 1) ^ Polynomial);
                    else
                        crc <<= 1;
                }
            }

            return crc;
        }

        /// <summary>
        /// Sends one packet and waits for exactly expectedRxLength reply bytes. It returns true
        /// with rxData set only when all of them arrive; on a closed port, a timeout or any other
        /// exception it returns false and rxData stays empty.
        /// </summary>
        private bool TrySendCommand(byte[] txPacket, int expectedRxLength, int timeoutMs, out byte[] rxData)
        {
            rxData = Array.Empty<byte>();

            if (!serialPort1.IsOpen)
                return false;

            // The port check above sits outside the lock, while the timeout settings, discard,
            // write and read all happen inside it as one exchange.
            lock (_serialLock)
            {
                try
                {
                    serialPort1.ReadTimeout = timeoutMs;
                    serialPort1.WriteTimeout = timeoutMs;
                    // Stale bytes left in the input buffer are dropped before writing, so the
                    // bytes read back belong to this command.
                    serialPort1.DiscardInBuffer();

                    serialPort1.Write(txPacket, 0, txPacket.Length);

                    byte[] buffer = new byte[expectedRxLength];
                    int bytesRead = 0;

                    // Read can return fewer bytes than asked, so it is called until the buffer is
                    // full. ReadTimeout applies to each call, so the total wait can exceed
                    // timeoutMs when bytes arrive in pieces.
                    while (bytesRead < expectedRxLength)
                    {
                        int read = serialPort1.Read(buffer, bytesRead, expectedRxLength - bytesRead);
                        if (read <= 0)
                            return false;
                        bytesRead += read;
                    }

                    rxData = buffer;
                    return true;
                }
                catch (TimeoutException)
                {
                    // Timeouts and every other error both give false; callers cannot tell them
                    // apart.
                    return false;
                }
                catch
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Shows a wait dialog and polls the management page for up to 45 seconds. It returns true
        /// once byte 126 reads back equal to the page number itself, and false when the time runs
        /// out.
        /// </summary>
        private bool isSocReady()
        {
            int counter = 0;
            PleaseWait pleaseWaitForm = new PleaseWait();

            pleaseWaitForm.Show();

            Stopwatch timer = Stopwatch.StartNew();
            try
            {
                int pollCounter = 0;
                while (timer.ElapsedMilliseconds < 45000)
                {
                    // pollCounter cycles 0 to 3 and the read happens at 3, so the first poll
                    // follows three one-second sleeps and later ones come every fourth loop.
                    if (pollCounter == 3)
                    { // Poll every 4 seconds
                        // A failed read returns an empty array, which the Length check turns into
                        // "not ready yet" instead of an exception.
                        byte[] data = readFromPIC(MEM_SOC, SoC_managementPage, 126, 1);
                        if (data.Length > 0 && data[0] == SoC_managementPage)
                        { 
                            pleaseWaitForm.UpdateProgressBar(0);
                            pleaseWaitForm.Close();
                            return true;
                        }                    }

                    counter++;
                    // The bar advances two units per loop, so 45 loops reach 90.
                    pleaseWaitForm.UpdateProgressBar(counter * 2);
                    System.Threading.Thread.Sleep(1000); // Wait 1 second per loop
                    pollCounter = (pollCounter + 1) % 4;
                }
            }
            finally
            {
                // Runs on every exit, including the early true return, so the dialog is reset and
                // closed however the loop ends.
                pleaseWaitForm.UpdateProgressBar(0);
                pleaseWaitForm.Close();
            }

            return false; // Return false if no response within 45 seconds
        }

        /// <summary>
        /// Builds a 9-byte read request: header 0x55, command 0x00, length 0x04, dev, page, addr,
        /// len, CRC, footer 0xAA. The reply is expected to be exactly len raw bytes with no
        /// framing.
        /// </summary>
        private byte[] readFromPIC(byte dev, byte page, byte addr, byte len)
        {
            byte header = 0x55, footer = 0xAA, command = 0x00, transferLength = 0x04;
            // The CRC covers the six bytes between the header and the CRC byte; the header and
            // footer are left out.
            byte[] dataPacket = new byte[] { command, transferLength, dev, page, addr, len };
            byte crc = CalculateCrc(dataPacket);
            byte[] txPacket = new byte[] { header, command, transferLength, dev, page, addr, len, crc, footer };

            // Returns len bytes on success or an empty array on any failure; TryReadFromPIC relies
            // on that length difference.
            if (TrySendCommand(txPacket, len, 500, out var rxData))
                return rxData;

            return Array.Empty<byte>();
        }


        /// <summary>
        /// Sends len bytes from data with command 0x03 and returns true only if the device answers
        /// with the single byte 1. It returns false when data is null or shorter than len.
        /// </summary>
        private bool writeToPIC(byte dev, byte page, byte addr, byte len, byte[] data)
        {
            if (data == null || data.Length < len)
                return false;

            byte header = 0x55, footer = 0xAA, command = 0x03;
            // The length field counts the four address bytes plus the payload, so a 1-byte write
            // sends 5 and the packet is 10 bytes long.
            byte transferLength = (byte)(4 + len);
            byte[] dataPacket = new byte[6 + len];
            dataPacket[0] = command;
            dataPacket[1] = transferLength;
            dataPacket[2] = dev;
            dataPacket[3] = page;
            dataPacket[4] = addr;
            dataPacket[5] = len;
            Array.Copy(data, 0, dataPacket, 6, len);

            byte crc = CalculateCrc(dataPacket);

            // The same bytes as dataPacket, with the 0x55 header in front and the CRC and 0xAA
            // footer after the payload at 7 + len and 8 + len.
            byte[] txPacket = new byte[9 + len];
            txPacket[0] = header;
            txPacket[1] = command;
            txPacket[2] = transferLength;
            txPacket[3] = dev;
            txPacket[4] = page;
            txPacket[5] = addr;
            txPacket[6] = len;
            Array.Copy(data, 0, txPacket, 7, len);
            txPacket[7 + len] = crc;
            txPacket[8 + len] = footer;

            // Writes get a longer timeout (1000 ms) than reads (500 ms).
            if (TrySendCommand(txPacket, 1, 1000, out var rxData))
                return rxData.Length == 1 && rxData[0] == 1;

            return false;
        }


        /// <summary>
        /// Reads a 10-byte device table from the system device and gives each recognised entry the
        /// address 0x10 plus its table position. A zero field means nothing was found for that
        /// slot.
        /// </summary>
        private void findAllDevicesOnUnit()
        {
            byte[] deviceTable;

            int k = 0;

            // Table entry k is a type code; the first 0x00 entry ends the list.
            deviceTable = readFromPIC(MEM_SYSTEM, 0, 100, 10);
            // Every address is cleared before the scan, so devices from an earlier scan do not
            // carry over.
            MEM_DESCRIPTORS = 0;
            MEM_SYSTEM = 0x01;
            MEM_EQCD1 = 0;
            MEM_EQCD2 = 0;
            MEM_EQCD3 = 0;
            MEM_EQCD4 = 0;
            MEM_GBOX = 0;
            MEM_SFP1 = 0;
            MEM_SFP2 = 0;
            MEM_SFP3 = 0;
            MEM_SFP4 = 0;
            MEM_EEPROM = 0;
            MEM_PIC_EEPROM = 0;
            MEM_PIC_RAM = 0;
            MEM_SOC = 0;

            // If the table read fails, deviceTable is empty and this indexing throws.
            while (deviceTable[k] != 0x00)
            {
                // Codes 0x10 and 0x1B fill up to four slots each, in table order; 0x11 and 0x1A
                // keep only their first match. Any other code is ignored but still uses up its
                // position.
                if (deviceTable[k] == 0x10)
                {
                    // can be more than one sfp
                    if (MEM_SFP1 == 0x00)
                    {
                        // For a table starting 0x1A, 0x10, 0x10, MEM_SOC becomes 0x10, MEM_SFP1
                        // 0x11 and MEM_SFP2 0x12.
                        MEM_SFP1 = (byte)(0x10 + k);
                    }
                    else if (MEM_SFP2 == 0x00)
                    {
                        MEM_SFP2 = (byte)(0x10 + k);
                    }
                    else if (MEM_SFP3 == 0x00)
                    {
                        MEM_SFP3 = (byte)(0x10 + k);
                    }
                    else if (MEM_SFP4 == 0x00)
                    {
                        MEM_SFP4 = (byte)(0x10 + k);
                    }
                }
                else if (deviceTable[k] == 0x11)
                {
                    if (MEM_EEPROM == 0x00)
                    {
                        MEM_EEPROM = (byte)(0x10 + k);
                    }
                }
                else if (deviceTable[k] == 0x1A)
                {
                    if (MEM_SOC == 0x00)
                    {
                        MEM_SOC = (byte)(0x10 + k);
                    }
                }
                else if (deviceTable[k] == 0x1B)
                {
                    // can be more than one card
                    if (MEM_EQCD1 == 0x00)
                    {
                        MEM_EQCD1 = (byte)(0x10 + k);
                    }
                    else if (MEM_EQCD2 == 0x00)
                    {
                        MEM_EQCD2 = (byte)(0x10 + k);
                    }
                    else if (MEM_EQCD3 == 0x00)
                    {
                        MEM_EQCD3 = (byte)(0x10 + k);
                    }
                    else if (MEM_EQCD4 == 0x00)
                    {
                        MEM_EQCD4 = (byte)(0x10 + k);
                    }
                }

                k++;

                // Stops after the last byte read, so a table with no zero entry still ends after
                // ten entries.
                if (k >= deviceTable.Length)
                {
                    // full page 
                    break;
                }
            }

        }

        /// <summary>
        /// True only when exactly len bytes came back; on false, data is an empty array and must
        /// not be indexed.
        /// </summary>
        private bool TryReadFromPIC(byte dev, byte page, byte addr, byte len, out byte[] data)
        {
            data = readFromPIC(dev, page, addr, len);
            return data != null && data.Length == len;
        }

        private string FormatMac(byte[] data, int start)
        {
            return $"{data[start]:X2}:{data[start + 1]:X2}:{data[start + 2]:X2}:{data[start + 3]:X2}:{data[start + 4]:X2}:{data[start + 5]:X2}";
        }

        /// <summary>
        /// The four bytes hold the least significant octet first, so the byte at start + 3 is
        /// written as the first dotted octet.
        /// </summary>
        private string FormatIpReversed(byte[] data, int start)
        {
            return $"{data[start + 3]}.{data[start + 2]}.{data[start + 1]}.{data[start]}";
        }

        /// <summary>
        /// Combines four bytes with the most significant first. For example, 00 01 E8 48 gives
        /// 125000.
        /// </summary>
        private uint ReadUInt32BigEndian(byte[] data, int index)
        {
            return ((uint)data[index] << 24) | ((uint)data[index + 1] << 16) | ((uint)data[index + 2] << 8) | data[index + 3];
        }



        /// <summary>
        /// Refreshes the host, interface, license, temperature and run-time controls from the
        /// device. A failed read stops the refresh at that point with a message, and the change
        /// flags are then left as they were, so earlier edits stay pending.
        /// </summary>
        private void getHostParams()
        {

            // Validate serial port
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Serial COM port is disconnected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                closeCOMport();
                return;
            }

            // Validate card type
            if (!labelCardType.Text.Contains("BC880") && !(labelCardType.Text.Contains("BN880")))
            {
                closeCOMport();
                MessageBox.Show("No compatible device detected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Scheduler (0x36) => Details0 (0x4E)
            if (!TryReadFromPIC(MEM_SOC, SoC_managementPage, 105 + 12, 8, out var deviceDetails))
            {
                // This first read failing returns without going through READ_FAILED, and
                // SoC_present is left unchanged.
                MessageBox.Show("Failed to read parameters, try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // In the 8 bytes from management address 117, byte 0 picks the protocol label (0x01
            // gives NMOS) and byte 5 the interface speed.
            SoC_present = true;
            labelProtocol.Text = deviceDetails[0] == 0x01 ? "NMOS" : "Ember+";


            // 0x02 marks 25G and enables the FEC choices; 0x01 marks 10G and disables them. Any
            // other value leaves the group title as it was, and that title later decides bandwidth
            // capacity and blackburst handling.
            if (deviceDetails[5] == 0x02)
            {
                groupBoxPrimary.Text = "Interface (25G)";
                rBtnPriFecNone.Enabled = true;
                rBtnSecFecNone.Enabled = true;
                rBtnPriFecRS.Enabled = true;
                rBtnSecFecRS.Enabled = true;


            }
            else if (deviceDetails[5] == 0x01)
            {
                groupBoxPrimary.Text = "Interface (10G)";
                rBtnPriFecNone.Enabled = false;
                rBtnSecFecNone.Enabled = false;
                rBtnPriFecRS.Enabled = false;
                rBtnSecFecRS.Enabled = false;
            }





            // Host (0x38) => Name (0x01)
            // Scheduler (0x36) # => Primary Interface (0x05)
            byte[] txDataPacket = new byte[2];
            // Writes 0x02 to host page address 0 before the selector writes.
            txDataPacket[0] = 0x02;
            writeToPIC(MEM_SOC, SoC_hostPage, 0x00, 1, txDataPacket);

            // Address 0x03 picks which interface the 44-byte block at 0x32 describes: 0 primary, 1
            // secondary, 2 out of band. The host name read next takes 16 bytes at 0x04 as UTF-8,
            // and zero padding is decoded as characters.
            txDataPacket[0] = 0x00;
            if (!writeToPIC(MEM_SOC, SoC_hostPage, 0x03, 1, txDataPacket))
                goto READ_FAILED;

            // Host (0x38) => Name (0x01)
            txtBoxHostName.Text = Encoding.UTF8.GetString(readFromPIC(MEM_SOC, SoC_hostPage, 0x04, 16));

            // Host (0x38) => Temperature (0x19)

            if (!TryReadFromPIC(MEM_SOC, SoC_hostPage, 0x18, 1, out deviceDetails))
                goto READ_FAILED;
            // Read as signed, so the byte 0xF6 shows as "-10 degC"; zero shows as "+0 degC".
            sbyte temperature = (sbyte)deviceDetails[0];

            // Format with sign and absolute value
            labelTempVal.Text = $"{(temperature >= 0 ? "+" : "-")}{Math.Abs(temperature)} degC";



            // Scheduler (0x36) # => Primary Interface (0x05)

            if (!TryReadFromPIC(MEM_SOC, SoC_hostPage, 0x32, 44, out deviceDetails))
                goto READ_FAILED;
            // Block layout: byte 0 bit 0 link up and bit 2 25G, bytes 1 to 6 MAC, 7, 11 and 15 the
            // IP, mask and gateway, bit 0 of bytes 31, 34 and 35 DHCP, VLAN and FEC, and 36 and 40
            // the RX and TX counters.
            bool primaryLinkUp = (deviceDetails[0] & 0x01) != 0;
            bool primary25GMode = (deviceDetails[0] & 0x04) != 0;

            labelPriLinkStat.ForeColor = primaryLinkUp ? Color.Green : Color.Red;
            labelPriLinkStat.Text = primaryLinkUp
                ? $"Link up - {(primary25GMode ? "25G" : "10G")}"
                : "Link Down";


            // The six MAC bytes are joined as hex pairs with colons and shown in the group title.
            groupBoxPriInterface.Text = "Primary Interface - " + string.Join(":", deviceDetails.Skip(1).Take(6).Select(b => b.ToString("X2")));
            txtBoxPriIPAddr.Text = FormatIpReversed(deviceDetails, 7);
            txtBoxPriSubnetMask.Text = FormatIpReversed(deviceDetails, 11);
            txtBoxPriGateway.Text = FormatIpReversed(deviceDetails, 15);
            // Each pair of radio buttons is set from one bit, with the Disable button always the
            // inverse of Enable.
            rBtnPriDhcpEnable.Checked = ((deviceDetails[31] & 0x01) != 0);
            rBtnPriDhcpDisable.Checked = !rBtnPriDhcpEnable.Checked;

            // Triple-VLAN checkbox for Primary
            rBtnPriVLANEnable.Checked = ((deviceDetails[34] & 0x01) != 0);
            rBtnPriVLANDisable.Checked = !rBtnPriVLANEnable.Checked;

            // FEC configuration checkbox for Primary
            rBtnPriFecRS.Checked = ((deviceDetails[35] & 0x01) != 0);
            rBtnPriFecNone.Checked = !rBtnPriFecRS.Checked;

            // Primary RX/TX Bandwidth parsing & display
            if (deviceDetails.Length >= 44)
            {
                // A raw value of 125000 gives 125000 × 8 / 1e6 = 1.00 Mbps; against 25000 Mbps
                // that is 0.004%, shown as "0.0%". Values of 1000 Mbps or more are shown in Gbps.
                uint priRxRaw = ReadUInt32BigEndian(deviceDetails, 36);
                uint priTxRaw = ReadUInt32BigEndian(deviceDetails, 40);

                double priRxMbps = priRxRaw * 8.0 / 1e6;
                double priTxMbps = priTxRaw * 8.0 / 1e6;

                // Capacity comes from the group title set from byte 5 above, not from the
                // link-speed bit in this block.
                double priInterfaceCapacity = groupBoxPrimary.Text.Contains("25G") ? 25000 : 10000;
                double priRxUtil = (priRxMbps / priInterfaceCapacity) * 100.0;
                double priTxUtil = (priTxMbps / priInterfaceCapacity) * 100.0;

                // Format and display RX
                if (priRxMbps >= 1000)
                    labelPriRxBW.Text = $"{priRxMbps / 1000.0:F2} Gbps ({priRxUtil:F1}%)";
                else
                    labelPriRxBW.Text = $"{priRxMbps:F2} Mbps ({priRxUtil:F1}%)";

                // Format and display TX
                if (priTxMbps >= 1000)
                    labelPriTxBW.Text = $"{priTxMbps / 1000.0:F2} Gbps ({priTxUtil:F1}%)";
                else
                    labelPriTxBW.Text = $"{priTxMbps:F2} Mbps ({priTxUtil:F1}%)";
            }
            else
            {
                labelPriRxBW.Text = "N/A";
                labelPriTxBW.Text = "N/A";
            }


            // Selects the secondary interface before the same 44-byte block is read again, so
            // deviceDetails now describes the secondary port.
            txDataPacket[0] = 0x01;
            if (!writeToPIC(MEM_SOC, SoC_hostPage, 0x03, 1, txDataPacket))
                goto READ_FAILED;

            if (!TryReadFromPIC(MEM_SOC, SoC_hostPage, 0x32, 44, out deviceDetails))
                goto READ_FAILED;
            bool secondaryLinkUp = (deviceDetails[0] & 0x01) != 0;
            bool secondary25GMode = (deviceDetails[0] & 0x04) != 0;
  
            labelSecLinkStat.ForeColor = secondaryLinkUp ? Color.Green : Color.Red;
            labelSecLinkStat.Text = secondaryLinkUp
                ? $"Link up - {(secondary25GMode ? "25G" : "10G")}"
                : "Link Down";

            groupBoxSecInterface.Text = "Secondary Interface - " + string.Join(":", deviceDetails.Skip(1).Take(6).Select(b => b.ToString("X2")));
            txtBoxSecIPAddr.Text = FormatIpReversed(deviceDetails, 7);
            txtBoxSecSubnetMask.Text = FormatIpReversed(deviceDetails, 11);
            txtBoxSecGateway.Text = FormatIpReversed(deviceDetails, 15);
            rBtnSecDhcpEnable.Checked = ((deviceDetails[31] & 0x01) != 0);
            rBtnSecDhcpDisable.Checked = !rBtnSecDhcpEnable.Checked;

            // Triple-VLAN checkbox for Secondary
            rBtnSecVLANEnable.Checked = ((deviceDetails[34] & 0x01) != 0);
            rBtnSecVLANDisable.Checked = !rBtnSecVLANEnable.Checked;

            // FEC configuration checkbox for Secondary
            rBtnSecFecRS.Checked = ((deviceDetails[35] & 0x01) != 0);
            rBtnSecFecNone.Checked = !rBtnSecFecRS.Checked;

            // When either flag is set, all eight bandwidth labels, primary ones included, are
            // hidden in the else branch, even though primary text was already filled in.
            if (deviceDetails.Length >= 44 && (!v4_7_1 && !vJPEGXS_3_0))
            {
                
                    labelPriRxBW_text.Visible = true;
                    labelPriTxBW_text.Visible = true;
                    labelSecRxBW_text.Visible = true;
                    labelSecTxBW_text.Visible = true;

                    labelPriRxBW.Visible = true;
                    labelPriTxBW.Visible = true;
                    labelSecRxBW.Visible = true;
                    labelSecTxBW.Visible = true;
                    // Secondary RX/TX Bandwidth parsing & display
                    if (deviceDetails.Length >= 44)
                    {
                        uint secRxRaw = ReadUInt32BigEndian(deviceDetails, 36);
                        uint secTxRaw = ReadUInt32BigEndian(deviceDetails, 40);

                        double secRxMbps = secRxRaw * 8.0 / 1e6;
                        double secTxMbps = secTxRaw * 8.0 / 1e6;

                        // The secondary utilisation uses the capacity taken from the primary
                        // group's title.
                        double secInterfaceCapacity = groupBoxPrimary.Text.Contains("25G") ? 25000 : 10000;
                        double secRxUtil = (secRxMbps / secInterfaceCapacity) * 100.0;
                        double secTxUtil = (secTxMbps / secInterfaceCapacity) * 100.0;

                        // Format and display RX
                        if (secRxMbps >= 1000)
                            labelSecRxBW.Text = $"{secRxMbps / 1000.0:F2} Gbps ({secRxUtil:F1}%)";
                        else
                            labelSecRxBW.Text = $"{secRxMbps:F2} Mbps ({secRxUtil:F1}%)";

                        // Format and display TX
                        if (secTxMbps >= 1000)
                            labelSecTxBW.Text = $"{secTxMbps / 1000.0:F2} Gbps ({secTxUtil:F1}%)";
                        else
                            labelSecTxBW.Text = $"{secTxMbps:F2} Mbps ({secTxUtil:F1}%)";
                    }
                    else
                    {
                        labelSecRxBW.Text = "N/A";
                        labelSecTxBW.Text = "N/A";
                    }
                
            }
            else
            {
                // Hiding only changes visibility; the primary labels keep the text written above.
                labelPriRxBW_text.Visible = false;
                labelPriTxBW_text.Visible = false;
                labelSecRxBW_text.Visible = false;
                labelSecTxBW_text.Visible = false;
                labelPriRxBW.Visible = false;
                labelPriTxBW.Visible = false;
                labelSecRxBW.Visible = false;
                labelSecTxBW.Visible = false;
            }



            // License (0x34)
            if (!TryReadFromPIC(MEM_SOC, SoC_licensePage, 30, 1, out deviceDetails))
                goto READ_FAILED;
            // One flag byte from license address 30 drives all the license indicators and the
            // blackburst check.
            byte licenseFlags = deviceDetails[0];


            if (v4_7_1 || vJPEGXS_3_0)
            {
                labelOOBLicense.Visible = false;
                
            }
            else
            {
                labelOOBLicense.Visible = true;
                labelOOBLicense.ForeColor = (licenseFlags & 0x40) != 0 ? Color.Green : Color.Red;
            }

            // Bit 0x08 drives the UHD label, 0x02 frame sync and 0x01 clean switch; each shows
            // green when set and red when clear.
            labelUHDlicense.ForeColor = (licenseFlags & 0x08) != 0 ? Color.Green : Color.Red;
            labelFrameSyncLicense.ForeColor = (licenseFlags & 0x02) != 0 ? Color.Green : Color.Red;
            labelCleanSwitchLicense.ForeColor = (licenseFlags & 0x01) != 0 ? Color.Green : Color.Red;

            // A 10G interface hides the blackburst group and shows its license as red whatever bit
            // 0x04 says.
            if (groupBoxPrimary.Text.Contains("10G"))
            {
                groupBoxBlackBurst.Visible = false;
                updateBlackBurstParams(false);

            }
            else
            {
                bool blackBurstAllowed = (licenseFlags & 0x04) != 0;
                updateBlackBurstParams(blackBurstAllowed);

            }

            // OOB (0x02) => Host Link State (0x01)
            if (labelOOBLicense.ForeColor == Color.Green && (!v4_7_1 && !vJPEGXS_3_0))
            {
            
                // The label colour set above is used as the license test, so this section runs
                // only when bit 0x40 was set and neither version flag is on.
                groupBoxOOBInterface.Visible = true;
                // Selector 2 makes the next 44-byte read describe the out-of-band interface; FEC
                // byte 35 is not applied here.
                txDataPacket[0] = 0x02;
                if (!writeToPIC(MEM_SOC, SoC_hostPage, 0x03, 1, txDataPacket))
                    goto READ_FAILED;

                if (!TryReadFromPIC(MEM_SOC, SoC_hostPage, 0x32, 44, out deviceDetails))
                    goto READ_FAILED;
                bool oobLinkUp = (deviceDetails[0] & 0x01) != 0;

                labelOOBLinkStat.ForeColor = oobLinkUp ? Color.Green : Color.Red;
                labelOOBLinkStat.Text = oobLinkUp ? "Link up - 1GbE" : "Link Down";

                groupBoxOOBInterface.Text = "Out of Band Interface - " + string.Join(":", deviceDetails.Skip(1).Take(6).Select(b => b.ToString("X2")));
                txtBoxOOBIPAddr.Text = FormatIpReversed(deviceDetails, 7);
                txtBoxOOBSubnetMask.Text = FormatIpReversed(deviceDetails, 11);
                txtBoxOOBGateway.Text = FormatIpReversed(deviceDetails, 15);
                rBtnOOBDhcpEnable.Checked = ((deviceDetails[31] & 0x01) != 0);
                rBtnOOBDhcpDisable.Checked = !rBtnOOBDhcpEnable.Checked;

                rBtnOOBVLANEnable.Checked = ((deviceDetails[34] & 0x01) != 0);
                rBtnOOBVLANDisable.Checked = !rBtnOOBVLANEnable.Checked;

                // OOB RX/TX Bandwidth parsing & display
                if (deviceDetails.Length >= 44)
                {
                    uint oobRxRaw = ReadUInt32BigEndian(deviceDetails, 36);
                    uint oobTxRaw = ReadUInt32BigEndian(deviceDetails, 40);

                    // Out-of-band counters are scaled by 1000 rather than a million, so these
                    // values are in kb/s. For example, raw 125,000
                    // gives 1000, shown as "1.00 Mbps", and a utilisation of 0.1% against 1 Gbps.
                    double rxKbps = oobRxRaw * 8.0 / 1000.0;
                    double txKbps = oobTxRaw * 8.0 / 1000.0;

                    double rxUtil = (rxKbps / 1000.0 / 1000.0) * 100.0; // Assuming 1 Gbps interface
                    double txUtil = (txKbps / 1000.0 / 1000.0) * 100.0;

                    labelOOBRxBW.Text = rxKbps >= 1000
                        ? $"{rxKbps / 1000.0:F2} Mbps ({rxUtil:F1}%)"
                        : $"{rxKbps:F0} kb/s ({rxUtil:F1}%)";

                    labelOOBTxBW.Text = txKbps >= 1000
                        ? $"{txKbps / 1000.0:F2} Mbps ({txUtil:F1}%)"
                        : $"{txKbps:F0} kb/s ({txUtil:F1}%)";
                }
                else
                {
                    labelOOBRxBW.Text = "N/A";
                    labelOOBTxBW.Text = "N/A";
                }





                // reset the change flags
                txtBoxOOBIPAddrChanged = false;
                txtBoxOOBSubnetMaskChanged = false;
                txtBoxOOBGatewayChanged = false;
                rBtnOOBDhcpChanged = false;
                rBtnOOBVlanChanged = false;

            }
            else
            {
                groupBoxOOBInterface.Visible = false;

            }





            // System (0x01) => Max Temperature (19)
            if (!TryReadFromPIC(MEM_SYSTEM, 0, 70, 1, out deviceDetails))
                goto READ_FAILED;
            // Max temperature is byte 70 of system page 0, read as signed like the current
            // temperature.
            sbyte maxTemperature = (sbyte)deviceDetails[0];

            // Format with sign and absolute value
            labelMaxTemperature.Text = $"{(maxTemperature >= 0 ? "+" : "-")}{Math.Abs(maxTemperature)} degC";



            if (!TryReadFromPIC(MEM_SYSTEM, 0x00, 71, 4, out deviceDetails))
                goto READ_FAILED;

            // Days are 16 bits stored low byte first, then hours and minutes. Bytes 2C 01 05 1E
            // show "300d 5h 30m".
            int days = deviceDetails[1] << 8 | deviceDetails[0];
            int Hours = deviceDetails[2];
            int Minutes = deviceDetails[3];

            // Update the label to show the uptime
            labelTotalRunTime.Text = $"{days}d {Hours}h {Minutes}m";


            // Reset change detection flags
            txtBoxHostNameChanged = false;
            // Cleared only after every read has worked, so the Set buttons act only on edits made
            // after a full refresh.
            txtBoxPriIPAddrChanged = false;
            txtBoxPriSubnetMaskChanged = false;
            txtBoxPriGatewayChanged = false;
            rBtnPriDhcpChanged = false;
            rBtnPriFecChanged = false;
            rBtnPriVlanChanged = false;
            txtBoxSecIPAddrChanged = false;
            txtBoxSecSubnetMaskChanged = false;
            txtBoxSecGatewayChanged = false;
            rBtnSecDhcpChanged = false;
            rBtnSecFecChanged = false;
            rBtnSecVlanChanged = false;
            checkBoxBlackBurstEnableChanged = false;
            textBoxBBVoffsetChanged = false;
            textBoxBBHoffsetChanged = false;
            txtBoxOOBIPAddrChanged = false;
            txtBoxOOBSubnetMaskChanged = false;
            txtBoxOOBGatewayChanged = false;
            rBtnOOBDhcpChanged = false;
            rBtnOOBVlanChanged = false;
            // Skips the READ_FAILED message on success.
            return;

            // A read that fails, or an interface selector the card does not take, ends the
            // refresh here, as a failed first read does.
        READ_FAILED:
            MessageBox.Show("Failed to read parameters, try again", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
 

      

        /// <summary>
        /// Only recolours the blackburst license label: green when licensed, red otherwise.
        /// </summary>
        private void updateBlackBurstParams(bool licensed)
        {
            if (licensed)
            {
                labelBlackburstLicense.ForeColor = Color.Green;
            }
            else
            {
                labelBlackburstLicense.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Sends the blackburst change only when at least one of its three change flags is set. It
        /// then writes 0x02 to the system page, waits 20 ms, writes 0x03 to host page address 0 and
        /// waits up to 45 seconds for the SoC to report ready.
        /// </summary>
        private async void btnSetBlackburstParams_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[4];

            bool reset = false;
            errorCode result = errorCode.noError;

            // Validate serial port
            if (!serialPort1.IsOpen)
            {
                closeCOMport();
                result = errorCode.serialComDisconnected;
                ErrorHandler.ShowErrorMessage(result);
                return;
            }

            // No changes means a "no parameters changed" message and nothing is sent.
            if (checkBoxBlackBurstEnableChanged || textBoxBBVoffsetChanged || textBoxBBHoffsetChanged)
            {
                data[0] = 0x02;
                writeToPIC(MEM_SOC, SoC_system, 0x00, 1, data);
                reset = true;
            }
            else
            {
                ErrorHandler.ShowErrorMessage(errorCode.noParamsChanged);
                return;
            }
            
            if (reset)
            {
                data[0] = 0x03;
                // 20 milliseconds delay
                await Task.Delay(20);
                // The result is a timeout error unless both this write is acknowledged and
                // isSocReady sees the device answer.
                bool resetCommand = writeToPIC(MEM_SOC, SoC_hostPage, 0x00, 1, new byte[] { 0x03 });
                // isSocReady sleeps in a loop on the calling thread, so the form waits here until
                // the device answers or 45 seconds pass.
                bool socStatus = isSocReady();
                result = (resetCommand && socStatus) ? errorCode.noError : errorCode.devicePollTimeout;
            }
            else
            {
                result = errorCode.noParamsChanged;
            }

            ErrorHandler.ShowErrorMessage(result);
        }

        /// <summary>
        /// Index 0 matches the primary selector written to host address 0x03 in getHostParams. The
        /// change flags are passed by value, so SetInterfaceParams receives a snapshot of them.
        /// </summary>
        private async void btnSetPriParams_Click(object sender, EventArgs e)
        {
            await SetInterfaceParams(
                0,
                txtBoxPriIPAddr,
                txtBoxPriSubnetMask,
                txtBoxPriGateway,
                txtBoxPriIPAddrChanged,
                txtBoxPriSubnetMaskChanged,
                txtBoxPriGatewayChanged,
                rBtnPriDhcpChanged,
                rBtnPriDhcpEnable.Checked,
                rBtnPriVlanChanged,
                rBtnPriVLANEnable.Checked,
                rBtnPriFecChanged,
                rBtnPriFecRS.Checked
            );
        }


        /// <summary>
        /// Same call as the primary button, using the secondary controls and flags with index 1.
        /// </summary>
        private async void btnSetSecParams_Click(object sender, EventArgs e)
        {
            await SetInterfaceParams(
                1, // Interface index for Secondary
                txtBoxSecIPAddr,
                txtBoxSecSubnetMask,
                txtBoxSecGateway,
                txtBoxSecIPAddrChanged,
                txtBoxSecSubnetMaskChanged,
                txtBoxSecGatewayChanged,
                rBtnSecDhcpChanged,
                rBtnSecDhcpEnable.Checked,
                rBtnSecVlanChanged,
                rBtnSecVLANEnable.Checked,
                rBtnSecFecChanged,
                rBtnSecFecRS.Checked
            );
        }

        /// <summary>
        /// Index 2 is the out-of-band interface; both FEC arguments are false, so no FEC change is
        /// requested.
        /// </summary>
        private async void btnSetOOBParams_Click(object sender, EventArgs e)
        {
            await SetInterfaceParams(
                2,
                txtBoxOOBIPAddr,
                txtBoxOOBSubnetMask,
                txtBoxOOBGateway,
                txtBoxOOBIPAddrChanged,
                txtBoxOOBSubnetMaskChanged,
                txtBoxOOBGatewayChanged,
                rBtnOOBDhcpChanged,
                rBtnOOBDhcpEnable.Checked,
                rBtnOOBVlanChanged,
                rBtnOOBVLANEnable.Checked,
                false, // FEC not applicable for OOB
                false  // FEC not applicable for OOB
            );
        }




    }
}
