/*
 * Keeps shapes in an insertion-ordered list and prints their names to the console.
 */
using System;
using System.Collections.Generic;
using Shapes;

namespace Shapes
{
    class ShapeStorage
    {
        List<IShape> shapes;

        public ShapeStorage() {
            shapes = new List<IShape>();
        }

        public void AddShape(IShape shape) { 
            shapes.Add(shape);
        }

        public void PrintAll()
        {
            Console.WriteLine("Shapes:");
            // Each name is tab-indented under the heading; an empty storage prints only the
            // heading.
            foreach (IShape shape in shapes) {
                Console.WriteLine("\t" + shape.GetName());
            }
        }
    }
}
