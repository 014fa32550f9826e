namespace WpfApplication1
{
    using System.ComponentModel;

    /// <summary>
    /// Base class of the view models: tells bindings that a property has changed.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property of the view model changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the event to a local first means a subscriber that unsubscribes after the
            // null check cannot make the call below throw a NullReferenceException.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
