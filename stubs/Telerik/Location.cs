// A stand-in for Telerik UI for WPF: holds what the program puts into it and draws nothing.
namespace Telerik.Windows.Controls.Map
{
    /// <summary>
    /// A point on the earth, in degrees of latitude and longitude.
    /// </summary>
    public struct Location
    {
        /// <summary>
        /// Makes a location from its latitude and longitude.
        /// </summary>
        public Location(double latitude, double longitude)
            : this()
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        /// <summary>
        /// Degrees north of the equator.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Degrees east of Greenwich.
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// Two locations are equal when their latitudes and longitudes are.
        /// </summary>
        public static bool operator ==(Location first, Location second)
        {
            return first.Latitude == second.Latitude && first.Longitude == second.Longitude;
        }

        /// <summary>
        /// Two locations differ when their latitudes or longitudes do.
        /// </summary>
        public static bool operator !=(Location first, Location second)
        {
            return !(first == second);
        }

        /// <summary>
        /// Compares by latitude and longitude.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Location && this == (Location)obj;
        }

        /// <summary>
        /// A hash of the latitude and longitude.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Latitude.GetHashCode() ^ this.Longitude.GetHashCode();
        }
    }
}
