using System.Text.Json;
using static System.Net.Mime.MediaTypeNames;

namespace Text_adeventure
{
    class Program
    {
        /// <summary>
        /// The one player of the game; every scene reads and changes this User1.
        /// </summary>
        public static User1 user = new User1();

        /// <summary>
        /// Entry point. It creates a Program instance because start() is not static.
        /// </summary>
        static void Main(string[] args)
        {
            Program program = new Program();
            program.start();
        }
        void start()
        {
            tut tut = new tut();
            tut.tutorial();
        }
    }
}
