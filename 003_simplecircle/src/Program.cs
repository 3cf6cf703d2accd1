/*
 * Runs a console loop. Each round prints a header and reads a radius line; if the line parses, it
 * sets the radius on one shared circle object and prints the circle's values. A failed parse only
 * prints a hint and leaves the circle unchanged. After each round, yesno_Q waits for a key, and
 * the loop repeats while it returns true.
 */
using System;

namespace simple_circle
{
    class Program
    {

        // routines

        public static bool yesno_Q()
        {
            char k;

            // Reads one key at a time until it gets 'j' or 'n' in either case; any other key is
            // ignored, so the method returns only on those two.
            while (true)
            {
                k = Console.ReadKey().KeyChar;

                switch (char.ToLower(k))
                {
                    case 'j':
                        return true;
                    case 'n':
                        return false;
                }
            }
        }

        // application entry point

        static void Main(string[] args)
        {
            double r = 0;
            // Starts at radius 1 so the circle has a radius before any input is read.
            OBJ_circle circle = new OBJ_circle(1);

            do
            {
                Console.Clear();

                Console.WriteLine("Simplecircle V0.9a - (c) by www.example-author.example, dec-2014:");
                Console.WriteLine("");
                Console.WriteLine("Simplecircle berechnet anhand des eingegebenen Radius");
                Console.WriteLine("alle möglichen Daten eines sich davon ergebenden Kreises.");
                Console.WriteLine("");
                Console.WriteLine("Da wären: Flächeninhalt, Umfang und Durchmesser");
                Console.WriteLine("");

                bool valid_input = true;

                try
                {
                    Console.WriteLine("Bitte gewünschten Radius eingeben:");
                    Console.WriteLine("");
                    r = Convert.ToDouble(Console.ReadLine());
                }
                catch
                {
                    Console.WriteLine(""); 
                    Console.WriteLine("Leider haben Sie einen ungültigen Wert eingegeben.");
                    Console.WriteLine("Bitte auf Kommapunkt, bzw. Leerzeichen, etc. achten!");
                    valid_input = false;
                }

                // On bad input this block is skipped, so the circle keeps its previous radius.
                if (valid_input)
                {
                    circle.Radius = r;

                    Console.WriteLine("");
                    Console.WriteLine("Ihr Kreis mit folgendem Radius: " + circle.Radius + " besitzt die folgenden Eigenschaften:");
                    Console.WriteLine("");

                    circle.calc_and_show_all();
                }

                Console.WriteLine("");
                Console.WriteLine("noch einen Kreis berechnen (j/n)");
            }
            while (yesno_Q());
        }
    }
}
