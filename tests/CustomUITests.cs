/*
 * Checks the ribbon customUI reader and its change notifications. Each loading test writes a
 * generated document to a temporary file with WriteTemp, loads it through CustomUI.FromFile or
 * FromStream, and asserts on the tabs, groups and buttons read back. Document builds the same tree
 * for any namespace, so the namespace alone decides whether a load should succeed. Changes
 * attaches a recorder to a PropertyChanged event, and the setter tests compare the recorded names,
 * in order, with the properties set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Xunit;

namespace ECMCommander.Interfaces.Ribbon.Tests
{
	public class CustomUITests
	{
		const string Namespace2009 = "http://schemas.microsoft.com/office/2009/07/customui";

		/// <summary>
		/// Path.GetTempFileName creates an empty file with a unique name, which the XML text then
		/// overwrites.
		/// </summary>
		static string WriteTemp(string xml)
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, xml);
			return path;
		}

		/// <summary>
		/// The tree puts a separator between the two buttons of g1 and adds a second tab, keyed by
		/// idMso, with an empty group. One document thus covers skipped children, both tab id forms
		/// and an empty UIElements list.
		/// </summary>
		static string Document(string ns)
		{
			return "<customUI xmlns=\"" + ns + "\"><ribbon startFromScratch=\"true\"><tabs>"
				+ "<tab id=\"t1\" label=\"First\"><group id=\"g1\" label=\"Files\">"
				+ "<button id=\"b1\" label=\"Open\" onAction=\"OnOpen\" size=\"large\"/>"
				+ "<separator id=\"s1\"/>"
				+ "<button id=\"b2\" label=\"Save\" onAction=\"OnSave\" size=\"normal\"/>"
				+ "</group></tab>"
				+ "<tab idMso=\"TabHome\" label=\"Home\"><group id=\"g2\" label=\"Edit\"/></tab>"
				+ "</tabs></ribbon></customUI>";
		}

		static List<string> Changes(INotifyPropertyChanged source)
		{
			List<string> names = new List<string>();
			// The list fills only after return, as later setter calls raise the event, so it
			// records names in raising order.
			source.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
			return names;
		}

		[Fact]
		public void FromFile_ReadsTabsGroupsAndButtons_SkippingOtherChildren()
		{
			CustomUI ui = CustomUI.FromFile(WriteTemp(Document(Namespace2009)));

			Assert.True(ui.Ribbon.StartFromScratch);
			Assert.Equal(2, ui.Ribbon.Tabs.Count);
			Tab first = ui.Ribbon.Tabs[0], home = ui.Ribbon.Tabs[1];
			Assert.Equal(new[] { "t1", null, "First" }, new[] { first.Id, first.IdMso, first.Label });
			Assert.Equal(new[] { null, "TabHome", "Home" }, new[] { home.Id, home.IdMso, home.Label });
			Group files = Assert.Single(first.Groups);
			Assert.Equal(new[] { "g1", "Files" }, new[] { files.Id, files.Label });
			// The count is two, not three, because the separator between the buttons is expected
			// to be dropped.
			Assert.Equal(2, files.UIElements.Count);
			Button open = Assert.IsType<Button>(files.UIElements[0]);
			Assert.Equal(new[] { "b1", "Open", "OnOpen", "large" }, new[] { open.Id, open.Label, open.OnAction, open.Size });
			Assert.Equal("b2", ((Button)files.UIElements[1]).Id);
			Assert.Empty(Assert.Single(home.Groups).UIElements);
		}

		[Fact]
		public void FromStream_ReadsAndLeavesStreamOpen()
		{
			using (FileStream stream = File.OpenRead(WriteTemp(Document(Namespace2009))))
			{
				CustomUI ui = CustomUI.FromStream(stream);

				Assert.Equal("TabHome", ui.Ribbon.Tabs[1].IdMso);
				Assert.True(stream.CanRead);
			}
		}

		[Fact]
		public void FromFile_OtherNamespaceOrBrokenXml_Throws()
		{
			string otherNamespace = WriteTemp(Document("http://schemas.microsoft.com/office/2006/01/customui"));
			// The unclosed elements make this XML ill-formed, and the test expects the same
			// exception type as for a wrong namespace.
			string broken = WriteTemp("<customUI xmlns=\"" + Namespace2009 + "\"><ribbon>");

			Assert.Throws<InvalidOperationException>(() => CustomUI.FromFile(otherNamespace));
			Assert.Throws<InvalidOperationException>(() => CustomUI.FromFile(broken));
		}

		[Fact]
		public void Setters_RaisePropertyChanged()
		{
			CustomUI ui = new CustomUI();
			Tab tab = new Tab();
			Group group = new Group();
			List<string> uiChanges = Changes(ui), tabChanges = Changes(tab), groupChanges = Changes(group);

			ui.Ribbon = new Ribbon();
			tab.Label = "Home";
			group.Id = "g1";

			Assert.Equal(new[] { "Ribbon" }, uiChanges);
			Assert.Equal(new[] { "Label" }, tabChanges);
			Assert.Equal(new[] { "Id" }, groupChanges);
		}

		[Fact]
		public void ButtonSetters_RaisePropertyChanged()
		{
			Button button = new Button();
			List<string> changes = Changes(button);

			button.Id = "b1";
			button.Label = "Open";
			button.OnAction = "OnOpen";
			button.Size = "large";

			Assert.Equal(new[] { "Id", "Label", "OnAction", "Size" }, changes);
		}
	}
}
