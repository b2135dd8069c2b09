using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Chest items: map bros and plants, the 3-7 and 5-1 chests and the world 8 Tank 1 chest.
    /// </summary>
    internal static readonly int[] chestItems =
    {
        0x16192, 0x1619B, 0x1619C, 0x1619D, 0x161A4, 0x161A5, 0x161AD, 0x161AE, 0x161AF, 0x161B6,
        0x161B7, 0x161B8, 0x161BF, 0x161C0, 0x161C1, 0x161C8, 0x161C9, 0x0CE9F, 0x0C427, 0x0DA3F,
    };

    internal const byte warpWhistle = 0x0C;
    internal static readonly int[] fortressLocks54 = { 0x185EE, 0x186C3, 0x18832, 0x18D3D, 0x18E59, 0x18F9D };
    internal static readonly int[] fortressLocks56 = { 0x187D5, 0x189D0, 0x18BAC, 0x18CC4, 0x18DF7, 0x18EFA, 0x19036 };

    /// <summary>
    /// Anchor handler words: star, hammer, music box, then warp whistle.
    /// </summary>
    internal static readonly int[] anchorHandlers = { 0xA671, 0xA6BB, 0xA6A1, 0xA760 };
    internal static readonly int[] itemBlocks = { 0x11686, 0x11687, 0x11688, 0x1168A, 0x1168B, 0x1168C, 0x1168D, 0x1168E, 0x11695, 0x11696, 0x11697 };

    /// <summary>
    /// Permutes the toad-house items, the hidden whistle house at 0x3B14B kept.
    /// </summary>
    internal static void shuffleToadHouses(byte[] rom, Random r)
    {
        permuteBytes(rom, range(0x3B14C, 14), r);
    }

    internal static void shuffleNGame(byte[] rom, Random r)
    {
        permuteBytes(rom, range(0x2D721, 18), r);
    }

    internal static void randomizeNGamePrizes(byte[] rom, Random r, bool warpless)
    {
        for (int offset = 0x2DD3C; offset < 0x2DD3F; offset++)
            rom[offset] = randomItem(r, warpless);
    }

    /// <summary>
    /// Random items for the princess letters of worlds 1-6; the Bowser letter stays 0.
    /// </summary>
    internal static void shuffleCastleItems(byte[] rom, Random r, bool warpless)
    {
        for (int offset = 0x360DE; offset < 0x360E4; offset++)
            rom[offset] = randomItem(r, warpless);
    }

    internal static void shuffleHammerBrosItems(byte[] rom, Random r)
    {
        permuteBytes(rom, chestItems, r);
    }

    /// <summary>
    /// Replaces every warp whistle of the hidden house, the 1-fortress chest and the chests by a
    /// random other item.
    /// </summary>
    internal static void warpless(byte[] rom, Random r)
    {
        int[] places = new int[chestItems.Length + 2];
        chestItems.CopyTo(places, 2);
        places[0] = 0x3B14B;
        places[1] = 0x0D36A;
        foreach (int offset in places)
            if (rom[offset] == warpWhistle)
                rom[offset] = randomItem(r, true);
    }

    /// <summary>
    /// Turns the fortress locks into rocks that the hammer breaks.
    /// </summary>
    internal static void hammerLocks(byte[] rom, Random r)
    {
        foreach (int offset in fortressLocks54)
            rom[offset] = 0x52;
        foreach (int offset in fortressLocks56)
            rom[offset] = 0x51;
    }

    internal static void anchorSwap(byte[] rom, Random r, bool warpless)
    {
        writeWord(rom, 0x34564, anchorHandlers[r.Next(warpless ? 3 : 4)]);
    }

    /// <summary>
    /// What each kind of bumped block releases, 1..3; the star block 0x1168F kept.
    /// </summary>
    internal static void randomizeItemBlocks(byte[] rom, Random r)
    {
        foreach (int offset in itemBlocks)
            rom[offset] = (byte)r.Next(1, 4);
    }
}
