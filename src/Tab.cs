/*
 * Models a ribbon tab carrying id, idMso and label attributes plus its groups. Setters notify
 * through PropertyChanged in the same way as Group. The three string attributes are stored
 * independently, and nothing here makes them depend on each other.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ECMCommander.Interfaces.Ribbon
{
	public class Tab : INotifyPropertyChanged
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

		[XmlAttribute("idMso")]
		public string IdMso 
		{ 
			get { return m_idMso; }
			set 
			{ 
				m_idMso = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("IdMso")); 
			} 
		}

		private string m_idMso;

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
		/// No wrapper element is used, so group elements sit directly under the tab, unlike the
		/// "tabs" wrapper in Ribbon.
		/// </summary>
		[XmlElement("group")]
		public List<Group> Groups
		{
			get { return m_groups; }
			set 
			{
                m_groups = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Groups"));
            } 
		}

		/// <summary>
		/// The list starts empty. Adding or removing groups in place raises no event; only
		/// assigning a new list does.
		/// </summary>
		private List<Group> m_groups = new List<Group>();
    
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
