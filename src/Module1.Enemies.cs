using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>
    /// Enemy ids that may stand in for one another.
    /// </summary>
    internal static readonly byte[][] enemyGroups =
    {
        new byte[] { 0x72, 0x6C, 0x6D }, new byte[] { 0x73, 0x74, 0x6E, 0x6F, 0x80 }, new byte[] { 0x70, 0x71, 0x55 },
        new byte[] { 0x68, 0x69 }, new byte[] { 0xA0, 0xA2, 0xA4, 0xA6 }, new byte[] { 0xA1, 0xA3, 0xA5, 0xA7 },
        new byte[] { 0x7A, 0x7B, 0x7C, 0x7E }, new byte[] { 0x7D, 0x7F }, new byte[] { 0x51, 0x5A, 0x5B, 0x5E, 0x5F, 0x60 },
        new byte[] { 0x33, 0x39, 0x3D }, new byte[] { 0x61, 0x62, 0x6A }, new byte[] { 0x30, 0x45 },
    };

    internal static readonly int[] koopalingQuakers = { 0, 1, 2, 3, 4, 6 };
    internal static readonly int[] mapBros = { 0x1614A, 0x16153, 0x16154, 0x16155, 0x1615C, 0x1615D, 0x16165, 0x16166, 0x16167, 0x1616E, 0x1616F, 0x16170, 0x16177, 0x16178, 0x16179 };
    internal const int musicTable = 0x3D7BC;

    /// <summary>
    /// Visits each object list that a world 1-8 entry names once, bro battle rooms (id 0xBA) left
    /// out, and swaps each grouped id for a random one of its group.
    /// </summary>
    internal static void randomizeEnemies(byte[] rom, Random r)
    {
        HashSet<int> visited = new HashSet<int>();
        for (int w = 1; w <= 8; w++)
        {
            for (int i = 0; i < worldEntries[w - 1]; i++)
            {
                long level = readLevel(rom, w, i);
                int ts = (int)(level >> 32), objSet = (int)(level >> 16) & 0xFFFF;
                if (ts == 7 || ts == 15 || objSet < 0xC000 || objSet > 0xDFFF || !visited.Add(objSet))
                    continue;
                int list = objSet + 0x10;
                bool battleRoom = false;
                for (int o = list + 1; rom[o] != 0xFF; o += 3)
                    battleRoom |= rom[o] == 0xBA;
                if (battleRoom)
                    continue;
                for (int o = list + 1; rom[o] != 0xFF; o += 3)
                    foreach (byte[] group in enemyGroups)
                        if (Array.IndexOf(group, rom[o]) >= 0)
                            rom[o] = group[r.Next(group.Length)];
            }
        }
    }

    internal static void koopaQuake(byte[] rom, Random r)
    {
        int first = r.Next(koopalingQuakers.Length);
        int second = (first + 1 + r.Next(koopalingQuakers.Length - 1)) % koopalingQuakers.Length;
        rom[0x3616] = (byte)koopalingQuakers[first];
        rom[0x361A] = (byte)koopalingQuakers[second];
    }

    /// <summary>
    /// One stomp count for all Koopalings, and that count less one for fireballs.
    /// </summary>
    internal static void koopaKidHP(byte[] rom, Random r)
    {
        int hp = r.Next(1, 6);
        rom[0x319A] = (byte)hp;
        rom[0x3036] = (byte)(hp - 1);
    }

    internal static void hammerBros(byte[] rom, Random r)
    {
        foreach (int offset in mapBros)
            rom[offset] = (byte)r.Next(3, 7);
    }

    /// <summary>
    /// Permutes the level music slots, boss (4), toad house (7) and throne room (9) kept.
    /// </summary>
    internal static void changeMusic(byte[] rom, Random r)
    {
        int[] slots = { 0, 1, 2, 3, 5, 6, 8, 10 };
        for (int i = 0; i < slots.Length; i++)
            slots[i] += musicTable;
        permuteBytes(rom, slots, r);
    }
}
