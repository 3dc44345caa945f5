using System;
using System.Drawing;
using System.Windows.Forms;


namespace GalreVan
{
	public partial class GalreVanForm : Form
	{
		#region File Flashing Methods
		/// <summary>
		/// Shows the result of the current stage
		/// </summary>
		/// <param name="success">Whether the stage succeeded</param>
		/// <param name="stage">Current stage name</param>
		private void ShowStageResult(bool success, string stage)
		{
			// The stage name is only shown on failure; a success shows the same progress text for
			// every stage.
			if (success)
				ShowFlashStatus(true, $"Firmware in progress...");
			else
				ShowFlashStatus(false, $"Failed at: {stage}");
		}

		/// <summary>
		/// Shows a status message in the flash status label
		/// </summary>
		/// <param name="success">Whether the status is a success</param>
		/// <param name="message">Message to show</param>
		private void ShowFlashStatus(bool success, string message)
		{
			// The label is made visible on every call, so whichever status was set last stays on
			// screen.
			lblFlashStatus.Visible = true;

			if (success)
			{
				lblFlashStatus.Text = message;
				lblFlashStatus.BackColor = Color.FromArgb(198, 239, 206);  // Light green
				lblFlashStatus.ForeColor = Color.FromArgb(0, 97, 0);        // Dark green
			}
			else
			{
				lblFlashStatus.Text = message;
				lblFlashStatus.BackColor = Color.FromArgb(255, 199, 206);  // Light red
				lblFlashStatus.ForeColor = Color.FromArgb(156, 0, 6);       // Dark red
			}
		}
		#endregion

		#region Boot-Mode 2 Methods (Entering Firmware Mode)
		/// <summary>
		/// Represents an event that is triggered when the 'Boot Mode 2 (Firmware)' button is clicked
		/// </summary>
		/// <param name="sender">Button being clicked (btnBootMode2)</param>
		/// <param name="e">Event arguments</param>
		private void btnBootMode2_Click(object sender, EventArgs e)
		{
			// Call the shared method instead of duplicating logic
			EnterFirmwareBootMode();
		}

		/// <summary>
		/// Enters the device into virtual boot-mode which allows 
		/// the load of new .hex firmware to the device.
		/// </summary>
		private void EnterFirmwareBootMode()
		{
			byte[] data = { 0xAE, 0x00 };  // 0xAE + 0x00
			if (serialPort1.IsOpen == true)
			{
				// The warning is only shown when the port is open, so a closed port goes straight
				// to the disconnect error without asking the user.
				DialogResult result = MessageBox.Show(
					"WARNING!\n\rAre you sure you want to go to boot-mode?\n\r" +
					"To get out of boot-mode, reboot the device or load new firmware.",
					"WARNING!!",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning);

				// YesNo can only return Yes or No, so one of these two branches always runs.
				if (result == DialogResult.No)
				{
					// Do nothing here since the user decided not to go to boot-mode
					return;
				}
				else if (result == DialogResult.Yes)
				{
					// Disable button to prevent concurrent access
					if (btnBootMode2 != null)
						btnBootMode2.Enabled = false;

					// Only the first byte changes here, so the 0xAE set at declaration is never
					// sent; the device receives 0xFE followed by 0x00.
					data[0] = 0xFE;
					// Send command to device to go to boot-mode
					writeToPIC(MEM_SYSTEM, 0, DEV_DIAG_CMD1, 1, data);

					MessageBox.Show(
						"Device is in boot-mode. Please load the new firmware or reboot the device",
						"Warning",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
				}
			}
			else
			{
				// The port is closed before the error is shown, so the disconnect message always
				// comes after the port state is reset.
				closeCOMport();
				ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
