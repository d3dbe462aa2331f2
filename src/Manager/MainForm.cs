using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using Microsoft.Win32;

namespace Telrebex.Flight.Recorder.Manager
{
    using Common;
	using Data;
	using Units;
    
    using WinApi = Common.WinApi;

    internal partial class MainForm : Form
    {
        #region Constants (10) 

        private const string TelrebexPath = "Telrebex";
        private const string TelrebexAirbusExtendedPath = "TelrebexAirbusExtended";
        private const string TelrebexTwinOtterExtendedPath = "TelrebexTwinOtterExtended";
        private const string FlightKeeperExecutableFileName = "FSFK.exe";
        private const int FlightKeeperExecutableMinimumBuild = 1571;
        private const string FlightKeeperUserSettingsKey = @"Software\Example Vendor\FS Flight Keeper\3.0\Settings";
        private const string FlightKeeperMsiInstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{B7057895-A93D-44D6-B87A-D3C1FCF28E01}";
        private const string FlightKeeperMsiInstallLocationValue = "InstallLocation";
        private const string FlightKeeperProductUrl = "http://shop.example/products/fsfk/fsfk.html";
        private const string FlightKeeperUpdateUrl = "http://update-site.example/Update.html";
        private const string FlightsPath = "Flights";
        private const string RecorderManagerPath = "TelrebexFlightRecorder";
        private const string SettingsFileName = "Settings.db";
        private const int WmCopyData = 0x004A;

        #endregion Constants 

        #region Fields (9) 

        private bool _enterKeyDown;
		private readonly DirectoryInfo _telrebexUserFolder;
		private FlightStorage _flightStorage;
        private readonly DirectoryInfo _flightsFolder;
        private bool _isInitialized;
        private readonly DirectoryInfo _recorderManagerFolder;
        private readonly Settings _settings;
		private DataGridViewColumn _sortColumn;
		private SortOrder _sortOrder;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
		/// Initialisation du formulaire principal.
		/// </summary>
		internal MainForm()
		{
			InitializeComponent();

			_telrebexUserFolder = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), TelrebexPath));
            _recorderManagerFolder = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), RecorderManagerPath));
            if (!_recorderManagerFolder.Exists)
            {
                _recorderManagerFolder.Create();
            }
            _flightsFolder = new DirectoryInfo(Path.Combine(_recorderManagerFolder.FullName, FlightsPath));
            if (!_flightsFolder.Exists)
            {
                _flightsFolder.Create();
            }

			try
			{
				_settings = Settings.LoadFromFile(Path.Combine(_recorderManagerFolder.FullName, SettingsFileName));
			}
			catch
			{
                // Any failure to read the settings falls back to a window centred on the primary
                // screen, using the designer size and the Normal state.
                _settings = new Settings(new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2), Size, FormWindowState.Normal, Screen.PrimaryScreen.DeviceName);
			}

			// The saved window state has to be applied here, before the form is first shown,
			// because StartPosition is switched to Manual inside SetWindowState.
			SetWindowState();

			SetTimeUnitMenus();
			SetAltitudeUnitMenus();
			SetDistanceUnitMenus();
			SetSpeedUnitMenus();
			SetAircraftWeightUnitMenus();
			SetFuelWeightUnitMenus();
			SetPressureUnitMenus();
			SetTemperatureUnitMenus();

			// Enregistre le formulaire principal pour assurer une instance unique de l'application.
			SingleInstance.RegisterWindow(Handle);
		}

        #endregion Constructors 

        #region Methods (90) 

		/// <summary>
		/// Méthode pour supprimer un vol stocké.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void DeleteFlightToolStripButtonClick(object sender, EventArgs e)
		{
			// Suppression ok ?
			var result = MessageBoxEx.Show(this, string.Format("This action cannot be undone.{0}Do you really want to delete the selected flight?", Environment.NewLine), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			// Only an explicit Yes deletes. Closing the box counts as No.
			if (result != DialogResult.Yes)
			{
				return;
			}

			Cursor = Cursors.WaitCursor;
			// Deletion works by the hidden Id column, so it needs exactly one selected row. The
			// delete buttons are enabled only then, see GridFlightsSelectionChanged.
			if (_flightStorage.DeleteFlight((Guid) GridFlights.SelectedRows[0].Cells["Id"].Value))
			{
				// The store is saved and the view rebuilt only when DeleteFlight reports success,
				// so a failed delete leaves the list and the summary as they were.
				_flightStorage.SaveFlights();
				InitializeFlightsView();
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Méthode pour quitter l'application.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void ExitToolStripMenuItemClick(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Méthode pour exporter le fichier du vol sélectionné vers Flight Keeper pour l'import automatique.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void ExportFlightToFlightKeeperToolStripButtonClick(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// Récupère le vol sélectionné.
				var flight = GridFlights.SelectedRows[0].DataBoundItem as Flight;
				if (flight == null)
				{
					// The cursor is reset by hand on every early return, because the reset after
					// the catch is skipped by a return.
					Cursor = Cursors.Default;
					return;
				}

				// Ouvre "Flight Keeper" pour afficher le détail du vol ?
				var key = Registry.CurrentUser.OpenSubKey(FlightKeeperUserSettingsKey, false);
				// The per-user settings key is tried first. The machine-wide install entry is the
				// fallback when it is missing or holds no location.
				var installLocation = key != null ? (string) key.GetValue("InstallLocation") : string.Empty;
				if (key != null) { key.Close(); }
				if (string.IsNullOrEmpty(installLocation))
				{
					key = Registry.LocalMachine.OpenSubKey(FlightKeeperMsiInstallKey, false);
					installLocation = key != null ? (string) key.GetValue(FlightKeeperMsiInstallLocationValue) : string.Empty;
					if (key != null) { key.Close(); }
				}
				var executable = !string.IsNullOrEmpty(installLocation) ? new FileInfo(Path.Combine(installLocation, FlightKeeperExecutableFileName)) : null;
				if ((executable == null) || !executable.Exists)
				{
					if (MessageBoxEx.Show(this, string.Format("FS Flight Keeper is currently not installed.{0}{0}FS Flight Keeper (FSFK) combines seven programs in one: A Logbook, a basic Aircraft Black Box, a Flight Weather planning tool, a Flight Information System (ACARS Device), a Ground Proximity Warning System (GPWS), a Cockpit Sound Environment enhancement and Air TV. The Logbook keeps track of the flights you made. It stores Flight Times (also Day and Night), Fuel used, Pilot, Aircraft used, etc. Whilst the Black Box logs all aircraft events like autopilot settings, engine settings, weather, etc. FSFK also features flight weather planning (METARs, TAFs and ALOFTs), data export, configurable flight critique, World (Moving) Map display, Instant Messaging, Screenshot Manager and much more.{0}{0}Would you like to to visit the product page now?", Environment.NewLine), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						Process.Start(FlightKeeperProductUrl);
					}
					Cursor = Cursors.Default;
					return;
				}

				var versionInfo = FileVersionInfo.GetVersionInfo(executable.FullName);
				// The minimum is checked against the private (build) part of the product version
				// only. The major and minor parts are shown in the message but not compared.
				if (versionInfo.ProductPrivatePart < FlightKeeperExecutableMinimumBuild)
				{
					if (MessageBoxEx.Show(this, string.Format("FS Flight Keeper v{1}.{2} Build {3} does not support the import of Flight Recorder flights. You'll need to update to v3.5++.{0}{0}Would you like to to visit the product update page now?", Environment.NewLine, versionInfo.ProductMajorPart, versionInfo.ProductMinorPart, versionInfo.ProductPrivatePart), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						Process.Start(FlightKeeperUpdateUrl);
					}
					Cursor = Cursors.Default;
					return;
				}

                // The stored copy's path is quoted so that paths with spaces reach the logbook
                // tool as one argument.
                Process.Start(executable.FullName, string.Format("/FDR \"{0}\"", flight.DataFullFileName));
			}
			catch (Exception exception)
			{
				MessageBoxEx.Show(this, string.Format("Could not export the flight to FS Flight Keeper. Error description{0}{0}{1}", Environment.NewLine, exception.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Méthode pour exporter le fichier du vol sélectionné vers "Google Earth" pour l'affichage dans l'outil externe.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void ExportFlightToKmlToolStripButtonClick(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				// Lance l'exportation d'un fichier KML après avoir demandé à l'utilisateur son nom de fichier.
				ExportKmlDialog.FileName = "Flight";
				// Exports start in the manager folder. RestoreDirectory on the dialog keeps the
				// process working directory unchanged afterwards.
				ExportKmlDialog.InitialDirectory = _recorderManagerFolder.FullName;
				var result = ExportKmlDialog.ShowDialog(this);
				if (result != DialogResult.Cancel)
				{
					var flight = GridFlights.SelectedRows[0].DataBoundItem as Flight;
					if (flight != null)
					{
						flight.ExportToKml(ExportKmlDialog.FileName, _settings);
						// The exported file is opened with its associated application. A failure to
						// launch it is swallowed silently; a failed export is reported.
						Process.Start(ExportKmlDialog.FileName);
					}
				}
			}
			catch (System.ComponentModel.Win32Exception)
			{
			}
			catch (Exception exception)
			{
				MessageBoxEx.Show(this, string.Format("Could not export the flight to Google Earth. Error description{0}{0}{1}", Environment.NewLine, exception.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Méthode pour déterminer le sens du tri de la colonne passée en argument.
		/// </summary>
		/// <param name="grid">Grille à évaluer.</param>
		/// <param name="columnIndex">Index de la colonne à évaluer.</param>
		/// <returns>Sens du tri de la colonne.</returns>
		private SortOrder GetSortOrder(DataGridView grid, int columnIndex)
		{
			// The glyph currently shown on the header is used as the sort state. None and
			// Descending both switch to Ascending, so the first click on a new column always sorts
			// ascending.
			var sortOrder = grid.Columns[columnIndex].HeaderCell.SortGlyphDirection;
			if ((sortOrder == SortOrder.None) || (sortOrder == SortOrder.Descending))
			{
				grid.Columns[columnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
				return SortOrder.Ascending;
			}
			grid.Columns[columnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
			return SortOrder.Descending;
		}

		/// <summary>
		/// Méthode déclenché au double-clic sur une ligne.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void GridFlightsCellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
            if (ShowFlightDetailsToolStripButton.Enabled)
            {
                ShowFlightDetailsToolStripButtonClick(this, new EventArgs());
            }
		}

        /// <summary>
        /// Méthode déclenché quand une cellule du tableau des vols doit être formattée avant d'être affichée.
        /// </summary>
        /// <param name="sender">Informations d'appel.</param>
        /// <param name="e">Données de l'événement.</param>
        private void GridFlightsCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Flights that are not bound, such as during a rebind, are left with the grid's
            // default formatting.
            var flight = GridFlights.Rows[e.RowIndex].DataBoundItem as Flight;
            if (flight == null)
            {
                return;
            }
            switch (GridFlights.Columns[e.ColumnIndex].Name)
            {
                case "FlightFuel":
                    // The grid holds raw values in pounds and nautical miles. Here they are
                    // converted to the display unit only, so sorting still runs on the raw
                    // numbers.
                    e.Value = Convert.FuelWeightToString(flight.FlightFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, false);
                    break;

                case "BlockFuel":
                    e.Value = Convert.FuelWeightToString(flight.BlockFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, false);
                    break;

                case "Distance":
                    e.Value = Convert.DistanceToString(flight.Distance, DistanceUnit.NauticalMiles, _settings.DistanceUnit, false);
                    break;
            }
        }

        /// <summary>
        /// Méthode déclenché au clic sur une cellule d'une ligne.
        /// </summary>
        /// <param name="sender">Informations d'appel.</param>
        /// <param name="e">Données de l'événement.</param>
        private void GridFlightsCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Si clic avec le bouton droit sur une ligne ...
            if ((e.Button != MouseButtons.Right) || (e.RowIndex < 0))
            {
                return;
            }

            // Sélectionné la ligne où s'était placée la souris, avant que le menu contextuel soit affiché.
            // Cela pour avoir la ligne réellement concernée par le menu contextuel.
            GridFlights.ClearSelection();
            GridFlights.Rows[e.RowIndex].Selected = true;
        }

		/// <summary>
		/// Méthode déclenché au clic sur une colonne de l'en-tête.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void GridFlightsColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var columnName = GridFlights.Columns[e.ColumnIndex].Name;
			var sortOrder = GetSortOrder(GridFlights, e.ColumnIndex);
			// The Id of the selected flight is captured before sorting, because rebinding the grid
			// resets the selection. It is then used to find the same flight at its new row.
			var flightId = GridFlights.SelectedRows.Count > 0 ? ((Flight) GridFlights.SelectedRows[0].DataBoundItem).Id : Guid.Empty;

			// The list itself is sorted and the grid rebuilt from it, rather than letting the
			// DataGridView sort, because a plain List binding does not support grid-side sorting.
			_flightStorage.Flights.Sort(new FlightComparer(columnName, sortOrder));
			_sortOrder = sortOrder;
			_sortColumn = GridFlights.Columns[e.ColumnIndex];

			InitializeFlightsView();

			if (flightId == Guid.Empty)
			{
				return;
			}

			GridFlights.ClearSelection();
			foreach (DataGridViewRow row in GridFlights.Rows)
			{
				var flight = (Flight) row.DataBoundItem;
				if (flight.Id != flightId)
				{
					continue;
				}
				row.Selected = true;
				break;
			}
		}

		/// <summary>
		/// Méthode pour contourner le problème de la "DataGridView" avec la fonction
		/// "SuppressKeyPress", pour empêcher le "son d'erreur" (bip), lorsque la touche entrée est enfoncée.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void GridFlightsKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return)
			{
				return;
			}

			// Enter is remembered on KeyDown and acted on in KeyUp. An Enter pressed in another
			// control and released over the grid therefore opens no details.
			_enterKeyDown = true;
			// Suppressing the key press stops the grid from moving to the next row and stops the
			// beep.
			e.SuppressKeyPress = true;
		}

        /// <summary>
        /// Méthode déclenché au relâchement d'une touche.
        /// </summary>
        /// <param name="sender">Informations d'appel.</param>
        /// <param name="e">Données de l'événement.</param>
        private void GridFlightsKeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (_enterKeyDown)
                    {
                        _enterKeyDown = false;
                        if (ShowFlightDetailsToolStripButton.Enabled)
                        {
                            ShowFlightDetailsToolStripButtonClick(this, new EventArgs());
                        }
                    }
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    break;

                case Keys.Delete:
                    // Checking the button state keeps Delete from acting when no row is selected.
                    if (DeleteFlightToolStripButton.Enabled)
                    {
                        DeleteFlightToolStripButtonClick(this, new EventArgs());
                    }
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    break;
            }
        }

		/// <summary>
		/// Méthode déclenché au changement de sélection d'une ligne.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void GridFlightsSelectionChanged(object sender, EventArgs e)
		{
			// Toolbar, Flight menu and context menu each hold their own items, so all three sets
			// must be switched together. An action added to one set must be added to the others
			// here.
			if (GridFlights.SelectedRows.Count == 0)
			{
            	ShowFlightDetailsToolStripButton.Enabled = false;
				SaveFlightAsToolStripButton.Enabled = false;
            	DeleteFlightToolStripButton.Enabled = false;
				ExportFlightToKmlToolStripButton.Enabled = false;
				ExportFlightToFlightKeeperToolStripButton.Enabled = false;

                FlightShowFlightDetailsToolStripMenuItem.Enabled = false;
				FlightSaveFlightAsToolStripMenuItem.Enabled = false;
            	FlightDeleteFlightToolStripMenuItem.Enabled = false;
				FlightExportFlightToKmlToolStripMenuItem.Enabled = false;
            	FlightExportFlightToFlightKeeperToolStripMenuItem.Enabled = false;

				ShowFlightDetailsToolStripMenuItem.Enabled = false;
				SaveFlightAsToolStripMenuItem.Enabled = false;
            	DeleteFlightToolStripMenuItem.Enabled = false;
				ExportFlightToKmlToolStripMenuItem.Enabled = false;
				ExportFlightToFlightKeeperToolStripMenuItem.Enabled = false;
				return;
			}

        	ShowFlightDetailsToolStripButton.Enabled = true;
			SaveFlightAsToolStripButton.Enabled = true;
        	DeleteFlightToolStripButton.Enabled = true;
			ExportFlightToKmlToolStripButton.Enabled = true;
			ExportFlightToFlightKeeperToolStripButton.Enabled = true;

			FlightShowFlightDetailsToolStripMenuItem.Enabled = true;
			FlightSaveFlightAsToolStripMenuItem.Enabled = true;
        	FlightDeleteFlightToolStripMenuItem.Enabled = true;
			FlightExportFlightToKmlToolStripMenuItem.Enabled = true;
        	FlightExportFlightToFlightKeeperToolStripMenuItem.Enabled = true;

        	ShowFlightDetailsToolStripMenuItem.Enabled = true;
        	SaveFlightAsToolStripMenuItem.Enabled = true;
        	DeleteFlightToolStripMenuItem.Enabled = true;
        	ExportFlightToKmlToolStripMenuItem.Enabled = true;
        	ExportFlightToFlightKeeperToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Méthode pour ouvrir la boîte de dialogue « À propos ».
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void HelpAboutToolStripMenuItemClick(object sender, EventArgs e)
		{
            // Affichage à propos
            var aboutForm = new AboutForm();
			// The dialog is disposed explicitly, because a form shown with ShowDialog is not
			// disposed on close.
			aboutForm.ShowDialog(this);
			aboutForm.Dispose();
		}

        /// <summary>
        /// Méthode pour importer un vol dans la base des vols.
        /// </summary>
        /// <param name="sender">Informations d'appel.</param>
        /// <param name="e">Données de l'événement.</param>
        private void ImportFlightToolStripButtonClick(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Imports start in the user's Documents folder. Several files may be selected at once.
			ImportFlightDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			var result = ImportFlightDialog.ShowDialog(this);
			if ((result != DialogResult.Cancel) && (ImportFlightDialog.FileNames != null) && (ImportFlightDialog.FileNames.Length > 0))
			{
				try
				{
					ImportFlights(ImportFlightDialog.FileNames);
				}
				catch (Exception exception)
				{
					MessageBoxEx.Show(this, string.Format("There was a problem importing the flights:{0}{0}{1}", Environment.NewLine, exception.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
				}
            }
            Cursor = Cursors.Default;
        }

		/// <summary>
		/// Méthode pour importer une liste de vols dans la base des vols.
		/// </summary>
		/// <param name="files">Tableau contenant la liste des vols à importer.</param>
		private void ImportFlights(string[] files)
		{
			// Existe-t-il des éléments à importer ?
			if ((files == null) || (files.Length == 0))
			{
				return;
			}

			// Déclaration et initialisation des variables locales.
			var selectedFlightId = Guid.Empty;
            var importedFlights = new List<Flight>(files.Length);

            // Detaching the grid before Flights grows keeps the bound grid from reacting to each
            // Add. InitializeFlightsView rebinds it once the batch is finished.
            GridFlights.DataSource = null;
			foreach (var fileName in files)
			{
				Flight flight;
				try
				{
					flight = Flight.FromFile(fileName);
                    // The stored copy is named after the flight's Id rather than the source file
                    // name, so two recordings with the same file name never collide in the flights
                    // folder. A second import of the same recording gives the same name, File.Copy
                    // then throws, and the catch below reports it as a failed import.
                    flight.DataFileName = string.Format("{0}.{1}", flight.Id, Flight.FlightFileExtension);
                    flight.DataFullFileName = Path.Combine(_flightsFolder.FullName, flight.DataFileName);
                    // The file is copied before the flight is added to the list. If the copy
                    // throws, the list and the folder stay consistent because the flight is never
                    // added.
                    File.Copy(fileName, flight.DataFullFileName);
					_flightStorage.Flights.Add(flight);
                    importedFlights.Add(flight);
					if (selectedFlightId == Guid.Empty)
					{
						selectedFlightId = flight.Id;
					}
				}
				catch (Exception exception)
				{
					string message;
					if (exception.InnerException == null)
					{
						message = string.Format("There was a problem importing the recorded flight{0}'{2}':{0}{0}{1}", Environment.NewLine, exception.Message, fileName);
					}
					else
					{
						message = string.Format("There was a problem importing the recorded flight{0}'{3}':{1}{0}{0}{2}", Environment.NewLine, exception.Message, exception.InnerException != null ? exception.InnerException.Message : string.Empty, fileName);
					}

					MessageBoxEx.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
			}

			_flightStorage.SaveFlights();
			// The sort must be reapplied after the import because new flights were appended at the
			// end. This relies on _sortColumn having been set by an earlier InitializeFlightsView,
			// which MainFormActivated guarantees before any import can run.
			_flightStorage.Flights.Sort(new FlightComparer(_sortColumn.Name, _sortOrder));
			InitializeFlightsView();

			// Sélectionne si il ne l'est pas déjà, le premier contenu dans la liste des vols importés.
			foreach (DataGridViewRow row in GridFlights.Rows)
			{
				var flight = (Flight) row.DataBoundItem;
				if (flight.Id != selectedFlightId)
				{
					continue;
				}
				GridFlights.ClearSelection();
				row.Selected = true;
				break;
			}

            if (importedFlights.Count == 1)
            {
                StatusStripPanel.Text = string.Format("Successfully imported {0} flight. ", importedFlights.Count);
            }
            else if (importedFlights.Count != 0)
            {
                StatusStripPanel.Text = string.Format("Successfully imported {0} flights. ", importedFlights.Count);
            }
        }

		/// <summary>
		/// Méthode pour initialiser les contrôle d'affichage des vols et les autres contrôles au préalable.
		/// </summary>
		private void InitializeFlightsView()
		{
			/*
				Préparation des colonnes pour l'affichage des informations sur les vols.
			*/
			GridFlights.SuspendLayout();
			GridFlights.DataSource = null;
			// The list's currency position outlives the binding; after a delete it may lie past the
			// end, which the rebind below would fail on.
			((CurrencyManager)BindingContext[_flightStorage.Flights]).Refresh();

			// Génère automatiquement les entrées pour afficher la liste des données à une base temporairement.
			GridFlights.AutoGenerateColumns = true;
			// Columns are generated from the Flight properties only for this bind and then
			// switched off, so later code can address columns by property name without new columns
			// appearing on a rebind.
			GridFlights.DataSource = _flightStorage.Flights;
			GridFlights.AutoGenerateColumns = false;

			// Très important, attache l'événement pour la modification du format de certaines cellules (remplissage du contenu!).
			GridFlights.CellFormatting += GridFlightsCellFormatting;

			// Tri initial.
			if (_sortColumn == null)
			{
				_flightStorage.Flights.Sort(new FlightComparer("CreatedOn", SortOrder.Descending));
				_sortColumn = GridFlights.Columns["CreatedOn"];
				_sortOrder = SortOrder.Descending;
			}
			else
			{
				// The old column object belongs to the grid that was just rebuilt, so it is looked
				// up again by name. Otherwise the sort glyph would be set on a column that is no
				// longer shown.
				_sortColumn = GridFlights.Columns[_sortColumn.Name];
			}

			// Cache les colonnes pour lesquelles il n'y a pas besoin de faire un affichage particulier.
			GridFlights.Columns["DataFileName"].Visible = false;
			GridFlights.Columns["DataFullFileName"].Visible = false;
			GridFlights.Columns["Id"].Visible = false;
			GridFlights.Columns["OutTime"].Visible = false;
			GridFlights.Columns["OffTime"].Visible = false;
			GridFlights.Columns["OnTime"].Visible = false;
			GridFlights.Columns["InTime"].Visible = false;
			GridFlights.Columns["OutTimeZone"].Visible = false;
			GridFlights.Columns["OffTimeZone"].Visible = false;
			GridFlights.Columns["OnTimeZone"].Visible = false;
			GridFlights.Columns["InTimeZone"].Visible = false;
			GridFlights.Columns["OutFuel"].Visible = false;
			GridFlights.Columns["OffFuel"].Visible = false;
			GridFlights.Columns["OnFuel"].Visible = false;
			GridFlights.Columns["InFuel"].Visible = false;
			GridFlights.Columns["EmptyWeight"].Visible = false;
			GridFlights.Columns["ZeroFuelWeight"].Visible = false;
			GridFlights.Columns["FlightFuel"].Visible = false;
			GridFlights.Columns["FlightLevel"].Visible = false;
			GridFlights.Columns["TakeoffIas"].Visible = false;
			GridFlights.Columns["LandingIas"].Visible = false;
			GridFlights.Columns["LandingVs"].Visible = false;
			GridFlights.Columns["OutWeight"].Visible = false;
			GridFlights.Columns["OffWeight"].Visible = false;
			GridFlights.Columns["OnWeight"].Visible = false;
			GridFlights.Columns["InWeight"].Visible = false;
			GridFlights.Columns["PayloadWeight"].Visible = false;
			GridFlights.Columns["PaxWeight"].Visible = false;
			GridFlights.Columns["CargoWeight"].Visible = false;

			// Colonnes des noms.
			GridFlights.Columns["AircraftModel"].HeaderText = "Model";
        	GridFlights.Columns["AircraftTitle"].HeaderText = "Variation";
        	GridFlights.Columns["AircraftType"].HeaderText = "Type";
			GridFlights.Columns["Airline"].HeaderText = "Airline";
			GridFlights.Columns["FlightNumber"].HeaderText = "Flight Number";
			GridFlights.Columns["TailNumber"].HeaderText = "Tail Number";
			// The header units are recomputed on every rebuild. This is why each unit menu handler
			// calls InitializeFlightsView after changing a setting.
			GridFlights.Columns["BlockFuel"].HeaderText = string.Format("Block Fuel ({0})", Convert.GetFuelWeightUnitAbbreviation(_settings.FuelWeightUnit));
			GridFlights.Columns["BlockTime"].HeaderText = "Block Time";
			GridFlights.Columns["FlightTime"].HeaderText = "Flight Time";
			GridFlights.Columns["CreatedOn"].HeaderText = "Date";
			GridFlights.Columns["Distance"].HeaderText = string.Format("Distance ({0})", Convert.GetDistanceUnitAbbreviation(_settings.DistanceUnit));

			// Alignement de toutes les valeurs des colonnes au milieu.
			GridFlights.Columns["BlockFuel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			GridFlights.Columns["BlockTime"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			GridFlights.Columns["FlightFuel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			GridFlights.Columns["FlightTime"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			GridFlights.Columns["CreatedOn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			GridFlights.Columns["Distance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

			// Définit l'ordre d'apparition des colonnes visibles.
			GridFlights.Columns["CreatedOn"].DisplayIndex = 0;
			GridFlights.Columns["AircraftType"].DisplayIndex = 1;
			GridFlights.Columns["AircraftModel"].DisplayIndex = 2;
			GridFlights.Columns["AircraftTitle"].DisplayIndex = 3;
			GridFlights.Columns["TailNumber"].DisplayIndex = 4;
			GridFlights.Columns["Airline"].DisplayIndex = 5;
			GridFlights.Columns["FlightNumber"].DisplayIndex = 6;
			GridFlights.Columns["FlightTime"].DisplayIndex = 7;
			GridFlights.Columns["BlockTime"].DisplayIndex = 8;
			GridFlights.Columns["BlockFuel"].DisplayIndex = 9;
			GridFlights.Columns["Distance"].DisplayIndex = 10;

			// Enregistre le sens de tri affiché dans la colonne.
			if (_sortColumn != null)
			{
				_sortColumn.HeaderCell.SortGlyphDirection = _sortOrder;
			}

			GridFlights.ResumeLayout();
			/*
				Affichage du résumé des informations sur les vols.
			*/
			var summaryInfo = new StringBuilder();
			var summaryBlockTimeOverall = new TimeSpan();
			var summaryFlightTimeOverall = new TimeSpan();
			var summaryBlockFuelOverall = 0;
			var summaryFlightFuelOverall = 0;
			var summaryDistanceOverall = 0d;
			var summaryAircraftTitle = new Dictionary<string, int>();
			var summaryAircraftType = new Dictionary<string, int>();
			var summaryAirlines = new Dictionary<string, int>();

			// Construit les résumés.
			foreach (var flight in _flightStorage.Flights)
			{
				summaryBlockTimeOverall = summaryBlockTimeOverall.Add(flight.BlockTime);
				summaryFlightTimeOverall = summaryFlightTimeOverall.Add(flight.FlightTime);
				summaryBlockFuelOverall += flight.BlockFuel;
				summaryFlightFuelOverall += flight.FlightFuel;
				summaryDistanceOverall += flight.Distance;

				if (summaryAircraftTitle.ContainsKey(flight.AircraftTitle))
				{
					summaryAircraftTitle[flight.AircraftTitle]++;
				}
				else
				{
					summaryAircraftTitle.Add(flight.AircraftTitle, 1);
				}

                // Type and model are joined and trimmed, so a flight with an empty model counts
                // under its type alone, for example "B737" rather than "B737 ".
                var aircraftType = string.Format("{0} {1}", flight.AircraftType, flight.AircraftModel).Trim();
                if (summaryAircraftType.ContainsKey(aircraftType))
				{
                    summaryAircraftType[aircraftType]++;
				}
				else
				{
                    summaryAircraftType.Add(aircraftType, 1);
				}

				if (summaryAirlines.ContainsKey(flight.Airline))
				{
					summaryAirlines[flight.Airline]++;
				}
				else
				{
					summaryAirlines.Add(flight.Airline, 1);
				}
			}

			// Recherche les statistiques.
			string titleMostFlown = string.Empty, typeMostFlown = string.Empty, airlineMostFlown = string.Empty;
			int titleCountMostFlown = 0, typeCountMostFlown = 0, airlineCountMostFlown = 0;

			foreach (var title in summaryAircraftTitle)
			{
				// The strict comparison keeps the first key that reaches the highest count. For
				// two airlines tied at 3 flights each, the one enumerated first is shown.
				if (title.Value <= titleCountMostFlown)
				{
					continue;
				}
				titleCountMostFlown = title.Value;
				titleMostFlown = title.Key;
			}

			foreach (var airline in summaryAirlines)
			{
				if (airline.Value <= airlineCountMostFlown)
				{
					continue;
				}
				airlineCountMostFlown = airline.Value;
				airlineMostFlown = airline.Key;
			}

			foreach (var type in summaryAircraftType)
			{
				if (type.Value <= typeCountMostFlown)
				{
					continue;
				}
				typeCountMostFlown = type.Value;
				typeMostFlown = type.Key;
			}

			// Affiche l'étiquette pour la première ligne du résumé.
			summaryInfo.AppendFormat("Flights Stored: {0}", Environment.NewLine);
			summaryInfo.AppendFormat("Flown Distance: {0}", Environment.NewLine);
			summaryInfo.AppendFormat("Flight Time: {0}", Environment.NewLine);
			summaryInfo.AppendFormat("Block Time: {0}", Environment.NewLine);
			summaryInfo.AppendFormat("Flight Fuel: {0}", Environment.NewLine);
			summaryInfo.AppendFormat("Block Fuel: {0}", Environment.NewLine);
			SummaryInfoLabel.Text = summaryInfo.ToString();

			// Affiche les valeurs pour la première ligne du résumé.
			summaryInfo = new StringBuilder();
			summaryInfo.AppendFormat("{0}{1}", _flightStorage.Flights.Count, Environment.NewLine);
			summaryInfo.AppendFormat("{0}{1}", Convert.DistanceToString(summaryDistanceOverall, DistanceUnit.NauticalMiles, _settings.DistanceUnit, true), Environment.NewLine);
			// TimeSpan totals use the default format, so 30 hours prints as "1.06:00:00", with
			// days before the dot.
			summaryInfo.AppendFormat("{0}{1}", summaryFlightTimeOverall, Environment.NewLine);
			summaryInfo.AppendFormat("{0}{1}", summaryBlockTimeOverall, Environment.NewLine);
			summaryInfo.AppendFormat("{0}{1}", Convert.FuelWeightToString(summaryFlightFuelOverall, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true), Environment.NewLine);
			summaryInfo.AppendFormat("{0}{1}", Convert.FuelWeightToString(summaryBlockFuelOverall, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true), Environment.NewLine);
			SummaryValuesLabel.Text = summaryInfo.ToString();

			// Affiche les étiquettes pour la deuxième ligne du résumé.
			summaryInfo = new StringBuilder();
			summaryInfo.AppendFormat("Most flown Model: {0}", Environment.NewLine);
			summaryInfo.AppendFormat("Most flown Aircraft: {0}", Environment.NewLine);
			summaryInfo.AppendFormat("Most flown Airline: {0}", Environment.NewLine);
			SummaryAdditionalLabel.Text = summaryInfo.ToString();

			// Affiche les valeurs pour la deuxième ligne du résumé.
			summaryInfo = new StringBuilder();
			// With no flights, all counts stay 0, and an empty line is written instead, so the
			// three value lines stay aligned with the three labels.
			if (typeCountMostFlown > 0)
			{
				summaryInfo.AppendFormat("{0} [{1}]{2}", typeMostFlown, typeCountMostFlown, Environment.NewLine);
			}
			else
			{
				summaryInfo.AppendLine();
            }
			if (titleCountMostFlown > 0)
			{
				summaryInfo.AppendFormat("{0} [{1}]{2}", titleMostFlown, titleCountMostFlown, Environment.NewLine);
			}
			else
			{
				summaryInfo.AppendLine();
			}
			if (airlineCountMostFlown > 0)
			{
				summaryInfo.AppendFormat("{0} [{1}]{2}", airlineMostFlown, airlineCountMostFlown, Environment.NewLine);
			}
			else
			{
				summaryInfo.AppendLine();
			}
			SummaryAdditionalValuesLabel.Text = summaryInfo.ToString();
		}

        /// <summary>
        /// Indique si un simulateur de vol est en cours d'exécution.
        /// </summary>
        /// <returns>True si un simulateur est lancé ; sinon, false.</returns>
        public bool IsFlightSimulatorRunning()
        {
            // A running simulator of either kind counts. Automatic import is skipped while one is
            // running.
            return FlightSimulatorX.IsRunning() || Prepar3D.IsRunning();
        }

        /// <summary>
        /// Méthode déclenchée à l'activation de la fenêtre.
        /// </summary>
        /// <param name="sender">Informations d'appel.</param>
        /// <param name="e">Données de l'événement.</param>
        private void MainFormActivated(object sender, EventArgs e)
        {
            // Activated fires every time the window regains focus. This flag makes the expensive
            // load run once, on first activation, after the form is visible and can show progress.
            if (_isInitialized)
            {
                return;
            }
            // The flag is set before loading rather than after, so an activation that occurs while
            // message boxes from this method are open does not start a second load.
            _isInitialized = true;

            GridFlights.Visible = false;
            ProgressLabel.Visible = true;

            Cursor = Cursors.WaitCursor;
            StatusStripPanel.Text = "Please wait while loading ...";
            // Refresh forces the progress label to paint now, because the load below runs on the
            // UI thread and would otherwise block drawing.
            Refresh();

            StatusStripPanel.Text = "Loading flight database. Please wait ...";
            _flightStorage = new FlightStorage(_recorderManagerFolder.FullName, 
                new List<string> { Path.Combine(_telrebexUserFolder.FullName, TelrebexAirbusExtendedPath), Path.Combine(_telrebexUserFolder.FullName, TelrebexTwinOtterExtendedPath) });
            foreach (var flight in _flightStorage.Flights)
            {
                // DataFullFileName is rebuilt from the current flights folder on every start, so
                // only DataFileName needs to stay valid across runs.
                flight.DataFullFileName = Path.Combine(_flightsFolder.FullName, flight.DataFileName);
            }

            StatusStripPanel.Text = "Checking for new recorded flights. Please wait ...";

            List<Flight> flightRecordings = null;
            // New recordings are picked up only while no simulator is running, so that a recording
            // still being written is not moved.
            if (!IsFlightSimulatorRunning())
            {
                var recordedFiles = new List<string>();
                try
                {
                    flightRecordings = _flightStorage.DetectNewFlightRecordings();

                    foreach (var flight in flightRecordings)
                    {
                        // The stored copy takes the Id-based name, so the copy in the flights
                        // folder is the one the manager owns. The original path is kept in
                        // recordedFiles and deleted further down once the copy exists.
                        flight.DataFileName = string.Format("{0}.{1}", flight.Id, Flight.FlightFileExtension);
                        var fileName = Path.Combine(_flightsFolder.FullName, flight.DataFileName);
                        // A file left over from an earlier failed run under the same Id is removed
                        // first, because File.Copy does not overwrite an existing file.
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                        File.Copy(flight.DataFullFileName, fileName);
                        recordedFiles.Add(flight.DataFullFileName);
                        // DataFullFileName is switched to the owned copy only after the original
                        // path has been queued for deletion. Swapping these lines would make the
                        // delete step remove the stored copy.
                        flight.DataFullFileName = fileName;

                        _flightStorage.Flights.Add(flight);
                    }

                    // The store is written only when something new was found, so an ordinary start
                    // that finds nothing leaves the database file untouched.
                    if (flightRecordings.Count != 0)
                    {
                        _flightStorage.SaveFlights();
                    }
                }
                catch (Exception exception)
                {
                    // Clearing the list makes the status line below report no imports after a
                    // failure. Flights added before the exception stay in _flightStorage.Flights.
                    if (flightRecordings != null)
                    {
                        flightRecordings.Clear();
                    }
                    // The store was not saved, so the originals are kept for the next start.
                    recordedFiles.Clear();

                    string message;
                    if (exception.InnerException == null)
                    {
                        message = string.Format("There was a problem importing the newly recorded flights:{0}{0}{1}", Environment.NewLine, exception.Message);
                    }
                    else
                    {
                        message = string.Format("{1}{0}{0}{2}", Environment.NewLine, exception.Message, exception.InnerException != null ? exception.InnerException.Message : string.Empty);
                    }

                    MessageBoxEx.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // Suppression des fichiers temporaires.
                if (flightRecordings != null)
                {
                    try
                    {
                        foreach (var recordedFile in recordedFiles)
                        {
                            File.Delete(recordedFile);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            try
            {
                InitializeFlightsView();
            }
            catch
            {
            }

            StatusStripPanel.Text = "";

            if ((flightRecordings != null) && (flightRecordings.Count == 1))
            {
                StatusStripPanel.Text = string.Format("Successfully imported {0} flight. ", flightRecordings.Count);
            }
            else if ((flightRecordings != null) && (flightRecordings.Count != 0))
            {
                StatusStripPanel.Text = string.Format("Successfully imported {0} flights. ", flightRecordings.Count);
            }

            ProgressLabel.Visible = false;
            GridFlights.Visible = true;
            Cursor = Cursors.Default;
            Refresh();

            // Command-line files are imported only after the database is loaded, because
            // ImportFlights needs _flightStorage and _sortColumn to be set.
            ParseCommandLine(Environment.GetCommandLineArgs());
        }

        /// <summary>
        /// Méthode pour sauvegarder l'état de la fenêtre et les paramètres à la fermeture.
        /// </summary>
        /// <param name="sender">Informations d'appel.</param>
        /// <param name="e">Données de l'événement.</param>
        private void MainFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are written once, on close. A write failure is ignored so that closing is
            // never blocked.
            SaveCurrentWindowState();
            try
            {
                _settings.SaveToFile(Path.Combine(_recorderManagerFolder.FullName, SettingsFileName));
            }
            catch
            {
            }
        }

		/// <summary>
		/// Méthode déclenchée lors du déplacement de la fenêtre sur une surface de l'écran.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void MainFormLocationChanged(object sender, EventArgs e)
		{
			// Moves and resizes during construction, when SetWindowState runs, are ignored until
			// the first activation, so they do not overwrite the settings just loaded.
			if (!_isInitialized)
            {
                return;
            }
            SaveCurrentWindowState();
		}

        private void MainFormResize(object sender, EventArgs e)
        {
            if (!_isInitialized)
            {
                return;
            }
            SaveCurrentWindowState();
        }

        private void ParseCommandLine(string[] arguments)
        {
            if ((arguments == null) || (arguments.Length <= 1))
            {
                return;
            }

            try
            {
                var files = new List<string>();
                for (var i = 1; i < arguments.Length; i++)
                {
                    // "/" starts a switch only where it does not start an absolute path.
                    if ((arguments[i].StartsWith("/") && Path.DirectorySeparatorChar != '/') || (arguments[i].StartsWith("-")) || string.IsNullOrEmpty(arguments[i]))
                    {
                        continue;
                    }
                    files.Add(arguments[i]);
                }
                if (files.Count == 0)
                {
                    return;
                }
                // Every failure is caught here, so a bad argument never stops startup or the
                // handling of a forwarded message. Per-file errors are still reported inside
                // ImportFlights.
                ImportFlights(files.ToArray());                
            }
            catch (Exception exception)
            {
                MessageBoxEx.Show(this, string.Format("There was a problem importing the flights:{0}{0}{1}", Environment.NewLine, exception.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
		/// Méthode pour sauvegarder l'état courant de la fenêtre dans les paramètres.
		/// </summary>
        private void SaveCurrentWindowState()
		{
			_settings.WindowState = WindowState;
			// For a maximized or minimized window only the state is stored, so the last normal
			// position and size survive for the next restore.
			if (_settings.WindowState != FormWindowState.Normal)
			{
				return;
			}

			// Sauvegarde la position et la taille de la fenêtre uniquement si elle est dans l'état normal.
			_settings.WindowLocation = Location;
			_settings.WindowSize = Size;
		}

		/// <summary>
		/// Méthode pour enregistrer le vol sélectionné sous un nouveau fichier.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void SaveFlightAsToolStripButtonClick(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			SaveFlightAsDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			var result = SaveFlightAsDialog.ShowDialog(this);
			if (result != DialogResult.Cancel)
			{
				// Enregistre le vol sélectionné sous forme d'un nouveau fichier.
				var flight = GridFlights.SelectedRows[0].DataBoundItem as Flight;
				if (flight != null)
				{
					try
					{
                        // File.Copy does not overwrite an existing file. Choosing an existing
                        // target in the dialog ends in the error message below.
                        File.Copy(flight.DataFullFileName, SaveFlightAsDialog.FileName);
					}
					catch (Exception exception)
					{
						MessageBoxEx.Show(this, string.Format("Failed to save the flight. Error message:{0}{0}{1}", Environment.NewLine, exception.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					}
				}
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités de poids de l'appareil.
		/// </summary>
		private void SetAircraftWeightUnitMenus()
		{
			// Both items are cleared first, so a stored value outside the switch leaves nothing
			// checked rather than two items checked.
			UnitsAircraftWeightPoundsToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsAircraftWeightKilogrammsToolStripMenuItem.CheckState = CheckState.Unchecked;
			switch (_settings.AircraftWeightUnit)
			{
				case AircraftWeightUnit.Pounds:
					UnitsAircraftWeightPoundsToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case AircraftWeightUnit.Kilogramms:
					UnitsAircraftWeightKilogrammsToolStripMenuItem.CheckState = CheckState.Checked;
					break;
			}
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités d'altitude.
		/// </summary>
		private void SetAltitudeUnitMenus()
		{
			UnitsAltitudeFeetToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsAltitudeMeterToolStripMenuItem.CheckState = CheckState.Unchecked;
			switch (_settings.AltitudeUnit)
			{
				case AltitudeUnit.Feet:
					UnitsAltitudeFeetToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case AltitudeUnit.Meter:
					UnitsAltitudeMeterToolStripMenuItem.CheckState = CheckState.Checked;
					break;
			}
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités de distance.
		/// </summary>
		private void SetDistanceUnitMenus()
		{
			UnitsDistanceNauticalMilesToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsDistanceKilometerToolStripMenuItem.CheckState = CheckState.Unchecked;
			switch (_settings.DistanceUnit)
			{
				case DistanceUnit.NauticalMiles:
					UnitsDistanceNauticalMilesToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case DistanceUnit.Kilometer:
					UnitsDistanceKilometerToolStripMenuItem.CheckState = CheckState.Checked;
					break;
			}
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités de poids de carburant.
		/// </summary>
		private void SetFuelWeightUnitMenus()
		{
			UnitsFuelWeightPoundsToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsFuelWeightKilogrammsToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsFuelWeightGallonsAvgasToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsFuelWeightGallonsJetAToolStripMenuItem.CheckState = CheckState.Unchecked;
			switch (_settings.FuelWeightUnit)
			{
				case FuelWeightUnit.Pounds:
					UnitsFuelWeightPoundsToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case FuelWeightUnit.Kilogramms:
					UnitsFuelWeightKilogrammsToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case FuelWeightUnit.GallonsAvgas:
					UnitsFuelWeightGallonsAvgasToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case FuelWeightUnit.GallonsJetA:
					UnitsFuelWeightGallonsJetAToolStripMenuItem.CheckState = CheckState.Checked;
					break;
			}
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités de pression.
		/// </summary>
		private void SetPressureUnitMenus()
		{
			UnitsPressureInchesMercuryToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsPressureHectoPascalsToolStripMenuItem.CheckState = CheckState.Unchecked;
			switch (_settings.PressureUnit)
			{
				case PressureUnit.InchesOfMercury:
					UnitsPressureInchesMercuryToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case PressureUnit.HectoPascals:
					UnitsPressureHectoPascalsToolStripMenuItem.CheckState = CheckState.Checked;
					break;
			}
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités de vitesse.
		/// </summary>
		private void SetSpeedUnitMenus()
		{
			UnitsSpeedKnotsToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsSpeedKilometerPerHourToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsSpeedMilesPerHourToolStripMenuItem.CheckState = CheckState.Unchecked;
			switch (_settings.SpeedUnit)
			{
				case SpeedUnit.Knots:
					UnitsSpeedKnotsToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case SpeedUnit.KilometerPerHour:
					UnitsSpeedKilometerPerHourToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case SpeedUnit.MilesPerHour:
					UnitsSpeedMilesPerHourToolStripMenuItem.CheckState = CheckState.Checked;
					break;
			}
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités de température.
		/// </summary>
		private void SetTemperatureUnitMenus()
		{
			UnitsTemperatureCelsiusToolStripMenuItem.CheckState = CheckState.Unchecked;
			UnitsTemperatureFahrenheitToolStripMenuItem.CheckState = CheckState.Unchecked;
			switch (_settings.TemperatureUnit)
			{
				case TemperatureUnit.Celsius:
					UnitsTemperatureCelsiusToolStripMenuItem.CheckState = CheckState.Checked;
					break;

				case TemperatureUnit.Fahrenheit:
					UnitsTemperatureFahrenheitToolStripMenuItem.CheckState = CheckState.Checked;
					break;
			}
		}

		/// <summary>
		/// Met à jour l'état des menus à cocher des unités de temps.
		/// </summary>
		private void SetTimeUnitMenus()
		{
			// The two time items are mutually exclusive and both depend on the single
			// ShowLocalTimes flag.
			UnitsTimeLocalToolStripMenuItem.CheckState = _settings.ShowLocalTimes ? CheckState.Checked : CheckState.Unchecked;
			UnitsTimeUtcToolStripMenuItem.CheckState = _settings.ShowLocalTimes ? CheckState.Unchecked : CheckState.Checked;
		}

		/// <summary>
		/// Méthode pour charger et modifier les informations sur l'état des fenêtres de l'application.
		/// </summary>
		private void SetWindowState()
		{
			var workingScreen = Screen.PrimaryScreen;

			StartPosition = FormStartPosition.Manual;
			try
			{
				// The saved screen is matched by device name. If it is no longer attached, the
				// primary screen is used.
				foreach (var screen in Screen.AllScreens)
				{
					if (string.Compare(screen.DeviceName, _settings.WindowScreenName, StringComparison.OrdinalIgnoreCase) != 0)
					{
						continue;
					}
					workingScreen = screen;
					break;
				}
			}
			catch
			{
			}

			switch (_settings.WindowState)
			{
				case FormWindowState.Maximized:
					WindowState = FormWindowState.Maximized;
					break;

				default:
					WindowState = FormWindowState.Normal;
					break;
			}
            // Each saved dimension is capped to the working area of the target screen. For
            // example, a saved 1920x1200 on a 1280x1024 screen gives 1280x1024.
            Size = new Size(_settings.WindowSize.Width <= workingScreen.WorkingArea.Width ? _settings.WindowSize.Width : workingScreen.WorkingArea.Width, _settings.WindowSize.Height <= workingScreen.WorkingArea.Height ? _settings.WindowSize.Height : workingScreen.WorkingArea.Height);
			// A saved position past the right or bottom edge of the screen is pulled back to that
			// edge.
			Location = new Point(workingScreen.Bounds.Right > _settings.WindowLocation.X ? _settings.WindowLocation.X : workingScreen.Bounds.Right, workingScreen.Bounds.Bottom > _settings.WindowLocation.Y ? _settings.WindowLocation.Y : workingScreen.Bounds.Bottom);
		}

		/// <summary>
		/// Méthode pour afficher les détails des vols.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void ShowFlightDetailsToolStripButtonClick(object sender, EventArgs e)
		{
		    // The flight is fetched from storage by Id rather than taken from the row, so the
		    // details form receives the stored instance.
		    var flight = _flightStorage.GetFlight((Guid) GridFlights.SelectedRows[0].Cells["Id"].Value);
		    if (flight == null)
		    {
		        return;
		    }
            Cursor = Cursors.WaitCursor;
		    
            try
		    {
				var flightDetailsForm = new FlightDetailsForm();
				flightDetailsForm.ShowDialog(this, flight, _settings);
				flightDetailsForm.Dispose();
			}
			catch (Exception exception)
			{
				MessageBoxEx.Show(this, string.Format("There was a problem opening the flight details:{0}{0}{1}", Environment.NewLine, exception.Message), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		    Cursor = Cursors.Default;
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Aircraft Weight > Kilogramms" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsAircraftWeightKilogrammsToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.AircraftWeightUnit = AircraftWeightUnit.Kilogramms;
			SetAircraftWeightUnitMenus();
			// The rebuild refreshes the headers and summary so they use the new unit. Headers that
			// carry a unit are rebuilt only from the fuel and distance settings.
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Aircraft Weight > Pounds" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsAircraftWeightPoundsToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.AircraftWeightUnit = AircraftWeightUnit.Pounds;
			SetAircraftWeightUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Altitude > Feet" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsAltitudeFeetToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.AltitudeUnit = AltitudeUnit.Feet;
			SetAltitudeUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Altitude > Meter" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsAltitudeMeterToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.AltitudeUnit = AltitudeUnit.Meter;
			SetAltitudeUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Distance > Kilometer" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsDistanceKilometerToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.DistanceUnit = DistanceUnit.Kilometer;
			SetDistanceUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Distance > NauticalMiles" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsDistanceNauticalMilesToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.DistanceUnit = DistanceUnit.NauticalMiles;
			SetDistanceUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Fuel Weight > GallonsAvgas" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsFuelWeightGallonsAvgasToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.FuelWeightUnit = FuelWeightUnit.GallonsAvgas;
			SetFuelWeightUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Fuel Weight > GallonsJetA" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsFuelWeightGallonsJetAToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.FuelWeightUnit = FuelWeightUnit.GallonsJetA;
			SetFuelWeightUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Fuel Weight > Kilogramms" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsFuelWeightKilogrammsToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.FuelWeightUnit = FuelWeightUnit.Kilogramms;
			SetFuelWeightUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Fuel Weight > Pounds" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsFuelWeightPoundsToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.FuelWeightUnit = FuelWeightUnit.Pounds;
			SetFuelWeightUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Pressure > Hecto Pascals" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsPressureHectoPascalsToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.PressureUnit = PressureUnit.HectoPascals;
			SetPressureUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Pressure > Inches of Mercury" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsPressureInchesMercuryToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.PressureUnit = PressureUnit.InchesOfMercury;
			SetPressureUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Speed > Kilometer per Hour" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsSpeedKilometerPerHourToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.SpeedUnit = SpeedUnit.KilometerPerHour;
			SetSpeedUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Speed > Knots" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsSpeedKnotsToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.SpeedUnit = SpeedUnit.Knots;
			SetSpeedUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Speed > Miles per Hour" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsSpeedMilesPerHourToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.SpeedUnit = SpeedUnit.MilesPerHour;
			SetSpeedUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Temperature > Celcius" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsTemperatureCelsiusToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.TemperatureUnit = TemperatureUnit.Celsius;
			SetTemperatureUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Temperature > Fahrenheit" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsTemperatureFahrenheitToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.TemperatureUnit = TemperatureUnit.Fahrenheit;
			SetTemperatureUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
		/// Méthode déclenchée au click dans le menu "Units > Time > Local Times" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsTimeLocalToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.ShowLocalTimes = true;
			SetTimeUnitMenus();
			InitializeFlightsView();
		}

		/// <summary>
        /// Méthode déclenchée au click dans le menu "Units > Time > Zulu Times (GMT)" pour afficher les unités.
		/// </summary>
		/// <param name="sender">Informations d'appel.</param>
		/// <param name="e">Données de l'événement.</param>
		private void UnitsTimeUtcToolStripMenuItemClick(object sender, EventArgs e)
		{
			_settings.ShowLocalTimes = false;
			SetTimeUnitMenus();
			InitializeFlightsView();
		}

        /// <summary>
        /// Traite les messages Windows : affichage au premier plan demandé par une autre instance
        /// et réception de la ligne de commande transmise par celle-ci.
        /// </summary>
        /// <param name="message">Message Windows reçu.</param>
        protected override void WndProc(ref Message message)
        {
            // The other instance asks this one to come to the front. The message is still passed
            // to base.WndProc below.
            if (message.Msg == SingleInstance.WmShowFirstInstance)
            {
                WinApi.ShowToFront(Handle);
            }
            else if (message.Msg == WmCopyData)
            {
                var copyData = (WinApi.StringCopyDataStruct) message.GetLParam(typeof(WinApi.StringCopyDataStruct));
                if (!string.IsNullOrEmpty(copyData.lpData))
                {
                    // The copied string is cut to cbData characters, so any data in the buffer
                    // past the sender's length is ignored. Lines are split on Environment.NewLine,
                    // so the sender must join its arguments with that separator.
                    var commandLine = copyData.lpData.Substring(0, copyData.cbData);
                    // ParseCommandLine skips index 0 as the executable name, so the forwarded text
                    // must begin with a first line that is not a file.
                    ParseCommandLine(commandLine.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            base.WndProc(ref message);
        }

        #endregion Methods 
    }
}
