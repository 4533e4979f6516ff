using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace consoleSecretNumber
{
    public class ProgramTests
    {
        // runs the program's own Main with the console read from input, and returns what it printed
        static string Play(string input)
        {
            MethodInfo main = Type.GetType("consoleSecretNumber.Program, consoleSecretNumber")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            main.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { new string[0] }, null);
            return output.ToString();
        }

        [Fact]
        public void WholeGameEndsInAWinWithTheSecretNumber()
        {
            // a word and an empty line, which are asked again, 0 and 21, then 1 to 20, then the Enter that closes the game
            string input = "ten\n\n0\n21\n";
            for (int guess = 1; guess <= 20; guess++)
            {
                input += guess + "\n";
            }
            string output = Play(input + "\n");

            int secretNumber = int.Parse(Regex.Match(output, @"You Win!!   (\d+) was my secret number").Groups[1].Value);
            Assert.Equal(secretNumber, Regex.Matches(output, "too Low").Count);
            Assert.Single(Regex.Matches(output, "too High"));
        }

        [Fact]
        public void InputThatEndsBeforeTheWinEndsTheGame()
        {
            Assert.True(Task.Run(() => Play("")).Wait(10000));
        }
    }
}
