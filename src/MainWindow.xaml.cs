/*
 * Shows flight routes between European cities on a Telerik map as curved paths. MainViewModel
 * builds eight airports and one starting flight and becomes the window's DataContext. The
 * code-behind then writes the first flight's arc into path elements named in the XAML. Two buttons
 * either top the Flights collection up with random routes or replace it with new ones. FlightPath
 * works out each arc's start, end and bend point from its airports, and
 * LocationsToPathDataConverter builds the same first-flight arc as a map geometry from a
 * MainViewModel.
 */
namespace WpfApplication1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Media;
    using Telerik.Windows.Controls.Map;
    
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        MainViewModel model;
        public MainWindow()
        {
            // InitializeComponent must run first, because it creates the named elements that
            // SetupVLDataInCode writes to.
            InitializeComponent();
            model = new MainViewModel();
            this.DataContext = model;
            SetupVLDataInCode();
        }


        /// <summary>
        /// Draws only the first flight, once, at construction. Later changes to Flights do not
        /// update these elements.
        /// </summary>
        private void SetupVLDataInCode()
        {
            // This relies on the view model's constructor having already added one flight; on an
            // empty collection, indexing [0] would throw.
            var firstFlight = model.Flights[0];
            this.pathfigureData.StartPoint = firstFlight.DepartureLocation;
            this.quadraticBezierSegment.Point1 = firstFlight.ControlLocation;
            this.quadraticBezierSegment.Point2 = firstFlight.ArrivalLocation;
        }

        private void mappath2_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        private void RadButton_Click(object sender, RoutedEventArgs e)
        {
            // The argument does not limit the count. LoadRandomFlights keeps adding until the
            // collection holds twelve flights.
            model.LoadRandomFlights(10);
        }

        private void RadButton_Click_1(object sender, RoutedEventArgs e)
        {
            // This also drops the initial Sofia–Paris flight, so afterwards every flight is
            // random.
            model.RefreshFlights();
        }


    }



    /// <summary>
    /// Holds the airports, the flights shown on the map and the map centre. It raises a change
    /// notification only for CenterLocation.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        private Location centerLocation;
        public MainViewModel()
        {
            this.Airports = new List<Airport>();
            this.Flights = new System.Collections.ObjectModel.ObservableCollection<FlightPath>();
            // Airports and Flights must exist before this call, because LoadFlights adds to both.
            this.LoadFlights();
        }

        private void LoadFlights()
        {
            Airports.Add(new Airport("Sofia", new Location(42.698397, 23.318174)));
            Airports.Add(new Airport("Paris", new Location(48.86324843747856, 2.343200000000003)));
            Airports.Add(new Airport("Rome", new Location(41.89363932192129, 12.500399999999999)));
            Airports.Add(new Airport("Bern", new Location(46.96525, 7.42675)));
            Airports.Add(new Airport("London", new Location(51.51916693151067, -0.1022499999999904)));
            Airports.Add(new Airport("Vienna", new Location(48.2125716583318, 16.3686)));
            Airports.Add(new Airport("Madrid", new Location(40.418791766421336, -3.7057499999999965)));
            Airports.Add(new Airport("Moscow", new Location(55.75, 37.61)));

            // The centre is the midpoint of the first two airports. For Sofia and Paris it is
            // latitude (42.698397 + 48.863248) / 2 ≈ 45.7808 and longitude (23.318174 + 2.3432) /
            // 2 ≈ 12.8307.
            CenterLocation = new Location { Latitude = (Airports[0].Location.Latitude + Airports[1].Location.Latitude) / 2, Longitude = (Airports[0].Location.Longitude + Airports[1].Location.Longitude) / 2 };

            Flights.Add(new FlightPath(Airports[0], Airports[1]) { FlightPathColor = new SolidColorBrush(Color.FromArgb(255, 0, 192, 255)) });
        }

        public Location CenterLocation
        {
            get
            {
                return this.centerLocation;
            }
            set
            {
                // A notification is raised only when the value actually differs, so assigning the
                // same location does not refresh bindings.
                if (this.centerLocation != value)
                {
                    this.centerLocation = value;
                    this.OnPropertyChanged("CenterLocation");
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<FlightPath> flights;

        public System.Collections.ObjectModel.ObservableCollection<FlightPath> Flights
        {
            get { return flights; }
            set { flights = value; }
        }

        private List<Airport> airports;

        public List<Airport> Airports
        {
            get { return airports; }
            set { airports = value; }
        }

        internal void LoadRandomFlights(int flightNum)
        {
            Random random = new Random();
            // Loops until the count reaches twelve. If the collection already holds twelve or
            // more, it adds nothing.
            while (this.Flights.Count <= 11)
            {
                var fromAirport = this.Airports[random.Next(0, this.Airports.Count)];
                Airport toAirport = this.Airports[random.Next(0, this.Airports.Count)];
                // Next(0, 255) never returns 255, so each colour channel ranges from 0 to 254.
                var randBrush = new SolidColorBrush(Color.FromArgb(255, (byte)random.Next(0, 255), (byte)random.Next(0, 255), (byte)random.Next(0, 255)));
                var randomFlight = new FlightPath(fromAirport, toAirport) { FlightPathColor = randBrush };
                // A route is skipped if it goes from an airport to itself, or if it matches an
                // existing flight in either direction, because Contains uses the Equals override
                // below. With eight airports there are 28 distinct pairs, so reaching twelve is
                // possible.
                if (fromAirport != toAirport && !Flights.Contains(randomFlight))
                {
                    Flights.Add(randomFlight);
                }
            }
        }

        internal void RefreshFlights()
        {
            this.Flights.Clear();
            this.LoadRandomFlights(11);
        }
    }

    public class FlightPath: ViewModelBase
    {
        private Airport from;

        public Airport From
        {
            get { return from; }
            set { from = value; }
        }
        private Airport to;

        public Airport To
        {
            get { return to; }
            set { to = value; }
        }
        private Brush flightPathColor;

        public Brush FlightPathColor
        {
            get { return flightPathColor; }
            set { flightPathColor = value; }
        }

        public FlightPath(Airport from, Airport to)
        {
            this.From = from;
            this.To = to;

        }
        public Location DepartureLocation
        {
            get
            {
                return this.From.Location;
            }
        }

        public Location ArrivalLocation
        {
            get
            {
                return this.To.Location;
            }
        }

        /// <summary>
        /// The bend point sits halfway along the longitude and is raised above the higher endpoint
        /// by one eighth of the longitude span, which makes the arc bow northward. For Sofia–Paris:
        /// longitude ≈ 12.8307, and latitude 48.8632 + 20.975 / 8 ≈ 51.4851.
        /// </summary>
        public Location ControlLocation
        {
            get
            {
                return new Location() { Longitude = (this.DepartureLocation.Longitude + this.ArrivalLocation.Longitude) / 2, Latitude = Math.Max(this.DepartureLocation.Latitude, this.ArrivalLocation.Latitude) + Math.Abs(this.DepartureLocation.Longitude - this.ArrivalLocation.Longitude) / 8 };
            }
        }

        public override bool Equals(object obj)
        {
            // Two flights count as equal if they join the same two airports in either order.
            // Airports are compared with Airport's Equals, which is not overridden here, so they
            // must be the same instances.
            if (this.From.Equals(((FlightPath)obj).From) && this.To.Equals(((FlightPath)obj).To) || this.From.Equals(((FlightPath)obj).To) && this.To.Equals(((FlightPath)obj).From))
                return true;
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// converts a MainViewModel to a MapPathGeometry that has a Figures collection with one MapPathFigure
    /// and that MapPathFigure has Segments collection that contains one MapQuadraticBezierSegment for the first flight
    /// </summary>
    public class LocationsToPathDataConverter : System.Windows.Data.IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Returns null when the value is not a MainViewModel or when the first flight entry is
        /// null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var mainModel = value as MainViewModel;
            if (mainModel == null)
                return null;

            // Indexing [0] requires the collection to hold at least one flight.
            var firstFlight = mainModel.Flights[0];
            if (firstFlight == null)
                return null;
            MapPathGeometry pd = new MapPathGeometry();
            MapPathFigure pf = new MapPathFigure() { StartPoint = firstFlight.DepartureLocation, IsClosed = false };
            // Recomputes the same bend point that FlightPath.ControlLocation gives.
            var controlLocation = new Location() { Longitude = (firstFlight.DepartureLocation.Longitude + firstFlight.ArrivalLocation.Longitude) / 2, Latitude = Math.Max(firstFlight.DepartureLocation.Latitude, firstFlight.ArrivalLocation.Latitude) + Math.Abs(firstFlight.DepartureLocation.Longitude - firstFlight.ArrivalLocation.Longitude) / 8 };
            pf.Segments.Add(new MapQuadraticBezierSegment() { Point1 = controlLocation, Point2 = firstFlight.ArrivalLocation });
            pd.Figures.Add(pf);

            return pd;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }

    /// <summary>
    /// Pairs a city name with its map location. FlightPath reads Location to place the ends of each
    /// arc.
    /// </summary>
    public class Airport
    {
        private string city;

        public string City
        {
            get { return city; }
            set { city = value; }
        }
        private Location location;

        public Location Location
        {
            get { return location; }
            set { location = value; }
        }

        public Airport(string city, Location loc)
        {
            this.City = city;
            this.Location = loc;
        }
    }
}
