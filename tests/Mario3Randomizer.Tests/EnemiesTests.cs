/*
 * Runs the enemy, Koopaling, map bro and music randomizers with fixed seeds and compares bytes
 * before and after.
 */
using System;
using System.Linq;
using Xunit;

public class EnemiesTests
{
    [Fact]
    public void EnemiesChangeWithinTheirGroupOutsideBattleRooms()
    {
        byte[] rom = TestRom.Build();
        // Object set 0xC100 puts the list at 0xC110, so ids sit every 3 bytes from 0xC111 up to
        // the FF at 0xC129; 8-4 reuses the set, which visited skips.
        Module1.writeLevel(rom, 1, 0, 0x1_C100_A000);
        Module1.writeLevel(rom, 8, 4, 0x1_C100_A001);
        Module1.writeLevel(rom, 2, 0, 0x1_C200_A000);
        TestRom.Put(rom, 0xC110, "05 72 10 20 73 11 21 99 12 22 A0 13 23 51 14 24 7A 15 25 33 16 26 61 17 27 FF");
        // Its second id, 0xBA, marks a bro battle room, so this list must stay.
        TestRom.Put(rom, 0xC210, "05 72 10 20 BA 11 21 FF");
        byte[] before = (byte[])rom.Clone();
        Module1.randomizeEnemies(rom, new Random(9));
        int[] ids = Enumerable.Range(0, 8).Select(k => 0xC111 + 3 * k).ToArray();
        Assert.NotEmpty(TestRom.Changed(before, rom));
        Assert.Empty(TestRom.Changed(before, rom).Except(ids));
        foreach (int id in ids)
            Assert.Contains(Module1.enemyGroups.Append(new byte[] { 0x99 }), g => g.Contains(before[id]) && g.Contains(rom[id]));
    }

    [Fact]
    public void KoopaQuakesFallOnTwoAllowedKoopalings()
    {
        for (int seed = 0; seed < 30; seed++)
        {
            byte[] rom = TestRom.Build();
            Module1.koopaQuake(rom, new Random(seed));
            // second adds 1 to 5 to first modulo 6, so it never equals first: first 5 and a draw
            // of 0 give 0.
            Assert.NotEqual(rom[0x3616], rom[0x361A]);
            Assert.Contains(rom[0x3616], new byte[] { 0, 1, 2, 3, 4, 6 });
            Assert.Contains(rom[0x361A], new byte[] { 0, 1, 2, 3, 4, 6 });
        }
    }

    [Fact]
    public void KoopaKidsShareOneStompCount()
    {
        for (int seed = 0; seed < 20; seed++)
        {
            byte[] rom = TestRom.Build();
            Module1.koopaKidHP(rom, new Random(seed));
            Assert.InRange(rom[0x319A], 1, 5);
            Assert.Equal(rom[0x319A] - 1, rom[0x3036]);
        }
    }

    [Fact]
    public void MapBrosBecomeRandomBros()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.hammerBros(rom, new Random(10));
        Assert.Equal(Module1.mapBros.OrderBy(o => o), TestRom.Changed(before, rom));
        Assert.All(Module1.mapBros, o => Assert.InRange(rom[o], 3, 6));
    }

    [Fact]
    public void MusicIsPermutedWithBossToadAndThroneKept()
    {
        byte[] rom = TestRom.Build(), before = (byte[])rom.Clone();
        Module1.changeMusic(rom, new Random(11));
        // Offsets 4, 7 and 9, the kept slots, are left out of the permuted set.
        TestRom.AssertPermuted(before, rom, new[] { 0, 1, 2, 3, 5, 6, 8, 10 }.Select(i => Module1.musicTable + i).ToArray());
        Assert.NotEmpty(TestRom.Changed(before, rom));
    }
}
