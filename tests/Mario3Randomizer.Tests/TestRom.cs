using System;
using System.Linq;
using Xunit;

/// <summary>
/// Builds a made-up 393,232-byte iNES image: the header, eight world blocks whose entries hold
/// distinct levels (ObjSet words outside bank 6, so no object list is walked unless a test puts
/// one there), and the vanilla bytes of the tables that the options read.
/// </summary>
internal static class TestRom
{
    internal static byte[] Build()
    {
        byte[] rom = new byte[393232];
        new byte[] { (byte)'N', (byte)'E', (byte)'S', 0x1A }.CopyTo(rom, 0);
        for (int w = 1; w <= 8; w++)
            for (int i = 0; i < Module1.worldEntries[w - 1]; i++)
            {
                rom[Module1.worldBlock[w - 1] + 4 + i] = (byte)(w << 4);
                Module1.writeLevel(rom, w, i, Level(w, i));
            }
        Put(rom, 0x046AA, "10 00 00 11 00 00 00 01 01 01 11 11 01 12 23 01 12 22 00 01 12 01 01 00");
        Put(rom, 0x046C2, "8C 8E 4E 06 43 6D 59 50 81 B6 2D 3A 8C 22 62 6A 8C 4C 4A A6 4D 4A 22 46");
        Put(rom, 0x046DA, "44 86 84 62 57 53 73 99 95 57 74 53 37 55 57 53 57 99 A8 A6 68 48 84 44");
        Put(rom, 0x046F2, "10 08 08 81 00 08 00 08 08 01 81 81 01 12 23 01 12 22 00 01 12 01 08 00");
        Put(rom, 0x19C51, "21 32 43 98 54 65 76 99 17");
        Put(rom, 0x3D7BC, "10 20 30 40 50 60 70 80 90 0D 09");
        Put(rom, 0x3B14B, "0C 08 04 05 06 04 05 06 01 02 03 04 02 03 05");
        Put(rom, 0x2D721, "00 01 03 00 04 02 05 02 00 04 03 01 05 01 02 00 01 02");
        rom[0x0D36A] = rom[0x1619D] = 0x0C;
        foreach (int[] slot in Module1.fortressSlots.Concat(Module1.shipSlots))
            rom[slot[2]] = 0x17;
        foreach (int offset in Module1.levelAutoscrollers.Concat(Module1.shipAutoscrollers))
            rom[offset] = 0xD3;
        for (int w = 0; w < 8; w++)
        {
            Module1.writeWord(rom, Module1.airshipLayouts + 2 * w, 0xA000 + w);
            Module1.writeWord(rom, Module1.airshipObjects + 2 * w, 0xD000 + w);
        }
        return rom;
    }

    /// <summary>
    /// The distinct level that the made-up image holds in entry i of world w.
    /// </summary>
    internal static long Level(int w, int i)
    {
        return (long)(w + 1) << 32 | (long)(0x8000 + w * 0x100 + i) << 16 | (uint)(0xA000 + w * 0x100 + i);
    }

    internal static void Put(byte[] rom, int offset, string hex)
    {
        hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray().CopyTo(rom, offset);
    }

    /// <summary>
    /// Offsets where the two images differ.
    /// </summary>
    internal static int[] Changed(byte[] before, byte[] after)
    {
        return Enumerable.Range(0, before.Length).Where(o => before[o] != after[o]).ToArray();
    }

    /// <summary>
    /// Asserts that only bytes at the offsets changed and that they hold the same values as before.
    /// </summary>
    internal static void AssertPermuted(byte[] before, byte[] after, int[] offsets)
    {
        Assert.Empty(Changed(before, after).Except(offsets));
        Assert.Equal(offsets.Select(o => before[o]).OrderBy(b => b), offsets.Select(o => after[o]).OrderBy(b => b));
    }
}
