/*
 * A plain text-box control: a position and a size, which shapes built on it read.
 */
namespace Controls
{
    public class Textbox
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
