namespace Tellenex.Core.Gamestate_Management
{
    public interface IResumeManager
    {
        // Called at start and again after each resume.
        void LoadContent();
        void Draw();
    }
}
