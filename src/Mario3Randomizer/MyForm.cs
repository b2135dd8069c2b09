using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Mario3Randomizer
{
	public partial class MyForm
	{
		// One base-32 digit of the flag string holds five checkboxes, the first in its highest bit.
		private const string flagAlphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

		public MyForm()
		{
			InitializeComponent();
			shuffleRegularStages_CheckedChanged(this, EventArgs.Empty);
			Module1.win_sparkle_set_appcast_url(ConfigurationManager.AppSettings["AppcastUrl"]);
			Module1.win_sparkle_init();
		}

		private CheckBox[] flagBoxes()
		{
			return new CheckBox[] { shuffleCastles, shuffleFortresses, shuffleRegularStages, shuffleToadHouses, shuffleWorldOrder,
				shuffleNGame, shuffleHammerBrosItems, shuffleCastleItems, hammerBros, koopaKidHP,
				koopaQuake, lostLevels, removeAutos, randomizeEnemies, randomizeNGamePrizes,
				changeMusic, pipeSwaps, removeShipAutoscrollers, shuffleWarpZones, anchorSwap,
				hammerLocks, warpless, shuffleWorld8Ships, randomizeItemBlocks, hammerLevels };
		}

		private string flagString()
		{
			CheckBox[] boxes = flagBoxes();
			char[] flags = new char[5];
			for (int i = 0; i < 5; i++)
			{
				int digit = 0;
				for (int bit = 0; bit < 5; bit++)
				{
					digit = digit * 2 + (boxes[i * 5 + bit].Checked ? 1 : 0);
				}
				flags[i] = flagAlphabet[digit];
			}
			return new string(flags);
		}

		private void recalculateFlags()
		{
			if (!holdFlag)
			{
				flagNumber.Text = flagString();
			}
		}

		private void flagNumber_TextChanged(object sender, EventArgs e)
		{
			string flags = flagNumber.Text.ToUpperInvariant();
			if (flags.Length != 5)
			{
				return;
			}
			foreach (char flag in flags)
			{
				if (flagAlphabet.IndexOf(flag) < 0)
				{
					return;
				}
			}
			CheckBox[] boxes = flagBoxes();
			holdFlag = true;
			for (int i = 0; i < 25; i++)
			{
				boxes[i].Checked = (flagAlphabet.IndexOf(flags[i / 5]) & (16 >> (i % 5))) != 0;
			}
			shuffleRegularStages_CheckedChanged(sender, e);
			holdFlag = false;
			if (flagNumber.Text != flagString())
			{
				flagNumber.Text = flagString();
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			seed.Text = new Random().Next().ToString();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			byte[] rom;
			try
			{
				rom = File.ReadAllBytes(fileName.Text);
			}
			catch (Exception)
			{
				MessageBox.Show("Please select a ROM file that can be read.");
				return;
			}
			if (rom.Length != 393232 || rom[0] != 'N' || rom[1] != 'E' || rom[2] != 'S' || rom[3] != 0x1A)
			{
				MessageBox.Show("This is not a Super Mario Bros. 3 (US, PRG1) ROM: it must be a 393,232-byte iNES file.");
				return;
			}
			int seedNumber;
			if (!int.TryParse(seed.Text, out seedNumber))
			{
				MessageBox.Show("The seed must be a whole number.");
				return;
			}

			Random r = new Random(seedNumber);
			if (shuffleCastles.Checked) Module1.shuffleCastles(rom, r);
			if (shuffleFortresses.Checked) Module1.shuffleFortresses(rom, r, shuffleWorld8Ships.Checked);
			if (shuffleRegularStages.Checked) Module1.shuffleRegularStages(rom, r, lostLevels.Checked);
			if (shuffleToadHouses.Checked) Module1.shuffleToadHouses(rom, r);
			if (shuffleWorldOrder.Checked) Module1.shuffleWorldOrder(rom, r);
			if (shuffleNGame.Checked) Module1.shuffleNGame(rom, r);
			if (shuffleHammerBrosItems.Checked) Module1.shuffleHammerBrosItems(rom, r);
			if (shuffleCastleItems.Checked) Module1.shuffleCastleItems(rom, r, warpless.Checked);
			if (hammerBros.Checked) Module1.hammerBros(rom, r);
			if (koopaKidHP.Checked) Module1.koopaKidHP(rom, r);
			if (koopaQuake.Checked) Module1.koopaQuake(rom, r);
			if (removeAutos.Checked) Module1.removeAutos(rom, r);
			if (randomizeEnemies.Checked) Module1.randomizeEnemies(rom, r);
			if (randomizeNGamePrizes.Checked) Module1.randomizeNGamePrizes(rom, r, warpless.Checked);
			if (changeMusic.Checked) Module1.changeMusic(rom, r);
			if (pipeSwaps.Checked) Module1.pipeSwaps(rom, r);
			if (removeShipAutoscrollers.Checked) Module1.removeShipAutoscrollers(rom, r);
			if (shuffleWarpZones.Checked) Module1.shuffleWarpZones(rom, r);
			if (anchorSwap.Checked) Module1.anchorSwap(rom, r, warpless.Checked);
			if (hammerLocks.Checked) Module1.hammerLocks(rom, r);
			if (warpless.Checked) Module1.warpless(rom, r);
			if (shuffleWorld8Ships.Checked && !shuffleFortresses.Checked) Module1.shuffleWorld8Ships(rom, r);
			if (randomizeItemBlocks.Checked) Module1.randomizeItemBlocks(rom, r);
			if (hammerLevels.Checked) Module1.hammerLevels(rom, r);
			Module1.startTunic(rom, r, startTunic.FindStringExact(startTunic.Text));

			string output = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(fileName.Text)),
				Path.GetFileNameWithoutExtension(fileName.Text) + "_" + seedNumber + "_" + flagString() + ".nes");
			File.WriteAllBytes(output, rom);
			MessageBox.Show("Randomized ROM written to " + output);
		}

		private void feedback_Click(object sender, EventArgs e)
		{
			Process.Start(ConfigurationManager.AppSettings["FeedbackUrl"]);
		}
	}
}
