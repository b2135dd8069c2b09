using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace Mario3Randomizer
{
	public partial class MyForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox fileName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox seed;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox flagNumber;
		private System.Windows.Forms.Label label3;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private CheckBox shuffleCastles;
		private ToolTip toolTip1;
		private CheckBox shuffleFortresses;
		private CheckBox shuffleRegularStages;
		private CheckBox shuffleToadHouses;
		private CheckBox shuffleWorldOrder;
		private CheckBox shuffleNGame;
		private CheckBox shuffleHammerBrosItems;
		private CheckBox shuffleCastleItems;
		private Button checkForUpdates;
		private System.Windows.Forms.Button feedback;
		private System.Windows.Forms.CheckBox hammerBros;
		private System.Windows.Forms.CheckBox koopaKidHP;
		private System.Windows.Forms.CheckBox koopaQuake;
		private System.Windows.Forms.CheckBox lostLevels;
		private System.Windows.Forms.CheckBox removeAutos;
		private System.Windows.Forms.CheckBox randomizeEnemies;
		private System.Windows.Forms.CheckBox randomizeNGamePrizes;
		private System.Windows.Forms.CheckBox changeMusic;
		private System.Windows.Forms.CheckBox pipeSwaps;
		private System.Windows.Forms.CheckBox removeShipAutoscrollers;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox startTunic;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private CheckBox shuffleWarpZones;
		private TabPage tabPage4;
		private System.Windows.Forms.CheckBox anchorSwap;
		private System.Windows.Forms.CheckBox hammerLocks;
		private System.Windows.Forms.CheckBox warpless;
		private System.Windows.Forms.CheckBox shuffleWorld8Ships;
		private CheckBox randomizeItemBlocks;
		private System.Windows.Forms.CheckBox hammerLevels;
		private System.Windows.Forms.Button tourneyButton;

		private bool holdFlag;

		#region "Windows Form Designer generated code "

		[DebuggerNonUserCode()]
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					shutdown();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private void shutdown()
		{
			if (components != null)
			{
				components.Dispose();
			}
			Module1.win_sparkle_cleanup();
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MyForm));
			this.fileName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.seed = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.flagNumber = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.hammerLevels = new System.Windows.Forms.CheckBox();
			this.shuffleWorld8Ships = new System.Windows.Forms.CheckBox();
			this.shuffleWarpZones = new System.Windows.Forms.CheckBox();
			this.removeShipAutoscrollers = new System.Windows.Forms.CheckBox();
			this.pipeSwaps = new System.Windows.Forms.CheckBox();
			this.removeAutos = new System.Windows.Forms.CheckBox();
			this.lostLevels = new System.Windows.Forms.CheckBox();
			this.shuffleWorldOrder = new System.Windows.Forms.CheckBox();
			this.shuffleCastles = new System.Windows.Forms.CheckBox();
			this.shuffleFortresses = new System.Windows.Forms.CheckBox();
			this.shuffleRegularStages = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.randomizeEnemies = new System.Windows.Forms.CheckBox();
			this.koopaQuake = new System.Windows.Forms.CheckBox();
			this.hammerBros = new System.Windows.Forms.CheckBox();
			this.koopaKidHP = new System.Windows.Forms.CheckBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.randomizeItemBlocks = new System.Windows.Forms.CheckBox();
			this.anchorSwap = new System.Windows.Forms.CheckBox();
			this.hammerLocks = new System.Windows.Forms.CheckBox();
			this.warpless = new System.Windows.Forms.CheckBox();
			this.shuffleToadHouses = new System.Windows.Forms.CheckBox();
			this.shuffleNGame = new System.Windows.Forms.CheckBox();
			this.shuffleCastleItems = new System.Windows.Forms.CheckBox();
			this.randomizeNGamePrizes = new System.Windows.Forms.CheckBox();
			this.shuffleHammerBrosItems = new System.Windows.Forms.CheckBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.changeMusic = new System.Windows.Forms.CheckBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.startTunic = new System.Windows.Forms.ComboBox();
			this.tourneyButton = new System.Windows.Forms.Button();
			this.checkForUpdates = new System.Windows.Forms.Button();
			this.feedback = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// fileName
			// 
			this.fileName.Location = new System.Drawing.Point(33, 45);
			this.fileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.fileName.Name = "fileName";
			this.fileName.Size = new System.Drawing.Size(148, 26);
			this.fileName.TabIndex = 0;
			this.fileName.TextChanged += new System.EventHandler(this.fileName_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(33, 15);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "Select ROM";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(194, 38);
			this.button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(112, 35);
			this.button1.TabIndex = 2;
			this.button1.Text = "Select ROM";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(38, 85);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 20);
			this.label2.TabIndex = 3;
			this.label2.Text = "Seed";
			// 
			// seed
			// 
			this.seed.Location = new System.Drawing.Point(33, 109);
			this.seed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.seed.Name = "seed";
			this.seed.Size = new System.Drawing.Size(145, 26);
			this.seed.TabIndex = 4;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(194, 109);
			this.button2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(112, 35);
			this.button2.TabIndex = 5;
			this.button2.Text = "New Seed";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(38, 532);
			this.button3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(112, 35);
			this.button3.TabIndex = 6;
			this.button3.Text = "Generate";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// flagNumber
			// 
			this.flagNumber.Location = new System.Drawing.Point(339, 114);
			this.flagNumber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.flagNumber.Name = "flagNumber";
			this.flagNumber.Size = new System.Drawing.Size(200, 26);
			this.flagNumber.TabIndex = 8;
			this.flagNumber.TextChanged += new System.EventHandler(this.flagNumber_TextChanged);
			this.flagNumber.LostFocus += new System.EventHandler(this.flagNumber_LostFocus);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(344, 89);
			this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 20);
			this.label3.TabIndex = 7;
			this.label3.Text = "Flags";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(33, 149);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(554, 374);
			this.tabControl1.TabIndex = 9;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.hammerLevels);
			this.tabPage1.Controls.Add(this.shuffleWorld8Ships);
			this.tabPage1.Controls.Add(this.shuffleWarpZones);
			this.tabPage1.Controls.Add(this.removeShipAutoscrollers);
			this.tabPage1.Controls.Add(this.pipeSwaps);
			this.tabPage1.Controls.Add(this.removeAutos);
			this.tabPage1.Controls.Add(this.lostLevels);
			this.tabPage1.Controls.Add(this.shuffleWorldOrder);
			this.tabPage1.Controls.Add(this.shuffleCastles);
			this.tabPage1.Controls.Add(this.shuffleFortresses);
			this.tabPage1.Controls.Add(this.shuffleRegularStages);
			this.tabPage1.Location = new System.Drawing.Point(4, 29);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage1.Size = new System.Drawing.Size(546, 341);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Stages";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// hammerLevels
			// 
			this.hammerLevels.AutoSize = true;
			this.hammerLevels.Location = new System.Drawing.Point(10, 186);
			this.hammerLevels.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.hammerLevels.Name = "hammerLevels";
			this.hammerLevels.Size = new System.Drawing.Size(247, 24);
			this.hammerLevels.TabIndex = 20;
			this.hammerLevels.Text = "Random Hammer Bros Levels";
			this.toolTip1.SetToolTip(this.hammerLevels, "If selected, the hammer bros level terrain will be randomized to be from any worl" +
        "d.");
			this.hammerLevels.UseVisualStyleBackColor = true;
			this.hammerLevels.CheckedChanged += new System.EventHandler(this.hammerLevels_CheckedChanged);
			// 
			// shuffleWorld8Ships
			// 
			this.shuffleWorld8Ships.AutoSize = true;
			this.shuffleWorld8Ships.Location = new System.Drawing.Point(10, 117);
			this.shuffleWorld8Ships.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleWorld8Ships.Name = "shuffleWorld8Ships";
			this.shuffleWorld8Ships.Size = new System.Drawing.Size(188, 24);
			this.shuffleWorld8Ships.TabIndex = 19;
			this.shuffleWorld8Ships.Text = "Shuffle World 8 Ships";
			this.toolTip1.SetToolTip(this.shuffleWorld8Ships, "If selected, the world 8 ships (boat, air force, super tank) will be shuffled wit" +
        "h the fortresses.");
			this.shuffleWorld8Ships.UseVisualStyleBackColor = true;
			this.shuffleWorld8Ships.CheckedChanged += new System.EventHandler(this.shuffleWorld8Ships_CheckedChanged);
			// 
			// shuffleWarpZones
			// 
			this.shuffleWarpZones.AutoSize = true;
			this.shuffleWarpZones.Location = new System.Drawing.Point(264, 152);
			this.shuffleWarpZones.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleWarpZones.Name = "shuffleWarpZones";
			this.shuffleWarpZones.Size = new System.Drawing.Size(177, 24);
			this.shuffleWarpZones.TabIndex = 18;
			this.shuffleWarpZones.Text = "Shuffle Warp Zones";
			this.toolTip1.SetToolTip(this.shuffleWarpZones, "If selected, the pipes in the Warp Zones will take you to different worlds.  (Not" +
        "e:  numbers do not reflect where they\'ll take you)");
			this.shuffleWarpZones.UseVisualStyleBackColor = true;
			this.shuffleWarpZones.CheckedChanged += new System.EventHandler(this.shuffleWarpZones_CheckedChanged);
			// 
			// removeShipAutoscrollers
			// 
			this.removeShipAutoscrollers.AutoSize = true;
			this.removeShipAutoscrollers.Location = new System.Drawing.Point(264, 46);
			this.removeShipAutoscrollers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.removeShipAutoscrollers.Name = "removeShipAutoscrollers";
			this.removeShipAutoscrollers.Size = new System.Drawing.Size(226, 24);
			this.removeShipAutoscrollers.TabIndex = 17;
			this.removeShipAutoscrollers.Text = "Remove Ship Autoscrollers";
			this.toolTip1.SetToolTip(this.removeShipAutoscrollers, "If selected, autoscrollers are removed from the Koopa ships.  Note that this disa" +
        "bles the ability for the ships to fly away if you die.");
			this.removeShipAutoscrollers.UseVisualStyleBackColor = true;
			this.removeShipAutoscrollers.CheckedChanged += new System.EventHandler(this.removeShipAutoscrollers_CheckedChanged);
			// 
			// pipeSwaps
			// 
			this.pipeSwaps.AutoSize = true;
			this.pipeSwaps.Location = new System.Drawing.Point(264, 82);
			this.pipeSwaps.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.pipeSwaps.Name = "pipeSwaps";
			this.pipeSwaps.Size = new System.Drawing.Size(203, 24);
			this.pipeSwaps.TabIndex = 16;
			this.pipeSwaps.Text = "Shuffle Overworld Pipes";
			this.toolTip1.SetToolTip(this.pipeSwaps, "If selected, pipes on the overworld will be swapped on where you end up.  Good lu" +
        "ck in levels 7-8!");
			this.pipeSwaps.UseVisualStyleBackColor = true;
			this.pipeSwaps.CheckedChanged += new System.EventHandler(this.pipeSwaps_CheckedChanged);
			// 
			// removeAutos
			// 
			this.removeAutos.AutoSize = true;
			this.removeAutos.Location = new System.Drawing.Point(264, 11);
			this.removeAutos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.removeAutos.Name = "removeAutos";
			this.removeAutos.Size = new System.Drawing.Size(236, 24);
			this.removeAutos.TabIndex = 12;
			this.removeAutos.Text = "Remove Some Autoscrollers";
			this.toolTip1.SetToolTip(this.removeAutos, "If selected, auto-scroller status will be removed from 1-4, 3-6, 5-6, 6-2, 6-7, " +
        "7-4, & World 8 tanks/ship/boat");
			this.removeAutos.UseVisualStyleBackColor = true;
			this.removeAutos.CheckedChanged += new System.EventHandler(this.removeAutos_CheckedChanged);
			// 
			// lostLevels
			// 
			this.lostLevels.AutoSize = true;
			this.lostLevels.Location = new System.Drawing.Point(10, 46);
			this.lostLevels.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.lostLevels.Name = "lostLevels";
			this.lostLevels.Size = new System.Drawing.Size(148, 24);
			this.lostLevels.TabIndex = 11;
			this.lostLevels.Text = "Add Lost Levels";
			this.toolTip1.SetToolTip(this.lostLevels, "If selected, eight \"lost Levels\" will be shuffled in (possibly replacing 8 other l" +
        "evels from the game)");
			this.lostLevels.UseVisualStyleBackColor = true;
			this.lostLevels.CheckedChanged += new System.EventHandler(this.lostLevels_CheckedChanged);
			// 
			// shuffleWorldOrder
			// 
			this.shuffleWorldOrder.AutoSize = true;
			this.shuffleWorldOrder.Location = new System.Drawing.Point(264, 117);
			this.shuffleWorldOrder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleWorldOrder.Name = "shuffleWorldOrder";
			this.shuffleWorldOrder.Size = new System.Drawing.Size(175, 24);
			this.shuffleWorldOrder.TabIndex = 6;
			this.shuffleWorldOrder.Text = "Shuffle World Order";
			this.toolTip1.SetToolTip(this.shuffleWorldOrder, "If selected, the worlds may come up in a different order (note:  world 8 will al" +
        "ways be last)");
			this.shuffleWorldOrder.UseVisualStyleBackColor = true;
			this.shuffleWorldOrder.CheckedChanged += new System.EventHandler(this.shuffleWorldOrder_CheckedChanged);
			// 
			// shuffleCastles
			// 
			this.shuffleCastles.AutoSize = true;
			this.shuffleCastles.Location = new System.Drawing.Point(10, 152);
			this.shuffleCastles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleCastles.Name = "shuffleCastles";
			this.shuffleCastles.Size = new System.Drawing.Size(143, 24);
			this.shuffleCastles.TabIndex = 2;
			this.shuffleCastles.Text = "Shuffle Castles";
			this.toolTip1.SetToolTip(this.shuffleCastles, "If selected, castle/airship stages will be shuffled.");
			this.shuffleCastles.UseVisualStyleBackColor = true;
			this.shuffleCastles.CheckedChanged += new System.EventHandler(this.shuffleCastles_CheckedChanged);
			// 
			// shuffleFortresses
			// 
			this.shuffleFortresses.AutoSize = true;
			this.shuffleFortresses.Location = new System.Drawing.Point(10, 82);
			this.shuffleFortresses.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleFortresses.Name = "shuffleFortresses";
			this.shuffleFortresses.Size = new System.Drawing.Size(166, 24);
			this.shuffleFortresses.TabIndex = 1;
			this.shuffleFortresses.Text = "Shuffle Fortresses";
			this.toolTip1.SetToolTip(this.shuffleFortresses, "If selected, fortress stages in worlds 1-7 will be shuffled.");
			this.shuffleFortresses.UseVisualStyleBackColor = true;
			this.shuffleFortresses.CheckedChanged += new System.EventHandler(this.shuffleFortresses_CheckedChanged);
			// 
			// shuffleRegularStages
			// 
			this.shuffleRegularStages.AutoSize = true;
			this.shuffleRegularStages.Location = new System.Drawing.Point(10, 11);
			this.shuffleRegularStages.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleRegularStages.Name = "shuffleRegularStages";
			this.shuffleRegularStages.Size = new System.Drawing.Size(201, 24);
			this.shuffleRegularStages.TabIndex = 0;
			this.shuffleRegularStages.Text = "Shuffle Regular Stages";
			this.toolTip1.SetToolTip(this.shuffleRegularStages, "If selected, regular stages (numbered stages, desert) in worlds 1-7 will be shuf" +
        "fled.");
			this.shuffleRegularStages.UseVisualStyleBackColor = true;
			this.shuffleRegularStages.CheckedChanged += new System.EventHandler(this.shuffleRegularStages_CheckedChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.randomizeEnemies);
			this.tabPage2.Controls.Add(this.koopaQuake);
			this.tabPage2.Controls.Add(this.hammerBros);
			this.tabPage2.Controls.Add(this.koopaKidHP);
			this.tabPage2.Location = new System.Drawing.Point(4, 29);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage2.Size = new System.Drawing.Size(546, 341);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Enemies";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// randomizeEnemies
			// 
			this.randomizeEnemies.AutoSize = true;
			this.randomizeEnemies.Location = new System.Drawing.Point(9, 9);
			this.randomizeEnemies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.randomizeEnemies.Name = "randomizeEnemies";
			this.randomizeEnemies.Size = new System.Drawing.Size(182, 24);
			this.randomizeEnemies.TabIndex = 13;
			this.randomizeEnemies.Text = "Randomize Enemies";
			this.toolTip1.SetToolTip(this.randomizeEnemies, "If selected, enemies in stages will be randomized.  May not actually change all e" +
        "nemies.");
			this.randomizeEnemies.UseVisualStyleBackColor = true;
			this.randomizeEnemies.CheckedChanged += new System.EventHandler(this.randomizeEnemies_CheckedChanged);
			// 
			// koopaQuake
			// 
			this.koopaQuake.AutoSize = true;
			this.koopaQuake.Location = new System.Drawing.Point(9, 45);
			this.koopaQuake.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.koopaQuake.Name = "koopaQuake";
			this.koopaQuake.Size = new System.Drawing.Size(261, 24);
			this.koopaQuake.TabIndex = 10;
			this.koopaQuake.Text = "Randomize Koopa Earthquakes";
			this.toolTip1.SetToolTip(this.koopaQuake, "If selected, two random koopa kid jumps will cause earthquakes (normally Roy/Ludw" +
        "ig)");
			this.koopaQuake.UseVisualStyleBackColor = true;
			this.koopaQuake.CheckedChanged += new System.EventHandler(this.koopaQuake_CheckedChanged);
			// 
			// hammerBros
			// 
			this.hammerBros.AutoSize = true;
			this.hammerBros.Location = new System.Drawing.Point(9, 115);
			this.hammerBros.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.hammerBros.Name = "hammerBros";
			this.hammerBros.Size = new System.Drawing.Size(218, 24);
			this.hammerBros.TabIndex = 8;
			this.hammerBros.Text = "Randomize Hammer Bros";
			this.toolTip1.SetToolTip(this.hammerBros, "If selected, the hammer brothers will be randomized on the world map (so for exam" +
        "ple, you may walk into a fight and find a sumo or hammer bro).");
			this.hammerBros.UseVisualStyleBackColor = true;
			this.hammerBros.CheckedChanged += new System.EventHandler(this.hammerBros_CheckedChanged);
			// 
			// koopaKidHP
			// 
			this.koopaKidHP.AutoSize = true;
			this.koopaKidHP.Location = new System.Drawing.Point(9, 80);
			this.koopaKidHP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.koopaKidHP.Name = "koopaKidHP";
			this.koopaKidHP.Size = new System.Drawing.Size(218, 24);
			this.koopaKidHP.TabIndex = 9;
			this.koopaKidHP.Text = "Randomize Koopa Kid HP";
			this.toolTip1.SetToolTip(this.koopaKidHP, "If selected, the number of stomps to kill a Koopa Kid will be between 1 and 5, in" +
        "clusive.  This could be different for each Koopa Kid.");
			this.koopaKidHP.UseVisualStyleBackColor = true;
			this.koopaKidHP.CheckedChanged += new System.EventHandler(this.koopaKidHP_CheckedChanged);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.randomizeItemBlocks);
			this.tabPage4.Controls.Add(this.anchorSwap);
			this.tabPage4.Controls.Add(this.hammerLocks);
			this.tabPage4.Controls.Add(this.warpless);
			this.tabPage4.Controls.Add(this.shuffleToadHouses);
			this.tabPage4.Controls.Add(this.shuffleNGame);
			this.tabPage4.Controls.Add(this.shuffleCastleItems);
			this.tabPage4.Controls.Add(this.randomizeNGamePrizes);
			this.tabPage4.Controls.Add(this.shuffleHammerBrosItems);
			this.tabPage4.Location = new System.Drawing.Point(4, 29);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(546, 341);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Items";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// randomizeItemBlocks
			// 
			this.randomizeItemBlocks.AutoSize = true;
			this.randomizeItemBlocks.Location = new System.Drawing.Point(17, 159);
			this.randomizeItemBlocks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.randomizeItemBlocks.Name = "randomizeItemBlocks";
			this.randomizeItemBlocks.Size = new System.Drawing.Size(203, 24);
			this.randomizeItemBlocks.TabIndex = 22;
			this.randomizeItemBlocks.Text = "Randomize Item Blocks";
			this.toolTip1.SetToolTip(this.randomizeItemBlocks, "If selected, the contents of power-up blocks will be randomized.");
			this.randomizeItemBlocks.UseVisualStyleBackColor = true;
			this.randomizeItemBlocks.CheckedChanged += new System.EventHandler(this.randomizeItemBlocks_CheckedChanged);
			// 
			// anchorSwap
			// 
			this.anchorSwap.AutoSize = true;
			this.anchorSwap.Location = new System.Drawing.Point(17, 125);
			this.anchorSwap.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.anchorSwap.Name = "anchorSwap";
			this.anchorSwap.Size = new System.Drawing.Size(216, 24);
			this.anchorSwap.TabIndex = 21;
			this.anchorSwap.Text = "Randomize Anchor Ability";
			this.toolTip1.SetToolTip(this.anchorSwap, "If selected, the function of anchors will be changed to a random other item (sam" +
        "e for all anchors on a seed)");
			this.anchorSwap.UseVisualStyleBackColor = true;
			this.anchorSwap.CheckedChanged += new System.EventHandler(this.anchorSwap_CheckedChanged);
			// 
			// hammerLocks
			// 
			this.hammerLocks.AutoSize = true;
			this.hammerLocks.Location = new System.Drawing.Point(280, 125);
			this.hammerLocks.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.hammerLocks.Name = "hammerLocks";
			this.hammerLocks.Size = new System.Drawing.Size(215, 24);
			this.hammerLocks.TabIndex = 20;
			this.hammerLocks.Text = "Let Hammer Break Locks";
			this.toolTip1.SetToolTip(this.hammerLocks, "If selected, the hammer can be used to break fortress locks on the overworld, in" +
        "stead of beating ");
			this.hammerLocks.UseVisualStyleBackColor = true;
			this.hammerLocks.CheckedChanged += new System.EventHandler(this.hammerLocks_CheckedChanged);
			// 
			// warpless
			// 
			this.warpless.AutoSize = true;
			this.warpless.Location = new System.Drawing.Point(280, 23);
			this.warpless.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.warpless.Name = "warpless";
			this.warpless.Size = new System.Drawing.Size(200, 24);
			this.warpless.TabIndex = 19;
			this.warpless.Text = "Remove Warp Whistles";
			this.toolTip1.SetToolTip(this.warpless, "If selected, warp whistles will be removed from the game item pools, and replace" +
        "d by random items.");
			this.warpless.UseVisualStyleBackColor = true;
			this.warpless.CheckedChanged += new System.EventHandler(this.warpless_CheckedChanged);
			// 
			// shuffleToadHouses
			// 
			this.shuffleToadHouses.AutoSize = true;
			this.shuffleToadHouses.Location = new System.Drawing.Point(280, 91);
			this.shuffleToadHouses.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleToadHouses.Name = "shuffleToadHouses";
			this.shuffleToadHouses.Size = new System.Drawing.Size(185, 24);
			this.shuffleToadHouses.TabIndex = 3;
			this.shuffleToadHouses.Text = "Shuffle Toad Houses";
			this.toolTip1.SetToolTip(this.shuffleToadHouses, "If selected, the Toad item houses will be shuffled, resulting in different items" +
        " being available.");
			this.shuffleToadHouses.UseVisualStyleBackColor = true;
			this.shuffleToadHouses.CheckedChanged += new System.EventHandler(this.shuffleToadHouses_CheckedChanged);
			// 
			// shuffleNGame
			// 
			this.shuffleNGame.AutoSize = true;
			this.shuffleNGame.Location = new System.Drawing.Point(17, 23);
			this.shuffleNGame.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleNGame.Name = "shuffleNGame";
			this.shuffleNGame.Size = new System.Drawing.Size(149, 24);
			this.shuffleNGame.TabIndex = 5;
			this.shuffleNGame.Text = "Shuffle N Game";
			this.toolTip1.SetToolTip(this.shuffleNGame, "If selected, the cards in the N game will be shuffled, resulting in known pattern" +
        "s possibly being wrong.");
			this.shuffleNGame.UseVisualStyleBackColor = true;
			this.shuffleNGame.CheckedChanged += new System.EventHandler(this.shuffleNGame_CheckedChanged);
			// 
			// shuffleCastleItems
			// 
			this.shuffleCastleItems.AutoSize = true;
			this.shuffleCastleItems.Location = new System.Drawing.Point(17, 91);
			this.shuffleCastleItems.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleCastleItems.Name = "shuffleCastleItems";
			this.shuffleCastleItems.Size = new System.Drawing.Size(209, 24);
			this.shuffleCastleItems.TabIndex = 7;
			this.shuffleCastleItems.Text = "Randomize Castle Items";
			this.toolTip1.SetToolTip(this.shuffleCastleItems, "If selected, the items given to you by the Princess will be randomized.");
			this.shuffleCastleItems.UseVisualStyleBackColor = true;
			this.shuffleCastleItems.CheckedChanged += new System.EventHandler(this.shuffleCastleItems_CheckedChanged);
			// 
			// randomizeNGamePrizes
			// 
			this.randomizeNGamePrizes.AutoSize = true;
			this.randomizeNGamePrizes.Location = new System.Drawing.Point(17, 57);
			this.randomizeNGamePrizes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.randomizeNGamePrizes.Name = "randomizeNGamePrizes";
			this.randomizeNGamePrizes.Size = new System.Drawing.Size(226, 24);
			this.randomizeNGamePrizes.TabIndex = 14;
			this.randomizeNGamePrizes.Text = "Randomize N Game Prizes";
			this.toolTip1.SetToolTip(this.randomizeNGamePrizes, "If selected, the prizes you get from the N game will be shuffled (note that this" +
        " does not necessarily match the items you receive... working on that).");
			this.randomizeNGamePrizes.UseVisualStyleBackColor = true;
			this.randomizeNGamePrizes.CheckedChanged += new System.EventHandler(this.randomizeNGamePrizes_CheckedChanged);
			// 
			// shuffleHammerBrosItems
			// 
			this.shuffleHammerBrosItems.AutoSize = true;
			this.shuffleHammerBrosItems.Location = new System.Drawing.Point(280, 57);
			this.shuffleHammerBrosItems.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.shuffleHammerBrosItems.Name = "shuffleHammerBrosItems";
			this.shuffleHammerBrosItems.Size = new System.Drawing.Size(173, 24);
			this.shuffleHammerBrosItems.TabIndex = 4;
			this.shuffleHammerBrosItems.Text = "Shuffle chest Items";
			this.toolTip1.SetToolTip(this.shuffleHammerBrosItems, "If selected, the items found in chests in stages (hammer bros/3-7/5-1/plants/8-t" +
        "ank 1) will be shuffled.");
			this.shuffleHammerBrosItems.UseVisualStyleBackColor = true;
			this.shuffleHammerBrosItems.CheckedChanged += new System.EventHandler(this.shuffleHammerBrosItems_CheckedChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.changeMusic);
			this.tabPage3.Location = new System.Drawing.Point(4, 29);
			this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage3.Size = new System.Drawing.Size(546, 341);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Miscellaneous";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// changeMusic
			// 
			this.changeMusic.AutoSize = true;
			this.changeMusic.Location = new System.Drawing.Point(9, 9);
			this.changeMusic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.changeMusic.Name = "changeMusic";
			this.changeMusic.Size = new System.Drawing.Size(161, 24);
			this.changeMusic.TabIndex = 15;
			this.changeMusic.Text = "Randomize Music";
			this.toolTip1.SetToolTip(this.changeMusic, "If selected, stage music will be randomized.");
			this.changeMusic.UseVisualStyleBackColor = true;
			this.changeMusic.CheckedChanged += new System.EventHandler(this.changeMusic_CheckedChanged);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 15000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
			// 
			// startTunic
			// 
			this.startTunic.FormattingEnabled = true;
			this.startTunic.Items.AddRange(new object[] {
            "Red",
            "Pale Blue",
            "Green",
            "Pink",
            "Sky Blue",
            "White",
            "Light Grey",
            "Midnight Blue",
            "Dungeon Green",
            "Plum",
            "Random"});
			this.startTunic.Location = new System.Drawing.Point(339, 45);
			this.startTunic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.startTunic.Name = "startTunic";
			this.startTunic.Size = new System.Drawing.Size(200, 28);
			this.startTunic.TabIndex = 13;
			this.toolTip1.SetToolTip(this.startTunic, "The color for Mario\'s sprite");
			// 
			// tourneyButton
			// 
			this.tourneyButton.Location = new System.Drawing.Point(622, 187);
			this.tourneyButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tourneyButton.Name = "tourneyButton";
			this.tourneyButton.Size = new System.Drawing.Size(159, 35);
			this.tourneyButton.TabIndex = 14;
			this.tourneyButton.Text = "Tournament";
			this.toolTip1.SetToolTip(this.tourneyButton, "Clicking this will set the flags as will be seen in the SMB3 Randomizer tournamen" +
        "t.");
			this.tourneyButton.UseVisualStyleBackColor = true;
			this.tourneyButton.Click += new System.EventHandler(this.tourneyButton_Click);
			// 
			// checkForUpdates
			// 
			this.checkForUpdates.Location = new System.Drawing.Point(622, 532);
			this.checkForUpdates.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.checkForUpdates.Name = "checkForUpdates";
			this.checkForUpdates.Size = new System.Drawing.Size(159, 35);
			this.checkForUpdates.TabIndex = 10;
			this.checkForUpdates.Text = "Check for Updates";
			this.checkForUpdates.UseVisualStyleBackColor = true;
			this.checkForUpdates.Click += new System.EventHandler(this.checkForUpdates_Click);
			// 
			// feedback
			// 
			this.feedback.Location = new System.Drawing.Point(622, 488);
			this.feedback.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.feedback.Name = "feedback";
			this.feedback.Size = new System.Drawing.Size(159, 35);
			this.feedback.TabIndex = 11;
			this.feedback.Text = "Feedback";
			this.feedback.UseVisualStyleBackColor = true;
			this.feedback.Click += new System.EventHandler(this.feedback_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(348, 15);
			this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(89, 20);
			this.label4.TabIndex = 12;
			this.label4.Text = "Mario Color";
			// 
			// MyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 586);
			this.Controls.Add(this.tourneyButton);
			this.Controls.Add(this.startTunic);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.feedback);
			this.Controls.Add(this.checkForUpdates);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.flagNumber);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.seed);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.fileName);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "MyForm";
			this.Text = "SMB3 Randomizer v1.1.1";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion "Windows Form Designer generated code"

		private void button1_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				fileName.Text = openFileDialog1.FileName;
			}
		}

		private void fileName_TextChanged(object sender, EventArgs e)
		{

		}

		private void flagNumber_LostFocus(object sender, System.EventArgs e)
		{
			flagNumber_TextChanged(sender, e);
		}


		private void shuffleRegularStages_CheckedChanged(object sender, EventArgs e)
		{
			if (shuffleRegularStages.Checked)
			{
				lostLevels.Enabled = true;
				shuffleWorld8Ships.Enabled = true;
			}
			else
			{
				lostLevels.Enabled = false;
				lostLevels.Checked = false;
				if (!shuffleFortresses.Checked)
				{
					shuffleWorld8Ships.Enabled = false;
					shuffleWorld8Ships.Checked = false;
				}
			}
			recalculateFlags();
		}

		private void shuffleFortresses_CheckedChanged(object sender, EventArgs e)
		{
			if (shuffleFortresses.Checked)
			{
				shuffleWorld8Ships.Enabled = true;
			}
			else if (!shuffleRegularStages.Checked)
			{
				shuffleWorld8Ships.Enabled = false;
				shuffleWorld8Ships.Checked = false;
			}
			recalculateFlags();
		}

		private void shuffleCastles_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void shuffleToadHouses_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void shuffleHammerBrosItems_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void shuffleNGame_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void shuffleWorldOrder_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void shuffleCastleItems_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void checkForUpdates_Click(object sender, EventArgs e)
		{
			Module1.win_sparkle_check_update_with_ui();
		}

		private void toolTip1_Popup(object sender, PopupEventArgs e)
		{

		}

		private void hammerBros_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void koopaKidHP_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void koopaQuake_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void lostLevels_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void removeAutos_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void randomizeEnemies_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void randomizeNGamePrizes_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void changeMusic_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void pipeSwaps_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void removeShipAutoscrollers_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void shuffleWarpZones_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void anchorSwap_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void hammerLocks_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void warpless_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void shuffleWorld8Ships_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void randomizeItemBlocks_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void hammerLevels_CheckedChanged(object sender, EventArgs e)
		{
			recalculateFlags();
		}

		private void tourneyButton_Click(object sender, EventArgs e)
		{
			flagNumber.Text = "JYHGV";
		}

	}
}
