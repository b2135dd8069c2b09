/*
 * Checks the stage shuffles by reading whole level records through Module1.readLevel before and
 * after each option runs with a fixed seed. The helpers turn {world, entry} slots into level
 * records and into the raw byte offsets those records occupy. AssertLevelsPermuted then requires
 * the same multiset of levels in a changed order, with no byte altered outside the slots' level
 * fields plus an extra set given by the caller. Because TestRom.Level gives every entry a distinct
 * record, a record shows which slot it came from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class StagesTests
{
    static int[][] RegularSlots()
    {
        // Pairs every world from 1 to 7 with each of its regular entry indices. World 8 is left
        // out.
        return Enumerable.Range(1, 7).SelectMany(w => Module1.regularStages[w - 1].Select(i => new[] { w, i })).ToArray();
    }

    /// <summary>
    /// The offsets of the level fields (tileset row byte, ObjSet, Layout) of the slots.
    /// </summary>
    static IEnumerable<int> LevelBytes(IEnumerable<int[]> slots)
    {
        return slots.SelectMany(s =>
        {
            // b skips four bytes past the world block. For n = 10 and entry 3 the offsets are b+3
            // for the tileset row, b+23 and b+24 for ObjSet, and b+46 and b+47 for Layout. Bytes
            // b+10 to b+19 are never listed, so any write there fails the check.
            int b = Module1.worldBlock[s[0] - 1] + 4, n = Module1.worldEntries[s[0] - 1];
            return new[] { b + s[1], b + n + n + 2 * s[1], b + n + n + 2 * s[1] + 1, b + 4 * n + 2 * s[1], b + 4 * n + 2 * s[1] + 1 };
        });
    }

    static long[] Levels(byte[] rom, IEnumerable<int[]> slots)
    {
        return slots.Select(s => Module1.readLevel(rom, s[0], s[1])).ToArray();
    }

    static void AssertLevelsPermuted(byte[] before, byte[] after, int[][] slots, IEnumerable<int> alsoChanged)
    {
        // Sorting both sides compares the records as multisets.
        Assert.Equal(Levels(before, slots).OrderBy(l => l), Levels(after, slots).OrderBy(l => l));
        // The order must differ, so an identity shuffle fails.
        Assert.NotEqual(Levels(before, slots), Levels(after, slots));
        Assert.Empty(TestRom.Changed(before, after).Except(LevelBytes(slots)).Except(alsoChanged));
    }

    [Fact]
    public void RegularStagesTradePlacesAcrossWorlds()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.shuffleRegularStages(rom, new Random(1), false);
        AssertLevelsPermuted(before, rom, RegularSlots(), new int[0]);
        // Bits 24 to 31 of a record hold 0x80 + its home world (world 3, entry 2 gives 0x8302 <<
        // 16, whose top byte is 0x83). At least one level must end up outside its home world.
        Assert.Contains(RegularSlots(), s => (Module1.readLevel(rom, s[0], s[1]) >> 24 & 0xFF) != 0x80 + s[0]);
    }

    [Fact]
    public void LostLevelsJoinTheRegularPool()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.shuffleRegularStages(rom, new Random(2), true);
        long[] after = Levels(rom, RegularSlots());
        Assert.Equal(after.Length, after.Distinct().Count());
        // Every level after the shuffle must come from the old regular levels or from
        // lostLevelPool, with no duplicates (checked just above).
        Assert.Subset(new HashSet<long>(Levels(before, RegularSlots()).Concat(Module1.lostLevelPool)), new HashSet<long>(after));
        // At least one lost level has to be used.
        Assert.Contains(after, l => Module1.lostLevelPool.Contains(l));
        Assert.Empty(TestRom.Changed(before, rom).Except(LevelBytes(RegularSlots())));
    }

    [Fact]
    public void FortressesAndShipsMoveWithTheirLocks()
    {
        int[][] all = Module1.fortressSlots.Concat(Module1.shipSlots).ToArray();
        var cases = new Dictionary<int[][], Action<byte[], Random>>
        {
            { Module1.fortressSlots, (rom, r) => Module1.shuffleFortresses(rom, r, false) },
            { all, (rom, r) => Module1.shuffleFortresses(rom, r, true) },
            { Module1.shipSlots, Module1.shuffleWorld8Ships },
        };
        foreach (var pool in cases)
        {
            byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
            pool.Value(rom, new Random(5));
            // Element 2 of each slot is its lock byte's offset, which may also change.
            AssertLevelsPermuted(before, rom, pool.Key, pool.Key.Select(s => s[2]));
            foreach (int[] slot in pool.Key)
            {
                // Finds the unique slot where the level now stored at slot started out.
                int[] from = all.Single(s => TestRom.Level(s[0], s[1]) == Module1.readLevel(rom, slot[0], slot[1]));
                // That origin slot's lock byte must hold the destination's element 3 in its high
                // nibble and 7 in its low nibble. TestRom.Build wrote 0x17, so an element 3 of 2
                // gives 0x27.
                Assert.Equal(slot[3] << 4 | 7, rom[from[2]]);
            }
        }
    }

    [Fact]
    public void CastlesTakeTheirAirshipsAlong()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        int[][] castles = Enumerable.Range(1, 7).Select(w => new[] { w, Module1.castleEntries[w - 1] }).ToArray();
        Module1.shuffleCastles(rom, new Random(3));
        // Eight 16-bit entries in each airship table, giving 16 bytes per table.
        int[] airships = Enumerable.Range(0, 16).SelectMany(k => new[] { Module1.airshipLayouts + k, Module1.airshipObjects + k }).ToArray();
        AssertLevelsPermuted(before, rom, castles, airships);
        for (int w = 1; w <= 7; w++)
        {
            // Turns the castle's top byte into the 0-based origin world: world 4's castle gives
            // 0x84 - 0x80 - 1 = 3.
            int from = (int)(Module1.readLevel(rom, w, Module1.castleEntries[w - 1]) >> 24 & 0xFF) - 0x80 - 1;
            // TestRom.Build wrote 0xA000 + index and 0xD000 + index, so each airship entry has to
            // follow its castle.
            Assert.Equal(0xA000 + from, Module1.readWord(rom, Module1.airshipLayouts + 2 * (w - 1)));
            Assert.Equal(0xD000 + from, Module1.readWord(rom, Module1.airshipObjects + 2 * (w - 1)));
        }
        // Entry 7 (byte offset 14) belongs to world 8 and stays as it was.
        Assert.Equal(0xA007, Module1.readWord(rom, Module1.airshipLayouts + 14));
        Assert.Equal(0xD007, Module1.readWord(rom, Module1.airshipObjects + 14));
    }

    [Fact]
    public void HammerLevelsGiveEachWorldOneBattleRoom()
    {
        byte[] rom = TestRom.Build();
        // The squares line up by index with battleRooms. Only the first five, in worlds 1, 3 and
        // 6, are in play, and the world 8 square must stay untouched.
        int[][] squares = { new[] { 1, 5 }, new[] { 1, 6 }, new[] { 3, 10 }, new[] { 6, 1 }, new[] { 6, 2 }, new[] { 8, 3 } };
        for (int k = 0; k < squares.Length; k++)
            Module1.writeLevel(rom, squares[k][0], squares[k][1], Module1.battleRooms[k]);
        byte[] before = (byte[])rom.Clone();
        Module1.hammerLevels(rom, new Random(4));
        Assert.Empty(TestRom.Changed(before, rom).Except(LevelBytes(squares.Take(5))));
        foreach (var world in squares.Take(5).GroupBy(s => s[0]))
            Assert.Contains(Assert.Single(Levels(rom, world).Distinct()), Module1.battleRooms);
        Assert.NotEqual(Levels(before, squares.Take(5)), Levels(rom, squares.Take(5)));
    }

    [Fact]
    public void AutoscrollersAreRemoved()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.removeAutos(rom, new Random(0));
        Module1.removeShipAutoscrollers(rom, new Random(0));
        int[] offsets = Module1.levelAutoscrollers.Concat(Module1.shipAutoscrollers).ToArray();
        // TestRom.Build set each of these offsets to 0xD3, so each one must change and nothing
        // else may.
        Assert.Equal(offsets.OrderBy(o => o), TestRom.Changed(before, rom));
        Assert.All(offsets, o => Assert.Equal(0, rom[o]));
    }

    [Fact]
    public void PipesArePairedAgainWithinEachWorld()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.pipeSwaps(rom, new Random(6));
        // Builds a location by shifting in one nibble per pipe table for pipeway p. Side 0 takes
        // the high nibble and side 1 the low one, because >> binds tighter than &.
        Func<byte[], int, int, int> location = (image, p, side) =>
            Module1.pipeTables.Aggregate(0, (loc, t) => loc << 4 | image[t + p] >> (side == 0 ? 4 : 0) & 0x0F);
        foreach (int[] pipeways in Module1.worldPipeways)
        {
            var tiles = pipeways.SelectMany(p => new[] { new[] { p, 0 }, new[] { p, 1 } }).ToArray();
            foreach (int[] tile in tiles)
            {
                // The place this end leads to now, read from the other nibble of the same pipeway.
                int leads = location(rom, tile[0], 1 - tile[1]);
                // Exactly one original end must sit at that place.
                int[] partner = tiles.Single(u => u != tile && location(before, u[0], u[1]) == leads);
                // The pairing has to run both ways: the partner leads back to this end's original
                // location.
                Assert.Equal(location(before, tile[0], tile[1]), location(rom, partner[0], 1 - partner[1]));
            }
        }
        int[] pipeBytes = Module1.pipeTables.SelectMany(t => Module1.worldPipeways.SelectMany(w => w).Select(p => t + p)).ToArray();
        Assert.NotEmpty(TestRom.Changed(before, rom));
        Assert.Empty(TestRom.Changed(before, rom).Except(pipeBytes));
    }

    [Fact]
    public void WarpZoneLeadsElsewhere()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.shuffleWarpZones(rom, new Random(7));
        // The low nibbles must become a permutation of 1 to 6, while the high nibbles stay as they
        // were (checked below).
        Assert.Equal(Enumerable.Range(1, 6), Module1.warpPipes.Select(o => rom[o] & 0x0F).OrderBy(n => n));
        Assert.Equal(Module1.warpPipes.Select(o => before[o] >> 4), Module1.warpPipes.Select(o => rom[o] >> 4));
        Assert.NotEmpty(TestRom.Changed(before, rom));
        Assert.Empty(TestRom.Changed(before, rom).Except(Module1.warpPipes));
    }

    [Fact]
    public void WorldOrderVisitsEveryWorldOnceThenWorld8()
    {
        byte[] rom = TestRom.Build();
        Module1.shuffleWorldOrder(rom, new Random(8));
        // Fixed patch bytes must be written exactly at these three places.
        Assert.Equal(new byte[] { 0x20, 0xE0, 0x9F }, rom.Skip(0x3D0A1).Take(3));
        Assert.Equal(new byte[] { 0x20, 0xEA, 0x9F }, rom.Skip(0x30CD3).Take(3));
        Assert.Equal(new byte[] { 0xAC, 0x27, 0x07, 0xB9, 0xF8, 0x9F, 0x8D, 0x27, 0x07, 0x60, 0xEE, 0x2B, 0x07, 0xA9 }, rom.Skip(0x3DFF0).Take(14));
        var visited = new List<int>();
        // Starts at the byte just past the 14-byte patch and follows the next-world table at
        // 0x3E008 until it reaches world 7. The cap of 8 stops a cycle from looping forever.
        for (int world = rom[0x3DFFE]; world != 7 && visited.Count < 8; world = rom[0x3E008 + world])
            visited.Add(world);
        // Worlds 0 to 6 must each be visited exactly once.
        Assert.Equal(Enumerable.Range(0, 7), visited.OrderBy(w => w));
        // The table entry for world 7 (0x3E008 + 7) points back to 7.
        Assert.Equal(7, rom[0x3E00F]);
    }
}
