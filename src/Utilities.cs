/*
 * Wraps one Random instance, made with the object, to give 1-based rolls, averaged or best-of
 * rolls, a random float and a random direction label.
 */
using System;

namespace PlayBlockSelect
{
    public class Utilities
    {
        private Random myRandom = new Random();

        /// <summary>
        /// Random.Next(Upper) yields 0 to Upper - 1, so the + 1 gives 1 to Upper; e.g. Upper 6
        /// gives 1 to 6.
        /// </summary>
        public int getRandomRange(int Upper)
        {
            return myRandom.Next(Upper) + 1;
        }

        public float getRandomFloat()
        {
            return (float)myRandom.NextDouble();
        }

        /// <summary>
        /// Integer division truncates: rolls 3 and 4 with tries 2 give 7 / 2 = 3.
        /// </summary>
        public int getRandomRangeAverage(int Upper, int tries)
        {
            int myTotal = 0;
            for (int i = 0; i < tries; i++)
            {
                myTotal += getRandomRange(Upper);
            }
            return myTotal / tries;
        }

        /// <summary>
        /// max starts at 0, below any roll, so the result is the highest roll, or 0 when tries is
        /// 0.
        /// </summary>
        public int getRandomRangeMax(int Upper, int tries)
        {
            int max = 0;
            int myInt;
            for (int i = 0; i < tries; i++)
            {
                myInt = getRandomRange(Upper);
                if (myInt > max)
                {
                    max = myInt;
                }
            }
            return max;
        }

        /// <summary>
        /// Rolls 1 to 5; 1 to 4 map to N, S, E and W, and 5 falls to the default and gives NW.
        /// </summary>
        public string getRandomDirection()
        {
            int myInt = getRandomRange(5);
            string direction = "NW";
            switch (myInt)
            {
                case 1:
                    direction = "N";
                    break;
                case 2:
                    direction = "S";
                    break;
                case 3:
                    direction = "E";
                    break;
                case 4:
                    direction = "W";
                    break;
                default:
                    return "NW";
            }
            return direction;
        }
    }
}
