// Test stand-in for one BN880 card (not the real device): answers GalreVan's serial protocol on a
// pseudo-terminal, from a register file seeded by stubs/card.seed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace GalreVan.Stubs
{
    public sealed class DeviceStandIn : IDisposable
    {
        public const byte SysDevice = 0x01;
        public const byte SysCommandAddress = 200;
        public const byte SysCommand2Address = 201;
        public const byte PicRamDevice = 0x0D;

        private const byte PageManagement = 4;
        private const byte PageLicence = 6;
        private const byte PageHost = 8;
        private const byte PageJpegXs = 66;
        private const byte PageNmos = 73;
        private const byte PageEncapMap = 79;

        private static readonly byte[] FlowPages = { 16, 17, 28, 29, 32, 33, 64, 66, 79 };
        private static readonly byte[] AppPages = { 8, 10, 73, 112, 113 };
        private static readonly byte[] ChannelBankedPages = { 16, 17, 28, 29, 32, 33, 64, 66 };

        private readonly object sync = new object();
        private readonly CardMemory memory = new CardMemory();
        private readonly CardMemory seeded;
        private readonly Dictionary<string, byte> deviceNames = new Dictionary<string, byte>();
        private readonly Dictionary<byte, PrbsChecker> checkers = new Dictionary<byte, PrbsChecker>();
        private readonly List<byte> rx = new List<byte>();
        private CardMemory hostSnapshot;
        private Pty pty;
        private Thread worker;
        private volatile bool stopping;

        private sealed class PrbsChecker
        {
            public bool Running;
            public bool Timed;
            public DateTime Started;
        }

        /// <summary>Loads the seed (null = card.seed beside this assembly or in stubs/); Start() opens the port.</summary>
        public DeviceStandIn(string portName = "COM7", string seedPath = null)
        {
            PortName = portName ?? "COM7";
            SeedPath = seedPath ?? DefaultSeedPath();
            LoadSeed(SeedPath);
            seeded = memory.Clone();
            Flash = new SortedDictionary<uint, byte[]>();
            BootVersion = new byte[] { 0x01, 0x00 };
            InitStatusText = "\r\nBN880 stand-in init status\r\nPIC ........ OK\r\nSoC link ... OK\r\n"
                + "EQCD 1-4 ... OK\r\nSFP 1-2 .... OK\r\nINIT COMPLETE\r\n";
            DiagnosticsText = "\r\nInternal PRBS test\r\nCH1 PRBS ... PASS\r\nCH2 PRBS ... PASS\r\n"
                + "CH3 PRBS ... PASS\r\nCH4 PRBS ... PASS\r\nPRBS TEST COMPLETE!\r\n";
        }

        public string PortName { get; private set; }
        public string SeedPath { get; private set; }

        /// <summary>Bus addresses found in the seeded device table (SYS page 0 addr 100).</summary>
        public byte SocAddress { get; private set; }
        public byte[] EqcdAddresses { get; private set; }
        public byte[] SfpAddresses { get; private set; }

        /// <summary>True after 0xFE to SYS addr 200, until the bootloader's reset (09) command.</summary>
        public bool InBootMode { get; set; }
        /// <summary>Flash blocks written in boot mode, 256 bytes each, by block address.</summary>
        public SortedDictionary<uint, byte[]> Flash { get; private set; }
        public byte[] BootVersion { get; private set; }
        public int RebootCount { get; private set; }
        public string InitStatusText { get; private set; }
        public string DiagnosticsText { get; private set; }
        public event Action<string> Log;

        public static string DefaultSeedPath()
        {
            foreach (string start in new[] { Path.GetDirectoryName(typeof(DeviceStandIn).Assembly.Location), AppDomain.CurrentDomain.BaseDirectory })
            {
                string dir = start;
                for (int up = 0; !string.IsNullOrEmpty(dir) && up < 6; up++, dir = Path.GetDirectoryName(dir))
                {
                    foreach (string candidate in new[] { Path.Combine(dir, "card.seed"), Path.Combine(dir, "stubs", "card.seed") })
                    {
                        if (File.Exists(candidate))
                            return candidate;
                    }
                }
            }
            return Path.Combine("stubs", "card.seed");
        }

        public void Start()
        {
            if (worker != null)
                return;
            pty = new Pty(PortName);
            stopping = false;
            worker = new Thread(Serve) { IsBackground = true, Name = "DeviceStandIn " + PortName };
            worker.Start();
            Say("serving " + pty.LinkPath + " -> " + pty.SlavePath);
        }

        public void Stop()
        {
            stopping = true;
            if (worker != null)
                worker.Join(2000);
            worker = null;
            if (pty != null)
                pty.Dispose();
            pty = null;
        }

        public void Dispose()
        {
            Stop();
        }

        #region Direct access for tests

        /// <summary>Reads stored bytes as the card holds them, using the current selectors (banks).</summary>
        public byte[] Read(byte dev, byte page, byte addr, int len)
        {
            lock (sync)
            {
                return ReadBytes(dev, page, addr, len);
            }
        }

        /// <summary>
        /// Stores bytes like a wire write but without its side effects and protections: selector bytes
        /// switch banks, and the licence byte (SoC page 6 addr 30) can be set here only.
        /// </summary>
        public void Set(byte dev, byte page, byte addr, params byte[] data)
        {
            lock (sync)
            {
                WriteBytes(dev, page, addr, data);
            }
        }

        /// <summary>Reads one explicit bank of a byte page (-1 = unbanked; page 79: ch*256+flow; NMOS string n: 0x10000+n).</summary>
        public byte[] ReadBank(byte dev, byte page, int bank, byte addr, int len)
        {
            lock (sync)
            {
                byte[] result = new byte[len];
                for (int i = 0; i < len; i++)
                    result[i] = memory.Get(dev, page, bank, addr + i);
                return result;
            }
        }

        public void SetBank(byte dev, byte page, int bank, byte addr, params byte[] data)
        {
            lock (sync)
            {
                for (int i = 0; i < data.Length; i++)
                    memory.Put(dev, page, bank, addr + i, data[i]);
            }
        }

        /// <summary>Flash content from start to end (exclusive); never-written bytes read 0xFF.</summary>
        public byte[] ReadFlash(uint start, uint end)
        {
            lock (sync)
            {
                byte[] image = new byte[end - start];
                for (uint a = start; a < end; a++)
                {
                    byte[] block;
                    image[a - start] = Flash.TryGetValue(a & ~0xFFu, out block) ? block[a & 0xFF] : (byte)0xFF;
                }
                return image;
            }
        }
        #endregion

        #region Seed

        private void LoadSeed(string path)
        {
            List<SeedLine> lines = SeedLine.Load(path);
            deviceNames["sys"] = SysDevice;
            deviceNames["picram"] = PicRamDevice;
            // Numeric and sys lines first: the device table they hold names the other devices.
            foreach (SeedLine line in lines)
            {
                if (Array.TrueForAll(line.Devices, d => d == "sys" || d.StartsWith("0x")))
                    Apply(line);
            }
            NameDevicesFromTable();
            foreach (SeedLine line in lines)
            {
                if (!Array.TrueForAll(line.Devices, d => d == "sys" || d.StartsWith("0x")))
                    Apply(line);
            }
        }

        private void Apply(SeedLine line)
        {
            foreach (string name in line.Devices)
            {
                byte dev;
                if (name.StartsWith("0x"))
                    dev = (byte)SeedLine.ParseNumber(name);
                else if (!deviceNames.TryGetValue(name, out dev))
                    throw new FormatException(string.Format("{0}:{1}: device '{2}' is not in the device table", SeedPath, line.LineNumber, name));
                if (IsEqcd(dev))
                {
                    WriteEqcd(dev, line.Page, line.Address, line.Data);
                    continue;
                }
                foreach (int bank in line.Banks)
                {
                    for (int i = 0; i < line.Data.Length; i++)
                        memory.Put(dev, line.Page, bank, line.Address + i, line.Data[i]);
                }
            }
        }

        /// <summary>Same rule as the program's scan: bus address 0x10 + index, codes 1A SoC, 1B EQCD, 10 SFP, 11 EEPROM.</summary>
        private void NameDevicesFromTable()
        {
            List<byte> eqcds = new List<byte>();
            List<byte> sfps = new List<byte>();
            for (int k = 0; k < 10; k++)
            {
                byte code = memory.Get(SysDevice, 0, CardMemory.Unbanked, 100 + k);
                byte bus = (byte)(0x10 + k);
                if (code == 0)
                    break;
                if (code == 0x1A && SocAddress == 0)
                    SocAddress = bus;
                else if (code == 0x1B && eqcds.Count < 4)
                    eqcds.Add(bus);
                else if (code == 0x10 && sfps.Count < 4)
                    sfps.Add(bus);
                else if (code == 0x11 && !deviceNames.ContainsKey("eeprom"))
                    deviceNames["eeprom"] = bus;
            }
            EqcdAddresses = eqcds.ToArray();
            SfpAddresses = sfps.ToArray();
            if (SocAddress != 0)
                deviceNames["soc"] = SocAddress;
            for (int i = 0; i < eqcds.Count; i++)
            {
                deviceNames["eq" + (i + 1)] = eqcds[i];
                checkers[eqcds[i]] = new PrbsChecker();
            }
            for (int i = 0; i < sfps.Count; i++)
                deviceNames["sfp" + (i + 1)] = sfps[i];
        }

        private bool IsEqcd(byte dev)
        {
            return EqcdAddresses != null && Array.IndexOf(EqcdAddresses, dev) >= 0;
        }
        #endregion

        #region Register file with banks

        private byte Selector(byte page, int addr)
        {
            return memory.Get(SocAddress, page, CardMemory.Unbanked, addr);
        }

        private bool IsSelector(byte dev, byte page, int addr)
        {
            if (dev != SocAddress || SocAddress == 0)
                return false;
            if (Array.IndexOf(ChannelBankedPages, page) >= 0)
                return addr == 1;
            switch (page)
            {
                case PageHost: return addr == 3;
                case PageEncapMap: return addr == 1 || addr == 2;
                case PageNmos: return addr == 0x1A || addr == 0x1B;
                default: return false;
            }
        }

        /// <summary>Maps an address of the SoC to its bank (and the NMOS window to its string offset).</summary>
        private int Locate(byte dev, byte page, ref int addr)
        {
            if (dev != SocAddress || SocAddress == 0 || IsSelector(dev, page, addr))
                return CardMemory.Unbanked;
            if (Array.IndexOf(ChannelBankedPages, page) >= 0)
                return Selector(page, 1);
            switch (page)
            {
                case PageHost:
                    return addr >= 50 && addr <= 93 ? Selector(PageHost, 3) : CardMemory.Unbanked;
                case PageEncapMap:
                    return addr >= 3 ? Selector(PageEncapMap, 1) * 256 + Selector(PageEncapMap, 2) : CardMemory.Unbanked;
                case PageNmos:
                    if (addr >= 0x1C && addr <= 0x2B)
                    {
                        addr = Selector(PageNmos, 0x1B) + addr - 0x1C;
                        return SeedLine.StringBankBase + Selector(PageNmos, 0x1A);
                    }
                    return CardMemory.Unbanked;
                default:
                    return CardMemory.Unbanked;
            }
        }

        private byte[] ReadBytes(byte dev, byte page, byte addr, int len)
        {
            byte[] result = new byte[len];
            if (IsEqcd(dev))
            {
                for (int i = 0; i < len; i++)
                {
                    ushort reg = memory.GetRegister(dev, (page << 8) + addr + i / 2);
                    result[i] = (byte)(i % 2 == 0 ? reg >> 8 : reg);
                }
                return result;
            }
            for (int i = 0; i < len; i++)
            {
                int a = addr + i;
                int bank = Locate(dev, page, ref a);
                result[i] = memory.Get(dev, page, bank, a);
            }
            return result;
        }

        private void WriteBytes(byte dev, byte page, byte addr, byte[] data)
        {
            if (IsEqcd(dev))
            {
                WriteEqcd(dev, page, addr, data);
                return;
            }
            // Selector bytes first, so the other bytes of the same write land in the newly selected bank.
            for (int pass = 0; pass < 2; pass++)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    int a = addr + i;
                    if (IsSelector(dev, page, a) != (pass == 0))
                        continue;
                    int bank = Locate(dev, page, ref a);
                    memory.Put(dev, page, bank, a, data[i]);
                }
            }
        }

        private void WriteEqcd(byte dev, byte page, byte addr, byte[] data)
        {
            for (int i = 0; i + 1 < data.Length; i += 2)
                memory.PutRegister(dev, (page << 8) + addr + i / 2, (ushort)((data[i] << 8) | data[i + 1]));
        }
        #endregion

        #region Serving

        private void Say(string message)
        {
            Action<string> handler = Log;
            if (handler != null)
                handler(message);
        }

        private void Serve()
        {
            byte[] buffer = new byte[4096];
            DateTime lastByte = DateTime.UtcNow;
            while (!stopping)
            {
                int n;
                try
                {
                    n = pty.Read(buffer, 50);
                }
                catch (Exception ex)
                {
                    Say("read failed: " + ex.Message);
                    Thread.Sleep(50);
                    continue;
                }
                if (n == 0)
                {
                    // A partial frame left alone for a while is noise: drop it.
                    if (rx.Count > 0 && (DateTime.UtcNow - lastByte).TotalMilliseconds > 300)
                        rx.Clear();
                    continue;
                }
                lastByte = DateTime.UtcNow;
                for (int i = 0; i < n; i++)
                    rx.Add(buffer[i]);
                try
                {
                    ParseFrames();
                }
                catch (Exception ex)
                {
                    Say("frame handling failed: " + ex);
                    rx.Clear();
                }
            }
        }

        private void ParseFrames()
        {
            while (rx.Count > 0)
            {
                if (rx[0] != 0x55)
                {
                    rx.RemoveAt(0);
                    continue;
                }
                if (InBootMode)
                {
                    if (!TakeBootFrame())
                        return;
                    continue;
                }
                if (rx.Count < 3)
                    return;
                byte cmd = rx[1], tlen = rx[2];
                if ((cmd != 0x00 && cmd != 0x03) || tlen < 4 || (cmd == 0x00 && tlen != 4))
                {
                    rx.RemoveAt(0);
                    continue;
                }
                int size = tlen + 5;
                if (rx.Count < size)
                    return;
                byte[] frame = rx.GetRange(0, size).ToArray();
                rx.RemoveRange(0, size);
                byte[] covered = new byte[size - 3];
                Array.Copy(frame, 1, covered, 0, covered.Length);
                bool lengthOk = cmd == 0x00 || frame[6] == tlen - 4;
                if (frame[size - 1] != 0xAA || frame[size - 2] != Crc8(covered) || !lengthOk)
                {
                    Say("ignored bad frame " + Hex(frame));
                    continue;
                }
                if (cmd == 0x00)
                    Reply(HandleRead(frame[3], frame[4], frame[5], frame[6]));
                else
                {
                    byte[] data = new byte[frame[6]];
                    Array.Copy(frame, 7, data, 0, data.Length);
                    HandleWrite(frame[3], frame[4], frame[5], data);
                }
            }
        }

        /// <summary>CRC-8, polynomial 0x8C, init 0, MSB first, over cmd..data (as the program computes it).</summary>
        private static byte Crc8(byte[] data)
        {
            byte crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ 0x8C) : (byte)(crc << 1);
            }
            return crc;
        }

        private void Reply(byte[] bytes)
        {
            pty.Write(bytes);
        }

        private void SendTextAfterAck(string text)
        {
            // The ack is read first by writeToPIC; the text follows in a few chunks.
            string[] parts = text.Split('\n');
            for (int i = 0; i < parts.Length; i++)
            {
                Thread.Sleep(40);
                string chunk = i < parts.Length - 1 ? parts[i] + "\n" : parts[i];
                if (chunk.Length > 0)
                    pty.Write(Encoding.ASCII.GetBytes(chunk));
            }
        }

        private byte[] HandleRead(byte dev, byte page, byte addr, int len)
        {
            lock (sync)
            {
                byte[] data = ReadBytes(dev, page, addr, len);
                for (int i = 0; i < len; i++)
                {
                    int a = addr + i;
                    if (dev == SocAddress && page == PageManagement && a == 126)
                        data[i] = PageManagement; // SoC ready
                    else if (dev == SocAddress && page == PageHost && a == 0)
                        data[i] = HostStatus();
                }
                PrbsChecker checker;
                if (checkers.TryGetValue(dev, out checker) && page == 0 && addr <= 0x8A && addr + len / 2 > 0x8A)
                {
                    // A timed check reports "pass" a while after it started.
                    if (checker.Running && checker.Timed && (DateTime.UtcNow - checker.Started).TotalMilliseconds > 3000)
                        data[(0x8A - addr) * 2 + 1] = 0x02;
                }
                return data;
            }
        }

        private void HandleWrite(byte dev, byte page, byte addr, byte[] data)
        {
            string text = null;
            byte ack = 0x01;
            lock (sync)
            {
                byte first = data.Length > 0 ? data[0] : (byte)0;
                if (dev == SysDevice && page == 0 && addr == SysCommandAddress)
                    text = SystemCommand(first);
                else if (dev == SysDevice && page == 0 && addr == SysCommand2Address)
                    text = first == 0x01 ? InitStatusText : null;
                else if ((dev == 0x00 || dev == PicRamDevice) && page == 0 && addr == 240)
                {
                    if (first == 0x03)
                        Reboot("PIC RAM reboot");
                }
                else if (dev == SocAddress && page == PageLicence)
                {
                    ack = 0x00; // the licence comes from the card description only
                    Say("refused write to licence page " + page + " addr " + addr);
                }
                else
                {
                    byte old31 = ReadBytes(dev, page, 31, 1)[0];
                    WriteBytes(dev, page, addr, data);
                    if (dev == SocAddress)
                        SocSideEffects(page, addr, data, old31);
                    else if (IsEqcd(dev))
                        EqcdSideEffects(dev, page, addr, data);
                }
            }
            Reply(new[] { ack });
            if (text != null)
                SendTextAfterAck(text);
        }

        private string SystemCommand(byte value)
        {
            switch (value)
            {
                case 0x02:
                    return DiagnosticsText;
                case 0x81:
                    for (int a = 70; a <= 74; a++)
                        memory.Put(SysDevice, 0, CardMemory.Unbanked, a, 0);
                    Say("device log reset");
                    return null;
                case 0xFE:
                    InBootMode = true;
                    Say("entered boot mode");
                    return null;
                case 0xFF:
                    Reboot("system reboot");
                    return null;
                default:
                    return null;
            }
        }

        private void Reboot(string why)
        {
            RebootCount++;
            Say(why);
        }

        private void SocSideEffects(byte page, byte addr, byte[] data, byte old31)
        {
            byte first = data[0];
            if ((page == 16 || page == 17) && addr <= 31 && addr + data.Length > 31)
            {
                // SDI valid (bit 7) and rate (bits 5-4) belong to the card; the PC only sets bits 6, 1-0.
                byte pc = data[31 - addr];
                WriteBytes(SocAddress, page, 31, new[] { (byte)((old31 & 0xB0) | (pc & 0x43)) });
            }
            if (addr != 0)
                return;
            if (page == PageHost)
            {
                if (first == 0x02)
                    hostSnapshot = memory.Clone();
                else if (first == 0x03)
                    HostCommit();
                else if (first == 0x04 && hostSnapshot != null)
                {
                    byte selected = Selector(PageHost, 3);
                    memory.RestorePages(hostSnapshot, SocAddress, new[] { PageHost });
                    memory.Put(SocAddress, PageHost, CardMemory.Unbanked, 3, selected);
                }
            }
            else if (page == PageManagement && first == 0x03)
            {
                byte type = Selector(PageManagement, 74);
                if (type == 1)
                    memory.RestorePages(seeded, SocAddress, FlowPages);
                else if (type == 2)
                    memory.RestorePages(seeded, SocAddress, AppPages);
                Say("config reset type " + type);
                memory.Put(SocAddress, PageManagement, CardMemory.Unbanked, 74, 0);
            }
            else if (page == PageJpegXs && first == 0x01)
            {
                // Request actioned: the applied bit rate (32-35) follows the requested one (3-6).
                WriteBytes(SocAddress, PageJpegXs, 32, ReadBytes(SocAddress, PageJpegXs, 3, 4));
            }
        }

        private void HostCommit()
        {
            int bank = Selector(PageHost, 3);
            for (int i = 0; i < 12; i++)
                memory.Put(SocAddress, PageHost, bank, 57 + i, memory.Get(SocAddress, PageHost, bank, 69 + i));
            Say("host interface " + bank + " committed");
        }

        /// <summary>Bit 3 = staged IP and subnet mask of the selected interface are acceptable.</summary>
        private byte HostStatus()
        {
            int bank = Selector(PageHost, 3);
            if ((memory.Get(SocAddress, PageHost, bank, 81) & 1) != 0)
                return 0x08; // DHCP
            uint ip = HostIp(bank, 69), mask = HostIp(bank, 73);
            bool ok = ip != 0 && mask != 0 && ((~mask & (~mask + 1)) == 0);
            return ok ? (byte)0x08 : (byte)0x00;
        }

        private uint HostIp(int bank, int addr)
        {
            uint v = 0;
            for (int i = 3; i >= 0; i--)
                v = (v << 8) | memory.Get(SocAddress, PageHost, bank, addr + i);
            return v;
        }

        private void EqcdSideEffects(byte dev, byte page, byte addr, byte[] data)
        {
            int reg = (page << 8) + addr;
            PrbsChecker checker;
            if (reg != 0x51 || data.Length < 2 || !checkers.TryGetValue(dev, out checker))
                return;
            checker.Running = (data[1] & 0x01) != 0;
            checker.Timed = data[0] == 0x01 && checker.Running;
            checker.Started = DateTime.UtcNow;
            memory.PutRegister(dev, 0x8A, (ushort)(checker.Running ? 0x0001 : 0x0000));
        }
        #endregion

        #region Boot mode

        private bool TakeBootFrame()
        {
            if (rx.Count < 10)
                return false;
            byte cmd = rx[1];
            int payload = cmd == 0x02 ? rx[2] | (rx[3] << 8) : 0;
            if (payload > 1024)
                payload = 256;
            if (rx.Count < 10 + payload)
                return false;
            byte[] header = rx.GetRange(0, 10).ToArray();
            byte[] data = rx.GetRange(10, payload).ToArray();
            rx.RemoveRange(0, 10 + payload);
            uint address = (uint)(header[6] | (header[7] << 8) | (header[8] << 16) | (header[9] << 24));
            bool unlocked = header[4] == 0x55 && header[5] == 0xAA;
            byte status;
            lock (sync)
            {
                switch (cmd)
                {
                    case 0x00:
                        byte[] version = new byte[10 + BootVersion.Length];
                        Array.Copy(header, version, 10);
                        Array.Copy(BootVersion, 0, version, 10, BootVersion.Length);
                        Reply(version);
                        return true;
                    case 0x03:
                        uint end = address + (uint)(header[2] | (header[3] << 8)) * 256;
                        foreach (uint block in new List<uint>(Flash.Keys))
                        {
                            if (block >= address && block < end)
                                Flash.Remove(block);
                        }
                        status = unlocked ? (byte)0x01 : (byte)0xFD;
                        Say(string.Format("boot: erase 0x{0:X} - 0x{1:X}", address, end));
                        break;
                    case 0x02:
                        if (!unlocked)
                            status = 0xFD;
                        else if (payload != 256 || address % 256 != 0 || address < 0x3000 || address > 0xFF00)
                            status = 0xFE;
                        else
                        {
                            Flash[address] = data;
                            status = 0x01;
                        }
                        break;
                    case 0x09:
                        status = 0x01;
                        InBootMode = false;
                        Say("boot: reset, back to application mode");
                        break;
                    default:
                        status = 0xFF;
                        break;
                }
            }
            byte[] ack = new byte[11];
            Array.Copy(header, ack, 10);
            ack[10] = status;
            Reply(ack);
            return true;
        }

        private static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace('-', ' ');
        }
        #endregion
    }
}
