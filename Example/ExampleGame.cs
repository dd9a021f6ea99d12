/*
 * Draws one orange rectangle on a cornflower-blue background through a scene that the game builds
 * in LoadContent and draws each frame. A white 1x1 texture is tinted at draw time to fill the
 * rectangle. Main can first print the result of a web request to a URL given as its first
 * argument, and then runs the game.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Tellenex.Core;
using Tellenex.Core.Gamestate_Management;
using Tellenex.Core.Web;

namespace Example
{
    public class ExampleScene : ResumerScene
    {
        Texture2D pixel;

        public override void LoadContent()
        {
            base.LoadContent();
            // The texture is white so that the tint passed to Draw decides the final color, and
            // one texture can fill any rectangle.
            pixel = new Texture2D(GraphicsDevice, 1, 1);
            pixel.SetData(new[] { Color.White });
        }

        public override void Draw()
        {
            GraphicsDevice.Clear(Color.CornflowerBlue);
            SpriteBatch.Begin();
            SpriteBatch.Draw(pixel, new Rectangle(100, 100, 200, 150), Color.Orange);
            SpriteBatch.End();
        }
    }

    public class ExampleGame : GameBase
    {
        ExampleScene scene;

        // The scene is built here because the graphics device exists only once the game runs.
        protected override void LoadContent()
        {
            scene = new ExampleScene();
            scene.LoadContent();
        }

        protected override void Draw(GameTime gameTime)
        {
            scene.Draw();
            base.Draw(gameTime);
        }

        public static void Main(string[] args)
        {
            // The request runs before the game is created, so its output appears before the game
            // starts.
            if (args.Length > 0) {
                Console.WriteLine(WebHelper.SendBasicWebRequest(args[0]));
            }
            using (var game = new ExampleGame()) {
                game.Run();
            }
        }
    }
}
