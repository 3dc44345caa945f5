/*
 * A modal dialog that runs a firmware upgrade over a serial port its caller passes in. The user
 * picks and opens a port, then asks the caller, through a callback, to switch the target into boot
 * mode. Next the user picks an Intel HEX file, which is checked before it is accepted, and then
 * starts the flash service asynchronously. The port and the callback are shared with the caller,
 * so opening or closing the port here changes it outside the form too. Flash is enabled only while
 * the port is open and a validated file still exists on disk. Each handler recomputes the button
 * states from that rule when it finishes.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace GalreVan
{
    public class FirmwareUpgradeForm : Form
    {
        private ComboBox cBoxComPort;
        private Button btnRefreshPorts;
        private Button btnConnect;
        private Button btnBootMode;
        private Button btnLoadHex;
        private Button btnFlash;
        private Button btnClose;
        private Label lblHexFile;
        private Label lblProgress;
        private Label lblFlashStatus;
        private ProgressBar firmwareProgress;
        private ListBox lstFirmwareLog;

        /// <summary>
        /// The form opens and closes this port but never disposes it.
        /// </summary>
        private readonly SerialPort _serialPort;
        /// <summary>
        /// Called synchronously on the UI thread when Boot mode is clicked. Any exception it throws
        /// is not caught here.
        /// </summary>
        private readonly Action _enterBootMode;

        /// <summary>
        /// Set only after IntelHexParser.Parse accepts the file. It is reset to null when a later
        /// pick fails, so a non-null value means the last chosen file parsed.
        /// </summary>
        private string _hexFilePath;
        /// <summary>
        /// A fresh instance is created on each Flash click, so handlers attached during an earlier
        /// run are never attached to the new one.
        /// </summary>
        private FirmwareFlashService _flashService;

        /// <summary>
        /// Null arguments throw before any control is built. RefreshComPorts runs first, so an
        /// already open port makes the dialog start in its Disconnect state.
        /// </summary>
        public FirmwareUpgradeForm(SerialPort serialPort, Action enterBootMode)
        {
            _serialPort = serialPort ?? throw new ArgumentNullException("serialPort");
            _enterBootMode = enterBootMode ?? throw new ArgumentNullException("enterBootMode");

            this.InitializeComponent();
            this.RefreshComPorts();
            this.UpdateFlashButtonState();
        }

        private void InitializeComponent()
        {
            this.Text = "Firmware upgrade";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(820, 410);

            this.cBoxComPort = new ComboBox
            {
                DropDownStyle = ComboBoxStyle.DropDownList,
                Location = new Point(16, 18),
                Size = new Size(150, 24)
            };

            this.btnRefreshPorts = new Button
            {
                Text = "Refresh",
                Location = new Point(176, 16),
                Size = new Size(85, 30)
            };
            this.btnRefreshPorts.Click += this.btnRefreshPorts_Click;

            this.btnConnect = new Button
            {
                Text = "Connect",
                Location = new Point(271, 16),
                Size = new Size(100, 30)
            };
            this.btnConnect.Click += this.btnConnect_Click;

            this.btnBootMode = new Button
            {
                Text = "Boot mode",
                Location = new Point(16, 64),
                Size = new Size(120, 30)
            };
            this.btnBootMode.Click += this.btnBootMode_Click;

            this.btnLoadHex = new Button
            {
                Text = "Load file",
                Location = new Point(16, 104),
                Size = new Size(120, 30)
            };
            this.btnLoadHex.Click += this.btnLoadHex_Click;

            this.btnFlash = new Button
            {
                Text = "Flash",
                Enabled = false,
                Location = new Point(16, 144),
                Size = new Size(120, 30)
            };
            this.btnFlash.Click += this.btnFlash_Click;

            this.lblHexFile = new Label
            {
                AutoEllipsis = true,
                Text = "No HEX file selected",
                Location = new Point(150, 110),
                Size = new Size(640, 20)
            };

            this.firmwareProgress = new ProgressBar
            {
                Location = new Point(150, 144),
                Size = new Size(260, 24),
                Maximum = 1
            };

            this.lblProgress = new Label
            {
                Text = "0 / 0 blocks",
                Location = new Point(420, 148),
                Size = new Size(120, 20)
            };

            this.lblFlashStatus = new Label
            {
                Visible = false,
                Location = new Point(150, 64),
                Size = new Size(640, 28),
                TextAlign = ContentAlignment.MiddleLeft
            };

            this.lstFirmwareLog = new ListBox
            {
                Location = new Point(16, 195),
                Size = new Size(788, 160)
            };

            this.btnClose = new Button
            {
                Text = "Close",
                DialogResult = DialogResult.Cancel,
                Location = new Point(684, 368),
                Size = new Size(120, 30)
            };

            this.Controls.Add(this.cBoxComPort);
            this.Controls.Add(this.btnRefreshPorts);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnBootMode);
            this.Controls.Add(this.btnLoadHex);
            this.Controls.Add(this.btnFlash);
            this.Controls.Add(this.lblHexFile);
            this.Controls.Add(this.firmwareProgress);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblFlashStatus);
            this.Controls.Add(this.lstFirmwareLog);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.FormClosing += this.FirmwareUpgradeForm_FormClosing;
        }

        /// <summary>
        /// Closes for any other reason, such as Windows shutting down, are not cancelled.
        /// </summary>
        private void FirmwareUpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close box and Alt+F4 are refused while Close is disabled, so a flash is not
            // left partway through a write.
            if (e.CloseReason == CloseReason.UserClosing && !this.btnClose.Enabled)
                e.Cancel = true;
        }

        private void btnRefreshPorts_Click(object sender, EventArgs e)
        {
            this.RefreshComPorts();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // While the port is open this button acts as Disconnect. RefreshComPorts swaps its
            // text back to Connect.
            if (_serialPort.IsOpen)
            {
                _serialPort.Close();
                this.ShowFlashStatus(true, "Serial port disconnected.");
                this.RefreshComPorts();
                this.UpdateFlashButtonState();
                return;
            }

            if (cBoxComPort.SelectedItem == null)
            {
                MessageBox.Show(this, "Select a COM port first.", "No COM Port");
                return;
            }

            try
            {
                // Settings are applied only while the port is closed. The line is fixed at 115200
                // baud, 8 data bits, no parity and one stop bit.
                _serialPort.PortName = cBoxComPort.SelectedItem.ToString();
                _serialPort.BaudRate = 115200;
                _serialPort.DataBits = 8;
                _serialPort.StopBits = StopBits.One;
                _serialPort.Parity = Parity.None;
                _serialPort.Open();

                this.ShowFlashStatus(true, "Connected to " + _serialPort.PortName + ".");
            }
            catch (UnauthorizedAccessException ex)
            {
                // Caught before the general Exception case, which would otherwise take it and lose
                // the access-denied wording.
                this.ShowFlashStatus(false, "COM port access denied.");
                MessageBox.Show(
                    this,
                    "COM port is in use or access is denied.\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.ShowFlashStatus(false, "Could not open COM port.");
                MessageBox.Show(
                    this,
                    ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // Runs whether Open succeeded or threw, so the combo, Refresh and Boot mode states
            // match the port's actual state.
            this.RefreshComPorts();
            this.UpdateFlashButtonState();
        }

        private void RefreshComPorts()
        {
            // Remembers the choice before the list is rebuilt. For a DropDownList the combo text
            // is the selected item, or empty if nothing is selected.
            string selectedPort = _serialPort.IsOpen ? _serialPort.PortName : cBoxComPort.Text;
            string[] ports = SerialPort.GetPortNames();
            // Uses the default string order, so COM10 sorts between COM1 and COM3.
            Array.Sort(ports);

            cBoxComPort.Items.Clear();
            cBoxComPort.Items.AddRange(ports);

            // If the remembered port has gone, the first entry is selected instead. With no ports
            // the combo stays empty and Connect shows the select-a-port message.
            if (!string.IsNullOrEmpty(selectedPort) && cBoxComPort.Items.Contains(selectedPort))
            {
                cBoxComPort.SelectedItem = selectedPort;
            }
            else if (cBoxComPort.Items.Count > 0)
            {
                cBoxComPort.SelectedIndex = 0;
            }

            // Port choice is locked while connected, because SerialPort refuses a new PortName
            // while it is open.
            cBoxComPort.Enabled = !_serialPort.IsOpen;
            btnRefreshPorts.Enabled = !_serialPort.IsOpen;
            btnConnect.Text = _serialPort.IsOpen ? "Disconnect" : "Connect";
            btnBootMode.Enabled = _serialPort.IsOpen;
            this.UpdateFlashButtonState();
        }

        private void btnBootMode_Click(object sender, EventArgs e)
        {
            _enterBootMode();
            this.UpdateFlashButtonState();
        }

        private void btnLoadHex_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog
            {
                Filter = "Intel HEX files (*.hex)|*.hex|All files (*.*)|*.*",
                CheckFileExists = true,
                CheckPathExists = true,
                Title = "Select Firmware File"
            })
            {
                // Cancelling leaves the earlier file and its label unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;

                try
                {
                    // The whole file is parsed only to validate it. The records are discarded and
                    // only the path is kept.
                    IntelHexParser.Parse(dlg.FileName);
                    _hexFilePath = dlg.FileName;
                    this.lblHexFile.Text = Path.GetFileName(_hexFilePath);
                    this.ShowFlashStatus(true, "HEX file loaded and validated.");
                }
                catch (Exception ex)
                {
                    // A failed pick also drops the previously accepted file, so Flash is disabled.
                    _hexFilePath = null;
                    this.lblHexFile.Text = "No HEX file selected";
                    this.ShowFlashStatus(false, "Invalid HEX file.");
                    MessageBox.Show(
                        this,
                        "The selected HEX file is not valid:\n" + ex.Message,
                        "Invalid HEX File",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }

            this.UpdateFlashButtonState();
        }

        private async void btnFlash_Click(object sender, EventArgs e)
        {
            // Repeats the CanFlash checks, because the file may have been deleted or the port
            // closed after the button was enabled.
            if (string.IsNullOrEmpty(_hexFilePath) || !File.Exists(_hexFilePath))
            {
                MessageBox.Show(this, "Please load a .hex file first.", "No File");
                return;
            }

            if (!_serialPort.IsOpen)
            {
                MessageBox.Show(this, "Serial port is not open. Please connect first.", "Not Connected");
                return;
            }

            // Locks the dialog, Close included, until the finally block below runs.
            this.SetBusy(true);
            bool flashFailed = false;
            this.firmwareProgress.Value = 0;
            this.firmwareProgress.Maximum = 1;
            this.lblProgress.Text = "0 / 0 blocks";
            this.lblFlashStatus.Visible = false;
            // Progress, status and the log from any earlier run are cleared before this run
            // starts.
            this.lstFirmwareLog.Items.Clear();

            _flashService = new FirmwareFlashService(_serialPort);
            // Every UI update from the service's events goes through RunOnUiThread, which works
            // whichever thread raises the event.
            _flashService.OnLog += delegate(string msg)
            {
                RunOnUiThread(
                    delegate
                    {
                        lstFirmwareLog.Items.Add(string.Format("[{0:HH:mm:ss}]  {1}", DateTime.Now, msg));
                        if (lstFirmwareLog.Items.Count > 0)
                        {
                            // Scrolls the list so the newest line is visible.
                            lstFirmwareLog.TopIndex = lstFirmwareLog.Items.Count - 1;
                        }
                    });
            };
            _flashService.OnProgress += delegate(int current, int total)
            {
                RunOnUiThread(
                    delegate
                    {
                        // Keeps the bar within its range. A total of 0 gives a maximum of 1, and 7
                        // of 5 shows the bar at 5 while the label still reads 7 / 5 blocks.
                        int safeMaximum = Math.Max(total, 1);
                        int safeValue = Math.Max(0, Math.Min(current, safeMaximum));
                        // Maximum is set before Value, so a jump such as 1/1 to 40/200 never puts
                        // Value above the old Maximum, which ProgressBar would reject.
                        firmwareProgress.Maximum = safeMaximum;
                        firmwareProgress.Value = safeValue;
                        lblProgress.Text = string.Format("{0} / {1} blocks", current, total);
                    });
            };
            _flashService.OnStageResult += delegate(bool success, string stage)
            {
                if (!success)
                {
                    // Set directly rather than queued through RunOnUiThread, so the flag does not
                    // depend on a UI callback having run when FlashAsync completes.
                    flashFailed = true;
                }

                RunOnUiThread(
                    delegate
                    {
                        ShowStageResult(success, stage);
                    });
            };

            try
            {
                // If a stage reported failure without throwing, its failure label stays and no
                // success message replaces it.
                await _flashService.FlashAsync(_hexFilePath);

                if (!flashFailed)
                {
                    this.ShowFlashStatus(true, "Firmware update successful.");
                }
            }
            catch (Exception ex)
            {
                // An exception replaces any stage label with this general one, and the message box
                // shows the details.
                this.ShowFlashStatus(false, "Failed at: Flash");
                MessageBox.Show(
                    this,
                    "Unexpected error:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success, failure or exception, and re-enables controls from the port
                // and file state at that moment.
                this.SetBusy(false);
            }
        }

        /// <summary>
        /// Unlike RefreshComPorts, this is what re-enables Connect, Load file and Close. When busy
        /// is false it applies the same port-dependent rules as RefreshComPorts.
        /// </summary>
        private void SetBusy(bool busy)
        {
            this.cBoxComPort.Enabled = !busy && !_serialPort.IsOpen;
            this.btnRefreshPorts.Enabled = !busy && !_serialPort.IsOpen;
            this.btnConnect.Enabled = !busy;
            this.btnBootMode.Enabled = !busy && _serialPort.IsOpen;
            this.btnLoadHex.Enabled = !busy;
            this.btnClose.Enabled = !busy;
            this.btnFlash.Enabled = !busy && this.CanFlash();
        }

        private void UpdateFlashButtonState()
        {
            this.btnFlash.Enabled = this.CanFlash();
        }

        /// <summary>
        /// Checks the disk on every call, so a deleted file disables Flash at the next state
        /// update.
        /// </summary>
        private bool CanFlash()
        {
            return _serialPort.IsOpen
                && !string.IsNullOrEmpty(_hexFilePath)
                && File.Exists(_hexFilePath);
        }

        private void RunOnUiThread(MethodInvoker action)
        {
            // Drops the update if the form is closed or its handle does not exist yet, since
            // BeginInvoke needs a live handle.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            if (InvokeRequired)
            {
                // BeginInvoke queues the action and returns at once, so the raising thread does
                // not wait for the UI to run it.
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        private void ShowStageResult(bool success, string stage)
        {
            if (success)
            {
                this.ShowFlashStatus(true, "Completed: " + stage);
                return;
            }

            this.ShowFlashStatus(false, "Failed at: " + stage);
        }

        /// <summary>
        /// Each call replaces the previous message and colors. Success and failure use different
        /// background and foreground colors.
        /// </summary>
        private void ShowFlashStatus(bool success, string message)
        {
            this.lblFlashStatus.Visible = true;
            this.lblFlashStatus.Text = message;

            if (success)
            {
                this.lblFlashStatus.BackColor = Color.FromArgb(198, 239, 206);
                this.lblFlashStatus.ForeColor = Color.FromArgb(0, 97, 0);
            }
            else
            {
                this.lblFlashStatus.BackColor = Color.FromArgb(255, 199, 206);
                this.lblFlashStatus.ForeColor = Color.FromArgb(156, 0, 6);
            }
        }
    }
}
