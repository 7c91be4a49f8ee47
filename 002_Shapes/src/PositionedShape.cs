/*
 * Base giving shapes protected integer positions; subclasses supply the name and area.
 */
namespace Shapes
{
    internal abstract class PositionedShape : IShape
    {
        protected int posX;
        protected int posY;
        public abstract double GetArea();
        public abstract string GetName();
    }

}
