/*
 * Loads a customUI XML document into an object tree. FromFile opens the file for reading and
 * passes the stream to FromStream, which deserializes with XmlSerializer, and the root's ribbon
 * element fills Ribbon.
 */
using System.IO;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ECMCommander.Interfaces.Ribbon
{
	/// <summary>
	/// XmlSerializer rejects a root element whose name or namespace differs from this one.
	/// </summary>
	[XmlRoot("customUI", Namespace = "http://schemas.microsoft.com/office/2009/07/customui")]
	public class CustomUI : INotifyPropertyChanged
	{
		private Ribbon m_ribbon;

		[XmlElement("ribbon")]
		public Ribbon Ribbon
		{
			get { return m_ribbon; }
			set 
			{
				m_ribbon = value;
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("Ribbon"));
			}
		}

		public static CustomUI FromFile(string fileName)
		{
			// The using block disposes the stream after deserialization returns or throws.
			using (FileStream fstream = File.OpenRead(fileName))
			{
				return FromStream(fstream);
			}
		}

		public static CustomUI FromStream(FileStream fstream)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(CustomUI));
			return (CustomUI)serializer.Deserialize(fstream);
		}
		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
