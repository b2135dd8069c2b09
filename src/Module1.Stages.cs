using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Entries of the regular stages of worlds 1-7.
    /// </summary>
    internal static readonly int[][] regularStages =
    {
        new[] { 0, 2, 3, 8, 18, 20 },
        new[] { 2, 10, 12, 28, 32, 40, 42 },
        new[] { 3, 7, 9, 17, 20, 27, 29, 31, 38 },
        new[] { 3, 12, 18, 20, 29, 32 },
        new[] { 1, 3, 5, 23, 26, 33, 37, 38, 41 },
        new[] { 2, 7, 15, 25, 29, 31, 37, 39, 44, 56 },
        new[] { 6, 16, 19, 22, 24, 25, 33, 35, 38 },
    };

    /// <summary>
    /// The eight unused levels that Add Lost Levels puts into the regular stage pool.
    /// </summary>
    internal static readonly long[] lostLevelPool =
    {
        0x1_C1AB_A74C, 0x1_C221_A9AC, 0x3_C6DC_B0DD, 0xC_CBE5_B2BF,
        0xC_CCA0_B7BA, 0x8_C006_AF18, 0xD_CEBD_ACA9, 0x4_CAD8_ADCD,
    };

    /// <summary>
    /// Fortress slots of worlds 1-7 as { world, entry, Boom Boom byte of its vanilla level, lock v }.
    /// </summary>
    internal static readonly int[][] fortressSlots =
    {
        new[] { 1, 11, 0x0D35F, 1 }, new[] { 2, 13, 0x0D262, 1 }, new[] { 3, 13, 0x0D3D3, 1 },
        new[] { 3, 34, 0x0D3A1, 2 }, new[] { 4, 16, 0x0D55F, 1 }, new[] { 4, 9, 0x0D536, 2 },
        new[] { 5, 12, 0x0D40F, 1 }, new[] { 5, 31, 0x0D2C7, 2 }, new[] { 6, 9, 0x0D4E1, 1 },
        new[] { 6, 27, 0x0CAE1, 2 }, new[] { 6, 48, 0x0D4B0, 3 }, new[] { 7, 5, 0x0D4FA, 1 },
        new[] { 7, 40, 0x0D47E, 2 },
    };

    /// <summary>
    /// World 8 battleship, Air Force and super tank, in the same form as fortressSlots.
    /// </summary>
    internal static readonly int[][] shipSlots =
    {
        new[] { 8, 7, 0x0DA32, 1 }, new[] { 8, 10, 0x0DA37, 2 }, new[] { 8, 36, 0x0DA2D, 4 },
    };

    internal static readonly int[] castleEntries = { 17, 36, 49, 6, 35, 53, 43 };
    internal const int airshipLayouts = 0x19291;
    internal const int airshipObjects = 0x192A1;

    internal static readonly long[] battleRooms =
    {
        0x3_C72B_B3EB, 0x3_C72B_B405, 0x9_D14D_B1F6, 0x9_D142_B1F6, 0x1_C640_B3E7,
        0x1_C640_B407, 0x1_C640_BDFB, 0x1_C640_BDD8, 0xB_D0EA_BF5E, 0x3_C640_ACB5,
        0x3_C640_B422, 0xD_C640_B98B, 0xD_C640_BFB3, 0xC_C640_BF10, 0xC_C640_BF7E,
    };

    internal static readonly int[] levelAutoscrollers = { 0x0CC44, 0x0CA74, 0x0CA92, 0x0CF51, 0x0CB63, 0x0CD28, 0x0CDD3, 0x0D980, 0x0D92D, 0x0D8DD, 0x0D878 };
    internal static readonly int[] shipAutoscrollers = { 0x0D6FB, 0x0D72D, 0x0D768, 0x0D7A9, 0x0D6B7, 0x0D7F6, 0x0D825 };

    /// <summary>
    /// Pipeway tables (screen, column, row, scroll), one byte per pipeway: the high nibble for the
    /// L end, the low nibble for the R end.
    /// </summary>
    internal static readonly int[] pipeTables = { 0x046AA, 0x046C2, 0x046DA, 0x046F2 };
    internal static readonly int[][] worldPipeways =
    {
        new[] { 18, 19, 20 }, new[] { 21, 22 }, new[] { 2, 3 }, new[] { 4, 5, 6, 7, 8, 9, 10, 11 }, new[] { 12, 13, 14, 15, 16, 17 },
    };

    internal static readonly int[] warpPipes = { 0x19C51, 0x19C52, 0x19C53, 0x19C55, 0x19C56, 0x19C57 };

    internal static void shuffleRegularStages(byte[] rom, Random r, bool lostLevels)
    {
        int slots = 0;
        foreach (int[] entries in regularStages)
            slots += entries.Length;
        long[] pool = new long[slots + (lostLevels ? lostLevelPool.Length : 0)];
        int k = 0;
        for (int w = 1; w <= 7; w++)
            foreach (int i in regularStages[w - 1])
                pool[k++] = readLevel(rom, w, i);
        if (lostLevels)
            lostLevelPool.CopyTo(pool, slots);
        shuffle(pool, r);
        k = 0;
        for (int w = 1; w <= 7; w++)
            foreach (int i in regularStages[w - 1])
                writeLevel(rom, w, i, pool[k++]);
    }

    internal static void shuffleFortresses(byte[] rom, Random r, bool shuffleWorld8Ships)
    {
        int[][] slots = fortressSlots;
        if (shuffleWorld8Ships)
        {
            slots = new int[fortressSlots.Length + shipSlots.Length][];
            fortressSlots.CopyTo(slots, 0);
            shipSlots.CopyTo(slots, fortressSlots.Length);
        }
        shuffleLockedLevels(rom, r, slots);
    }

    internal static void shuffleWorld8Ships(byte[] rom, Random r)
    {
        shuffleLockedLevels(rom, r, shipSlots);
    }

    /// <summary>
    /// Permutes the levels of the slots, then gives the Boom Boom byte of the level now in each
    /// slot that slot's lock v in its high nibble, so beating it opens that slot's lock.
    /// </summary>
    internal static void shuffleLockedLevels(byte[] rom, Random r, int[][] slots)
    {
        long[] levels = new long[slots.Length];
        int[] order = range(0, slots.Length);
        for (int s = 0; s < slots.Length; s++)
            levels[s] = readLevel(rom, slots[s][0], slots[s][1]);
        shuffle(order, r);
        for (int s = 0; s < slots.Length; s++)
        {
            writeLevel(rom, slots[s][0], slots[s][1], levels[order[s]]);
            int boomBoom = slots[order[s]][2];
            rom[boomBoom] = (byte)(slots[s][3] << 4 | rom[boomBoom] & 0x0F);
        }
    }

    /// <summary>
    /// Permutes the castles of worlds 1-7; each takes its world's airship words along.
    /// </summary>
    internal static void shuffleCastles(byte[] rom, Random r)
    {
        long[] castles = new long[7];
        int[] layouts = new int[7], objects = new int[7], order = range(0, 7);
        for (int w = 0; w < 7; w++)
        {
            castles[w] = readLevel(rom, w + 1, castleEntries[w]);
            layouts[w] = readWord(rom, airshipLayouts + 2 * w);
            objects[w] = readWord(rom, airshipObjects + 2 * w);
        }
        shuffle(order, r);
        for (int w = 0; w < 7; w++)
        {
            writeLevel(rom, w + 1, castleEntries[w], castles[order[w]]);
            writeWord(rom, airshipLayouts + 2 * w, layouts[order[w]]);
            writeWord(rom, airshipObjects + 2 * w, objects[order[w]]);
        }
    }

    /// <summary>
    /// Gives every bro battle square of each of worlds 1-6 one battle room drawn for that world.
    /// </summary>
    internal static void hammerLevels(byte[] rom, Random r)
    {
        for (int w = 1; w <= 6; w++)
        {
            long room = battleRooms[r.Next(battleRooms.Length)];
            for (int i = 0; i < worldEntries[w - 1]; i++)
                if (Array.IndexOf(battleRooms, readLevel(rom, w, i)) >= 0)
                    writeLevel(rom, w, i, room);
        }
    }

    internal static void removeAutos(byte[] rom, Random r)
    {
        foreach (int offset in levelAutoscrollers)
            rom[offset] = 0;
    }

    internal static void removeShipAutoscrollers(byte[] rom, Random r)
    {
        foreach (int offset in shipAutoscrollers)
            rom[offset] = 0;
    }

    /// <summary>
    /// Re-pairs each world's pipe tiles at random: a tile paired with another leads to that
    /// tile's vanilla location, written into the other end of the tile's own pipeway.
    /// </summary>
    internal static void pipeSwaps(byte[] rom, Random r)
    {
        foreach (int[] pipeways in worldPipeways)
        {
            pipeInfo[] tiles = new pipeInfo[pipeways.Length * 2];
            for (int k = 0; k < tiles.Length; k++)
            {
                int p = pipeways[k / 2], shift = k % 2 == 0 ? 4 : 0;
                tiles[k] = new pipeInfo
                {
                    pipeway = p,
                    side = k % 2,
                    screen = (byte)(rom[pipeTables[0] + p] >> shift & 0x0F),
                    column = (byte)(rom[pipeTables[1] + p] >> shift & 0x0F),
                    row = (byte)(rom[pipeTables[2] + p] >> shift & 0x0F),
                    scroll = (byte)(rom[pipeTables[3] + p] >> shift & 0x0F),
                };
            }
            shuffle(tiles, r);
            for (int k = 0; k < tiles.Length; k++)
            {
                pipeInfo tile = tiles[k], partner = tiles[k ^ 1];
                byte[] location = { partner.screen, partner.column, partner.row, partner.scroll };
                int shift = tile.side == 0 ? 0 : 4;
                for (int t = 0; t < 4; t++)
                {
                    int offset = pipeTables[t] + tile.pipeway;
                    rom[offset] = (byte)(rom[offset] & (0xF0 >> shift) | location[t] << shift);
                }
            }
        }
    }

    internal static void shuffleWarpZones(byte[] rom, Random r)
    {
        byte[] worlds = new byte[warpPipes.Length];
        for (int i = 0; i < warpPipes.Length; i++)
            worlds[i] = (byte)(rom[warpPipes[i]] & 0x0F);
        shuffle(worlds, r);
        for (int i = 0; i < warpPipes.Length; i++)
            rom[warpPipes[i]] = (byte)(rom[warpPipes[i]] & 0xF0 | worlds[i]);
    }

    /// <summary>
    /// Draws a play order of worlds 1-7 and writes the code patch that follows it: a start world
    /// and a next-world table, world 8 last.
    /// </summary>
    internal static void shuffleWorldOrder(byte[] rom, Random r)
    {
        int[] order = range(0, 7);
        shuffle(order, r);
        byte[] next = { 7, 7, 7, 7, 7, 7, 7, 7 };
        for (int k = 0; k < 6; k++)
            next[order[k]] = (byte)order[k + 1];
        new byte[] { 0xAC, 0x27, 0x07, 0xB9, 0xF8, 0x9F, 0x8D, 0x27, 0x07, 0x60 }.CopyTo(rom, 0x3DFF0);
        new byte[] { 0xEE, 0x2B, 0x07, 0xA9, (byte)order[0], 0x8D, 0x27, 0x07, 0x60 }.CopyTo(rom, 0x3DFFA);
        next.CopyTo(rom, 0x3E008);
        new byte[] { 0x20, 0xE0, 0x9F }.CopyTo(rom, 0x3D0A1);
        new byte[] { 0x20, 0xEA, 0x9F }.CopyTo(rom, 0x30CD3);
    }
}
