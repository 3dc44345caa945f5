using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GalreVan.Stubs;
using Xunit;

namespace GalreVan.Tests
{
    /// <summary>
    /// HEX loading and flashing from the main window (Advanced page) and from File -> Firmware upgrade,
    /// plus the parser, image and bootloader rules the flash rests on.
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test writes its HEX files into its
        /// own directory.
        /// </summary>
        private readonly string dir;

        public FirmwareTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "galrevan-fw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete removes every file the test wrote.
            Directory.Delete(dir, true);
        }

        #region Jobs

        [Fact]
        public void LoadHexAcceptsAValidFileAndRefusesAMalformedOneWithItsReason()
        {
            using (CardFixture card = new CardFixture())
            {
                // Loading needs the service page; a visible groupBox3 shows the gesture and
                // password opened it.
                card.OpenServicePage();
                Assert.True(card.Visible("groupBox3"));
                // good.hex holds Sample(), which makes three non-blank 256-byte blocks.
                ChooseFile(card, () => card.Click("btnLoadHex"), WriteHex("good.hex", Sample()));
                Assert.Equal("good.hex", card.Text("lblHexFile"));
                Assert.Equal("HEX file loaded and validated.", card.Text("lblFlashStatus"));
                Assert.True(card.Ui(() => card.Get<Button>("btnFlash").Enabled));

                string[] lines = HexLines(Sample());
                card.TakeBoxes();
                // HexLines always ends with the EOF record, so dropping the last line leaves a
                // file without one.
                ChooseFile(card, () => card.Click("btnLoadHex"), WriteText("noeof.hex", lines.Take(lines.Length - 1).ToArray()));
                // The window prefixes the parser's reason; after this refusal the earlier good
                // file is no longer shown and Flash is disabled.
                Assert.Equal(new[] { "The selected HEX file is not valid:\nIntel HEX file does not contain an EOF record." }, card.TakeBoxes());
                Assert.Equal("No HEX file selected", card.Text("lblHexFile"));
                Assert.Equal("Invalid HEX file.", card.Text("lblFlashStatus"));
                Assert.False(card.Ui(() => card.Get<Button>("btnFlash").Enabled));
            }
        }

        [Fact]
        public void BootModeAndFlashFromTheMainWindowWriteTheFileIntoTheCard()
        {
            using (CardFixture card = new CardFixture())
            {
                card.OpenServicePage();
                Assert.True(card.Visible("groupBox3"));
                SortedDictionary<uint, byte[]> data = Sample();
                ChooseFile(card, () => card.Click("btnLoadHex"), WriteHex("main.hex", data));

                card.TakeBoxes();
                card.Click("btnBootMode2");
                Assert.Contains("Device is in boot-mode. Please load the new firmware or reboot the device", card.TakeBoxes());
                Assert.True(card.Device.InBootMode);

                card.Click("btnFlash");
                // The test takes Load becoming enabled again as the end of the run, then checks
                // the log, progress and flash contents.
                card.WaitUntil(() => card.Ui(() => card.Get<Button>("btnLoadHex").Enabled));

                string[] log = card.Ui(() => card.Get<ListBox>("lstFirmwareLog").Items.Cast<object>().Select(o => o.ToString()).ToArray());
                // Sample fills 0x3000-0x311F, which is blocks 0x3000 and 0x3100, and 0x8010-0x802F
                // inside block 0x8000: three blocks.
                Assert.Contains(log, l => l.EndsWith("Writing 3 non-blank blocks of 256 bytes."));
                Assert.EndsWith("Firmware update complete. Device restarting...", log.Last());
                Assert.Equal("3 / 3 blocks", card.Text("lblProgress"));
                Assert.Equal(3, card.Ui(() => card.Get<ProgressBar>("firmwareProgress").Value));
                Assert.Equal("Firmware update successful.", card.Text("lblFlashStatus"));
                Assert.Empty(card.TakeBoxes());
                // Every byte of the application area must match the computed image, with 0xFF
                // wherever nothing was written.
                Assert.Equal(Image(data), card.Device.ReadFlash(0x3000, 0x10000));
                Assert.False(card.Device.InBootMode);
            }
        }

        [Fact]
        public void FirmwareUpgradeDialogOnTheSharedPortEntersBootModeLoadsAndFlashes()
        {
            SortedDictionary<uint, byte[]> data = Sample();
            // Forty bytes at 0x9000 add a fourth block, so the dialog should report 4 / 4.
            data[0x9000] = Enumerable.Range(0, 40).Select(i => (byte)(0xA0 ^ i)).ToArray();
            string path = WriteHex("dialog.hex", data);
            using (CardFixture card = new CardFixture())
            {
                // BeginInvoke leaves the test thread free while the click runs, so it can poll
                // OpenForms for the dialog instead of waiting for the click to return.
                card.Form.BeginInvoke((Action)(() => card.Click("btnFirmwareUpgrade")));
                FirmwareUpgradeForm dlg = null;
                card.WaitUntil(() => (dlg = card.Ui(() => Application.OpenForms.OfType<FirmwareUpgradeForm>().FirstOrDefault())) != null);
                // The dialog's controls are private fields, read by reflection on
                // FirmwareUpgradeForm's type.
                Func<string, Control> ctl = name => Field<Control>(typeof(FirmwareUpgradeForm), dlg, name);
                try
                {
                    // The dialog uses the port the main window already opened, so its button reads
                    // Disconnect.
                    Assert.Equal("Disconnect", card.Ui(() => ctl("btnConnect").Text));

                    card.TakeBoxes();
                    card.Ui(() => ((Button)ctl("btnBootMode")).PerformClick());
                    Assert.Contains("Device is in boot-mode. Please load the new firmware or reboot the device", card.TakeBoxes());
                    Assert.True(card.Device.InBootMode);

                    ChooseFile(card, () => ((Button)ctl("btnLoadHex")).PerformClick(), path);
                    Assert.Equal("dialog.hex", card.Ui(() => ctl("lblHexFile").Text));

                    // The close box is refused while the flash runs.
                    card.Ui(() => { ((Button)ctl("btnFlash")).PerformClick(); dlg.Close(); });
                    // Close was called straight after Flash in the same UI step; once btnClose is
                    // enabled again the dialog must still be visible.
                    card.WaitUntil(() => card.Ui(() => ctl("btnClose").Enabled));
                    Assert.True(card.Ui(() => dlg.Visible));

                    Assert.Equal("Firmware update successful.", card.Ui(() => ctl("lblFlashStatus").Text));
                    Assert.Equal("4 / 4 blocks", card.Ui(() => ctl("lblProgress").Text));
                    Assert.Equal(Image(data), card.Device.ReadFlash(0x3000, 0x10000));
                    Assert.False(card.Device.InBootMode);
                }
                finally
                {
                    // The dialog is closed even when an assertion failed, so the fixture's Dispose
                    // does not find it open.
                    card.Ui(() => dlg.Close());
                }
            }
        }
        #endregion

        #region Rules

        [Fact]
        public void ParserReadsAddressRecordsAndRefusesMalformedLines()
        {
            // 02 segment base 0x1000 * 16, then 04 linear base 0x0001 << 16; lines after EOF are not read.
            string ok = WriteText("ok.hex", ":020000021000EC", ":0400100001020304E2", ":020000040001F9",
                ":02FFF000AABBAA", ":00000001FF", "garbage after EOF");
            // Trace: the 02 record gives 0x1000 * 16 = 0x10000, plus offset 0x0010 = 0x10010; the
            // 04 record gives 0x0001 << 16 = 0x10000, plus 0xFFF0 = 0x1FFF0.
            List<HexRecord> records = IntelHexParser.Parse(ok);
            Assert.Equal(new uint[] { 0x10010, 0x1FFF0 }, records.Select(r => r.Address).ToArray());
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, records[0].Data);

            // Each key changes one thing in the valid record ":0400100001020304E2"; column 12 is
            // the G, counting the colon as column 1.
            Dictionary<string, string> bad = new Dictionary<string, string>
            {
                { "0400100001020304E2", "Line 1: Intel HEX records must start with ':'." },
                { ":0400100001020304", "Line 1: Record length is invalid." },
                { ":0400100001020304E3", "Line 1: Intel HEX checksum is invalid." },
                { ":0100000601F8", "Line 1: Unsupported Intel HEX record type 0x06." },
                { ":0100000400FB", "Line 1: Extended linear address record must contain 2 bytes." },
                { ":04001000010G0304E2", "Line 1: Invalid hex byte at column 12." },
            };
            foreach (KeyValuePair<string, string> c in bad)
            {
                // Every case ends with a valid EOF, so only the first line's fault can be
                // reported; bad.hex is overwritten for each case.
                FormatException ex = Assert.Throws<FormatException>(() => IntelHexParser.Parse(WriteText("bad.hex", c.Key, ":00000001FF")));
                Assert.Equal(c.Value, ex.Message);
            }
        }

        [Fact]
        public void FlashServiceDropsRecordsOutsideTheApplicationAndSkipsBlankBlocks()
        {
            SortedDictionary<uint, byte[]> data = new SortedDictionary<uint, byte[]>
            {
                { 0x1000, Bytes(16, 1) },                                    // below 0x3000: dropped
                { 0x2FF8, Bytes(16, 2) },                                    // straddles 0x3000: clipped
                { 0x5000, Enumerable.Repeat((byte)0xFF, 256).ToArray() },    // blank block: not written
                { 0xFFF0, Bytes(16, 3) },                                    // last application bytes
                { 0x10000, Bytes(16, 4) },                                   // above 0xFFFF: dropped
            };
            using (DeviceStandIn card = new DeviceStandIn("FWCARD", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "card.seed")))
            {
                card.Start();
                card.InBootMode = true;
                FlashRun run = Flash(WriteHex("rules.hex", data), "FWCARD");
                // Two records fall outside 0x3000-0xFFFF: the one at 0x1000 and the one at
                // 0x10000.
                Assert.Contains("Ignored 2 HEX records outside application flash range 0x003000-0x00FFFF.", run.Log);
                Assert.Contains("Writing 2 non-blank blocks of 256 bytes.", run.Log);
                // Stages are reported in this order, each one passing before the next starts.
                Assert.Equal(new[] { "Parse HEX", "Bootloader Handshake", "Erase Flash", "Write Flash", "Reset" }, run.Passed);
                Assert.Null(run.Failed);
                // The last eight bytes of the 0x2FF8 record land in block 0x3000 and the 0xFFF0
                // bytes in block 0xFF00; the all-0xFF block at 0x5000 is never written.
                Assert.Equal(new uint[] { 0x3000, 0xFF00 }, card.Flash.Keys.ToArray());
                Assert.Equal(Image(data), card.ReadFlash(0x3000, 0x10000));
            }
        }

        [Fact]
        public void BootloaderBadStatusOrEchoFailsItsStageAndStopsTheRun()
        {
            string hex = WriteHex("stage.hex", Sample());
            string[] stages = new[] { "Parse HEX", "Bootloader Handshake", "Erase Flash", "Write Flash", "Reset" };
            // (reply to corrupt: command, how) -> stage that fails and the logged reason
            Tuple<byte, Func<byte[], byte[]>, string, string>[] cases = new[]
            {
                Tuple.Create((byte)0x00, (Func<byte[], byte[]>)(a => { a[0] = 0xAA; return a; }),
                    "Bootloader Handshake", "No response from bootloader: Read Version failed: invalid start byte 0xAA."),
                Tuple.Create((byte)0x03, (Func<byte[], byte[]>)(a => { a[10] = 0xFD; return a; }),
                    "Erase Flash", "Erase failed: Erase Flash failed: Processing error (0xFD)"),
                Tuple.Create((byte)0x02, (Func<byte[], byte[]>)(a => { a[1] = 0x03; return a; }),
                    "Write Flash", "Write failed: Write Flash at 0x003000 failed: unexpected command echo 0x03."),
                Tuple.Create((byte)0x09, (Func<byte[], byte[]>)(a => { a[10] = 0x42; return a; }),
                    "Reset", "Reset command failed: Reset failed: Unknown response 0x42"),
            };
            // Each case corrupts one reply: the start byte at index 0, the command echo at index 1
            // or the appended byte at index 10.
            foreach (Tuple<byte, Func<byte[], byte[]>, string, string> c in cases)
            {
                // Each fake is disposed before the next case, which frees the pty name for reuse.
                using (FakeBootloader fake = new FakeBootloader("FWFAKE", c.Item1, c.Item2))
                {
                    FlashRun run = Flash(hex, "FWFAKE");
                    Assert.Equal(c.Item3, run.Failed);
                    Assert.Contains(c.Item4, run.Log);
                    // Stages before the failing one pass and none after it runs; for a failed
                    // Erase Flash this leaves Parse HEX and Bootloader Handshake.
                    Assert.Equal(stages.TakeWhile(st => st != c.Item3), run.Passed);
                }
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Filled from the service's events, which are written under lock(run) because they can
        /// arrive on another thread.
        /// </summary>
        private sealed class FlashRun
        {
            public List<string> Log = new List<string>();
            public List<string> Passed = new List<string>();
            public string Failed;
        }

        private static FlashRun Flash(string hex, string portName)
        {
            FlashRun run = new FlashRun();
            using (SerialPort port = new SerialPort(portName, 115200))
            {
                port.Open();
                FirmwareFlashService service = new FirmwareFlashService(port);
                service.OnLog += m => { lock (run) run.Log.Add(m); };
                service.OnStageResult += (ok, stage) => { lock (run) { if (ok) run.Passed.Add(stage); else run.Failed = stage; } };
                // The wait is bounded at one minute and a timeout fails the test; the port is
                // closed by the using block before the results are read.
                Assert.True(service.FlashAsync(hex).Wait(60000));
            }
            return run;
        }

        /// <summary>A bootloader on its own pty that answers every frame as the card does, corrupting one reply.</summary>
        private sealed class FakeBootloader : IDisposable
        {
            private readonly Pty pty;
            private readonly Thread thread;
            private volatile bool stop;

            public FakeBootloader(string name, byte corruptCommand, Func<byte[], byte[]> corrupt)
            {
                pty = new Pty(name);
                thread = new Thread(() =>
                {
                    List<byte> rx = new List<byte>();
                    byte[] buf = new byte[4096];
                    while (!stop)
                    {
                        // A read returning after at most 50 ms lets the loop notice stop.
                        int n = pty.Read(buf, 50);
                        rx.AddRange(buf.Take(n));
                        // Only a frame with 0x02 at index 1 carries a payload, its length
                        // little-endian in bytes 2 and 3; a header of 00 01 there means 10 + 256 =
                        // 266 bytes must arrive first.
                        int payload = rx.Count >= 4 && rx[1] == 0x02 ? rx[2] | rx[3] << 8 : 0;
                        if (rx.Count < 10 + payload)
                            continue;
                        byte cmd = rx[1];
                        // The reply echoes the request's first ten bytes and appends 0x01; any
                        // bytes after this frame stay in rx for the next turn.
                        byte[] reply = rx.Take(10).Concat(new byte[] { 0x01 }).ToArray();
                        rx.RemoveRange(0, 10 + payload);
                        pty.Write(cmd == corruptCommand ? corrupt(reply) : reply);
                    }
                }) { IsBackground = true };
                thread.Start();
            }

            public void Dispose()
            {
                stop = true;
                // The join waits at most one second, then the pty is released.
                thread.Join(1000);
                pty.Dispose();
            }
        }

        /// <summary>Clicks a Load button, then types the path into the open-file dialog and presses Open.</summary>
        private static void ChooseFile(CardFixture card, Action clickLoad, string path)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            // The finally sets done even when the handler throws, so the wait below ends either
            // way.
            card.Form.BeginInvoke((Action)(() => { try { clickLoad(); } finally { done.Set(); } }));
            FileDialog fd = null;
            // The file dialog is found as an open form of a type named DialogForm whose owner
            // field holds the FileDialog.
            card.WaitUntil(() => (fd = card.Ui(() => Application.OpenForms.Cast<Form>()
                .Where(f => f.GetType().Name == "DialogForm")
                .Select(f => Field<object>(f.GetType(), f, "owner")).OfType<FileDialog>().FirstOrDefault())) != null);
            card.Ui(() =>
            {
                Field<ComboBox>(typeof(FileDialog), fd, "fileNameComboBox").Text = path;
                Field<Button>(typeof(FileDialog), fd, "openSaveButton").PerformClick();
            });
            // The Load handler gets ten seconds after Open to finish.
            Assert.True(done.WaitOne(10000), "the Load handler did not return");
        }

        private static T Field<T>(Type type, object owner, string name)
        {
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Two blocks from 0x3000 (the second partly filled) and 32 bytes at 0x8000: 3 blocks.</summary>
        private static SortedDictionary<uint, byte[]> Sample()
        {
            // 0x120 bytes from 0x3000 fill block 0x3000 and 0x20 bytes of block 0x3100; 0x8010
            // adds block 0x8000.
            return new SortedDictionary<uint, byte[]> { { 0x3000, Bytes(0x120, 7) }, { 0x8010, Bytes(32, 9) } };
        }

        private static byte[] Bytes(int count, int seed)
        {
            // Because 31 is odd, i * 31 runs through all 256 byte values once per 256 bytes, so no
            // block holding this data is all 0xFF and none is skipped as blank.
            return Enumerable.Range(0, count).Select(i => (byte)(i * 31 + seed)).ToArray();
        }

        /// <summary>The application area 0x3000-0xFFFF as the card should hold it after a flash of data.</summary>
        private static byte[] Image(SortedDictionary<uint, byte[]> data)
        {
            // 0xD000 is 0x10000 - 0x3000; bytes outside that range are dropped, matching the
            // service's clipping.
            byte[] image = Enumerable.Repeat((byte)0xFF, 0xD000).ToArray();
            foreach (KeyValuePair<uint, byte[]> d in data)
                for (int i = 0; i < d.Value.Length; i++)
                    if (d.Key + i >= 0x3000 && d.Key + i < 0x10000)
                        image[d.Key + i - 0x3000] = d.Value[i];
            return image;
        }

        private string WriteHex(string name, SortedDictionary<uint, byte[]> data)
        {
            return WriteText(name, HexLines(data));
        }

        private string WriteText(string name, params string[] lines)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>Intel HEX: 16-byte data records, a type 04 record whenever the upper address changes, EOF.</summary>
        private static string[] HexLines(SortedDictionary<uint, byte[]> data)
        {
            List<string> lines = new List<string>();
            // upper starts at 0, so addresses below 0x10000 need no 04 record; 0x10000 gets one
            // with bytes 00 01.
            uint upper = 0;
            foreach (KeyValuePair<uint, byte[]> d in data)
            {
                for (int off = 0; off < d.Value.Length; off += 16)
                {
                    uint addr = d.Key + (uint)off;
                    if (addr >> 16 != upper)
                    {
                        upper = addr >> 16;
                        lines.Add(Record(0, 4, new[] { (byte)(upper >> 8), (byte)upper }));
                    }
                    // Chunks are at most 16 bytes; the ushort cast keeps only the low 16 bits,
                    // since the upper half went into the 04 record.
                    lines.Add(Record((ushort)addr, 0, d.Value.Skip(off).Take(16).ToArray()));
                }
            }
            lines.Add(Record(0, 1, new byte[0]));
            return lines.ToArray();
        }

        private static string Record(ushort addr, byte type, byte[] data)
        {
            List<byte> bytes = new List<byte> { (byte)data.Length, (byte)(addr >> 8), (byte)addr, type };
            bytes.AddRange(data);
            // The checksum is the two's complement of the low byte of the sum; for EOF the sum is
            // 1, giving FF.
            bytes.Add((byte)(-bytes.Sum(b => b) & 0xFF));
            StringBuilder sb = new StringBuilder(":");
            foreach (byte b in bytes)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
        #endregion
    }
}
