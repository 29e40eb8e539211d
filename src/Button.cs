using System.Xml.Serialization;

namespace ECMCommander.Interfaces.Ribbon
{
	/// <summary>
	/// Button setters never call RaisePropertyChangedEvent, so listeners are not told when Id,
	/// Label, OnAction or Size change.
	/// </summary>
	public class Button : UIElement
	{
		[XmlAttribute("id")]
		public string Id { 
			get { return m_id; }
			set { m_id = value; }
		}

		private string m_id;

		[XmlAttribute("label")]
		public string Label 
		{ 
			get { return m_label; } 
			set { m_label = value; }
		}

		private string m_label;

		[XmlAttribute("onAction")]
		public string OnAction 
		{ 
			get { return m_onAction; }
			set { m_onAction = value; }
		}

		private string m_onAction;

		[XmlAttribute("size")]
		public string Size { get; set; }
	}
}
