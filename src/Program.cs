using System;

namespace Lab_11_rekursia {
    class Program {
        static void Main(string[] args) {
            Console.WriteLine("\tВведите число a:  ");
            // Non-numeric input throws FormatException, and input beyond int range throws
            // OverflowException.
            int a = Convert.ToInt32(Console.ReadLine());
            Console.WriteLine("\tВведите степень:  ");
            int n = Convert.ToInt32(Console.ReadLine());
            // Recursion goes as deep as the power, so the power must be zero or more. Results
            // beyond int range wrap silently: 2 to the power 31 prints -2147483648.
            Console.WriteLine(Stepen(a, n));
        }

        // Метод, возвращающий значение числа, возведённого в степень
        internal static int Stepen(int number, int rank) {
            // если возвод. в нулевую степень - возвращаем 1
            if (rank == 0) {
                return 1;
            } else if (rank == 1) {
                return number;
            }
            // если основание равно 0 или 1 - возвращается само число
            else if (number == 0 || number == 1) {
                // For base 0 or 1, any power of 2 or more equals the base, so the recursion is
                // skipped.
                return number;
            }
            // A negative power would never reach rank 0 or 1, so it is refused before recursing.
            else if (rank < 0) {
                throw new ArgumentOutOfRangeException(nameof(rank), rank, "The power must be zero or more.");
            }

            // выполняем рекурсию
            else
                return Stepen(number, rank - 1) * number;
        }
    }

}
