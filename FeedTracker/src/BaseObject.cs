using System.ComponentModel;

namespace FeedTracker
{
    /// <summary>
    /// Base for plain objects that report property changes.
    /// </summary>
    public abstract class BaseObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
