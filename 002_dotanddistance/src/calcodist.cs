/*
 * Runs a console loop that reads two integer endpoints, prints the distance between them and
 * repeats until the user answers no. Main reuses the same two point objects across rounds. It
 * builds an OBJ_distance snapshot of them only when all four readings parse. The yes/no prompt
 * blocks until a j or n key arrives.
 */
using System;

namespace dot_and_distance
{
    class calcodist
    {
        public static bool yesno_Q()
        {

            char key;

            while (true)
            {
                // ReadKey echoes the key to the console, and any key other than j or n (in either
                // case) is ignored while the loop waits again.
                key = Console.ReadKey().KeyChar;

                switch (Char.ToLower(key))
                {
                    case 'j':
                        return true;
                    case 'n':
                        return false;
                }
            }
        }
        static void Main(string[] args)
        {
            OBJ_dot p1 = new OBJ_dot(1, 2);
            OBJ_dot p2 = new OBJ_dot(3, 4);

            
            do
            {


                Console.Clear();
                Console.WriteLine("Calcodist V0.9 - (c) by www.calcodist.example, dec-2014:");
                Console.WriteLine("");
                Console.WriteLine("Calcodist berechnet anhand eingegebener Endpunktkoordinaten");
                Console.WriteLine("die Länge der sich ergebenden Strecke");
                Console.WriteLine("");

                bool eingabeGueltig = true;

                try
                {
                    Console.WriteLine("Bitte geben Sie die Endpunkte der Strecke ein:");
                    Console.WriteLine("");
                    Console.WriteLine("Endpunkt #1: X-Koordinate");
                    Console.WriteLine("");

                    // Convert.ToInt32 throws on text, empty or out-of-range input, which sends
                    // control to the catch block. Coordinates already read in this round stay set
                    // on the reused points.
                    p1.X = Convert.ToInt32(Console.ReadLine());
                    Console.WriteLine("");
                    Console.WriteLine("Endpunkt #1: Y-Koordinate");
                    Console.WriteLine("");
                    p1.Y = Convert.ToInt32(Console.ReadLine());
                    Console.WriteLine("");
                    Console.WriteLine("Endpunkt #2: X-Koordinate");
                    Console.WriteLine("");
                    p2.X = Convert.ToInt32(Console.ReadLine());
                    Console.WriteLine("");
                    Console.WriteLine("Endpunkt #2: Y-Koordinate");
                    Console.WriteLine("");
                    p2.Y = Convert.ToInt32(Console.ReadLine());
                }
                catch
                {
                    // falsche Eingabe- Texteingabe oder Leereingabe wird hier abgehandelt
                    Console.WriteLine("");
                    Console.WriteLine("Leider haben Sie einen ungültigen Wert eingegeben.");
                    Console.WriteLine("Bitte nur ganzzahlige Koordinaten eingeben!");
                    eingabeGueltig = false;
                }

                // On bad input the distance is skipped, but the loop still offers another round.
                if (eingabeGueltig)
                {
                    OBJ_distance dis = new OBJ_distance(p1, p2);
                    Console.WriteLine("");
                    // For example, (1,2) and (3,4) give sqrt(2²+2²), about 2.83.
                    Console.WriteLine("Die Distanz zwischen den beiden Punkten beträgt: " + dis.distance_length());
                }

                Console.WriteLine("");
                Console.WriteLine("noch eine Streckenlänge berechnen (j/n)");
                
            } while (yesno_Q());

        }
    }
}
