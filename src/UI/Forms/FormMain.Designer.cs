namespace IrrigationDesign.UI.Forms
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportWord = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDesign = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTables = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConcreteDesign = new System.Windows.Forms.ToolStripMenuItem();
            this.groupCanal = new System.Windows.Forms.GroupBox();
            this.labelCanalB = new System.Windows.Forms.Label();
            this.textCanalB = new System.Windows.Forms.TextBox();
            this.labelCanalBedLevel = new System.Windows.Forms.Label();
            this.textCanalBedLevel = new System.Windows.Forms.TextBox();
            this.labelCanalWaterLevel = new System.Windows.Forms.Label();
            this.textCanalWaterLevel = new System.Windows.Forms.TextBox();
            this.labelCanalBermLevel = new System.Windows.Forms.Label();
            this.textCanalBermLevel = new System.Windows.Forms.TextBox();
            this.labelCanalBankLevel = new System.Windows.Forms.Label();
            this.textCanalBankLevel = new System.Windows.Forms.TextBox();
            this.labelCanalQ = new System.Windows.Forms.Label();
            this.textCanalQ = new System.Windows.Forms.TextBox();
            this.labelCanalZ1 = new System.Windows.Forms.Label();
            this.textCanalZ1 = new System.Windows.Forms.TextBox();
            this.labelCanalZ2 = new System.Windows.Forms.Label();
            this.textCanalZ2 = new System.Windows.Forms.TextBox();
            this.checkCanalByRAtio = new System.Windows.Forms.CheckBox();
            this.labelCanalVculVcanalRatio = new System.Windows.Forms.Label();
            this.textCanalVculVcanalRatio = new System.Windows.Forms.TextBox();
            this.labelCanalVcul = new System.Windows.Forms.Label();
            this.textCanalVcul = new System.Windows.Forms.TextBox();
            this.groupRoad = new System.Windows.Forms.GroupBox();
            this.labelRoadRoadLevel = new System.Windows.Forms.Label();
            this.textRoadRoadLevel = new System.Windows.Forms.TextBox();
            this.labelRoadRoadWidth = new System.Windows.Forms.Label();
            this.textRoadRoadWidth = new System.Windows.Forms.TextBox();
            this.labelRoadZ = new System.Windows.Forms.Label();
            this.textRoadZ = new System.Windows.Forms.TextBox();
            this.labelRoadD1 = new System.Windows.Forms.Label();
            this.textRoadD1 = new System.Windows.Forms.TextBox();
            this.labelRoadD2 = new System.Windows.Forms.Label();
            this.textRoadD2 = new System.Windows.Forms.TextBox();
            this.labelRoadFrictionCoefficient = new System.Windows.Forms.Label();
            this.textRoadFrictionCoefficient = new System.Windows.Forms.TextBox();
            this.groupHeadLoss = new System.Windows.Forms.GroupBox();
            this.labelHeadLossPHI = new System.Windows.Forms.Label();
            this.textHeadLossPHI = new System.Windows.Forms.TextBox();
            this.labelHeadLosst = new System.Windows.Forms.Label();
            this.textHeadLosst = new System.Windows.Forms.TextBox();
            this.labelHeadLossb = new System.Windows.Forms.Label();
            this.textHeadLossb = new System.Windows.Forms.TextBox();
            this.labelHeadLossAlpha = new System.Windows.Forms.Label();
            this.textHeadLossAlpha = new System.Windows.Forms.TextBox();
            this.labelHeadLossKen = new System.Windows.Forms.Label();
            this.textHeadLossKen = new System.Windows.Forms.TextBox();
            this.labelHeadLossKex = new System.Windows.Forms.Label();
            this.textHeadLossKex = new System.Windows.Forms.TextBox();
            this.groupConcrete = new System.Windows.Forms.GroupBox();
            this.labelConcreteFcu = new System.Windows.Forms.Label();
            this.textConcreteFcu = new System.Windows.Forms.TextBox();
            this.labelConcreteGama = new System.Windows.Forms.Label();
            this.textConcreteGama = new System.Windows.Forms.TextBox();
            this.groupSteel = new System.Windows.Forms.GroupBox();
            this.labelSteelFy = new System.Windows.Forms.Label();
            this.textSteelFy = new System.Windows.Forms.TextBox();
            this.labelSteelGama = new System.Windows.Forms.Label();
            this.textSteelGama = new System.Windows.Forms.TextBox();
            this.groupSoil = new System.Windows.Forms.GroupBox();
            this.labelSoilPhi = new System.Windows.Forms.Label();
            this.textSoilPhi = new System.Windows.Forms.TextBox();
            this.labelSoilGama = new System.Windows.Forms.Label();
            this.textSoilGama = new System.Windows.Forms.TextBox();
            this.labelSoilGroundWaterLevel = new System.Windows.Forms.Label();
            this.textSoilGroundWaterLevel = new System.Windows.Forms.TextBox();
            this.groupLiveLoad = new System.Windows.Forms.GroupBox();
            this.labelLiveLoadP1 = new System.Windows.Forms.Label();
            this.textLiveLoadP1 = new System.Windows.Forms.TextBox();
            this.checkLiveLoadLorry = new System.Windows.Forms.CheckBox();
            this.groupHyd = new System.Windows.Forms.GroupBox();
            this.labelHydNoOfVents = new System.Windows.Forms.Label();
            this.comboHydNoOfVents = new System.Windows.Forms.ComboBox();
            this.checkHydRectangle = new System.Windows.Forms.CheckBox();
            this.labelHydH = new System.Windows.Forms.Label();
            this.textHydH = new System.Windows.Forms.TextBox();
            this.groupStruc = new System.Windows.Forms.GroupBox();
            this.labelStrucDivideBy = new System.Windows.Forms.Label();
            this.textStrucDivideBy = new System.Windows.Forms.TextBox();
            this.buttonCalculate = new System.Windows.Forms.Button();
            this.textReport = new System.Windows.Forms.TextBox();
            this.groupCanal.SuspendLayout();
            this.groupRoad.SuspendLayout();
            this.groupHeadLoss.SuspendLayout();
            this.groupConcrete.SuspendLayout();
            this.groupSteel.SuspendLayout();
            this.groupSoil.SuspendLayout();
            this.groupLiveLoad.SuspendLayout();
            this.groupHyd.SuspendLayout();
            this.groupStruc.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuTools,
            this.menuDesign});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1104, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOpen,
            this.menuSave,
            this.menuSaveAs,
            this.menuExportWord,
            this.menuExportPdf,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Text = "&File";
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.menuOpen.Text = "Open…";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuSave.Text = "Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Name = "menuSaveAs";
            this.menuSaveAs.Text = "Save As…";
            this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
            // 
            // menuExportWord
            // 
            this.menuExportWord.Name = "menuExportWord";
            this.menuExportWord.Text = "Export to Word…";
            this.menuExportWord.Click += new System.EventHandler(this.menuExportWord_Click);
            // 
            // menuExportPdf
            // 
            this.menuExportPdf.Name = "menuExportPdf";
            this.menuExportPdf.Text = "Export to PDF…";
            this.menuExportPdf.Click += new System.EventHandler(this.menuExportPdf_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuTools
            // 
            this.menuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSettings});
            this.menuTools.Name = "menuTools";
            this.menuTools.Text = "&Tools";
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Text = "Settings…";
            this.menuSettings.Click += new System.EventHandler(this.menuSettings_Click);
            // 
            // menuDesign
            // 
            this.menuDesign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTables,
            this.menuConcreteDesign});
            this.menuDesign.Name = "menuDesign";
            this.menuDesign.Text = "&Design";
            // 
            // menuTables
            // 
            this.menuTables.Name = "menuTables";
            this.menuTables.Text = "Tables…";
            this.menuTables.Click += new System.EventHandler(this.menuTables_Click);
            // 
            // menuConcreteDesign
            // 
            this.menuConcreteDesign.Name = "menuConcreteDesign";
            this.menuConcreteDesign.Text = "Concrete design…";
            this.menuConcreteDesign.Click += new System.EventHandler(this.menuConcreteDesign_Click);
            // 
            // groupCanal
            // 
            this.groupCanal.Location = new System.Drawing.Point(12, 30);
            this.groupCanal.Name = "groupCanal";
            this.groupCanal.Size = new System.Drawing.Size(250, 306);
            this.groupCanal.TabIndex = 1;
            this.groupCanal.TabStop = false;
            this.groupCanal.Text = "Canal section";
            this.groupCanal.Controls.Add(this.labelCanalB);
            this.groupCanal.Controls.Add(this.textCanalB);
            this.groupCanal.Controls.Add(this.labelCanalBedLevel);
            this.groupCanal.Controls.Add(this.textCanalBedLevel);
            this.groupCanal.Controls.Add(this.labelCanalWaterLevel);
            this.groupCanal.Controls.Add(this.textCanalWaterLevel);
            this.groupCanal.Controls.Add(this.labelCanalBermLevel);
            this.groupCanal.Controls.Add(this.textCanalBermLevel);
            this.groupCanal.Controls.Add(this.labelCanalBankLevel);
            this.groupCanal.Controls.Add(this.textCanalBankLevel);
            this.groupCanal.Controls.Add(this.labelCanalQ);
            this.groupCanal.Controls.Add(this.textCanalQ);
            this.groupCanal.Controls.Add(this.labelCanalZ1);
            this.groupCanal.Controls.Add(this.textCanalZ1);
            this.groupCanal.Controls.Add(this.labelCanalZ2);
            this.groupCanal.Controls.Add(this.textCanalZ2);
            this.groupCanal.Controls.Add(this.checkCanalByRAtio);
            this.groupCanal.Controls.Add(this.labelCanalVculVcanalRatio);
            this.groupCanal.Controls.Add(this.textCanalVculVcanalRatio);
            this.groupCanal.Controls.Add(this.labelCanalVcul);
            this.groupCanal.Controls.Add(this.textCanalVcul);
            // 
            // labelCanalB
            // 
            this.labelCanalB.AutoSize = true;
            this.labelCanalB.Location = new System.Drawing.Point(6, 21);
            this.labelCanalB.Name = "labelCanalB";
            this.labelCanalB.Text = "b (m)";
            // 
            // textCanalB
            // 
            this.textCanalB.Location = new System.Drawing.Point(150, 18);
            this.textCanalB.Name = "textCanalB";
            this.textCanalB.Size = new System.Drawing.Size(90, 20);
            this.textCanalB.TabIndex = 1;
            // 
            // labelCanalBedLevel
            // 
            this.labelCanalBedLevel.AutoSize = true;
            this.labelCanalBedLevel.Location = new System.Drawing.Point(6, 47);
            this.labelCanalBedLevel.Name = "labelCanalBedLevel";
            this.labelCanalBedLevel.Text = "Bed level (m)";
            // 
            // textCanalBedLevel
            // 
            this.textCanalBedLevel.Location = new System.Drawing.Point(150, 44);
            this.textCanalBedLevel.Name = "textCanalBedLevel";
            this.textCanalBedLevel.Size = new System.Drawing.Size(90, 20);
            this.textCanalBedLevel.TabIndex = 3;
            // 
            // labelCanalWaterLevel
            // 
            this.labelCanalWaterLevel.AutoSize = true;
            this.labelCanalWaterLevel.Location = new System.Drawing.Point(6, 73);
            this.labelCanalWaterLevel.Name = "labelCanalWaterLevel";
            this.labelCanalWaterLevel.Text = "Water level (m)";
            // 
            // textCanalWaterLevel
            // 
            this.textCanalWaterLevel.Location = new System.Drawing.Point(150, 70);
            this.textCanalWaterLevel.Name = "textCanalWaterLevel";
            this.textCanalWaterLevel.Size = new System.Drawing.Size(90, 20);
            this.textCanalWaterLevel.TabIndex = 5;
            // 
            // labelCanalBermLevel
            // 
            this.labelCanalBermLevel.AutoSize = true;
            this.labelCanalBermLevel.Location = new System.Drawing.Point(6, 99);
            this.labelCanalBermLevel.Name = "labelCanalBermLevel";
            this.labelCanalBermLevel.Text = "Berm level (m)";
            // 
            // textCanalBermLevel
            // 
            this.textCanalBermLevel.Location = new System.Drawing.Point(150, 96);
            this.textCanalBermLevel.Name = "textCanalBermLevel";
            this.textCanalBermLevel.Size = new System.Drawing.Size(90, 20);
            this.textCanalBermLevel.TabIndex = 7;
            // 
            // labelCanalBankLevel
            // 
            this.labelCanalBankLevel.AutoSize = true;
            this.labelCanalBankLevel.Location = new System.Drawing.Point(6, 125);
            this.labelCanalBankLevel.Name = "labelCanalBankLevel";
            this.labelCanalBankLevel.Text = "Bank level (m)";
            // 
            // textCanalBankLevel
            // 
            this.textCanalBankLevel.Location = new System.Drawing.Point(150, 122);
            this.textCanalBankLevel.Name = "textCanalBankLevel";
            this.textCanalBankLevel.Size = new System.Drawing.Size(90, 20);
            this.textCanalBankLevel.TabIndex = 9;
            // 
            // labelCanalQ
            // 
            this.labelCanalQ.AutoSize = true;
            this.labelCanalQ.Location = new System.Drawing.Point(6, 151);
            this.labelCanalQ.Name = "labelCanalQ";
            this.labelCanalQ.Text = "Q (m³/s)";
            // 
            // textCanalQ
            // 
            this.textCanalQ.Location = new System.Drawing.Point(150, 148);
            this.textCanalQ.Name = "textCanalQ";
            this.textCanalQ.Size = new System.Drawing.Size(90, 20);
            this.textCanalQ.TabIndex = 11;
            // 
            // labelCanalZ1
            // 
            this.labelCanalZ1.AutoSize = true;
            this.labelCanalZ1.Location = new System.Drawing.Point(6, 177);
            this.labelCanalZ1.Name = "labelCanalZ1";
            this.labelCanalZ1.Text = "Z1";
            // 
            // textCanalZ1
            // 
            this.textCanalZ1.Location = new System.Drawing.Point(150, 174);
            this.textCanalZ1.Name = "textCanalZ1";
            this.textCanalZ1.Size = new System.Drawing.Size(90, 20);
            this.textCanalZ1.TabIndex = 13;
            // 
            // labelCanalZ2
            // 
            this.labelCanalZ2.AutoSize = true;
            this.labelCanalZ2.Location = new System.Drawing.Point(6, 203);
            this.labelCanalZ2.Name = "labelCanalZ2";
            this.labelCanalZ2.Text = "Z2";
            // 
            // textCanalZ2
            // 
            this.textCanalZ2.Location = new System.Drawing.Point(150, 200);
            this.textCanalZ2.Name = "textCanalZ2";
            this.textCanalZ2.Size = new System.Drawing.Size(90, 20);
            this.textCanalZ2.TabIndex = 15;
            // 
            // checkCanalByRAtio
            // 
            this.checkCanalByRAtio.AutoSize = true;
            this.checkCanalByRAtio.Location = new System.Drawing.Point(8, 228);
            this.checkCanalByRAtio.Name = "checkCanalByRAtio";
            this.checkCanalByRAtio.Size = new System.Drawing.Size(200, 17);
            this.checkCanalByRAtio.TabIndex = 16;
            this.checkCanalByRAtio.Text = "Vcul by ratio to Vcanal";
            // 
            // labelCanalVculVcanalRatio
            // 
            this.labelCanalVculVcanalRatio.AutoSize = true;
            this.labelCanalVculVcanalRatio.Location = new System.Drawing.Point(6, 255);
            this.labelCanalVculVcanalRatio.Name = "labelCanalVculVcanalRatio";
            this.labelCanalVculVcanalRatio.Text = "Vcul/Vcanal ratio";
            // 
            // textCanalVculVcanalRatio
            // 
            this.textCanalVculVcanalRatio.Location = new System.Drawing.Point(150, 252);
            this.textCanalVculVcanalRatio.Name = "textCanalVculVcanalRatio";
            this.textCanalVculVcanalRatio.Size = new System.Drawing.Size(90, 20);
            this.textCanalVculVcanalRatio.TabIndex = 18;
            // 
            // labelCanalVcul
            // 
            this.labelCanalVcul.AutoSize = true;
            this.labelCanalVcul.Location = new System.Drawing.Point(6, 281);
            this.labelCanalVcul.Name = "labelCanalVcul";
            this.labelCanalVcul.Text = "Vcul (m/s)";
            // 
            // textCanalVcul
            // 
            this.textCanalVcul.Location = new System.Drawing.Point(150, 278);
            this.textCanalVcul.Name = "textCanalVcul";
            this.textCanalVcul.Size = new System.Drawing.Size(90, 20);
            this.textCanalVcul.TabIndex = 20;
            // 
            // groupRoad
            // 
            this.groupRoad.Location = new System.Drawing.Point(12, 342);
            this.groupRoad.Name = "groupRoad";
            this.groupRoad.Size = new System.Drawing.Size(250, 176);
            this.groupRoad.TabIndex = 2;
            this.groupRoad.TabStop = false;
            this.groupRoad.Text = "Road section";
            this.groupRoad.Controls.Add(this.labelRoadRoadLevel);
            this.groupRoad.Controls.Add(this.textRoadRoadLevel);
            this.groupRoad.Controls.Add(this.labelRoadRoadWidth);
            this.groupRoad.Controls.Add(this.textRoadRoadWidth);
            this.groupRoad.Controls.Add(this.labelRoadZ);
            this.groupRoad.Controls.Add(this.textRoadZ);
            this.groupRoad.Controls.Add(this.labelRoadD1);
            this.groupRoad.Controls.Add(this.textRoadD1);
            this.groupRoad.Controls.Add(this.labelRoadD2);
            this.groupRoad.Controls.Add(this.textRoadD2);
            this.groupRoad.Controls.Add(this.labelRoadFrictionCoefficient);
            this.groupRoad.Controls.Add(this.textRoadFrictionCoefficient);
            // 
            // labelRoadRoadLevel
            // 
            this.labelRoadRoadLevel.AutoSize = true;
            this.labelRoadRoadLevel.Location = new System.Drawing.Point(6, 21);
            this.labelRoadRoadLevel.Name = "labelRoadRoadLevel";
            this.labelRoadRoadLevel.Text = "Road level (m)";
            // 
            // textRoadRoadLevel
            // 
            this.textRoadRoadLevel.Location = new System.Drawing.Point(150, 18);
            this.textRoadRoadLevel.Name = "textRoadRoadLevel";
            this.textRoadRoadLevel.Size = new System.Drawing.Size(90, 20);
            this.textRoadRoadLevel.TabIndex = 1;
            // 
            // labelRoadRoadWidth
            // 
            this.labelRoadRoadWidth.AutoSize = true;
            this.labelRoadRoadWidth.Location = new System.Drawing.Point(6, 47);
            this.labelRoadRoadWidth.Name = "labelRoadRoadWidth";
            this.labelRoadRoadWidth.Text = "Road width (m)";
            // 
            // textRoadRoadWidth
            // 
            this.textRoadRoadWidth.Location = new System.Drawing.Point(150, 44);
            this.textRoadRoadWidth.Name = "textRoadRoadWidth";
            this.textRoadRoadWidth.Size = new System.Drawing.Size(90, 20);
            this.textRoadRoadWidth.TabIndex = 3;
            // 
            // labelRoadZ
            // 
            this.labelRoadZ.AutoSize = true;
            this.labelRoadZ.Location = new System.Drawing.Point(6, 73);
            this.labelRoadZ.Name = "labelRoadZ";
            this.labelRoadZ.Text = "Side slope Z";
            // 
            // textRoadZ
            // 
            this.textRoadZ.Location = new System.Drawing.Point(150, 70);
            this.textRoadZ.Name = "textRoadZ";
            this.textRoadZ.Size = new System.Drawing.Size(90, 20);
            this.textRoadZ.TabIndex = 5;
            // 
            // labelRoadD1
            // 
            this.labelRoadD1.AutoSize = true;
            this.labelRoadD1.Location = new System.Drawing.Point(6, 99);
            this.labelRoadD1.Name = "labelRoadD1";
            this.labelRoadD1.Text = "D1 (m)";
            // 
            // textRoadD1
            // 
            this.textRoadD1.Location = new System.Drawing.Point(150, 96);
            this.textRoadD1.Name = "textRoadD1";
            this.textRoadD1.Size = new System.Drawing.Size(90, 20);
            this.textRoadD1.TabIndex = 7;
            // 
            // labelRoadD2
            // 
            this.labelRoadD2.AutoSize = true;
            this.labelRoadD2.Location = new System.Drawing.Point(6, 125);
            this.labelRoadD2.Name = "labelRoadD2";
            this.labelRoadD2.Text = "D2 (m)";
            // 
            // textRoadD2
            // 
            this.textRoadD2.Location = new System.Drawing.Point(150, 122);
            this.textRoadD2.Name = "textRoadD2";
            this.textRoadD2.Size = new System.Drawing.Size(90, 20);
            this.textRoadD2.TabIndex = 9;
            // 
            // labelRoadFrictionCoefficient
            // 
            this.labelRoadFrictionCoefficient.AutoSize = true;
            this.labelRoadFrictionCoefficient.Location = new System.Drawing.Point(6, 151);
            this.labelRoadFrictionCoefficient.Name = "labelRoadFrictionCoefficient";
            this.labelRoadFrictionCoefficient.Text = "Friction coefficient f";
            // 
            // textRoadFrictionCoefficient
            // 
            this.textRoadFrictionCoefficient.Location = new System.Drawing.Point(150, 148);
            this.textRoadFrictionCoefficient.Name = "textRoadFrictionCoefficient";
            this.textRoadFrictionCoefficient.Size = new System.Drawing.Size(90, 20);
            this.textRoadFrictionCoefficient.TabIndex = 11;
            // 
            // groupHeadLoss
            // 
            this.groupHeadLoss.Location = new System.Drawing.Point(12, 524);
            this.groupHeadLoss.Name = "groupHeadLoss";
            this.groupHeadLoss.Size = new System.Drawing.Size(250, 176);
            this.groupHeadLoss.TabIndex = 3;
            this.groupHeadLoss.TabStop = false;
            this.groupHeadLoss.Text = "Head loss";
            this.groupHeadLoss.Controls.Add(this.labelHeadLossPHI);
            this.groupHeadLoss.Controls.Add(this.textHeadLossPHI);
            this.groupHeadLoss.Controls.Add(this.labelHeadLosst);
            this.groupHeadLoss.Controls.Add(this.textHeadLosst);
            this.groupHeadLoss.Controls.Add(this.labelHeadLossb);
            this.groupHeadLoss.Controls.Add(this.textHeadLossb);
            this.groupHeadLoss.Controls.Add(this.labelHeadLossAlpha);
            this.groupHeadLoss.Controls.Add(this.textHeadLossAlpha);
            this.groupHeadLoss.Controls.Add(this.labelHeadLossKen);
            this.groupHeadLoss.Controls.Add(this.textHeadLossKen);
            this.groupHeadLoss.Controls.Add(this.labelHeadLossKex);
            this.groupHeadLoss.Controls.Add(this.textHeadLossKex);
            // 
            // labelHeadLossPHI
            // 
            this.labelHeadLossPHI.AutoSize = true;
            this.labelHeadLossPHI.Location = new System.Drawing.Point(6, 21);
            this.labelHeadLossPHI.Name = "labelHeadLossPHI";
            this.labelHeadLossPHI.Text = "Ø";
            // 
            // textHeadLossPHI
            // 
            this.textHeadLossPHI.Location = new System.Drawing.Point(150, 18);
            this.textHeadLossPHI.Name = "textHeadLossPHI";
            this.textHeadLossPHI.Size = new System.Drawing.Size(90, 20);
            this.textHeadLossPHI.TabIndex = 1;
            // 
            // labelHeadLosst
            // 
            this.labelHeadLosst.AutoSize = true;
            this.labelHeadLosst.Location = new System.Drawing.Point(6, 47);
            this.labelHeadLosst.Name = "labelHeadLosst";
            this.labelHeadLosst.Text = "t (m)";
            // 
            // textHeadLosst
            // 
            this.textHeadLosst.Location = new System.Drawing.Point(150, 44);
            this.textHeadLosst.Name = "textHeadLosst";
            this.textHeadLosst.Size = new System.Drawing.Size(90, 20);
            this.textHeadLosst.TabIndex = 3;
            // 
            // labelHeadLossb
            // 
            this.labelHeadLossb.AutoSize = true;
            this.labelHeadLossb.Location = new System.Drawing.Point(6, 73);
            this.labelHeadLossb.Name = "labelHeadLossb";
            this.labelHeadLossb.Text = "b (m)";
            // 
            // textHeadLossb
            // 
            this.textHeadLossb.Location = new System.Drawing.Point(150, 70);
            this.textHeadLossb.Name = "textHeadLossb";
            this.textHeadLossb.Size = new System.Drawing.Size(90, 20);
            this.textHeadLossb.TabIndex = 5;
            // 
            // labelHeadLossAlpha
            // 
            this.labelHeadLossAlpha.AutoSize = true;
            this.labelHeadLossAlpha.Location = new System.Drawing.Point(6, 99);
            this.labelHeadLossAlpha.Name = "labelHeadLossAlpha";
            this.labelHeadLossAlpha.Text = "Alpha (°)";
            // 
            // textHeadLossAlpha
            // 
            this.textHeadLossAlpha.Location = new System.Drawing.Point(150, 96);
            this.textHeadLossAlpha.Name = "textHeadLossAlpha";
            this.textHeadLossAlpha.Size = new System.Drawing.Size(90, 20);
            this.textHeadLossAlpha.TabIndex = 7;
            // 
            // labelHeadLossKen
            // 
            this.labelHeadLossKen.AutoSize = true;
            this.labelHeadLossKen.Location = new System.Drawing.Point(6, 125);
            this.labelHeadLossKen.Name = "labelHeadLossKen";
            this.labelHeadLossKen.Text = "Ken";
            // 
            // textHeadLossKen
            // 
            this.textHeadLossKen.Location = new System.Drawing.Point(150, 122);
            this.textHeadLossKen.Name = "textHeadLossKen";
            this.textHeadLossKen.Size = new System.Drawing.Size(90, 20);
            this.textHeadLossKen.TabIndex = 9;
            // 
            // labelHeadLossKex
            // 
            this.labelHeadLossKex.AutoSize = true;
            this.labelHeadLossKex.Location = new System.Drawing.Point(6, 151);
            this.labelHeadLossKex.Name = "labelHeadLossKex";
            this.labelHeadLossKex.Text = "Kex";
            // 
            // textHeadLossKex
            // 
            this.textHeadLossKex.Location = new System.Drawing.Point(150, 148);
            this.textHeadLossKex.Name = "textHeadLossKex";
            this.textHeadLossKex.Size = new System.Drawing.Size(90, 20);
            this.textHeadLossKex.TabIndex = 11;
            // 
            // groupConcrete
            // 
            this.groupConcrete.Location = new System.Drawing.Point(274, 30);
            this.groupConcrete.Name = "groupConcrete";
            this.groupConcrete.Size = new System.Drawing.Size(250, 72);
            this.groupConcrete.TabIndex = 4;
            this.groupConcrete.TabStop = false;
            this.groupConcrete.Text = "Concrete";
            this.groupConcrete.Controls.Add(this.labelConcreteFcu);
            this.groupConcrete.Controls.Add(this.textConcreteFcu);
            this.groupConcrete.Controls.Add(this.labelConcreteGama);
            this.groupConcrete.Controls.Add(this.textConcreteGama);
            // 
            // labelConcreteFcu
            // 
            this.labelConcreteFcu.AutoSize = true;
            this.labelConcreteFcu.Location = new System.Drawing.Point(6, 21);
            this.labelConcreteFcu.Name = "labelConcreteFcu";
            this.labelConcreteFcu.Text = "Fcu (kg/cm²)";
            // 
            // textConcreteFcu
            // 
            this.textConcreteFcu.Location = new System.Drawing.Point(150, 18);
            this.textConcreteFcu.Name = "textConcreteFcu";
            this.textConcreteFcu.Size = new System.Drawing.Size(90, 20);
            this.textConcreteFcu.TabIndex = 1;
            // 
            // labelConcreteGama
            // 
            this.labelConcreteGama.AutoSize = true;
            this.labelConcreteGama.Location = new System.Drawing.Point(6, 47);
            this.labelConcreteGama.Name = "labelConcreteGama";
            this.labelConcreteGama.Text = "γ (t/m³)";
            // 
            // textConcreteGama
            // 
            this.textConcreteGama.Location = new System.Drawing.Point(150, 44);
            this.textConcreteGama.Name = "textConcreteGama";
            this.textConcreteGama.Size = new System.Drawing.Size(90, 20);
            this.textConcreteGama.TabIndex = 3;
            // 
            // groupSteel
            // 
            this.groupSteel.Location = new System.Drawing.Point(274, 108);
            this.groupSteel.Name = "groupSteel";
            this.groupSteel.Size = new System.Drawing.Size(250, 72);
            this.groupSteel.TabIndex = 5;
            this.groupSteel.TabStop = false;
            this.groupSteel.Text = "Steel";
            this.groupSteel.Controls.Add(this.labelSteelFy);
            this.groupSteel.Controls.Add(this.textSteelFy);
            this.groupSteel.Controls.Add(this.labelSteelGama);
            this.groupSteel.Controls.Add(this.textSteelGama);
            // 
            // labelSteelFy
            // 
            this.labelSteelFy.AutoSize = true;
            this.labelSteelFy.Location = new System.Drawing.Point(6, 21);
            this.labelSteelFy.Name = "labelSteelFy";
            this.labelSteelFy.Text = "Fy (kg/cm²)";
            // 
            // textSteelFy
            // 
            this.textSteelFy.Location = new System.Drawing.Point(150, 18);
            this.textSteelFy.Name = "textSteelFy";
            this.textSteelFy.Size = new System.Drawing.Size(90, 20);
            this.textSteelFy.TabIndex = 1;
            // 
            // labelSteelGama
            // 
            this.labelSteelGama.AutoSize = true;
            this.labelSteelGama.Location = new System.Drawing.Point(6, 47);
            this.labelSteelGama.Name = "labelSteelGama";
            this.labelSteelGama.Text = "γ (t/m³)";
            // 
            // textSteelGama
            // 
            this.textSteelGama.Location = new System.Drawing.Point(150, 44);
            this.textSteelGama.Name = "textSteelGama";
            this.textSteelGama.Size = new System.Drawing.Size(90, 20);
            this.textSteelGama.TabIndex = 3;
            // 
            // groupSoil
            // 
            this.groupSoil.Location = new System.Drawing.Point(274, 186);
            this.groupSoil.Name = "groupSoil";
            this.groupSoil.Size = new System.Drawing.Size(250, 98);
            this.groupSoil.TabIndex = 6;
            this.groupSoil.TabStop = false;
            this.groupSoil.Text = "Soil";
            this.groupSoil.Controls.Add(this.labelSoilPhi);
            this.groupSoil.Controls.Add(this.textSoilPhi);
            this.groupSoil.Controls.Add(this.labelSoilGama);
            this.groupSoil.Controls.Add(this.textSoilGama);
            this.groupSoil.Controls.Add(this.labelSoilGroundWaterLevel);
            this.groupSoil.Controls.Add(this.textSoilGroundWaterLevel);
            // 
            // labelSoilPhi
            // 
            this.labelSoilPhi.AutoSize = true;
            this.labelSoilPhi.Location = new System.Drawing.Point(6, 21);
            this.labelSoilPhi.Name = "labelSoilPhi";
            this.labelSoilPhi.Text = "Ø (°)";
            // 
            // textSoilPhi
            // 
            this.textSoilPhi.Location = new System.Drawing.Point(150, 18);
            this.textSoilPhi.Name = "textSoilPhi";
            this.textSoilPhi.Size = new System.Drawing.Size(90, 20);
            this.textSoilPhi.TabIndex = 1;
            // 
            // labelSoilGama
            // 
            this.labelSoilGama.AutoSize = true;
            this.labelSoilGama.Location = new System.Drawing.Point(6, 47);
            this.labelSoilGama.Name = "labelSoilGama";
            this.labelSoilGama.Text = "γ (t/m³)";
            // 
            // textSoilGama
            // 
            this.textSoilGama.Location = new System.Drawing.Point(150, 44);
            this.textSoilGama.Name = "textSoilGama";
            this.textSoilGama.Size = new System.Drawing.Size(90, 20);
            this.textSoilGama.TabIndex = 3;
            // 
            // labelSoilGroundWaterLevel
            // 
            this.labelSoilGroundWaterLevel.AutoSize = true;
            this.labelSoilGroundWaterLevel.Location = new System.Drawing.Point(6, 73);
            this.labelSoilGroundWaterLevel.Name = "labelSoilGroundWaterLevel";
            this.labelSoilGroundWaterLevel.Text = "Ground water level (m)";
            // 
            // textSoilGroundWaterLevel
            // 
            this.textSoilGroundWaterLevel.Location = new System.Drawing.Point(150, 70);
            this.textSoilGroundWaterLevel.Name = "textSoilGroundWaterLevel";
            this.textSoilGroundWaterLevel.Size = new System.Drawing.Size(90, 20);
            this.textSoilGroundWaterLevel.TabIndex = 5;
            // 
            // groupLiveLoad
            // 
            this.groupLiveLoad.Location = new System.Drawing.Point(274, 290);
            this.groupLiveLoad.Name = "groupLiveLoad";
            this.groupLiveLoad.Size = new System.Drawing.Size(250, 72);
            this.groupLiveLoad.TabIndex = 7;
            this.groupLiveLoad.TabStop = false;
            this.groupLiveLoad.Text = "Live load";
            this.groupLiveLoad.Controls.Add(this.labelLiveLoadP1);
            this.groupLiveLoad.Controls.Add(this.textLiveLoadP1);
            this.groupLiveLoad.Controls.Add(this.checkLiveLoadLorry);
            // 
            // labelLiveLoadP1
            // 
            this.labelLiveLoadP1.AutoSize = true;
            this.labelLiveLoadP1.Location = new System.Drawing.Point(6, 21);
            this.labelLiveLoadP1.Name = "labelLiveLoadP1";
            this.labelLiveLoadP1.Text = "P1 (t/m²)";
            // 
            // textLiveLoadP1
            // 
            this.textLiveLoadP1.Location = new System.Drawing.Point(150, 18);
            this.textLiveLoadP1.Name = "textLiveLoadP1";
            this.textLiveLoadP1.Size = new System.Drawing.Size(90, 20);
            this.textLiveLoadP1.TabIndex = 1;
            // 
            // checkLiveLoadLorry
            // 
            this.checkLiveLoadLorry.AutoSize = true;
            this.checkLiveLoadLorry.Location = new System.Drawing.Point(8, 46);
            this.checkLiveLoadLorry.Name = "checkLiveLoadLorry";
            this.checkLiveLoadLorry.Size = new System.Drawing.Size(200, 17);
            this.checkLiveLoadLorry.TabIndex = 2;
            this.checkLiveLoadLorry.Text = "Lorry (else car)";
            // 
            // groupHyd
            // 
            this.groupHyd.Location = new System.Drawing.Point(274, 368);
            this.groupHyd.Name = "groupHyd";
            this.groupHyd.Size = new System.Drawing.Size(250, 98);
            this.groupHyd.TabIndex = 8;
            this.groupHyd.TabStop = false;
            this.groupHyd.Text = "Hydraulic design";
            this.groupHyd.Controls.Add(this.labelHydNoOfVents);
            this.groupHyd.Controls.Add(this.comboHydNoOfVents);
            this.groupHyd.Controls.Add(this.checkHydRectangle);
            this.groupHyd.Controls.Add(this.labelHydH);
            this.groupHyd.Controls.Add(this.textHydH);
            // 
            // labelHydNoOfVents
            // 
            this.labelHydNoOfVents.AutoSize = true;
            this.labelHydNoOfVents.Location = new System.Drawing.Point(6, 21);
            this.labelHydNoOfVents.Name = "labelHydNoOfVents";
            this.labelHydNoOfVents.Text = "Number of vents";
            // 
            // comboHydNoOfVents
            // 
            this.comboHydNoOfVents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHydNoOfVents.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboHydNoOfVents.Location = new System.Drawing.Point(150, 18);
            this.comboHydNoOfVents.Name = "comboHydNoOfVents";
            this.comboHydNoOfVents.Size = new System.Drawing.Size(90, 21);
            this.comboHydNoOfVents.TabIndex = 1;
            // 
            // checkHydRectangle
            // 
            this.checkHydRectangle.AutoSize = true;
            this.checkHydRectangle.Location = new System.Drawing.Point(8, 46);
            this.checkHydRectangle.Name = "checkHydRectangle";
            this.checkHydRectangle.Size = new System.Drawing.Size(200, 17);
            this.checkHydRectangle.TabIndex = 2;
            this.checkHydRectangle.Text = "Rectangular vent";
            this.checkHydRectangle.CheckedChanged += new System.EventHandler(this.checkHydRectangle_CheckedChanged);
            // 
            // labelHydH
            // 
            this.labelHydH.AutoSize = true;
            this.labelHydH.Location = new System.Drawing.Point(6, 73);
            this.labelHydH.Name = "labelHydH";
            this.labelHydH.Text = "h, vent height (m)";
            // 
            // textHydH
            // 
            this.textHydH.Location = new System.Drawing.Point(150, 70);
            this.textHydH.Name = "textHydH";
            this.textHydH.Size = new System.Drawing.Size(90, 20);
            this.textHydH.TabIndex = 4;
            // 
            // groupStruc
            // 
            this.groupStruc.Location = new System.Drawing.Point(274, 472);
            this.groupStruc.Name = "groupStruc";
            this.groupStruc.Size = new System.Drawing.Size(250, 46);
            this.groupStruc.TabIndex = 9;
            this.groupStruc.TabStop = false;
            this.groupStruc.Text = "Structural design";
            this.groupStruc.Controls.Add(this.labelStrucDivideBy);
            this.groupStruc.Controls.Add(this.textStrucDivideBy);
            // 
            // labelStrucDivideBy
            // 
            this.labelStrucDivideBy.AutoSize = true;
            this.labelStrucDivideBy.Location = new System.Drawing.Point(6, 21);
            this.labelStrucDivideBy.Name = "labelStrucDivideBy";
            this.labelStrucDivideBy.Text = "Thickness = span / ";
            // 
            // textStrucDivideBy
            // 
            this.textStrucDivideBy.Location = new System.Drawing.Point(150, 18);
            this.textStrucDivideBy.Name = "textStrucDivideBy";
            this.textStrucDivideBy.Size = new System.Drawing.Size(90, 20);
            this.textStrucDivideBy.TabIndex = 1;
            // 
            // buttonCalculate
            // 
            this.buttonCalculate.Location = new System.Drawing.Point(274, 528);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(250, 30);
            this.buttonCalculate.TabIndex = 10;
            this.buttonCalculate.Text = "Calculate";
            this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
            // 
            // textReport
            // 
            this.textReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textReport.Location = new System.Drawing.Point(536, 36);
            this.textReport.Multiline = true;
            this.textReport.Name = "textReport";
            this.textReport.ReadOnly = true;
            this.textReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textReport.Size = new System.Drawing.Size(556, 664);
            this.textReport.TabIndex = 11;
            this.textReport.WordWrap = false;
            // 
            // FormMain
            // 
            this.AcceptButton = this.buttonCalculate;
            this.ClientSize = new System.Drawing.Size(1104, 712);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.groupCanal);
            this.Controls.Add(this.groupRoad);
            this.Controls.Add(this.groupHeadLoss);
            this.Controls.Add(this.groupConcrete);
            this.Controls.Add(this.groupSteel);
            this.Controls.Add(this.groupSoil);
            this.Controls.Add(this.groupLiveLoad);
            this.Controls.Add(this.groupHyd);
            this.Controls.Add(this.groupStruc);
            this.Controls.Add(this.buttonCalculate);
            this.Controls.Add(this.textReport);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Irrigation design: box culvert";
            this.groupCanal.ResumeLayout(false);
            this.groupCanal.PerformLayout();
            this.groupRoad.ResumeLayout(false);
            this.groupRoad.PerformLayout();
            this.groupHeadLoss.ResumeLayout(false);
            this.groupHeadLoss.PerformLayout();
            this.groupConcrete.ResumeLayout(false);
            this.groupConcrete.PerformLayout();
            this.groupSteel.ResumeLayout(false);
            this.groupSteel.PerformLayout();
            this.groupSoil.ResumeLayout(false);
            this.groupSoil.PerformLayout();
            this.groupLiveLoad.ResumeLayout(false);
            this.groupLiveLoad.PerformLayout();
            this.groupHyd.ResumeLayout(false);
            this.groupHyd.PerformLayout();
            this.groupStruc.ResumeLayout(false);
            this.groupStruc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
        private System.Windows.Forms.ToolStripMenuItem menuExportWord;
        private System.Windows.Forms.ToolStripMenuItem menuExportPdf;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripMenuItem menuDesign;
        private System.Windows.Forms.ToolStripMenuItem menuTables;
        private System.Windows.Forms.ToolStripMenuItem menuConcreteDesign;
        private System.Windows.Forms.GroupBox groupCanal;
        private System.Windows.Forms.Label labelCanalB;
        private System.Windows.Forms.TextBox textCanalB;
        private System.Windows.Forms.Label labelCanalBedLevel;
        private System.Windows.Forms.TextBox textCanalBedLevel;
        private System.Windows.Forms.Label labelCanalWaterLevel;
        private System.Windows.Forms.TextBox textCanalWaterLevel;
        private System.Windows.Forms.Label labelCanalBermLevel;
        private System.Windows.Forms.TextBox textCanalBermLevel;
        private System.Windows.Forms.Label labelCanalBankLevel;
        private System.Windows.Forms.TextBox textCanalBankLevel;
        private System.Windows.Forms.Label labelCanalQ;
        private System.Windows.Forms.TextBox textCanalQ;
        private System.Windows.Forms.Label labelCanalZ1;
        private System.Windows.Forms.TextBox textCanalZ1;
        private System.Windows.Forms.Label labelCanalZ2;
        private System.Windows.Forms.TextBox textCanalZ2;
        private System.Windows.Forms.CheckBox checkCanalByRAtio;
        private System.Windows.Forms.Label labelCanalVculVcanalRatio;
        private System.Windows.Forms.TextBox textCanalVculVcanalRatio;
        private System.Windows.Forms.Label labelCanalVcul;
        private System.Windows.Forms.TextBox textCanalVcul;
        private System.Windows.Forms.GroupBox groupRoad;
        private System.Windows.Forms.Label labelRoadRoadLevel;
        private System.Windows.Forms.TextBox textRoadRoadLevel;
        private System.Windows.Forms.Label labelRoadRoadWidth;
        private System.Windows.Forms.TextBox textRoadRoadWidth;
        private System.Windows.Forms.Label labelRoadZ;
        private System.Windows.Forms.TextBox textRoadZ;
        private System.Windows.Forms.Label labelRoadD1;
        private System.Windows.Forms.TextBox textRoadD1;
        private System.Windows.Forms.Label labelRoadD2;
        private System.Windows.Forms.TextBox textRoadD2;
        private System.Windows.Forms.Label labelRoadFrictionCoefficient;
        private System.Windows.Forms.TextBox textRoadFrictionCoefficient;
        private System.Windows.Forms.GroupBox groupHeadLoss;
        private System.Windows.Forms.Label labelHeadLossPHI;
        private System.Windows.Forms.TextBox textHeadLossPHI;
        private System.Windows.Forms.Label labelHeadLosst;
        private System.Windows.Forms.TextBox textHeadLosst;
        private System.Windows.Forms.Label labelHeadLossb;
        private System.Windows.Forms.TextBox textHeadLossb;
        private System.Windows.Forms.Label labelHeadLossAlpha;
        private System.Windows.Forms.TextBox textHeadLossAlpha;
        private System.Windows.Forms.Label labelHeadLossKen;
        private System.Windows.Forms.TextBox textHeadLossKen;
        private System.Windows.Forms.Label labelHeadLossKex;
        private System.Windows.Forms.TextBox textHeadLossKex;
        private System.Windows.Forms.GroupBox groupConcrete;
        private System.Windows.Forms.Label labelConcreteFcu;
        private System.Windows.Forms.TextBox textConcreteFcu;
        private System.Windows.Forms.Label labelConcreteGama;
        private System.Windows.Forms.TextBox textConcreteGama;
        private System.Windows.Forms.GroupBox groupSteel;
        private System.Windows.Forms.Label labelSteelFy;
        private System.Windows.Forms.TextBox textSteelFy;
        private System.Windows.Forms.Label labelSteelGama;
        private System.Windows.Forms.TextBox textSteelGama;
        private System.Windows.Forms.GroupBox groupSoil;
        private System.Windows.Forms.Label labelSoilPhi;
        private System.Windows.Forms.TextBox textSoilPhi;
        private System.Windows.Forms.Label labelSoilGama;
        private System.Windows.Forms.TextBox textSoilGama;
        private System.Windows.Forms.Label labelSoilGroundWaterLevel;
        private System.Windows.Forms.TextBox textSoilGroundWaterLevel;
        private System.Windows.Forms.GroupBox groupLiveLoad;
        private System.Windows.Forms.Label labelLiveLoadP1;
        private System.Windows.Forms.TextBox textLiveLoadP1;
        private System.Windows.Forms.CheckBox checkLiveLoadLorry;
        private System.Windows.Forms.GroupBox groupHyd;
        private System.Windows.Forms.Label labelHydNoOfVents;
        private System.Windows.Forms.ComboBox comboHydNoOfVents;
        private System.Windows.Forms.CheckBox checkHydRectangle;
        private System.Windows.Forms.Label labelHydH;
        private System.Windows.Forms.TextBox textHydH;
        private System.Windows.Forms.GroupBox groupStruc;
        private System.Windows.Forms.Label labelStrucDivideBy;
        private System.Windows.Forms.TextBox textStrucDivideBy;
        private System.Windows.Forms.Button buttonCalculate;
        private System.Windows.Forms.TextBox textReport;
    }
}
