/*
 * Textbox that also implements IShape directly, with a fixed name and an area of 250.
 */
using Controls;

namespace Shapes
{
    internal class TextArea : Textbox, IShape
    {
        public double GetArea()
        {
            return 250;
        }

        public string GetName()
        {
            return "Tekstilaatikko";
        }
    }
}
