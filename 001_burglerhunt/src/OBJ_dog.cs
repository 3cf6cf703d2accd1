using System;

namespace burglerhunt



{
    /// <summary>
    /// One dog of the kennel, which reports its barks on the console and tells the caller whether
    /// it stayed silent.
    /// </summary>
    class OBJ_dog


    {
        //local Attributes for the Class-Objects:
        string S_dogname;
        int LG_dogage;
        char CR_doggender;


        //Konstruktor - runs if new Dog-Object will be created
        public OBJ_dog(string S_dogname, int LG_dogage, char CR_doggender)
        {
            //Assignment of local Attributes on the Attributes which were transferred at creation:
            this.S_dogname = S_dogname;
            this.LG_dogage = LG_dogage;
            this.CR_doggender = CR_doggender;
        }


        /// <summary>
        /// Returns false only for zero barks, which the caller counts as a lazy dog. Negative
        /// amounts fall into the barking branch and print a single 'wau'.
        /// </summary>
        public bool wau_wau(int LG_amount_wau_wau)
        {
            //a new line before let the dog bark:
            Console.WriteLine();

            //Bark-prefix - telling the name & age of the Dog.
            Console.Write(S_dogname + " (" + LG_dogage + " Jahre alt) meldet mit: ");

            //Handle 0 Barks:
            if (LG_amount_wau_wau == 0)
            {
                // The prefix line was written without a newline, so this completes it.
                Console.WriteLine("KEINEM MUCKS!!!");
                Console.WriteLine("");
                
                //Find out, the gender of the Dog, then tell the gender in the write:
                if (CR_doggender == 'm')
                {
                    // Any gender char other than 'm' gets the female wording.
                    Console.WriteLine("Der Faulpelz lässt den Einbrecher einsacken!!!");
                }
                else
                {
                    Console.WriteLine("Die Faulpelzin lässt den Einbrecher einsacken!!!");
                }
                //Return 'false' - because no Burgler was hunted by the dog
                return false;
            }
            else
            {
                //Show the leading 'wau, ' barks only if more than 1
                if (LG_amount_wau_wau == 1)
                {
                    //nothink to do - there is just 1 Bark will be shown on the screen 
                }
                else
                { 
                    //bark until only the last 'wau' is left, limited to about 500 Barks
                    for (uint i = 0; LG_amount_wau_wau > 1; i++)
                    {

                        //this part will be shown if there are 2-n Barks      
                        Console.Write("wau, ");

                        //Amount-per-Dog-Decrementation
                        LG_amount_wau_wau = LG_amount_wau_wau - 1;

                        //stop the loop after more than 500 Barks
                        if (i > 500)
                        {
                            // Setting the amount to 0 ends the loop after 502 leading barks, so at
                            // most 503 barks are printed. The game passes 0 to 3, so this cap is
                            // never reached there.
                            LG_amount_wau_wau = 0;
                        }

                    }
                }
                //the last Bark of the Dog
                Console.WriteLine("wau");

                //Return 'true' - the Dog barked at least once
                return true;
            }
        }
    }
}
