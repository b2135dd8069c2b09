/*
 * Drives MyForm through its named controls: ticking boxes and typing flag strings to test the flag
 * string both ways, pressing the tournament, seed and generate buttons, and checking the files
 * that generate leaves in a temp folder. Parallel runs are off, as ClickPastMessage closes every
 * open form but the tested one.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mario3Randomizer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormTests
{
    static readonly string[] tournamentBoxes =
    {
        "shuffleFortresses", "shuffleWorldOrder", "shuffleNGame", "shuffleHammerBrosItems", "removeAutos", "randomizeEnemies",
        "randomizeNGamePrizes", "removeShipAutoscrollers", "shuffleWarpZones", "hammerLocks", "shuffleWorld8Ships", "hammerLevels",
    };

    static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls too and takes the first match; a missing name throws at [0].
        return (T)form.Controls.Find(name, true)[0];
    }

    static string[] Ticked(Form form)
    {
        // Collects only check boxes placed directly on tab pages, sorted by name so lists compare
        // regardless of order.
        return Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<CheckBox>())
            .Where(c => c.Checked).Select(c => c.Name).OrderBy(n => n).ToArray();
    }

    /// <summary>
    /// Types into the edit part of a combo box, as a user does; Mono keeps it in textbox_ctrl.
    /// </summary>
    static void TypeInto(ComboBox box, string text)
    {
        ((TextBox)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)).Text = text;
    }

    static MyForm Shown()
    {
        var form = new MyForm();
        form.Show();
        return form;
    }

    /// <summary>
    /// Clicks a button; a timer closes the message box that the click shows.
    /// </summary>
    static void ClickPastMessage(MyForm form, string button)
    {
        using (var timer = new Timer { Interval = 300 })
        {
            // The Windows Forms timer ticks through the message box's own loop, closing every open
            // form other than the tested one.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
            timer.Start();
            // PerformClick returns only once the message box has closed; using then disposes the
            // timer.
            Find<Button>(form, button).PerformClick();
        }
    }

    [Fact]
    public void FormComesUpWithItsTabsAndChecksForUpdates()
    {
        using (var form = Shown())
        {
            Assert.Equal("SMB3 Randomizer v1.1.1", form.Text);
            Assert.Equal(new[] { "Stages", "Enemies", "Items", "Miscellaneous" }, Find<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("AAAAA", Find<TextBox>(form, "flagNumber").Text);
            Assert.False(Find<CheckBox>(form, "lostLevels").Enabled);
            Find<Button>(form, "checkForUpdates").PerformClick();
        }
    }

    [Fact]
    public void TickingBoxesWritesTheFlagString()
    {
        using (var form = Shown())
        {
            Find<CheckBox>(form, "shuffleFortresses").Checked = true;
            Find<CheckBox>(form, "hammerLevels").Checked = true;
            Assert.Equal("IAAAB", Find<TextBox>(form, "flagNumber").Text);
            Find<CheckBox>(form, "shuffleRegularStages").Checked = true;
            Find<CheckBox>(form, "lostLevels").Checked = true;
            Assert.Equal("MAIAB", Find<TextBox>(form, "flagNumber").Text);
        }
    }

    [Fact]
    public void TypingAFlagStringTicksTheBoxesUnderTheHandlersRules()
    {
        using (var form = Shown())
        {
            var flags = Find<TextBox>(form, "flagNumber");
            // Lower-case input is accepted, ticks exactly the tournament boxes and reads back
            // upper-cased.
            flags.Text = "jyhgv";
            Assert.Equal(tournamentBoxes.OrderBy(n => n), Ticked(form));
            Assert.Equal("JYHGV", flags.Text);
            // A valid string can still tick nothing; the box then reads back as AAAAA, the string
            // of no ticks.
            flags.Text = "AAIAE";
            Assert.Empty(Ticked(form));
            Assert.Equal("AAAAA", flags.Text);
        }
    }

    [Fact]
    public void MalformedFlagStringsChangeNothing()
    {
        using (var form = Shown())
        {
            var flags = Find<TextBox>(form, "flagNumber");
            flags.Text = "JYHGV";
            // Too short, a digit, too long and empty: each must leave the ticks from JYHGV as they
            // were.
            foreach (string text in new[] { "JYHG", "JYHG1", "JYHGVA", "" })
            {
                flags.Text = text;
                Assert.Equal(tournamentBoxes.OrderBy(n => n), Ticked(form));
            }
        }
    }

    [Fact]
    public void TournamentTicksItsBoxes()
    {
        using (var form = Shown())
        {
            // changeMusic is outside the tournament set, so the final check also requires the
            // button to untick it.
            Find<CheckBox>(form, "changeMusic").Checked = true;
            Find<Button>(form, "tourneyButton").PerformClick();
            Assert.Equal(tournamentBoxes.OrderBy(n => n), Ticked(form));
        }
    }

    [Fact]
    public void NewSeedIsANonNegativeWholeNumber()
    {
        using (var form = Shown())
        {
            Find<Button>(form, "button2").PerformClick();
            // button2 must write a seed that parses as a non-negative int.
            Assert.True(int.Parse(Find<TextBox>(form, "seed").Text) >= 0);
        }
    }

    [Fact]
    public void GenerateWritesTheRomWithMariosColour()
    {
        // A fresh folder per run, so output names from earlier runs cannot match.
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        byte[] rom = TestRom.Build();
        File.WriteAllBytes(Path.Combine(folder, "smb3.nes"), rom);
        using (var form = Shown())
        {
            Find<TextBox>(form, "fileName").Text = Path.Combine(folder, "smb3.nes");
            Find<TextBox>(form, "seed").Text = "42";
            // Index 1 expects colour 0x31, marioColors[1].
            Find<ComboBox>(form, "startTunic").SelectedIndex = 1;
            ClickPastMessage(form, "button3");
            Find<TextBox>(form, "seed").Text = "43";
            // Typed text plum expects 0x04, the last colour in marioColors.
            TypeInto(Find<ComboBox>(form, "startTunic"), "plum");
            ClickPastMessage(form, "button3");
        }
        // Output is named stem, seed and flag string; with no boxes ticked only Mario's palette
        // bytes may differ from the input.
        byte[] written = File.ReadAllBytes(Path.Combine(folder, "smb3_42_AAAAA.nes"));
        Assert.Equal(Module1.marioColorOffsets.OrderBy(o => o), TestRom.Changed(rom, written));
        Assert.All(Module1.marioColorOffsets, o => Assert.Equal(0x31, written[o]));
        byte[] typed = File.ReadAllBytes(Path.Combine(folder, "smb3_43_AAAAA.nes"));
        Assert.All(Module1.marioColorOffsets, o => Assert.Equal(0x04, typed[o]));
    }

    [Fact]
    public void GenerateRefusesWhatItCannotUse()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        File.WriteAllBytes(Path.Combine(folder, "smb3.nes"), TestRom.Build());
        File.WriteAllBytes(Path.Combine(folder, "short.nes"), TestRom.Build().Take(1000).ToArray());
        // Empty path, missing file, 1000-byte file, empty seed, non-numeric seed and 4294967296,
        // one past the uint range.
        var tries = new[] { new[] { "", "1" }, new[] { "missing.nes", "1" }, new[] { "short.nes", "1" }, new[] { "smb3.nes", "" }, new[] { "smb3.nes", "x1" }, new[] { "smb3.nes", "4294967296" } };
        using (var form = Shown())
        {
            foreach (string[] t in tries)
            {
                Find<TextBox>(form, "fileName").Text = t[0] == "" ? "" : Path.Combine(folder, t[0]);
                Find<TextBox>(form, "seed").Text = t[1];
                ClickPastMessage(form, "button3");
            }
        }
        // Only the two input files may remain, so no try wrote a ROM.
        Assert.Equal(2, Directory.GetFiles(folder).Length);
    }
}
