/*
 * This is the main window of a WinForms app. It lays out one clickable icon per stage of a cycling
 * tour around a background picture, and tracks the selected stage in nCircuitNr. On startup
 * nCircuitNr is set from today's date against dtinfo. It then changes through the arrow buttons,
 * the Left/Right keys or a click on an icon, and each change is followed by UpdateForm, which
 * copies the stage title from races onto btnInfo and moves the gp marker over the matching icon.
 * Clicking the selected stage, the marker or the info button, or pressing Return, opens modal race
 * or calendar dialogs. The menu opens rider and about dialogs, and each dialog gets this form
 * through frmMain. The class also holds a rider table and a ListView sorting helper.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace LeTour
{
	public class main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Number of stages, equal to the row count of dtinfo. It is one less than the length of
		/// races, whose slot 0 is the calendar entry, so valid selections are 0 through 23.
		/// </summary>
		private const int cNR_OF_CIRCUITS	= 23;
		/// <summary>
		/// Copied into NR_DRIVERS by the constructor; it is the row count the code expects for the
		/// driver table.
		/// </summary>
		private const int cNR_OF_DRIVERS	= 180;
		#region Constructor & Destructor
		#endregion

		#region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private Button btnForward;
        private Button btnBack;
        private Button btnInfo;
        private PictureBox race1;
        private PictureBox race2;
        private PictureBox race3;
        private PictureBox race4;
        private PictureBox race5;
        private PictureBox race6;
        private PictureBox race7;
        private PictureBox race8;
        private PictureBox race9;
        private PictureBox race11;
        private PictureBox race12;
        private PictureBox race13;
        private PictureBox race14;
        private PictureBox race15;
        private PictureBox race16;
        private PictureBox race18;
        private PictureBox race19;
        private PictureBox race20;
        /// <summary>
        /// Marker picture, hidden at start; UpdateForm shows it and moves it onto the selected
        /// stage's icon. Its size matches the 28 by 28 race icons so it covers one exactly.
        /// </summary>
        private PictureBox gp;
        private PictureBox race22;
        private PictureBox race21;
        private PictureBox race17;
        private PictureBox race10;
        private MenuItem menuAbout;
        private MenuItem menuRiders;
        private MainMenu mainMenu1;
        private PictureBox race23;

		/// <summary>
		/// With disposing true the designer's components container is released first; base.Dispose
		/// then handles the form and its child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each race picture is named "race" plus its stage number, and btnRace_Click reads that
		/// number back from the name, so renaming an icon breaks selection. Every race icon is
		/// wired to btnRace_Click, while gp has its own handler. In WinForms, controls added
		/// earlier sit higher in the z-order, so gp, added first, lies over every race icon and
		/// pictureBox1, added last, is the background behind everything. KeyPreview lets
		/// main_KeyDown see arrow and Return keys before any focused control does.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
			this.btnForward = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.btnInfo = new System.Windows.Forms.Button();
			this.race10 = new System.Windows.Forms.PictureBox();
			this.race17 = new System.Windows.Forms.PictureBox();
			this.race21 = new System.Windows.Forms.PictureBox();
			this.race22 = new System.Windows.Forms.PictureBox();
			this.gp = new System.Windows.Forms.PictureBox();
			this.race20 = new System.Windows.Forms.PictureBox();
			this.race19 = new System.Windows.Forms.PictureBox();
			this.race18 = new System.Windows.Forms.PictureBox();
			this.race16 = new System.Windows.Forms.PictureBox();
			this.race15 = new System.Windows.Forms.PictureBox();
			this.race14 = new System.Windows.Forms.PictureBox();
			this.race13 = new System.Windows.Forms.PictureBox();
			this.race12 = new System.Windows.Forms.PictureBox();
			this.race11 = new System.Windows.Forms.PictureBox();
			this.race9 = new System.Windows.Forms.PictureBox();
			this.race8 = new System.Windows.Forms.PictureBox();
			this.race7 = new System.Windows.Forms.PictureBox();
			this.race6 = new System.Windows.Forms.PictureBox();
			this.race5 = new System.Windows.Forms.PictureBox();
			this.race4 = new System.Windows.Forms.PictureBox();
			this.race3 = new System.Windows.Forms.PictureBox();
			this.race2 = new System.Windows.Forms.PictureBox();
			this.race1 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.menuRiders = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.race23 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// btnForward
			// 
			this.btnForward.Location = new System.Drawing.Point(210, 248);
			this.btnForward.Name = "btnForward";
			this.btnForward.Size = new System.Drawing.Size(30, 20);
			this.btnForward.TabIndex = 3;
			this.btnForward.TabStop = false;
			this.btnForward.Text = ">>";
			this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
			// 
			// btnBack
			// 
			this.btnBack.Location = new System.Drawing.Point(0, 248);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(30, 20);
			this.btnBack.TabIndex = 1;
			this.btnBack.TabStop = false;
			this.btnBack.Text = "<<";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			// 
			// btnInfo
			// 
			this.btnInfo.BackColor = System.Drawing.Color.White;
			this.btnInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnInfo.Location = new System.Drawing.Point(30, 248);
			this.btnInfo.Name = "btnInfo";
			this.btnInfo.Size = new System.Drawing.Size(180, 20);
			this.btnInfo.TabIndex = 2;
			this.btnInfo.TabStop = false;
			this.btnInfo.Text = "info";
			this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
			// 
			// race10
			// 
			this.race10.BackColor = System.Drawing.Color.White;
			this.race10.Image = ((System.Drawing.Image)(resources.GetObject("race10.Image")));
			this.race10.Location = new System.Drawing.Point(185, 219);
			this.race10.Name = "race10";
			this.race10.Size = new System.Drawing.Size(28, 28);
			this.race10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race10.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race17
			// 
			this.race17.BackColor = System.Drawing.Color.White;
			this.race17.Image = ((System.Drawing.Image)(resources.GetObject("race17.Image")));
			this.race17.Location = new System.Drawing.Point(1, 159);
			this.race17.Name = "race17";
			this.race17.Size = new System.Drawing.Size(28, 28);
			this.race17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race17.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race21
			// 
			this.race21.BackColor = System.Drawing.Color.White;
			this.race21.Image = ((System.Drawing.Image)(resources.GetObject("race21.Image")));
			this.race21.Location = new System.Drawing.Point(1, 31);
			this.race21.Name = "race21";
			this.race21.Size = new System.Drawing.Size(28, 28);
			this.race21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race21.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race22
			// 
			this.race22.BackColor = System.Drawing.Color.White;
			this.race22.Image = ((System.Drawing.Image)(resources.GetObject("race22.Image")));
			this.race22.Location = new System.Drawing.Point(25, 2);
			this.race22.Name = "race22";
			this.race22.Size = new System.Drawing.Size(28, 28);
			this.race22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race22.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// gp
			// 
			this.gp.BackColor = System.Drawing.Color.White;
			this.gp.Image = ((System.Drawing.Image)(resources.GetObject("gp.Image")));
			this.gp.Location = new System.Drawing.Point(89, 2);
			this.gp.Name = "gp";
			this.gp.Size = new System.Drawing.Size(28, 28);
			this.gp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.gp.Visible = false;
			this.gp.Click += new System.EventHandler(this.gp_Click);
			// 
			// race20
			// 
			this.race20.BackColor = System.Drawing.Color.White;
			this.race20.Image = ((System.Drawing.Image)(resources.GetObject("race20.Image")));
			this.race20.Location = new System.Drawing.Point(1, 63);
			this.race20.Name = "race20";
			this.race20.Size = new System.Drawing.Size(28, 28);
			this.race20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race20.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race19
			// 
			this.race19.BackColor = System.Drawing.Color.White;
			this.race19.Image = ((System.Drawing.Image)(resources.GetObject("race19.Image")));
			this.race19.Location = new System.Drawing.Point(1, 95);
			this.race19.Name = "race19";
			this.race19.Size = new System.Drawing.Size(28, 28);
			this.race19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race19.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race18
			// 
			this.race18.BackColor = System.Drawing.Color.White;
			this.race18.Image = ((System.Drawing.Image)(resources.GetObject("race18.Image")));
			this.race18.Location = new System.Drawing.Point(1, 127);
			this.race18.Name = "race18";
			this.race18.Size = new System.Drawing.Size(28, 28);
			this.race18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race18.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race16
			// 
			this.race16.BackColor = System.Drawing.Color.White;
			this.race16.Image = ((System.Drawing.Image)(resources.GetObject("race16.Image")));
			this.race16.Location = new System.Drawing.Point(1, 191);
			this.race16.Name = "race16";
			this.race16.Size = new System.Drawing.Size(28, 28);
			this.race16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race16.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race15
			// 
			this.race15.BackColor = System.Drawing.Color.White;
			this.race15.Image = ((System.Drawing.Image)(resources.GetObject("race15.Image")));
			this.race15.Location = new System.Drawing.Point(25, 219);
			this.race15.Name = "race15";
			this.race15.Size = new System.Drawing.Size(28, 28);
			this.race15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race15.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race14
			// 
			this.race14.BackColor = System.Drawing.Color.White;
			this.race14.Image = ((System.Drawing.Image)(resources.GetObject("race14.Image")));
			this.race14.Location = new System.Drawing.Point(57, 219);
			this.race14.Name = "race14";
			this.race14.Size = new System.Drawing.Size(28, 28);
			this.race14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race14.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race13
			// 
			this.race13.BackColor = System.Drawing.Color.White;
			this.race13.Image = ((System.Drawing.Image)(resources.GetObject("race13.Image")));
			this.race13.Location = new System.Drawing.Point(89, 219);
			this.race13.Name = "race13";
			this.race13.Size = new System.Drawing.Size(28, 28);
			this.race13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race13.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race12
			// 
			this.race12.BackColor = System.Drawing.Color.White;
			this.race12.Image = ((System.Drawing.Image)(resources.GetObject("race12.Image")));
			this.race12.Location = new System.Drawing.Point(121, 219);
			this.race12.Name = "race12";
			this.race12.Size = new System.Drawing.Size(28, 28);
			this.race12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race12.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race11
			// 
			this.race11.BackColor = System.Drawing.Color.White;
			this.race11.Image = ((System.Drawing.Image)(resources.GetObject("race11.Image")));
			this.race11.Location = new System.Drawing.Point(153, 219);
			this.race11.Name = "race11";
			this.race11.Size = new System.Drawing.Size(28, 28);
			this.race11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race11.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race9
			// 
			this.race9.BackColor = System.Drawing.Color.White;
			this.race9.Image = ((System.Drawing.Image)(resources.GetObject("race9.Image")));
			this.race9.Location = new System.Drawing.Point(211, 191);
			this.race9.Name = "race9";
			this.race9.Size = new System.Drawing.Size(28, 28);
			this.race9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race9.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race8
			// 
			this.race8.BackColor = System.Drawing.Color.White;
			this.race8.Image = ((System.Drawing.Image)(resources.GetObject("race8.Image")));
			this.race8.Location = new System.Drawing.Point(211, 159);
			this.race8.Name = "race8";
			this.race8.Size = new System.Drawing.Size(28, 28);
			this.race8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race8.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race7
			// 
			this.race7.BackColor = System.Drawing.Color.White;
			this.race7.Image = ((System.Drawing.Image)(resources.GetObject("race7.Image")));
			this.race7.Location = new System.Drawing.Point(211, 127);
			this.race7.Name = "race7";
			this.race7.Size = new System.Drawing.Size(28, 28);
			this.race7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race7.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race6
			// 
			this.race6.BackColor = System.Drawing.Color.White;
			this.race6.Image = ((System.Drawing.Image)(resources.GetObject("race6.Image")));
			this.race6.Location = new System.Drawing.Point(211, 95);
			this.race6.Name = "race6";
			this.race6.Size = new System.Drawing.Size(28, 28);
			this.race6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race6.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race5
			// 
			this.race5.BackColor = System.Drawing.Color.White;
			this.race5.Image = ((System.Drawing.Image)(resources.GetObject("race5.Image")));
			this.race5.Location = new System.Drawing.Point(211, 63);
			this.race5.Name = "race5";
			this.race5.Size = new System.Drawing.Size(28, 28);
			this.race5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race5.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race4
			// 
			this.race4.BackColor = System.Drawing.Color.White;
			this.race4.Image = ((System.Drawing.Image)(resources.GetObject("race4.Image")));
			this.race4.Location = new System.Drawing.Point(211, 31);
			this.race4.Name = "race4";
			this.race4.Size = new System.Drawing.Size(28, 28);
			this.race4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race4.Tag = "";
			this.race4.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race3
			// 
			this.race3.BackColor = System.Drawing.Color.White;
			this.race3.Image = ((System.Drawing.Image)(resources.GetObject("race3.Image")));
			this.race3.Location = new System.Drawing.Point(185, 2);
			this.race3.Name = "race3";
			this.race3.Size = new System.Drawing.Size(28, 28);
			this.race3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race3.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race2
			// 
			this.race2.BackColor = System.Drawing.Color.White;
			this.race2.Image = ((System.Drawing.Image)(resources.GetObject("race2.Image")));
			this.race2.Location = new System.Drawing.Point(153, 2);
			this.race2.Name = "race2";
			this.race2.Size = new System.Drawing.Size(28, 28);
			this.race2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race2.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// race1
			// 
			this.race1.BackColor = System.Drawing.Color.White;
			this.race1.Image = ((System.Drawing.Image)(resources.GetObject("race1.Image")));
			this.race1.Location = new System.Drawing.Point(121, 2);
			this.race1.Name = "race1";
			this.race1.Size = new System.Drawing.Size(28, 28);
			this.race1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race1.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(240, 268);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			// 
			// menuAbout
			// 
			this.menuAbout.Text = "About";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// menuRiders
			// 
			this.menuRiders.Text = "Riders";
			this.menuRiders.Click += new System.EventHandler(this.menuRiders_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuAbout);
			this.mainMenu1.MenuItems.Add(this.menuRiders);
			// 
			// race23
			// 
			this.race23.BackColor = System.Drawing.Color.White;
			this.race23.Image = ((System.Drawing.Image)(resources.GetObject("race23.Image")));
			this.race23.Location = new System.Drawing.Point(57, 2);
			this.race23.Name = "race23";
			this.race23.Size = new System.Drawing.Size(28, 28);
			this.race23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.race23.Click += new System.EventHandler(this.btnRace_Click);
			// 
			// main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.gp);
			this.Controls.Add(this.race23);
			this.Controls.Add(this.race10);
			this.Controls.Add(this.race17);
			this.Controls.Add(this.race21);
			this.Controls.Add(this.race22);
			this.Controls.Add(this.race20);
			this.Controls.Add(this.race19);
			this.Controls.Add(this.race18);
			this.Controls.Add(this.race16);
			this.Controls.Add(this.race15);
			this.Controls.Add(this.race14);
			this.Controls.Add(this.race13);
			this.Controls.Add(this.race12);
			this.Controls.Add(this.race11);
			this.Controls.Add(this.race9);
			this.Controls.Add(this.race8);
			this.Controls.Add(this.race7);
			this.Controls.Add(this.race6);
			this.Controls.Add(this.race5);
			this.Controls.Add(this.race4);
			this.Controls.Add(this.race3);
			this.Controls.Add(this.race2);
			this.Controls.Add(this.race1);
			this.Controls.Add(this.btnInfo);
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnForward);
			this.Controls.Add(this.pictureBox1);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "main";
			this.Text = "LeTour 2009";
			this.Load += new System.EventHandler(this.main_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.main_KeyDown);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Resource manager for the assembly's LeTour.Properties.Resources, created at the end of
		/// the constructor; it is public so other forms holding frmMain can reach it.
		/// </summary>
		public System.Resources.ResourceManager rm;
		/// <summary>
		/// Runtime copy of cNR_OF_CIRCUITS, used as the upper bound by UpdateForm, CircuitForward
		/// and CircuitBackward.
		/// </summary>
		public int NR_OF_CIRCUITS;
		public int NR_DRIVERS;
		/// <summary>
		/// Selected entry: 0 means the calendar view with no marker, and 1 to 23 index both races
		/// and the race icon of the same number.
		/// </summary>
		public int nCircuitNr;
		public int ApplVersionUpdate;
        // CircuitNr = 0 Calendar, 1-23=Selected
        public string[] races  =	{	"Le Tour 2009"
																,"1 - Monaco>Monaco"
																,"2 - Monaco>Brignoles"
																,"3 - Marseille>La Grande-Motte"
																,"4 - Montpellier>Montpellier"
																,"5 - Le Cap d’Agde>Perpignan"
																,"6 - Gérone>Barcelone"
																,"7 - Barcelone>Andorre Arcalis"
																,"8 - Andorre-Vieille>St-Girons"
																,"9 - Saint-Gaudens>Tarbes"
																,"Restday - Limoges"
																,"10 - Limoges>Issoudun"
																,"11 - Vatan>Saint-Fargeau"
																,"12 - Tonnerre>Vittel"
																,"13 - Vittel>Colmar"
																,"14 - Colmar>Besançon"
																,"15 - Pontarlier>Verbier"
																,"Restday - Verbier"
																,"16 - Martigny>Bourg-St-Mauric"
																,"17 - Bourg-Maurice>Grand-Bornan"
																,"18 - Annecy>Annecy"
																,"19 - Bourgoin-Jallieu>Aubenas"
																,"20 - Montélimar>Mont Ventoux"
																,"21 - Montereau-F-Yonne>Paris"
															};
		// start dd/mm/yy
		public int[,] dtinfo = {	 {4,7,9}
															,{5,7,9}
															,{6,7,9}
															,{7,7,9}
															,{8,7,9}
															,{9,7,9}
															,{10,7,9}
															,{11,7,9}
															,{12,7,9}
															,{13,7,9}
															,{14,7,9}
															,{15,7,9}
															,{16,7,9}
															,{17,7,9}
															,{18,7,9}
															,{19,7,9}
															,{20,7,9}
															,{21,7,9}
															,{22,7,9}
															,{23,7,9}
															,{24,7,9}
															,{25,7,9}
															,{26,7,9}
															};

		/// <summary>
		/// One row per rider with four columns: rider number as text, name, three-letter
		/// nationality and team name, grouped in blocks by team.
		/// </summary>
		public string[,] driver = {			 {"001","SASTRE Carlos","Spa","CERVELO TEST TEAM" }
																,{"002","CUESTA Inigo","Spa","CERVELO TEST TEAM" }
																,{"003","GOMEZ MARCHANTE Jose","Spa","CERVELO TEST TEAM" }
																,{"004","GUSTOV Volodymir","Ukr","CERVELO TEST TEAM" }
																,{"005","HAUSSLER Heinrich","Ger","CERVELO TEST TEAM" }
																,{"006","HUSHOVD Thor","Nor","CERVELO TEST TEAM" }
																,{"007","KLIER Andreas","Ger","CERVELO TEST TEAM" }
																,{"008","LANCASTER Brett","Aus","CERVELO TEST TEAM" }
																,{"009","ROULSTON Hayden","Aus","CERVELO TEST TEAM" }
																,{"011","EVANS Cadel","Aus","SILENCE - LOTTO"}
																,{"012","DELAGE Mickaël","Fra","SILENCE - LOTTO"}
																,{"013","LANG Sebastian","Ger","SILENCE - LOTTO"}
																,{"014","LLOYD Matthew","Aus","SILENCE - LOTTO"}
																,{"015","SCHEIRLINCKX Staf","Bel","SILENCE - LOTTO"}
																,{"016","VAN AVERMAET Greg","Bel","SILENCE - LOTTO"}
																,{"017","VAN DEN BROECK Jurgen","Bel","SILENCE - LOTTO"}
																,{"018","VAN SUMMEREN Johan","Bel","SILENCE - LOTTO"}
																,{"019","WEGELIUS Charles","Gbr","SILENCE - LOTTO"}
																,{"021","CONTADOR Alberto","Spa","ASTANA"}
																,{"022","ARMSTRONG Lance","Aus","ASTANA"}
																,{"023","KLÖDEN Andréas","Ger","ASTANA"}
																,{"024","LEIPHEIMER Levi","Usa","ASTANA"}
																,{"025","MURAVYEV Dmitriy","Kaz","ASTANA"}
																,{"026","PAULINHO Sergio","Por","ASTANA"}
																,{"027","POPOVYCH Yaroslav","Ukr","ASTANA"}
																,{"028","RAST Gregory","Sui","ASTANA"}
																,{"029","ZUBELDIA Haimar","Spa","ASTANA"}
																,{"031","SCHLECK Andy","Lux","TEAM SAXO BANK"}
																,{"032","ARVESEN Kurt-Asle","Nor","TEAM SAXO BANK"}
																,{"033","CANCELLARA Fabian","Sui","TEAM SAXO BANK"}
																,{"034","LARSSON Gustav","Swe","TEAM SAXO BANK"}
																,{"035","O’GRADY Stuart","Aus","TEAM SAXO BANK"}
																,{"036","SCHLECK Frank","Lux","TEAM SAXO BANK"}
																,{"037","SORENSEN Chris","Sui","TEAM SAXO BANK"}
																,{"038","SORENSEN Nicki","Sui","TEAM SAXO BANK"}
																,{"039","VOIGT Jens","Ger","TEAM SAXO BANK"}
                                ,{"041","MENCHOV Denis","Rus","RABOBANK"}
																,{"042","CLEMENT Stef","Ned","RABOBANK"}
																,{"043","FLECHA Juan Antonio","Spa","RABOBANK"}
																,{"044","FREIRE Oscar","Spa","RABOBANK"}
																,{"045","GARATE Juan Manuel","Spa","RABOBANK"}
																,{"046","GESINK Robert","Ned","RABOBANK"}
																,{"047","NIERMANN Grischa","Ger","RABOBANK"}
																,{"048","POSTHUMA Joost","Ned","RABOBANK"}
																,{"049","TEN DAM Laurens","Ned","RABOBANK"}
																,{"051","VANDE VELDE Christian","Usa","GARMIN - SLIPSTREAM"}
																,{"052","DEAN Julian","Aus","GARMIN - SLIPSTREAM"}
																,{"053","FARRAR Tyler","Usa","GARMIN - SLIPSTREAM"}
																,{"054","HESJEDAL Ryder","Can","GARMIN - SLIPSTREAM"}
																,{"055","MAASKANT Martijn","Ned","GARMIN - SLIPSTREAM"}
																,{"056","MILLAR David","Gbr","GARMIN - SLIPSTREAM"}
																,{"057","PATE Danny","Usa","GARMIN - SLIPSTREAM"}
																,{"058","WIGGINS Bradley","Rsa","GARMIN - SLIPSTREAM"}
																,{"059","ZABRISKIE David","Usa","GARMIN - SLIPSTREAM"}
																,{"061","ASTARLOZA Mikel","Spa","EUSKALTEL - EUSKADI"}
																,{"062","ANTON Igor","Spa","EUSKALTEL - EUSKADI"}
																,{"063","FERNANDEZ Koldo","Spa","EUSKALTEL - EUSKADI"}
																,{"064","MARTINEZ Egoi","Spa","EUSKALTEL - EUSKADI"}
																,{"065","OROZ Juan José","Spa","EUSKALTEL - EUSKADI"}
																,{"066","PEREZ LEZAUN Alan","Spa","EUSKALTEL - EUSKADI"}
																,{"067","PEREZ MORENO Ruben","Spa","EUSKALTEL - EUSKADI"}
																,{"068","TXURRUKA Amets","Spa","EUSKALTEL - EUSKADI"}
																,{"069","VERDUGO Gorka","Spa","EUSKALTEL - EUSKADI"}
																,{"071","CAVENDISH Mark","Gbr","TEAM COLUMBIA - HTC"}
																,{"072","EISEL Bernhard","Aut","TEAM COLUMBIA - HTC"}
																,{"073","GRABSCH Bert","Ger","TEAM COLUMBIA - HTC"}
																,{"074","HINCAPIE George","Usa","TEAM COLUMBIA - HTC"}
																,{"075","KIRCHEN Kim","Lux","TEAM COLUMBIA - HTC"}
																,{"076","MARTIN Tony","Ger","TEAM COLUMBIA - HTC"}
																,{"077","MONFORT Maxime","Bel","TEAM COLUMBIA - HTC"}
																,{"078","RENSHAW Mark","Aus","TEAM COLUMBIA - HTC"}
																,{"079","ROGERS Michael","Aus","TEAM COLUMBIA - HTC"}
																,{"081","EFIMKIN Vladimir","Rus","AG2R-LA MONDIALE"}
																,{"082","ARRIETA Jose Luis","Spa","AG2R-LA MONDIALE"}
																,{"083","DESSEL Cyril","Fra","AG2R-LA MONDIALE"}
																,{"084","DUPONT Hubert","Fra","AG2R-LA MONDIALE"}
																,{"085","GOUBERT Stephane","Fra","AG2R-LA MONDIALE"}
																,{"086","MONDORY Lloyd","Fra","AG2R-LA MONDIALE"}
																,{"087","NOCENTINI Rinaldo","Fra","AG2R-LA MONDIALE"}
																,{"088","RIBLON Christophe","Fra","AG2R-LA MONDIALE"}
																,{"089","ROCHE Nicolas","Irl","AG2R-LA MONDIALE"}
																,{"091","PELLIZOTTI Franco","Ita","LIQUIGAS"}
																,{"092","BENNATI Daniele","Ita","LIQUIGAS"}
																,{"093","KREUZIGER Roman","Cze","LIQUIGAS"}
																,{"093","KUSCHYNSKI Aleksandr","Blr","LIQUIGAS"}
																,{"094","NIBALI Vincenzo","Ita","LIQUIGAS"}
																,{"095","SABATINI Fabio","Ita","LIQUIGAS"}
																,{"096","VANDBORG Brian","Den","LIQUIGAS"}
																,{"098","VANOTTI Alessandro","Ita","LIQUIGAS"}
																,{"099","WILLEMS Frederik","Bel","LIQUIGAS"}
																,{"101","CASAR Sandy","Fra","FRANCAISE DES JEUX"}
																,{"102","COPPEL Jérôme","Fra","FRANCAISE DES JEUX"}
																,{"103","GESLIN Anthony","Fra","FRANCAISE DES JEUX"}
																,{"104","HUTAROVICH Yauheni","Blr","FRANCAISE DES JEUX"}
																,{"105","JOLY Sébastien","Fra","FRANCAISE DES JEUX"}
																,{"106","LE MEVEL Christophe","Fra","FRANCAISE DES JEUX"}
																,{"107","ROY Jérémy","Fra","FRANCAISE DES JEUX"}
																,{"108","VAUGRENARD Benoît","Fra","FRANCAISE DES JEUX"}
																,{"109","VEIKKANEN Jussi","Fin","FRANCAISE DES JEUX"}
																,{"111","PEREIRO SIO Oscar","Spa","CAISSE D’EPARGNE"}
																,{"112","ARROYO David","Spa","CAISSE D’EPARGNE"}
																,{"113","FARIA DA COSTA Rui Alberto","Por","CAISSE D’EPARGNE"}
																,{"114","COYOT Arnaud","Fra","CAISSE D’EPARGNE"}
																,{"115","GUTIERREZ José Ivan","Spa","CAISSE D’EPARGNE"}
																,{"116","PASAMONTES Luis","Spa","CAISSE D’EPARGNE"}
																,{"117","ROJAS Jose Joaquin","Spa","CAISSE D’EPARGNE"}
																,{"118","SANCHEZ Luis-Leon","Spa","CAISSE D’EPARGNE"}
																,{"119","URAN Rigoberto","Col","CAISSE D’EPARGNE"}
																,{"121","MONCOUTIE David","Fra","COFIDIS LE CREDIT EN LIGNE"}
																,{"122","AUGE Stéphane","Fra","COFIDIS LE CREDIT EN LIGNE"}
																,{"123","DUMOULIN Samuel","Fra","COFIDIS LE CREDIT EN LIGNE"}
																,{"124","DUQUE Leonardo","Col","COFIDIS LE CREDIT EN LIGNE"}
																,{"125","FERNANDEZ Bingen","Spa","COFIDIS LE CREDIT EN LIGNE"}
																,{"126","KERN Christophe","Fra","COFIDIS LE CREDIT EN LIGNE"}
																,{"127","MINARD Sébastien","Fra","COFIDIS LE CREDIT EN LIGNE"}
																,{"128","MOINARD Amaël","Fra","COFIDIS LE CREDIT EN LIGNE"}
																,{"129","PAURIOL Rémi","Fra","COFIDIS LE CREDIT EN LIGNE"}

																,{"131","BALLAN Alessandro","Ita","LAMPRE - N.G.C"}
																,{"132","BANDIERA Marco","Ita","LAMPRE - N.G.C"}
																,{"133","BRUSEGHIN Marzio","Ita","LAMPRE - N.G.C"}
																,{"134","FURLAN Angelo","Ita","LAMPRE - N.G.C"}
																,{"135","LOOSLI David","Sui","LAMPRE - N.G.C"}
																,{"136","RIGHI Daniele","Ita","LAMPRE - N.G.C"}
																,{"137","SANTAMBROGIO Mauro","Ita","LAMPRE - N.G.C"}
																,{"138","SAPA Marcin","Pol","LAMPRE - N.G.C"}
																,{"139","SPILAK Simon","Slo","LAMPRE - N.G.C"}
																,{"141","VOECKLER Thomas","Fra","BBOX BOUYGUES TELECOM"}
																,{"142","ARASHIRO Yukiya","Jpn","BBOX BOUYGUES TELECOM"}
																,{"143","BONNET William","Fra","BBOX BOUYGUES TELECOM"}
																,{"144","FEDRIGO Pierrick","Fra","BBOX BOUYGUES TELECOM"}
																,{"145","HADDOU Saïd","Fra","BBOX BOUYGUES TELECOM"}
																,{"146","LEFEVRE Laurent","Fra","BBOX BOUYGUES TELECOM"}
																,{"147","PICHOT Alexandre","Fra","BBOX BOUYGUES TELECOM"}
																,{"148","ROLLAND Pierre","Fra","BBOX BOUYGUES TELECOM"}
																,{"149","TROFIMOV Yury","Rus","BBOX BOUYGUES TELECOM"}
																,{"151","CHAVANEL Sylvain","Fra","QUICK STEP"}
																,{"152","BARREDO Carlos","Spa","QUICK STEP"}
																,{"153","BOONEN Tom","Bel","QUICK STEP"}
																,{"154","DE JONGH Steven","Ned","QUICK STEP"}
																,{"155","DEVOLDER Stijn","Bel","QUICK STEP"}
																,{"156","PINEAU Jérôme","Fra","QUICK STEP"}
																,{"157","ROSSELER Sébastien","Bel","QUICK STEP"}
																,{"158","TOSATTO Matteo","Ita","QUICK STEP"}
																,{"159","VAN DE WALLE Jurgen","Bel","QUICK STEP"}
																,{"161","KARPETS Vladimir","Rus","TEAM KATUSHA"}
																,{"162","BOTCHAROV Alexandre","Rus","TEAM KATUSHA"}
																,{"163","HORRACH Joan","Spa","TEAM KATUSHA"}
																,{"164","IGNATIEV Mikhail","Rus","TEAM KATUSHA"}
																,{"165","IVANOV Serguei","Rus","TEAM KATUSHA"}
																,{"166","NAPOLITANO Danilo","Ita","TEAM KATUSHA"}
																,{"167","POZZATO Filippo","Ita","TEAM KATUSHA"}
																,{"168","TRUSSOV Nicolaï","Rus","TEAM KATUSHA"}
																,{"169","VANDENBERGH Styn","Bel","TEAM KATUSHA"}
																,{"171","MOREAU Christophe","Fra","AGRITUBEL"}
																,{"172","BOUET Maxime","Fra","AGRITUBEL"}
																,{"173","CALZATI Sylvain","Fra","AGRITUBEL"}
																,{"174","FEILLU Brice","Fra","AGRITUBEL"}
																,{"175","FEILLU Romain","Fra","AGRITUBEL"}
																,{"176","GONZALO RAMIREZ","Spa","AGRITUBEL"}
																,{"177","LE LAY David","Fra","AGRITUBEL"}
																,{"178","LEQUATRE Geoffroy","Fra","AGRITUBEL"}
																,{"179","VOGONDY Nicolas","Fra","AGRITUBEL"}
																,{"181","GERDEMANN Linus","Ger","TEAM MILRAM"}
																,{"182","CIOLEK Gerald","Ger","TEAM MILRAM"}
																,{"183","FOTHEN Markus","Ger","TEAM MILRAM"}
																,{"184","FRÖHLINGER Johannes","Ger","TEAM MILRAM"}
																,{"185","KNEES Christian","Ger","TEAM MILRAM"}
																,{"186","TERPSTRA Niki","Ned","TEAM MILRAM"}
																,{"187","VELITS Peter","Svk","TEAM MILRAM"}
																,{"188","WEGMANN Fabian","Ger","TEAM MILRAM"}
																,{"189","WROLICH Peter","Aut","TEAM MILRAM"}
																,{"191","LEMOINE Cyril","Fra","SKIL-SHIMANO"}
																,{"192","BEPPU Fumiyuki","Jpn","SKIL-SHIMANO"}
																,{"193","DE KORT Koen","Ned","SKIL-SHIMANO"}
																,{"194","GESCHKE Simon","Ger","SKIL-SHIMANO"}
																,{"195","HIVERT Jonathan","Fra","SKIL-SHIMANO"}
																,{"196","HUPOND Thierry","Fra","SKIL-SHIMANO"}
																,{"197","ROOIJAKKERS Piet","Ned","SKIL-SHIMANO"}
																,{"198","TIMMER Albert","Ned","SKIL-SHIMANO"}
																,{"199","VAN HUMMEL Kenny","Ned","SKIL-SHIMANO"}
															};

		/// <summary>
		/// InitializeComponent must run before anything touches the controls. nCircuitNr is picked
		/// here but not drawn; main_Load calls UpdateForm once the form loads, by which time
		/// NR_OF_CIRCUITS is already set.
		/// </summary>
		public main()
		{
			//
			// Required for Windows Form Designer support
			//
			ApplVersionUpdate = 1;
			InitializeComponent();
			nCircuitNr	= GetNextGP();
			NR_OF_CIRCUITS = cNR_OF_CIRCUITS;
			NR_DRIVERS		 = cNR_OF_DRIVERS;
			rm = new System.Resources.ResourceManager("LeTour.Properties.Resources", this.GetType().Assembly);
		}
		/// <summary>
		/// Returns the 1-based number of the first stage whose start date is today or later,
		/// scanning dtinfo in row order. For example, on 10 July 2009 rows 0 to 5 are past and row
		/// 6 holds {10,7,9}, so the result is 7. Before 4 July it is 1, and after 26 July no row
		/// matches and it returns 0, the calendar view.
		/// </summary>
		public int GetNextGP()
		{
			DateTime d = System.DateTime.Today;
			for (int i=0;i<cNR_OF_CIRCUITS;i++)
			{
				// dtinfo rows hold day, month and two-digit year, so the columns are reversed into
				// the constructor's year, month, day order, and 2000 is added to the year:
				// {10,7,9} becomes 10 July 2009.
				DateTime dt = new DateTime(2000+dtinfo[i,2],dtinfo[i,1],dtinfo[i,0]);
				// Both dates carry midnight as their time, so a stage starting today still counts
				// as upcoming.
				if (d <= dt) return i+1;
			}
			return 0;
		}
		public void UpdateForm()
		{
			// Values outside 0 to NR_OF_CIRCUITS leave the title and the marker unchanged instead
			// of indexing past races.
			if (nCircuitNr >= 0 && nCircuitNr <= NR_OF_CIRCUITS)
			{
				// races has 24 entries, so every value allowed by the check above has a title,
				// including 0 for the calendar heading.
				btnInfo.Text = races[nCircuitNr];
				switch (nCircuitNr)
				{
					// The calendar view has no stage icon, so the marker is hidden; Left and Top
					// keep their last values.
					case 0:
						gp.Visible = false;
						break;
					case 1:
						// Each stage case shows the marker and copies the position of the icon
						// with the same number, so a layout change to an icon in
						// InitializeComponent is followed automatically.
						gp.Visible = true;gp.Left = race1.Left;gp.Top = race1.Top;
						break;
					case 2:
						gp.Visible = true;gp.Left = race2.Left;gp.Top = race2.Top;
						break;
					case 3:
						gp.Visible = true;gp.Left = race3.Left;gp.Top = race3.Top;
						break;
					case 4:
						gp.Visible = true;gp.Left = race4.Left;gp.Top = race4.Top;
						break;
					case 5:
						gp.Visible = true;gp.Left = race5.Left;gp.Top = race5.Top;
						break;
					case 6:
						gp.Visible = true;gp.Left = race6.Left;gp.Top = race6.Top;
						break;
					case 7:
						gp.Visible = true;gp.Left = race7.Left;gp.Top = race7.Top;
						break;
					case 8:
						gp.Visible = true;gp.Left = race8.Left;gp.Top = race8.Top;
						break;
					case 9:
						gp.Visible = true;gp.Left = race9.Left;gp.Top = race9.Top;
						break;
					case 10:
						gp.Visible = true;gp.Left = race10.Left;gp.Top = race10.Top;
						break;
					case 11:
						gp.Visible = true;gp.Left = race11.Left;gp.Top = race11.Top;
						break;
					case 12:
						gp.Visible = true;gp.Left = race12.Left;gp.Top = race12.Top;
						break;
					case 13:
						gp.Visible = true;gp.Left = race13.Left;gp.Top = race13.Top;
						break;
					case 14:
						gp.Visible = true;gp.Left = race14.Left;gp.Top = race14.Top;
						break;
					case 15:
						gp.Visible = true;gp.Left = race15.Left;gp.Top = race15.Top;
						break;
					case 16:
						gp.Visible = true;gp.Left = race16.Left;gp.Top = race16.Top;
						break;
					case 17:
						gp.Visible = true;gp.Left = race17.Left;gp.Top = race17.Top;
						break;
					case 18:
						gp.Visible = true;gp.Left = race18.Left;gp.Top = race18.Top;
						break;
					case 19:
						gp.Visible = true;gp.Left = race19.Left;gp.Top = race19.Top;
						break;
					case 20:
						gp.Visible = true;gp.Left = race20.Left;gp.Top = race20.Top;
						break;
					case 21:
						gp.Visible = true;gp.Left = race21.Left;gp.Top = race21.Top;
						break;
					case 22:
						gp.Visible = true;gp.Left = race22.Left;gp.Top = race22.Top;
						break;
					case 23:
						gp.Visible = true;gp.Left = race23.Left;gp.Top = race23.Top;
						break;
				}
			}
		}
		/// <summary>
		/// Wraps around: from 23 it goes to 1, and from 0 it also goes to 1, so forward navigation
		/// never returns to the calendar view.
		/// </summary>
		public void CircuitForward()
		{
			if (nCircuitNr >= NR_OF_CIRCUITS) nCircuitNr = 1; else nCircuitNr += 1;
		}
		/// <summary>
		/// Wraps around the other way: from 1 it goes to 23, and from 0 it also lands on 23; 0 is
		/// never reached by stepping backward.
		/// </summary>
		public void CircuitBackward()
		{
			if (nCircuitNr <= 1) nCircuitNr = NR_OF_CIRCUITS; else nCircuitNr -= 1;
		}
		/// <summary>
		/// Each Show method builds a new dialog, hands it this form through frmMain so it can read
		/// the shared fields, and blocks in ShowDialog until the dialog closes.
		/// </summary>
		public void ShowCalendar(main frm)
		{
			calendar frmCalendar = new calendar();
			frmCalendar.frmMain = frm;
			frmCalendar.ShowDialog();
			// A form closed after ShowDialog is hidden rather than disposed by WinForms, so it is
			// released here explicitly.
			frmCalendar.Dispose();
		}
		public void ShowCars(main frm)
		{
			cars frmCars = new cars();
			frmCars.frmMain = frm;
			frmCars.ShowDialog();
			frmCars.Dispose();
		}
		public void ShowRace(main frm)
		{
			race frmRace = new race();
			frmRace.frmMain = frm;
			frmRace.ShowDialog();
			frmRace.Dispose();
		}
		public void ShowAbout(main frm)
		{
			about frmAbout = new about();
			frmAbout.frmMain = frm;
			frmAbout.ShowDialog();
			frmAbout.Dispose();
		}
		private void btnForward_Click(object sender, System.EventArgs e)
		{
			CircuitForward();
			UpdateForm();
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			CircuitBackward();
			UpdateForm();
		}

		/// <summary>
		/// Left and Right step through stages the same way as the two arrow buttons; because the
		/// buttons have TabStop false, key handling here does not depend on which control has
		/// focus.
		/// </summary>
		private void main_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Left)
			{
				CircuitBackward();
				UpdateForm();
			}
			if (e.KeyCode ==System.Windows.Forms.Keys.Right)
			{
				CircuitForward();
				UpdateForm();
			}
			// Return opens the race dialog for the current selection whatever its value, unlike
			// btnInfo, which sends 0 to the calendar.
			if (e.KeyCode ==System.Windows.Forms.Keys.Return)
			{
				ShowRace(this);
			}
		}

		/// <summary>
		/// Only race icons are wired here, so sender is always a PictureBox whose name starts with
		/// "race".
		/// </summary>
		private void btnRace_Click(object sender, System.EventArgs e)
		{
			PictureBox p = (PictureBox) sender;
			// Dropping the four-letter prefix leaves the stage number: "race10" yields "10",
			// parsed to 10.
			short ItemNr = Int16.Parse(p.Name.Substring(4));
			// A second click on the already selected stage opens its dialog; the first click only
			// selects it and moves the marker. While gp covers the selected icon, clicks at that
			// spot go to gp_Click instead, which also opens the race dialog.
			if (this.nCircuitNr == ItemNr)
			{
				UpdateForm();
				ShowRace(this);
			}
			else
			{
				this.nCircuitNr = ItemNr;
				UpdateForm();
			}
	}

		/// <summary>
		/// With no stage selected the info button opens the calendar; otherwise it opens the race
		/// dialog for nCircuitNr.
		/// </summary>
		private void btnInfo_Click(object sender, System.EventArgs e)
		{
			if (this.nCircuitNr == 0)
			{
				ShowCalendar(this);
			}
			else
			{
				ShowRace(this);
			}
		}

		/// <summary>
		/// The first UpdateForm call happens here, drawing the title and marker for the stage
		/// chosen by GetNextGP in the constructor.
		/// </summary>
		private void main_Load(object sender, System.EventArgs e)
		{
			UpdateForm();
		}

		private void calendar_Click(object sender, System.EventArgs e)
		{
			ShowCalendar(this);
		}

		/// <summary>
		/// The marker sits over the selected stage's icon, so clicking it opens that stage's
		/// dialog.
		/// </summary>
		private void gp_Click(object sender, System.EventArgs e)
		{
			ShowRace(this);
		}

		private void menuAbout_Click(object sender, System.EventArgs e)
		{
			this.ShowAbout(this);
		}
		/// <summary>
		/// Sorts a ListView by one column in place. Each item is wrapped with the column index into
		/// a SortWrapper and sorted with a SortComparer built from CColumn.ascending. The list is
		/// then cleared and refilled in sorted order. An empty list passes through both loops
		/// unchanged.
		/// </summary>
		public void SortColumn(ListView lv, int Column, ColHeader CColumn)
    {
      int itemsCount = lv.Items.Count;

      // BeginUpdate with the matching EndUpdate at the end suppresses repainting while the items
      // are removed and re-added one by one.
      lv.BeginUpdate();
      // go through all items and add a wrapper that contains the
      // sub item text and the whole item
      ArrayList toSort = new ArrayList();
      for (int i = 0; i <= itemsCount - 1; i++)
      {
          // The wrappers keep references to the ListViewItem objects, which is what lets the same
          // items be added back after Items.Clear empties the list.
          toSort.Add(new SortWrapper(lv.Items[i], Column));
      }

      // Use an IComparer (SortComparer) object for the sorting
      toSort.Sort(0, toSort.Count, new SortWrapper.SortComparer(CColumn.ascending));

      // clear the list and add the sorted items
      lv.Items.Clear();
      // itemsCount was captured before the clear; the ArrayList still holds that many wrappers, so
      // re-adding them restores every item in the new order.
      for (int i = 0; i <= itemsCount - 1; i++)
      {
          lv.Items.Add(((SortWrapper) toSort[i]).sortItem);
      }
      lv.EndUpdate();
    }

		/// <summary>
		/// The Riders menu opens the cars dialog through ShowCars, which passes this form through
		/// frmMain.
		/// </summary>
		private void menuRiders_Click(object sender, System.EventArgs e)
		{
			this.ShowCars(this);
		}
	}
}
