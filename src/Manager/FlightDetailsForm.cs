/*
 * Shows one recorded flight in a modal dialog: a summary panel of labels on top and a grid of its
 * events below. Callers go through the three-argument ShowDialog, which stores the flight and
 * settings in fields, creates the grid handle, and then has InitializeDetails fill the labels and
 * bind the filtered event list. After that, the grid's CellFormatting handler runs whenever cells
 * are drawn and reads those same two fields. It converts the stored pound, knot and foot values
 * into the units chosen in settings and expands message templates. Values that were never recorded
 * leave labels blank or with the designer text "NA".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telrebex.Flight.Recorder.Common;
using Telrebex.Flight.Recorder.Data;
using Telrebex.Flight.Recorder.Units;
using ZENVATRO.CustomControls;

namespace Telrebex.Flight.Recorder.Manager
{
    /// <summary>
    /// The parameterless constructor only builds the controls; nothing is bound or filled until the
    /// custom ShowDialog overload runs.
    /// </summary>
    internal class FlightDetailsForm : Form
    {
        /// <summary>
        /// Rows bound to the grid, one wrapper per kept event in flight order; rebuilt by each
        /// InitializeDetails call.
        /// </summary>
        private List<FlightEventDataSource> _events;
        /// <summary>
        /// Set only by ShowDialog; the cell formatter reads it for zero fuel weight, so formatting
        /// must not run before ShowDialog has assigned it.
        /// </summary>
        private Data.Flight _flight;
        /// <summary>
        /// User unit and time preferences, read both when labels are filled and every time a grid
        /// cell is formatted.
        /// </summary>
        private Settings _settings;

        /// <summary>
        /// Owns ToolTips, which is created with this container so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CollapsiblePanel FlightEventsCollapsiblePanel;
        private Panel FlightEventsPackgroundPanel;
        private DataGridView GridFlightEvents;
        private CollapsiblePanel SummaryCollapsiblePanel;
        private Panel SummaryBackgroundPanel;
        private Button CloseButton;
        private Label OffFuelValueLabel;
        private Label OffFuelLabel;
        private Label OffWeightValueLabel;
        private Label OffWeightLabel;
        private Label OffTimeValueLabel;
        private Label OffTimeLabel;
        private Label OutFuelValueLabel;
        private Label OutFuelLabel;
        private Label OutWeightValueLabel;
        private Label OutWeightLabel;
        private Label OutTimeValueLabel;
        private Label OutTimeLabel;
        private Label ZeroFuelWeightValueLabel;
        private Label ZeroFuelWeightLabel;
        private Label CreatedOnValueLabel;
        private Label CreatedOnLabel;
        private Label FlightLevelValueLabel;
        private Label FlightLevelLabel;
        private Label FlightNumberValueLabel;
        private Label FlightNumberLabel;
        private Label TailNumberValueLabel;
        private Label TailNumberLabel;
        private Label AirlineValueLabel;
        private Label AirlineLabel;
        private Label AircraftTypeValueLabel;
        private Label AircraftTypeLabel;
        private Label AircraftTitleValueLabel;
        private Label AircraftTitleLabel;
        private Label LandingIasValueLabel;
        private Label LandingIasLabel;
        private ToolTip ToolTips;
        private Label TakeoffIasValueLabel;
        private Label TakeoffIasLabel;
        private Label InFuelValueLabel;
        private Label InFuelLabel;
        private Label InWeightValueLabel;
        private Label InWeightLabel;
        private Label InTimeValueLabel;
        private Label InTimeLabel;
        private Label OnFuelValueLabel;
        private Label OnFuelLabel;
        private Label OnWeightValueLabel;
        private Label OnWeightLabel;
        private Label OnTimeValueLabel;
        private Label OnTimeLabel;
        private Label DistanceValueLabel;
        private Label DistanceLabel;
        private Label FlightFuelValueLabel;
        private Label FlightFuelLabel;
        private Label FlightTimeValueLabel;
        private Label FlightTimeLabel;
        private Label BlockFuelValueLabel;
        private Label BlockFuelLabel;
        private Label BlockTimeValueLabel;
        private Label BlockTimeLabel;
        private Label LandingVsValueLabel;
        private Label LandingVsLabel;
        private Label PaxWeightValueLabel;
        private Label PaxWeightLabel;
        private Label CargoWeightValueLabel;
        private Label CargoWeightLabel;

        /// <summary>
        /// KeyDown and Click are wired in InitializeComponent; CellFormatting is attached here
        /// instead.
        /// </summary>
        public FlightDetailsForm()
        {
            InitializeComponent();

            GridFlightEvents.CellFormatting += GridFlightEventsCellFormatting;
        }

        /// <summary>
        /// The button's designer result is Cancel, and it is also the form's CancelButton, so
        /// Escape raises this handler too; assigning OK here replaces the Cancel result the button
        /// applies before Click fires.
        /// </summary>
        private void CloseButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Rewrites each cell's display value without touching the bound FlightEventDataSource, so
        /// the grid keeps raw stored values while showing converted text.
        /// </summary>
        private void GridFlightEventsCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var data = GridFlightEvents.Rows[e.RowIndex].DataBoundItem as FlightEventDataSource;
            // Rows whose bound item is not a FlightEventDataSource keep the grid's default text
            // because of the return below.
            var fe = (data == null ? default(FlightEvent) : data.GetFlightEvent());
            if (data == null) return;

            // Dispatches on the column name, so these strings must match the property names that
            // automatic column generation produced.
            switch (GridFlightEvents.Columns[e.ColumnIndex].Name)
            {
                case "EventType":
                    // Only four event types get spaced captions; every other type shows its enum
                    // name unchanged.
                    switch (fe.EventType)
                    {
                        case FlightEventType.FlapsUp:
                            e.Value = "Flaps Up";
                            break;

                        case FlightEventType.AutopilotModes:
                            e.Value = "Autopilot mode";
                            break;

                        case FlightEventType.FlapsDown:
                            e.Value = "Flaps Down";
                            break;
                        case FlightEventType.TransponderCode:
                            e.Value = "Transponder Code";
                            break;
                        default:
                            e.Value = fe.EventType.ToString();
                            break;
                    }
                    break;

                // The event stores fuel in pounds; the header set in InitializeDetails already
                // carries the unit abbreviation, and these grid cells pass false where the summary
                // labels pass true.
                case "Fuel":
                    e.Value = Units.Convert.FuelWeightToString(fe.Fuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, false);
                    break;

                case "IAS":
                    e.Value = Units.Convert.SpeedToString(fe.IAS, SpeedUnit.Knots, _settings.SpeedUnit, false);
                    break;

                case "Altitude":
                    e.Value = Units.Convert.AltitudeToString(fe.Altitude, AltitudeUnit.Feet, _settings.AltitudeUnit, false);
                    break;

                // Both time columns share this path even though only one is visible at a time.
                case "TimeUtc":
                case "TimeLocal":
                    DateTime value;
                    // The bound value is turned to text and parsed back; when parsing fails the
                    // handler returns and the cell keeps its default text.
                    if (DateTime.TryParse(e.Value.ToString(), out value))
                    {
                        // Only the time of day is shown, in the current culture's short format, so
                        // the date part is dropped.
                        e.Value = value.ToShortTimeString();
                    }
                    else
                    {
                        return;
                    }
                    break;

                // A non-empty event message is treated as a template that replaces the bound text
                // entirely; otherwise the text is built from the event's typed value.
                case "Value":
                    var text = e.Value as string;
                    if (!String.IsNullOrEmpty(fe.Message))
                    {
                        text = fe.Message;

                        // Each %n token is replaced by one formatted event reading; %1 follows the
                        // same local or UTC choice that decides which time column is visible.
                        text = text.Replace("%1", (_settings.ShowLocalTimes ? data.TimeLocal.ToShortTimeString() : data.TimeUtc.ToShortTimeString()));
                        text = text.Replace("%2", Units.Convert.FuelWeightToString(fe.Fuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true));
                        text = text.Replace("%3", Units.Convert.AltitudeToString(fe.Altitude, AltitudeUnit.Feet, _settings.AltitudeUnit, true));
                        text = text.Replace("%4", Units.Convert.SpeedToString(fe.IAS, SpeedUnit.Knots, _settings.SpeedUnit, true));
                        text = text.Replace("%5", Units.Convert.TemperatureToString(fe.OAT, TemperatureUnit.Celsius, _settings.TemperatureUnit, true));
                        // Heading is padded to three digits and speed to two, so heading 45 with
                        // speed 7 becomes "045/07".
                        text = text.Replace("%6", String.Format("{0:000}/{1:00}", fe.WindHeading, fe.WindSpeed));
                        // Latitude and longitude are converted from double to decimal and printed
                        // in the "D" format of GpsCoordinate, separated by " / ".
                        text = text.Replace("%7", String.Format("{0} / {1}", GpsCoordinate.LatitudeFromDecimal((decimal) fe.Latitude).ToString("D"), GpsCoordinate.LongitudeFromDecimal((decimal) fe.Longitude).ToString("D")));
                        // Weight here is zero fuel weight plus the row's Fuel property, for
                        // example 100000 lb plus 20000 lb gives 120000 lb before unit conversion;
                        // %2 uses the event's own Fuel field instead.
                        text = text.Replace("%8", Units.Convert.AircraftWeightToString(_flight.ZeroFuelWeight + data.Fuel, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true));
                        text = text.Replace("%9", Units.Convert.AircraftWeightToString(_flight.ZeroFuelWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true));
                    }
                    else
                    {
                        // When the value type matches no case, text stays as the bound cell
                        // string.
                        switch (fe.ValueType)
                        {
                            case FlightEventValueType.String:
                                text = fe.StringValue;
                                break;

                            case FlightEventValueType.Int:
                                // Integers are printed with the invariant culture, while the
                                // double branch below uses the current culture.
                                text = fe.NumberValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                break;

                            case FlightEventValueType.Double:
                                // Only Pressure and Altimeter doubles are read as inches of
                                // mercury and converted to the user's pressure unit; other doubles
                                // are printed with two decimals.
                                if (fe.EventType == FlightEventType.Pressure || fe.EventType ==  FlightEventType.Altimeter)
                                {
                                    text = Units.Convert.PressureToString(fe.DoubleValue, PressureUnit.InchesOfMercury, _settings.PressureUnit, true);
                                }
                                else
                                {
                                    text = fe.DoubleValue.ToString("0.00");
                                }
                                break;

                            case FlightEventValueType.Boolean:
                                // Boolean events are stored in NumberValue; any non-zero value
                                // reads "On", for example 1 or -1.
                                text = (fe.NumberValue != 0 ? "On" : "Off");
                                break;
                        }
                    }

                    e.Value = text;
                    break;
            }
        }

        /// <summary>
        /// Swallowing Return stops the grid from moving the selection to the next row when Enter is
        /// pressed.
        /// </summary>
        private void GridFlightEventsKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Binds the events and fills every summary label from _flight and _settings; both fields
        /// must already be set.
        /// </summary>
        private void InitializeDetails()
        {
            // Flight Events
            GridFlightEvents.SuspendLayout();
            // Columns are generated from the data source's public properties only while this flag
            // is true, so it is switched off again straight after binding to keep any later
            // rebinding from regenerating them.
            GridFlightEvents.AutoGenerateColumns = true;
            // The capacity is the full event count even though path events are skipped.
            _events = new List<FlightEventDataSource>(_flight.FlightEvents.Count);
            // Row numbers count only the kept events, so they stay consecutive: Start,
            // TaxiwayPath, FlapsDown become rows 1 and 2.
            var i = 1;
            foreach (var fe in _flight.FlightEvents)
            {
                // TaxiwayPath and FlightPath events are left out of the grid altogether.
                if (fe.EventType != FlightEventType.TaxiwayPath && fe.EventType != FlightEventType.FlightPath) _events.Add(new FlightEventDataSource(fe, i++));
            }
            GridFlightEvents.DataSource = _events;
            GridFlightEvents.AutoGenerateColumns = false;

            // Exactly one time column is visible, and both get the same "Time" header below so the
            // switch is invisible to the user.
            GridFlightEvents.Columns["TimeUtc"].Visible = !_settings.ShowLocalTimes;
            GridFlightEvents.Columns["TimeLocal"].Visible = _settings.ShowLocalTimes;

            GridFlightEvents.Columns["RowNumber"].HeaderText = "";
            GridFlightEvents.Columns["EventType"].HeaderText = "Type";
            GridFlightEvents.Columns["Value"].HeaderText = "Event";
            GridFlightEvents.Columns["TimeUtc"].HeaderText = "Time";
            GridFlightEvents.Columns["TimeLocal"].HeaderText = "Time";
            // Unit abbreviations live in the headers, which lets the formatted cells omit them.
            GridFlightEvents.Columns["Fuel"].HeaderText = String.Format("Fuel ({0})", Units.Convert.GetFuelWeightUnitAbbreviation(_settings.FuelWeightUnit));
            GridFlightEvents.Columns["IAS"].HeaderText = String.Format("IAS ({0})", Units.Convert.GetSpeedUnitAbbreviation(_settings.SpeedUnit));
            GridFlightEvents.Columns["Altitude"].HeaderText = String.Format("Altitude ({0})", Units.Convert.GetAltitudeUnitAbbreviation(_settings.AltitudeUnit));

            GridFlightEvents.Columns["RowNumber"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridFlightEvents.Columns["TimeUtc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridFlightEvents.Columns["TimeLocal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridFlightEvents.Columns["Fuel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridFlightEvents.Columns["IAS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            GridFlightEvents.Columns["Altitude"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The display order is fixed here regardless of the order in which the properties
            // generated the columns.
            GridFlightEvents.Columns["RowNumber"].DisplayIndex = 0;
            GridFlightEvents.Columns["EventType"].DisplayIndex = 1;
            GridFlightEvents.Columns["Value"].DisplayIndex = 2;
            GridFlightEvents.Columns["TimeUtc"].DisplayIndex = 3;
            GridFlightEvents.Columns["TimeLocal"].DisplayIndex = 4;
            GridFlightEvents.Columns["Fuel"].DisplayIndex = 5;
            GridFlightEvents.Columns["IAS"].DisplayIndex = 6;
            GridFlightEvents.Columns["Altitude"].DisplayIndex = 7;

            // The fixed-width columns opt out of auto sizing; Value and any other generated column
            // keep the grid-wide mode set next and share the remaining width.
            GridFlightEvents.Columns["RowNumber"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            GridFlightEvents.Columns["RowNumber"].Width = 40;
            GridFlightEvents.Columns["EventType"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            GridFlightEvents.Columns["EventType"].Width = 130;
            GridFlightEvents.Columns["TimeUtc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            GridFlightEvents.Columns["TimeUtc"].Width = 60;
            GridFlightEvents.Columns["TimeLocal"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            GridFlightEvents.Columns["TimeLocal"].Width = 60;
            GridFlightEvents.Columns["Fuel"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            GridFlightEvents.Columns["Fuel"].Width = 80;
            GridFlightEvents.Columns["IAS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            GridFlightEvents.Columns["IAS"].Width = 60;
            GridFlightEvents.Columns["Altitude"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            GridFlightEvents.Columns["Altitude"].Width = 80;

            GridFlightEvents.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GridFlightEvents.ResumeLayout();

            AircraftTitleValueLabel.Text = _flight.AircraftTitle;
            // Type and model are joined with a space and trimmed, so a missing model leaves no
            // trailing space.
            AircraftTypeValueLabel.Text = String.Format("{0} {1}", _flight.AircraftType, _flight.AircraftModel).Trim();
            AirlineValueLabel.Text = _flight.Airline;
            TailNumberValueLabel.Text = _flight.TailNumber;
            FlightNumberValueLabel.Text = _flight.FlightNumber;
            // Zero or negative levels leave the designer "NA"; otherwise the level is padded to
            // three digits, for example 90 becomes "FL090".
            if (_flight.FlightLevel > 0) FlightLevelValueLabel.Text = String.Format("FL{0:000}", _flight.FlightLevel);

            // Distance is stored in nautical miles and converted to the user's distance unit.
            DistanceValueLabel.Text = Units.Convert.DistanceToString(_flight.Distance, DistanceUnit.NauticalMiles, _settings.DistanceUnit, true);

            CreatedOnValueLabel.Text = String.Format("{0} {1}", _flight.CreatedOn.ToShortDateString(), _flight.CreatedOn.ToShortTimeString());
            ZeroFuelWeightValueLabel.Text = Units.Convert.AircraftWeightToString(_flight.ZeroFuelWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true);
            // With a passenger weight the labels show a head count plus cargo; without one, total
            // payload is shown and the cargo pair is hidden.
            if (_flight.PaxWeight > 0)
            {
                PaxWeightLabel.Text = "Pax";
                // The head count is passenger weight divided by 185 and rounded to a whole number,
                // for example 3700 / 185 gives "20".
                PaxWeightValueLabel.Text = String.Format("{0:0}", (_flight.PaxWeight / 185d));
                CargoWeightValueLabel.Text = Units.Convert.AircraftWeightToString(_flight.CargoWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true);
                CargoWeightLabel.Visible = true;
                CargoWeightValueLabel.Visible = true;
            }
            else
            {
                PaxWeightLabel.Text = "Payload";
                PaxWeightValueLabel.Text = Units.Convert.AircraftWeightToString(_flight.PayloadWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true);
                CargoWeightLabel.Visible = false;
                CargoWeightValueLabel.Visible = false;
            }

            // A default DateTime marks a phase that was never recorded, and that phase's labels
            // are blanked rather than left as "NA".
            if (_flight.OutTime == new DateTime())
            {
                OutTimeValueLabel.Text = String.Empty;
                OutWeightValueLabel.Text = String.Empty;
                OutFuelValueLabel.Text = String.Empty;
            }
            else
            {
                // Each phase time is printed with its own stored time zone, and the settings flag
                // decides whether it shows as local time.
                OutTimeValueLabel.Text = Units.Convert.TimeToShortDateTimeString(_flight.OutTime, _flight.OutTimeZone, _settings.ShowLocalTimes);
                OutWeightValueLabel.Text = Units.Convert.AircraftWeightToString(_flight.OutWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true);
                OutFuelValueLabel.Text = Units.Convert.FuelWeightToString(_flight.OutFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true);
            }
            if (_flight.OffTime == new DateTime())
            {
                TakeoffIasValueLabel.Text = String.Empty;
                OffTimeValueLabel.Text = String.Empty;
                OffWeightValueLabel.Text = String.Empty;
                OffFuelValueLabel.Text = String.Empty;
            }
            else
            {
                // Takeoff airspeed is written only when positive; otherwise the label keeps its
                // designer "NA".
                if (_flight.TakeoffIas > 0) TakeoffIasValueLabel.Text = Units.Convert.SpeedToString(_flight.TakeoffIas, SpeedUnit.Knots, _settings.SpeedUnit, true);
                OffTimeValueLabel.Text = Units.Convert.TimeToShortDateTimeString(_flight.OffTime, _flight.OffTimeZone, _settings.ShowLocalTimes);
                OffWeightValueLabel.Text = Units.Convert.AircraftWeightToString(_flight.OffWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true);
                OffFuelValueLabel.Text = Units.Convert.FuelWeightToString(_flight.OffFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true);
            }
            if (_flight.OnTime == new DateTime())
            {
                LandingIasValueLabel.Text = String.Empty;
                LandingVsValueLabel.Text = String.Empty;
                OnTimeValueLabel.Text = String.Empty;
                OnWeightValueLabel.Text = String.Empty;
                OnFuelValueLabel.Text = String.Empty;
            }
            else
            { 
                if (_flight.LandingIas > 0) LandingIasValueLabel.Text = Units.Convert.SpeedToString(_flight.LandingIas, SpeedUnit.Knots, _settings.SpeedUnit, true);
                // The sign turns into an arrow and the magnitude is printed, so -180 becomes "↓
                // 180 ft/min"; zero leaves the label unchanged.
                if (_flight.LandingVs != 0) LandingVsValueLabel.Text = String.Format("{0}{1} ft/min", (_flight.LandingVs == 0 ? String.Empty : _flight.LandingVs > 0 ? "↑ " : "↓ "), Math.Abs(_flight.LandingVs));
                OnTimeValueLabel.Text = Units.Convert.TimeToShortDateTimeString(_flight.OnTime, _flight.OnTimeZone, _settings.ShowLocalTimes);
                OnWeightValueLabel.Text = Units.Convert.AircraftWeightToString(_flight.OnWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true);
                OnFuelValueLabel.Text = Units.Convert.FuelWeightToString(_flight.OnFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true);

            }
            if (_flight.InTime == new DateTime())
            {
                InTimeValueLabel.Text = String.Empty;
                InWeightValueLabel.Text = String.Empty;
                InFuelValueLabel.Text = String.Empty;
            }
            else
            {
                InTimeValueLabel.Text = Units.Convert.TimeToShortDateTimeString(_flight.InTime, _flight.InTimeZone, _settings.ShowLocalTimes);
                InWeightValueLabel.Text = Units.Convert.AircraftWeightToString(_flight.InWeight, AircraftWeightUnit.Pounds, _settings.AircraftWeightUnit, true);
                InFuelValueLabel.Text = Units.Convert.FuelWeightToString(_flight.InFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true);
            }
            // Block and flight times use their own ToString and are not converted by the settings.
            BlockTimeValueLabel.Text = _flight.BlockTime.ToString(); 
            BlockFuelValueLabel.Text = Units.Convert.FuelWeightToString(_flight.BlockFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true);
            FlightTimeValueLabel.Text = _flight.FlightTime.ToString(); 
            FlightFuelValueLabel.Text = Units.Convert.FuelWeightToString(_flight.FlightFuel, FuelWeightUnit.Pounds, _settings.FuelWeightUnit, true);
        }

        /// <summary>
        /// Both arguments must be non-null; if either is null, the call returns Abort without
        /// showing the form.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, Data.Flight flight, Settings settings)
        {
            Cursor = Cursors.WaitCursor;

            if (flight == null || settings == null) return DialogResult.Abort;
            _flight = flight;
            _settings = settings;

            // Mono rebinds a grid when its handle is made and drops the generated columns, so the
            // handle is made before the grid is bound.
            var gridHandle = GridFlightEvents.Handle;

            // Binding and label filling happen after the handle exists, as the comment above
            // requires, and before the form is shown.
            InitializeDetails();

            Cursor = Cursors.Default;
            // Calls the standard modal overload; the caller gets the result that Close or the
            // close button set.
            return ShowDialog(owner);
        }

        /// <summary>
        /// Disposes the designer container, and through it the tooltip component, before the base
        /// form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls; the grid starts read-only, without row headers and
        /// with full-row selection, and the form centres on its parent with a fixed border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlightDetailsForm));
            this.CloseButton = new System.Windows.Forms.Button();
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.LandingVsLabel = new System.Windows.Forms.Label();
            this.LandingIasLabel = new System.Windows.Forms.Label();
            this.TakeoffIasLabel = new System.Windows.Forms.Label();
            this.InWeightLabel = new System.Windows.Forms.Label();
            this.OnWeightLabel = new System.Windows.Forms.Label();
            this.OffWeightLabel = new System.Windows.Forms.Label();
            this.OutWeightLabel = new System.Windows.Forms.Label();
            this.ZeroFuelWeightLabel = new System.Windows.Forms.Label();
            this.SummaryCollapsiblePanel = new ZENVATRO.CustomControls.CollapsiblePanel();
            this.SummaryBackgroundPanel = new System.Windows.Forms.Panel();
            this.PaxWeightValueLabel = new System.Windows.Forms.Label();
            this.PaxWeightLabel = new System.Windows.Forms.Label();
            this.LandingVsValueLabel = new System.Windows.Forms.Label();
            this.DistanceValueLabel = new System.Windows.Forms.Label();
            this.DistanceLabel = new System.Windows.Forms.Label();
            this.FlightFuelValueLabel = new System.Windows.Forms.Label();
            this.FlightFuelLabel = new System.Windows.Forms.Label();
            this.FlightTimeValueLabel = new System.Windows.Forms.Label();
            this.FlightTimeLabel = new System.Windows.Forms.Label();
            this.BlockFuelValueLabel = new System.Windows.Forms.Label();
            this.BlockFuelLabel = new System.Windows.Forms.Label();
            this.BlockTimeValueLabel = new System.Windows.Forms.Label();
            this.BlockTimeLabel = new System.Windows.Forms.Label();
            this.LandingIasValueLabel = new System.Windows.Forms.Label();
            this.TakeoffIasValueLabel = new System.Windows.Forms.Label();
            this.InFuelValueLabel = new System.Windows.Forms.Label();
            this.InFuelLabel = new System.Windows.Forms.Label();
            this.InWeightValueLabel = new System.Windows.Forms.Label();
            this.InTimeValueLabel = new System.Windows.Forms.Label();
            this.InTimeLabel = new System.Windows.Forms.Label();
            this.OnFuelValueLabel = new System.Windows.Forms.Label();
            this.OnFuelLabel = new System.Windows.Forms.Label();
            this.OnWeightValueLabel = new System.Windows.Forms.Label();
            this.OnTimeValueLabel = new System.Windows.Forms.Label();
            this.OnTimeLabel = new System.Windows.Forms.Label();
            this.OffFuelValueLabel = new System.Windows.Forms.Label();
            this.OffFuelLabel = new System.Windows.Forms.Label();
            this.OffWeightValueLabel = new System.Windows.Forms.Label();
            this.OffTimeValueLabel = new System.Windows.Forms.Label();
            this.OffTimeLabel = new System.Windows.Forms.Label();
            this.OutFuelValueLabel = new System.Windows.Forms.Label();
            this.OutFuelLabel = new System.Windows.Forms.Label();
            this.OutWeightValueLabel = new System.Windows.Forms.Label();
            this.OutTimeValueLabel = new System.Windows.Forms.Label();
            this.OutTimeLabel = new System.Windows.Forms.Label();
            this.ZeroFuelWeightValueLabel = new System.Windows.Forms.Label();
            this.CreatedOnValueLabel = new System.Windows.Forms.Label();
            this.CreatedOnLabel = new System.Windows.Forms.Label();
            this.FlightLevelValueLabel = new System.Windows.Forms.Label();
            this.FlightLevelLabel = new System.Windows.Forms.Label();
            this.FlightNumberValueLabel = new System.Windows.Forms.Label();
            this.FlightNumberLabel = new System.Windows.Forms.Label();
            this.TailNumberValueLabel = new System.Windows.Forms.Label();
            this.TailNumberLabel = new System.Windows.Forms.Label();
            this.AirlineValueLabel = new System.Windows.Forms.Label();
            this.AirlineLabel = new System.Windows.Forms.Label();
            this.AircraftTypeValueLabel = new System.Windows.Forms.Label();
            this.AircraftTypeLabel = new System.Windows.Forms.Label();
            this.AircraftTitleValueLabel = new System.Windows.Forms.Label();
            this.AircraftTitleLabel = new System.Windows.Forms.Label();
            this.FlightEventsCollapsiblePanel = new ZENVATRO.CustomControls.CollapsiblePanel();
            this.FlightEventsPackgroundPanel = new System.Windows.Forms.Panel();
            this.GridFlightEvents = new System.Windows.Forms.DataGridView();
            this.CargoWeightValueLabel = new System.Windows.Forms.Label();
            this.CargoWeightLabel = new System.Windows.Forms.Label();
            this.SummaryCollapsiblePanel.SuspendLayout();
            this.SummaryBackgroundPanel.SuspendLayout();
            this.FlightEventsCollapsiblePanel.SuspendLayout();
            this.FlightEventsPackgroundPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFlightEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(834, 531);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 20;
            this.CloseButton.Text = "&Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButtonClick);
            // 
            // LandingVsLabel
            // 
            this.LandingVsLabel.AutoSize = true;
            this.LandingVsLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LandingVsLabel.ForeColor = System.Drawing.Color.DimGray;
            this.LandingVsLabel.Location = new System.Drawing.Point(770, 132);
            this.LandingVsLabel.Name = "LandingVsLabel";
            this.LandingVsLabel.Size = new System.Drawing.Size(40, 13);
            this.LandingVsLabel.TabIndex = 54;
            this.LandingVsLabel.Text = "LA VS:";
            this.ToolTips.SetToolTip(this.LandingVsLabel, "Vertical Speed during Landing");
            // 
            // LandingIasLabel
            // 
            this.LandingIasLabel.AutoSize = true;
            this.LandingIasLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LandingIasLabel.ForeColor = System.Drawing.Color.DimGray;
            this.LandingIasLabel.Location = new System.Drawing.Point(770, 103);
            this.LandingIasLabel.Name = "LandingIasLabel";
            this.LandingIasLabel.Size = new System.Drawing.Size(44, 13);
            this.LandingIasLabel.TabIndex = 42;
            this.LandingIasLabel.Text = "LA IAS:";
            this.ToolTips.SetToolTip(this.LandingIasLabel, "Indicated Airspeed during Landing");
            // 
            // TakeoffIasLabel
            // 
            this.TakeoffIasLabel.AutoSize = true;
            this.TakeoffIasLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TakeoffIasLabel.ForeColor = System.Drawing.Color.DimGray;
            this.TakeoffIasLabel.Location = new System.Drawing.Point(770, 73);
            this.TakeoffIasLabel.Name = "TakeoffIasLabel";
            this.TakeoffIasLabel.Size = new System.Drawing.Size(44, 13);
            this.TakeoffIasLabel.TabIndex = 40;
            this.TakeoffIasLabel.Text = "TO IAS:";
            this.ToolTips.SetToolTip(this.TakeoffIasLabel, "Indicated Airspeed during Takeoff");
            // 
            // InWeightLabel
            // 
            this.InWeightLabel.AutoSize = true;
            this.InWeightLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InWeightLabel.ForeColor = System.Drawing.Color.DimGray;
            this.InWeightLabel.Location = new System.Drawing.Point(524, 103);
            this.InWeightLabel.Name = "InWeightLabel";
            this.InWeightLabel.Size = new System.Drawing.Size(36, 13);
            this.InWeightLabel.TabIndex = 36;
            this.InWeightLabel.Text = "RAW:";
            this.ToolTips.SetToolTip(this.InWeightLabel, "Ramp Weight");
            // 
            // OnWeightLabel
            // 
            this.OnWeightLabel.AutoSize = true;
            this.OnWeightLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnWeightLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OnWeightLabel.Location = new System.Drawing.Point(128, 103);
            this.OnWeightLabel.Name = "OnWeightLabel";
            this.OnWeightLabel.Size = new System.Drawing.Size(35, 13);
            this.OnWeightLabel.TabIndex = 30;
            this.OnWeightLabel.Text = "LAW:";
            this.ToolTips.SetToolTip(this.OnWeightLabel, "Landing Weight");
            // 
            // OffWeightLabel
            // 
            this.OffWeightLabel.AutoSize = true;
            this.OffWeightLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffWeightLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OffWeightLabel.Location = new System.Drawing.Point(524, 73);
            this.OffWeightLabel.Name = "OffWeightLabel";
            this.OffWeightLabel.Size = new System.Drawing.Size(35, 13);
            this.OffWeightLabel.TabIndex = 24;
            this.OffWeightLabel.Text = "TOW:";
            this.ToolTips.SetToolTip(this.OffWeightLabel, "Takeoff Weight");
            // 
            // OutWeightLabel
            // 
            this.OutWeightLabel.AutoSize = true;
            this.OutWeightLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutWeightLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OutWeightLabel.Location = new System.Drawing.Point(128, 73);
            this.OutWeightLabel.Name = "OutWeightLabel";
            this.OutWeightLabel.Size = new System.Drawing.Size(35, 13);
            this.OutWeightLabel.TabIndex = 18;
            this.OutWeightLabel.Text = "TAW:";
            this.ToolTips.SetToolTip(this.OutWeightLabel, "Taxi Weight");
            // 
            // ZeroFuelWeightLabel
            // 
            this.ZeroFuelWeightLabel.AutoSize = true;
            this.ZeroFuelWeightLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZeroFuelWeightLabel.ForeColor = System.Drawing.Color.DimGray;
            this.ZeroFuelWeightLabel.Location = new System.Drawing.Point(128, 44);
            this.ZeroFuelWeightLabel.Name = "ZeroFuelWeightLabel";
            this.ZeroFuelWeightLabel.Size = new System.Drawing.Size(34, 13);
            this.ZeroFuelWeightLabel.TabIndex = 14;
            this.ZeroFuelWeightLabel.Text = "ZFW:";
            this.ToolTips.SetToolTip(this.ZeroFuelWeightLabel, "Zero Fuel Weight");
            // 
            // SummaryCollapsiblePanel
            // 
            this.SummaryCollapsiblePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SummaryCollapsiblePanel.BackColor = System.Drawing.Color.Transparent;
            this.SummaryCollapsiblePanel.Controls.Add(this.SummaryBackgroundPanel);
            this.SummaryCollapsiblePanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryCollapsiblePanel.HeaderBackColorLeft = System.Drawing.Color.Snow;
            this.SummaryCollapsiblePanel.HeaderBackColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(174)))), ((int)(((byte)(214)))));
            this.SummaryCollapsiblePanel.HeaderFont = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryCollapsiblePanel.HeaderImage = ((System.Drawing.Image)(resources.GetObject("SummaryCollapsiblePanel.HeaderImage")));
            this.SummaryCollapsiblePanel.HeaderText = "Summary";
            this.SummaryCollapsiblePanel.HeaderTextColor = System.Drawing.Color.Black;
            this.SummaryCollapsiblePanel.Location = new System.Drawing.Point(6, 12);
            this.SummaryCollapsiblePanel.Name = "SummaryCollapsiblePanel";
            this.SummaryCollapsiblePanel.RoundedCorners = true;
            this.SummaryCollapsiblePanel.Size = new System.Drawing.Size(903, 201);
            this.SummaryCollapsiblePanel.TabIndex = 19;
            // 
            // SummaryBackgroundPanel
            // 
            this.SummaryBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SummaryBackgroundPanel.BackColor = System.Drawing.SystemColors.Info;
            this.SummaryBackgroundPanel.Controls.Add(this.CargoWeightValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.CargoWeightLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.PaxWeightValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.PaxWeightLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.LandingVsValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.LandingVsLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.DistanceValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.DistanceLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightFuelValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightFuelLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightTimeValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightTimeLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.BlockFuelValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.BlockFuelLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.BlockTimeValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.BlockTimeLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.LandingIasValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.LandingIasLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.TakeoffIasValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.TakeoffIasLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.InFuelValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.InFuelLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.InWeightValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.InWeightLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.InTimeValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.InTimeLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OnFuelValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OnFuelLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OnWeightValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OnWeightLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OnTimeValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OnTimeLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OffFuelValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OffFuelLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OffWeightValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OffWeightLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OffTimeValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OffTimeLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OutFuelValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OutFuelLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OutWeightValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OutWeightLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OutTimeValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.OutTimeLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.ZeroFuelWeightValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.ZeroFuelWeightLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.CreatedOnValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.CreatedOnLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightLevelValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightLevelLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightNumberValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.FlightNumberLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.TailNumberValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.TailNumberLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.AirlineValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.AirlineLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.AircraftTypeValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.AircraftTypeLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.AircraftTitleValueLabel);
            this.SummaryBackgroundPanel.Controls.Add(this.AircraftTitleLabel);
            this.SummaryBackgroundPanel.Location = new System.Drawing.Point(1, 31);
            this.SummaryBackgroundPanel.Name = "SummaryBackgroundPanel";
            this.SummaryBackgroundPanel.Size = new System.Drawing.Size(900, 168);
            this.SummaryBackgroundPanel.TabIndex = 18;
            // 
            // PaxWeightValueLabel
            // 
            this.PaxWeightValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.PaxWeightValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaxWeightValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.PaxWeightValueLabel.Location = new System.Drawing.Point(251, 57);
            this.PaxWeightValueLabel.Name = "PaxWeightValueLabel";
            this.PaxWeightValueLabel.Size = new System.Drawing.Size(117, 13);
            this.PaxWeightValueLabel.TabIndex = 57;
            this.PaxWeightValueLabel.Text = "NA";
            // 
            // PaxWeightLabel
            // 
            this.PaxWeightLabel.AutoSize = true;
            this.PaxWeightLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PaxWeightLabel.ForeColor = System.Drawing.Color.DimGray;
            this.PaxWeightLabel.Location = new System.Drawing.Point(251, 44);
            this.PaxWeightLabel.Name = "PaxWeightLabel";
            this.PaxWeightLabel.Size = new System.Drawing.Size(29, 13);
            this.PaxWeightLabel.TabIndex = 56;
            this.PaxWeightLabel.Text = "Pax:";
            // 
            // LandingVsValueLabel
            // 
            this.LandingVsValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.LandingVsValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LandingVsValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LandingVsValueLabel.Location = new System.Drawing.Point(770, 145);
            this.LandingVsValueLabel.Name = "LandingVsValueLabel";
            this.LandingVsValueLabel.Size = new System.Drawing.Size(117, 13);
            this.LandingVsValueLabel.TabIndex = 55;
            this.LandingVsValueLabel.Text = "NA";
            // 
            // DistanceValueLabel
            // 
            this.DistanceValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.DistanceValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DistanceValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.DistanceValueLabel.Location = new System.Drawing.Point(794, 28);
            this.DistanceValueLabel.Name = "DistanceValueLabel";
            this.DistanceValueLabel.Size = new System.Drawing.Size(93, 13);
            this.DistanceValueLabel.TabIndex = 53;
            this.DistanceValueLabel.Text = "NA";
            // 
            // DistanceLabel
            // 
            this.DistanceLabel.AutoSize = true;
            this.DistanceLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DistanceLabel.ForeColor = System.Drawing.Color.DimGray;
            this.DistanceLabel.Location = new System.Drawing.Point(794, 15);
            this.DistanceLabel.Name = "DistanceLabel";
            this.DistanceLabel.Size = new System.Drawing.Size(54, 13);
            this.DistanceLabel.TabIndex = 52;
            this.DistanceLabel.Text = "Distance:";
            // 
            // FlightFuelValueLabel
            // 
            this.FlightFuelValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.FlightFuelValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightFuelValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.FlightFuelValueLabel.Location = new System.Drawing.Point(374, 145);
            this.FlightFuelValueLabel.Name = "FlightFuelValueLabel";
            this.FlightFuelValueLabel.Size = new System.Drawing.Size(117, 13);
            this.FlightFuelValueLabel.TabIndex = 51;
            this.FlightFuelValueLabel.Text = "NA";
            // 
            // FlightFuelLabel
            // 
            this.FlightFuelLabel.AutoSize = true;
            this.FlightFuelLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightFuelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.FlightFuelLabel.Location = new System.Drawing.Point(374, 132);
            this.FlightFuelLabel.Name = "FlightFuelLabel";
            this.FlightFuelLabel.Size = new System.Drawing.Size(65, 13);
            this.FlightFuelLabel.TabIndex = 50;
            this.FlightFuelLabel.Text = "Flight Fuel:";
            // 
            // FlightTimeValueLabel
            // 
            this.FlightTimeValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.FlightTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightTimeValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.FlightTimeValueLabel.Location = new System.Drawing.Point(251, 145);
            this.FlightTimeValueLabel.Name = "FlightTimeValueLabel";
            this.FlightTimeValueLabel.Size = new System.Drawing.Size(117, 13);
            this.FlightTimeValueLabel.TabIndex = 49;
            this.FlightTimeValueLabel.Text = "NA";
            // 
            // FlightTimeLabel
            // 
            this.FlightTimeLabel.AutoSize = true;
            this.FlightTimeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightTimeLabel.ForeColor = System.Drawing.Color.DimGray;
            this.FlightTimeLabel.Location = new System.Drawing.Point(251, 132);
            this.FlightTimeLabel.Name = "FlightTimeLabel";
            this.FlightTimeLabel.Size = new System.Drawing.Size(68, 13);
            this.FlightTimeLabel.TabIndex = 48;
            this.FlightTimeLabel.Text = "Flight Time:";
            // 
            // BlockFuelValueLabel
            // 
            this.BlockFuelValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.BlockFuelValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BlockFuelValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.BlockFuelValueLabel.Location = new System.Drawing.Point(128, 145);
            this.BlockFuelValueLabel.Name = "BlockFuelValueLabel";
            this.BlockFuelValueLabel.Size = new System.Drawing.Size(117, 13);
            this.BlockFuelValueLabel.TabIndex = 47;
            this.BlockFuelValueLabel.Text = "NA";
            // 
            // BlockFuelLabel
            // 
            this.BlockFuelLabel.AutoSize = true;
            this.BlockFuelLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BlockFuelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.BlockFuelLabel.Location = new System.Drawing.Point(128, 132);
            this.BlockFuelLabel.Name = "BlockFuelLabel";
            this.BlockFuelLabel.Size = new System.Drawing.Size(63, 13);
            this.BlockFuelLabel.TabIndex = 46;
            this.BlockFuelLabel.Text = "Block Fuel:";
            // 
            // BlockTimeValueLabel
            // 
            this.BlockTimeValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.BlockTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BlockTimeValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.BlockTimeValueLabel.Location = new System.Drawing.Point(5, 145);
            this.BlockTimeValueLabel.Name = "BlockTimeValueLabel";
            this.BlockTimeValueLabel.Size = new System.Drawing.Size(117, 13);
            this.BlockTimeValueLabel.TabIndex = 45;
            this.BlockTimeValueLabel.Text = "NA";
            // 
            // BlockTimeLabel
            // 
            this.BlockTimeLabel.AutoSize = true;
            this.BlockTimeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BlockTimeLabel.ForeColor = System.Drawing.Color.DimGray;
            this.BlockTimeLabel.Location = new System.Drawing.Point(5, 132);
            this.BlockTimeLabel.Name = "BlockTimeLabel";
            this.BlockTimeLabel.Size = new System.Drawing.Size(66, 13);
            this.BlockTimeLabel.TabIndex = 44;
            this.BlockTimeLabel.Text = "Block Time:";
            // 
            // LandingIasValueLabel
            // 
            this.LandingIasValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.LandingIasValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LandingIasValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.LandingIasValueLabel.Location = new System.Drawing.Point(770, 116);
            this.LandingIasValueLabel.Name = "LandingIasValueLabel";
            this.LandingIasValueLabel.Size = new System.Drawing.Size(117, 13);
            this.LandingIasValueLabel.TabIndex = 43;
            this.LandingIasValueLabel.Text = "NA";
            // 
            // TakeoffIasValueLabel
            // 
            this.TakeoffIasValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.TakeoffIasValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TakeoffIasValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.TakeoffIasValueLabel.Location = new System.Drawing.Point(770, 86);
            this.TakeoffIasValueLabel.Name = "TakeoffIasValueLabel";
            this.TakeoffIasValueLabel.Size = new System.Drawing.Size(117, 13);
            this.TakeoffIasValueLabel.TabIndex = 41;
            this.TakeoffIasValueLabel.Text = "NA";
            // 
            // InFuelValueLabel
            // 
            this.InFuelValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.InFuelValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InFuelValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.InFuelValueLabel.Location = new System.Drawing.Point(647, 116);
            this.InFuelValueLabel.Name = "InFuelValueLabel";
            this.InFuelValueLabel.Size = new System.Drawing.Size(117, 13);
            this.InFuelValueLabel.TabIndex = 39;
            this.InFuelValueLabel.Text = "NA";
            // 
            // InFuelLabel
            // 
            this.InFuelLabel.AutoSize = true;
            this.InFuelLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InFuelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.InFuelLabel.Location = new System.Drawing.Point(647, 103);
            this.InFuelLabel.Name = "InFuelLabel";
            this.InFuelLabel.Size = new System.Drawing.Size(32, 13);
            this.InFuelLabel.TabIndex = 38;
            this.InFuelLabel.Text = "Fuel:";
            // 
            // InWeightValueLabel
            // 
            this.InWeightValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.InWeightValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InWeightValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.InWeightValueLabel.Location = new System.Drawing.Point(524, 116);
            this.InWeightValueLabel.Name = "InWeightValueLabel";
            this.InWeightValueLabel.Size = new System.Drawing.Size(117, 13);
            this.InWeightValueLabel.TabIndex = 37;
            this.InWeightValueLabel.Text = "NA";
            // 
            // InTimeValueLabel
            // 
            this.InTimeValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.InTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InTimeValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.InTimeValueLabel.Location = new System.Drawing.Point(374, 116);
            this.InTimeValueLabel.Name = "InTimeValueLabel";
            this.InTimeValueLabel.Size = new System.Drawing.Size(117, 13);
            this.InTimeValueLabel.TabIndex = 35;
            this.InTimeValueLabel.Text = "NA";
            // 
            // InTimeLabel
            // 
            this.InTimeLabel.AutoSize = true;
            this.InTimeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InTimeLabel.ForeColor = System.Drawing.Color.DimGray;
            this.InTimeLabel.Location = new System.Drawing.Point(374, 103);
            this.InTimeLabel.Name = "InTimeLabel";
            this.InTimeLabel.Size = new System.Drawing.Size(50, 13);
            this.InTimeLabel.TabIndex = 34;
            this.InTimeLabel.Text = "Time IN:";
            // 
            // OnFuelValueLabel
            // 
            this.OnFuelValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OnFuelValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnFuelValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OnFuelValueLabel.Location = new System.Drawing.Point(251, 116);
            this.OnFuelValueLabel.Name = "OnFuelValueLabel";
            this.OnFuelValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OnFuelValueLabel.TabIndex = 33;
            this.OnFuelValueLabel.Text = "NA";
            // 
            // OnFuelLabel
            // 
            this.OnFuelLabel.AutoSize = true;
            this.OnFuelLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnFuelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OnFuelLabel.Location = new System.Drawing.Point(251, 103);
            this.OnFuelLabel.Name = "OnFuelLabel";
            this.OnFuelLabel.Size = new System.Drawing.Size(32, 13);
            this.OnFuelLabel.TabIndex = 32;
            this.OnFuelLabel.Text = "Fuel:";
            // 
            // OnWeightValueLabel
            // 
            this.OnWeightValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OnWeightValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnWeightValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OnWeightValueLabel.Location = new System.Drawing.Point(128, 116);
            this.OnWeightValueLabel.Name = "OnWeightValueLabel";
            this.OnWeightValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OnWeightValueLabel.TabIndex = 31;
            this.OnWeightValueLabel.Text = "NA";
            // 
            // OnTimeValueLabel
            // 
            this.OnTimeValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OnTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnTimeValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OnTimeValueLabel.Location = new System.Drawing.Point(5, 116);
            this.OnTimeValueLabel.Name = "OnTimeValueLabel";
            this.OnTimeValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OnTimeValueLabel.TabIndex = 29;
            this.OnTimeValueLabel.Text = "NA";
            // 
            // OnTimeLabel
            // 
            this.OnTimeLabel.AutoSize = true;
            this.OnTimeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnTimeLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OnTimeLabel.Location = new System.Drawing.Point(5, 103);
            this.OnTimeLabel.Name = "OnTimeLabel";
            this.OnTimeLabel.Size = new System.Drawing.Size(55, 13);
            this.OnTimeLabel.TabIndex = 28;
            this.OnTimeLabel.Text = "Time ON:";
            // 
            // OffFuelValueLabel
            // 
            this.OffFuelValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OffFuelValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffFuelValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OffFuelValueLabel.Location = new System.Drawing.Point(647, 86);
            this.OffFuelValueLabel.Name = "OffFuelValueLabel";
            this.OffFuelValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OffFuelValueLabel.TabIndex = 27;
            this.OffFuelValueLabel.Text = "NA";
            // 
            // OffFuelLabel
            // 
            this.OffFuelLabel.AutoSize = true;
            this.OffFuelLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffFuelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OffFuelLabel.Location = new System.Drawing.Point(647, 73);
            this.OffFuelLabel.Name = "OffFuelLabel";
            this.OffFuelLabel.Size = new System.Drawing.Size(32, 13);
            this.OffFuelLabel.TabIndex = 26;
            this.OffFuelLabel.Text = "Fuel:";
            // 
            // OffWeightValueLabel
            // 
            this.OffWeightValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OffWeightValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffWeightValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OffWeightValueLabel.Location = new System.Drawing.Point(524, 86);
            this.OffWeightValueLabel.Name = "OffWeightValueLabel";
            this.OffWeightValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OffWeightValueLabel.TabIndex = 25;
            this.OffWeightValueLabel.Text = "NA";
            // 
            // OffTimeValueLabel
            // 
            this.OffTimeValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OffTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffTimeValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OffTimeValueLabel.Location = new System.Drawing.Point(374, 86);
            this.OffTimeValueLabel.Name = "OffTimeValueLabel";
            this.OffTimeValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OffTimeValueLabel.TabIndex = 23;
            this.OffTimeValueLabel.Text = "NA";
            // 
            // OffTimeLabel
            // 
            this.OffTimeLabel.AutoSize = true;
            this.OffTimeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OffTimeLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OffTimeLabel.Location = new System.Drawing.Point(374, 73);
            this.OffTimeLabel.Name = "OffTimeLabel";
            this.OffTimeLabel.Size = new System.Drawing.Size(58, 13);
            this.OffTimeLabel.TabIndex = 22;
            this.OffTimeLabel.Text = "Time OFF:";
            // 
            // OutFuelValueLabel
            // 
            this.OutFuelValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OutFuelValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutFuelValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OutFuelValueLabel.Location = new System.Drawing.Point(251, 86);
            this.OutFuelValueLabel.Name = "OutFuelValueLabel";
            this.OutFuelValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OutFuelValueLabel.TabIndex = 21;
            this.OutFuelValueLabel.Text = "NA";
            // 
            // OutFuelLabel
            // 
            this.OutFuelLabel.AutoSize = true;
            this.OutFuelLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutFuelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OutFuelLabel.Location = new System.Drawing.Point(251, 73);
            this.OutFuelLabel.Name = "OutFuelLabel";
            this.OutFuelLabel.Size = new System.Drawing.Size(32, 13);
            this.OutFuelLabel.TabIndex = 20;
            this.OutFuelLabel.Text = "Fuel:";
            // 
            // OutWeightValueLabel
            // 
            this.OutWeightValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OutWeightValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutWeightValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OutWeightValueLabel.Location = new System.Drawing.Point(128, 86);
            this.OutWeightValueLabel.Name = "OutWeightValueLabel";
            this.OutWeightValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OutWeightValueLabel.TabIndex = 19;
            this.OutWeightValueLabel.Text = "NA";
            // 
            // OutTimeValueLabel
            // 
            this.OutTimeValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.OutTimeValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutTimeValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.OutTimeValueLabel.Location = new System.Drawing.Point(5, 86);
            this.OutTimeValueLabel.Name = "OutTimeValueLabel";
            this.OutTimeValueLabel.Size = new System.Drawing.Size(117, 13);
            this.OutTimeValueLabel.TabIndex = 17;
            this.OutTimeValueLabel.Text = "NA";
            // 
            // OutTimeLabel
            // 
            this.OutTimeLabel.AutoSize = true;
            this.OutTimeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OutTimeLabel.ForeColor = System.Drawing.Color.DimGray;
            this.OutTimeLabel.Location = new System.Drawing.Point(5, 73);
            this.OutTimeLabel.Name = "OutTimeLabel";
            this.OutTimeLabel.Size = new System.Drawing.Size(60, 13);
            this.OutTimeLabel.TabIndex = 16;
            this.OutTimeLabel.Text = "Time OUT:";
            // 
            // ZeroFuelWeightValueLabel
            // 
            this.ZeroFuelWeightValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.ZeroFuelWeightValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZeroFuelWeightValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.ZeroFuelWeightValueLabel.Location = new System.Drawing.Point(128, 57);
            this.ZeroFuelWeightValueLabel.Name = "ZeroFuelWeightValueLabel";
            this.ZeroFuelWeightValueLabel.Size = new System.Drawing.Size(117, 13);
            this.ZeroFuelWeightValueLabel.TabIndex = 15;
            this.ZeroFuelWeightValueLabel.Text = "NA";
            // 
            // CreatedOnValueLabel
            // 
            this.CreatedOnValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.CreatedOnValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreatedOnValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.CreatedOnValueLabel.Location = new System.Drawing.Point(5, 57);
            this.CreatedOnValueLabel.Name = "CreatedOnValueLabel";
            this.CreatedOnValueLabel.Size = new System.Drawing.Size(117, 13);
            this.CreatedOnValueLabel.TabIndex = 13;
            this.CreatedOnValueLabel.Text = "NA";
            // 
            // CreatedOnLabel
            // 
            this.CreatedOnLabel.AutoSize = true;
            this.CreatedOnLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreatedOnLabel.ForeColor = System.Drawing.Color.DimGray;
            this.CreatedOnLabel.Location = new System.Drawing.Point(5, 44);
            this.CreatedOnLabel.Name = "CreatedOnLabel";
            this.CreatedOnLabel.Size = new System.Drawing.Size(77, 13);
            this.CreatedOnLabel.TabIndex = 12;
            this.CreatedOnLabel.Text = "Recorded On:";
            // 
            // FlightLevelValueLabel
            // 
            this.FlightLevelValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.FlightLevelValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightLevelValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.FlightLevelValueLabel.Location = new System.Drawing.Point(718, 28);
            this.FlightLevelValueLabel.Name = "FlightLevelValueLabel";
            this.FlightLevelValueLabel.Size = new System.Drawing.Size(86, 13);
            this.FlightLevelValueLabel.TabIndex = 11;
            this.FlightLevelValueLabel.Text = "NA";
            // 
            // FlightLevelLabel
            // 
            this.FlightLevelLabel.AutoSize = true;
            this.FlightLevelLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightLevelLabel.ForeColor = System.Drawing.Color.DimGray;
            this.FlightLevelLabel.Location = new System.Drawing.Point(718, 15);
            this.FlightLevelLabel.Name = "FlightLevelLabel";
            this.FlightLevelLabel.Size = new System.Drawing.Size(70, 13);
            this.FlightLevelLabel.TabIndex = 10;
            this.FlightLevelLabel.Text = "Flight Level:";
            // 
            // FlightNumberValueLabel
            // 
            this.FlightNumberValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.FlightNumberValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightNumberValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.FlightNumberValueLabel.Location = new System.Drawing.Point(626, 28);
            this.FlightNumberValueLabel.Name = "FlightNumberValueLabel";
            this.FlightNumberValueLabel.Size = new System.Drawing.Size(86, 13);
            this.FlightNumberValueLabel.TabIndex = 9;
            this.FlightNumberValueLabel.Text = "NA";
            // 
            // FlightNumberLabel
            // 
            this.FlightNumberLabel.AutoSize = true;
            this.FlightNumberLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightNumberLabel.ForeColor = System.Drawing.Color.DimGray;
            this.FlightNumberLabel.Location = new System.Drawing.Point(626, 15);
            this.FlightNumberLabel.Name = "FlightNumberLabel";
            this.FlightNumberLabel.Size = new System.Drawing.Size(86, 13);
            this.FlightNumberLabel.TabIndex = 8;
            this.FlightNumberLabel.Text = "Flight Number:";
            // 
            // TailNumberValueLabel
            // 
            this.TailNumberValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.TailNumberValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TailNumberValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.TailNumberValueLabel.Location = new System.Drawing.Point(546, 28);
            this.TailNumberValueLabel.Name = "TailNumberValueLabel";
            this.TailNumberValueLabel.Size = new System.Drawing.Size(74, 13);
            this.TailNumberValueLabel.TabIndex = 7;
            this.TailNumberValueLabel.Text = "NA";
            // 
            // TailNumberLabel
            // 
            this.TailNumberLabel.AutoSize = true;
            this.TailNumberLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TailNumberLabel.ForeColor = System.Drawing.Color.DimGray;
            this.TailNumberLabel.Location = new System.Drawing.Point(546, 15);
            this.TailNumberLabel.Name = "TailNumberLabel";
            this.TailNumberLabel.Size = new System.Drawing.Size(74, 13);
            this.TailNumberLabel.TabIndex = 6;
            this.TailNumberLabel.Text = "Tail Number:";
            // 
            // AirlineValueLabel
            // 
            this.AirlineValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.AirlineValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AirlineValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.AirlineValueLabel.Location = new System.Drawing.Point(398, 28);
            this.AirlineValueLabel.Name = "AirlineValueLabel";
            this.AirlineValueLabel.Size = new System.Drawing.Size(142, 13);
            this.AirlineValueLabel.TabIndex = 5;
            this.AirlineValueLabel.Text = "NA";
            // 
            // AirlineLabel
            // 
            this.AirlineLabel.AutoSize = true;
            this.AirlineLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AirlineLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AirlineLabel.Location = new System.Drawing.Point(398, 15);
            this.AirlineLabel.Name = "AirlineLabel";
            this.AirlineLabel.Size = new System.Drawing.Size(44, 13);
            this.AirlineLabel.TabIndex = 4;
            this.AirlineLabel.Text = "Airline:";
            // 
            // AircraftTypeValueLabel
            // 
            this.AircraftTypeValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.AircraftTypeValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AircraftTypeValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.AircraftTypeValueLabel.Location = new System.Drawing.Point(250, 28);
            this.AircraftTypeValueLabel.Name = "AircraftTypeValueLabel";
            this.AircraftTypeValueLabel.Size = new System.Drawing.Size(142, 13);
            this.AircraftTypeValueLabel.TabIndex = 3;
            this.AircraftTypeValueLabel.Text = "NA";
            // 
            // AircraftTypeLabel
            // 
            this.AircraftTypeLabel.AutoSize = true;
            this.AircraftTypeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AircraftTypeLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AircraftTypeLabel.Location = new System.Drawing.Point(250, 15);
            this.AircraftTypeLabel.Name = "AircraftTypeLabel";
            this.AircraftTypeLabel.Size = new System.Drawing.Size(76, 13);
            this.AircraftTypeLabel.TabIndex = 2;
            this.AircraftTypeLabel.Text = "Aircraft Type:";
            // 
            // AircraftTitleValueLabel
            // 
            this.AircraftTitleValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.AircraftTitleValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AircraftTitleValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.AircraftTitleValueLabel.Location = new System.Drawing.Point(5, 28);
            this.AircraftTitleValueLabel.Name = "AircraftTitleValueLabel";
            this.AircraftTitleValueLabel.Size = new System.Drawing.Size(239, 13);
            this.AircraftTitleValueLabel.TabIndex = 1;
            this.AircraftTitleValueLabel.Text = "NA";
            // 
            // AircraftTitleLabel
            // 
            this.AircraftTitleLabel.AutoSize = true;
            this.AircraftTitleLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AircraftTitleLabel.ForeColor = System.Drawing.Color.DimGray;
            this.AircraftTitleLabel.Location = new System.Drawing.Point(5, 15);
            this.AircraftTitleLabel.Name = "AircraftTitleLabel";
            this.AircraftTitleLabel.Size = new System.Drawing.Size(73, 13);
            this.AircraftTitleLabel.TabIndex = 0;
            this.AircraftTitleLabel.Text = "Aircraft Title:";
            // 
            // FlightEventsCollapsiblePanel
            // 
            this.FlightEventsCollapsiblePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FlightEventsCollapsiblePanel.BackColor = System.Drawing.Color.Transparent;
            this.FlightEventsCollapsiblePanel.Controls.Add(this.FlightEventsPackgroundPanel);
            this.FlightEventsCollapsiblePanel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightEventsCollapsiblePanel.HeaderBackColorLeft = System.Drawing.Color.Snow;
            this.FlightEventsCollapsiblePanel.HeaderBackColorRight = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(174)))), ((int)(((byte)(214)))));
            this.FlightEventsCollapsiblePanel.HeaderFont = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FlightEventsCollapsiblePanel.HeaderImage = ((System.Drawing.Image)(resources.GetObject("FlightEventsCollapsiblePanel.HeaderImage")));
            this.FlightEventsCollapsiblePanel.HeaderText = "Flight Events";
            this.FlightEventsCollapsiblePanel.HeaderTextColor = System.Drawing.Color.Black;
            this.FlightEventsCollapsiblePanel.Location = new System.Drawing.Point(6, 219);
            this.FlightEventsCollapsiblePanel.Name = "FlightEventsCollapsiblePanel";
            this.FlightEventsCollapsiblePanel.RoundedCorners = true;
            this.FlightEventsCollapsiblePanel.Size = new System.Drawing.Size(903, 302);
            this.FlightEventsCollapsiblePanel.TabIndex = 18;
            // 
            // FlightEventsPackgroundPanel
            // 
            this.FlightEventsPackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FlightEventsPackgroundPanel.BackColor = System.Drawing.Color.White;
            this.FlightEventsPackgroundPanel.Controls.Add(this.GridFlightEvents);
            this.FlightEventsPackgroundPanel.Location = new System.Drawing.Point(1, 31);
            this.FlightEventsPackgroundPanel.Name = "FlightEventsPackgroundPanel";
            this.FlightEventsPackgroundPanel.Size = new System.Drawing.Size(900, 270);
            this.FlightEventsPackgroundPanel.TabIndex = 18;
            // 
            // GridFlightEvents
            // 
            this.GridFlightEvents.AllowUserToAddRows = false;
            this.GridFlightEvents.AllowUserToDeleteRows = false;
            this.GridFlightEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFlightEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.GridFlightEvents.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridFlightEvents.BackgroundColor = System.Drawing.Color.White;
            this.GridFlightEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridFlightEvents.Location = new System.Drawing.Point(-2, -2);
            this.GridFlightEvents.MultiSelect = false;
            this.GridFlightEvents.Name = "GridFlightEvents";
            this.GridFlightEvents.ReadOnly = true;
            this.GridFlightEvents.RowHeadersVisible = false;
            this.GridFlightEvents.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridFlightEvents.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GridFlightEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridFlightEvents.Size = new System.Drawing.Size(904, 273);
            this.GridFlightEvents.StandardTab = true;
            this.GridFlightEvents.TabIndex = 11;
            this.GridFlightEvents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridFlightEventsKeyDown);
            // 
            // CargoWeightValueLabel
            // 
            this.CargoWeightValueLabel.BackColor = System.Drawing.SystemColors.Info;
            this.CargoWeightValueLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CargoWeightValueLabel.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.CargoWeightValueLabel.Location = new System.Drawing.Point(374, 57);
            this.CargoWeightValueLabel.Name = "CargoWeightValueLabel";
            this.CargoWeightValueLabel.Size = new System.Drawing.Size(117, 13);
            this.CargoWeightValueLabel.TabIndex = 59;
            this.CargoWeightValueLabel.Text = "NA";
            // 
            // CargoWeightLabel
            // 
            this.CargoWeightLabel.AutoSize = true;
            this.CargoWeightLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CargoWeightLabel.ForeColor = System.Drawing.Color.DimGray;
            this.CargoWeightLabel.Location = new System.Drawing.Point(374, 44);
            this.CargoWeightLabel.Name = "CargoWeightLabel";
            this.CargoWeightLabel.Size = new System.Drawing.Size(41, 13);
            this.CargoWeightLabel.TabIndex = 58;
            this.CargoWeightLabel.Text = "Cargo:";
            // 
            // FlightDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(915, 562);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.SummaryCollapsiblePanel);
            this.Controls.Add(this.FlightEventsCollapsiblePanel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FlightDetailsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flight Details";
            this.SummaryCollapsiblePanel.ResumeLayout(false);
            this.SummaryBackgroundPanel.ResumeLayout(false);
            this.SummaryBackgroundPanel.PerformLayout();
            this.FlightEventsCollapsiblePanel.ResumeLayout(false);
            this.FlightEventsPackgroundPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFlightEvents)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
