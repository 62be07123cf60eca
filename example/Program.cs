/*
 * Reads the menu entry declared on the assembly back through reflection, raises its priority from
 * the default, and prints it before and after disabling it.
 */
using System;
using System.Windows.Media;
using OddtAttributes;

[assembly: OddtMenuItem(OddtMenuItemStatus.Live, "Scan", "Scans the cells nearby",
                        "/ScanPage.xaml", RadioTechnology.LTE)]

namespace Example
{
  public class Program
  {
    public static void Main()
    {
      // Read the entry back as the app's menu would.
      OddtMenuItem item = (OddtMenuItem)Attribute.GetCustomAttribute(
        typeof(Program).Assembly, typeof(OddtMenuItem));
      item.Priority = 10;
      Print(item);
      // Disabling cannot be undone, so the second printout shows the entry disabled.
      item.setEnabled(false);
      Print(item);
    }

    private static void Print(OddtMenuItem item)
    {
      // The brush is unwrapped to its colour, which prints readably.
      Console.WriteLine("{0} {1}: {2} at {3}, radio {4}, enabled {5}, {6}, {7}",
                        item.Priority, item.Title, item.Description, item.EntryPage,
                        item.RadioType, item.IsEnabled, item.Visibility,
                        ((SolidColorBrush)item.ForegroundColor).Color);
    }
  }
}
