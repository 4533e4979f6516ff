using System;

namespace consoleSecretNumber
{
    class Program
    {
        static void Main(string[] args)
        {
            Random random = new Random();
            //this is the secret number
            int secretNumber = 0;

            //we will use this for the users number
            int userGuess = 0;

            //string variable
            string strUserInput = String.Empty;

            // Next's upper bound is exclusive, so 21 yields values 1 through 20 inclusive.
            secretNumber = random.Next(1, 21);

            Console.WriteLine("I am thinking of an integer between 1 and 20");

            // this will keep going until the guess matches the secret number
            while (userGuess != secretNumber)
            {
                Console.WriteLine();
                Console.WriteLine("Enter a number to guess: ");
                strUserInput = Console.ReadLine();
                // the game ends when the input does; an empty line or a word that isn't a number asks again
                if (strUserInput == null)
                {
                    return;
                }
                if (!int.TryParse(strUserInput, out userGuess))
                {
                    continue;
                }

                if (userGuess > secretNumber)
                {
                    Console.WriteLine("Your guess is too High, guess again");
                }
                else if (userGuess < secretNumber)
                {
                    Console.WriteLine("Your guess is too Low, guess again");
                }
                else
                {
                    Console.WriteLine("You Win!!   {0} was my secret number", secretNumber);
                }
            }
            // Keeps the console window open after the win message until Enter is pressed.
            Console.ReadLine();
        }
    }
}
