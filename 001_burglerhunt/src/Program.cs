using System;

namespace burglerhunt

    {
    /// <summary>
    /// Runs the burglary game in rounds until the user declines with 'n'.
    /// </summary>
    class Program
        {
        //YesNo_Q-Method - makes life easier if they will be running more than 1x
        public static bool yesno_Q(bool BL_key_only)
        {
            // Starts as a space so the loop condition has a defined value before the first key.
            char CR_yesno = ' ';
            bool BL_retvar = false;
            
            //we need a permanent loop until a valid Key was pressed
            do
            {
                //get Key as char - this is a requirement for the ToLower()-Method:
                CR_yesno = Console.ReadKey().KeyChar;
                
                //lower the upcoming Char - so you dont have to consider this difference as Programmer
                CR_yesno = Char.ToLower(CR_yesno);
                
                //if any Key is enough, there is no yes-no-decision
                if (BL_key_only == true)
                {
                    // In any-key mode the first key ends the question and always returns true,
                    // without checking for 'j' or 'n'.
                    BL_retvar = true;
                    break;
                }
                    
                // Only 'j' and 'n' end the loop, after ToLower so 'J' and 'N' work too. Every
                // other key is echoed by ReadKey and read again.
                switch (CR_yesno)
                {
                    //if the Key was 'j'...
                    case 'j':
                        //prepare an return-Variable for later...
                        BL_retvar = true;
                        break;

                    //if the Key was 'n'...
                    case 'n':
                        //prepare an return-Variable for later...
                        BL_retvar = false;
                        break;

                    //if the Key was none of these two chars 'j' or 'n', ask again
                    default:
                        break;
                    //End of case-Selector. 
                }
                //'do-while' - here will be testet, if the loop can be left:
            } while (CR_yesno != 'j' && CR_yesno != 'n');

            return BL_retvar;
        }
        

    //Main-Methods-Head:
    static void Main(string[] args)
    {

        //limiter
        int iterator;

        // Holds the count of silent dogs in a round, from 0 to the number of dogs.
        int LG_lazy_dogs = 0;
        // Holds the total stolen items, from 1 to 12 per silent dog, e.g. 2 silent dogs drawing 5
        // and 12 give 17.
        int LG_stolen_items = 0;

        Random RANDOM_zahl = new Random();
        OBJ_dog[] TAB_dogs = new OBJ_dog[3];

        //clear the screen
        Console.Clear();

        //Show the condition for the rest of the Code....
        //(waiting for getkey...)
        Console.WriteLine("Burglerhunt V0.9a - (c) by www.dogkennel.example, dec-2014:");
        Console.WriteLine("");
        Console.WriteLine("Burglerhunt wartet auf einen Tastendruck und lässt danach");
        Console.WriteLine("einen Einbrecher einen Einbruchsversuch starten.");
        Console.WriteLine("");
        Console.WriteLine("In einem Hundezwinger lauern allerdings drei Hunde. Je");
        Console.WriteLine("nachdem, wie viele davon bellen oder nicht, verläuft der");
        Console.WriteLine("Einbruch mehr oder weniger erfolgreich.");
        Console.WriteLine("");
        Console.WriteLine("Bitte Taste drücken, wenn der Einbruchsversuch starten soll!");

        //Ask for a anykey to start the Programm
        if (yesno_Q(true) == true)
        {
        }

        //repeat the whole burglary as long as the user wants
        do
        {
        // Clears the old dogs so each round builds fresh dogs with new random ages.
        for (iterator = 0; iterator < TAB_dogs.Length; iterator++)

        {
            //make emty...
            TAB_dogs[iterator] = null;
        }

        //construct the Dog-Objects with the Constructor and random ages:
        TAB_dogs[0] = new OBJ_dog("Herr Bezirksrat", RANDOM_zahl.Next(2,15), 'm');
        TAB_dogs[1] = new OBJ_dog("Lassie", RANDOM_zahl.Next(3, 10), 'w');
        // Random.Next has an exclusive upper bound, so ages run 20 to 10000 here, 2 to 14 and 3 to
        // 9 above.
        TAB_dogs[2] = new OBJ_dog("Cerberus", RANDOM_zahl.Next(20, 10001), 'm');

        //make empty the old made poster
        Console.Clear();

        //upcoming - count the lazy dogs:
        LG_lazy_dogs = 0;

        //upcoming - count the stolen items:
        LG_stolen_items = 0;

        // All three slots are filled just above, so no entry is null here.
        foreach (OBJ_dog Dog_Object in TAB_dogs)
            {
            // Next(0, 4) gives 0 to 3 barks, so each dog stays silent with a chance of one in
            // four.
            if (Dog_Object.wau_wau(RANDOM_zahl.Next(0, 4)) == false)
            {
                    LG_lazy_dogs++;
                    LG_stolen_items += RANDOM_zahl.Next(1,13);
                }
            }



        Console.WriteLine();

        //Check to see if at least one dog, but not every dog, was faul
        if (LG_lazy_dogs > 0 && LG_lazy_dogs != TAB_dogs.Length)
            { //
                // Uses the singular wording only for exactly one item.
                if (LG_stolen_items == 1)
                {
                Console.WriteLine("Der Einbrecher war in der Lage " + LG_stolen_items + " Gegenstand mitgehen zu lassen,");
                Console.WriteLine("da es die folgende Anzahl an Faulpelzen gab: " + LG_lazy_dogs);
                }
                else
                {
                Console.WriteLine("Der Einbrecher war in der Lage " + LG_stolen_items + " Gegenstände mitgehen zu lassen,");
                Console.WriteLine("da es die folgende Anzahl an Faulpelzen gab: " + LG_lazy_dogs);
                }
            }

        //Check to see if every dog was faul
        if (LG_lazy_dogs == TAB_dogs.Length)
            {
                // Only this branch runs when every dog was silent. The partial branch excludes
                // that case, so exactly one message prints per round.
                Console.WriteLine("Alle Ihre Wauwaus waren Faulpelze!");
                Console.WriteLine("Der Einbrecher konnte Ihnen die Wohnung leider komplett ausräumen.");
                Console.WriteLine("Alle " + LG_stolen_items + " Wertsachen sind weg!");
            }
        
        //Check to see if no dog was faul
        if (LG_lazy_dogs == 0) 
        {
            Console.WriteLine("Alle Ihre Wauwaus waren wachsam - der Einbrecher wurde in die Flucht geschlagen!");
        }

        //make it more readable via code-paragraph 
        Console.WriteLine("");
        //start a new round...
        Console.WriteLine("noch einen Einbruchsversuch wagen (j/n)");

        //repeat the whole Code if 'j' was pressed!
        } while (yesno_Q(false) == true);

        }
    }
}
