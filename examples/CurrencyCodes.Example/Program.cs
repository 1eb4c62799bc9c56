/*
 * Prints the whole currency table when run with no arguments. Otherwise it reads each argument as
 * a currency number and prints that currency's code, name and symbol, or says the number is not in
 * the list.
 */
using System;

namespace CurrencyCodes.Example
{
    public class Program
    {
        public static void Main(string[] pArgs)
        {
            var codes = new CurrencyCodes();

            if (pArgs.Length == 0)
            {
                foreach (var tmp in codes.CurrCodes)
                    Console.WriteLine($"{tmp.CurrencyCodeID,3} {tmp.Code,-4} {tmp.Number,3} {tmp.Symbol,-4} {tmp.Name}");
                return;
            }

            foreach (var arg in pArgs)
            {
                // A non-numeric argument makes int.Parse throw, which ends the run.
                int number = int.Parse(arg);

                if (codes.Get(number) == null)
                    Console.WriteLine($"{number}: not in the list");
                else
                    Console.WriteLine($"{number}: {codes.GetCode(number)}, {codes.GetName(number)}, {codes.GetSymbol(number)}");
            }
        }
    }
}
