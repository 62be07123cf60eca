/*
 * Describes one menu entry as an assembly-level attribute and works out its display state from a
 * single status value. The status controls the title text, the text colour, whether the entry is
 * enabled and whether it is shown. Disabling an entry works by downgrading its status, so every
 * derived property follows that change.
 */
using System;
using System.Windows.Media;
using Microsoft.Phone.Controls;
using System.Windows;

namespace OddtAttributes
{
  [AttributeUsage(AttributeTargets.Assembly)]
  public class OddtMenuItem : Attribute
  {
    private OddtMenuItemStatus status;
    private string title, description;
    private Uri entryPage;
    private int priority;
    private RadioTechnology radiotype;

    public OddtMenuItem(OddtMenuItemStatus status, string title,
                        string description, string location,
                        RadioTechnology radiotype = RadioTechnology.NA)
    {
      this.status = status;
      // A title "Scan" becomes "{Scan}"; the doubled braces are escapes for literal braces.
      if (status == OddtMenuItemStatus.Beta)
        this.title = string.Format("{{{0}}}", title);
      else
        this.title = title;
      this.description = description;
      this.entryPage = new Uri(location, UriKind.Relative);
      // Every entry starts at 99999 until the Priority setter changes it.
      this.priority = 99999;
      this.radiotype = radiotype;
    }

    public Brush ForegroundColor
    {
      get
      {
        if (status == OddtMenuItemStatus.Alpha)
          return new SolidColorBrush(Colors.Gray);
        else
        {
          // A new page is created only to read the theme resource: a white background gives black
          // text, any other gives white.
          PhoneApplicationPage page = new PhoneApplicationPage();
          if ((Color)page.Resources["PhoneBackgroundColor"] == Colors.White)
            return new SolidColorBrush(Colors.Black);
          else
            return new SolidColorBrush(Colors.White);
        }
      }
    }

    /// <summary>
    /// This can only disable an entry: false demotes it to Alpha, and true changes nothing.
    /// </summary>
    public void setEnabled(bool enable)
    {
      if (!enable)
        status = OddtMenuItemStatus.Alpha;
    }

    public bool IsEnabled
    {
      get
      {
        // Only Beta and Live count as enabled.
        return status > OddtMenuItemStatus.Alpha;
      }
    }

    public RadioTechnology RadioType
    {
      get
      {
        return radiotype;
      }
    }

    public Visibility Visibility
    {
      get
      {
        // Only Planned entries are collapsed; Alpha, Beta and Live entries are shown.
        return status > OddtMenuItemStatus.Planned ?
               Visibility.Visible : Visibility.Collapsed;
      }
    }

    public string Title
    {
      get
      {
        return title;
      }
    }

    public string Description
    {
      get
      {
        return description;
      }
    }

    public Uri EntryPage
    {
      get
      {
        return entryPage;
      }
    }

    public int Priority
    {
      get
      {
        return priority;
      }
      set
      {
        priority = value;
      }
    }
  }

  /// <summary>
  /// The status checks above rely on this numeric order: Planned &lt; Alpha &lt; Beta &lt; Live.
  /// </summary>
  [Flags]
  public enum OddtMenuItemStatus
  {
    Planned = 0,
    Alpha = 1,
    Beta = 2,
    Live = 3
  }

  public enum RadioTechnology
  {
    NA = 0,
    GSM = 1,
    CDMA = 2,
    LTE = 4
  }
}
