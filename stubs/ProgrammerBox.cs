// Stand-in for the programmer box (a device, not rebuilt): answers the program's serial frames
// on stdin/stdout from a driver state kept in a plain text file. socat connects it to a
// pseudo-terminal that the program opens as COM3 (see README.md).
//
// Frame: 80 7F CMD LEN DATA[LEN] CHK, CHK = (sum(DATA) + LEN) & 0xFF. Word replies carry
// 16-bit words, high byte first, each holding one register's byte value in its low byte.
//   A2 probe            -> registers 31..41 (37..41: model id)
//   A3 read parameters  -> registers 6..77
//   A4 write parameters -> status byte: 0 done (registers 6..77 stored, file saved),
//                          1 model id differs from the driver's, 2 no driver (id all ones)
//   A5 read record      -> registers 80..97
//   AD read driver info -> the info bytes, then filler up to an 86-byte frame
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

class ProgrammerBox
{
    static int[] registers = new int[128];
    static List<byte> info = new List<byte>();
    static string stateFile;

    static void Main(string[] args)
    {
        stateFile = args[0];
        Load();
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        while (true)
        {
            int b = input.ReadByte();
            if (b < 0)
                return;
            if (b != 0x80 || input.ReadByte() != 0x7F)
                continue;
            int command = input.ReadByte();
            int length = input.ReadByte();
            byte[] data = new byte[length];
            int sum = length;
            for (int i = 0; i < length; i++)
            {
                data[i] = (byte)input.ReadByte();
                sum += data[i];
            }
            if ((sum & 0xFF) != input.ReadByte())
                continue;
            byte[] reply = Answer(command, data);
            if (reply != null)
            {
                output.Write(reply, 0, reply.Length);
                output.Flush();
            }
        }
    }

    static byte[] Answer(int command, byte[] data)
    {
        switch (command)
        {
            case 0xA2: return Words(command, 31, 11);
            case 0xA3: return Words(command, 6, 72);
            case 0xA5: return Words(command, 80, 18);
            case 0xA4:
                {
                    byte status;
                    if (ModelId(i => registers[i]) == 0xFFFFFFFFFF)
                        status = 2;
                    else if (data.Length != 144 || ModelId(i => data[(i - 6) * 2 + 1]) != ModelId(i => registers[i]))
                        status = 1;
                    else
                    {
                        for (int i = 0; i < 72; i++)
                            registers[6 + i] = data[i * 2 + 1];
                        Save();
                        status = 0;
                    }
                    return Frame(command, new byte[] { status }, 0);
                }
            case 0xAD: return Frame(command, info.ToArray(), 86);
        }
        return null;
    }

    static ulong ModelId(Func<int, int> register)
    {
        ulong id = 0;
        for (int i = 37; i <= 41; i++)
            id = (id << 8) | (byte)register(i);
        return id;
    }

    static byte[] Words(int command, int first, int count)
    {
        byte[] data = new byte[count * 2];
        for (int i = 0; i < count; i++)
        {
            data[i * 2] = (byte)(registers[first + i] >> 8);
            data[i * 2 + 1] = (byte)registers[first + i];
        }
        return Frame(command, data, 0);
    }

    static byte[] Frame(int command, byte[] data, int padTo)
    {
        byte[] frame = new byte[Math.Max(data.Length + 5, padTo)];
        frame[0] = 0x80;
        frame[1] = 0x7F;
        frame[2] = (byte)command;
        frame[3] = (byte)data.Length;
        int sum = data.Length;
        for (int i = 0; i < data.Length; i++)
        {
            frame[i + 4] = data[i];
            sum += data[i];
        }
        frame[data.Length + 4] = (byte)sum;
        return frame;
    }

    // State file: '#' starts a comment; "R<n>: v v v ..." sets registers n, n+1, ...;
    // "info: b b b ..." gives the driver-info bytes (the AD reply's data).
    static void Load()
    {
        foreach (string raw in File.ReadAllLines(stateFile))
        {
            string line = raw.Split('#')[0].Trim();
            int colon = line.IndexOf(':');
            if (colon < 0)
                continue;
            string key = line.Substring(0, colon).Trim();
            string[] values = line.Substring(colon + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (key == "info")
                foreach (string v in values)
                    info.Add((byte)Convert.ToInt32(v, 0 == v.IndexOf("0x") ? 16 : 10));
            else if (key.StartsWith("R"))
            {
                int n = int.Parse(key.Substring(1));
                foreach (string v in values)
                    registers[n++] = Convert.ToInt32(v, 0 == v.IndexOf("0x") ? 16 : 10);
            }
        }
    }

    static void Save()
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine("# Driver state of the programmer box stand-in (stubs/ProgrammerBox.cs), saved after a write.");
        text.AppendLine("# R<n>: registers n, n+1, ... (byte values). 6..77 parameters, 35 OTP, 37..41 model id, 80..97 record.");
        for (int n = 0; n < 128; n += 8)
        {
            text.Append("R" + n + ":");
            for (int i = n; i < n + 8; i++)
                text.Append(" " + registers[i]);
            text.AppendLine();
        }
        text.Append("info:");
        foreach (byte b in info)
            text.Append(" 0x" + b.ToString("X2"));
        text.AppendLine();
        File.WriteAllText(stateFile, text.ToString());
    }
}
