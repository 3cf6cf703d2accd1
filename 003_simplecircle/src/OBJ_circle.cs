/*
 * Stores a circle radius and works out area, perimeter and diameter from a radius given as an
 * argument. calc_and_show_all passes the stored radius into all three and prints each result, so
 * it reflects the last value set through Radius.
 */
using System;

namespace simple_circle
{
    class OBJ_circle
    {
        // class definitions

        double dbl_radius;

        // class constructor (variables are initialized)

        public OBJ_circle(double dbl_radius)
        {
            this.dbl_radius = dbl_radius;
        }

        // class subs, functions, methods etc.

        public double surface_area(double radius)
        {
            // For radius 2 this is 4 * π ≈ 12.57.
            return Math.Pow(radius, 2) * Math.PI;
        }

        public double perimeter(double radius)
        {
            // For radius 2 this is 4π ≈ 12.57.
            return 2 * radius * Math.PI;
        }

        public double diameter(double radius)
        {
            return 2 * radius;
        }

        // gets/sets

        public double Radius
        {
            get
            {
                return dbl_radius;
            }
            set
            {
                dbl_radius = value;
            }
        }

        /// <summary>
        /// Reads the field, not a parameter, so the output follows whatever Radius currently holds.
        /// </summary>
        public void calc_and_show_all()
        {
            Console.WriteLine("Der Kreis hat die Fläche: " + surface_area(dbl_radius));
            Console.WriteLine("Der Kreis hat den Umfang: " + perimeter(dbl_radius));
            Console.WriteLine("Der Kreis hat den Durchmesser: " + diameter(dbl_radius));
        }
    }
}
