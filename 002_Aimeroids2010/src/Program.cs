namespace Aimeroids2010
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
            // Disposing the game when Run returns releases its graphics and content resources.
            using (Game1 game = new Game1())
            {
                if (System.Environment.GetEnvironmentVariable("AIMEROIDS_VIRTUAL_PAD") == "1") VirtualGamePad.Attach();
                game.Run();
            }
        }
    }
}
