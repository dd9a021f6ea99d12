using Microsoft.Xna.Framework;

namespace Tellenex.Core
{
    public class GameBase : Game
    {
        public static GameBase Instance { get; private set; }

        public GameBase()
        {
            Instance = this;
            // The manager registers itself in Services, where scenes take the graphics device from.
            new GraphicsDeviceManager(this);
        }
    }
}
