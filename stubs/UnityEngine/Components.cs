// Stand-in for the Unity engine, not the engine itself: the components, UI and services that the
// game's scripts call. What a player would see or hear is printed, one line naming its GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Component
    {
        public void SetTrigger(string name) => Engine.Show(this, " trigger " + name);
    }

    public class AudioSource : Component
    {
        public void Play() => Engine.Show(this, " plays sound");

        public void Stop() => Engine.Show(this, " stops sound");
    }

    public class TextMesh : Component
    {
        string value;

        public string text { get => value; set => Engine.SetText(this, ref this.value, value); }
    }

    /// <summary>A blank placeholder for missing art: only its name.</summary>
    public class Sprite
    {
        public string name;
    }

    public class SpriteRenderer : Component
    {
        Sprite value;

        public Sprite sprite
        {
            get => value;
            set
            {
                this.value = value;
                Engine.Show(this, " sprite " + value.name);
            }
        }
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public static class GUI
    {
        public static void Label(Rect position, string text)
        {
            if (!string.IsNullOrEmpty(text))
                Engine.Label(text);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Show("[log] " + message);
    }

    /// <summary>Kept in memory for the run; a missing key reads 0.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>From min up to max - 1.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Application
    {
        public static void OpenURL(string url) => Engine.Show("open URL " + url);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string value;

        public string text { get => value; set => Engine.SetText(this, ref this.value, value); }
    }

    public class InputField : Component
    {
        string value = string.Empty;
        public OnChangeEvent onValueChange = new OnChangeEvent();

        /// <summary>Setting the text calls every onValueChange listener with it.</summary>
        public string text
        {
            get => value;
            set
            {
                this.value = value;
                onValueChange.Invoke(value);
            }
        }

        public class OnChangeEvent
        {
            Action<string> listeners;

            public void AddListener(Action<string> call) => listeners += call;

            internal void Invoke(string value) => listeners?.Invoke(value);
        }
    }
}
