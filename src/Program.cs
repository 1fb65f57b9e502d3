/*
 * Asks for a nickname and greets the user, then keeps reading answers to a quadratic equation
 * until one matches its root, printing a hint and waiting for a key before exiting.
 */
namespace QuestSS
{
    internal class Program
    {
        static void Main(string[] args)
        {
            System.Console.WriteLine("Введите ваш никнейм. . .");
            string nick = System.Console.ReadLine();
            System.Console.Clear();
            System.Console.WriteLine("Добро пожаловать в систему У.Т.К.Э.Р., " + nick + ".");
            System.Console.WriteLine("Решите пример, чтобы получить подсказку");
            System.Console.WriteLine("4x^2-12x+9=0");
            while (true)
            {
                var priklad = System.Console.ReadLine();
                // The equation factors as (2x-3)^2, so its only root is 3/2. The comparison is
                // exact on text, so only these three spellings pass and "1.50" or " 1.5" are
                // rejected.
                if (priklad == "3/2" || priklad == "1,5" || priklad == "1.5")
                {
                    System.Console.WriteLine("Там где грешники проявляют свою жадность, на дне океана сокрыто их спасение");
                    break;
                }
                else
                {
                    System.Console.WriteLine("Извините, ваш запрос был обработан некорректно. Пожалуйста, повторите запрос");
                }

            }
            // Holds the console open after the hint until any key is pressed.
            System.Console.ReadKey();
        }
    }
}
