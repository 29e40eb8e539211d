/*
 * Holds the ribbon root: the startFromScratch flag and tabs read from a "tabs" wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ECMCommander.Interfaces.Ribbon
{
	public class Ribbon
	{
		[XmlAttribute("startFromScratch")]
		public bool StartFromScratch { get; set; }

		[XmlArray("tabs")]
		[XmlArrayItem("tab")]
		public List<Tab> Tabs { get; set; }
    }
}
