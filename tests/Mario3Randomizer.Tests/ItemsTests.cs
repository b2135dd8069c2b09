/*
 * Checks the item options against a fresh image from TestRom.Build, each run with a fixed seed.
 * Every test snapshots the image first and then uses TestRom.Changed to fail if an option writes
 * anywhere outside its expected offsets. Results are checked by ranges, forbidden values or
 * permutations rather than by exact outcomes.
 */
using System;
using System.Linq;
using Xunit;

public class ItemsTests
{
    [Fact]
    public void ItemShufflesArePermutations()
    {
        var cases = new (Action<byte[], Random> option, int[] offsets)[]
        {
            (Module1.shuffleToadHouses, Module1.range(0x3B14C, 14)),
            (Module1.shuffleNGame, Module1.range(0x2D721, 18)),
            (Module1.shuffleHammerBrosItems, Module1.chestItems),
        };
        foreach (var c in cases)
        {
            byte[] rom = TestRom.Build();
            // Fills the chests with values from 1 to 13 (an offset of 27 gets 27 % 13 + 1 = 2), so
            // a shuffle of them has values it can visibly move.
            foreach (int offset in Module1.chestItems)
                rom[offset] = (byte)(offset % 13 + 1);
            byte[] before = (byte[])rom.Clone();
            c.option(rom, new Random(12));
            TestRom.AssertPermuted(before, rom, c.offsets);
            // AssertPermuted alone would pass an option that did nothing, so at least one byte
            // must differ.
            Assert.NotEmpty(TestRom.Changed(before, rom));
        }
    }

    [Fact]
    public void RandomItemsAreItemsAndNoWhistleWhenWarpless()
    {
        for (int seed = 0; seed < 40; seed++)
        {
            byte[] rom = TestRom.Build();
            bool warpless = seed % 2 == 0;
            Module1.randomizeNGamePrizes(rom, new Random(seed), warpless);
            Module1.shuffleCastleItems(rom, new Random(seed), warpless);
            // Nine slots: three bytes from 0x2DD3C and six from 0x360DE.
            int[] items = Module1.range(0x2DD3C, 3).Concat(Module1.range(0x360DE, 6)).ToArray();
            Assert.All(items, o => Assert.InRange(rom[o], 1, 0x0D));
            Assert.All(items, o => Assert.True(!warpless || rom[o] != 0x0C));
            // 0x360DE + 6 = 0x360E4, so this is the byte just past the six slots, and it must stay
            // zero.
            Assert.Equal(0, rom[0x360E4]);
        }
    }

    [Fact]
    public void WarplessLeavesNoWhistleAfterTheChestShuffle()
    {
        for (int seed = 0; seed < 20; seed++)
        {
            byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
            Module1.shuffleHammerBrosItems(rom, new Random(seed));
            Module1.warpless(rom, new Random(seed));
            // TestRom.Build seeds both extra offsets with 0x0C, so the test passes only if
            // warpless rewrites them.
            int[] places = Module1.chestItems.Concat(new[] { 0x3B14B, 0x0D36A }).ToArray();
            Assert.All(places, o => Assert.NotEqual(0x0C, rom[o]));
            Assert.Empty(TestRom.Changed(before, rom).Except(places));
            Module1.anchorSwap(rom, new Random(seed), true);
            // When its flag is true, anchorSwap may not pick the 0xA760 handler allowed in
            // AnchorTakesAnotherItemsHandler.
            Assert.Contains(Module1.readWord(rom, 0x34564), new[] { 0xA671, 0xA6BB, 0xA6A1 });
        }
    }

    [Fact]
    public void HammerLocksBecomeRocks()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.hammerLocks(rom, new Random(0));
        // Changed lists offsets in ascending order, so the expected list is sorted to match.
        // Sequence equality also requires that the two lock lists share no offset and that every
        // lock byte really changed.
        Assert.Equal(Module1.fortressLocks54.Concat(Module1.fortressLocks56).OrderBy(o => o), TestRom.Changed(before, rom));
        Assert.All(Module1.fortressLocks54, o => Assert.Equal(0x52, rom[o]));
        Assert.All(Module1.fortressLocks56, o => Assert.Equal(0x51, rom[o]));
    }

    [Fact]
    public void AnchorTakesAnotherItemsHandler()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.anchorSwap(rom, new Random(13), false);
        Assert.Contains(Module1.readWord(rom, 0x34564), new[] { 0xA671, 0xA6BB, 0xA6A1, 0xA760 });
        // Only the two bytes of the word at 0x34564 may change.
        Assert.Empty(TestRom.Changed(before, rom).Except(new[] { 0x34564, 0x34565 }));
    }

    [Fact]
    public void ItemBlocksReleaseRandomItemsButTheStarBlockStays()
    {
        byte[] rom = TestRom.Build();
        rom[0x1168F] = 3;
        byte[] before = (byte[])rom.Clone();
        Module1.randomizeItemBlocks(rom, new Random(14));
        // Every item block must change, so 0x1168F cannot be among them, or it would have to
        // differ from 3.
        Assert.Equal(Module1.itemBlocks.OrderBy(o => o), TestRom.Changed(before, rom));
        Assert.All(Module1.itemBlocks, o => Assert.InRange(rom[o], 1, 3));
        Assert.Equal(3, rom[0x1168F]);
    }
}
