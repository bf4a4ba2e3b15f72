using System.Drawing;

namespace picker3
{
    /// <summary>
    /// A screen point found by WindowAPI; isValid is false when no window was found.
    /// </summary>
    public class EPoint
    {
        public Point point;
        public bool isValid;
    }
}
