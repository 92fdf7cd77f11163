using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

/// <summary>
/// Reads and writes a running game client's memory: its state, its seat and the four seats'
/// layout blocks of 30 piece codes.
/// </summary>
public static class KeyMapper
{
    const long StateAddress = 0x20000000;
    const long SeatAddress = 0x20000004;
    const long LayoutAddress = 0x20000010;
    const int LayoutSize = 30;

    const int ProcessVmOperation = 0x8;
    const int ProcessVmRead = 0x10;
    const int ProcessVmWrite = 0x20;

    // "kernel32" without ".dll": Windows still finds kernel32.dll, and Mono loads the stand-in
    // libkernel32.so instead of its own mapping of kernel32.dll.
    [DllImport("kernel32", SetLastError = true)]
    static extern IntPtr OpenProcess(int access, bool inheritHandle, int processId);

    [DllImport("kernel32", SetLastError = true)]
    static extern bool ReadProcessMemory(IntPtr process, IntPtr address, byte[] buffer, IntPtr size, out IntPtr done);

    [DllImport("kernel32", SetLastError = true)]
    static extern bool WriteProcessMemory(IntPtr process, IntPtr address, byte[] buffer, IntPtr size, out IntPtr done);

    [DllImport("kernel32", SetLastError = true)]
    static extern bool CloseHandle(IntPtr handle);

    /// <summary>
    /// 1 = seated and laying out, 2 = the other end not open, 3 = no side chosen, any other = the
    /// opponent is online.
    /// </summary>
    public static int GetState(int processId)
    {
        return BitConverter.ToInt32(Access(processId, StateAddress, new byte[4], false), 0);
    }

    /// <summary>
    /// The client's seat, 0 to 3.
    /// </summary>
    public static int GetSeat(int processId)
    {
        return BitConverter.ToInt32(Access(processId, SeatAddress, new byte[4], false), 0);
    }

    public static void WriteLayout(int processId, int seat, Piece[] pieces)
    {
        Access(processId, LayoutAddress + seat * LayoutSize, pieces.Select(piece => (byte)piece).ToArray(), true);
    }

    /// <summary>
    /// Reads into or writes from the buffer; throws a Win32Exception when the client cannot be
    /// opened or its memory cannot be reached.
    /// </summary>
    static byte[] Access(int processId, long address, byte[] buffer, bool write)
    {
        IntPtr process = OpenProcess(write ? ProcessVmOperation | ProcessVmWrite : ProcessVmRead, false, processId);
        if (process == IntPtr.Zero)
        {
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }
        try
        {
            IntPtr done;
            bool ok = write
                ? WriteProcessMemory(process, new IntPtr(address), buffer, new IntPtr(buffer.Length), out done)
                : ReadProcessMemory(process, new IntPtr(address), buffer, new IntPtr(buffer.Length), out done);
            if (!ok)
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            return buffer;
        }
        finally
        {
            CloseHandle(process);
        }
    }
}
