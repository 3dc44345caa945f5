/*
 * Turns an errorCode value into a modal message box with fixed text, caption and icon. It does no
 * checking of its own: callers decide which code applies and pass it in, and this class only
 * reports it. A few codes show nothing at all. Every box has a single OK button, and the call
 * returns only after the user closes it.
 */
using System.Windows.Forms;

namespace GalreVan
{
    /// <summary>
    /// Static and stateless, so it can be called from anywhere without setup, and repeated calls
    /// with the same code show the same box again.
    /// </summary>
    public static class ErrorHandler
    {
        /// <summary>
        /// Only the enum value selects the text. The limits quoted in the messages, such as 16
        /// characters, ports 1-65535 and RTP payload 0-127, appear here only as wording, so
        /// changing a limit where it is checked also means editing the matching text here.
        /// </summary>
        public static void ShowErrorMessage(errorCode errorCodeNumber)
        {
            // Each case shows one box and breaks. A code with no case of its own falls through to
            // the silent default.
            switch (errorCodeNumber)
            {
                case errorCode.noParamsChanged:
                    {
                        MessageBox.Show("No parameters have been changed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // The only Information box: it is captioned "Message Sent" rather than "Error",
                // because this code reports success.
                case errorCode.writeSuccessfull:
                    {
                        MessageBox.Show("Write successful!", "Message Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                // Captioned "Invalid data", unlike the other failures, which all use "Error".
                case errorCode.writeUnsuccessfull:
                    {
                        MessageBox.Show("Write Unsuccessful, try agian!", "Invalid data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // Tells the user to check the connection, which separates a write that could not
                // reach the device from writeUnsuccessfull, where the device was reached.
                case errorCode.socNotReady:
                    {
                        MessageBox.Show("Error writing to device - Please check connection and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.connectionLost:
                    {
                        MessageBox.Show("Connection lost.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // The 16-character limit is stated only in this text; nothing in this class
                // measures the host name.
                case errorCode.hostNameTooLong:
                    {
                        MessageBox.Show("Host name is too long (Max 16 characters).", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.sourceIpInvalid:
                    {
                        MessageBox.Show("IP address is not valid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.sourceSubnetInvalid:
                    {
                        MessageBox.Show("Subnet mask is not valid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.sourceGatewayInvalid:
                    {
                        MessageBox.Show("Gateway IP is not valid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.sourceIPSettingsInvalid:
                    {
                        MessageBox.Show("Invalid gateway IP for the given IP and subnet mask.\n\nThe IP and Gateway IP must be in the same network. The gateway IP is assigned to the router interface within the same subnet as the device it connects.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // Reports that the primary and secondary interfaces overlap in one network, which
                // is separate from a single interface's own IP and gateway mismatch.
                case errorCode.interfaceIpConflict:
                    {
                        MessageBox.Show("Primary and secondary interfaces cannot be configured in the same network.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.serialComDisconnected:
                    {
                        MessageBox.Show("Serial COM port is disconnected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.priFlowNameLong:
                    {
                        MessageBox.Show("Primary Flow Name is too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.priSrcIpInvalid:
                    {
                        MessageBox.Show("Primary Source IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.priDstIpInvalid:
                    {
                        MessageBox.Show("Primary Destination IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // Each port has two codes: Empty when no value was given, and Invalid when a value
                // falls outside 1-65535, so the user is told which of the two to correct.
                case errorCode.priSrcIpPortEmpty:
                    {
                        MessageBox.Show("Primary Source IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.priSrcIpPortInvalid:
                    {
                        MessageBox.Show("Primary Source IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.priDstIpPortEmpty:
                    {
                        MessageBox.Show("Primary Destination IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.priDstIpPortInvalid:
                    {
                        MessageBox.Show("Primary Destination IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secFlowNameLong:
                    {
                        MessageBox.Show("Secondary Flow name too long (Max 16 characters)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secSrcIpInvalid:
                    {
                        MessageBox.Show("Secondary Source IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secDstIpInvalid:
                    {
                        MessageBox.Show("Secondary Destination IP is invalid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secSrcIpPortEmpty:
                    {
                        MessageBox.Show("Secondary Source IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secSrcIpPortInvalid:
                    {
                        MessageBox.Show("Secondary Source IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secDstIpPortEmpty:
                    {
                        MessageBox.Show("Secondary Destination IP Port is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secDstIpPortInvalid:
                    {
                        MessageBox.Show("Secondary Destination IP Port is out of bounds (1-65535)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.jpegxsBitRateInvalid:
                    {
                        MessageBox.Show("Requested bit rate is out of bound", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // The RTP payload type range here is 0-127, and unlike ports it includes zero.
                case errorCode.priRtpPayloadEmpty:
                    {
                        MessageBox.Show("Primary RTP Payload value is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.priRtpPayloadInvalid:
                    {
                        MessageBox.Show("Primary RTP Payload value is out of bounds (0-127)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secRtpPayloadEmpty:
                    {
                        MessageBox.Show("Secondary RTP Payload value is empty", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case errorCode.secRtpPayloadInvalid:
                    {
                        MessageBox.Show("Secondary RTP Payload value is out of bounds (0-127)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // This message says the network parameters have been reverted, but this method
                // only reports that; any reverting happens where the code is raised. The text uses
                // "\n\r" between lines.
                case errorCode.invalidNetworkConfig:
                    {
                        MessageBox.Show("Configuration is not valid. \n\rFor the configuration to be valid, the static IP and gateway must be in the same network. \n\rNetwork Parameters have been reverted", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                // These two codes are listed but show nothing, the same as noError,
                // devicePollTimeout, interfaceParamAccepted and any value outside the enum, all of
                // which reach the default.
                case errorCode.sourceIpPortInvalid:
                case errorCode.destIpPortInvalid:
                default:
                    {
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Result and error codes that the form hands to ErrorHandler.ShowErrorMessage.
    /// </summary>
    public enum errorCode
    {
        /// <summary>
        /// Members take the numbers 0, 1, 2 and on in this order, which is alphabetical. Adding a
        /// member in the middle therefore shifts the number of every member after it, which matters
        /// only if numeric values are stored or compared.
        /// </summary>
        connectionLost,
        destIpPortInvalid,
        devicePollTimeout,
        hostNameTooLong,
        interfaceIpConflict,
        interfaceParamAccepted,
        invalidNetworkConfig,
        jpegxsBitRateInvalid,
        /// <summary>
        /// noError has no case in ShowErrorMessage, so passing it shows nothing.
        /// </summary>
        noError,
        noParamsChanged,
        priDstIpInvalid,
        priDstIpPortEmpty,
        priDstIpPortInvalid,
        priFlowNameLong,
        priRtpPayloadEmpty,
        priRtpPayloadInvalid,
        priSrcIpInvalid,
        priSrcIpPortEmpty,
        priSrcIpPortInvalid,
        secDstIpInvalid,
        secDstIpPortEmpty,
        secDstIpPortInvalid,
        secFlowNameLong,
        secRtpPayloadEmpty,
        secRtpPayloadInvalid,
        secSrcIpInvalid,
        secSrcIpPortEmpty,
        secSrcIpPortInvalid,
        serialComDisconnected,
        socNotReady,
        sourceGatewayInvalid,
        sourceIPSettingsInvalid,
        sourceIpInvalid,
        sourceIpPortInvalid,
        sourceSubnetInvalid,
        /// <summary>
        /// Success results share this enum with the failures, so one call reports either outcome.
        /// </summary>
        writeSuccessfull,
        writeUnsuccessfull
    }
}
