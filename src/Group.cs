/*
 * Models a ribbon group with an id, a label and a list of child controls. Each setter stores its
 * value and then raises PropertyChanged with that property's name. No event is raised when nothing
 * is subscribed.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ECMCommander.Interfaces.Ribbon
{
	public class Group : INotifyPropertyChanged
	{
		[XmlAttribute("id")]
		public string Id
		{
			get { return m_id; }
			set 
			{ 
				m_id = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Id"));
			}
		}
        private string m_id;

		[XmlAttribute("label")]
		public string Label
		{
			get { return m_label; }
			set 
			{
				m_label = value;
				if (PropertyChanged != null) 
					PropertyChanged(this, new PropertyChangedEventArgs("Label")); 
			}
		}
        private string m_label;

		/// <summary>
		/// Only "button" child elements map into this list, each deserialized as a Button and
		/// stored as its UIElement base.
		/// </summary>
		[XmlElement("button", typeof(Button))]
		public List<UIElement> UIElements
		{
			get { return m_uiElements; }
			set 
			{ 
				m_uiElements = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("UIElements"));
			} 
		}
        /// <summary>
        /// The list starts empty, so a group without buttons has an empty list. Adding to it in
        /// place raises no event; only assigning a new list does.
        /// </summary>
        private List<UIElement> m_uiElements = new List<UIElement>();

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
