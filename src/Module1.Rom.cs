using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// World-map level table of worlds 1-8: the block offset and the number of entries.
    /// </summary>
    internal static readonly int[] worldBlock = { 0x19434, 0x194B6, 0x195D4, 0x19710, 0x197E0, 0x198E0, 0x19A3A, 0x19B52 };
    internal static readonly int[] worldEntries = { 21, 47, 52, 34, 42, 57, 46, 41 };

    internal static readonly byte[] marioColors = { 0x16, 0x31, 0x1A, 0x25, 0x21, 0x30, 0x10, 0x01, 0x0A, 0x04 };
    internal static readonly int[] marioColorOffsets = { 0x1053A, 0x37820, 0x14DD1, 0x3457F, 0x34583, 0x3458B, 0x3459F, 0x37809, 0x3780D };

    internal static int readWord(byte[] rom, int offset)
    {
        return rom[offset] | rom[offset + 1] << 8;
    }

    internal static void writeWord(byte[] rom, int offset, int value)
    {
        rom[offset] = (byte)value;
        rom[offset + 1] = (byte)(value >> 8);
    }

    /// <summary>
    /// Reads the level in entry i of world w (1-8) as one number: tileset, ObjSet word and Layout
    /// word, so 1-1 reads 0x1_C527_BB82.
    /// </summary>
    internal static long readLevel(byte[] rom, int w, int i)
    {
        int b = worldBlock[w - 1], n = worldEntries[w - 1];
        return (long)(rom[b + 4 + i] & 0x0F) << 32 | (long)readWord(rom, b + 4 + 2 * n + 2 * i) << 16 | (long)readWord(rom, b + 4 + 4 * n + 2 * i);
    }

    /// <summary>
    /// Writes a level read by readLevel into entry i of world w, keeping the entry's map row.
    /// </summary>
    internal static void writeLevel(byte[] rom, int w, int i, long level)
    {
        int b = worldBlock[w - 1], n = worldEntries[w - 1];
        rom[b + 4 + i] = (byte)(rom[b + 4 + i] & 0xF0 | (int)(level >> 32));
        writeWord(rom, b + 4 + 2 * n + 2 * i, (int)(level >> 16) & 0xFFFF);
        writeWord(rom, b + 4 + 4 * n + 2 * i, (int)level & 0xFFFF);
    }

    internal static void shuffle<T>(T[] values, Random r)
    {
        for (int i = values.Length - 1; i > 0; i--)
        {
            int j = r.Next(i + 1);
            T value = values[i];
            values[i] = values[j];
            values[j] = value;
        }
    }

    /// <summary>
    /// Permutes the bytes at the given offsets: all are read before any is written.
    /// </summary>
    internal static void permuteBytes(byte[] rom, int[] offsets, Random r)
    {
        byte[] values = new byte[offsets.Length];
        for (int i = 0; i < offsets.Length; i++)
            values[i] = rom[offsets[i]];
        shuffle(values, r);
        for (int i = 0; i < offsets.Length; i++)
            rom[offsets[i]] = values[i];
    }

    internal static int[] range(int first, int count)
    {
        int[] offsets = new int[count];
        for (int i = 0; i < count; i++)
            offsets[i] = first + i;
        return offsets;
    }

    /// <summary>
    /// An inventory item 1..0x0D; with warpless never the warp whistle 0x0C.
    /// </summary>
    internal static byte randomItem(Random r, bool warpless)
    {
        int item = r.Next(1, warpless ? 0x0D : 0x0E);
        return (byte)(warpless && item == warpWhistle ? 0x0D : item);
    }

    /// <summary>
    /// Writes the colour of the Mario Color item picked (0-9, 10 Random) into Mario's palette
    /// bytes; no selection (-1) leaves them.
    /// </summary>
    internal static void startTunic(byte[] rom, Random r, int selected)
    {
        if (selected < 0)
            return;
        byte color = marioColors[selected == marioColors.Length ? r.Next(marioColors.Length) : selected];
        foreach (int offset in marioColorOffsets)
            rom[offset] = color;
    }
}
