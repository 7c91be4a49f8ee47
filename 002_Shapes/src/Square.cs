/*
 * The name appends posX and posY, which are never set, giving "Neliö0 0 "; the area is fixed at
 * 100.
 */
namespace Shapes
{
    internal class Square : PositionedShape
    {

        public override string GetName()
        {
            return "Neliö" + (posX + " " + posY + " ");
        }
        public override double GetArea()
        {
            return 100;
        }
    }
}
