/*
 * Represents a ribbon button read from customUI XML, with four string attributes mapped by
 * XmlSerializer. Each setter stores its value first and then raises PropertyChanged through the
 * base class, so listeners see the new value.
 */
using System.Xml.Serialization;

namespace ECMCommander.Interfaces.Ribbon
{
	public class Button : UIElement
	{
		[XmlAttribute("id")]
		public string Id { 
			get { return m_id; }
			set { m_id = value; RaisePropertyChangedEvent("Id"); }
		}

		private string m_id;

		[XmlAttribute("label")]
		public string Label 
		{ 
			get { return m_label; } 
			set { m_label = value; RaisePropertyChangedEvent("Label"); }
		}

		private string m_label;

		[XmlAttribute("onAction")]
		public string OnAction 
		{ 
			get { return m_onAction; }
			set { m_onAction = value; RaisePropertyChangedEvent("OnAction"); }
		}

		private string m_onAction;

		/// <summary>
		/// Size stays as raw attribute text and is not parsed or checked here.
		/// </summary>
		[XmlAttribute("size")]
		public string Size 
		{ 
			get { return m_size; }
			set { m_size = value; RaisePropertyChangedEvent("Size"); }
		}

		private string m_size;
	}
}
