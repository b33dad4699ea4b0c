/*
 * A Windows Forms front end that simulates a receiver fixing an object's position from three
 * satellites. The user first loads a satellite XML file, which each of the three GPS_Satellite
 * objects reads and unpacks for its own index. Next comes a distance XML file, after which the
 * three objects push their packets into the shared SInformation instance. Start then lets the
 * one-second timer do the work on each tick: advance all three satellites, build and solve a
 * three-equation system inside Send_Info.Obrabotka, show its coefficients and result, and send the
 * coordinates over the visualisation connection. Once modelled time reaches 55 the run saves its
 * data, sends a zero triple and rewinds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace GPS_Receiver {
	/// <summary>
	/// Holds the three satellite models, the shared data they feed and the controls that show them.
	/// The load buttons are enabled one after another: distances only after satellites, and Start
	/// only after distances. That chain is how the required call order is kept.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// All three models read the same files, but each is always paired with its own index from
		/// Satellite_1..3 when receiving and sending packets.
		/// </summary>
		public GPS_Satellite GPS1;
		public GPS_Satellite GPS2;
		public GPS_Satellite GPS3;
		/// <summary>
		/// Shared sink for all three satellites' packets. It also owns the solver (Obrabotka), the
		/// visualisation sender (Sendtovisual) and the saved record (ToVisual).
		/// </summary>
		public SInformation Send_Info;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		/// <summary>
		/// mkoord reuses this field as its loop counter, so after any modelling step it holds 3.
		/// </summary>
		public int i;
		private System.Windows.Forms.TabPage tabPageSatellite1;
		private System.Windows.Forms.TabPage tabPageSatellite3;
		private System.Windows.Forms.TabPage tabPageSatellite2;
		private System.Windows.Forms.TabPage tabPageRes;
		private System.Windows.Forms.TextBox textBoxSqrtA1;
		private System.Windows.Forms.TextBox textBoxOmega1;
		private System.Windows.Forms.TextBox textBoxI1;
		private System.Windows.Forms.TextBox textBoxOmegadot1;
		private System.Windows.Forms.TextBox textBoxIdot1;
		private System.Windows.Forms.TextBox textBoxD1;
		private System.Windows.Forms.TextBox textBoxSqrtA3;
		private System.Windows.Forms.TextBox textBoxOmega3;
		private System.Windows.Forms.TextBox textBoxI3;
		private System.Windows.Forms.TextBox textBoxOmegadot3;
		private System.Windows.Forms.TextBox textBoxIdot3;
		private System.Windows.Forms.TextBox textBoxD3;
		private System.Windows.Forms.TextBox textBoxSqrtA2;
		private System.Windows.Forms.TextBox textBoxOmega2;
		private System.Windows.Forms.TextBox textBoxI2;
		private System.Windows.Forms.TextBox textBoxOmegadot2;
		private System.Windows.Forms.TextBox textBoxIdot2;
		private System.Windows.Forms.TextBox textBoxD2;
		private System.Windows.Forms.TextBox textBoxZObject;
		private System.Windows.Forms.TextBox textBoxYObject;
		private System.Windows.Forms.TextBox textBoxXObject;
		private System.Windows.Forms.TextBox textBoxA11;
		private System.Windows.Forms.TextBox textBoxA21;
		private System.Windows.Forms.TextBox textBoxA31;
		private System.Windows.Forms.TextBox textBoxA22;
		private System.Windows.Forms.TextBox textBoxA32;
		private System.Windows.Forms.TextBox textBoxA12;
		private System.Windows.Forms.TextBox textBoxA33;
		private System.Windows.Forms.TextBox textBoxA13;
		private System.Windows.Forms.TextBox textBoxA23;
		private System.Windows.Forms.TextBox textBoxB1;
		private System.Windows.Forms.TextBox textBoxB3;
		private System.Windows.Forms.TextBox textBoxB2;
		private System.Windows.Forms.TextBox textBoxSatelliteBase;
		private System.Windows.Forms.Label labelSatelliteBase;
		private System.Windows.Forms.TextBox textBoxDistance;
		private System.Windows.Forms.Label labelDistance;
		private System.Windows.Forms.GroupBox groupBoxSKoord1;
		private System.Windows.Forms.Label labelSZ1;
		private System.Windows.Forms.Label labelSY1;
		private System.Windows.Forms.Label labelSX1;
		private System.Windows.Forms.TextBox textBoxSZ1;
		private System.Windows.Forms.TextBox textBoxSY1;
		private System.Windows.Forms.TextBox textBoxSX1;
		private System.Windows.Forms.GroupBox groupBoxSInfo1;
		private System.Windows.Forms.Label labelSqrtA1;
		private System.Windows.Forms.Label labelOmega1;
		private System.Windows.Forms.Label labelI1;
		private System.Windows.Forms.Label labelOmegadot1;
		private System.Windows.Forms.Label labelIdot1;
		private System.Windows.Forms.Label labelD1;
		private System.Windows.Forms.TextBox textBoxCurrentTime;
		private System.Windows.Forms.Label labelCurrentTime;
		private System.Windows.Forms.GroupBox groupBoxInfoBase;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.TextBox textBoxTimeModelling;
		private System.Windows.Forms.Label labelTimeModelling;
		private System.Windows.Forms.GroupBox groupBoxSKoord3;
		private System.Windows.Forms.Label labelSZ3;
		private System.Windows.Forms.Label labelSY3;
		private System.Windows.Forms.Label labelSX3;
		private System.Windows.Forms.TextBox textBoxSZ3;
		private System.Windows.Forms.TextBox textBoxSY3;
		private System.Windows.Forms.TextBox textBoxSX3;
		private System.Windows.Forms.GroupBox groupBoxSInfo3;
		private System.Windows.Forms.Label labelSqrtA3;
		private System.Windows.Forms.Label labelOmega3;
		private System.Windows.Forms.Label labelI3;
		private System.Windows.Forms.Label labelOmegadot3;
		private System.Windows.Forms.Label labelIdot3;
		private System.Windows.Forms.Label labelD3;
		private System.Windows.Forms.GroupBox groupBoxSKoord2;
		private System.Windows.Forms.Label labelSZ2;
		private System.Windows.Forms.Label labelSY2;
		private System.Windows.Forms.Label labelSX2;
		private System.Windows.Forms.TextBox textBoxSZ2;
		private System.Windows.Forms.TextBox textBoxSY2;
		private System.Windows.Forms.TextBox textBoxSX2;
		private System.Windows.Forms.GroupBox groupBoxSInfo2;
		private System.Windows.Forms.Label labelSqrtA2;
		private System.Windows.Forms.Label labelOmega2;
		private System.Windows.Forms.Label labelI2;
		private System.Windows.Forms.Label labelOmegadot2;
		private System.Windows.Forms.Label labelIdot2;
		private System.Windows.Forms.Label labelD2;
		private System.Windows.Forms.GroupBox groupBoxOKoord;
		private System.Windows.Forms.Label labelZObject;
		private System.Windows.Forms.Label labelYObject;
		private System.Windows.Forms.Label labelXObject;
		private System.Windows.Forms.GroupBox groupBoxSLAU;
		private System.Windows.Forms.Label labelB3;
		private System.Windows.Forms.Label labelB2;
		private System.Windows.Forms.Label labelB1;
		private System.Windows.Forms.Label labelA33;
		private System.Windows.Forms.Label labelA23;
		private System.Windows.Forms.Label labelA13;
		private System.Windows.Forms.Label labelA32;
		private System.Windows.Forms.Label labelA22;
		private System.Windows.Forms.Label labelA12;
		private System.Windows.Forms.Label labelA31;
		private System.Windows.Forms.Label labelA21;
		private System.Windows.Forms.Label labelA11;
		private System.Windows.Forms.Button buttonSLoad;
		private System.Windows.Forms.Button buttonDLoad;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton toolButtonSLoad;
		private System.Windows.Forms.ToolBarButton toolButtonAbout;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.OpenFileDialog openFileDialogSLoad;
		private System.Windows.Forms.OpenFileDialog openFileDialogDLoad;
		/// <summary>
		/// True while a run is active. It is cleared by the pause click, by the end of a run, by
		/// ConnectFalse and on any tick that finds the connection down.
		/// </summary>
		private bool start;
		public int time;
		/// <summary>
		/// Buffer that the timer refills from LibWrap.GetSystemTime on every tick.
		/// </summary>
		public SystemTime st;
		private System.Windows.Forms.TabPage tabPageConnection;
		private System.Windows.Forms.GroupBox groupBoxConnection;
		private System.Windows.Forms.GroupBox groupBoxTCP;
		private System.Windows.Forms.TextBox textBoxNameServer;
		private System.Windows.Forms.GroupBox groupBoxNamePort;
		private System.Windows.Forms.TextBox textBoxNamePort;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.GroupBox groupBoxStatus;
		private System.Windows.Forms.Button buttonSetConnection;
		private System.Windows.Forms.PictureBox pictureBoxStatus;
		/// <summary>
		/// Indices 0, 1 and 2 pick each satellite's slot in receive_packet, send_packet and
		/// Obrabotka.Buffer. They must stay distinct and below 3, because mkoord builds exactly
		/// slots 0 to 2.
		/// </summary>
		private int Satellite_1 = 0;
		private int Satellite_2=1;
		private int Satellite_3 = 2;
		/// <summary>
		/// The models and Send_Info are created before InitializeComponent. That matters because
		/// the timer it enables calls updateTimer, which reads Send_Info on its first tick.
		/// </summary>
		public Form1() {
			i = 1;
			time = 0;
			GPS1 = new GPS_Satellite();
			GPS2 = new GPS_Satellite();
			GPS3 = new GPS_Satellite();
			st = new SystemTime();
			start = false;
			Send_Info = new SInformation();
			InitializeComponent();
		}
		/// <summary>
		/// Releases the designer container, which owns the image list and the timer, before the
		/// base form tears down its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) if (components != null) components.Dispose();
			base.Dispose(disposing);
		}
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.toolButtonSLoad = new System.Windows.Forms.ToolBarButton();
			this.toolButtonAbout = new System.Windows.Forms.ToolBarButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.openFileDialogSLoad = new System.Windows.Forms.OpenFileDialog();
			this.buttonSLoad = new System.Windows.Forms.Button();
			this.textBoxSatelliteBase = new System.Windows.Forms.TextBox();
			this.labelSatelliteBase = new System.Windows.Forms.Label();
			this.openFileDialogDLoad = new System.Windows.Forms.OpenFileDialog();
			this.textBoxDistance = new System.Windows.Forms.TextBox();
			this.labelDistance = new System.Windows.Forms.Label();
			this.buttonDLoad = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageSatellite1 = new System.Windows.Forms.TabPage();
			this.groupBoxSKoord1 = new System.Windows.Forms.GroupBox();
			this.labelSZ1 = new System.Windows.Forms.Label();
			this.labelSY1 = new System.Windows.Forms.Label();
			this.labelSX1 = new System.Windows.Forms.Label();
			this.textBoxSZ1 = new System.Windows.Forms.TextBox();
			this.textBoxSY1 = new System.Windows.Forms.TextBox();
			this.textBoxSX1 = new System.Windows.Forms.TextBox();
			this.groupBoxSInfo1 = new System.Windows.Forms.GroupBox();
			this.labelSqrtA1 = new System.Windows.Forms.Label();
			this.labelOmega1 = new System.Windows.Forms.Label();
			this.labelI1 = new System.Windows.Forms.Label();
			this.labelOmegadot1 = new System.Windows.Forms.Label();
			this.labelIdot1 = new System.Windows.Forms.Label();
			this.labelD1 = new System.Windows.Forms.Label();
			this.textBoxSqrtA1 = new System.Windows.Forms.TextBox();
			this.textBoxOmega1 = new System.Windows.Forms.TextBox();
			this.textBoxI1 = new System.Windows.Forms.TextBox();
			this.textBoxOmegadot1 = new System.Windows.Forms.TextBox();
			this.textBoxIdot1 = new System.Windows.Forms.TextBox();
			this.textBoxD1 = new System.Windows.Forms.TextBox();
			this.tabPageSatellite3 = new System.Windows.Forms.TabPage();
			this.groupBoxSKoord3 = new System.Windows.Forms.GroupBox();
			this.labelSZ3 = new System.Windows.Forms.Label();
			this.labelSY3 = new System.Windows.Forms.Label();
			this.labelSX3 = new System.Windows.Forms.Label();
			this.textBoxSZ3 = new System.Windows.Forms.TextBox();
			this.textBoxSY3 = new System.Windows.Forms.TextBox();
			this.textBoxSX3 = new System.Windows.Forms.TextBox();
			this.groupBoxSInfo3 = new System.Windows.Forms.GroupBox();
			this.textBoxSqrtA3 = new System.Windows.Forms.TextBox();
			this.labelSqrtA3 = new System.Windows.Forms.Label();
			this.textBoxOmega3 = new System.Windows.Forms.TextBox();
			this.labelOmega3 = new System.Windows.Forms.Label();
			this.textBoxI3 = new System.Windows.Forms.TextBox();
			this.labelI3 = new System.Windows.Forms.Label();
			this.textBoxOmegadot3 = new System.Windows.Forms.TextBox();
			this.labelOmegadot3 = new System.Windows.Forms.Label();
			this.textBoxIdot3 = new System.Windows.Forms.TextBox();
			this.labelIdot3 = new System.Windows.Forms.Label();
			this.textBoxD3 = new System.Windows.Forms.TextBox();
			this.labelD3 = new System.Windows.Forms.Label();
			this.tabPageSatellite2 = new System.Windows.Forms.TabPage();
			this.groupBoxSKoord2 = new System.Windows.Forms.GroupBox();
			this.labelSZ2 = new System.Windows.Forms.Label();
			this.labelSY2 = new System.Windows.Forms.Label();
			this.labelSX2 = new System.Windows.Forms.Label();
			this.textBoxSZ2 = new System.Windows.Forms.TextBox();
			this.textBoxSY2 = new System.Windows.Forms.TextBox();
			this.textBoxSX2 = new System.Windows.Forms.TextBox();
			this.groupBoxSInfo2 = new System.Windows.Forms.GroupBox();
			this.textBoxSqrtA2 = new System.Windows.Forms.TextBox();
			this.labelSqrtA2 = new System.Windows.Forms.Label();
			this.textBoxOmega2 = new System.Windows.Forms.TextBox();
			this.labelOmega2 = new System.Windows.Forms.Label();
			this.textBoxI2 = new System.Windows.Forms.TextBox();
			this.labelI2 = new System.Windows.Forms.Label();
			this.textBoxOmegadot2 = new System.Windows.Forms.TextBox();
			this.labelOmegadot2 = new System.Windows.Forms.Label();
			this.textBoxIdot2 = new System.Windows.Forms.TextBox();
			this.labelIdot2 = new System.Windows.Forms.Label();
			this.textBoxD2 = new System.Windows.Forms.TextBox();
			this.labelD2 = new System.Windows.Forms.Label();
			this.tabPageRes = new System.Windows.Forms.TabPage();
			this.groupBoxOKoord = new System.Windows.Forms.GroupBox();
			this.labelZObject = new System.Windows.Forms.Label();
			this.labelYObject = new System.Windows.Forms.Label();
			this.labelXObject = new System.Windows.Forms.Label();
			this.textBoxZObject = new System.Windows.Forms.TextBox();
			this.textBoxYObject = new System.Windows.Forms.TextBox();
			this.textBoxXObject = new System.Windows.Forms.TextBox();
			this.groupBoxSLAU = new System.Windows.Forms.GroupBox();
			this.labelB3 = new System.Windows.Forms.Label();
			this.labelB2 = new System.Windows.Forms.Label();
			this.labelB1 = new System.Windows.Forms.Label();
			this.labelA33 = new System.Windows.Forms.Label();
			this.labelA23 = new System.Windows.Forms.Label();
			this.labelA13 = new System.Windows.Forms.Label();
			this.labelA32 = new System.Windows.Forms.Label();
			this.labelA22 = new System.Windows.Forms.Label();
			this.labelA12 = new System.Windows.Forms.Label();
			this.labelA31 = new System.Windows.Forms.Label();
			this.labelA21 = new System.Windows.Forms.Label();
			this.labelA11 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.textBoxA11 = new System.Windows.Forms.TextBox();
			this.textBoxA21 = new System.Windows.Forms.TextBox();
			this.textBoxA31 = new System.Windows.Forms.TextBox();
			this.textBoxA22 = new System.Windows.Forms.TextBox();
			this.textBoxA32 = new System.Windows.Forms.TextBox();
			this.textBoxA12 = new System.Windows.Forms.TextBox();
			this.textBoxA33 = new System.Windows.Forms.TextBox();
			this.textBoxA13 = new System.Windows.Forms.TextBox();
			this.textBoxA23 = new System.Windows.Forms.TextBox();
			this.textBoxB1 = new System.Windows.Forms.TextBox();
			this.textBoxB3 = new System.Windows.Forms.TextBox();
			this.textBoxB2 = new System.Windows.Forms.TextBox();
			this.textBoxCurrentTime = new System.Windows.Forms.TextBox();
			this.labelCurrentTime = new System.Windows.Forms.Label();
			this.groupBoxInfoBase = new System.Windows.Forms.GroupBox();
			this.buttonStart = new System.Windows.Forms.Button();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.textBoxTimeModelling = new System.Windows.Forms.TextBox();
			this.labelTimeModelling = new System.Windows.Forms.Label();
			this.tabPageConnection = new System.Windows.Forms.TabPage();
			this.groupBoxTCP = new System.Windows.Forms.GroupBox();
			this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
			this.groupBoxStatus = new System.Windows.Forms.GroupBox();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.buttonSetConnection = new System.Windows.Forms.Button();
			this.groupBoxNamePort = new System.Windows.Forms.GroupBox();
			this.textBoxNamePort = new System.Windows.Forms.TextBox();
			this.groupBoxConnection = new System.Windows.Forms.GroupBox();
			this.textBoxNameServer = new System.Windows.Forms.TextBox();
			this.tabControl1.SuspendLayout();
			this.tabPageSatellite1.SuspendLayout();
			this.groupBoxSKoord1.SuspendLayout();
			this.groupBoxSInfo1.SuspendLayout();
			this.tabPageSatellite3.SuspendLayout();
			this.groupBoxSKoord3.SuspendLayout();
			this.groupBoxSInfo3.SuspendLayout();
			this.tabPageSatellite2.SuspendLayout();
			this.groupBoxSKoord2.SuspendLayout();
			this.groupBoxSInfo2.SuspendLayout();
			this.tabPageRes.SuspendLayout();
			this.groupBoxOKoord.SuspendLayout();
			this.groupBoxSLAU.SuspendLayout();
			this.groupBoxInfoBase.SuspendLayout();
			this.tabPageConnection.SuspendLayout();
			this.groupBoxTCP.SuspendLayout();
			this.groupBoxStatus.SuspendLayout();
			this.groupBoxNamePort.SuspendLayout();
			this.groupBoxConnection.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolBar
			// 
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
						this.toolButtonSLoad,
						this.toolButtonAbout});
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.imageList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(728, 28);
			this.toolBar.TabIndex = 0;
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// toolButtonSLoad
			// 
			this.toolButtonSLoad.ImageIndex = 0;
			this.toolButtonSLoad.Tag = "LoadSBase";
			this.toolButtonSLoad.ToolTipText = "Загрузить спутниковую базу данных";
			// 
			// toolButtonAbout
			// 
			this.toolButtonAbout.ImageIndex = 1;
			this.toolButtonAbout.Tag = "About";
			this.toolButtonAbout.ToolTipText = "Помощь";
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.menuItemFile,
						this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.menuItemExit});
			this.menuItemFile.Text = "Файл";
			// 
			// menuItemExit
			// 
			this.menuItemExit.Index = 0;
			this.menuItemExit.Text = "Выход";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 1;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
						this.menuItemAbout});
			this.menuItemHelp.Text = "Помощь";
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 0;
			this.menuItemAbout.Text = "О программе";
			this.menuItemAbout.Click += new System.EventHandler(this.AboutProgram);
			// 
			// openFileDialogSLoad
			// 
			this.openFileDialogSLoad.Filter = "*.xml|*.xml";
			this.openFileDialogSLoad.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialogSLoad_FileOk);
			// 
			// buttonSLoad
			// 
			this.buttonSLoad.Location = new System.Drawing.Point(640, 32);
			this.buttonSLoad.Name = "buttonSLoad";
			this.buttonSLoad.Size = new System.Drawing.Size(80, 24);
			this.buttonSLoad.TabIndex = 2;
			this.buttonSLoad.Text = "Загрузить";
			this.buttonSLoad.Click += new System.EventHandler(this.buttonSLoad_Click);
			// 
			// textBoxSatelliteBase
			// 
			this.textBoxSatelliteBase.Location = new System.Drawing.Point(8, 32);
			this.textBoxSatelliteBase.Name = "textBoxSatelliteBase";
			this.textBoxSatelliteBase.ReadOnly = true;
			this.textBoxSatelliteBase.Size = new System.Drawing.Size(624, 20);
			this.textBoxSatelliteBase.TabIndex = 3;
			this.textBoxSatelliteBase.Text = "База данных  спутников не загружена";
			// 
			// labelSatelliteBase
			// 
			this.labelSatelliteBase.Location = new System.Drawing.Point(8, 16);
			this.labelSatelliteBase.Name = "labelSatelliteBase";
			this.labelSatelliteBase.Size = new System.Drawing.Size(168, 16);
			this.labelSatelliteBase.TabIndex = 4;
			this.labelSatelliteBase.Text = "База данных спутников";
			// 
			// openFileDialogDLoad
			// 
			this.openFileDialogDLoad.Filter = "*.xml|*.xml";
			this.openFileDialogDLoad.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialogDLoad_FileOk);
			// 
			// textBoxDistance
			// 
			this.textBoxDistance.Location = new System.Drawing.Point(8, 72);
			this.textBoxDistance.Name = "textBoxDistance";
			this.textBoxDistance.ReadOnly = true;
			this.textBoxDistance.Size = new System.Drawing.Size(624, 20);
			this.textBoxDistance.TabIndex = 49;
			this.textBoxDistance.Text = "База данных  расстояний не загружена ";
			// 
			// labelDistance
			// 
			this.labelDistance.Location = new System.Drawing.Point(8, 56);
			this.labelDistance.Name = "labelDistance";
			this.labelDistance.Size = new System.Drawing.Size(168, 16);
			this.labelDistance.TabIndex = 50;
			this.labelDistance.Text = "База данных  расстояний";
			// 
			// buttonDLoad
			// 
			this.buttonDLoad.Enabled = false;
			this.buttonDLoad.Location = new System.Drawing.Point(640, 72);
			this.buttonDLoad.Name = "buttonDLoad";
			this.buttonDLoad.Size = new System.Drawing.Size(80, 24);
			this.buttonDLoad.TabIndex = 51;
			this.buttonDLoad.Text = "Загрузить";
			this.buttonDLoad.Click += new System.EventHandler(this.buttonDLoad_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageSatellite1);
			this.tabControl1.Controls.Add(this.tabPageSatellite3);
			this.tabControl1.Controls.Add(this.tabPageSatellite2);
			this.tabControl1.Controls.Add(this.tabPageRes);
			this.tabControl1.Controls.Add(this.tabPageConnection);
			this.tabControl1.Location = new System.Drawing.Point(0, 144);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(728, 272);
			this.tabControl1.TabIndex = 71;
			// 
			// tabPageSatellite1
			// 
			this.tabPageSatellite1.Controls.Add(this.groupBoxSKoord1);
			this.tabPageSatellite1.Controls.Add(this.groupBoxSInfo1);
			this.tabPageSatellite1.Location = new System.Drawing.Point(4, 22);
			this.tabPageSatellite1.Name = "tabPageSatellite1";
			this.tabPageSatellite1.Size = new System.Drawing.Size(720, 246);
			this.tabPageSatellite1.TabIndex = 0;
			this.tabPageSatellite1.Text = "Спутник № 1";
			// 
			// groupBoxSKoord1
			// 
			this.groupBoxSKoord1.Controls.Add(this.labelSZ1);
			this.groupBoxSKoord1.Controls.Add(this.labelSY1);
			this.groupBoxSKoord1.Controls.Add(this.labelSX1);
			this.groupBoxSKoord1.Controls.Add(this.textBoxSZ1);
			this.groupBoxSKoord1.Controls.Add(this.textBoxSY1);
			this.groupBoxSKoord1.Controls.Add(this.textBoxSX1);
			this.groupBoxSKoord1.Location = new System.Drawing.Point(512, 8);
			this.groupBoxSKoord1.Name = "groupBoxSKoord1";
			this.groupBoxSKoord1.Size = new System.Drawing.Size(200, 120);
			this.groupBoxSKoord1.TabIndex = 74;
			this.groupBoxSKoord1.TabStop = false;
			this.groupBoxSKoord1.Text = "Координаты спутника";
			// 
			// labelSZ1
			// 
			this.labelSZ1.Location = new System.Drawing.Point(8, 88);
			this.labelSZ1.Name = "labelSZ1";
			this.labelSZ1.Size = new System.Drawing.Size(16, 16);
			this.labelSZ1.TabIndex = 5;
			this.labelSZ1.Text = "Z";
			// 
			// labelSY1
			// 
			this.labelSY1.Location = new System.Drawing.Point(8, 56);
			this.labelSY1.Name = "labelSY1";
			this.labelSY1.Size = new System.Drawing.Size(16, 16);
			this.labelSY1.TabIndex = 4;
			this.labelSY1.Text = "Y";
			// 
			// labelSX1
			// 
			this.labelSX1.Location = new System.Drawing.Point(8, 24);
			this.labelSX1.Name = "labelSX1";
			this.labelSX1.Size = new System.Drawing.Size(16, 16);
			this.labelSX1.TabIndex = 3;
			this.labelSX1.Text = "X";
			// 
			// textBoxSZ1
			// 
			this.textBoxSZ1.Location = new System.Drawing.Point(32, 88);
			this.textBoxSZ1.Name = "textBoxSZ1";
			this.textBoxSZ1.ReadOnly = true;
			this.textBoxSZ1.Size = new System.Drawing.Size(152, 20);
			this.textBoxSZ1.TabIndex = 2;
			this.textBoxSZ1.Text = "";
			// 
			// textBoxSY1
			// 
			this.textBoxSY1.Location = new System.Drawing.Point(32, 56);
			this.textBoxSY1.Name = "textBoxSY1";
			this.textBoxSY1.ReadOnly = true;
			this.textBoxSY1.Size = new System.Drawing.Size(152, 20);
			this.textBoxSY1.TabIndex = 1;
			this.textBoxSY1.Text = "";
			// 
			// textBoxSX1
			// 
			this.textBoxSX1.Location = new System.Drawing.Point(32, 24);
			this.textBoxSX1.Name = "textBoxSX1";
			this.textBoxSX1.ReadOnly = true;
			this.textBoxSX1.Size = new System.Drawing.Size(152, 20);
			this.textBoxSX1.TabIndex = 0;
			this.textBoxSX1.Text = "";
			// 
			// groupBoxSInfo1
			// 
			this.groupBoxSInfo1.Controls.Add(this.labelSqrtA1);
			this.groupBoxSInfo1.Controls.Add(this.labelOmega1);
			this.groupBoxSInfo1.Controls.Add(this.labelI1);
			this.groupBoxSInfo1.Controls.Add(this.labelOmegadot1);
			this.groupBoxSInfo1.Controls.Add(this.labelIdot1);
			this.groupBoxSInfo1.Controls.Add(this.labelD1);
			this.groupBoxSInfo1.Controls.Add(this.textBoxSqrtA1);
			this.groupBoxSInfo1.Controls.Add(this.textBoxOmega1);
			this.groupBoxSInfo1.Controls.Add(this.textBoxI1);
			this.groupBoxSInfo1.Controls.Add(this.textBoxOmegadot1);
			this.groupBoxSInfo1.Controls.Add(this.textBoxIdot1);
			this.groupBoxSInfo1.Controls.Add(this.textBoxD1);
			this.groupBoxSInfo1.Location = new System.Drawing.Point(8, 8);
			this.groupBoxSInfo1.Name = "groupBoxSInfo1";
			this.groupBoxSInfo1.Size = new System.Drawing.Size(488, 216);
			this.groupBoxSInfo1.TabIndex = 71;
			this.groupBoxSInfo1.TabStop = false;
			this.groupBoxSInfo1.Text = "Важная информация текущего спутника";
			// 
			// labelSqrtA1
			// 
			this.labelSqrtA1.Location = new System.Drawing.Point(8, 16);
			this.labelSqrtA1.Name = "labelSqrtA1";
			this.labelSqrtA1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelSqrtA1.Size = new System.Drawing.Size(280, 16);
			this.labelSqrtA1.TabIndex = 41;
			this.labelSqrtA1.Text = "Корень орбиты";
			// 
			// labelOmega1
			// 
			this.labelOmega1.Location = new System.Drawing.Point(8, 48);
			this.labelOmega1.Name = "labelOmega1";
			this.labelOmega1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelOmega1.Size = new System.Drawing.Size(280, 16);
			this.labelOmega1.TabIndex = 42;
			this.labelOmega1.Text = "Долгота восходящего узла орбитальной плоскости";
			// 
			// labelI1
			// 
			this.labelI1.Location = new System.Drawing.Point(8, 80);
			this.labelI1.Name = "labelI1";
			this.labelI1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelI1.Size = new System.Drawing.Size(280, 16);
			this.labelI1.TabIndex = 43;
			this.labelI1.Text = "Угол наклонения орбиты спутника";
			// 
			// labelOmegadot1
			// 
			this.labelOmegadot1.Location = new System.Drawing.Point(8, 112);
			this.labelOmegadot1.Name = "labelOmegadot1";
			this.labelOmegadot1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelOmegadot1.Size = new System.Drawing.Size(280, 16);
			this.labelOmegadot1.TabIndex = 44;
			this.labelOmegadot1.Text = "Скорось изменения прямого восхождения";
			// 
			// labelIdot1
			// 
			this.labelIdot1.Location = new System.Drawing.Point(8, 144);
			this.labelIdot1.Name = "labelIdot1";
			this.labelIdot1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelIdot1.Size = new System.Drawing.Size(280, 16);
			this.labelIdot1.TabIndex = 45;
			this.labelIdot1.Text = "Скорость изменения угла наклонения";
			// 
			// labelD1
			// 
			this.labelD1.Location = new System.Drawing.Point(8, 176);
			this.labelD1.Name = "labelD1";
			this.labelD1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelD1.Size = new System.Drawing.Size(280, 16);
			this.labelD1.TabIndex = 46;
			this.labelD1.Text = "Расстояние до спутника (км)";
			// 
			// textBoxSqrtA1
			// 
			this.textBoxSqrtA1.Location = new System.Drawing.Point(296, 16);
			this.textBoxSqrtA1.Name = "textBoxSqrtA1";
			this.textBoxSqrtA1.ReadOnly = true;
			this.textBoxSqrtA1.Size = new System.Drawing.Size(176, 20);
			this.textBoxSqrtA1.TabIndex = 21;
			this.textBoxSqrtA1.Text = "";
			// 
			// textBoxOmega1
			// 
			this.textBoxOmega1.Location = new System.Drawing.Point(296, 48);
			this.textBoxOmega1.Name = "textBoxOmega1";
			this.textBoxOmega1.ReadOnly = true;
			this.textBoxOmega1.Size = new System.Drawing.Size(176, 20);
			this.textBoxOmega1.TabIndex = 23;
			this.textBoxOmega1.Text = "";
			// 
			// textBoxI1
			// 
			this.textBoxI1.Location = new System.Drawing.Point(296, 80);
			this.textBoxI1.Name = "textBoxI1";
			this.textBoxI1.ReadOnly = true;
			this.textBoxI1.Size = new System.Drawing.Size(176, 20);
			this.textBoxI1.TabIndex = 25;
			this.textBoxI1.Text = "";
			// 
			// textBoxOmegadot1
			// 
			this.textBoxOmegadot1.Location = new System.Drawing.Point(296, 112);
			this.textBoxOmegadot1.Name = "textBoxOmegadot1";
			this.textBoxOmegadot1.ReadOnly = true;
			this.textBoxOmegadot1.Size = new System.Drawing.Size(176, 20);
			this.textBoxOmegadot1.TabIndex = 28;
			this.textBoxOmegadot1.Text = "";
			// 
			// textBoxIdot1
			// 
			this.textBoxIdot1.Location = new System.Drawing.Point(296, 144);
			this.textBoxIdot1.Name = "textBoxIdot1";
			this.textBoxIdot1.ReadOnly = true;
			this.textBoxIdot1.Size = new System.Drawing.Size(176, 20);
			this.textBoxIdot1.TabIndex = 29;
			this.textBoxIdot1.Text = "";
			// 
			// textBoxD1
			// 
			this.textBoxD1.Location = new System.Drawing.Point(296, 176);
			this.textBoxD1.Name = "textBoxD1";
			this.textBoxD1.ReadOnly = true;
			this.textBoxD1.Size = new System.Drawing.Size(176, 20);
			this.textBoxD1.TabIndex = 36;
			this.textBoxD1.Text = "";
			// 
			// tabPageSatellite3
			// 
			this.tabPageSatellite3.Controls.Add(this.groupBoxSKoord3);
			this.tabPageSatellite3.Controls.Add(this.groupBoxSInfo3);
			this.tabPageSatellite3.Location = new System.Drawing.Point(4, 22);
			this.tabPageSatellite3.Name = "tabPageSatellite3";
			this.tabPageSatellite3.Size = new System.Drawing.Size(720, 246);
			this.tabPageSatellite3.TabIndex = 2;
			this.tabPageSatellite3.Text = "Спутник № 3";
			// 
			// groupBoxSKoord3
			// 
			this.groupBoxSKoord3.Controls.Add(this.labelSZ3);
			this.groupBoxSKoord3.Controls.Add(this.labelSY3);
			this.groupBoxSKoord3.Controls.Add(this.labelSX3);
			this.groupBoxSKoord3.Controls.Add(this.textBoxSZ3);
			this.groupBoxSKoord3.Controls.Add(this.textBoxSY3);
			this.groupBoxSKoord3.Controls.Add(this.textBoxSX3);
			this.groupBoxSKoord3.Location = new System.Drawing.Point(512, 8);
			this.groupBoxSKoord3.Name = "groupBoxSKoord3";
			this.groupBoxSKoord3.Size = new System.Drawing.Size(200, 120);
			this.groupBoxSKoord3.TabIndex = 74;
			this.groupBoxSKoord3.TabStop = false;
			this.groupBoxSKoord3.Text = "Координаты спутника";
			// 
			// labelSZ3
			// 
			this.labelSZ3.Location = new System.Drawing.Point(8, 88);
			this.labelSZ3.Name = "labelSZ3";
			this.labelSZ3.Size = new System.Drawing.Size(16, 16);
			this.labelSZ3.TabIndex = 5;
			this.labelSZ3.Text = "Z";
			// 
			// labelSY3
			// 
			this.labelSY3.Location = new System.Drawing.Point(8, 56);
			this.labelSY3.Name = "labelSY3";
			this.labelSY3.Size = new System.Drawing.Size(16, 16);
			this.labelSY3.TabIndex = 4;
			this.labelSY3.Text = "Y";
			// 
			// labelSX3
			// 
			this.labelSX3.Location = new System.Drawing.Point(8, 24);
			this.labelSX3.Name = "labelSX3";
			this.labelSX3.Size = new System.Drawing.Size(16, 16);
			this.labelSX3.TabIndex = 3;
			this.labelSX3.Text = "X";
			// 
			// textBoxSZ3
			// 
			this.textBoxSZ3.Location = new System.Drawing.Point(32, 88);
			this.textBoxSZ3.Name = "textBoxSZ3";
			this.textBoxSZ3.ReadOnly = true;
			this.textBoxSZ3.Size = new System.Drawing.Size(152, 20);
			this.textBoxSZ3.TabIndex = 2;
			this.textBoxSZ3.Text = "";
			// 
			// textBoxSY3
			// 
			this.textBoxSY3.Location = new System.Drawing.Point(32, 56);
			this.textBoxSY3.Name = "textBoxSY3";
			this.textBoxSY3.ReadOnly = true;
			this.textBoxSY3.Size = new System.Drawing.Size(152, 20);
			this.textBoxSY3.TabIndex = 1;
			this.textBoxSY3.Text = "";
			// 
			// textBoxSX3
			// 
			this.textBoxSX3.Location = new System.Drawing.Point(32, 24);
			this.textBoxSX3.Name = "textBoxSX3";
			this.textBoxSX3.ReadOnly = true;
			this.textBoxSX3.Size = new System.Drawing.Size(152, 20);
			this.textBoxSX3.TabIndex = 0;
			this.textBoxSX3.Text = "";
			// 
			// groupBoxSInfo3
			// 
			this.groupBoxSInfo3.Controls.Add(this.textBoxSqrtA3);
			this.groupBoxSInfo3.Controls.Add(this.labelSqrtA3);
			this.groupBoxSInfo3.Controls.Add(this.textBoxOmega3);
			this.groupBoxSInfo3.Controls.Add(this.labelOmega3);
			this.groupBoxSInfo3.Controls.Add(this.textBoxI3);
			this.groupBoxSInfo3.Controls.Add(this.labelI3);
			this.groupBoxSInfo3.Controls.Add(this.textBoxOmegadot3);
			this.groupBoxSInfo3.Controls.Add(this.labelOmegadot3);
			this.groupBoxSInfo3.Controls.Add(this.textBoxIdot3);
			this.groupBoxSInfo3.Controls.Add(this.labelIdot3);
			this.groupBoxSInfo3.Controls.Add(this.textBoxD3);
			this.groupBoxSInfo3.Controls.Add(this.labelD3);
			this.groupBoxSInfo3.Location = new System.Drawing.Point(8, 8);
			this.groupBoxSInfo3.Name = "groupBoxSInfo3";
			this.groupBoxSInfo3.Size = new System.Drawing.Size(488, 216);
			this.groupBoxSInfo3.TabIndex = 73;
			this.groupBoxSInfo3.TabStop = false;
			this.groupBoxSInfo3.Text = "Важная информация текущего спутника";
			// 
			// textBoxSqrtA3
			// 
			this.textBoxSqrtA3.Location = new System.Drawing.Point(296, 16);
			this.textBoxSqrtA3.Name = "textBoxSqrtA3";
			this.textBoxSqrtA3.ReadOnly = true;
			this.textBoxSqrtA3.Size = new System.Drawing.Size(176, 20);
			this.textBoxSqrtA3.TabIndex = 21;
			this.textBoxSqrtA3.Text = "";
			// 
			// labelSqrtA3
			// 
			this.labelSqrtA3.Location = new System.Drawing.Point(8, 16);
			this.labelSqrtA3.Name = "labelSqrtA3";
			this.labelSqrtA3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelSqrtA3.Size = new System.Drawing.Size(280, 16);
			this.labelSqrtA3.TabIndex = 31;
			this.labelSqrtA3.Text = "Корень орбиты";
			// 
			// textBoxOmega3
			// 
			this.textBoxOmega3.Location = new System.Drawing.Point(296, 48);
			this.textBoxOmega3.Name = "textBoxOmega3";
			this.textBoxOmega3.ReadOnly = true;
			this.textBoxOmega3.Size = new System.Drawing.Size(176, 20);
			this.textBoxOmega3.TabIndex = 23;
			this.textBoxOmega3.Text = "";
			// 
			// labelOmega3
			// 
			this.labelOmega3.Location = new System.Drawing.Point(8, 48);
			this.labelOmega3.Name = "labelOmega3";
			this.labelOmega3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelOmega3.Size = new System.Drawing.Size(280, 16);
			this.labelOmega3.TabIndex = 32;
			this.labelOmega3.Text = "Долгота восходящего узла орбитальной плоскости";
			// 
			// textBoxI3
			// 
			this.textBoxI3.Location = new System.Drawing.Point(296, 80);
			this.textBoxI3.Name = "textBoxI3";
			this.textBoxI3.ReadOnly = true;
			this.textBoxI3.Size = new System.Drawing.Size(176, 20);
			this.textBoxI3.TabIndex = 25;
			this.textBoxI3.Text = "";
			// 
			// labelI3
			// 
			this.labelI3.Location = new System.Drawing.Point(8, 80);
			this.labelI3.Name = "labelI3";
			this.labelI3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelI3.Size = new System.Drawing.Size(280, 16);
			this.labelI3.TabIndex = 33;
			this.labelI3.Text = "Угол наклонения орбиты спутника";
			// 
			// textBoxOmegadot3
			// 
			this.textBoxOmegadot3.Location = new System.Drawing.Point(296, 112);
			this.textBoxOmegadot3.Name = "textBoxOmegadot3";
			this.textBoxOmegadot3.ReadOnly = true;
			this.textBoxOmegadot3.Size = new System.Drawing.Size(176, 20);
			this.textBoxOmegadot3.TabIndex = 28;
			this.textBoxOmegadot3.Text = "";
			// 
			// labelOmegadot3
			// 
			this.labelOmegadot3.Location = new System.Drawing.Point(8, 112);
			this.labelOmegadot3.Name = "labelOmegadot3";
			this.labelOmegadot3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelOmegadot3.Size = new System.Drawing.Size(280, 16);
			this.labelOmegadot3.TabIndex = 34;
			this.labelOmegadot3.Text = "Скорось изменения прямого восхождения";
			// 
			// textBoxIdot3
			// 
			this.textBoxIdot3.Location = new System.Drawing.Point(296, 144);
			this.textBoxIdot3.Name = "textBoxIdot3";
			this.textBoxIdot3.ReadOnly = true;
			this.textBoxIdot3.Size = new System.Drawing.Size(176, 20);
			this.textBoxIdot3.TabIndex = 29;
			this.textBoxIdot3.Text = "";
			// 
			// labelIdot3
			// 
			this.labelIdot3.Location = new System.Drawing.Point(8, 144);
			this.labelIdot3.Name = "labelIdot3";
			this.labelIdot3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelIdot3.Size = new System.Drawing.Size(280, 16);
			this.labelIdot3.TabIndex = 35;
			this.labelIdot3.Text = "Скорость изменения угла наклонения";
			// 
			// textBoxD3
			// 
			this.textBoxD3.Location = new System.Drawing.Point(296, 176);
			this.textBoxD3.Name = "textBoxD3";
			this.textBoxD3.ReadOnly = true;
			this.textBoxD3.Size = new System.Drawing.Size(176, 20);
			this.textBoxD3.TabIndex = 36;
			this.textBoxD3.Text = "";
			// 
			// labelD3
			// 
			this.labelD3.Location = new System.Drawing.Point(8, 176);
			this.labelD3.Name = "labelD3";
			this.labelD3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelD3.Size = new System.Drawing.Size(280, 16);
			this.labelD3.TabIndex = 40;
			this.labelD3.Text = "Расстояние до спутника (км)";
			// 
			// tabPageSatellite2
			// 
			this.tabPageSatellite2.Controls.Add(this.groupBoxSKoord2);
			this.tabPageSatellite2.Controls.Add(this.groupBoxSInfo2);
			this.tabPageSatellite2.Location = new System.Drawing.Point(4, 22);
			this.tabPageSatellite2.Name = "tabPageSatellite2";
			this.tabPageSatellite2.Size = new System.Drawing.Size(720, 246);
			this.tabPageSatellite2.TabIndex = 1;
			this.tabPageSatellite2.Text = "Спутник № 2";
			// 
			// groupBoxSKoord2
			// 
			this.groupBoxSKoord2.Controls.Add(this.labelSZ2);
			this.groupBoxSKoord2.Controls.Add(this.labelSY2);
			this.groupBoxSKoord2.Controls.Add(this.labelSX2);
			this.groupBoxSKoord2.Controls.Add(this.textBoxSZ2);
			this.groupBoxSKoord2.Controls.Add(this.textBoxSY2);
			this.groupBoxSKoord2.Controls.Add(this.textBoxSX2);
			this.groupBoxSKoord2.Location = new System.Drawing.Point(512, 8);
			this.groupBoxSKoord2.Name = "groupBoxSKoord2";
			this.groupBoxSKoord2.Size = new System.Drawing.Size(200, 120);
			this.groupBoxSKoord2.TabIndex = 73;
			this.groupBoxSKoord2.TabStop = false;
			this.groupBoxSKoord2.Text = "Координаты спутника";
			// 
			// labelSZ2
			// 
			this.labelSZ2.Location = new System.Drawing.Point(8, 88);
			this.labelSZ2.Name = "labelSZ2";
			this.labelSZ2.Size = new System.Drawing.Size(16, 16);
			this.labelSZ2.TabIndex = 5;
			this.labelSZ2.Text = "Z";
			// 
			// labelSY2
			// 
			this.labelSY2.Location = new System.Drawing.Point(8, 56);
			this.labelSY2.Name = "labelSY2";
			this.labelSY2.Size = new System.Drawing.Size(16, 16);
			this.labelSY2.TabIndex = 4;
			this.labelSY2.Text = "Y";
			// 
			// labelSX2
			// 
			this.labelSX2.Location = new System.Drawing.Point(8, 24);
			this.labelSX2.Name = "labelSX2";
			this.labelSX2.Size = new System.Drawing.Size(16, 16);
			this.labelSX2.TabIndex = 3;
			this.labelSX2.Text = "X";
			// 
			// textBoxSZ2
			// 
			this.textBoxSZ2.Location = new System.Drawing.Point(32, 88);
			this.textBoxSZ2.Name = "textBoxSZ2";
			this.textBoxSZ2.ReadOnly = true;
			this.textBoxSZ2.Size = new System.Drawing.Size(152, 20);
			this.textBoxSZ2.TabIndex = 2;
			this.textBoxSZ2.Text = "";
			// 
			// textBoxSY2
			// 
			this.textBoxSY2.Location = new System.Drawing.Point(32, 56);
			this.textBoxSY2.Name = "textBoxSY2";
			this.textBoxSY2.ReadOnly = true;
			this.textBoxSY2.Size = new System.Drawing.Size(152, 20);
			this.textBoxSY2.TabIndex = 1;
			this.textBoxSY2.Text = "";
			// 
			// textBoxSX2
			// 
			this.textBoxSX2.Location = new System.Drawing.Point(32, 24);
			this.textBoxSX2.Name = "textBoxSX2";
			this.textBoxSX2.ReadOnly = true;
			this.textBoxSX2.Size = new System.Drawing.Size(152, 20);
			this.textBoxSX2.TabIndex = 0;
			this.textBoxSX2.Text = "";
			// 
			// groupBoxSInfo2
			// 
			this.groupBoxSInfo2.Controls.Add(this.textBoxSqrtA2);
			this.groupBoxSInfo2.Controls.Add(this.labelSqrtA2);
			this.groupBoxSInfo2.Controls.Add(this.textBoxOmega2);
			this.groupBoxSInfo2.Controls.Add(this.labelOmega2);
			this.groupBoxSInfo2.Controls.Add(this.textBoxI2);
			this.groupBoxSInfo2.Controls.Add(this.labelI2);
			this.groupBoxSInfo2.Controls.Add(this.textBoxOmegadot2);
			this.groupBoxSInfo2.Controls.Add(this.labelOmegadot2);
			this.groupBoxSInfo2.Controls.Add(this.textBoxIdot2);
			this.groupBoxSInfo2.Controls.Add(this.labelIdot2);
			this.groupBoxSInfo2.Controls.Add(this.textBoxD2);
			this.groupBoxSInfo2.Controls.Add(this.labelD2);
			this.groupBoxSInfo2.Location = new System.Drawing.Point(8, 8);
			this.groupBoxSInfo2.Name = "groupBoxSInfo2";
			this.groupBoxSInfo2.Size = new System.Drawing.Size(488, 216);
			this.groupBoxSInfo2.TabIndex = 72;
			this.groupBoxSInfo2.TabStop = false;
			this.groupBoxSInfo2.Text = "Важная информация текущего спутника";
			// 
			// textBoxSqrtA2
			// 
			this.textBoxSqrtA2.Location = new System.Drawing.Point(296, 16);
			this.textBoxSqrtA2.Name = "textBoxSqrtA2";
			this.textBoxSqrtA2.ReadOnly = true;
			this.textBoxSqrtA2.Size = new System.Drawing.Size(176, 20);
			this.textBoxSqrtA2.TabIndex = 21;
			this.textBoxSqrtA2.Text = "";
			// 
			// labelSqrtA2
			// 
			this.labelSqrtA2.Location = new System.Drawing.Point(8, 16);
			this.labelSqrtA2.Name = "labelSqrtA2";
			this.labelSqrtA2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelSqrtA2.Size = new System.Drawing.Size(280, 16);
			this.labelSqrtA2.TabIndex = 31;
			this.labelSqrtA2.Text = "Корень орбиты";
			// 
			// textBoxOmega2
			// 
			this.textBoxOmega2.Location = new System.Drawing.Point(296, 48);
			this.textBoxOmega2.Name = "textBoxOmega2";
			this.textBoxOmega2.ReadOnly = true;
			this.textBoxOmega2.Size = new System.Drawing.Size(176, 20);
			this.textBoxOmega2.TabIndex = 23;
			this.textBoxOmega2.Text = "";
			// 
			// labelOmega2
			// 
			this.labelOmega2.Location = new System.Drawing.Point(8, 48);
			this.labelOmega2.Name = "labelOmega2";
			this.labelOmega2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelOmega2.Size = new System.Drawing.Size(280, 16);
			this.labelOmega2.TabIndex = 32;
			this.labelOmega2.Text = "Долгота восходящего узла орбитальной плоскости";
			// 
			// textBoxI2
			// 
			this.textBoxI2.Location = new System.Drawing.Point(296, 80);
			this.textBoxI2.Name = "textBoxI2";
			this.textBoxI2.ReadOnly = true;
			this.textBoxI2.Size = new System.Drawing.Size(176, 20);
			this.textBoxI2.TabIndex = 25;
			this.textBoxI2.Text = "";
			// 
			// labelI2
			// 
			this.labelI2.Location = new System.Drawing.Point(8, 80);
			this.labelI2.Name = "labelI2";
			this.labelI2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelI2.Size = new System.Drawing.Size(280, 16);
			this.labelI2.TabIndex = 33;
			this.labelI2.Text = "Угол наклонения орбиты спутника";
			// 
			// textBoxOmegadot2
			// 
			this.textBoxOmegadot2.Location = new System.Drawing.Point(296, 112);
			this.textBoxOmegadot2.Name = "textBoxOmegadot2";
			this.textBoxOmegadot2.ReadOnly = true;
			this.textBoxOmegadot2.Size = new System.Drawing.Size(176, 20);
			this.textBoxOmegadot2.TabIndex = 28;
			this.textBoxOmegadot2.Text = "";
			// 
			// labelOmegadot2
			// 
			this.labelOmegadot2.Location = new System.Drawing.Point(8, 112);
			this.labelOmegadot2.Name = "labelOmegadot2";
			this.labelOmegadot2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelOmegadot2.Size = new System.Drawing.Size(280, 16);
			this.labelOmegadot2.TabIndex = 34;
			this.labelOmegadot2.Text = "Скорось изменения прямого восхождения";
			// 
			// textBoxIdot2
			// 
			this.textBoxIdot2.Location = new System.Drawing.Point(296, 144);
			this.textBoxIdot2.Name = "textBoxIdot2";
			this.textBoxIdot2.ReadOnly = true;
			this.textBoxIdot2.Size = new System.Drawing.Size(176, 20);
			this.textBoxIdot2.TabIndex = 29;
			this.textBoxIdot2.Text = "";
			// 
			// labelIdot2
			// 
			this.labelIdot2.Location = new System.Drawing.Point(8, 144);
			this.labelIdot2.Name = "labelIdot2";
			this.labelIdot2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelIdot2.Size = new System.Drawing.Size(280, 16);
			this.labelIdot2.TabIndex = 35;
			this.labelIdot2.Text = "Скорость изменения угла наклонения";
			// 
			// textBoxD2
			// 
			this.textBoxD2.Location = new System.Drawing.Point(296, 176);
			this.textBoxD2.Name = "textBoxD2";
			this.textBoxD2.ReadOnly = true;
			this.textBoxD2.Size = new System.Drawing.Size(176, 20);
			this.textBoxD2.TabIndex = 36;
			this.textBoxD2.Text = "";
			// 
			// labelD2
			// 
			this.labelD2.Location = new System.Drawing.Point(8, 176);
			this.labelD2.Name = "labelD2";
			this.labelD2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelD2.Size = new System.Drawing.Size(280, 16);
			this.labelD2.TabIndex = 40;
			this.labelD2.Text = "Расстояние до спутника (км)";
			// 
			// tabPageRes
			// 
			this.tabPageRes.Controls.Add(this.groupBoxOKoord);
			this.tabPageRes.Controls.Add(this.groupBoxSLAU);
			this.tabPageRes.Location = new System.Drawing.Point(4, 22);
			this.tabPageRes.Name = "tabPageRes";
			this.tabPageRes.Size = new System.Drawing.Size(720, 246);
			this.tabPageRes.TabIndex = 4;
			this.tabPageRes.Text = "Результаты моделирования";
			// 
			// groupBoxOKoord
			// 
			this.groupBoxOKoord.Controls.Add(this.labelZObject);
			this.groupBoxOKoord.Controls.Add(this.labelYObject);
			this.groupBoxOKoord.Controls.Add(this.labelXObject);
			this.groupBoxOKoord.Controls.Add(this.textBoxZObject);
			this.groupBoxOKoord.Controls.Add(this.textBoxYObject);
			this.groupBoxOKoord.Controls.Add(this.textBoxXObject);
			this.groupBoxOKoord.Location = new System.Drawing.Point(8, 184);
			this.groupBoxOKoord.Name = "groupBoxOKoord";
			this.groupBoxOKoord.Size = new System.Drawing.Size(704, 56);
			this.groupBoxOKoord.TabIndex = 73;
			this.groupBoxOKoord.TabStop = false;
			this.groupBoxOKoord.Text = "Координаты объекта";
			// 
			// labelZObject
			// 
			this.labelZObject.Location = new System.Drawing.Point(392, 24);
			this.labelZObject.Name = "labelZObject";
			this.labelZObject.Size = new System.Drawing.Size(24, 16);
			this.labelZObject.TabIndex = 73;
			this.labelZObject.Text = "Z=";
			// 
			// labelYObject
			// 
			this.labelYObject.Location = new System.Drawing.Point(200, 24);
			this.labelYObject.Name = "labelYObject";
			this.labelYObject.Size = new System.Drawing.Size(24, 16);
			this.labelYObject.TabIndex = 72;
			this.labelYObject.Text = "Y=";
			// 
			// labelXObject
			// 
			this.labelXObject.Location = new System.Drawing.Point(16, 24);
			this.labelXObject.Name = "labelXObject";
			this.labelXObject.Size = new System.Drawing.Size(24, 16);
			this.labelXObject.TabIndex = 71;
			this.labelXObject.Text = "X =";
			// 
			// textBoxZObject
			// 
			this.textBoxZObject.Location = new System.Drawing.Point(416, 24);
			this.textBoxZObject.Name = "textBoxZObject";
			this.textBoxZObject.ReadOnly = true;
			this.textBoxZObject.Size = new System.Drawing.Size(144, 20);
			this.textBoxZObject.TabIndex = 57;
			this.textBoxZObject.Text = "";
			// 
			// textBoxYObject
			// 
			this.textBoxYObject.Location = new System.Drawing.Point(224, 24);
			this.textBoxYObject.Name = "textBoxYObject";
			this.textBoxYObject.ReadOnly = true;
			this.textBoxYObject.Size = new System.Drawing.Size(144, 20);
			this.textBoxYObject.TabIndex = 56;
			this.textBoxYObject.Text = "";
			// 
			// textBoxXObject
			// 
			this.textBoxXObject.Location = new System.Drawing.Point(40, 24);
			this.textBoxXObject.Name = "textBoxXObject";
			this.textBoxXObject.ReadOnly = true;
			this.textBoxXObject.Size = new System.Drawing.Size(144, 20);
			this.textBoxXObject.TabIndex = 55;
			this.textBoxXObject.Text = "";
			// 
			// groupBoxSLAU
			// 
			this.groupBoxSLAU.Controls.Add(this.labelB3);
			this.groupBoxSLAU.Controls.Add(this.labelB2);
			this.groupBoxSLAU.Controls.Add(this.labelB1);
			this.groupBoxSLAU.Controls.Add(this.labelA33);
			this.groupBoxSLAU.Controls.Add(this.labelA23);
			this.groupBoxSLAU.Controls.Add(this.labelA13);
			this.groupBoxSLAU.Controls.Add(this.labelA32);
			this.groupBoxSLAU.Controls.Add(this.labelA22);
			this.groupBoxSLAU.Controls.Add(this.labelA12);
			this.groupBoxSLAU.Controls.Add(this.labelA31);
			this.groupBoxSLAU.Controls.Add(this.labelA21);
			this.groupBoxSLAU.Controls.Add(this.labelA11);
			this.groupBoxSLAU.Controls.Add(this.label43);
			this.groupBoxSLAU.Controls.Add(this.label42);
			this.groupBoxSLAU.Controls.Add(this.label41);
			this.groupBoxSLAU.Controls.Add(this.label40);
			this.groupBoxSLAU.Controls.Add(this.label39);
			this.groupBoxSLAU.Controls.Add(this.label38);
			this.groupBoxSLAU.Controls.Add(this.label37);
			this.groupBoxSLAU.Controls.Add(this.label36);
			this.groupBoxSLAU.Controls.Add(this.label29);
			this.groupBoxSLAU.Controls.Add(this.label28);
			this.groupBoxSLAU.Controls.Add(this.label27);
			this.groupBoxSLAU.Controls.Add(this.label26);
			this.groupBoxSLAU.Controls.Add(this.textBoxA11);
			this.groupBoxSLAU.Controls.Add(this.textBoxA21);
			this.groupBoxSLAU.Controls.Add(this.textBoxA31);
			this.groupBoxSLAU.Controls.Add(this.textBoxA22);
			this.groupBoxSLAU.Controls.Add(this.textBoxA32);
			this.groupBoxSLAU.Controls.Add(this.textBoxA12);
			this.groupBoxSLAU.Controls.Add(this.textBoxA33);
			this.groupBoxSLAU.Controls.Add(this.textBoxA13);
			this.groupBoxSLAU.Controls.Add(this.textBoxA23);
			this.groupBoxSLAU.Controls.Add(this.textBoxB1);
			this.groupBoxSLAU.Controls.Add(this.textBoxB3);
			this.groupBoxSLAU.Controls.Add(this.textBoxB2);
			this.groupBoxSLAU.Location = new System.Drawing.Point(8, 8);
			this.groupBoxSLAU.Name = "groupBoxSLAU";
			this.groupBoxSLAU.Size = new System.Drawing.Size(704, 168);
			this.groupBoxSLAU.TabIndex = 72;
			this.groupBoxSLAU.TabStop = false;
			this.groupBoxSLAU.Text = "СЛАУ нахождения координат наблюдателя";
			// 
			// labelB3
			// 
			this.labelB3.Location = new System.Drawing.Point(608, 120);
			this.labelB3.Name = "labelB3";
			this.labelB3.Size = new System.Drawing.Size(24, 16);
			this.labelB3.TabIndex = 93;
			this.labelB3.Text = "B3";
			// 
			// labelB2
			// 
			this.labelB2.Location = new System.Drawing.Point(608, 72);
			this.labelB2.Name = "labelB2";
			this.labelB2.Size = new System.Drawing.Size(24, 16);
			this.labelB2.TabIndex = 92;
			this.labelB2.Text = "B2";
			// 
			// labelB1
			// 
			this.labelB1.Location = new System.Drawing.Point(608, 16);
			this.labelB1.Name = "labelB1";
			this.labelB1.Size = new System.Drawing.Size(24, 16);
			this.labelB1.TabIndex = 91;
			this.labelB1.Text = "B1";
			// 
			// labelA33
			// 
			this.labelA33.Location = new System.Drawing.Point(440, 112);
			this.labelA33.Name = "labelA33";
			this.labelA33.Size = new System.Drawing.Size(24, 16);
			this.labelA33.TabIndex = 90;
			this.labelA33.Text = "A33";
			// 
			// labelA23
			// 
			this.labelA23.Location = new System.Drawing.Point(440, 64);
			this.labelA23.Name = "labelA23";
			this.labelA23.Size = new System.Drawing.Size(24, 16);
			this.labelA23.TabIndex = 89;
			this.labelA23.Text = "A23";
			// 
			// labelA13
			// 
			this.labelA13.Location = new System.Drawing.Point(440, 16);
			this.labelA13.Name = "labelA13";
			this.labelA13.Size = new System.Drawing.Size(24, 16);
			this.labelA13.TabIndex = 88;
			this.labelA13.Text = "A13";
			// 
			// labelA32
			// 
			this.labelA32.Location = new System.Drawing.Point(248, 112);
			this.labelA32.Name = "labelA32";
			this.labelA32.Size = new System.Drawing.Size(24, 16);
			this.labelA32.TabIndex = 87;
			this.labelA32.Text = "A32";
			// 
			// labelA22
			// 
			this.labelA22.Location = new System.Drawing.Point(248, 64);
			this.labelA22.Name = "labelA22";
			this.labelA22.Size = new System.Drawing.Size(24, 16);
			this.labelA22.TabIndex = 86;
			this.labelA22.Text = "A22";
			// 
			// labelA12
			// 
			this.labelA12.Location = new System.Drawing.Point(248, 16);
			this.labelA12.Name = "labelA12";
			this.labelA12.Size = new System.Drawing.Size(24, 16);
			this.labelA12.TabIndex = 85;
			this.labelA12.Text = "A12";
			// 
			// labelA31
			// 
			this.labelA31.Location = new System.Drawing.Point(56, 112);
			this.labelA31.Name = "labelA31";
			this.labelA31.Size = new System.Drawing.Size(24, 16);
			this.labelA31.TabIndex = 84;
			this.labelA31.Text = "A31";
			// 
			// labelA21
			// 
			this.labelA21.Location = new System.Drawing.Point(56, 64);
			this.labelA21.Name = "labelA21";
			this.labelA21.Size = new System.Drawing.Size(24, 16);
			this.labelA21.TabIndex = 83;
			this.labelA21.Text = "A21";
			// 
			// labelA11
			// 
			this.labelA11.Location = new System.Drawing.Point(56, 16);
			this.labelA11.Name = "labelA11";
			this.labelA11.Size = new System.Drawing.Size(24, 16);
			this.labelA11.TabIndex = 82;
			this.labelA11.Text = "A11";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(520, 136);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(56, 16);
			this.label43.TabIndex = 81;
			this.label43.Text = "======";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(520, 88);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(56, 16);
			this.label42.TabIndex = 80;
			this.label42.Text = "======";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(520, 40);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(56, 16);
			this.label41.TabIndex = 79;
			this.label41.Text = "======";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(336, 136);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(56, 16);
			this.label40.TabIndex = 78;
			this.label40.Text = " +   Z    *";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(336, 88);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(56, 16);
			this.label39.TabIndex = 77;
			this.label39.Text = " +   Z    *";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(336, 40);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(56, 16);
			this.label38.TabIndex = 76;
			this.label38.Text = " +   Z    *";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(152, 136);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(56, 16);
			this.label37.TabIndex = 75;
			this.label37.Text = " +   Y    *";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(152, 88);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(56, 16);
			this.label36.TabIndex = 74;
			this.label36.Text = " +   Y    *";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(152, 40);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(56, 16);
			this.label29.TabIndex = 73;
			this.label29.Text = " +   Y    *";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 136);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(24, 16);
			this.label28.TabIndex = 72;
			this.label28.Text = "X *";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(8, 88);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(24, 16);
			this.label27.TabIndex = 71;
			this.label27.Text = "X *";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 40);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(24, 16);
			this.label26.TabIndex = 70;
			this.label26.Text = "X *";
			// 
			// textBoxA11
			// 
			this.textBoxA11.Location = new System.Drawing.Point(40, 40);
			this.textBoxA11.Name = "textBoxA11";
			this.textBoxA11.ReadOnly = true;
			this.textBoxA11.TabIndex = 58;
			this.textBoxA11.Text = "";
			// 
			// textBoxA21
			// 
			this.textBoxA21.Location = new System.Drawing.Point(40, 88);
			this.textBoxA21.Name = "textBoxA21";
			this.textBoxA21.ReadOnly = true;
			this.textBoxA21.TabIndex = 61;
			this.textBoxA21.Text = "";
			// 
			// textBoxA31
			// 
			this.textBoxA31.Location = new System.Drawing.Point(40, 136);
			this.textBoxA31.Name = "textBoxA31";
			this.textBoxA31.ReadOnly = true;
			this.textBoxA31.TabIndex = 64;
			this.textBoxA31.Text = "";
			// 
			// textBoxA22
			// 
			this.textBoxA22.Location = new System.Drawing.Point(224, 88);
			this.textBoxA22.Name = "textBoxA22";
			this.textBoxA22.ReadOnly = true;
			this.textBoxA22.TabIndex = 62;
			this.textBoxA22.Text = "";
			// 
			// textBoxA32
			// 
			this.textBoxA32.Location = new System.Drawing.Point(224, 136);
			this.textBoxA32.Name = "textBoxA32";
			this.textBoxA32.ReadOnly = true;
			this.textBoxA32.TabIndex = 65;
			this.textBoxA32.Text = "";
			// 
			// textBoxA12
			// 
			this.textBoxA12.Location = new System.Drawing.Point(224, 40);
			this.textBoxA12.Name = "textBoxA12";
			this.textBoxA12.ReadOnly = true;
			this.textBoxA12.TabIndex = 59;
			this.textBoxA12.Text = "";
			// 
			// textBoxA33
			// 
			this.textBoxA33.Location = new System.Drawing.Point(408, 136);
			this.textBoxA33.Name = "textBoxA33";
			this.textBoxA33.ReadOnly = true;
			this.textBoxA33.TabIndex = 66;
			this.textBoxA33.Text = "";
			// 
			// textBoxA13
			// 
			this.textBoxA13.Location = new System.Drawing.Point(408, 40);
			this.textBoxA13.Name = "textBoxA13";
			this.textBoxA13.ReadOnly = true;
			this.textBoxA13.TabIndex = 60;
			this.textBoxA13.Text = "";
			// 
			// textBoxA23
			// 
			this.textBoxA23.Location = new System.Drawing.Point(408, 88);
			this.textBoxA23.Name = "textBoxA23";
			this.textBoxA23.ReadOnly = true;
			this.textBoxA23.TabIndex = 63;
			this.textBoxA23.Text = "";
			// 
			// textBoxB1
			// 
			this.textBoxB1.Location = new System.Drawing.Point(584, 40);
			this.textBoxB1.Name = "textBoxB1";
			this.textBoxB1.ReadOnly = true;
			this.textBoxB1.TabIndex = 67;
			this.textBoxB1.Text = "";
			// 
			// textBoxB3
			// 
			this.textBoxB3.Location = new System.Drawing.Point(584, 136);
			this.textBoxB3.Name = "textBoxB3";
			this.textBoxB3.ReadOnly = true;
			this.textBoxB3.TabIndex = 69;
			this.textBoxB3.Text = "";
			// 
			// textBoxB2
			// 
			this.textBoxB2.Location = new System.Drawing.Point(584, 88);
			this.textBoxB2.Name = "textBoxB2";
			this.textBoxB2.ReadOnly = true;
			this.textBoxB2.TabIndex = 68;
			this.textBoxB2.Text = "";
			// 
			// textBoxCurrentTime
			// 
			this.textBoxCurrentTime.Location = new System.Drawing.Point(432, 8);
			this.textBoxCurrentTime.Name = "textBoxCurrentTime";
			this.textBoxCurrentTime.ReadOnly = true;
			this.textBoxCurrentTime.Size = new System.Drawing.Size(48, 20);
			this.textBoxCurrentTime.TabIndex = 72;
			this.textBoxCurrentTime.Text = "";
			// 
			// labelCurrentTime
			// 
			this.labelCurrentTime.Location = new System.Drawing.Point(320, 8);
			this.labelCurrentTime.Name = "labelCurrentTime";
			this.labelCurrentTime.TabIndex = 73;
			this.labelCurrentTime.Text = "Текущее время";
			// 
			// groupBoxInfoBase
			// 
			this.groupBoxInfoBase.Controls.Add(this.textBoxSatelliteBase);
			this.groupBoxInfoBase.Controls.Add(this.labelSatelliteBase);
			this.groupBoxInfoBase.Controls.Add(this.textBoxDistance);
			this.groupBoxInfoBase.Controls.Add(this.labelDistance);
			this.groupBoxInfoBase.Controls.Add(this.buttonDLoad);
			this.groupBoxInfoBase.Controls.Add(this.buttonSLoad);
			this.groupBoxInfoBase.Location = new System.Drawing.Point(0, 32);
			this.groupBoxInfoBase.Name = "groupBoxInfoBase";
			this.groupBoxInfoBase.Size = new System.Drawing.Size(728, 112);
			this.groupBoxInfoBase.TabIndex = 74;
			this.groupBoxInfoBase.TabStop = false;
			this.groupBoxInfoBase.Text = "Информационный блок";
			// 
			// buttonStart
			// 
			this.buttonStart.Enabled = false;
			this.buttonStart.Location = new System.Drawing.Point(520, 8);
			this.buttonStart.Name = "buttonStart";
			this.buttonStart.Size = new System.Drawing.Size(192, 23);
			this.buttonStart.TabIndex = 75;
			this.buttonStart.Text = "Старт";
			this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Interval = 1000;
			this.timer.Tick += new System.EventHandler(this.updateTimer);
			// 
			// textBoxTimeModelling
			// 
			this.textBoxTimeModelling.Location = new System.Drawing.Point(256, 8);
			this.textBoxTimeModelling.Name = "textBoxTimeModelling";
			this.textBoxTimeModelling.ReadOnly = true;
			this.textBoxTimeModelling.Size = new System.Drawing.Size(48, 20);
			this.textBoxTimeModelling.TabIndex = 76;
			this.textBoxTimeModelling.Text = "0";
			// 
			// labelTimeModelling
			// 
			this.labelTimeModelling.Location = new System.Drawing.Point(128, 8);
			this.labelTimeModelling.Name = "labelTimeModelling";
			this.labelTimeModelling.Size = new System.Drawing.Size(128, 23);
			this.labelTimeModelling.TabIndex = 77;
			this.labelTimeModelling.Text = "Время моделирования";
			// 
			// tabPageConnection
			// 
			this.tabPageConnection.Controls.Add(this.groupBoxTCP);
			this.tabPageConnection.Location = new System.Drawing.Point(4, 22);
			this.tabPageConnection.Name = "tabPageConnection";
			this.tabPageConnection.Size = new System.Drawing.Size(720, 246);
			this.tabPageConnection.TabIndex = 5;
			this.tabPageConnection.Text = "Настройка соединения";
			// 
			// groupBoxTCP
			// 
			this.groupBoxTCP.BackColor = System.Drawing.SystemColors.Control;
			this.groupBoxTCP.Controls.Add(this.pictureBoxStatus);
			this.groupBoxTCP.Controls.Add(this.groupBoxStatus);
			this.groupBoxTCP.Controls.Add(this.buttonSetConnection);
			this.groupBoxTCP.Controls.Add(this.groupBoxNamePort);
			this.groupBoxTCP.Controls.Add(this.groupBoxConnection);
			this.groupBoxTCP.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.groupBoxTCP.Location = new System.Drawing.Point(8, 8);
			this.groupBoxTCP.Name = "groupBoxTCP";
			this.groupBoxTCP.Size = new System.Drawing.Size(704, 232);
			this.groupBoxTCP.TabIndex = 1;
			this.groupBoxTCP.TabStop = false;
			this.groupBoxTCP.Text = "Настройка TCP соединения";
			// 
			// pictureBoxStatus
			// 
			this.pictureBoxStatus.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxStatus.Image")));
			this.pictureBoxStatus.Location = new System.Drawing.Point(576, 104);
			this.pictureBoxStatus.Name = "pictureBoxStatus";
			this.pictureBoxStatus.Size = new System.Drawing.Size(112, 112);
			this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxStatus.TabIndex = 6;
			this.pictureBoxStatus.TabStop = false;
			// 
			// groupBoxStatus
			// 
			this.groupBoxStatus.Controls.Add(this.textBoxStatus);
			this.groupBoxStatus.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.groupBoxStatus.Location = new System.Drawing.Point(16, 144);
			this.groupBoxStatus.Name = "groupBoxStatus";
			this.groupBoxStatus.Size = new System.Drawing.Size(520, 72);
			this.groupBoxStatus.TabIndex = 4;
			this.groupBoxStatus.TabStop = false;
			this.groupBoxStatus.Text = "Статус соединения";
			// 
			// textBoxStatus
			// 
			this.textBoxStatus.BackColor = System.Drawing.Color.Red;
			this.textBoxStatus.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.textBoxStatus.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.textBoxStatus.Location = new System.Drawing.Point(16, 32);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.ReadOnly = true;
			this.textBoxStatus.Size = new System.Drawing.Size(496, 29);
			this.textBoxStatus.TabIndex = 3;
			this.textBoxStatus.Text = "Соединение с программой визуализации не установлено";
			// 
			// buttonSetConnection
			// 
			this.buttonSetConnection.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.buttonSetConnection.Location = new System.Drawing.Point(528, 32);
			this.buttonSetConnection.Name = "buttonSetConnection";
			this.buttonSetConnection.Size = new System.Drawing.Size(160, 56);
			this.buttonSetConnection.TabIndex = 2;
			this.buttonSetConnection.Text = "Установить соединение";
			this.buttonSetConnection.Click += new System.EventHandler(this.buttonSetConnection_Click);
			// 
			// groupBoxNamePort
			// 
			this.groupBoxNamePort.Controls.Add(this.textBoxNamePort);
			this.groupBoxNamePort.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.groupBoxNamePort.Location = new System.Drawing.Point(360, 24);
			this.groupBoxNamePort.Name = "groupBoxNamePort";
			this.groupBoxNamePort.Size = new System.Drawing.Size(160, 96);
			this.groupBoxNamePort.TabIndex = 1;
			this.groupBoxNamePort.TabStop = false;
			this.groupBoxNamePort.Text = "Номер порта";
			// 
			// textBoxNamePort
			// 
			this.textBoxNamePort.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.textBoxNamePort.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.textBoxNamePort.Location = new System.Drawing.Point(8, 48);
			this.textBoxNamePort.Name = "textBoxNamePort";
			this.textBoxNamePort.Size = new System.Drawing.Size(144, 27);
			this.textBoxNamePort.TabIndex = 0;
			this.textBoxNamePort.Text = "Введите номер";
			// 
			// groupBoxConnection
			// 
			this.groupBoxConnection.Controls.Add(this.textBoxNameServer);
			this.groupBoxConnection.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.groupBoxConnection.Location = new System.Drawing.Point(16, 24);
			this.groupBoxConnection.Name = "groupBoxConnection";
			this.groupBoxConnection.Size = new System.Drawing.Size(328, 96);
			this.groupBoxConnection.TabIndex = 0;
			this.groupBoxConnection.TabStop = false;
			this.groupBoxConnection.Text = "Имя компьютера с запущеной программой визуализации";
			// 
			// textBoxNameServer
			// 
			this.textBoxNameServer.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.textBoxNameServer.Location = new System.Drawing.Point(8, 48);
			this.textBoxNameServer.Name = "textBoxNameServer";
			this.textBoxNameServer.Size = new System.Drawing.Size(312, 27);
			this.textBoxNameServer.TabIndex = 0;
			this.textBoxNameServer.Text = "Введите имя компьютера";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(728, 417);
			this.Controls.Add(this.labelTimeModelling);
			this.Controls.Add(this.textBoxTimeModelling);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.groupBoxInfoBase);
			this.Controls.Add(this.labelCurrentTime);
			this.Controls.Add(this.textBoxCurrentTime);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toolBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GPS-приёмник";
			this.tabControl1.ResumeLayout(false);
			this.tabPageSatellite1.ResumeLayout(false);
			this.groupBoxSKoord1.ResumeLayout(false);
			this.groupBoxSInfo1.ResumeLayout(false);
			this.tabPageSatellite3.ResumeLayout(false);
			this.groupBoxSKoord3.ResumeLayout(false);
			this.groupBoxSInfo3.ResumeLayout(false);
			this.tabPageSatellite2.ResumeLayout(false);
			this.groupBoxSKoord2.ResumeLayout(false);
			this.groupBoxSInfo2.ResumeLayout(false);
			this.tabPageRes.ResumeLayout(false);
			this.groupBoxOKoord.ResumeLayout(false);
			this.groupBoxSLAU.ResumeLayout(false);
			this.groupBoxInfoBase.ResumeLayout(false);
			this.tabPageConnection.ResumeLayout(false);
			this.groupBoxTCP.ResumeLayout(false);
			this.groupBoxStatus.ResumeLayout(false);
			this.groupBoxNamePort.ResumeLayout(false);
			this.groupBoxConnection.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread. Run blocks until the
		/// form closes.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.Run(new Form1());
		}
		/// <summary>
		/// Runs after the user confirms a satellite file. Each model parses the file and extracts
		/// its own record, and the orbital values from Rreg are shown on the matching tab. The
		/// distance boxes stay empty here, because distances come from the second file.
		/// </summary>
		private void openFileDialogSLoad_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			string fileName;
			fileName = openFileDialogSLoad.FileName;
			textBoxSatelliteBase.Text = fileName;
			GPS1.openfileS(fileName);
			GPS1.receive_packet(Satellite_1);
			
			GPS2.openfileS(fileName);
			GPS2.receive_packet(Satellite_2);

			GPS3.openfileS(fileName);
			GPS3.receive_packet(Satellite_3);
			
			textBoxSqrtA1.Text = GPS1.Rreg.SqrtA.ToString();
			textBoxOmega1.Text = GPS1.Rreg.OMEGA0.ToString();
			textBoxI1.Text = GPS1.Rreg.i0.ToString();
			textBoxOmegadot1.Text = GPS1.Rreg.OMEGADOT.ToString();
			textBoxIdot1.Text = GPS1.Rreg.IDOT.ToString();
			
			textBoxSqrtA2.Text = GPS2.Rreg.SqrtA.ToString();
			textBoxOmega2.Text = GPS2.Rreg.OMEGA0.ToString();
			textBoxI2.Text = GPS2.Rreg.i0.ToString();
			textBoxOmegadot2.Text = GPS2.Rreg.OMEGADOT.ToString();
			textBoxIdot2.Text = GPS2.Rreg.IDOT.ToString();
			
			textBoxSqrtA3.Text = GPS3.Rreg.SqrtA.ToString();
			textBoxOmega3.Text = GPS3.Rreg.OMEGA0.ToString();
			textBoxI3.Text = GPS3.Rreg.i0.ToString();
			textBoxOmegadot3.Text = GPS3.Rreg.OMEGADOT.ToString();
			textBoxIdot3.Text = GPS3.Rreg.IDOT.ToString();
			// Enabling the distance button is what permits the second loading step.
			buttonDLoad.Enabled = true;
			
		}
		/// <summary>
		/// Dispatches on the Tag strings set on the toolbar buttons; a button with any other tag
		/// does nothing.
		/// </summary>
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
			switch((string)e.Button.Tag) {
				case "LoadSBase":
					buttonSLoad_Click(sender, e);
					break;
				case "About":
					AboutProgram(sender, e);
					break;
			}
		}

		/// <summary>
		/// The dialog's FileOk handler does the loading, so cancelling the dialog leaves everything
		/// unchanged.
		/// </summary>
		private void buttonSLoad_Click(object sender, System.EventArgs e) {
			openFileDialogSLoad.ShowDialog();
		}
		/// <summary>
		/// Shows the distances the models read from the distance file, before any solving. mkoord
		/// later overwrites these boxes with the values held in the solver's Buffer.
		/// </summary>
		public void ToText() {
			textBoxD1.Text = GPS1.Rreg.distance.ToString();
			textBoxD2.Text = GPS2.Rreg.distance.ToString();
			textBoxD3.Text = GPS3.Rreg.distance.ToString();
			
		}
		private void buttonDLoad_Click(object sender, System.EventArgs e) {
			openFileDialogDLoad.ShowDialog();
		}
		/// <summary>
		/// Each model reads the distance file and then sends its packet into Send_Info. Start is
		/// enabled only here, so a run can begin only once both files are loaded.
		/// </summary>
		private void openFileDialogDLoad_FileOk(object sender, System.ComponentModel.CancelEventArgs e) {
			string fileName;
			fileName = openFileDialogDLoad.FileName;
			textBoxDistance.Text = fileName;
			GPS1.openfileD(fileName);
			GPS2.openfileD(fileName);
			GPS3.openfileD(fileName);		
		
			ToText();
			GPS1.send_packet(Send_Info, Satellite_1);
			GPS2.send_packet(Send_Info, Satellite_2);
			GPS3.send_packet(Send_Info, Satellite_3);
			buttonStart.Enabled=true;
		}
		/// <summary>
		/// Builds one matrix row per satellite at GPS1's current time and shows each satellite's
		/// position, then solves with make_koord. It then shows the distances, the object position
		/// and the system. M is laid out row by row: M[0..2] are the X, Y and Z coefficients of the
		/// first equation, M[3..5] and M[6..8] those of the next two, and M[9..11] the right-hand
		/// sides B1..B3. This matches the X*A11 + Y*A12 + Z*A13 = B1 layout on the results tab.
		/// </summary>
		public void mkoord() {
			// All three rows use GPS1's time, which relies on nextstap advancing the three models
			// together.
			for (i = 0; i < 3; i++)
				Send_Info.Obrabotka.creatematrix(i,GPS1.time);
			textBoxSX1.Text=Send_Info.Obrabotka.Buffer[Satellite_1].X.ToString();
			textBoxSY1.Text=Send_Info.Obrabotka.Buffer[Satellite_1].Y.ToString();
			textBoxSZ1.Text=Send_Info.Obrabotka.Buffer[Satellite_1].Z.ToString();
			
			textBoxSX2.Text=Send_Info.Obrabotka.Buffer[Satellite_2].X.ToString();
			textBoxSY2.Text=Send_Info.Obrabotka.Buffer[Satellite_2].Y.ToString();
			textBoxSZ2.Text=Send_Info.Obrabotka.Buffer[Satellite_2].Z.ToString();

			textBoxSX3.Text=Send_Info.Obrabotka.Buffer[Satellite_3].X.ToString();
			textBoxSY3.Text=Send_Info.Obrabotka.Buffer[Satellite_3].Y.ToString();
			textBoxSZ3.Text=Send_Info.Obrabotka.Buffer[Satellite_3].Z.ToString();


			// make_koord must follow all three creatematrix calls; the distances and the result
			// are read only after it.
			Send_Info.Obrabotka.make_koord();
			textBoxD1.Text=Send_Info.Obrabotka.Buffer[Satellite_1].distance.ToString();
			textBoxD2.Text=Send_Info.Obrabotka.Buffer[Satellite_2].distance.ToString();
			textBoxD3.Text=Send_Info.Obrabotka.Buffer[Satellite_3].distance.ToString();
			textBoxXObject.Text=Send_Info.Obrabotka.X.ToString();
			textBoxYObject.Text=Send_Info.Obrabotka.Y.ToString();
			textBoxZObject.Text=Send_Info.Obrabotka.Z.ToString();
			textBoxA11.Text=Send_Info.Obrabotka.M[0].ToString();
			textBoxA12.Text=Send_Info.Obrabotka.M[1].ToString();
			textBoxA13.Text=Send_Info.Obrabotka.M[2].ToString();
			textBoxA21.Text=Send_Info.Obrabotka.M[3].ToString();
			textBoxA22.Text=Send_Info.Obrabotka.M[4].ToString();
			textBoxA23.Text=Send_Info.Obrabotka.M[5].ToString();
			textBoxA31.Text=Send_Info.Obrabotka.M[6].ToString();
			textBoxA32.Text=Send_Info.Obrabotka.M[7].ToString();
			textBoxA33.Text=Send_Info.Obrabotka.M[8].ToString();
			textBoxB1.Text=Send_Info.Obrabotka.M[9].ToString();
			textBoxB2.Text=Send_Info.Obrabotka.M[10].ToString();
			textBoxB3.Text=Send_Info.Obrabotka.M[11].ToString();
			
		}
		/// <summary>
		/// Advances each model one time step, re-extracts its packet for the new time and pushes it
		/// into Send_Info, in that order. This way Send_Info holds data for the step just taken.
		/// </summary>
		public void nextstap() {
			GPS1.next_time();
			GPS2.next_time();
			GPS3.next_time();
			GPS1.receive_packet(Satellite_1);
			GPS2.receive_packet(Satellite_2);
			GPS3.receive_packet(Satellite_3);
			GPS1.send_packet(Send_Info, Satellite_1);
			GPS2.send_packet(Send_Info, Satellite_2);
			GPS3.send_packet(Send_Info, Satellite_3);
		}

		/// <summary>
		/// Called when sending fails: it turns the status red and stops the run. The icon is loaded
		/// by a relative name, so it is looked up in the process's current directory.
		/// </summary>
		private void ConnectFalse() {
			System.Drawing.Icon icon;
			icon = new Icon("TRFFC10C.ico");
			pictureBoxStatus.Image = icon.ToBitmap();
			textBoxStatus.Text = "Соединение с программой визуализации не установлено";
			textBoxStatus.BackColor = Color.Red;
			start = false;
		}

		/// <summary>
		/// Fires every 1000 ms from the moment the form runs, whether or not a run is active. It
		/// first refreshes the clock display, then checks the connection, and only then performs
		/// one modelling step.
		/// </summary>
		private void updateTimer(object sender, System.EventArgs e) {
			LibWrap.GetSystemTime(st);
			string StrCurrentTime;
			// Shows the hour four hours ahead of st.hour, wrapping at 24 and padded to two digits.
			// For example, hour 3 gives "07", 19 gives "23", 20 gives "00" and 22 gives "02".
			if (st.hour < 20)
			{
				if (st.hour < 6)
					StrCurrentTime = "0" + (st.hour + 4).ToString();
				else
					StrCurrentTime = (st.hour + 4).ToString();
			}
			else
			{
				if (st.hour > 20)
					StrCurrentTime = "0" + (st.hour - 20).ToString();
				else
					StrCurrentTime = "00";
			}
			// Minutes and seconds are zero-padded in the same way, so minute 5 and second 7 append
			// ":05:07".
			if (st.minute < 10) 
				StrCurrentTime = StrCurrentTime + ":0" + st.minute.ToString();
			else
				StrCurrentTime = StrCurrentTime + ":" + st.minute.ToString(); 
			if (st.second < 10) 
				StrCurrentTime = StrCurrentTime + ":0" + st.second.ToString(); 
			else
				StrCurrentTime = StrCurrentTime + ":" + st.second.ToString();
			textBoxCurrentTime.Text = StrCurrentTime;
			// A lost connection stops the run on every tick, even when the simulation is paused,
			// and sets the button back to "Старт".
			if (!Send_Info.Sendtovisual.connect) {
				textBoxStatus.Text = "Соединение не установлено";
				textBoxStatus.BackColor = Color.Red;
				start = false;
				buttonStart.Text = "Старт";
			}
			// The displayed modelling time is the value from before this tick's advance.
			if (start) {
				textBoxTimeModelling.Text = GPS1.time.ToString();
				this.nextstap();
				// The limit is checked after nextstap, so a step that reaches 55 or more is not
				// solved or sent; it ends the run instead.
				if (GPS1.time < 55) {
					this.mkoord();
					Send_Info.tovisual(GPS1.time);
					try
					{
						// A failed send goes to ConnectFalse instead of escaping the timer
						// handler, so the clock keeps updating.
						Send_Info.Sendtovisual.Sending(Send_Info.Obrabotka.X, Send_Info.Obrabotka.Y, Send_Info.Obrabotka.Z);
					}
					catch
					{
						ConnectFalse();
					}
				}
				else {
					// End of run: the record is saved, a zero triple is sent and all three models
					// rewind to time 0, so the next Start begins a fresh run.
					Send_Info.ToVisual.savefile();
					try
					{
						Send_Info.Sendtovisual.Sending(0, 0, 0);
					}
					catch
					{
						ConnectFalse();
					}
					GPS1.time = 0;
					GPS2.time = 0;
					GPS3.time = 0;
					start = false;
					buttonStart.Text = "Старт";
				}
			}
		}
		/// <summary>
		/// The button caption holds the run state. If it shows the running caption, the click
		/// clears start and restores "Старт"; otherwise it sets start and switches to the running
		/// caption. The timer also resets the caption to "Старт", which keeps the caption and start
		/// in step.
		/// </summary>
		private void buttonStart_Click(object sender, System.EventArgs e) {
			start = true;
			if(buttonStart.Text=="Рауза")
				start = false;
			if (start) 
				buttonStart.Text = "Рауза";
			else 
				buttonStart.Text = "Старт";
		}
		/// <summary>
		/// A bad host or port only shows a message. The status turns green only if Sendtovisual
		/// reports connect afterwards, so a failed attempt leaves the previous status in place.
		/// </summary>
		private void buttonSetConnection_Click(object sender, System.EventArgs e) {
			try
			{
				Send_Info.Sendtovisual.OpenConnection(textBoxNameServer.Text, textBoxNamePort.Text);
			}
			catch
			{
				MessageBox.Show("Неверное задание сервера или номера порта", "Критическая ошибка");
			}
			if (Send_Info.Sendtovisual.connect) {
				System.Drawing.Icon icon;
				icon = new Icon("TRFFC10A.ico");
				// The replaced picture and the icon are released once the new bitmap is shown.
				System.Drawing.Image previous = pictureBoxStatus.Image;
				pictureBoxStatus.Image = icon.ToBitmap();
				previous.Dispose();
				icon.Dispose();
				textBoxStatus.Text = "Соединение с программой визуализации установлено";
				textBoxStatus.BackColor = Color.Green;
			}
		}

		/// <summary>
		/// Shown from both the Help menu item and the toolbar's About button.
		/// </summary>
		private void AboutProgram(object sender, System.EventArgs e) {
			MessageBox.Show("Программа принимает информацию от спутников и \n вычисляет координаты подвижного обьекта\n Автор программы: Иванов Пётр Сергеевич",
				"Информация о программе");
		}

		/// <summary>
		/// Closing the form ends Application.Run in Main.
		/// </summary>
		private void menuItemExit_Click(object sender, System.EventArgs e) {
			this.Close();
		}
	}
}
