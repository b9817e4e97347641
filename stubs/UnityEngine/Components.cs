// Stand-in for the Unity engine's built-in components (Camera, AudioSource, ParticleSystem,
// BoxCollider): no picture and no sound, only the state the scripts set and read.
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>Screen pixels per world unit, and the screen size, of the orthographic mapping.</summary>
        const float PixelsPerUnit = 100, Width = 1024, Height = 768;

        /// <summary>The camera of the loaded scene.</summary>
        public static Camera main
        {
            get { return Player.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }

        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (screen.x - Width / 2) / PixelsPerUnit, c.y + (screen.y - Height / 2) / PixelsPerUnit, screen.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            Vector3 c = transform.position;
            return new Vector3((world.x - c.x) * PixelsPerUnit + Width / 2, (world.y - c.y) * PixelsPerUnit + Height / 2, world.z - c.z);
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public Color startColor = new Color(1, 1, 1, 1);
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class BoxCollider : Component
    {
    }
}
