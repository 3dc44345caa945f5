/*
 * Flashes a PIC18 application over an already-open serial port through a fixed sequence. It parses
 * an Intel HEX file, builds a flash image, asks the bootloader for its version, erases the
 * application area, writes the non-blank blocks and resets the device. FlashAsync runs all of this
 * on a thread-pool thread. Progress comes back only through the OnLog, OnProgress and
 * OnStageResult events, so handlers that update controls must marshal to the UI thread. The first
 * stage that fails reports it and ends the run, so the later stages never start.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading.Tasks;

namespace GalreVan
{
    /// <summary>
    /// Wraps the full firmware flash process. UI messages are surfaced
    /// via the OnLog event so the caller can route them to the UI.
    /// </summary>
    public class FirmwareFlashService
    {
        /// <summary>
        /// This port is used but not opened or closed here, so it stays under the caller's control.
        /// </summary>
        private readonly SerialPort _port;

        public event Action<string> OnLog;
        /// <summary>
        /// Receives (blocks written, total non-blank blocks) and starts with (0, total). If the
        /// image is all blank, the total can be 0.
        /// </summary>
        public event Action<int, int> OnProgress;

        public event Action<bool, string> OnStageResult;   // (success, stageName)

        public FirmwareFlashService(SerialPort existingPort)
        {
            _port = existingPort ?? throw new ArgumentNullException(nameof(existingPort));
        }

        /// <summary>
        /// Exceptions inside Flash are caught stage by stage, so the returned task normally
        /// completes without fault. Callers should therefore use OnStageResult, not the task's
        /// state, to tell whether the flash succeeded.
        /// </summary>
        public Task FlashAsync(string hexFilePath)
        {
            return Task.Run(() => Flash(hexFilePath));
        }

        private void Flash(string hexFilePath)
        {
            // A new bootloader wrapper is created on each run over the same port. Its log messages
            // join this service's own on OnLog.
            var bootloader = new Pic18Bootloader(_port);

            // Forward bootloader log messages to our Log event
            bootloader.OnLog += Log;

            // ----------------------------------------------------------------
            // 1. Parse HEX
            // ----------------------------------------------------------------
            List<HexRecord> records;
            try
            {
                Log("Parsing HEX file...");
                records = IntelHexParser.Parse(hexFilePath);
                Log($"Parsed {records.Count} data records.");
                StageResult(true, "Parse HEX");
            }
            catch (Exception ex)
            {
                Log("Failed to parse HEX: " + ex.Message);
                StageResult(false, "Parse HEX");
                return;
            }

            byte[] image;
            try
            {
                // This stage raises OnStageResult only on failure. A subscriber that counts stages
                // sees no "Build Image" success.
                image = BuildApplicationImage(records, out int ignoredRecords);
                if (ignoredRecords > 0)
                {
                    Log($"Ignored {ignoredRecords} HEX records outside application flash range 0x{Pic18Bootloader.APP_START_ADDRESS:X6}-0x{0xFFFFu:X6}.");
                }
            }
            catch (Exception ex)
            {
                Log("Failed to build flash image: " + ex.Message);
                StageResult(false, "Build Image");
                return;
            }

            // ----------------------------------------------------------------
            // 2. Connect to bootloader
            // ----------------------------------------------------------------
            try
            {
                Log("Connecting to bootloader...");
                // Reading the version acts as the handshake. If no reply comes, the device is left
                // untouched, because the erase has not run yet.
                string version = bootloader.ReadVersion();
                Log("Bootloader " + version);
                StageResult(true, "Bootloader Handshake");
            }
            catch (Exception ex)
            {
                Log("No response from bootloader: " + ex.Message);
                StageResult(false, "Bootloader Handshake");
                return;
            }

            // ----------------------------------------------------------------
            // 3. Erase application flash
            // ----------------------------------------------------------------
            try
            {
                Log("Erasing application flash...");
                // Erasing comes before writing, and blank blocks are then skipped on the
                // assumption that erased flash already holds 0xFF.
                bootloader.EraseApp();
                Log("Erase complete.");
                StageResult(true, "Erase Flash");
            }
            catch (Exception ex)
            {
                Log("Erase failed: " + ex.Message);
                StageResult(false, "Erase Flash");
                return;
            }

            // ----------------------------------------------------------------
            // 4. Write blocks
            // ----------------------------------------------------------------
            try
            {
                WriteApplication(bootloader, image);
                StageResult(true, "Write Flash");
            }
            catch (Exception ex)
            {
                Log("Write failed: " + ex.Message);
                StageResult(false, "Write Flash");
                return;
            }

            // ----------------------------------------------------------------
            // 5. Reset device
            // ----------------------------------------------------------------
            try
            {
                Log("Resetting device...");
                // A reset failure is reported, but nothing follows it, so no return is needed. The
                // flash contents written before it stay in place.
                bootloader.Reset();
                Log("Firmware update complete. Device restarting...");
                StageResult(true, "Reset");
            }
            catch (Exception ex)
            {
                Log("Reset command failed: " + ex.Message);
                StageResult(false, "Reset");
            }
        }

        // ----------------------------------------------------------------
        // Helpers
        // ----------------------------------------------------------------

        private static byte[] BuildApplicationImage(List<HexRecord> records, out int ignoredRecords)
        {
            // The image starts filled with 0xFF to match erased flash, so any address no record
            // covers counts as blank and is skipped when writing.
            byte[] image = new byte[Pic18Bootloader.APP_SIZE_BYTES];
            for (int i = 0; i < image.Length; i++) image[i] = 0xFF;

            ignoredRecords = 0;
            foreach (var r in records)
            {
                // Records with no data bytes are skipped without being counted as ignored.
                if (r.Data == null || r.Data.Length == 0)
                    continue;

                uint recordStart = r.Address;
                uint recordEnd = recordStart + (uint)r.Data.Length;

                // A record is dropped only if it lies wholly before the start or at or after the
                // end. A record that crosses a boundary is clipped by the lines below instead.
                if (recordEnd <= Pic18Bootloader.APP_START_ADDRESS || recordStart >= Pic18Bootloader.APP_END_ADDRESS)
                {
                    ignoredRecords++;
                    continue;
                }

                // Clipping example: if the start address were 0x800, a 16-byte record at 0x7F8
                // ends at 0x808. That gives copyStart 0x800, sourceOffset 8, destinationOffset 0
                // and copyLength 8, so only its last 8 bytes are kept.
                uint copyStart = Math.Max(recordStart, Pic18Bootloader.APP_START_ADDRESS);
                uint copyEnd = Math.Min(recordEnd, Pic18Bootloader.APP_END_ADDRESS);
                int sourceOffset = (int)(copyStart - recordStart);
                int destinationOffset = (int)(copyStart - Pic18Bootloader.APP_START_ADDRESS);
                int copyLength = (int)(copyEnd - copyStart);

                // Where records overlap, the later record in the list overwrites the earlier one's
                // bytes.
                Array.Copy(r.Data, sourceOffset, image, destinationOffset, copyLength);
            }

            return image;
        }

        private void WriteApplication(Pic18Bootloader bootloader, byte[] image)
        {
            int blockSize = Pic18Bootloader.WRITE_BLOCK_SIZE_BYTES;
            // Integer division: a final partial block is never written. For example, 1000 bytes in
            // 64-byte blocks gives 15 blocks, and the last 40 bytes are left out.
            int totalBlocks = image.Length / blockSize;
            // The blocks are counted first so that progress totals are known before any write
            // starts, which costs one extra pass over the image.
            int totalNonBlank = CountNonBlankBlocks(image, totalBlocks);
            int blocksWritten = 0;

            Log($"Writing {totalNonBlank} non-blank blocks of {blockSize} bytes.");
            Progress(0, totalNonBlank);

            for (int blk = 0; blk < totalBlocks; blk++)
            {
                int offset = blk * blockSize;

                if (IsBlank(image, offset, blockSize))
                    continue;

                uint blockAddr = Pic18Bootloader.APP_START_ADDRESS + (uint)offset;
                // Each block is copied into its own array of exactly the block size before being
                // passed to WriteBlock.
                byte[] blockData = new byte[blockSize];
                Array.Copy(image, offset, blockData, 0, blockSize);

                bootloader.WriteBlock(blockAddr, blockData);
                blocksWritten++;

                // Progress counts only blocks actually written, so the last call reports (total,
                // total).
                Progress(blocksWritten, totalNonBlank);

            }

            Log($"Write complete. {blocksWritten} blocks written.");
        }

        private static int CountNonBlankBlocks(byte[] image, int totalBlocks)
        {
            int count = 0;
            for (int blk = 0; blk < totalBlocks; blk++)
            {
                int offset = blk * Pic18Bootloader.WRITE_BLOCK_SIZE_BYTES;
                if (!IsBlank(image, offset, Pic18Bootloader.WRITE_BLOCK_SIZE_BYTES))
                    count++;
            }

            return count;
        }

        /// <summary>
        /// Has no bounds check of its own. Callers keep offset + length within the image because
        /// blk stays below image.Length / blockSize.
        /// </summary>
        private static bool IsBlank(byte[] image, int offset, int length)
        {
            for (int i = 0; i < length; i++)
            {
                if (image[offset + i] != 0xFF)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// These three raisers do nothing when no handler is attached. They run on the worker
        /// thread that Flash runs on.
        /// </summary>
        private void Log(string message)
        {
            OnLog?.Invoke(message);
        }

        private void Progress(int current, int total)
        {
            OnProgress?.Invoke(current, total);
        }

        private void StageResult(bool success, string stage)
        {
            OnStageResult?.Invoke(success, stage);
        }
    }
}
