// Stand-in for the Unity engine: keyboard and mouse input, fed by the host instead of a device.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode
    {
        None, A, D, E, I, Q, S, W, Z, Space, LeftShift, UpArrow, DownArrow, RightArrow, LeftArrow, Mouse0, Mouse1
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), heldBefore = new HashSet<KeyCode>();

        // The engine's default axes, without smoothing: the keys of the negative side, then of the positive side.
        static readonly Dictionary<string, KeyCode[][]> axes = new Dictionary<string, KeyCode[][]>
        {
            ["Horizontal"] = new[] { new[] { KeyCode.LeftArrow, KeyCode.A }, new[] { KeyCode.RightArrow, KeyCode.D } },
            ["Vertical"] = new[] { new[] { KeyCode.DownArrow, KeyCode.S }, new[] { KeyCode.UpArrow, KeyCode.W } },
            ["Jump"] = new[] { new KeyCode[0], new[] { KeyCode.Space } },
        };

        public static Vector3 mousePosition { get; set; }

        // The host holds (true) or releases (false) a key or mouse button.
        public static void SetKey(KeyCode key, bool down)
        {
            if (down) held.Add(key);
            else held.Remove(key);
        }

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => held.Contains(key) && !heldBefore.Contains(key);
        public static bool GetKeyUp(KeyCode key) => !held.Contains(key) && heldBefore.Contains(key);

        // By the engine's names: "d", "space", "left shift".
        public static bool GetKey(string name) => GetKey(Code(name));
        public static bool GetKeyDown(string name) => GetKeyDown(Code(name));
        public static bool GetKeyUp(string name) => GetKeyUp(Code(name));

        public static float GetAxisRaw(string axisName)
        {
            var sides = axes[axisName];
            return (sides[1].Any(GetKey) ? 1 : 0) - (sides[0].Any(GetKey) ? 1 : 0);
        }

        public static float GetAxis(string axisName) => GetAxisRaw(axisName);
        public static bool GetButton(string buttonName) => axes[buttonName].SelectMany(k => k).Any(GetKey);
        public static bool GetButtonDown(string buttonName) => axes[buttonName].SelectMany(k => k).Any(GetKeyDown);

        static KeyCode Code(string name) => Enum.Parse<KeyCode>(name.Replace(" ", ""), true);

        internal static void EndFrame()
        {
            heldBefore.Clear();
            heldBefore.UnionWith(held);
        }

        internal static void Reset()
        {
            held.Clear();
            heldBefore.Clear();
            mousePosition = default;
        }
    }
}
