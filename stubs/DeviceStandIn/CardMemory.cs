// Part of the test stand-in for the BN880 card (not the real device): the register file and its seed file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace GalreVan.Stubs
{
    /// <summary>
    /// Bytes per (device, page, bank, address); bank -1 is the unbanked page. EQCD chips keep
    /// 16-bit registers instead, numbered (page &lt;&lt; 8) | addr.
    /// </summary>
    internal sealed class CardMemory
    {
        public const int Unbanked = -1;

        private readonly Dictionary<long, byte[]> pages = new Dictionary<long, byte[]>();
        private readonly Dictionary<int, ushort> registers = new Dictionary<int, ushort>();

        private static long Key(byte dev, byte page, int bank)
        {
            return ((long)dev << 40) | ((long)page << 32) | (uint)(bank + 1);
        }

        public byte Get(byte dev, byte page, int bank, int addr)
        {
            byte[] p;
            return pages.TryGetValue(Key(dev, page, bank), out p) ? p[addr & 0xFF] : (byte)0;
        }

        public void Put(byte dev, byte page, int bank, int addr, byte value)
        {
            long key = Key(dev, page, bank);
            byte[] p;
            if (!pages.TryGetValue(key, out p))
            {
                p = new byte[256];
                pages[key] = p;
            }
            p[addr & 0xFF] = value;
        }

        public ushort GetRegister(byte dev, int reg)
        {
            ushort v;
            return registers.TryGetValue((dev << 16) | (reg & 0xFFFF), out v) ? v : (ushort)0;
        }

        public void PutRegister(byte dev, int reg, ushort value)
        {
            registers[(dev << 16) | (reg & 0xFFFF)] = value;
        }

        /// <summary>Replaces every bank of the chosen pages of dev with the copy held by source.</summary>
        public void RestorePages(CardMemory source, byte dev, ICollection<byte> pageNumbers)
        {
            foreach (long key in new List<long>(pages.Keys))
            {
                if ((byte)(key >> 40) == dev && pageNumbers.Contains((byte)(key >> 32)))
                    pages.Remove(key);
            }
            foreach (KeyValuePair<long, byte[]> kv in source.pages)
            {
                if ((byte)(kv.Key >> 40) == dev && pageNumbers.Contains((byte)(kv.Key >> 32)))
                    pages[kv.Key] = (byte[])kv.Value.Clone();
            }
        }

        public CardMemory Clone()
        {
            CardMemory copy = new CardMemory();
            foreach (KeyValuePair<long, byte[]> kv in pages)
                copy.pages[kv.Key] = (byte[])kv.Value.Clone();
            foreach (KeyValuePair<int, ushort> kv in registers)
                copy.registers[kv.Key] = kv.Value;
            return copy;
        }
    }

    /// <summary>
    /// One line of the seed file: devices, page with optional banks, start address, data bytes.
    /// The format is described at the top of stubs/card.seed.
    /// </summary>
    internal sealed class SeedLine
    {
        public const int StringBankBase = 0x10000;

        public string[] Devices;
        public byte Page;
        public List<int> Banks;
        public byte Address;
        public byte[] Data;
        public int LineNumber;

        public static List<SeedLine> Load(string path)
        {
            List<SeedLine> lines = new List<SeedLine>();
            string[] text = File.ReadAllLines(path);
            for (int i = 0; i < text.Length; i++)
            {
                List<string> tokens = Tokenize(text[i]);
                if (tokens.Count == 0)
                    continue;
                try
                {
                    if (tokens.Count < 3)
                        throw new FormatException("need: device page[/bank] address data...");
                    SeedLine line = new SeedLine { LineNumber = i + 1 };
                    line.Devices = tokens[0].ToLowerInvariant().Split(',');
                    string[] pageParts = tokens[1].Split('/');
                    line.Page = (byte)ParseNumber(pageParts[0]);
                    line.Banks = pageParts.Length > 1 ? ParseBanks(pageParts[1]) : new List<int> { CardMemory.Unbanked };
                    line.Address = (byte)ParseNumber(tokens[2]);
                    List<byte> data = new List<byte>();
                    ParseData(tokens, 3, tokens.Count, data);
                    line.Data = data.ToArray();
                    lines.Add(line);
                }
                catch (Exception ex)
                {
                    throw new FormatException(string.Format("{0}:{1}: {2}", path, i + 1, ex.Message), ex);
                }
            }
            return lines;
        }

        private static List<string> Tokenize(string line)
        {
            List<string> tokens = new List<string>();
            int i = 0;
            while (i < line.Length)
            {
                char c = line[i];
                if (c == '#')
                    break;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                int start = i;
                if (c == '"')
                {
                    i = line.IndexOf('"', i + 1);
                    if (i < 0)
                        throw new FormatException("unterminated string in: " + line);
                    i++;
                }
                else if (c == '[')
                {
                    tokens.Add("[");
                    i++;
                    continue;
                }
                while (i < line.Length && !char.IsWhiteSpace(line[i]) && line[i] != '#' && line[i] != '['
                    && !(line[i] == ']' && i > start))
                    i++;
                tokens.Add(line.Substring(start, i - start));
            }
            return tokens;
        }

        private static void ParseData(List<string> tokens, int from, int to, List<byte> data)
        {
            for (int i = from; i < to; i++)
            {
                string t = tokens[i];
                if (t == "[")
                {
                    int depth = 1, j = i + 1;
                    while (j < to && !(tokens[j].StartsWith("]") && --depth == 0))
                    {
                        if (tokens[j] == "[")
                            depth++;
                        j++;
                    }
                    if (j >= to)
                        throw new FormatException("missing ]");
                    int repeat = tokens[j].StartsWith("]*") ? ParseNumber(tokens[j].Substring(2)) : 1;
                    List<byte> group = new List<byte>();
                    ParseData(tokens, i + 1, j, group);
                    for (int r = 0; r < repeat; r++)
                        data.AddRange(group);
                    i = j;
                }
                else if (t.StartsWith("\""))
                {
                    int close = t.LastIndexOf('"');
                    byte[] text = Encoding.ASCII.GetBytes(t.Substring(1, close - 1));
                    data.AddRange(text);
                    if (close + 1 < t.Length)
                    {
                        if (t[close + 1] != ':')
                            throw new FormatException("expected \"text\":width, got " + t);
                        int width = ParseNumber(t.Substring(close + 2));
                        for (int k = text.Length; k < width; k++)
                            data.Add(0);
                    }
                }
                else
                {
                    string[] parts = t.Split('*');
                    byte value = byte.Parse(parts[0], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    int repeat = parts.Length > 1 ? ParseNumber(parts[1]) : 1;
                    for (int r = 0; r < repeat; r++)
                        data.Add(value);
                }
            }
        }

        /// <summary>"2", "0-3", "0-3.1-4" (two selectors: first*256+second), "s0" (NMOS string 0).</summary>
        private static List<int> ParseBanks(string spec)
        {
            List<int> banks = new List<int> { 0 };
            if (spec.StartsWith("s"))
                return new List<int> { StringBankBase + ParseNumber(spec.Substring(1)) };
            foreach (string part in spec.Split('.'))
            {
                string[] range = part.Split('-');
                int lo = ParseNumber(range[0]);
                int hi = range.Length > 1 ? ParseNumber(range[1]) : lo;
                List<int> next = new List<int>();
                foreach (int b in banks)
                {
                    for (int v = lo; v <= hi; v++)
                        next.Add(b * 256 + v);
                }
                banks = next;
            }
            return banks;
        }

        public static int ParseNumber(string s)
        {
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return int.Parse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return int.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
