namespace SR2020 {
    partial class MultiColumnForm {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        private void InitializeComponent() {
            this.listView = new System.Windows.Forms.ListView();
            this.ok_button = new System.Windows.Forms.Button();
            this.LandgroupBox = new System.Windows.Forms.GroupBox();
            this.LandradioButton = new System.Windows.Forms.RadioButton();
            this.InfantryradioButton = new System.Windows.Forms.RadioButton();
            this.ReconradioButton = new System.Windows.Forms.RadioButton();
            this.AntiTankradioButton = new System.Windows.Forms.RadioButton();
            this.TankradioButton = new System.Windows.Forms.RadioButton();
            this.ArtilleryradioButton = new System.Windows.Forms.RadioButton();
            this.AAradioButton = new System.Windows.Forms.RadioButton();
            this.LandTransportradioButton = new System.Windows.Forms.RadioButton();
            this.AirborneradioButton = new System.Windows.Forms.RadioButton();
            this.AmphibradioButton = new System.Windows.Forms.RadioButton();
            this.SeagroupBox = new System.Windows.Forms.GroupBox();
            this.SearadioButton = new System.Windows.Forms.RadioButton();
            this.SubmarineradioButton = new System.Windows.Forms.RadioButton();
            this.CarrierradioButton = new System.Windows.Forms.RadioButton();
            this.DestroyerradioButton = new System.Windows.Forms.RadioButton();
            this.FrigateradioButton = new System.Windows.Forms.RadioButton();
            this.SeaPatrolradioButton = new System.Windows.Forms.RadioButton();
            this.SeaTransportradioButton = new System.Windows.Forms.RadioButton();
            this.AmpibiousradioButton = new System.Windows.Forms.RadioButton();
            this.AirgroupBox = new System.Windows.Forms.GroupBox();
            this.AirradioButton = new System.Windows.Forms.RadioButton();
            this.HeloradioButton = new System.Windows.Forms.RadioButton();
            this.FighterIntradioButton = new System.Windows.Forms.RadioButton();
            this.FighterBombradioButton = new System.Windows.Forms.RadioButton();
            this.MultiradioButton = new System.Windows.Forms.RadioButton();
            this.BomberradioButton = new System.Windows.Forms.RadioButton();
            this.PatrolASWACSradioButton = new System.Windows.Forms.RadioButton();
            this.AirTransportradioButton = new System.Windows.Forms.RadioButton();
            this.TransportHeloradioButton = new System.Windows.Forms.RadioButton();
            this.NavalAirradioButton = new System.Windows.Forms.RadioButton();
            this.MissilegroupBox = new System.Windows.Forms.GroupBox();
            this.SubradioButton = new System.Windows.Forms.RadioButton();
            this.MissilesradioButton = new System.Windows.Forms.RadioButton();
            this.MissileSearadioButton = new System.Windows.Forms.RadioButton();
            this.MissileAirradioButton = new System.Windows.Forms.RadioButton();
            this.MissileLandradioButton = new System.Windows.Forms.RadioButton();
            this.MissileDirectradioButton = new System.Windows.Forms.RadioButton();
            this.MissileICBMsradioButton = new System.Windows.Forms.RadioButton();
            this.MissileNukeradioButton = new System.Windows.Forms.RadioButton();
            this.FacilitiesgroupBox = new System.Windows.Forms.GroupBox();
            this.FacilitiesradioButton = new System.Windows.Forms.RadioButton();
            this.FacilityUrbanradioButton = new System.Windows.Forms.RadioButton();
            this.FacilityIndustrialradioButton = new System.Windows.Forms.RadioButton();
            this.FacilityMilitaryradioButton = new System.Windows.Forms.RadioButton();
            this.NavalradioButton = new System.Windows.Forms.RadioButton();
            this.FiltergroupBox = new System.Windows.Forms.GroupBox();
            this.Editbutton = new System.Windows.Forms.Button();
            this.KeepSelectionsbutton = new System.Windows.Forms.Button();
            this.all_button = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.RecordNolabel = new System.Windows.Forms.Label();
            this.Savebutton = new System.Windows.Forms.Button();
            this.NextUnitIDlabel = new System.Windows.Forms.Label();
            this.UnitIDlabel = new System.Windows.Forms.Label();
            this.EditCancelbutton = new System.Windows.Forms.Button();
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.LandgroupBox.SuspendLayout();
            this.SeagroupBox.SuspendLayout();
            this.AirgroupBox.SuspendLayout();
            this.MissilegroupBox.SuspendLayout();
            this.FacilitiesgroupBox.SuspendLayout();
            this.FiltergroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.AllowColumnReorder = true;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(13, 15);
            this.listView.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.listView.Name = "listView";
            this.listView.ShowGroups = false;
            this.listView.Size = new System.Drawing.Size(503, 453);
            this.listView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
            // 
            // ok_button
            // 
            this.ok_button.Location = new System.Drawing.Point(359, 407);
            this.ok_button.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(100, 28);
            this.ok_button.TabIndex = 46;
            this.ok_button.Text = "Close";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // LandgroupBox
            // 
            this.LandgroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LandgroupBox.BackColor = System.Drawing.Color.Transparent;
            this.LandgroupBox.Controls.Add(this.LandradioButton);
            this.LandgroupBox.Controls.Add(this.InfantryradioButton);
            this.LandgroupBox.Controls.Add(this.ReconradioButton);
            this.LandgroupBox.Controls.Add(this.AntiTankradioButton);
            this.LandgroupBox.Controls.Add(this.TankradioButton);
            this.LandgroupBox.Controls.Add(this.ArtilleryradioButton);
            this.LandgroupBox.Controls.Add(this.AAradioButton);
            this.LandgroupBox.Controls.Add(this.LandTransportradioButton);
            this.LandgroupBox.Controls.Add(this.AirborneradioButton);
            this.LandgroupBox.Controls.Add(this.AmphibradioButton);
            this.LandgroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LandgroupBox.Location = new System.Drawing.Point(15, 20);
            this.LandgroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LandgroupBox.Name = "LandgroupBox";
            this.LandgroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LandgroupBox.Size = new System.Drawing.Size(157, 234);
            this.LandgroupBox.TabIndex = 1;
            this.LandgroupBox.TabStop = false;
            this.LandgroupBox.Text = "Land";
            // 
            // LandradioButton
            // 
            this.LandradioButton.Location = new System.Drawing.Point(8, 19);
            this.LandradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LandradioButton.Name = "LandradioButton";
            this.LandradioButton.Size = new System.Drawing.Size(129, 21);
            this.LandradioButton.TabIndex = 2;
            this.LandradioButton.TabStop = true;
            this.LandradioButton.Text = "All Land";
            this.LandradioButton.UseVisualStyleBackColor = true;
            this.LandradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // InfantryradioButton
            // 
            this.InfantryradioButton.Checked = true;
            this.InfantryradioButton.Location = new System.Drawing.Point(8, 40);
            this.InfantryradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.InfantryradioButton.Name = "InfantryradioButton";
            this.InfantryradioButton.Size = new System.Drawing.Size(129, 21);
            this.InfantryradioButton.TabIndex = 3;
            this.InfantryradioButton.TabStop = true;
            this.InfantryradioButton.Text = "Infantry";
            this.InfantryradioButton.UseVisualStyleBackColor = true;
            this.InfantryradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // ReconradioButton
            // 
            this.ReconradioButton.Location = new System.Drawing.Point(8, 61);
            this.ReconradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ReconradioButton.Name = "ReconradioButton";
            this.ReconradioButton.Size = new System.Drawing.Size(129, 21);
            this.ReconradioButton.TabIndex = 4;
            this.ReconradioButton.TabStop = true;
            this.ReconradioButton.Text = "Recon";
            this.ReconradioButton.UseVisualStyleBackColor = true;
            this.ReconradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AntiTankradioButton
            // 
            this.AntiTankradioButton.Location = new System.Drawing.Point(8, 82);
            this.AntiTankradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AntiTankradioButton.Name = "AntiTankradioButton";
            this.AntiTankradioButton.Size = new System.Drawing.Size(129, 21);
            this.AntiTankradioButton.TabIndex = 5;
            this.AntiTankradioButton.TabStop = true;
            this.AntiTankradioButton.Text = "Anti-Tank";
            this.AntiTankradioButton.UseVisualStyleBackColor = true;
            this.AntiTankradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // TankradioButton
            // 
            this.TankradioButton.Location = new System.Drawing.Point(8, 103);
            this.TankradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TankradioButton.Name = "TankradioButton";
            this.TankradioButton.Size = new System.Drawing.Size(129, 21);
            this.TankradioButton.TabIndex = 6;
            this.TankradioButton.TabStop = true;
            this.TankradioButton.Text = "Tank";
            this.TankradioButton.UseVisualStyleBackColor = true;
            this.TankradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // ArtilleryradioButton
            // 
            this.ArtilleryradioButton.Location = new System.Drawing.Point(8, 124);
            this.ArtilleryradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ArtilleryradioButton.Name = "ArtilleryradioButton";
            this.ArtilleryradioButton.Size = new System.Drawing.Size(129, 21);
            this.ArtilleryradioButton.TabIndex = 7;
            this.ArtilleryradioButton.TabStop = true;
            this.ArtilleryradioButton.Text = "Artillery";
            this.ArtilleryradioButton.UseVisualStyleBackColor = true;
            this.ArtilleryradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AAradioButton
            // 
            this.AAradioButton.Location = new System.Drawing.Point(8, 145);
            this.AAradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AAradioButton.Name = "AAradioButton";
            this.AAradioButton.Size = new System.Drawing.Size(129, 21);
            this.AAradioButton.TabIndex = 8;
            this.AAradioButton.TabStop = true;
            this.AAradioButton.Text = "Air Defense";
            this.AAradioButton.UseVisualStyleBackColor = true;
            this.AAradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // LandTransportradioButton
            // 
            this.LandTransportradioButton.Location = new System.Drawing.Point(8, 166);
            this.LandTransportradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.LandTransportradioButton.Name = "LandTransportradioButton";
            this.LandTransportradioButton.Size = new System.Drawing.Size(129, 21);
            this.LandTransportradioButton.TabIndex = 9;
            this.LandTransportradioButton.TabStop = true;
            this.LandTransportradioButton.Text = "Land Transport";
            this.LandTransportradioButton.UseVisualStyleBackColor = true;
            this.LandTransportradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AirborneradioButton
            // 
            this.AirborneradioButton.Location = new System.Drawing.Point(8, 208);
            this.AirborneradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AirborneradioButton.Name = "AirborneradioButton";
            this.AirborneradioButton.Size = new System.Drawing.Size(129, 21);
            this.AirborneradioButton.TabIndex = 11;
            this.AirborneradioButton.TabStop = true;
            this.AirborneradioButton.Text = "Airborne";
            this.AirborneradioButton.UseVisualStyleBackColor = true;
            this.AirborneradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AmphibradioButton
            // 
            this.AmphibradioButton.Location = new System.Drawing.Point(8, 187);
            this.AmphibradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AmphibradioButton.Name = "AmphibradioButton";
            this.AmphibradioButton.Size = new System.Drawing.Size(129, 21);
            this.AmphibradioButton.TabIndex = 10;
            this.AmphibradioButton.TabStop = true;
            this.AmphibradioButton.Text = "Amphib";
            this.AmphibradioButton.UseVisualStyleBackColor = true;
            this.AmphibradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // SeagroupBox
            // 
            this.SeagroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SeagroupBox.BackColor = System.Drawing.Color.Transparent;
            this.SeagroupBox.Controls.Add(this.SearadioButton);
            this.SeagroupBox.Controls.Add(this.SubmarineradioButton);
            this.SeagroupBox.Controls.Add(this.CarrierradioButton);
            this.SeagroupBox.Controls.Add(this.DestroyerradioButton);
            this.SeagroupBox.Controls.Add(this.FrigateradioButton);
            this.SeagroupBox.Controls.Add(this.SeaPatrolradioButton);
            this.SeagroupBox.Controls.Add(this.SeaTransportradioButton);
            this.SeagroupBox.Controls.Add(this.AmpibiousradioButton);
            this.SeagroupBox.Location = new System.Drawing.Point(15, 259);
            this.SeagroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SeagroupBox.Name = "SeagroupBox";
            this.SeagroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SeagroupBox.Size = new System.Drawing.Size(157, 192);
            this.SeagroupBox.TabIndex = 20;
            this.SeagroupBox.TabStop = false;
            this.SeagroupBox.Text = "Sea";
            // 
            // SearadioButton
            // 
            this.SearadioButton.Location = new System.Drawing.Point(9, 21);
            this.SearadioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SearadioButton.Name = "SearadioButton";
            this.SearadioButton.Size = new System.Drawing.Size(164, 21);
            this.SearadioButton.TabIndex = 22;
            this.SearadioButton.TabStop = true;
            this.SearadioButton.Text = "All Sea";
            this.SearadioButton.UseVisualStyleBackColor = true;
            this.SearadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // SubmarineradioButton
            // 
            this.SubmarineradioButton.Location = new System.Drawing.Point(9, 42);
            this.SubmarineradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SubmarineradioButton.Name = "SubmarineradioButton";
            this.SubmarineradioButton.Size = new System.Drawing.Size(148, 21);
            this.SubmarineradioButton.TabIndex = 23;
            this.SubmarineradioButton.TabStop = true;
            this.SubmarineradioButton.Text = "Submarines";
            this.SubmarineradioButton.UseVisualStyleBackColor = true;
            this.SubmarineradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // CarrierradioButton
            // 
            this.CarrierradioButton.Location = new System.Drawing.Point(9, 63);
            this.CarrierradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CarrierradioButton.Name = "CarrierradioButton";
            this.CarrierradioButton.Size = new System.Drawing.Size(148, 21);
            this.CarrierradioButton.TabIndex = 24;
            this.CarrierradioButton.TabStop = true;
            this.CarrierradioButton.Text = "Carriers";
            this.CarrierradioButton.UseVisualStyleBackColor = true;
            this.CarrierradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // DestroyerradioButton
            // 
            this.DestroyerradioButton.Location = new System.Drawing.Point(9, 84);
            this.DestroyerradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DestroyerradioButton.Name = "DestroyerradioButton";
            this.DestroyerradioButton.Size = new System.Drawing.Size(148, 21);
            this.DestroyerradioButton.TabIndex = 25;
            this.DestroyerradioButton.TabStop = true;
            this.DestroyerradioButton.Text = "Destroyer/Cruisers";
            this.DestroyerradioButton.UseVisualStyleBackColor = true;
            this.DestroyerradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FrigateradioButton
            // 
            this.FrigateradioButton.Location = new System.Drawing.Point(9, 105);
            this.FrigateradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FrigateradioButton.Name = "FrigateradioButton";
            this.FrigateradioButton.Size = new System.Drawing.Size(148, 21);
            this.FrigateradioButton.TabIndex = 26;
            this.FrigateradioButton.TabStop = true;
            this.FrigateradioButton.Text = "Corvettes/Frigates";
            this.FrigateradioButton.UseVisualStyleBackColor = true;
            this.FrigateradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // SeaPatrolradioButton
            // 
            this.SeaPatrolradioButton.Location = new System.Drawing.Point(9, 126);
            this.SeaPatrolradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SeaPatrolradioButton.Name = "SeaPatrolradioButton";
            this.SeaPatrolradioButton.Size = new System.Drawing.Size(148, 21);
            this.SeaPatrolradioButton.TabIndex = 27;
            this.SeaPatrolradioButton.TabStop = true;
            this.SeaPatrolradioButton.Text = "Patrol";
            this.SeaPatrolradioButton.UseVisualStyleBackColor = true;
            this.SeaPatrolradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // SeaTransportradioButton
            // 
            this.SeaTransportradioButton.Location = new System.Drawing.Point(9, 145);
            this.SeaTransportradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SeaTransportradioButton.Name = "SeaTransportradioButton";
            this.SeaTransportradioButton.Size = new System.Drawing.Size(148, 21);
            this.SeaTransportradioButton.TabIndex = 28;
            this.SeaTransportradioButton.TabStop = true;
            this.SeaTransportradioButton.Text = "Transport";
            this.SeaTransportradioButton.UseVisualStyleBackColor = true;
            this.SeaTransportradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AmpibiousradioButton
            // 
            this.AmpibiousradioButton.Location = new System.Drawing.Point(9, 166);
            this.AmpibiousradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AmpibiousradioButton.Name = "AmpibiousradioButton";
            this.AmpibiousradioButton.Size = new System.Drawing.Size(148, 21);
            this.AmpibiousradioButton.TabIndex = 29;
            this.AmpibiousradioButton.TabStop = true;
            this.AmpibiousradioButton.Text = "Amphibious";
            this.AmpibiousradioButton.UseVisualStyleBackColor = true;
            this.AmpibiousradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AirgroupBox
            // 
            this.AirgroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AirgroupBox.BackColor = System.Drawing.Color.Transparent;
            this.AirgroupBox.Controls.Add(this.AirradioButton);
            this.AirgroupBox.Controls.Add(this.HeloradioButton);
            this.AirgroupBox.Controls.Add(this.FighterIntradioButton);
            this.AirgroupBox.Controls.Add(this.FighterBombradioButton);
            this.AirgroupBox.Controls.Add(this.MultiradioButton);
            this.AirgroupBox.Controls.Add(this.BomberradioButton);
            this.AirgroupBox.Controls.Add(this.PatrolASWACSradioButton);
            this.AirgroupBox.Controls.Add(this.AirTransportradioButton);
            this.AirgroupBox.Controls.Add(this.TransportHeloradioButton);
            this.AirgroupBox.Controls.Add(this.NavalAirradioButton);
            this.AirgroupBox.Location = new System.Drawing.Point(182, 20);
            this.AirgroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AirgroupBox.Name = "AirgroupBox";
            this.AirgroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AirgroupBox.Size = new System.Drawing.Size(160, 234);
            this.AirgroupBox.TabIndex = 10;
            this.AirgroupBox.TabStop = false;
            this.AirgroupBox.Text = "Air";
            // 
            // AirradioButton
            // 
            this.AirradioButton.Location = new System.Drawing.Point(11, 17);
            this.AirradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AirradioButton.Name = "AirradioButton";
            this.AirradioButton.Size = new System.Drawing.Size(140, 21);
            this.AirradioButton.TabIndex = 12;
            this.AirradioButton.TabStop = true;
            this.AirradioButton.Text = "All Air";
            this.AirradioButton.UseVisualStyleBackColor = true;
            this.AirradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // HeloradioButton
            // 
            this.HeloradioButton.Location = new System.Drawing.Point(11, 38);
            this.HeloradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.HeloradioButton.Name = "HeloradioButton";
            this.HeloradioButton.Size = new System.Drawing.Size(140, 21);
            this.HeloradioButton.TabIndex = 13;
            this.HeloradioButton.TabStop = true;
            this.HeloradioButton.Text = "Helicopter";
            this.HeloradioButton.UseVisualStyleBackColor = true;
            this.HeloradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FighterIntradioButton
            // 
            this.FighterIntradioButton.Location = new System.Drawing.Point(11, 58);
            this.FighterIntradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FighterIntradioButton.Name = "FighterIntradioButton";
            this.FighterIntradioButton.Size = new System.Drawing.Size(140, 21);
            this.FighterIntradioButton.TabIndex = 14;
            this.FighterIntradioButton.TabStop = true;
            this.FighterIntradioButton.Text = "Fighter/Inteceptor";
            this.FighterIntradioButton.UseVisualStyleBackColor = true;
            this.FighterIntradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FighterBombradioButton
            // 
            this.FighterBombradioButton.Location = new System.Drawing.Point(11, 78);
            this.FighterBombradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FighterBombradioButton.Name = "FighterBombradioButton";
            this.FighterBombradioButton.Size = new System.Drawing.Size(140, 21);
            this.FighterBombradioButton.TabIndex = 15;
            this.FighterBombradioButton.TabStop = true;
            this.FighterBombradioButton.Text = "Fighter/Bomber";
            this.FighterBombradioButton.UseVisualStyleBackColor = true;
            this.FighterBombradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MultiradioButton
            // 
            this.MultiradioButton.Location = new System.Drawing.Point(11, 98);
            this.MultiradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MultiradioButton.Name = "MultiradioButton";
            this.MultiradioButton.Size = new System.Drawing.Size(140, 21);
            this.MultiradioButton.TabIndex = 16;
            this.MultiradioButton.TabStop = true;
            this.MultiradioButton.Text = "Multi-Role";
            this.MultiradioButton.UseVisualStyleBackColor = true;
            this.MultiradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // BomberradioButton
            // 
            this.BomberradioButton.Location = new System.Drawing.Point(11, 119);
            this.BomberradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BomberradioButton.Name = "BomberradioButton";
            this.BomberradioButton.Size = new System.Drawing.Size(140, 21);
            this.BomberradioButton.TabIndex = 17;
            this.BomberradioButton.TabStop = true;
            this.BomberradioButton.Text = "Bomber";
            this.BomberradioButton.UseVisualStyleBackColor = true;
            this.BomberradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // PatrolASWACSradioButton
            // 
            this.PatrolASWACSradioButton.Location = new System.Drawing.Point(11, 140);
            this.PatrolASWACSradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PatrolASWACSradioButton.Name = "PatrolASWACSradioButton";
            this.PatrolASWACSradioButton.Size = new System.Drawing.Size(140, 21);
            this.PatrolASWACSradioButton.TabIndex = 18;
            this.PatrolASWACSradioButton.TabStop = true;
            this.PatrolASWACSradioButton.Text = "Patrol/ASWACS";
            this.PatrolASWACSradioButton.UseVisualStyleBackColor = true;
            this.PatrolASWACSradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // AirTransportradioButton
            // 
            this.AirTransportradioButton.Location = new System.Drawing.Point(11, 161);
            this.AirTransportradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AirTransportradioButton.Name = "AirTransportradioButton";
            this.AirTransportradioButton.Size = new System.Drawing.Size(140, 21);
            this.AirTransportradioButton.TabIndex = 19;
            this.AirTransportradioButton.TabStop = true;
            this.AirTransportradioButton.Text = "Air Transport";
            this.AirTransportradioButton.UseVisualStyleBackColor = true;
            this.AirTransportradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // TransportHeloradioButton
            // 
            this.TransportHeloradioButton.Location = new System.Drawing.Point(11, 183);
            this.TransportHeloradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.TransportHeloradioButton.Name = "TransportHeloradioButton";
            this.TransportHeloradioButton.Size = new System.Drawing.Size(140, 21);
            this.TransportHeloradioButton.TabIndex = 20;
            this.TransportHeloradioButton.TabStop = true;
            this.TransportHeloradioButton.Text = "Transport Helos";
            this.TransportHeloradioButton.UseVisualStyleBackColor = true;
            this.TransportHeloradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // NavalAirradioButton
            // 
            this.NavalAirradioButton.Location = new System.Drawing.Point(11, 204);
            this.NavalAirradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NavalAirradioButton.Name = "NavalAirradioButton";
            this.NavalAirradioButton.Size = new System.Drawing.Size(140, 21);
            this.NavalAirradioButton.TabIndex = 21;
            this.NavalAirradioButton.TabStop = true;
            this.NavalAirradioButton.Text = "Naval Air";
            this.NavalAirradioButton.UseVisualStyleBackColor = true;
            this.NavalAirradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissilegroupBox
            // 
            this.MissilegroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MissilegroupBox.BackColor = System.Drawing.Color.Transparent;
            this.MissilegroupBox.Controls.Add(this.SubradioButton);
            this.MissilegroupBox.Controls.Add(this.MissilesradioButton);
            this.MissilegroupBox.Controls.Add(this.MissileSearadioButton);
            this.MissilegroupBox.Controls.Add(this.MissileAirradioButton);
            this.MissilegroupBox.Controls.Add(this.MissileLandradioButton);
            this.MissilegroupBox.Controls.Add(this.MissileDirectradioButton);
            this.MissilegroupBox.Controls.Add(this.MissileICBMsradioButton);
            this.MissilegroupBox.Controls.Add(this.MissileNukeradioButton);
            this.MissilegroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MissilegroupBox.Location = new System.Drawing.Point(182, 259);
            this.MissilegroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissilegroupBox.Name = "MissilegroupBox";
            this.MissilegroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissilegroupBox.Size = new System.Drawing.Size(160, 191);
            this.MissilegroupBox.TabIndex = 30;
            this.MissilegroupBox.TabStop = false;
            this.MissilegroupBox.Text = "Missiles";
            // 
            // SubradioButton
            // 
            this.SubradioButton.Location = new System.Drawing.Point(11, 165);
            this.SubradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SubradioButton.Name = "SubradioButton";
            this.SubradioButton.Size = new System.Drawing.Size(121, 21);
            this.SubradioButton.TabIndex = 37;
            this.SubradioButton.TabStop = true;
            this.SubradioButton.Text = "Sub Launched";
            this.SubradioButton.UseVisualStyleBackColor = true;
            this.SubradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissilesradioButton
            // 
            this.MissilesradioButton.Location = new System.Drawing.Point(11, 21);
            this.MissilesradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissilesradioButton.Name = "MissilesradioButton";
            this.MissilesradioButton.Size = new System.Drawing.Size(121, 21);
            this.MissilesradioButton.TabIndex = 30;
            this.MissilesradioButton.TabStop = true;
            this.MissilesradioButton.Text = "All Missiles";
            this.MissilesradioButton.UseVisualStyleBackColor = true;
            this.MissilesradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissileSearadioButton
            // 
            this.MissileSearadioButton.Location = new System.Drawing.Point(11, 143);
            this.MissileSearadioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissileSearadioButton.Name = "MissileSearadioButton";
            this.MissileSearadioButton.Size = new System.Drawing.Size(121, 21);
            this.MissileSearadioButton.TabIndex = 36;
            this.MissileSearadioButton.TabStop = true;
            this.MissileSearadioButton.Text = "Sea Launched";
            this.MissileSearadioButton.UseVisualStyleBackColor = true;
            this.MissileSearadioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissileAirradioButton
            // 
            this.MissileAirradioButton.Location = new System.Drawing.Point(11, 122);
            this.MissileAirradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissileAirradioButton.Name = "MissileAirradioButton";
            this.MissileAirradioButton.Size = new System.Drawing.Size(121, 21);
            this.MissileAirradioButton.TabIndex = 35;
            this.MissileAirradioButton.TabStop = true;
            this.MissileAirradioButton.Text = "Air Launched";
            this.MissileAirradioButton.UseVisualStyleBackColor = true;
            this.MissileAirradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissileLandradioButton
            // 
            this.MissileLandradioButton.Location = new System.Drawing.Point(11, 102);
            this.MissileLandradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissileLandradioButton.Name = "MissileLandradioButton";
            this.MissileLandradioButton.Size = new System.Drawing.Size(121, 21);
            this.MissileLandradioButton.TabIndex = 34;
            this.MissileLandradioButton.TabStop = true;
            this.MissileLandradioButton.Text = "Land Launched";
            this.MissileLandradioButton.UseVisualStyleBackColor = true;
            this.MissileLandradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissileDirectradioButton
            // 
            this.MissileDirectradioButton.Location = new System.Drawing.Point(11, 82);
            this.MissileDirectradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissileDirectradioButton.Name = "MissileDirectradioButton";
            this.MissileDirectradioButton.Size = new System.Drawing.Size(121, 21);
            this.MissileDirectradioButton.TabIndex = 33;
            this.MissileDirectradioButton.TabStop = true;
            this.MissileDirectradioButton.Text = "Direct Fire";
            this.MissileDirectradioButton.UseVisualStyleBackColor = true;
            this.MissileDirectradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissileICBMsradioButton
            // 
            this.MissileICBMsradioButton.Location = new System.Drawing.Point(11, 42);
            this.MissileICBMsradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissileICBMsradioButton.Name = "MissileICBMsradioButton";
            this.MissileICBMsradioButton.Size = new System.Drawing.Size(121, 21);
            this.MissileICBMsradioButton.TabIndex = 31;
            this.MissileICBMsradioButton.TabStop = true;
            this.MissileICBMsradioButton.Text = "ICBMs";
            this.MissileICBMsradioButton.UseVisualStyleBackColor = true;
            this.MissileICBMsradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // MissileNukeradioButton
            // 
            this.MissileNukeradioButton.Location = new System.Drawing.Point(11, 63);
            this.MissileNukeradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MissileNukeradioButton.Name = "MissileNukeradioButton";
            this.MissileNukeradioButton.Size = new System.Drawing.Size(121, 21);
            this.MissileNukeradioButton.TabIndex = 32;
            this.MissileNukeradioButton.TabStop = true;
            this.MissileNukeradioButton.Text = "Nukes";
            this.MissileNukeradioButton.UseVisualStyleBackColor = true;
            this.MissileNukeradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FacilitiesgroupBox
            // 
            this.FacilitiesgroupBox.BackColor = System.Drawing.Color.Transparent;
            this.FacilitiesgroupBox.Controls.Add(this.FacilitiesradioButton);
            this.FacilitiesgroupBox.Controls.Add(this.FacilityUrbanradioButton);
            this.FacilitiesgroupBox.Controls.Add(this.FacilityIndustrialradioButton);
            this.FacilitiesgroupBox.Controls.Add(this.FacilityMilitaryradioButton);
            this.FacilitiesgroupBox.Controls.Add(this.NavalradioButton);
            this.FacilitiesgroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FacilitiesgroupBox.Location = new System.Drawing.Point(352, 20);
            this.FacilitiesgroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FacilitiesgroupBox.Name = "FacilitiesgroupBox";
            this.FacilitiesgroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FacilitiesgroupBox.Size = new System.Drawing.Size(114, 234);
            this.FacilitiesgroupBox.TabIndex = 40;
            this.FacilitiesgroupBox.TabStop = false;
            this.FacilitiesgroupBox.Text = "Facilities";
            // 
            // FacilitiesradioButton
            // 
            this.FacilitiesradioButton.AutoSize = true;
            this.FacilitiesradioButton.Location = new System.Drawing.Point(9, 17);
            this.FacilitiesradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FacilitiesradioButton.Name = "FacilitiesradioButton";
            this.FacilitiesradioButton.Size = new System.Drawing.Size(102, 21);
            this.FacilitiesradioButton.TabIndex = 38;
            this.FacilitiesradioButton.TabStop = true;
            this.FacilitiesradioButton.Text = "All Facilities";
            this.FacilitiesradioButton.UseVisualStyleBackColor = true;
            this.FacilitiesradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FacilityUrbanradioButton
            // 
            this.FacilityUrbanradioButton.AutoSize = true;
            this.FacilityUrbanradioButton.Location = new System.Drawing.Point(9, 38);
            this.FacilityUrbanradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FacilityUrbanradioButton.Name = "FacilityUrbanradioButton";
            this.FacilityUrbanradioButton.Size = new System.Drawing.Size(68, 21);
            this.FacilityUrbanradioButton.TabIndex = 39;
            this.FacilityUrbanradioButton.TabStop = true;
            this.FacilityUrbanradioButton.Text = "Urban";
            this.FacilityUrbanradioButton.UseVisualStyleBackColor = true;
            this.FacilityUrbanradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FacilityIndustrialradioButton
            // 
            this.FacilityIndustrialradioButton.AutoSize = true;
            this.FacilityIndustrialradioButton.Location = new System.Drawing.Point(9, 58);
            this.FacilityIndustrialradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FacilityIndustrialradioButton.Name = "FacilityIndustrialradioButton";
            this.FacilityIndustrialradioButton.Size = new System.Drawing.Size(86, 21);
            this.FacilityIndustrialradioButton.TabIndex = 40;
            this.FacilityIndustrialradioButton.TabStop = true;
            this.FacilityIndustrialradioButton.Text = "Industrial";
            this.FacilityIndustrialradioButton.UseVisualStyleBackColor = true;
            this.FacilityIndustrialradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FacilityMilitaryradioButton
            // 
            this.FacilityMilitaryradioButton.AutoSize = true;
            this.FacilityMilitaryradioButton.Location = new System.Drawing.Point(9, 79);
            this.FacilityMilitaryradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FacilityMilitaryradioButton.Name = "FacilityMilitaryradioButton";
            this.FacilityMilitaryradioButton.Size = new System.Drawing.Size(73, 21);
            this.FacilityMilitaryradioButton.TabIndex = 41;
            this.FacilityMilitaryradioButton.TabStop = true;
            this.FacilityMilitaryradioButton.Text = "Military";
            this.FacilityMilitaryradioButton.UseVisualStyleBackColor = true;
            this.FacilityMilitaryradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // NavalradioButton
            // 
            this.NavalradioButton.AutoSize = true;
            this.NavalradioButton.Location = new System.Drawing.Point(9, 100);
            this.NavalradioButton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.NavalradioButton.Name = "NavalradioButton";
            this.NavalradioButton.Size = new System.Drawing.Size(65, 21);
            this.NavalradioButton.TabIndex = 42;
            this.NavalradioButton.TabStop = true;
            this.NavalradioButton.Text = "Naval";
            this.NavalradioButton.UseVisualStyleBackColor = true;
            this.NavalradioButton.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // FiltergroupBox
            // 
            this.FiltergroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FiltergroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FiltergroupBox.BackColor = System.Drawing.Color.Transparent;
            this.FiltergroupBox.Controls.Add(this.Editbutton);
            this.FiltergroupBox.Controls.Add(this.KeepSelectionsbutton);
            this.FiltergroupBox.Controls.Add(this.LandgroupBox);
            this.FiltergroupBox.Controls.Add(this.AirgroupBox);
            this.FiltergroupBox.Controls.Add(this.SeagroupBox);
            this.FiltergroupBox.Controls.Add(this.MissilegroupBox);
            this.FiltergroupBox.Controls.Add(this.ok_button);
            this.FiltergroupBox.Controls.Add(this.FacilitiesgroupBox);
            this.FiltergroupBox.Controls.Add(this.all_button);
            this.FiltergroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FiltergroupBox.Location = new System.Drawing.Point(527, 8);
            this.FiltergroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FiltergroupBox.Name = "FiltergroupBox";
            this.FiltergroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FiltergroupBox.Size = new System.Drawing.Size(480, 462);
            this.FiltergroupBox.TabIndex = 1;
            this.FiltergroupBox.TabStop = false;
            this.FiltergroupBox.Text = "Filters";
            // 
            // Editbutton
            // 
            this.Editbutton.Location = new System.Drawing.Point(359, 368);
            this.Editbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Editbutton.Name = "Editbutton";
            this.Editbutton.Size = new System.Drawing.Size(100, 28);
            this.Editbutton.TabIndex = 45;
            this.Editbutton.Text = "Edit";
            this.Editbutton.UseVisualStyleBackColor = true;
            this.Editbutton.Click += new System.EventHandler(this.Editbutton_Click);
            // 
            // KeepSelectionsbutton
            // 
            this.KeepSelectionsbutton.Location = new System.Drawing.Point(359, 313);
            this.KeepSelectionsbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.KeepSelectionsbutton.Name = "KeepSelectionsbutton";
            this.KeepSelectionsbutton.Size = new System.Drawing.Size(100, 42);
            this.KeepSelectionsbutton.TabIndex = 44;
            this.KeepSelectionsbutton.Text = "Keep Selections";
            this.KeepSelectionsbutton.UseVisualStyleBackColor = true;
            this.KeepSelectionsbutton.Click += new System.EventHandler(this.KeepSelectionsbutton_Click);
            // 
            // all_button
            // 
            this.all_button.Location = new System.Drawing.Point(359, 275);
            this.all_button.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.all_button.Name = "all_button";
            this.all_button.Size = new System.Drawing.Size(100, 28);
            this.all_button.TabIndex = 43;
            this.all_button.Text = "All";
            this.all_button.UseVisualStyleBackColor = true;
            this.all_button.Click += new System.EventHandler(this.all_button_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBar1.Location = new System.Drawing.Point(175, 481);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(341, 28);
            this.progressBar1.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 474);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 17);
            this.label1.TabIndex = 14;
            this.label1.Text = "Record Count:";
            // 
            // RecordNolabel
            // 
            this.RecordNolabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RecordNolabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecordNolabel.Location = new System.Drawing.Point(76, 495);
            this.RecordNolabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.RecordNolabel.Name = "RecordNolabel";
            this.RecordNolabel.Size = new System.Drawing.Size(66, 20);
            this.RecordNolabel.TabIndex = 15;
            this.RecordNolabel.Text = "0";
            this.RecordNolabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Savebutton
            // 
            this.Savebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Savebutton.Enabled = false;
            this.Savebutton.Location = new System.Drawing.Point(527, 482);
            this.Savebutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Savebutton.Name = "Savebutton";
            this.Savebutton.Size = new System.Drawing.Size(100, 28);
            this.Savebutton.TabIndex = 2;
            this.Savebutton.TabStop = false;
            this.Savebutton.Text = "Save";
            this.Savebutton.UseVisualStyleBackColor = true;
            this.Savebutton.Visible = false;
            this.Savebutton.Click += new System.EventHandler(this.Savebutton_Click);
            // 
            // NextUnitIDlabel
            // 
            this.NextUnitIDlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NextUnitIDlabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NextUnitIDlabel.Location = new System.Drawing.Point(886, 481);
            this.NextUnitIDlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.NextUnitIDlabel.Name = "NextUnitIDlabel";
            this.NextUnitIDlabel.Size = new System.Drawing.Size(79, 20);
            this.NextUnitIDlabel.TabIndex = 0;
            this.NextUnitIDlabel.Text = "0";
            this.NextUnitIDlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.NextUnitIDlabel.Visible = false;
            // 
            // UnitIDlabel
            // 
            this.UnitIDlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitIDlabel.Location = new System.Drawing.Point(893, 428);
            this.UnitIDlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.UnitIDlabel.Name = "UnitIDlabel";
            this.UnitIDlabel.Size = new System.Drawing.Size(65, 51);
            this.UnitIDlabel.TabIndex = 2;
            this.UnitIDlabel.Text = "Next Unused ID:";
            this.UnitIDlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UnitIDlabel.Visible = false;
            // 
            // EditCancelbutton
            // 
            this.EditCancelbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EditCancelbutton.Location = new System.Drawing.Point(686, 479);
            this.EditCancelbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.EditCancelbutton.Name = "EditCancelbutton";
            this.EditCancelbutton.Size = new System.Drawing.Size(100, 28);
            this.EditCancelbutton.TabIndex = 3;
            this.EditCancelbutton.TabStop = false;
            this.EditCancelbutton.Text = "Cancel";
            this.EditCancelbutton.UseVisualStyleBackColor = true;
            this.EditCancelbutton.Visible = false;
            this.EditCancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // MultiColumnForm
            // 
            this.AcceptButton = this.Savebutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1020, 516);
            this.Controls.Add(this.EditCancelbutton);
            this.Controls.Add(this.NextUnitIDlabel);
            this.Controls.Add(this.UnitIDlabel);
            this.Controls.Add(this.Savebutton);
            this.Controls.Add(this.RecordNolabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.FiltergroupBox);
            this.Controls.Add(this.listView);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "MultiColumnForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SR2020 List View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultiColumnForm_FormClosing);
            this.Load += new System.EventHandler(this.MultiColumnForm_Load);
            this.Shown += new System.EventHandler(this.MultiColumnForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MultiColumnForm_KeyDown);
            this.Resize += new System.EventHandler(this.MultiColumnForm_Resize);
            this.LandgroupBox.ResumeLayout(false);
            this.SeagroupBox.ResumeLayout(false);
            this.AirgroupBox.ResumeLayout(false);
            this.MissilegroupBox.ResumeLayout(false);
            this.FacilitiesgroupBox.ResumeLayout(false);
            this.FacilitiesgroupBox.PerformLayout();
            this.FiltergroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Button all_button;
        private System.Windows.Forms.GroupBox FiltergroupBox;
        private System.Windows.Forms.GroupBox LandgroupBox;
        private System.Windows.Forms.GroupBox SeagroupBox;
        private System.Windows.Forms.GroupBox AirgroupBox;
        private System.Windows.Forms.GroupBox MissilegroupBox;
        private System.Windows.Forms.GroupBox FacilitiesgroupBox;
        private System.Windows.Forms.RadioButton MissileNukeradioButton;
        private System.Windows.Forms.RadioButton MissileICBMsradioButton;
        private System.Windows.Forms.RadioButton HeloradioButton;
        private System.Windows.Forms.RadioButton PatrolASWACSradioButton;
        private System.Windows.Forms.RadioButton BomberradioButton;
        private System.Windows.Forms.RadioButton MultiradioButton;
        private System.Windows.Forms.RadioButton FighterBombradioButton;
        private System.Windows.Forms.RadioButton FighterIntradioButton;
        private System.Windows.Forms.RadioButton SeaTransportradioButton;
        private System.Windows.Forms.RadioButton SeaPatrolradioButton;
        private System.Windows.Forms.RadioButton FrigateradioButton;
        private System.Windows.Forms.RadioButton DestroyerradioButton;
        private System.Windows.Forms.RadioButton CarrierradioButton;
        private System.Windows.Forms.RadioButton SubmarineradioButton;
        private System.Windows.Forms.RadioButton MissileAirradioButton;
        private System.Windows.Forms.RadioButton MissileLandradioButton;
        private System.Windows.Forms.RadioButton MissileDirectradioButton;
        private System.Windows.Forms.RadioButton FacilityUrbanradioButton;
        private System.Windows.Forms.RadioButton FacilityIndustrialradioButton;
        private System.Windows.Forms.RadioButton FacilityMilitaryradioButton;
        private System.Windows.Forms.RadioButton MissileSearadioButton;
        private System.Windows.Forms.RadioButton LandTransportradioButton;
        private System.Windows.Forms.RadioButton InfantryradioButton;
        private System.Windows.Forms.RadioButton ReconradioButton;
        private System.Windows.Forms.RadioButton AntiTankradioButton;
        private System.Windows.Forms.RadioButton TankradioButton;
        private System.Windows.Forms.RadioButton ArtilleryradioButton;
        private System.Windows.Forms.RadioButton AAradioButton;
        private System.Windows.Forms.RadioButton MissilesradioButton;
        private System.Windows.Forms.RadioButton FacilitiesradioButton;
        private System.Windows.Forms.RadioButton LandradioButton;
        private System.Windows.Forms.RadioButton SearadioButton;
        private System.Windows.Forms.RadioButton AirradioButton;
        private System.Windows.Forms.RadioButton AirTransportradioButton;
        private System.Windows.Forms.RadioButton AirborneradioButton;
        private System.Windows.Forms.RadioButton AmphibradioButton;
        private System.Windows.Forms.RadioButton AmpibiousradioButton;
        private System.Windows.Forms.RadioButton SubradioButton;
        private System.Windows.Forms.RadioButton NavalradioButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label RecordNolabel;
        private System.Windows.Forms.RadioButton NavalAirradioButton;
        private System.Windows.Forms.RadioButton TransportHeloradioButton;
        private System.Windows.Forms.Button KeepSelectionsbutton;
        private System.Windows.Forms.Button Editbutton;
        private System.Windows.Forms.Button Savebutton;
        private System.Windows.Forms.Label NextUnitIDlabel;
        private System.Windows.Forms.Label UnitIDlabel;
        private System.Windows.Forms.Button EditCancelbutton;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
