// Stand-in for the WinUI 3 brush and colour types the model uses: the real ones need the Windows runtime.
namespace Microsoft.UI.Xaml.Media
{
    public class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Windows.UI.Color color)
        {
            Color = color;
        }

        public Windows.UI.Color Color { get; }
    }
}

namespace Windows.UI
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }
}
