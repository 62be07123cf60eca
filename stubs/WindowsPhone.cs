// Stand-in for the Windows Phone SDK (the phone's own runtime, which does not run here):
// only the members that OddtMenuItem calls, plus SolidColorBrush.Color to read a colour back.
using System.Collections.Generic;

namespace System.Windows
{
  public enum Visibility
  {
    Visible,
    Collapsed
  }
}

namespace System.Windows.Media
{
  public record struct Color(byte A, byte R, byte G, byte B);

  public static class Colors
  {
    public static readonly Color Black = new Color(255, 0, 0, 0);
    public static readonly Color Gray = new Color(255, 128, 128, 128);
    public static readonly Color White = new Color(255, 255, 255, 255);
  }

  public abstract class Brush
  {
  }

  public class SolidColorBrush : Brush
  {
    public SolidColorBrush(Color color)
    {
      Color = color;
    }

    public Color Color { get; }
  }
}

namespace Microsoft.Phone.Controls
{
  public class PhoneApplicationPage
  {
    // The phone's theme, shared by every page: dark until a caller sets it.
    private static readonly Dictionary<string, object> theme = new Dictionary<string, object>
    {
      { "PhoneBackgroundColor", System.Windows.Media.Colors.Black }
    };

    public Dictionary<string, object> Resources
    {
      get
      {
        return theme;
      }
    }
  }
}
