/*
 * A mutable point with integer X and Y coordinates, which can be changed through its properties
 * after construction.
 */
namespace dot_and_distance
{
    class OBJ_dot
    {
        int x, y;

        public OBJ_dot(int x, int y)
        {
            this.x = x; 
            this.y = y; 
        }
        public int X
            {
            get { return x; }
            set { x = value; }
        }
        public int Y
        {
            get { return y; }
            set { y = value; }
        }
    }
}
