using System.IO;
using WeedheimExample;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Weedheim.Tests
{
    // The game is started once per run, as the example starts it, in a temporary game folder
    public class GameFixture
    {
        public static GameHost Host { get; private set; }

        public GameFixture()
        {
            if (Host == null)
            {
                Host = new GameHost(Directory.CreateTempSubdirectory("weedheim-game").FullName);
                Host.Start();
            }
        }
    }

    [CollectionDefinition("Game")]
    public class GameCollection : ICollectionFixture<GameFixture>
    {
    }
}
