namespace GalreVan
{
    using System;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Text;
    using System.Globalization;

    #region Class GalreVanForm

    /// <summary>
    ///     GalreVan form class.
    ///     This inherits from the Windows Form class. Creates an instance of this type to represent
    ///     an application's form.
    /// </summary>
    public partial class GalreVanForm : Form
    {
        #region Methods
        /// <summary>
        /// Validates the form, writes only the fields whose changed flag is set, then commits or
        /// reverts based on the device's status byte. The host name is shared by all interfaces,
        /// and interface type 2 never gets an FEC write.
        /// </summary>
        private async Task SetInterfaceParams(byte interfaceType, TextBox txtBoxIP, TextBox txtBoxSubnet, TextBox txtBoxGateway, bool ipChanged, bool subnetChanged, bool gatewayChanged, bool dhcpChanged, bool dhcpEnable, bool vlanChanged, bool vlanEnable, bool fecChanged, bool fecEnable)
        {
            if (!serialPort1.IsOpen)
            {
                closeCOMport();
                ErrorHandler.ShowErrorMessage(errorCode.serialComDisconnected);
                return;
            }
            if (MessageBox.Show("Commit changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            byte[] tempVar = new byte[16];     // Container for byte array conversion
            byte[] tempArray = new byte[2];     // Container for byte array conversion
            bool changeDetected = false;    // Tracks if any changes to be committed
            errorCode errorMsgCode = errorCode.noError;    // to be returned and passed ShowErrorMessage function
            // Write 0x02 to byte 0 before staging anything, so that errors left over from an
            // earlier attempt don't affect the status read below.
            writeToPIC(MEM_SOC, SoC_hostPage, 0, 1, new byte[] { 0x02 });   // Clear all interface setting errors
            await Task.Delay(20);
            // Byte 3 selects which interface the following offsets apply to, so it must be written
            // before any parameter.
            writeToPIC(MEM_SOC, SoC_hostPage, 3, 1, new byte[] { interfaceType });   // Choose selected interface
            await Task.Delay(20);
            // Validation runs after the clear and select writes above, so a rejected entry still
            // leaves those two writes on the device.
            if (txtBoxHostName.Text.Length > 16)
            {
                ErrorHandler.ShowErrorMessage(errorCode.hostNameTooLong);
                return;
            }
            if (!ValidateIPv4(txtBoxIP.Text) || !ValidateIPv4(txtBoxSubnet.Text) || !ValidateIPv4(txtBoxGateway.Text))
            {
                ErrorHandler.ShowErrorMessage(errorCode.sourceIpInvalid);
                return;
            }
            if (!ValidateGatewayIP(txtBoxIP.Text, txtBoxSubnet.Text, txtBoxGateway.Text))
            {
                ErrorHandler.ShowErrorMessage(errorCode.sourceIPSettingsInvalid);
                return;
            }
            // Primary and secondary subnets are always checked, whichever interface is being set.
            if (!AreInDifferentSubnets(txtBoxPriIPAddr.Text, txtBoxPriSubnetMask.Text, txtBoxSecIPAddr.Text, txtBoxSecSubnetMask.Text))
            {
                ErrorHandler.ShowErrorMessage(errorCode.interfaceIpConflict);
                return;
            }
            if (txtBoxHostNameChanged)
            {
                // The 16-character limit above means PadRight always yields exactly 16 bytes.
                // Names shorter than 16 are zero-filled.
                tempVar = Encoding.ASCII.GetBytes(txtBoxHostName.Text.PadRight(16, '\0')); // Ensure host name is exactly 16 bytes 
                writeToPIC(MEM_SOC, SoC_hostPage, 4, 16, tempVar);
                changeDetected = true;
            }
            if (ipChanged)
            {
                writeToPIC(MEM_SOC, SoC_hostPage, 69, 4, ConvertIP(txtBoxIP.Text));
                changeDetected = true;
            }
            if (subnetChanged)
            {
                writeToPIC(MEM_SOC, SoC_hostPage, 73, 4, ConvertIP(txtBoxSubnet.Text));
                changeDetected = true;
            }
            if (gatewayChanged)
            {
                writeToPIC(MEM_SOC, SoC_hostPage, 77, 4, ConvertIP(txtBoxGateway.Text));
                changeDetected = true;
            }
            if (dhcpChanged)
            {
                // tempArray is reused for each one-byte flag; only index 0 is written, as 0 or 1.
                tempArray[0] = Convert.ToByte(dhcpEnable);
                writeToPIC(MEM_SOC, SoC_hostPage, 81, 1, tempArray);
                changeDetected = true;
            }
            if (vlanChanged)
            {
                tempArray[0] = Convert.ToByte(vlanEnable);
                writeToPIC(MEM_SOC, SoC_hostPage, 84, 1, tempArray);
                changeDetected = true;
            }
            if (fecChanged && interfaceType != 2)
            {
                tempArray[0] = Convert.ToByte(fecEnable);
                writeToPIC(MEM_SOC, SoC_hostPage, 85, 1, tempArray);
                changeDetected = true;
            }
            if (changeDetected)
            {
                // Gives the device time to process the staged writes before the status is read.
                await Task.Delay(20);
                tempVar = readFromPIC(MEM_SOC, SoC_hostPage, 0, 1);
                // Bit 3 of status byte 0 must be set for the staged values to be committed;
                // otherwise they are reverted and the write is reported as unsuccessful.
                if ((tempVar[0] & 0b00001000) == 0b00001000)
                {
                    // Single & is used so the commit write always runs and isSocReady() is always
                    // checked, whatever the write returns; && would skip the readiness check after
                    // a failed write.
                    errorMsgCode = writeToPIC(MEM_SOC, SoC_hostPage, 0, 1, new byte[] { 0x03 })
                        & isSocReady() ? errorCode.interfaceParamAccepted : errorCode.writeUnsuccessfull;   // Do post-change commit
                }
                else
                {
                    writeToPIC(MEM_SOC, SoC_hostPage, 0, 1, new byte[] { 0x04 });   // Revert to original params
                    errorMsgCode = errorCode.writeUnsuccessfull;
                }
            }
            else
                errorMsgCode = errorCode.noParamsChanged;
            ErrorHandler.ShowErrorMessage(errorMsgCode);
        }

        /// <summary>
        ///  Convert IP address from a string separated by dots into a byte array where each
        ///  position represent each byte of the 32-bit wide ipAddress. Register order is
        ///  reversed to account for the MSB memory address storage order
        /// </summary>
        /// <param name="ipAddress">
        ///  The IP address string passed in from the form
        /// </param>
        /// <returns>
        ///  32-bit byte array with register position (array index) representing byte positions of
        ///  the individual IP address bytes
        /// </returns>
        private byte[] ConvertIP(string ipAddress)
        {
            // Expects four dotted parts. Fewer parts throw IndexOutOfRangeException, and a part
            // above 255 throws OverflowException.
            string[] octets = ipAddress.Split('.');
            return new byte[] { byte.Parse(octets[3]), byte.Parse(octets[2]), byte.Parse(octets[1]), byte.Parse(octets[0]) };
        }
        private double GetFrameRateFromComboBox(ComboBox combo)
        {
            if (double.TryParse(combo.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double framerate))
            {
                return framerate;
            }
            // Returns 25 when the text is empty or is not a number in invariant format (for
            // example "29,97").
            return 25; // Default fallback
        }

        private int ReadInt32BigEndian(byte[] data, int index)
        {
            // For example, {0x00,0x01,0x02,0x03} gives 0x00010203 = 66051. A first byte of 0x80 or
            // higher gives a negative result.
            return (data[index] << 24) | (data[index + 1] << 16) | (data[index + 2] << 8) | data[index + 3];
        }

        private short ReadInt16BigEndian(byte[] data, int index)
        {
            // The cast keeps the sign, so {0xFF,0xFE} gives -2.
            return (short)((data[index] << 8) | data[index + 1]);
        }
        #endregion
    }

    #endregion
}
