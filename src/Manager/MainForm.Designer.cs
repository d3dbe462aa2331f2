using Telrebex.Flight.Recorder.Units;

namespace Telrebex.Flight.Recorder.Manager
{
    partial class MainForm
    {
        #region Fields (62)

        private System.Windows.Forms.ContextMenuStrip FlightContextMenuStrip;
        private System.Windows.Forms.Panel FlightsPackgroundPanel;
        private System.Windows.Forms.DataGridView GridFlights;
        private System.Windows.Forms.OpenFileDialog ImportFlightDialog;
        private System.Windows.Forms.SaveFileDialog ExportKmlDialog;
        private System.Windows.Forms.StatusStrip MainFormStatusStrip;
        private System.Windows.Forms.MenuStrip MainFormMenuStrip;
        private System.Windows.Forms.ToolStrip MainFormToolStrip;
        private System.Windows.Forms.ToolStripMenuItem DeleteFlightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportFlightToFlightKeeperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportFlightToKmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlightExportFlightToFlightKeeperToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator FlightToolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem FlightExportFlightToKmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlightImportFlightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator FlightToolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem FlightDeleteFlightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlightShowFlightDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlightSaveFlightAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator FlightContextMenuToolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator FlightToolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem FlightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowFlightDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveFlightAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator FlightContextMenuToolStripSeparator1;
        private ZENVATRO.CustomControls.CollapsiblePanel FlightsCollapsiblePanel;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel StatusStripPanel;
        private System.Windows.Forms.ToolStripButton ShowFlightDetailsToolStripButton;
        private System.Windows.Forms.ToolStripButton DeleteFlightToolStripButton;
        private System.Windows.Forms.ToolStripButton ExportFlightToKmlToolStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem UnitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsFuelWeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsFuelWeightPoundsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsFuelWeightKilogrammsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsDistanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsDistanceNauticalMilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsDistanceKilometerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpAboutToolStripMenuItem;
        private System.Windows.Forms.Panel SummaryBackgroundPanel;
        private System.Windows.Forms.Label SummaryInfoLabel;
        private System.Windows.Forms.Label SummaryValuesLabel;
        private ZENVATRO.CustomControls.CollapsiblePanel SummaryCollapsiblePanel;
        private System.Windows.Forms.ToolStripMenuItem UnitsAircraftWeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsAircraftWeightPoundsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsAircraftWeightKilogrammsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsFuelWeightGallonsAvgasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsFuelWeightGallonsJetAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsTemperatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsTemperatureCelsiusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsTemperatureFahrenheitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsPressureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsPressureInchesMercuryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsPressureHectoPascalsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsSpeedKnotsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsSpeedKilometerPerHourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsSpeedMilesPerHourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsTimeUtcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsTimeLocalToolStripMenuItem;
        private System.Windows.Forms.Label SummaryDividerLabel;
        private System.Windows.Forms.Label SummaryAdditionalLabel;
        private System.Windows.Forms.Label SummaryAdditionalValuesLabel;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.ToolStripMenuItem UnitsAltitudeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsAltitudeFeetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnitsAltitudeMeterToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton ImportFlightToolStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        private System.Windows.Forms.ToolStripButton SaveFlightAsToolStripButton;
        private System.Windows.Forms.SaveFileDialog SaveFlightAsDialog;
        private System.Windows.Forms.ToolStripButton ExportFlightToFlightKeeperToolStripButton;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;


        #endregion Fields

        #region Methods

        /// <summary>
        /// Méthode Dispose remplacée pour nettoyer la liste des composants.
        /// </summary>
        /// <param name="disposing">True si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainFormMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightShowFlightDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightSaveFlightAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FlightDeleteFlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.FlightExportFlightToKmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightExportFlightToFlightKeeperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FlightImportFlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsTimeUtcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsTimeLocalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsAltitudeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsAltitudeFeetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsAltitudeMeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsDistanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsDistanceNauticalMilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsDistanceKilometerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsSpeedKnotsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsSpeedKilometerPerHourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsSpeedMilesPerHourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsAircraftWeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsAircraftWeightPoundsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsAircraftWeightKilogrammsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsFuelWeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsFuelWeightPoundsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsFuelWeightKilogrammsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsFuelWeightGallonsAvgasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsFuelWeightGallonsJetAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsTemperatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsTemperatureCelsiusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsTemperatureFahrenheitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsPressureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsPressureInchesMercuryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsPressureHectoPascalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainFormStatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusStripPanel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainFormToolStrip = new System.Windows.Forms.ToolStrip();
            this.ShowFlightDetailsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveFlightAsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteFlightToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportFlightToKmlToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ExportFlightToFlightKeeperToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ImportFlightToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ExportKmlDialog = new System.Windows.Forms.SaveFileDialog();
            this.FlightContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowFlightDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFlightAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightContextMenuToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteFlightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightContextMenuToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportFlightToKmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportFlightToFlightKeeperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlightsCollapsiblePanel = new ZENVATRO.CustomControls.CollapsiblePanel();
            this.FlightsPackgroundPanel = new System.Windows.Forms.Panel();
            this.GridFlights = new System.Windows.Forms.DataGridView();
            this.SummaryCollapsiblePanel = new ZENVATRO.CustomControls.CollapsiblePanel();
            this.SummaryBackgroundPanel = new System.Windows.Forms.Panel();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.SummaryAdditionalValuesLabel = new System.Windows.Forms.Label();
            this.SummaryAdditionalLabel = new System.Windows.Forms.Label();
            this.SummaryDividerLabel = new System.Windows.Forms.Label();
            this.SummaryInfoLabel = new System.Windows.Forms.Label();
            this.SummaryValuesLabel = new System.Windows.Forms.Label();
            this.ImportFlightDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveFlightAsDialog = new System.Windows.Forms.SaveFileDialog();
            this.MainFormMenuStrip.SuspendLayout();
            this.MainFormStatusStrip.SuspendLayout();
            this.MainFormToolStrip.SuspendLayout();
            this.FlightContextMenuStrip.SuspendLayout();
            this.FlightsCollapsiblePanel.SuspendLayout();
            this.FlightsPackgroundPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFlights)).BeginInit();
            this.SummaryCollapsiblePanel.SuspendLayout();
            this.SummaryBackgroundPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainFormMenuStrip
            // 
            this.MainFormMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.FlightToolStripMenuItem,
            this.UnitsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.MainFormMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainFormMenuStrip.Name = "MainFormMenuStrip";
            this.MainFormMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MainFormMenuStrip.Size = new System.Drawing.Size(884, 24);
            this.MainFormMenuStrip.TabIndex = 5;
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "&File";
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExitToolStripMenuItem.Image")));
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.ExitToolStripMenuItem.Text = "&Exit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
            // 
            // FlightToolStripMenuItem
            // 
            this.FlightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FlightShowFlightDetailsToolStripMenuItem,
            this.FlightSaveFlightAsToolStripMenuItem,
            this.FlightToolStripSeparator1,
            this.FlightDeleteFlightToolStripMenuItem,
            this.FlightToolStripSeparator2,
            this.FlightExportFlightToKmlToolStripMenuItem,
            this.FlightExportFlightToFlightKeeperToolStripMenuItem,
            this.FlightToolStripSeparator3,
            this.FlightImportFlightToolStripMenuItem});
            this.FlightToolStripMenuItem.Name = "FlightToolStripMenuItem";
            this.FlightToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.FlightToolStripMenuItem.Text = "Fli&ght";
            // 
            // FlightShowFlightDetailsToolStripMenuItem
            // 
            this.FlightShowFlightDetailsToolStripMenuItem.Enabled = false;
            this.FlightShowFlightDetailsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FlightShowFlightDetailsToolStripMenuItem.Image")));
            this.FlightShowFlightDetailsToolStripMenuItem.Name = "FlightShowFlightDetailsToolStripMenuItem";
            this.FlightShowFlightDetailsToolStripMenuItem.ShortcutKeyDisplayString = "Enter";
            this.FlightShowFlightDetailsToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.FlightShowFlightDetailsToolStripMenuItem.Text = "&Show Flight Details";
            this.FlightShowFlightDetailsToolStripMenuItem.Click += new System.EventHandler(this.ShowFlightDetailsToolStripButtonClick);
            // 
            // FlightSaveFlightAsToolStripMenuItem
            // 
            this.FlightSaveFlightAsToolStripMenuItem.Enabled = false;
            this.FlightSaveFlightAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FlightSaveFlightAsToolStripMenuItem.Image")));
            this.FlightSaveFlightAsToolStripMenuItem.Name = "FlightSaveFlightAsToolStripMenuItem";
            this.FlightSaveFlightAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.FlightSaveFlightAsToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.FlightSaveFlightAsToolStripMenuItem.Text = "Save Flight As";
            this.FlightSaveFlightAsToolStripMenuItem.Click += new System.EventHandler(this.SaveFlightAsToolStripButtonClick);
            // 
            // FlightToolStripSeparator1
            // 
            this.FlightToolStripSeparator1.Name = "FlightToolStripSeparator1";
            this.FlightToolStripSeparator1.Size = new System.Drawing.Size(279, 6);
            // 
            // FlightDeleteFlightToolStripMenuItem
            // 
            this.FlightDeleteFlightToolStripMenuItem.Enabled = false;
            this.FlightDeleteFlightToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FlightDeleteFlightToolStripMenuItem.Image")));
            this.FlightDeleteFlightToolStripMenuItem.Name = "FlightDeleteFlightToolStripMenuItem";
            this.FlightDeleteFlightToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.FlightDeleteFlightToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.FlightDeleteFlightToolStripMenuItem.Text = "&Delete Flight";
            this.FlightDeleteFlightToolStripMenuItem.Click += new System.EventHandler(this.DeleteFlightToolStripButtonClick);
            // 
            // FlightToolStripSeparator2
            // 
            this.FlightToolStripSeparator2.Name = "FlightToolStripSeparator2";
            this.FlightToolStripSeparator2.Size = new System.Drawing.Size(279, 6);
            // 
            // FlightExportFlightToKmlToolStripMenuItem
            // 
            this.FlightExportFlightToKmlToolStripMenuItem.Enabled = false;
            this.FlightExportFlightToKmlToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FlightExportFlightToKmlToolStripMenuItem.Image")));
            this.FlightExportFlightToKmlToolStripMenuItem.Name = "FlightExportFlightToKmlToolStripMenuItem";
            this.FlightExportFlightToKmlToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.FlightExportFlightToKmlToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.FlightExportFlightToKmlToolStripMenuItem.Text = "&Export Flight to Google Earth";
            this.FlightExportFlightToKmlToolStripMenuItem.Click += new System.EventHandler(this.ExportFlightToKmlToolStripButtonClick);
            // 
            // FlightExportFlightToFlightKeeperToolStripMenuItem
            // 
            this.FlightExportFlightToFlightKeeperToolStripMenuItem.Enabled = false;
            this.FlightExportFlightToFlightKeeperToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FlightExportFlightToFlightKeeperToolStripMenuItem.Image")));
            this.FlightExportFlightToFlightKeeperToolStripMenuItem.Name = "FlightExportFlightToFlightKeeperToolStripMenuItem";
            this.FlightExportFlightToFlightKeeperToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.FlightExportFlightToFlightKeeperToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.FlightExportFlightToFlightKeeperToolStripMenuItem.Text = "Export Flight to FS Flight &Keeper";
            this.FlightExportFlightToFlightKeeperToolStripMenuItem.Click += new System.EventHandler(this.ExportFlightToFlightKeeperToolStripButtonClick);
            // 
            // FlightToolStripSeparator3
            // 
            this.FlightToolStripSeparator3.Name = "FlightToolStripSeparator3";
            this.FlightToolStripSeparator3.Size = new System.Drawing.Size(279, 6);
            // 
            // FlightImportFlightToolStripMenuItem
            // 
            this.FlightImportFlightToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("FlightImportFlightToolStripMenuItem.Image")));
            this.FlightImportFlightToolStripMenuItem.Name = "FlightImportFlightToolStripMenuItem";
            this.FlightImportFlightToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.FlightImportFlightToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.FlightImportFlightToolStripMenuItem.Text = "Import Flights";
            this.FlightImportFlightToolStripMenuItem.Click += new System.EventHandler(this.ImportFlightToolStripButtonClick);
            // 
            // UnitsToolStripMenuItem
            // 
            this.UnitsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsTimeToolStripMenuItem,
            this.UnitsAltitudeToolStripMenuItem,
            this.UnitsDistanceToolStripMenuItem,
            this.UnitsSpeedToolStripMenuItem,
            this.UnitsAircraftWeightToolStripMenuItem,
            this.UnitsFuelWeightToolStripMenuItem,
            this.UnitsTemperatureToolStripMenuItem,
            this.UnitsPressureToolStripMenuItem});
            this.UnitsToolStripMenuItem.Name = "UnitsToolStripMenuItem";
            this.UnitsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.UnitsToolStripMenuItem.Text = "&Units";
            // 
            // UnitsTimeToolStripMenuItem
            // 
            this.UnitsTimeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsTimeUtcToolStripMenuItem,
            this.UnitsTimeLocalToolStripMenuItem});
            this.UnitsTimeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsTimeToolStripMenuItem.Image")));
            this.UnitsTimeToolStripMenuItem.Name = "UnitsTimeToolStripMenuItem";
            this.UnitsTimeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsTimeToolStripMenuItem.Text = "&Time";
            // 
            // UnitsTimeUtcToolStripMenuItem
            // 
            this.UnitsTimeUtcToolStripMenuItem.Name = "UnitsTimeUtcToolStripMenuItem";
            this.UnitsTimeUtcToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.UnitsTimeUtcToolStripMenuItem.Text = "&Zulu Time (GMT)";
            this.UnitsTimeUtcToolStripMenuItem.Click += new System.EventHandler(this.UnitsTimeUtcToolStripMenuItemClick);
            // 
            // UnitsTimeLocalToolStripMenuItem
            // 
            this.UnitsTimeLocalToolStripMenuItem.Name = "UnitsTimeLocalToolStripMenuItem";
            this.UnitsTimeLocalToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.UnitsTimeLocalToolStripMenuItem.Text = "&Local Time (GMT +/- xx)";
            this.UnitsTimeLocalToolStripMenuItem.Click += new System.EventHandler(this.UnitsTimeLocalToolStripMenuItemClick);
            // 
            // UnitsAltitudeToolStripMenuItem
            // 
            this.UnitsAltitudeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsAltitudeFeetToolStripMenuItem,
            this.UnitsAltitudeMeterToolStripMenuItem});
            this.UnitsAltitudeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsAltitudeToolStripMenuItem.Image")));
            this.UnitsAltitudeToolStripMenuItem.Name = "UnitsAltitudeToolStripMenuItem";
            this.UnitsAltitudeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsAltitudeToolStripMenuItem.Text = "&Altitude";
            // 
            // UnitsAltitudeFeetToolStripMenuItem
            // 
            this.UnitsAltitudeFeetToolStripMenuItem.Name = "UnitsAltitudeFeetToolStripMenuItem";
            this.UnitsAltitudeFeetToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.UnitsAltitudeFeetToolStripMenuItem.Text = "&Feet (ft)";
            this.UnitsAltitudeFeetToolStripMenuItem.Click += new System.EventHandler(this.UnitsAltitudeFeetToolStripMenuItemClick);
            // 
            // UnitsAltitudeMeterToolStripMenuItem
            // 
            this.UnitsAltitudeMeterToolStripMenuItem.Name = "UnitsAltitudeMeterToolStripMenuItem";
            this.UnitsAltitudeMeterToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.UnitsAltitudeMeterToolStripMenuItem.Text = "&Meter (m)";
            this.UnitsAltitudeMeterToolStripMenuItem.Click += new System.EventHandler(this.UnitsAltitudeMeterToolStripMenuItemClick);
            // 
            // UnitsDistanceToolStripMenuItem
            // 
            this.UnitsDistanceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsDistanceNauticalMilesToolStripMenuItem,
            this.UnitsDistanceKilometerToolStripMenuItem});
            this.UnitsDistanceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsDistanceToolStripMenuItem.Image")));
            this.UnitsDistanceToolStripMenuItem.Name = "UnitsDistanceToolStripMenuItem";
            this.UnitsDistanceToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsDistanceToolStripMenuItem.Text = "&Distance";
            // 
            // UnitsDistanceNauticalMilesToolStripMenuItem
            // 
            this.UnitsDistanceNauticalMilesToolStripMenuItem.Name = "UnitsDistanceNauticalMilesToolStripMenuItem";
            this.UnitsDistanceNauticalMilesToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.UnitsDistanceNauticalMilesToolStripMenuItem.Text = "&Nautical Miles (nm)";
            this.UnitsDistanceNauticalMilesToolStripMenuItem.Click += new System.EventHandler(this.UnitsDistanceNauticalMilesToolStripMenuItemClick);
            // 
            // UnitsDistanceKilometerToolStripMenuItem
            // 
            this.UnitsDistanceKilometerToolStripMenuItem.Name = "UnitsDistanceKilometerToolStripMenuItem";
            this.UnitsDistanceKilometerToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.UnitsDistanceKilometerToolStripMenuItem.Text = "&Kilometer (km)";
            this.UnitsDistanceKilometerToolStripMenuItem.Click += new System.EventHandler(this.UnitsDistanceKilometerToolStripMenuItemClick);
            // 
            // UnitsSpeedToolStripMenuItem
            // 
            this.UnitsSpeedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsSpeedKnotsToolStripMenuItem,
            this.UnitsSpeedKilometerPerHourToolStripMenuItem,
            this.UnitsSpeedMilesPerHourToolStripMenuItem});
            this.UnitsSpeedToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsSpeedToolStripMenuItem.Image")));
            this.UnitsSpeedToolStripMenuItem.Name = "UnitsSpeedToolStripMenuItem";
            this.UnitsSpeedToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsSpeedToolStripMenuItem.Text = "&Speed";
            // 
            // UnitsSpeedKnotsToolStripMenuItem
            // 
            this.UnitsSpeedKnotsToolStripMenuItem.Name = "UnitsSpeedKnotsToolStripMenuItem";
            this.UnitsSpeedKnotsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.UnitsSpeedKnotsToolStripMenuItem.Text = "&Knots (kts)";
            this.UnitsSpeedKnotsToolStripMenuItem.Click += new System.EventHandler(this.UnitsSpeedKnotsToolStripMenuItemClick);
            // 
            // UnitsSpeedKilometerPerHourToolStripMenuItem
            // 
            this.UnitsSpeedKilometerPerHourToolStripMenuItem.Name = "UnitsSpeedKilometerPerHourToolStripMenuItem";
            this.UnitsSpeedKilometerPerHourToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.UnitsSpeedKilometerPerHourToolStripMenuItem.Text = "Kil&ometer per Hour (km/h)";
            this.UnitsSpeedKilometerPerHourToolStripMenuItem.Click += new System.EventHandler(this.UnitsSpeedKilometerPerHourToolStripMenuItemClick);
            // 
            // UnitsSpeedMilesPerHourToolStripMenuItem
            // 
            this.UnitsSpeedMilesPerHourToolStripMenuItem.Name = "UnitsSpeedMilesPerHourToolStripMenuItem";
            this.UnitsSpeedMilesPerHourToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.UnitsSpeedMilesPerHourToolStripMenuItem.Text = "&Miles per Hour (mph)";
            this.UnitsSpeedMilesPerHourToolStripMenuItem.Click += new System.EventHandler(this.UnitsSpeedMilesPerHourToolStripMenuItemClick);
            // 
            // UnitsAircraftWeightToolStripMenuItem
            // 
            this.UnitsAircraftWeightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsAircraftWeightPoundsToolStripMenuItem,
            this.UnitsAircraftWeightKilogrammsToolStripMenuItem});
            this.UnitsAircraftWeightToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsAircraftWeightToolStripMenuItem.Image")));
            this.UnitsAircraftWeightToolStripMenuItem.Name = "UnitsAircraftWeightToolStripMenuItem";
            this.UnitsAircraftWeightToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsAircraftWeightToolStripMenuItem.Text = "Aircraft &Weight";
            // 
            // UnitsAircraftWeightPoundsToolStripMenuItem
            // 
            this.UnitsAircraftWeightPoundsToolStripMenuItem.Name = "UnitsAircraftWeightPoundsToolStripMenuItem";
            this.UnitsAircraftWeightPoundsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.UnitsAircraftWeightPoundsToolStripMenuItem.Text = "&Pounds (lbs)";
            this.UnitsAircraftWeightPoundsToolStripMenuItem.Click += new System.EventHandler(this.UnitsAircraftWeightPoundsToolStripMenuItemClick);
            // 
            // UnitsAircraftWeightKilogrammsToolStripMenuItem
            // 
            this.UnitsAircraftWeightKilogrammsToolStripMenuItem.Name = "UnitsAircraftWeightKilogrammsToolStripMenuItem";
            this.UnitsAircraftWeightKilogrammsToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.UnitsAircraftWeightKilogrammsToolStripMenuItem.Text = "&Kilogramms (kg)";
            this.UnitsAircraftWeightKilogrammsToolStripMenuItem.Click += new System.EventHandler(this.UnitsAircraftWeightKilogrammsToolStripMenuItemClick);
            // 
            // UnitsFuelWeightToolStripMenuItem
            // 
            this.UnitsFuelWeightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsFuelWeightPoundsToolStripMenuItem,
            this.UnitsFuelWeightKilogrammsToolStripMenuItem,
            this.UnitsFuelWeightGallonsAvgasToolStripMenuItem,
            this.UnitsFuelWeightGallonsJetAToolStripMenuItem});
            this.UnitsFuelWeightToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsFuelWeightToolStripMenuItem.Image")));
            this.UnitsFuelWeightToolStripMenuItem.Name = "UnitsFuelWeightToolStripMenuItem";
            this.UnitsFuelWeightToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsFuelWeightToolStripMenuItem.Text = "&Fuel Weight";
            // 
            // UnitsFuelWeightPoundsToolStripMenuItem
            // 
            this.UnitsFuelWeightPoundsToolStripMenuItem.Name = "UnitsFuelWeightPoundsToolStripMenuItem";
            this.UnitsFuelWeightPoundsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.UnitsFuelWeightPoundsToolStripMenuItem.Text = "&Pounds (lbs)";
            this.UnitsFuelWeightPoundsToolStripMenuItem.Click += new System.EventHandler(this.UnitsFuelWeightPoundsToolStripMenuItemClick);
            // 
            // UnitsFuelWeightKilogrammsToolStripMenuItem
            // 
            this.UnitsFuelWeightKilogrammsToolStripMenuItem.Name = "UnitsFuelWeightKilogrammsToolStripMenuItem";
            this.UnitsFuelWeightKilogrammsToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.UnitsFuelWeightKilogrammsToolStripMenuItem.Text = "&Kilogramms (kg)";
            this.UnitsFuelWeightKilogrammsToolStripMenuItem.Click += new System.EventHandler(this.UnitsFuelWeightKilogrammsToolStripMenuItemClick);
            // 
            // UnitsFuelWeightGallonsAvgasToolStripMenuItem
            // 
            this.UnitsFuelWeightGallonsAvgasToolStripMenuItem.Name = "UnitsFuelWeightGallonsAvgasToolStripMenuItem";
            this.UnitsFuelWeightGallonsAvgasToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.UnitsFuelWeightGallonsAvgasToolStripMenuItem.Text = "Gallons &Avgas (gal)";
            this.UnitsFuelWeightGallonsAvgasToolStripMenuItem.Click += new System.EventHandler(this.UnitsFuelWeightGallonsAvgasToolStripMenuItemClick);
            // 
            // UnitsFuelWeightGallonsJetAToolStripMenuItem
            // 
            this.UnitsFuelWeightGallonsJetAToolStripMenuItem.Name = "UnitsFuelWeightGallonsJetAToolStripMenuItem";
            this.UnitsFuelWeightGallonsJetAToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.UnitsFuelWeightGallonsJetAToolStripMenuItem.Text = "Gallons &JetA (gal)";
            this.UnitsFuelWeightGallonsJetAToolStripMenuItem.Click += new System.EventHandler(this.UnitsFuelWeightGallonsJetAToolStripMenuItemClick);
            // 
            // UnitsTemperatureToolStripMenuItem
            // 
            this.UnitsTemperatureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsTemperatureCelsiusToolStripMenuItem,
            this.UnitsTemperatureFahrenheitToolStripMenuItem});
            this.UnitsTemperatureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsTemperatureToolStripMenuItem.Image")));
            this.UnitsTemperatureToolStripMenuItem.Name = "UnitsTemperatureToolStripMenuItem";
            this.UnitsTemperatureToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsTemperatureToolStripMenuItem.Text = "Te&mperature";
            // 
            // UnitsTemperatureCelsiusToolStripMenuItem
            // 
            this.UnitsTemperatureCelsiusToolStripMenuItem.Name = "UnitsTemperatureCelsiusToolStripMenuItem";
            this.UnitsTemperatureCelsiusToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.UnitsTemperatureCelsiusToolStripMenuItem.Text = "&Celsius (C)";
            this.UnitsTemperatureCelsiusToolStripMenuItem.Click += new System.EventHandler(this.UnitsTemperatureCelsiusToolStripMenuItemClick);
            // 
            // UnitsTemperatureFahrenheitToolStripMenuItem
            // 
            this.UnitsTemperatureFahrenheitToolStripMenuItem.Name = "UnitsTemperatureFahrenheitToolStripMenuItem";
            this.UnitsTemperatureFahrenheitToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.UnitsTemperatureFahrenheitToolStripMenuItem.Text = "&Fahrenheit (F)";
            this.UnitsTemperatureFahrenheitToolStripMenuItem.Click += new System.EventHandler(this.UnitsTemperatureFahrenheitToolStripMenuItemClick);
            // 
            // UnitsPressureToolStripMenuItem
            // 
            this.UnitsPressureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnitsPressureInchesMercuryToolStripMenuItem,
            this.UnitsPressureHectoPascalsToolStripMenuItem});
            this.UnitsPressureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("UnitsPressureToolStripMenuItem.Image")));
            this.UnitsPressureToolStripMenuItem.Name = "UnitsPressureToolStripMenuItem";
            this.UnitsPressureToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.UnitsPressureToolStripMenuItem.Text = "&Pressure";
            // 
            // UnitsPressureInchesMercuryToolStripMenuItem
            // 
            this.UnitsPressureInchesMercuryToolStripMenuItem.Name = "UnitsPressureInchesMercuryToolStripMenuItem";
            this.UnitsPressureInchesMercuryToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.UnitsPressureInchesMercuryToolStripMenuItem.Text = "&Inches of Mercury (inHg)";
            this.UnitsPressureInchesMercuryToolStripMenuItem.Click += new System.EventHandler(this.UnitsPressureInchesMercuryToolStripMenuItemClick);
            // 
            // UnitsPressureHectoPascalsToolStripMenuItem
            // 
            this.UnitsPressureHectoPascalsToolStripMenuItem.Name = "UnitsPressureHectoPascalsToolStripMenuItem";
            this.UnitsPressureHectoPascalsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.UnitsPressureHectoPascalsToolStripMenuItem.Text = "&Hecto Pascals / Millibars (mb)";
            this.UnitsPressureHectoPascalsToolStripMenuItem.Click += new System.EventHandler(this.UnitsPressureHectoPascalsToolStripMenuItemClick);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpAboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "&Help";
            // 
            // HelpAboutToolStripMenuItem
            // 
            this.HelpAboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("HelpAboutToolStripMenuItem.Image")));
            this.HelpAboutToolStripMenuItem.Name = "HelpAboutToolStripMenuItem";
            this.HelpAboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.HelpAboutToolStripMenuItem.Text = "&About";
            this.HelpAboutToolStripMenuItem.Click += new System.EventHandler(this.HelpAboutToolStripMenuItemClick);
            // 
            // MainFormStatusStrip
            // 
            this.MainFormStatusStrip.BackColor = System.Drawing.SystemColors.Control;
            this.MainFormStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusStripPanel});
            this.MainFormStatusStrip.Location = new System.Drawing.Point(0, 540);
            this.MainFormStatusStrip.Name = "MainFormStatusStrip";
            this.MainFormStatusStrip.Size = new System.Drawing.Size(884, 22);
            this.MainFormStatusStrip.TabIndex = 9;
            // 
            // StatusStripPanel
            // 
            this.StatusStripPanel.Name = "StatusStripPanel";
            this.StatusStripPanel.Size = new System.Drawing.Size(0, 17);
            // 
            // MainFormToolStrip
            // 
            this.MainFormToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowFlightDetailsToolStripButton,
            this.SaveFlightAsToolStripButton,
            this.ToolStripSeparator1,
            this.DeleteFlightToolStripButton,
            this.ToolStripSeparator2,
            this.ExportFlightToKmlToolStripButton,
            this.ExportFlightToFlightKeeperToolStripButton,
            this.ToolStripSeparator3,
            this.ImportFlightToolStripButton});
            this.MainFormToolStrip.Location = new System.Drawing.Point(0, 24);
            this.MainFormToolStrip.Name = "MainFormToolStrip";
            this.MainFormToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MainFormToolStrip.Size = new System.Drawing.Size(884, 25);
            this.MainFormToolStrip.TabIndex = 12;
            // 
            // ShowFlightDetailsToolStripButton
            // 
            this.ShowFlightDetailsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowFlightDetailsToolStripButton.Enabled = false;
            this.ShowFlightDetailsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ShowFlightDetailsToolStripButton.Image")));
            this.ShowFlightDetailsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ShowFlightDetailsToolStripButton.Name = "ShowFlightDetailsToolStripButton";
            this.ShowFlightDetailsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ShowFlightDetailsToolStripButton.ToolTipText = "Show Flight Details (Enter)";
            this.ShowFlightDetailsToolStripButton.Click += new System.EventHandler(this.ShowFlightDetailsToolStripButtonClick);
            // 
            // SaveFlightAsToolStripButton
            // 
            this.SaveFlightAsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveFlightAsToolStripButton.Enabled = false;
            this.SaveFlightAsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveFlightAsToolStripButton.Image")));
            this.SaveFlightAsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveFlightAsToolStripButton.Name = "SaveFlightAsToolStripButton";
            this.SaveFlightAsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SaveFlightAsToolStripButton.ToolTipText = "Save Flight As (Ctrl+S)";
            this.SaveFlightAsToolStripButton.Click += new System.EventHandler(this.SaveFlightAsToolStripButtonClick);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // DeleteFlightToolStripButton
            // 
            this.DeleteFlightToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteFlightToolStripButton.Enabled = false;
            this.DeleteFlightToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteFlightToolStripButton.Image")));
            this.DeleteFlightToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteFlightToolStripButton.Name = "DeleteFlightToolStripButton";
            this.DeleteFlightToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteFlightToolStripButton.ToolTipText = "Delete Flight (Del)";
            this.DeleteFlightToolStripButton.Click += new System.EventHandler(this.DeleteFlightToolStripButtonClick);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ExportFlightToKmlToolStripButton
            // 
            this.ExportFlightToKmlToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExportFlightToKmlToolStripButton.Enabled = false;
            this.ExportFlightToKmlToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ExportFlightToKmlToolStripButton.Image")));
            this.ExportFlightToKmlToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportFlightToKmlToolStripButton.Name = "ExportFlightToKmlToolStripButton";
            this.ExportFlightToKmlToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ExportFlightToKmlToolStripButton.ToolTipText = "Export Flight to Google Earth - KML (Ctrl+E)";
            this.ExportFlightToKmlToolStripButton.Click += new System.EventHandler(this.ExportFlightToKmlToolStripButtonClick);
            // 
            // ExportFlightToFlightKeeperToolStripButton
            // 
            this.ExportFlightToFlightKeeperToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExportFlightToFlightKeeperToolStripButton.Enabled = false;
            this.ExportFlightToFlightKeeperToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ExportFlightToFlightKeeperToolStripButton.Image")));
            this.ExportFlightToFlightKeeperToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportFlightToFlightKeeperToolStripButton.Name = "ExportFlightToFlightKeeperToolStripButton";
            this.ExportFlightToFlightKeeperToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ExportFlightToFlightKeeperToolStripButton.ToolTipText = "Export Flight to FS Flight Keeper (Ctrl+K)";
            this.ExportFlightToFlightKeeperToolStripButton.Click += new System.EventHandler(this.ExportFlightToFlightKeeperToolStripButtonClick);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // ImportFlightToolStripButton
            // 
            this.ImportFlightToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ImportFlightToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ImportFlightToolStripButton.Image")));
            this.ImportFlightToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImportFlightToolStripButton.Name = "ImportFlightToolStripButton";
            this.ImportFlightToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ImportFlightToolStripButton.ToolTipText = "Import Flights (Ctrl+I)";
            this.ImportFlightToolStripButton.Click += new System.EventHandler(this.ImportFlightToolStripButtonClick);
            // 
            // ExportKmlDialog
            // 
            this.ExportKmlDialog.DefaultExt = "kml";
            this.ExportKmlDialog.Filter = "Google Earth|*.kml";
            this.ExportKmlDialog.RestoreDirectory = true;
            this.ExportKmlDialog.SupportMultiDottedExtensions = true;
            this.ExportKmlDialog.Title = "Export Flight to Google Earth";
            // 
            // FlightContextMenuStrip
            // 
            this.FlightContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowFlightDetailsToolStripMenuItem,
            this.SaveFlightAsToolStripMenuItem,
            this.FlightContextMenuToolStripSeparator1,
            this.DeleteFlightToolStripMenuItem,
            this.FlightContextMenuToolStripSeparator2,
            this.ExportFlightToKmlToolStripMenuItem,
            this.ExportFlightToFlightKeeperToolStripMenuItem});
            this.FlightContextMenuStrip.Name = "FlightContextMenuStrip";
            this.FlightContextMenuStrip.Size = new System.Drawing.Size(283, 126);
            // 
            // ShowFlightDetailsToolStripMenuItem
            // 
            this.ShowFlightDetailsToolStripMenuItem.Enabled = false;
            this.ShowFlightDetailsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ShowFlightDetailsToolStripMenuItem.Image")));
            this.ShowFlightDetailsToolStripMenuItem.Name = "ShowFlightDetailsToolStripMenuItem";
            this.ShowFlightDetailsToolStripMenuItem.ShortcutKeyDisplayString = "Enter";
            this.ShowFlightDetailsToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.ShowFlightDetailsToolStripMenuItem.Text = "&Show Flight Details";
            this.ShowFlightDetailsToolStripMenuItem.Click += new System.EventHandler(this.ShowFlightDetailsToolStripButtonClick);
            // 
            // SaveFlightAsToolStripMenuItem
            // 
            this.SaveFlightAsToolStripMenuItem.Enabled = false;
            this.SaveFlightAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SaveFlightAsToolStripMenuItem.Image")));
            this.SaveFlightAsToolStripMenuItem.Name = "SaveFlightAsToolStripMenuItem";
            this.SaveFlightAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.SaveFlightAsToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.SaveFlightAsToolStripMenuItem.Text = "Save Flight As";
            this.SaveFlightAsToolStripMenuItem.Click += new System.EventHandler(this.SaveFlightAsToolStripButtonClick);
            // 
            // FlightContextMenuToolStripSeparator1
            // 
            this.FlightContextMenuToolStripSeparator1.Name = "FlightContextMenuToolStripSeparator1";
            this.FlightContextMenuToolStripSeparator1.Size = new System.Drawing.Size(279, 6);
            // 
            // DeleteFlightToolStripMenuItem
            // 
            this.DeleteFlightToolStripMenuItem.Enabled = false;
            this.DeleteFlightToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DeleteFlightToolStripMenuItem.Image")));
            this.DeleteFlightToolStripMenuItem.Name = "DeleteFlightToolStripMenuItem";
            this.DeleteFlightToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.DeleteFlightToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.DeleteFlightToolStripMenuItem.Text = "&Delete Flight";
            this.DeleteFlightToolStripMenuItem.Click += new System.EventHandler(this.DeleteFlightToolStripButtonClick);
            // 
            // FlightContextMenuToolStripSeparator2
            // 
            this.FlightContextMenuToolStripSeparator2.Name = "FlightContextMenuToolStripSeparator2";
            this.FlightContextMenuToolStripSeparator2.Size = new System.Drawing.Size(279, 6);
            // 
            // ExportFlightToKmlToolStripMenuItem
            // 
            this.ExportFlightToKmlToolStripMenuItem.Enabled = false;
            this.ExportFlightToKmlToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExportFlightToKmlToolStripMenuItem.Image")));
            this.ExportFlightToKmlToolStripMenuItem.Name = "ExportFlightToKmlToolStripMenuItem";
            this.ExportFlightToKmlToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.ExportFlightToKmlToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.ExportFlightToKmlToolStripMenuItem.Text = "&Export Flight to Google Earth";
            this.ExportFlightToKmlToolStripMenuItem.Click += new System.EventHandler(this.ExportFlightToKmlToolStripButtonClick);
            // 
            // ExportFlightToFlightKeeperToolStripMenuItem
            // 
            this.ExportFlightToFlightKeeperToolStripMenuItem.Enabled = false;
            this.ExportFlightToFlightKeeperToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExportFlightToFlightKeeperToolStripMenuItem.Image")));
            this.ExportFlightToFlightKeeperToolStripMenuItem.Name = "ExportFlightToFlightKeeperToolStripMenuItem";
            this.ExportFlightToFlightKeeperToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.ExportFlightToFlightKeeperToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.ExportFlightToFlightKeeperToolStripMenuItem.Text = "Export Flight to FS Flight &Keeper";
            this.ExportFlightToFlightKeeperToolStripMenuItem.Click += new System.EventHandler(this.ExportFlightToFlightKeeperToolStripButtonClick);
            // 
            // FlightsCollapsiblePanel
            // 
            this.FlightsCollapsiblePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FlightsCollapsiblePanel.BackColor = System.Drawing.Color.Transparent;
            this.FlightsCollapsiblePanel.Controls.Add(this.FlightsPackgroundPanel);
            this.FlightsCollapsiblePanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightsCollapsiblePanel.HeaderBackColorLeft = System.Drawing.Color.Snow;
            this.FlightsCollapsiblePanel.HeaderBackColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(187)))), ((int)(((byte)(106)))));
            this.FlightsCollapsiblePanel.HeaderFont = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightsCollapsiblePanel.HeaderImage = ((System.Drawing.Image)(resources.GetObject("FlightsCollapsiblePanel.HeaderImage")));
            this.FlightsCollapsiblePanel.HeaderText = "Stored Flights";
            this.FlightsCollapsiblePanel.HeaderTextColor = System.Drawing.Color.Black;
            this.FlightsCollapsiblePanel.Location = new System.Drawing.Point(6, 211);
            this.FlightsCollapsiblePanel.Name = "FlightsCollapsiblePanel";
            this.FlightsCollapsiblePanel.RoundedCorners = true;
            this.FlightsCollapsiblePanel.Size = new System.Drawing.Size(872, 326);
            this.FlightsCollapsiblePanel.TabIndex = 17;
            // 
            // FlightsPackgroundPanel
            // 
            this.FlightsPackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FlightsPackgroundPanel.BackColor = System.Drawing.Color.White;
            this.FlightsPackgroundPanel.Controls.Add(this.GridFlights);
            this.FlightsPackgroundPanel.Location = new System.Drawing.Point(1, 31);
            this.FlightsPackgroundPanel.Name = "FlightsPackgroundPanel";
            this.FlightsPackgroundPanel.Size = new System.Drawing.Size(869, 294);
            this.FlightsPackgroundPanel.TabIndex = 18;
            // 
            // GridFlights
            // 
            this.GridFlights.AllowUserToAddRows = false;
            this.GridFlights.AllowUserToDeleteRows = false;
            this.GridFlights.AllowUserToOrderColumns = true;
            this.GridFlights.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFlights.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.GridFlights.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridFlights.BackgroundColor = System.Drawing.Color.White;
            this.GridFlights.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridFlights.ContextMenuStrip = this.FlightContextMenuStrip;
            this.GridFlights.Location = new System.Drawing.Point(-2, -2);
            this.GridFlights.MultiSelect = false;
            this.GridFlights.Name = "GridFlights";
            this.GridFlights.ReadOnly = true;
            this.GridFlights.RowHeadersVisible = false;
            this.GridFlights.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridFlights.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFlights.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridFlights.Size = new System.Drawing.Size(872, 297);
            this.GridFlights.StandardTab = true;
            this.GridFlights.TabIndex = 11;
            this.GridFlights.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridFlightsCellDoubleClick);
            this.GridFlights.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.GridFlightsCellFormatting);
            this.GridFlights.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridFlightsCellMouseDown);
            this.GridFlights.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.GridFlightsColumnHeaderMouseClick);
            this.GridFlights.SelectionChanged += new System.EventHandler(this.GridFlightsSelectionChanged);
            this.GridFlights.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridFlightsKeyDown);
            this.GridFlights.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridFlightsKeyUp);
            // 
            // SummaryCollapsiblePanel
            // 
            this.SummaryCollapsiblePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SummaryCollapsiblePanel.BackColor = System.Drawing.Color.Transparent;
            this.SummaryCollapsiblePanel.Controls.Add(this.SummaryBackgroundPanel);
            this.SummaryCollapsiblePanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryCollapsiblePanel.HeaderBackColorLeft = System.Drawing.Color.Snow;
            this.SummaryCollapsiblePanel.HeaderBackColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(174)))), ((int)(((byte)(214)))));
            this.SummaryCollapsiblePanel.HeaderFont = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryCollapsiblePanel.HeaderImage = ((System.Drawing.Image)(resources.GetObject("SummaryCollapsiblePanel.HeaderImage")));
            this.SummaryCollapsiblePanel.HeaderText = "Summary";
            this.SummaryCollapsiblePanel.HeaderTextColor = System.Drawing.Color.Black;
            this.SummaryCollapsiblePanel.Location = new System.Drawing.Point(6, 59);
            this.SummaryCollapsiblePanel.Name = "SummaryCollapsiblePanel";
            this.SummaryCollapsiblePanel.RoundedCorners = true;
            this.SummaryCollapsiblePanel.Size = new System.Drawing.Size(872, 140);
            this.SummaryCollapsiblePanel.TabIndex = 16;
            // 
            // SummaryBackgroundPanel
            // 
            this.SummaryBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SummaryBackgroundPanel.BackColor = System.Drawing.Color.White;
            this.SummaryBackgroundPanel.Controls.Add(this.ProgressLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.SummaryAdditionalValuesLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.SummaryAdditionalLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.SummaryDividerLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.SummaryInfoLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.SummaryValuesLabel);
            this.SummaryBackgroundPanel.Location = new System.Drawing.Point(1, 31);
            this.SummaryBackgroundPanel.Name = "SummaryBackgroundPanel";
            this.SummaryBackgroundPanel.Size = new System.Drawing.Size(869, 108);
            this.SummaryBackgroundPanel.TabIndex = 18;
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressLabel.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProgressLabel.ForeColor = System.Drawing.Color.DarkGray;
            this.ProgressLabel.Location = new System.Drawing.Point(5, 0);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(860, 108);
            this.ProgressLabel.TabIndex = 23;
            this.ProgressLabel.Text = "      Loading Database ...";
            this.ProgressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SummaryAdditionalValuesLabel
            // 
            this.SummaryAdditionalValuesLabel.AutoEllipsis = true;
            this.SummaryAdditionalValuesLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryAdditionalValuesLabel.ForeColor = System.Drawing.Color.DimGray;
            this.SummaryAdditionalValuesLabel.Location = new System.Drawing.Point(456, 9);
            this.SummaryAdditionalValuesLabel.Name = "SummaryAdditionalValuesLabel";
            this.SummaryAdditionalValuesLabel.Size = new System.Drawing.Size(409, 91);
            this.SummaryAdditionalValuesLabel.TabIndex = 22;
            this.SummaryAdditionalValuesLabel.Text = "Values";
            // 
            // SummaryAdditionalLabel
            // 
            this.SummaryAdditionalLabel.AutoEllipsis = true;
            this.SummaryAdditionalLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryAdditionalLabel.ForeColor = System.Drawing.Color.Black;
            this.SummaryAdditionalLabel.Location = new System.Drawing.Point(313, 9);
            this.SummaryAdditionalLabel.Name = "SummaryAdditionalLabel";
            this.SummaryAdditionalLabel.Size = new System.Drawing.Size(137, 91);
            this.SummaryAdditionalLabel.TabIndex = 21;
            this.SummaryAdditionalLabel.Text = "Lables";
            // 
            // SummaryDividerLabel
            // 
            this.SummaryDividerLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(174)))), ((int)(((byte)(214)))));
            this.SummaryDividerLabel.Location = new System.Drawing.Point(289, 0);
            this.SummaryDividerLabel.Name = "SummaryDividerLabel";
            this.SummaryDividerLabel.Size = new System.Drawing.Size(2, 108);
            this.SummaryDividerLabel.TabIndex = 20;
            // 
            // SummaryInfoLabel
            // 
            this.SummaryInfoLabel.AutoEllipsis = true;
            this.SummaryInfoLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryInfoLabel.ForeColor = System.Drawing.Color.Black;
            this.SummaryInfoLabel.Location = new System.Drawing.Point(24, 9);
            this.SummaryInfoLabel.Name = "SummaryInfoLabel";
            this.SummaryInfoLabel.Size = new System.Drawing.Size(121, 91);
            this.SummaryInfoLabel.TabIndex = 18;
            this.SummaryInfoLabel.Text = "Lables";
            // 
            // SummaryValuesLabel
            // 
            this.SummaryValuesLabel.AutoEllipsis = true;
            this.SummaryValuesLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryValuesLabel.ForeColor = System.Drawing.Color.DimGray;
            this.SummaryValuesLabel.Location = new System.Drawing.Point(151, 9);
            this.SummaryValuesLabel.Name = "SummaryValuesLabel";
            this.SummaryValuesLabel.Size = new System.Drawing.Size(117, 91);
            this.SummaryValuesLabel.TabIndex = 17;
            this.SummaryValuesLabel.Text = "Values";
            // 
            // ImportFlightDialog
            // 
            this.ImportFlightDialog.DefaultExt = "fdr";
            this.ImportFlightDialog.Filter = "Telrebex Recorded Flight|*.fdr";
            this.ImportFlightDialog.Multiselect = true;
            this.ImportFlightDialog.RestoreDirectory = true;
            this.ImportFlightDialog.SupportMultiDottedExtensions = true;
            this.ImportFlightDialog.Title = "Import Flights";
            // 
            // SaveFlightAsDialog
            // 
            this.SaveFlightAsDialog.DefaultExt = "fdr";
            this.SaveFlightAsDialog.FileName = "Flight";
            this.SaveFlightAsDialog.Filter = "Telrebex Recorded Flight|*.fdr";
            this.SaveFlightAsDialog.RestoreDirectory = true;
            this.SaveFlightAsDialog.SupportMultiDottedExtensions = true;
            this.SaveFlightAsDialog.Title = "Save Flight As";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.FlightsCollapsiblePanel);
            this.Controls.Add(this.SummaryCollapsiblePanel);
            this.Controls.Add(this.MainFormToolStrip);
            this.Controls.Add(this.MainFormStatusStrip);
            this.Controls.Add(this.MainFormMenuStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Telrebex Flight Recorder - Manager";
            this.Activated += new System.EventHandler(this.MainFormActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
            this.LocationChanged += new System.EventHandler(this.MainFormLocationChanged);
            this.Resize += new System.EventHandler(this.MainFormResize);
            this.MainFormMenuStrip.ResumeLayout(false);
            this.MainFormMenuStrip.PerformLayout();
            this.MainFormStatusStrip.ResumeLayout(false);
            this.MainFormStatusStrip.PerformLayout();
            this.MainFormToolStrip.ResumeLayout(false);
            this.MainFormToolStrip.PerformLayout();
            this.FlightContextMenuStrip.ResumeLayout(false);
            this.FlightsCollapsiblePanel.ResumeLayout(false);
            this.FlightsPackgroundPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFlights)).EndInit();
            this.SummaryCollapsiblePanel.ResumeLayout(false);
            this.SummaryBackgroundPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Methods
    }
}
