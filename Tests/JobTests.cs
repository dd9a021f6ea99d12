/*
 * Tests the example scene and the web helper. The first test runs one frame so the graphics device
 * exists. It then checks that a second LoadContent keeps the same sprite batch, and that drawing
 * leaves orange inside the rectangle. The second test serves one response from a local listener,
 * then expects the error marker after the listener stops.
 */
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Example;
using Microsoft.Xna.Framework;
using Tellenex.Core.Web;
using Xunit;

public class JobTests
{
    class Scene : ExampleScene
    {
        public object Batch => SpriteBatch;
    }

    [Fact]
    public void SceneKeepsItsBatchAcrossResumesAndDraws()
    {
        using var game = new ExampleGame();
        game.RunOneFrame();
        var scene = new Scene();
        scene.LoadContent();
        var batch = scene.Batch;
        scene.LoadContent();
        Assert.Same(batch, scene.Batch);

        scene.Draw();
        var pixel = new Color[1];
        // The rectangle starts at (100,100) and is 200x150, so it covers x 100–299 and y 100–249,
        // and (150,150) lies inside it.
        game.GraphicsDevice.GetBackBufferData(new Rectangle(150, 150, 1, 1), pixel, 0, 1);
        Assert.Equal(Color.Orange, pixel[0]);
    }

    [Fact]
    public void WebRequestReturnsBodyOrMarker()
    {
        const string url = "http://127.0.0.1:47613/";
        var server = new HttpListener();
        server.Prefixes.Add(url);
        server.Start();
        Task.Run(() => {
            var context = server.GetContext();
            context.Response.OutputStream.Write(Encoding.UTF8.GetBytes("hello"));
            context.Response.Close();
        });
        Assert.Equal("hello", WebHelper.SendBasicWebRequest(url));

        server.Stop();
        Assert.Equal(WebHelper.WebNetworkError, WebHelper.SendBasicWebRequest(url));
    }
}
