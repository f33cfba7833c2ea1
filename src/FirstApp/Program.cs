/*
 * Reads one console answer and prints one of two fixed replies.
 */
using System;

namespace firstapp
{
  class Program
  {
    static void Main(string[] args)
    {

      Console.WriteLine("Are you gay(y/n): ");
      String answer = Console.ReadLine();


      // Only an exact lowercase "y" matches, so "Y", "yes" or end of input take the else branch.
      if(answer == "y")
      {
        Console.WriteLine("You are gay");

      }else Console.WriteLine("You are not gay");


      Console.ReadLine();
    }
  }
}
