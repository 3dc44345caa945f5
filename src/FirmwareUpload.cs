/*
 * Turns an Intel HEX file into data records with full addresses, and talks to a PIC18F bootloader
 * over an existing serial port. IntelHexParser reads the file line by line and checks each
 * record's length and checksum. It also tracks the upper address from extended records, so each
 * data record carries its full address. Pic18Bootloader builds frames with a 10-byte header and
 * discards stale input before sending each one. It then reads back an echoed header, plus a status
 * byte for erase, write and reset. Erase and write require 256-byte alignment, and failures
 * surface as exceptions that name the command.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace GalreVan
{
    /// <summary>
    /// Address is the full address, meaning the upper base plus the record's 16-bit offset. Data
    /// holds 0 to 255 bytes.
    /// </summary>
    public class HexRecord
    {
        public uint Address { get; set; }
        public byte[] Data { get; set; }
    }

    public static class IntelHexParser
    {
        /// <summary>
        /// Parses an Intel HEX file and returns the data records it contains.
        /// This parser understands the common Intel HEX subset used for firmware uploads:
        /// data, EOF, and extended address records.
        /// </summary>
        public static List<HexRecord> Parse(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                throw new ArgumentException("HEX file path is empty.", "filePath");

            List<HexRecord> records = new List<HexRecord>();
            // Base added to each data record's offset. It starts at 0 and is replaced, not added
            // to, by each type 02 or 04 record.
            uint upperAddress = 0;
            // Only the early return sets this, so reaching the check after the loop always means
            // no EOF record was seen.
            bool eofFound = false;
            int lineNumber = 0;

            foreach (string rawLine in File.ReadLines(filePath))
            {
                lineNumber++;
                // Trimming lets CRLF endings and surrounding spaces through. Blank lines are
                // skipped but still counted, so error messages give the real line.
                string line = rawLine.Trim();
                if (line.Length == 0)
                    continue;

                if (!line.StartsWith(":", StringComparison.Ordinal))
                    throw new FormatException(string.Format("Line {0}: Intel HEX records must start with ':'.", lineNumber));

                // 11 characters is the shortest valid record: the colon, count, address, type and
                // checksum with no data.
                if (line.Length < 11)
                    throw new FormatException(string.Format("Line {0}: Record is too short.", lineNumber));

                byte byteCount = ParseByte(line, 1, lineNumber);
                ushort address = ParseUInt16(line, 3, lineNumber);
                byte recordType = ParseByte(line, 7, lineNumber);

                // For example, a byte count of 0x10 needs 1+2+4+2+32+2 = 43 characters. Any other
                // length is rejected before the data is read.
                int expectedLength = 1 + 2 + 4 + 2 + (byteCount * 2) + 2;
                if (line.Length != expectedLength)
                    throw new FormatException(string.Format("Line {0}: Record length is invalid.", lineNumber));

                byte[] data = new byte[byteCount];
                for (int i = 0; i < byteCount; i++)
                    data[i] = ParseByte(line, 9 + (i * 2), lineNumber);

                byte checksum = ParseByte(line, 9 + (byteCount * 2), lineNumber);
                // The checksum is checked for every record type, including those ignored in the
                // switch.
                ValidateChecksum(byteCount, address, recordType, data, checksum, lineNumber);

                switch (recordType)
                {
                    case 0x00: // Data record
                        // The address is absolute. After a type 04 record with bytes 00 01, a data
                        // record at offset 0x0100 is stored at 0x10100.
                        records.Add(new HexRecord
                        {
                            Address = upperAddress + address,
                            Data = data
                        });
                        break;

                    case 0x01: // End of file
                        eofFound = true;
                        // Returns at the first EOF record, so any lines after it are never read or
                        // checked.
                        return records;

                    case 0x02: // Extended segment address
                        if (byteCount != 2)
                            throw new FormatException(string.Format("Line {0}: Extended segment address record must contain 2 bytes.", lineNumber));
                        // Segment base: the value 0x1000 becomes 0x10000.
                        upperAddress = ((uint)data[0] << 8 | data[1]) << 4;
                        break;

                    case 0x04: // Extended linear address
                        if (byteCount != 2)
                            throw new FormatException(string.Format("Line {0}: Extended linear address record must contain 2 bytes.", lineNumber));
                        // Linear base: bytes 00 01 become 0x10000.
                        upperAddress = ((uint)data[0] << 8 | data[1]) << 16;
                        break;

                    case 0x03: // Start segment address, ignored
                    case 0x05: // Start linear address, ignored
                        break;

                    default:
                        throw new FormatException(string.Format("Line {0}: Unsupported Intel HEX record type 0x{1:X2}.", lineNumber, recordType));
                }
            }

            if (!eofFound)
                throw new FormatException("Intel HEX file does not contain an EOF record.");

            return records;
        }

        private static byte ParseByte(string line, int index, int lineNumber)
        {
            try
            {
                // Substring throws on a line that is too short, and Convert throws on non-hex
                // digits. Both become a FormatException whose column is 1-based, counting the
                // colon as column 1.
                return Convert.ToByte(line.Substring(index, 2), 16);
            }
            catch (Exception ex)
            {
                throw new FormatException(string.Format("Line {0}: Invalid hex byte at column {1}.", lineNumber, index + 1), ex);
            }
        }

        private static ushort ParseUInt16(string line, int index, int lineNumber)
        {
            try
            {
                return Convert.ToUInt16(line.Substring(index, 4), 16);
            }
            catch (Exception ex)
            {
                throw new FormatException(string.Format("Line {0}: Invalid 16-bit hex value at column {1}.", lineNumber, index + 1), ex);
            }
        }

        private static void ValidateChecksum(byte byteCount, ushort address, byte recordType, byte[] data, byte checksum, int lineNumber)
        {
            // All record bytes, checksum included, must add up to a multiple of 256. For the EOF
            // record :00000001FF the sum is 0+0+0+1+0xFF = 0x100, whose low byte is 0.
            int sum = byteCount;
            sum += (address >> 8) & 0xFF;
            sum += address & 0xFF;
            sum += recordType;

            for (int i = 0; i < data.Length; i++)
                sum += data[i];

            sum += checksum;

            if ((sum & 0xFF) != 0)
                throw new FormatException(string.Format("Line {0}: Intel HEX checksum is invalid.", lineNumber));
        }
    }

    /// <summary>
    /// PC-side implementation for a PIC18F bootloader protocol.
    /// This protocol matches the local bootloader's command/response frames.
    /// </summary>
    public class Pic18Bootloader
    {
        /// <summary>
        /// Shared with the caller, whose read and write timeouts the constructor overwrites.
        /// </summary>
        private readonly SerialPort _port;

        /// <summary>
        /// Frame layout from BuildFrame: start byte, command, 16-bit length in little-endian order,
        /// two unlock bytes, 32-bit address in little-endian order, then the data.
        /// </summary>
        private const byte StartOfHeader = 0x55;
        private const byte UnlockKey1 = 0x55;
        private const byte UnlockKey2 = 0xAA;

        private const byte CmdReadVersion = 0x00;
        private const byte CmdWriteFlash  = 0x02;
        private const byte CmdEraseFlash  = 0x03;
        private const byte CmdReset       = 0x09;

        private const byte RespSuccess         = 0x01;
        private const byte RespInvalidCommand  = 0xFF;
        private const byte RespAddressError    = 0xFE;
        private const byte RespProcessingError = 0xFD;
        private const byte RespOverflowError   = 0xFC;

        /// <summary>
        /// Application flash start address
        /// </summary>
        public const uint APP_START_ADDRESS = 0x3000;

        /// <summary>
        /// Application flash end address
        /// </summary>
        public const uint APP_END_ADDRESS = 0x10000;

        /// <summary>
        /// 0x10000 - 0x3000 = 0xD000, which is 53248 bytes.
        /// </summary>
        public const uint APP_SIZE_BYTES = APP_END_ADDRESS - APP_START_ADDRESS;
        public const int WRITE_BLOCK_SIZE_BYTES = 256;
        public const int ERASE_ROW_SIZE_BYTES  = 256;
        private const int HeaderSize = 10;
        private const int DefaultTimeoutMs = 20000;

        public event Action<string> OnLog;

        public Pic18Bootloader(SerialPort existingPort)
        {
            _port = existingPort ?? throw new ArgumentNullException("existingPort");
            // Any read or write that waits more than 20 s throws TimeoutException, which Reset
            // relies on.
            _port.ReadTimeout = DefaultTimeoutMs;
            _port.WriteTimeout = DefaultTimeoutMs;
        }

        /// <summary>
        /// Optional diagnostic command.
        /// </summary>
        public string ReadVersion()
        {
            // Sent without unlock keys. The reply has no fixed length, so it is read through
            // ReadResponsePacket.
            byte[] frame = BuildFrame(CmdReadVersion, 0x000000, 0, new byte[0], false);
            SendFrame(frame);

            byte[] response = ReadResponsePacket(CmdReadVersion, "Read Version");
            return "UBHA response: " + ToHex(response);
        }

        public void EraseApp()
        {
            // 53248 / 256 = 208 rows, sent as the row count in the frame's length field.
            ushort rows = (ushort)(APP_SIZE_BYTES / ERASE_ROW_SIZE_BYTES);
            EraseRows(APP_START_ADDRESS, rows);
        }

        public void EraseRows(uint address, ushort rowCount)
        {
            // 0x3000 passes, while 0x3010 throws before anything is sent.
            if (address % ERASE_ROW_SIZE_BYTES != 0)
                throw new ArgumentException("Erase address must be aligned to an erase row.");

            byte[] frame = BuildFrame(CmdEraseFlash, address, rowCount, new byte[0], true);
            SendFrame(frame);
            ReadAck(CmdEraseFlash, "Erase Flash");
        }

        public void WriteBlock(uint address, byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            if (data.Length != WRITE_BLOCK_SIZE_BYTES)
                throw new ArgumentException(string.Format("Write block must be {0} bytes.", WRITE_BLOCK_SIZE_BYTES));
            if (address % WRITE_BLOCK_SIZE_BYTES != 0)
                throw new ArgumentException("Write address must be aligned to a write block.");

            // For address 0x3000 the frame is 55 02 00 01 55 AA 00 30 00 00 followed by the 256
            // data bytes, 266 bytes in all.
            byte[] frame = BuildFrame(CmdWriteFlash, address, (ushort)data.Length, data, true);
            SendFrame(frame);
            ReadAck(CmdWriteFlash, string.Format("Write Flash at 0x{0:X6}", address));
        }

        public void Reset()
        {
            byte[] frame = BuildFrame(CmdReset, 0x000000, 0, new byte[0], false);
            SendFrame(frame);

            // Reset may not produce a response — bootloader may already be resetting.
            try
            {
                // Only a timeout is ignored. A bad echo or an error status still propagates.
                ReadAck(CmdReset, "Reset");
            }
            catch (TimeoutException)
            {
                // Ignore timeout after reset; this is expected if the target app starts immediately.
            }
        }

        private byte[] BuildFrame(byte command, uint address, ushort dataLength, byte[] data, bool useUnlockKeys)
        {
            // The frame size comes from data.Length, while dataLength only fills the length field.
            // For an erase they differ: the payload is empty and the field holds the row count.
            byte[] frame = new byte[HeaderSize + data.Length];
            int i = 0;

            frame[i++] = StartOfHeader;
            frame[i++] = command;
            frame[i++] = (byte)(dataLength & 0xFF);
            frame[i++] = (byte)((dataLength >> 8) & 0xFF);
            frame[i++] = useUnlockKeys ? UnlockKey1 : (byte)0x00;
            frame[i++] = useUnlockKeys ? UnlockKey2 : (byte)0x00;
            frame[i++] = (byte)(address & 0xFF);
            frame[i++] = (byte)((address >> 8) & 0xFF);
            frame[i++] = (byte)((address >> 16) & 0xFF);
            frame[i++] = (byte)((address >> 24) & 0xFF);

            Array.Copy(data, 0, frame, HeaderSize, data.Length);
            return frame;
        }

        private void SendFrame(byte[] frame)
        {
            // Drops leftover bytes, such as a late reply to an earlier command, so the next read
            // starts with this command's reply.
            if (_port.BytesToRead > 0)
                _port.DiscardInBuffer();

            Log("TX: " + ToHex(frame));
            _port.Write(frame, 0, frame.Length);
        }

        private void ReadAck(byte expectedCommand, string context)
        {
            // 11 bytes: the echoed 10-byte header plus one status byte at index 10, which
            // CheckResponse checks.
            byte[] ack = ReadExact(11);
            Log("RX: " + ToHex(ack));
            ValidateEchoHeader(ack, expectedCommand, context);
            CheckResponse(ack[HeaderSize], context);
        }

        private byte[] ReadResponsePacket(byte expectedCommand, string context)
        {
            byte[] header = ReadExact(HeaderSize);
            ValidateEchoHeader(header, expectedCommand, context);

            // Waits 50 ms and takes whatever has arrived by then. Bytes that arrive later stay
            // buffered until the next SendFrame discards them.
            System.Threading.Thread.Sleep(50);
            int pending = _port.BytesToRead;
            byte[] response = new byte[HeaderSize + pending];
            Array.Copy(header, 0, response, 0, HeaderSize);
            if (pending > 0)
                _port.Read(response, HeaderSize, pending);

            Log("RX: " + ToHex(response));
            return response;
        }

        private byte[] ReadExact(int count)
        {
            byte[] buffer = new byte[count];
            int total = 0;

            while (total < count)
            {
                // Read may return fewer bytes than asked, so the loop keeps reading until count
                // bytes are in. A timeout is thrown by Read itself.
                int read = _port.Read(buffer, total, count - total);
                if (read <= 0)
                    throw new TimeoutException("No response from bootloader.");
                total += read;
            }

            return buffer;
        }

        private void ValidateEchoHeader(byte[] response, byte expectedCommand, string context)
        {
            // Only the start byte and the command echo are compared. The echoed length, key and
            // address bytes are not checked.
            if (response.Length < HeaderSize)
                throw new Exception(context + " failed: response was too short.");

            if (response[0] != StartOfHeader)
                throw new Exception(string.Format("{0} failed: invalid start byte 0x{1:X2}.", context, response[0]));

            if (response[1] != expectedCommand)
                throw new Exception(string.Format("{0} failed: unexpected command echo 0x{1:X2}.", context, response[1]));
        }

        private void CheckResponse(byte response, string context)
        {
            if (response == RespSuccess)
                return;

            string error;
            switch (response)
            {
                case RespInvalidCommand:  error = "Command unsupported (0xFF)"; break;
                case RespAddressError:    error = "Address error (0xFE)"; break;
                case RespProcessingError: error = "Processing error (0xFD)"; break;
                case RespOverflowError:   error = "Buffer overflow (0xFC)"; break;
                default:                  error = string.Format("Unknown response 0x{0:X2}", response);
                    break;
            }
            // This is a plain Exception rather than a TimeoutException, so a status error gets
            // past Reset's catch.
            throw new Exception(context + " failed: " + error);
        }

        private void Log(string message)
        {
            // Copies the handler first, so an unsubscribe between the check and the call cannot
            // leave it null.
            var handler = OnLog;
            if (handler != null)
                handler(message);
        }

        private static string ToHex(byte[] bytes)
        {
            // For example, bytes 0x55 and 0x02 give the string 55 02.
            var sb = new System.Text.StringBuilder(bytes.Length * 3);
            for (int i = 0; i < bytes.Length; i++)
            {
                if (i > 0)
                    sb.Append(' ');
                sb.Append(bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
