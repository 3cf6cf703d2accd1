/*
 * Holds copies of two endpoints and returns the straight-line length between them.
 */
using System;


namespace dot_and_distance
{
    class OBJ_distance
    {
        OBJ_dot p1 = new OBJ_dot(0, 0);
        OBJ_dot p2 = new OBJ_dot(0, 0);

        public OBJ_distance (OBJ_dot p1, OBJ_dot p2)
        {
            // Copying the coordinates keeps later changes to the caller's points out of the
            // result.
            this.p1.X = p1.X;
            this.p1.Y = p1.Y;
            this.p2.X = p2.X;
            this.p2.Y = p2.Y;
        }
        public double distance_length()
        {
            return (Math.Sqrt(Math.Pow((p2.X - p1.X), 2) + Math.Pow((p2.Y - p1.Y), 2)));
        }
    }
}
