/*
 * Writes one console line per AddShape call, giving the shape's name followed by its labelled
 * area.
 */
using System;
using System.ComponentModel.Design;

namespace Shapes
{
    internal class ShapeStorage
    {
        public void AddShape(IShape shape)
        {
            string name = shape.GetName();
            double area = shape.GetArea();
            Console.WriteLine(name + ", pinta-ala: " + area );
        }

        public void PrintAll()
        {
        }
    }

}
