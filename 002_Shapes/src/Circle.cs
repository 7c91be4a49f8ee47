/*
 * Reports a fixed name and an area equal to the constant π, about 3.14159, ignoring its position
 * fields.
 */
using System;

namespace Shapes
{
    internal class Circle : PositionedShape
    {
    
        public override string GetName()
        {
            return "Ympyrä";
        }
        public override double GetArea()
        {
            return Math.PI;
        }
    }

}
