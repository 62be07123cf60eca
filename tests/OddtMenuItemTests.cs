/*
 * Checks OddtMenuItem's derived properties against its status and the shared page theme. Entries
 * are built through one helper with a fixed title, description and relative page, so only the
 * status varies between cases.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Microsoft.Phone.Controls;
using OddtAttributes;
using Xunit;

public class OddtMenuItemTests
{
  private static OddtMenuItem Item(OddtMenuItemStatus status)
  {
    return new OddtMenuItem(status, "Scan", "Scans", "/Scan.xaml");
  }

  private static Color Foreground(OddtMenuItem item)
  {
    return ((SolidColorBrush)item.ForegroundColor).Color;
  }

  [Fact]
  public void DeclaringAnEntry()
  {
    OddtMenuItem item = Item(OddtMenuItemStatus.Beta);
    // A Beta entry's title comes back wrapped in braces, while a Live one keeps the plain title.
    Assert.Equal("{Scan}", item.Title);
    Assert.Equal("Scan", Item(OddtMenuItemStatus.Live).Title);
    Assert.Equal(new Uri("/Scan.xaml", UriKind.Relative), item.EntryPage);
    Assert.Equal(RadioTechnology.NA, item.RadioType);
    Assert.Equal(99999, item.Priority);
    // An absolute address is rejected, since the entry page is expected to be relative.
    Assert.Throws<UriFormatException>(
      () => new OddtMenuItem(OddtMenuItemStatus.Live, "Scan", "Scans", "http://host/Scan.xaml"));
  }

  [Fact]
  public void ForegroundFollowsStatusAndTheme()
  {
    Assert.Equal(Colors.Gray, Foreground(Item(OddtMenuItemStatus.Alpha)));
    Assert.Equal(Colors.White, Foreground(Item(OddtMenuItemStatus.Live)));
    // Resources returns one static dictionary shared by every page, so this write changes the
    // theme for all later items; the finally restores the dark default so other tests are
    // unaffected.
    new PhoneApplicationPage().Resources["PhoneBackgroundColor"] = Colors.White;
    try
    {
      Assert.Equal(Colors.Black, Foreground(Item(OddtMenuItemStatus.Beta)));
    }
    finally
    {
      new PhoneApplicationPage().Resources["PhoneBackgroundColor"] = Colors.Black;
    }
  }

  [Fact]
  public void OnlyBetaAndLiveAreEnabledAndDisablingIsForGood()
  {
    Assert.False(Item(OddtMenuItemStatus.Alpha).IsEnabled);
    Assert.True(Item(OddtMenuItemStatus.Beta).IsEnabled);
    OddtMenuItem item = Item(OddtMenuItemStatus.Live);
    item.setEnabled(true);
    Assert.True(item.IsEnabled);
    item.setEnabled(false);
    // Re-enabling after a disable has no effect.
    item.setEnabled(true);
    Assert.False(item.IsEnabled);
  }

  [Fact]
  public void OnlyPlannedEntriesAreCollapsed()
  {
    Assert.Equal(Visibility.Collapsed, Item(OddtMenuItemStatus.Planned).Visibility);
    Assert.Equal(Visibility.Visible, Item(OddtMenuItemStatus.Alpha).Visibility);
    Assert.Equal(Visibility.Visible, Item(OddtMenuItemStatus.Beta).Visibility);
  }
}
