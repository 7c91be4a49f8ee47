/*
 * Textbox that also implements IShape, reporting its position and an area of width times height.
 */
using Controls;

namespace Shapes
{
    class TextArea : Textbox, IShape
    {
        public TextArea(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public string GetName()
        {
            return "TextArea, posX: " + X + ", posY: " + Y + ", Area: " + GetArea();
        }

        public double GetArea()
        {
            return Width * Height;
        }
    }
}
