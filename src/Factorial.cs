/*
 * Computes and prints the factorials of 1 through 100 as arrays of decimal digits, most
 * significant digit first, so results are not bounded by a built-in numeric type's range. Main
 * calls CalFactorial, which multiplies by each factor through Multiply, which repeats
 * AddingNumbers; PrintFactorial then writes the digits.
 */
using System;

class Factorial
{
    static void Main()
    {
        for (byte i = 1; i <= 100; i++)
        {
            byte[] factorial = CalFactorial(i);
            Console.WriteLine("Factorial of {0} is:", i);
            PrintFactorial(factorial);
        }

        Console.ReadKey();
    }

    private static void PrintFactorial(byte[] arr)
    {
        foreach (byte num in arr)
        {
            Console.Write(num);
        }
        Console.WriteLine();
    }

    private static decimal Fact(byte number)
    {
        decimal fact = 1;
        for (int i = 1; i <= number; i++)
        {
            fact *= i;
        }

        return fact;
    }

    private static byte[] CalFactorial(byte number)
    {
        byte[] fact = new byte[1] { 1 };
        for (byte i = 1; i <= number; i++)
        {
            fact = Multiply(fact, i);
        }

        return fact;
    }

    /// <summary>
    /// Multiplies by repeated addition: starting from [0], adds arr to the running total times
    /// times; for example, [1,2] times 3 gives 12+12+12 = [3,6].
    /// </summary>
    private static byte[] Multiply(byte[] arr, byte times)
    {
        byte[] result = new byte[1];
        for (int i = 0; i < times; i++)
        {
            result = AddingNumbers(arr, result);
        }

        return result;
    }

    private static byte[] AddingNumbers(byte[] num1, byte[] num2)
    {
        byte[] firstNum = num1;
        byte[] secondNum = num2;

        for (int i = 0; i < num1.Length; i++)
        {
            firstNum[i] = byte.Parse(num1[i].ToString());
        }

        for (int i = 0; i < num2.Length; i++)
        {
            secondNum[i] = byte.Parse(num2[i].ToString());
        }

        // Left-pads the shorter digit array with zeros so both line up by their units digit; equal
        // lengths skip both branches.
        if (firstNum.Length > secondNum.Length && firstNum.Length != secondNum.Length)
        {
            int start = secondNum.Length;
            byte[] newNum = new byte[firstNum.Length];
            for (int i = firstNum.Length; i > 0 && start > 0; i--)
            {
                newNum[i - 1] = secondNum[start - 1];
                start--;
            }
            secondNum = newNum;
        }
        else if (firstNum.Length != secondNum.Length || secondNum.Length > firstNum.Length)
        {
            int start = firstNum.Length;
            int end = secondNum.Length;
            byte[] newNum = new byte[end];
            for (int i = end; i > 0 && start > 0; i--)
            {
                newNum[i - 1] = firstNum[start - 1];
                end--;
                start--;
            }
            firstNum = newNum;
        }

        int length = firstNum.Length;
        byte[] pivot = new byte[length];
        // Adds digit by digit without carrying, so a position can reach up to 18.
        for (int i = length; i > 0; i--)
        {
            pivot[i - 1] = (byte)(firstNum[i - 1] + secondNum[i - 1]);
        }

        // Reverses to units-first so carries move toward higher indexes; for example, 95+7 gives
        // [9,12], reversed [12,9], carried to [2,0,1], then reversed back to [1,0,2].
        Array.Reverse(pivot);

        for (int i = 0; i < pivot.Length; i++)
        {
            if (pivot[i] > 9)
            {
                pivot[i] -= 10;
                if (i + 1 >= pivot.Length)
                {
                    // A carry out of the top digit grows the array by one position.
                    Array.Resize(ref pivot, pivot.Length + 1);
                    pivot[i + 1] += 1;
                }
                else
                {
                    pivot[i + 1] += 1;
                }
            }
        }
        Array.Reverse(pivot);

        return pivot;
    }
}
