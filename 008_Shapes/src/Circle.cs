/*
 * Circle shape with an integer radius; its name reports position and computed area.
 */
using System;

namespace Shapes
{
    class Circle : PositionedShape
    {
        int r;
        public Circle(int pX, int pY, int r) : base(pX, pY)
        {
            this.r = r;
        }

        public override string GetName()
        {
            return "Circle, posX: " + posX + ", posY: " + posY + ", Area: " + GetArea();
        }


        /// <summary>
        /// r * r is multiplied as int first, then by pi: r = 5 gives 25π ≈ 78.54.
        /// </summary>
        public override double GetArea()
        {
            return r * r * Math.PI;
        }
    }
}
