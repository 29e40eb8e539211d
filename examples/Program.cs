using System;

namespace ECMCommander.Interfaces.Ribbon.Example
{
	/// <summary>
	/// Loads the customUI file named on the command line and prints its ribbon as a tree.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			CustomUI ui = CustomUI.FromFile(args[0]);
			Console.WriteLine("ribbon startFromScratch={0}", ui.Ribbon.StartFromScratch);
			foreach (Tab tab in ui.Ribbon.Tabs)
			{
				Console.WriteLine("  tab id={0} idMso={1} label={2}", tab.Id, tab.IdMso, tab.Label);
				foreach (Group group in tab.Groups)
				{
					Console.WriteLine("    group id={0} label={1}", group.Id, group.Label);
					foreach (Button button in group.UIElements)
						Console.WriteLine("      button id={0} label={1} onAction={2} size={3}",
							button.Id, button.Label, button.OnAction, button.Size);
				}
			}
		}
	}
}
