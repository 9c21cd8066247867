// Stand-in for the Unity engine: the components and assets that the game's scripts use. No physics,
// rendering or audio output: each keeps what the scripts give it.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    // No simulation: a body keeps the velocity that scripts give it.
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class Collider2D : Component
    {
    }

    public class PolygonCollider2D : Collider2D
    {
    }

    public class Collision2D
    {
        internal Collision2D(GameObject other) => gameObject = other;

        public GameObject gameObject { get; }
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public bool flipX;
        public Sprite sprite;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public AudioClip clip;

        // The clips that this source played, one a shot.
        public readonly List<AudioClip> shots = new List<AudioClip>();

        // A null clip plays nothing.
        public void PlayOneShot(AudioClip clip, float volumeScale = 1)
        {
            if (clip != null) shots.Add(clip);
        }
    }

    public class Animator : Component
    {
        // The parameters that scripts set, in the order first set: true or false, or "trigger" once set.
        public readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void SetBool(string name, bool value) => values[name] = value;
        public void SetTrigger(string name) => values[name] = "trigger";
    }

    // Orthographic, of size 5, over a screen of 800×600.
    public class Camera : Component
    {
        const float Size = 5, Width = 800, Height = 600;

        public static Camera main =>
            Engine.objects.Where(o => o.activeSelf && o.CompareTag("MainCamera")).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var unit = Size / (Height / 2);
            var at = transform.position;
            return new Vector3(at.x + (position.x - Width / 2) * unit, at.y + (position.y - Height / 2) * unit, at.z + position.z);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
