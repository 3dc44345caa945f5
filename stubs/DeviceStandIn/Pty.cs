// Part of the test stand-in for the BN880 card (not the real device): a pseudo-terminal through libc,
// whose slave end is published as a symlink named like the COM port.
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;

namespace GalreVan.Stubs
{
    internal sealed class Pty : IDisposable
    {
        private const int O_RDWR = 0x2;
        private const int O_NOCTTY = 0x100;
        private const int TCSANOW = 0;
        private const short POLLIN = 0x1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string linkpath);
        [DllImport("libc", SetLastError = true)] private static extern int unlink(string path);

        private int master = -1;
        private int slave = -1;

        public string SlavePath { get; private set; }
        public string LinkPath { get; private set; }

        public Pty(string linkName)
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new Win32Exception(Marshal.GetLastWin32Error(), "posix_openpt/grantpt/unlockpt failed");
            SlavePath = Marshal.PtrToStringAnsi(ptsname(master));

            // Our own slave descriptor keeps the master readable while the program closes and reopens.
            slave = open(SlavePath, O_RDWR | O_NOCTTY);
            if (slave < 0)
                throw new Win32Exception(Marshal.GetLastWin32Error(), "open " + SlavePath);
            byte[] tio = new byte[256];
            if (tcgetattr(slave, tio) == 0)
            {
                cfmakeraw(tio);
                tcsetattr(slave, TCSANOW, tio);
            }

            LinkPath = Path.GetFullPath(linkName);
            unlink(LinkPath);
            if (symlink(SlavePath, LinkPath) != 0)
                throw new Win32Exception(Marshal.GetLastWin32Error(), "symlink " + LinkPath);
        }

        /// <summary>Reads what arrived within timeoutMs; returns 0 when nothing came.</summary>
        public int Read(byte[] buffer, int timeoutMs)
        {
            PollFd[] fds = { new PollFd { Fd = master, Events = POLLIN } };
            int rc = poll(fds, 1, timeoutMs);
            if (rc <= 0 || (fds[0].Revents & POLLIN) == 0)
            {
                if (rc > 0)
                    System.Threading.Thread.Sleep(timeoutMs);
                return 0;
            }
            long n = read(master, buffer, (IntPtr)buffer.Length).ToInt64();
            return n > 0 ? (int)n : 0;
        }

        public void Write(byte[] data)
        {
            int done = 0;
            while (done < data.Length)
            {
                byte[] rest = new byte[data.Length - done];
                Array.Copy(data, done, rest, 0, rest.Length);
                long n = write(master, rest, (IntPtr)rest.Length).ToInt64();
                if (n <= 0)
                    throw new IOException("pty write failed, errno " + Marshal.GetLastWin32Error());
                done += (int)n;
            }
        }

        public void Dispose()
        {
            if (LinkPath != null)
                unlink(LinkPath);
            if (slave >= 0)
                close(slave);
            if (master >= 0)
                close(master);
            slave = master = -1;
        }
    }
}
