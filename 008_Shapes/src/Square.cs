/*
 * Square shape with an integer side length; its name reports position and area.
 */
namespace Shapes
{
    class Square : PositionedShape
    {
        int size;
        public Square(int pX, int pY, int size) : base(pX, pY)
        {
            this.size = size;
        }

        public override string GetName()
        {
            return "Square, posX: " + posX + ", posY: " + posY + ", Area: " + GetArea();
        }


        /// <summary>
        /// Side squared in int arithmetic, then widened to double: size 10 gives 100.
        /// </summary>
        public override double GetArea()
        {
            return size * size;
        }
    }
}
