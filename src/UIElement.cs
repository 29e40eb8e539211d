/*
 * Base class for ribbon controls. Subclasses call RaisePropertyChangedEvent after storing a value,
 * and nothing is raised when no handler is attached.
 */
using System.ComponentModel;

namespace ECMCommander.Interfaces.Ribbon
{
	public class UIElement : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChangedEvent(string propName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
	}
}
