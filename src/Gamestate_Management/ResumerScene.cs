/*
 * Provides an abstract scene that takes the graphics device from the game's services and owns its
 * own content manager rooted at "Content". Subclasses implement Draw and call LoadContent before
 * drawing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

using Tellenex.Core;
using Tellenex.Core.Gamestate_Management;

namespace Tellenex.Core.Gamestate_Management
{
    public abstract class ResumerScene : IResumeManager
    {
        protected GraphicsDevice GraphicsDevice;
        protected ContentManager Content; // the ContentManager is used to load resources such as Textures etc..
        protected SpriteBatch SpriteBatch;
        
        public abstract void Draw();

        public ResumerScene()
        {
            // GameBase.Instance must already be set when any scene is constructed, or these
            // lookups throw.
            Content = new ContentManager(GameBase.Instance.Services, "Content");

            GraphicsDevice = ((IGraphicsDeviceService)GameBase.Instance.Services.GetService(
                        typeof(IGraphicsDeviceService))).GraphicsDevice;
            SpriteBatch = null;
        }
        
        public virtual void LoadContent()
        {
            // Unloading first means calling LoadContent again discards earlier assets, while the
            // sprite batch below is created once and kept across reloads.
            Content.Unload();
            if (SpriteBatch == null) {
                SpriteBatch = new SpriteBatch(GraphicsDevice);
            }                
        }
    }
}
