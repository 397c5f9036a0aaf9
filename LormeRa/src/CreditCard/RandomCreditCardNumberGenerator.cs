using System;
using System.Text;

namespace LormeRa.CreditCard
{
    /// <summary>
    /// Random card numbers with a brand's prefix and length and a valid Luhn check digit, to overwrite stored numbers.
    /// </summary>
    public static class RandomCreditCardNumberGenerator
    {
        private static readonly Random random = new Random();

        public static string GenerateAmexNumber()
        {
            return Generate(random.Next(2) == 0 ? "34" : "37", 15);
        }

        public static string GenerateDiscoverNumber()
        {
            return Generate("6011", 16);
        }

        public static string GenerateEnRouteNumber()
        {
            return Generate(random.Next(2) == 0 ? "2014" : "2149", 15);
        }

        public static string GenerateMasterCardNumber()
        {
            return Generate("5" + random.Next(1, 6).ToString(), 16);
        }

        public static string GenerateVisaNumber()
        {
            return Generate("4", 16);
        }

        private static string Generate(string prefix, int length)
        {
            StringBuilder number = new StringBuilder(prefix);
            lock (random)
            {
                while (number.Length < length - 1)
                    number.Append((char)('0' + random.Next(10)));
            }

            // Luhn: from the right, every second digit (starting with the one left of the check digit) is doubled.
            int sum = 0;
            for (int i = number.Length - 1, position = 0; i >= 0; --i, ++position)
            {
                int digit = number[i] - '0';
                if (position % 2 == 0)
                {
                    digit *= 2;
                    if (digit > 9)
                        digit -= 9;
                }
                sum += digit;
            }
            number.Append((char)('0' + (10 - sum % 10) % 10));
            return number.ToString();
        }
    }
}
